/*
 * Lists the goods from tb_Goods with a tick box in front of each row, and copies the ticked rows
 * into the detail grid of FrmBatchCreate.Instance with quantity 1. Load builds the columns from
 * tb_DgvStyle, makes them read only, inserts the tick column and binds the query. On OK, each
 * ticked row goes to the next detail row whose GoodsNo and GoodsName are both empty, and a row is
 * added when none is left. The OK handler reads FrmBatchCreate.Instance, so that form has to exist
 * by then.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 批量选择商品：选中的商品写入批量开单的收费明细行，数量为 1
    /// </summary>
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {
        public FrmGoods()
        {
            InitializeComponent();
        }

        private void FrmGoods_Load(object sender, EventArgs e)
        {
            DgvHelper.InitColumn(dgvGoods);
            // The list is read only but for the tick column in front.
            foreach (DataGridViewColumn col in dgvGoods.Columns) col.ReadOnly = true;
            // The tick column is inserted after the others are made read only, so it stays
            // editable. Bind keeps it because columns already exist, and since it binds no field,
            // each box starts empty.
            dgvGoods.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Choose", HeaderText = "选择", Width = 50 });
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *        ");
            SQL.Append(" from   tb_Goods ");
            SQL.Append(" order  by GoodsNo ");
            DgvHelper.Bind(dgvGoods, SQL);
        }

        #region btnOk_Click(确定)
        /// <summary>
        /// 勾选的行依次写入批量开单的下一个空行（没有空行就添加），然后关闭
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DataGridView dgvDetail = FrmBatchCreate.Instance.dgvDetail;
            // EndEdit commits a tick that is still being edited, so a box clicked just before OK
            // is counted.
            dgvGoods.EndEdit();
            int row = 0;
            // An untouched tick cell holds null, which Convert.ToBoolean treats as false.
            foreach (DataGridViewRow r in dgvGoods.Rows.Cast<DataGridViewRow>().Where(x => Convert.ToBoolean(x.Cells["Choose"].Value)))
            {
                // Each search resumes from the row filled last time, so filled rows are not
                // scanned again. For example, with detail rows 0 and 1 filled, the first picks go
                // to rows 2 and 3, and later picks go to rows added at the end.
                row = DgvHelper.NextEmptyRow(dgvDetail, row, "GoodsNo", "GoodsName");

                int i = r.Index;
                dgvDetail.Rows[row].Cells["GoodsNo"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsNo");
                dgvDetail.Rows[row].Cells["GoodsName"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsName");
                dgvDetail.Rows[row].Cells["GoodsSpec"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsSpec");
                dgvDetail.Rows[row].Cells["GoodsVer"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsVer");
                dgvDetail.Rows[row].Cells["GoodsUnit"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsUnit");
                // Because the quantity is 1, SubTotal is set to the price and ActualSubTotal to
                // the discount price below.
                dgvDetail.Rows[row].Cells["Num"].Value = "1";
                dgvDetail.Rows[row].Cells["GoodsPrice"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsPrice");
                dgvDetail.Rows[row].Cells["SubTotal"].Value = DgvHelper.GetString(dgvGoods, i, "GoodsPrice");
                dgvDetail.Rows[row].Cells["Discount"].Value = DgvHelper.GetString(dgvGoods, i, "Discount");
                dgvDetail.Rows[row].Cells["DiscountPrice"].Value = DgvHelper.GetString(dgvGoods, i, "DiscountPrice");
                dgvDetail.Rows[row].Cells["ActualSubTotal"].Value = DgvHelper.GetString(dgvGoods, i, "DiscountPrice");
                dgvDetail.Rows[row].Cells["Enterprise"].Value = DgvHelper.GetString(dgvGoods, i, "Enterprise");
                dgvDetail.Rows[row].Cells["DetailRemark"].Value = DgvHelper.GetString(dgvGoods, i, "DetailRemark");
            }
            Close();
            FrmBatchCreate.Instance.Activate();
        }
        #endregion
    }
}
