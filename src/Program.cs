/*
 * Starts the WinForms application: it sets the visual styles, creates the database if needed and
 * shows the login dialog. The main form runs only if that dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace Avatar
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 数据库不存在时由 Schema.sql 建立
            DBHelper.CreateDatabase();

            // 登录成功才进入主界面
            using (FrmLogin frmLogin = new FrmLogin())
            {
                if (frmLogin.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new FrmMain());
        }
    }
}
