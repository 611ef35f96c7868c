/*
 * Lists the receipts not marked deleted, newest first, and passes the chosen ones on: one to the
 * receipt screen for editing, or one or more to the report for preview or print. Each hand-off
 * goes through static state, with ReceiptMain.Id holding quoted ids and ALLHelper.IsPreview the
 * mode, and that state is set before the call that reads it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record list that the other forms refresh after a save.
        /// </summary>
        public static FrmList Instance;

        public FrmList()
        {
            // The static field points at the latest list built, which is how other forms reach it
            // to rebind.
            Instance = this;
            InitializeComponent();
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            BindReceiptMain();
        }

        #region BindReceiptMain 显示开单记录
        /// <summary>
        /// 显示未删除的收据，最新的在前
        /// </summary>
        public void BindReceiptMain()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *                          ");
            SQL.Append(" from   tb_ReceiptMain             ");
            // IfNull counts a missing IsDeleted as not deleted, so such rows still show.
            SQL.Append(" where  IfNull(IsDeleted,0) <> 1   ");
            SQL.Append(" order  by CreateDate desc, ReceiptNo desc ");
            dgvList.DataSource = DBHelper.GetDataTable(SQL);
        }
        #endregion

        #region GetSelectedIds 选中收据的Id
        /// <summary>
        /// The chosen receipts' ids, quoted and comma-joined in list order ("" when none).
        /// </summary>
        private string GetSelectedIds()
        {
            // Rows go in grid order, not selection order: rows 3 and 1 holding ids 7 and 2 give
            // '2','7'.
            return string.Join(",", dgvList.SelectedRows.Cast<DataGridViewRow>()
                .OrderBy(r => r.Index)
                .Select(r => "'" + r.Cells["Id"].Value + "'"));
        }
        #endregion

        #region btnEdit_Click(修改)
        /// <summary>
        /// 在开单界面打开选中的收据进行修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing follows the current row, not the multi-row selection used for printing.
            if (dgvList.CurrentRow == null)
            {
                MT.Error("请先选择要修改的收据！");
                return;
            }
            // The id is stored quoted, in the same form GetSelectedIds gives, and is set before
            // the FrmEdit calls run.
            ReceiptMain.Id = "'" + dgvList.CurrentRow.Cells["Id"].Value + "'";
            FrmEdit.Instance.btnEdit.Tag = ReceiptMain.Id;
            FrmEdit.Instance.BeginEdit();
            FrmEdit.Instance.ShowReceipt();
        }
        #endregion

        #region btnPreview_Click / btnPrint_Click(预览、打印)
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintSelected(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintSelected(false);
        }

        /// <summary>
        /// 预览或打印选中的收据，打印次数随即显示在列表中
        /// </summary>
        private void PrintSelected(bool preview)
        {
            string ids = GetSelectedIds();
            // An empty string means no row is selected.
            if (ids == "")
            {
                MT.Error("请先选择要打印的收据！");
                return;
            }
            ReceiptMain.Id = ids;
            ALLHelper.IsPreview = preview;
            ReportHelper.PrintReport();
        }
        #endregion
    }
}
