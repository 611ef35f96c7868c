/*
 * Checks the typed name and password against tb_User with a parameterized query. On a match it
 * stores the user's name and Power in CurrentUser and closes with OK, while cancel closes with
 * Cancel.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        #region btnLogin_Click(登录)
        /// <summary>
        /// 用户名和密码与 tb_User 对照，正确则记下当前用户并关闭窗口
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select Username, Power ");
            SQL.Append(" from   tb_User         ");
            SQL.Append(" where  Username = @Username and Password = @Password ");
            // The name is trimmed but the password is passed as typed, so spaces around it count.
            using (DataTable dt = DBHelper.GetDataTable(SQL,
                new SQLiteParameter("@Username", txtUsername.Text.Trim()),
                new SQLiteParameter("@Password", txtPassword.Text)))
            {
                if (dt.Rows.Count == 0)
                {
                    MT.Error("用户名或密码错误！");
                    // On failure the dialog stays open with the password selected for retyping.
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                    return;
                }
                CurrentUser.Username = dt.Rows[0]["Username"].ToString();
                CurrentUser.Power = dt.Rows[0]["Power"].ToString();
            }
            // DialogResult is set only after a match, so OK tells the caller that CurrentUser is
            // filled.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region btnCancel_Click(取消)
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
