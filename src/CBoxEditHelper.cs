/*
 * Fills DevExpress drop-down editors with the values of one column read from a database table.
 * Every overload gets its values through GetItems, which selects the bracketed field from the
 * bracketed table with no filter or ordering, so items follow whatever row order the database
 * returns. Each editor's list is cleared before filling, so calling again replaces the items
 * rather than adding to them.
 */
using System.Data;
using System.Text;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 下拉框选项：从表的某一列(默认 Content)读取
    /// </summary>
    public static class CBoxEditHelper
    {
        #region InitComboBoxEdit 下拉框
        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, bool addEmpty, int index = -1)
        {
            InitComboBoxEdit(new ComboBoxEdit[] { cbb }, table, "Content", addEmpty, index);
        }

        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, string field, bool addEmpty, int index = -1)
        {
            InitComboBoxEdit(new ComboBoxEdit[] { cbb }, table, field, addEmpty, index);
        }

        /// <summary>
        /// Each combo gets the values of table.field; addEmpty puts an empty item first; index is
        /// the item selected (-1 none).
        /// </summary>
        public static void InitComboBoxEdit(ComboBoxEdit[] cbbs, string table, string field, bool addEmpty, int index)
        {
            DataTable dt = GetItems(table, field);
            foreach (ComboBoxEdit cbb in cbbs)
            {
                cbb.Properties.Items.Clear();
                if (addEmpty) cbb.Properties.Items.Add("");
                // A DBNull cell becomes an empty item, because DBNull.ToString returns an empty
                // string.
                foreach (DataRow row in dt.Rows) cbb.Properties.Items.Add(row[field].ToString());
                // An index past the last item falls back to -1, meaning nothing is selected. For
                // example, 3 rows plus the empty item give 4 items, so index 4 selects nothing and
                // index 0 selects the empty item.
                cbb.SelectedIndex = index < cbb.Properties.Items.Count ? index : -1;
            }
        }
        #endregion

        #region InitCheckedComboBoxEdit 多选下拉框
        public static void InitCheckedComboBoxEdit(CheckedComboBoxEdit cbb, string table, string field, bool addEmpty)
        {
            cbb.Properties.Items.Clear();
            if (addEmpty) cbb.Properties.Items.Add("");
            foreach (DataRow row in GetItems(table, field).Rows) cbb.Properties.Items.Add(row[field].ToString());
        }
        #endregion

        private static DataTable GetItems(string table, string field)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select [" + field + "] ");
            SQL.Append(" from   [" + table + "] ");
            return DBHelper.GetDataTable(SQL);
        }
    }
}
