using System;
using System.Linq;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The MDI parent of every screen. Other forms open their windows under it.
        /// </summary>
        public static FrmMain Instance;

        public FrmMain()
        {
            Instance = this;
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Text = "收据管理 [" + CurrentUser.Username + "]";
            // The record list opens first and the receipt screen last, so the receipt screen is
            // the one in front. Both stay open: the other screens reach them through Instance.
            ShowChild<FrmList>();
            ShowChild<FrmEdit>();
        }

        #region ShowChild 打开或激活子窗体
        /// <summary>
        /// Brings an open window of this type to the front, or opens a new one maximized.
        /// </summary>
        private void ShowChild<T>() where T : Form, new()
        {
            Form f = MdiChildren.FirstOrDefault(c => c is T && !c.IsDisposed);
            if (f == null)
            {
                f = new T();
                f.MdiParent = this;
                f.WindowState = FormWindowState.Maximized;
                // FrmEdit and FrmList are used by the other screens, so the user cannot close them.
                if (f is FrmEdit || f is FrmList) f.FormClosing += Child_FormClosing;
                f.Show();
            }
            f.Activate();
        }

        private void Child_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
        }
        #endregion

        #region ChangeActiveTab 切换当前窗体
        /// <summary>
        /// true brings the receipt screen (FrmEdit) to the front, false the record list (FrmList).
        /// </summary>
        public void ChangeActiveTab(bool editing)
        {
            if (editing) FrmEdit.Instance.Activate();
            else FrmList.Instance.Activate();
        }
        #endregion

        #region 菜单
        private void menuEdit_Click(object sender, EventArgs e)
        {
            ShowChild<FrmEdit>();
        }

        private void menuBatchCreate_Click(object sender, EventArgs e)
        {
            ShowChild<FrmBatchCreate>();
        }

        private void menuList_Click(object sender, EventArgs e)
        {
            ShowChild<FrmList>();
        }

        private void menuStat_Click(object sender, EventArgs e)
        {
            ShowChild<FrmStat>();
        }
        #endregion
    }
}
