using System;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Avatar
{
    /// <summary>
    /// 表格下拉框(GridLookUpEdit)：列、数据、取选中行的字段
    /// </summary>
    public static class GLueHelper
    {
        #region InitColumn 初始化下拉列
        /// <summary>
        /// The drop-down's columns, one per field with its caption; visible says whether they show.
        /// </summary>
        public static void InitColumn(GridLookUpEdit glue, string[] fields, string[] captions, bool visible)
        {
            glue.Properties.PopupView.Columns.Clear();
            for (int i = 0; i < fields.Length; i++)
            {
                glue.Properties.PopupView.Columns.Add(new GridColumn { FieldName = fields[i], Caption = captions[i], Visible = visible, VisibleIndex = i });
            }
        }
        #endregion

        #region Bind 绑定数据
        /// <summary>
        /// The rows of the query, with member as both what shows and the value.
        /// </summary>
        public static void Bind(GridLookUpEdit glue, StringBuilder sb, string member)
        {
            glue.Properties.DataSource = DBHelper.GetDataTable(sb);
            glue.Properties.DisplayMember = member;
            glue.Properties.ValueMember = member;
        }
        #endregion

        #region GetCellValue 取选中行的字段
        /// <summary>
        /// A field of the row chosen in the lookup; "" when no row of the list is chosen.
        /// </summary>
        public static string GetCellValue(object sender, string field)
        {
            GridLookUpEdit glue = sender as GridLookUpEdit;
            DataRowView row = glue.Properties.GetRowByKeyValue(glue.EditValue);
            return row == null ? "" : Convert.ToString(row[field]);
        }
        #endregion
    }
}
