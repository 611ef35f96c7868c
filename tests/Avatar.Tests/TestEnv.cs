using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every part of the program keeps its state in static holders, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary>
    /// A fresh database and ini file for each test, the seeded admin logged in, and a timer that
    /// closes every modal dialog (message box, preview, file dialog) soon after it opens.
    /// </summary>
    public static class TestEnv
    {
        public static List<string> Dialogs = new List<string>();
        /// <summary>The dialog closer; a test that answers a dialog itself stops it meanwhile.</summary>
        public static Timer Closer;

        public static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();

            string dir = Path.Combine(Path.GetTempPath(), "avatar-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            DBHelper.DbPath = Path.Combine(dir, "Avatar.db");
            IniHelper.FilePath = Path.Combine(dir, "Avatar.ini");
            DBHelper.CreateDatabase();

            CurrentUser.Username = "admin";
            CurrentUser.Power = "管理员";
            ALLHelper.IsSaveSuccess = ALLHelper.IsPreview = ALLHelper.IsEdit = false;

            Dialogs.Clear();
            Closer?.Dispose();
            Closer = new Timer { Interval = 50 };
            Closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Dialogs.Add(f.Text);
                    f.Close();
                }
            };
            Closer.Start();
        }

        /// <summary>Shows the main window as Program does after a login; it opens FrmList and FrmEdit.</summary>
        public static FrmMain StartMain()
        {
            FrmMain main = new FrmMain();
            main.Show();
            Pump();
            return main;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>Calls a form's private handler or method, as its event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>A form's private control or field.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
