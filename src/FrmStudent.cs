/*
 * Lists all students by grade and name with a tick column. It copies the ticked ones into the
 * batch screen's grid, one per empty row, through FrmBatchCreate.Instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 批量选择学生：选中的学生写入批量开单的学生行
    /// </summary>
    public partial class FrmStudent : DevExpress.XtraEditors.XtraForm
    {
        public FrmStudent()
        {
            InitializeComponent();
        }

        private void FrmStudent_Load(object sender, EventArgs e)
        {
            DgvHelper.InitColumn(dgvStudent);
            // The list is read only but for the tick column in front.
            foreach (DataGridViewColumn col in dgvStudent.Columns) col.ReadOnly = true;
            // The tick column is added after the others are made read only, so it alone stays
            // editable.
            dgvStudent.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Choose", HeaderText = "选择", Width = 50 });
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *        ");
            SQL.Append(" from   tb_Student ");
            SQL.Append(" order  by Grade, StudentName ");
            DgvHelper.Bind(dgvStudent, SQL);
        }

        #region btnOk_Click(确定)
        /// <summary>
        /// 勾选的行依次写入批量开单的下一个空行（没有空行就添加），然后关闭
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DataGridView dgvMain = FrmBatchCreate.Instance.dgvMain;
            // EndEdit commits the tick being edited, so a box clicked just before OK is counted.
            dgvStudent.EndEdit();
            int row = 0;
            // Convert.ToBoolean turns a never-ticked cell's null into false, so such rows are
            // skipped.
            foreach (DataGridViewRow r in dgvStudent.Rows.Cast<DataGridViewRow>().Where(x => Convert.ToBoolean(x.Cells["Choose"].Value)))
            {
                // The index filled last is passed back as the start of the next search.
                row = DgvHelper.NextEmptyRow(dgvMain, row, "Grade", "StudentName");

                int i = r.Index;
                dgvMain.Rows[row].Cells["Grade"].Value = DgvHelper.GetString(dgvStudent, i, "Grade");
                dgvMain.Rows[row].Cells["StudentName"].Value = DgvHelper.GetString(dgvStudent, i, "StudentName");
                dgvMain.Rows[row].Cells["StudentPhone"].Value = DgvHelper.GetString(dgvStudent, i, "StudentPhone");
                dgvMain.Rows[row].Cells["StudentAddress"].Value = DgvHelper.GetString(dgvStudent, i, "StudentAddress");
            }
            Close();
            // Closing this dialog first lets the batch screen come back to the front.
            FrmBatchCreate.Instance.Activate();
        }
        #endregion
    }
}
