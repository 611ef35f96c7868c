/*
 * Shows and saves the receipt-number settings kept in the ini file under Main, with a live preview
 * of the next number.
 */
using System;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 单据编号设置（管理员）：流水号位数与是否每天重新开始
    /// </summary>
    public partial class FrmReceiptNo : Form
    {
        public FrmReceiptNo()
        {
            InitializeComponent();
        }

        #region FrmReceiptNo_Load 窗体加载时
        private void FrmReceiptNo_Load(object sender, EventArgs e)
        {
            // The stored digit count must fit the spinner's designer range of 1 to 8, and 4 and
            // false are the fallbacks passed to the reader.
            numNumLong.Value = IniHelper.GetInt("Main", "NumLong", 4);
            chkOverAgain.Checked = IniHelper.GetBoolean("Main", "OverAgain", false);
            lblNextNo.Text = ReceiptNoHelper.GetReceiptNo();
        }
        #endregion

        #region btnSave_Click 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            IniHelper.WriteInt("Main", "NumLong", (int)numNumLong.Value);
            IniHelper.WriteBoolean("Main", "OverAgain", chkOverAgain.Checked);

            // The next number follows the new settings at once, here and on the edit form.
            lblNextNo.Text = ReceiptNoHelper.GetReceiptNo();
            // The edit form may not have been opened yet, so its label is updated only when it
            // exists.
            if (FrmEdit.Instance != null) FrmEdit.Instance.lblReceiptNo.Text = lblNextNo.Text;
            MT.Ok("保存成功！");
        }
        #endregion
    }
}
