/*
 * Checks start-up: the database file and its seed rows, login through FrmLogin's private click
 * handler, and the main window's MDI children. Each test starts from TestEnv.Reset. Dialog
 * captions are read from TestEnv.Dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 2: the database, the login and the main window.</summary>
    public class StartTests
    {
        private static FrmLogin Login(string user, string password)
        {
            // The current user is cleared first, so a null Username after a refused login shows
            // that the login set nothing.
            CurrentUser.Username = CurrentUser.Power = null;
            FrmLogin f = new FrmLogin();
            TestEnv.Get<TextBox>(f, "txtUsername").Text = user;
            TestEnv.Get<TextBox>(f, "txtPassword").Text = password;
            TestEnv.Call(f, "btnLogin_Click", null, EventArgs.Empty);
            return f;
        }

        [Fact]
        public void DatabaseIsCreatedFromTheSchema()
        {
            TestEnv.Reset();
            Assert.True(File.Exists(DBHelper.DbPath));
            Assert.Equal("管理员", DBHelper.GetDataTable(new StringBuilder("select Power from tb_User where Username = 'admin'")).Rows[0][0]);
            Assert.Equal(1, DBHelper.GetDataTable(new StringBuilder("select * from tb_Template where IsDefault = 'True'")).Rows.Count);
        }

        [Fact]
        public void RightPasswordLogsIn()
        {
            TestEnv.Reset();
            FrmLogin f = Login("admin", "admin");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("admin", CurrentUser.Username);
            Assert.Equal("管理员", CurrentUser.Power);
            Assert.Empty(TestEnv.Dialogs);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithAMessage()
        {
            TestEnv.Reset();
            // A password made of quotes and an always-true condition must be refused like any
            // other wrong password, with one "错误" dialog.
            FrmLogin f = Login("admin", "x' or '1'='1");
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Null(CurrentUser.Username);
            Assert.Equal(new[] { "错误" }, TestEnv.Dialogs);
        }

        [Fact]
        public void MainWindowShowsTheReceiptScreenAndOpensEachMenuOnce()
        {
            TestEnv.Reset();
            FrmMain main = TestEnv.StartMain();
            Assert.Same(FrmEdit.Instance, main.ActiveMdiChild);
            Assert.Contains(FrmList.Instance, main.MdiChildren);

            // The list menu is clicked twice, yet only four children exist afterwards, so each
            // screen is opened once and reused. The last click brings FrmEdit back to the front,
            // maximized.
            foreach (string menu in new[] { "menuBatchCreate_Click", "menuStat_Click", "menuList_Click", "menuList_Click", "menuEdit_Click" })
                TestEnv.Call(main, menu, null, EventArgs.Empty);
            // Pumps the message queue so the forms opened by the menus are fully shown before they
            // are counted.
            TestEnv.Pump();
            Assert.Equal(new[] { "FrmBatchCreate", "FrmEdit", "FrmList", "FrmStat" }, main.MdiChildren.Select(c => c.Name).OrderBy(n => n));
            Assert.Same(FrmEdit.Instance, main.ActiveMdiChild);
            Assert.Equal(FormWindowState.Maximized, main.ActiveMdiChild.WindowState);
            Assert.Empty(TestEnv.Dialogs);

            // false moves to FrmList and true moves back to FrmEdit.
            main.ChangeActiveTab(false);
            Assert.Same(FrmList.Instance, main.ActiveMdiChild);
            main.ChangeActiveTab(true);
            Assert.Same(FrmEdit.Instance, main.ActiveMdiChild);
        }
    }
}
