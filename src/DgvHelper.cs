using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;

namespace Avatar
{
    /// <summary>
    /// DataGridView 的列样式（tb_DgvStyle）、绑定、取值与行操作
    /// </summary>
    public static class DgvHelper
    {
        #region InitColumn 按 tb_DgvStyle 建列
        /// <summary>
        /// 按表格的 Name 从 tb_DgvStyle 建列：ColumnName 作列名和绑定字段，标题、宽度、次序、可见
        /// </summary>
        public static void InitColumn(DataGridView dgv, bool allowUserToAddRows = false, bool allowUserToDeleteRows = false)
        {
            dgv.AllowUserToAddRows = allowUserToAddRows;
            dgv.AllowUserToDeleteRows = allowUserToDeleteRows;
            // Users may drag columns into a new order, and the resulting DisplayIndex is what
            // SaveStyle stores.
            dgv.AllowUserToOrderColumns = true;

            // Mono raises no cell mouse events on column headers, only ColumnHeaderMouseClick.
            // Its handlers of CellMouseUp are called with it, as .NET does for the header row (-1).
            if (Type.GetType("Mono.Runtime") != null)
                dgv.ColumnHeaderMouseClick += (s, e) =>
                {
                    // Reflection reads the grid's private CellMouseUpEvent key and its protected
                    // Events list, so the handlers already subscribed to CellMouseUp run directly
                    // with the header click arguments, whose RowIndex is -1.
                    object key = typeof(DataGridView).GetField("CellMouseUpEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                    EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dgv);
                    (events[key] as DataGridViewCellMouseEventHandler)?.Invoke(dgv, e);
                };

            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *           ");
            SQL.Append(" from   tb_DgvStyle ");
            SQL.Append(" where  DgvName = @DgvName ");
            SQL.Append(" order  by DisplayIndex ");
            using (DataTable dt = DBHelper.GetDataTable(SQL, new SQLiteParameter("@DgvName", dgv.Name)))
            {
                // With no stored style, the method returns before Clear and the grid keeps the
                // columns it already has.
                if (dt.Rows.Count == 0) return;

                dgv.Columns.Clear();
                // Columns are added in display order, so each one's DisplayIndex is already its
                // stored place and no order change is raised while building.
                foreach (DataRow row in dt.Rows)
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Name = row["ColumnName"].ToString();
                    col.DataPropertyName = col.Name;
                    col.HeaderText = row["HeaderText"].ToString();
                    // Width and Visible are read as integers. Any nonzero Visible shows the
                    // column, so 1 or -1 shows it and 0 hides it.
                    col.Width = Convert.ToInt32(row["Width"]);
                    col.Visible = Convert.ToInt32(row["Visible"]) != 0;
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgv.Columns.Add(col);
                }
            }
        }
        #endregion

        #region SaveStyle 保存列样式
        /// <summary>
        /// 把表格各列的宽度、次序、可见写回 tb_DgvStyle
        /// </summary>
        public static void SaveStyle(object sender)
        {
            DataGridView dgv = sender as DataGridView;
            StringBuilder SQL = new StringBuilder();
            // The array has one slot for @DgvName plus four per column, and column i uses slots
            // 4i+1 to 4i+4 for @wi, @di, @vi and @ci. For example, 3 columns need 13 parameters,
            // and column 2 fills slots 9 to 12.
            SQLiteParameter[] ps = new SQLiteParameter[dgv.Columns.Count * 4 + 1];
            ps[0] = new SQLiteParameter("@DgvName", dgv.Name);
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataGridViewColumn col = dgv.Columns[i];
                // One update per column is appended to a single batch, so DBHelper.Update applies
                // all of them in one transaction or none. A column with no stored row matches
                // nothing and gets no row added.
                SQL.Append(" update tb_DgvStyle set Width = @w" + i + ", DisplayIndex = @d" + i + ", Visible = @v" + i);
                SQL.Append(" where DgvName = @DgvName and ColumnName = @c" + i + ";");
                ps[i * 4 + 1] = new SQLiteParameter("@w" + i, col.Width);
                ps[i * 4 + 2] = new SQLiteParameter("@d" + i, col.DisplayIndex);
                ps[i * 4 + 3] = new SQLiteParameter("@v" + i, col.Visible ? 1 : 0);
                ps[i * 4 + 4] = new SQLiteParameter("@c" + i, col.Name);
            }
            // A grid with zero columns produces an empty batch, so nothing is written.
            if (SQL.Length > 0) DBHelper.Update(SQL, ps);
        }
        #endregion

        #region ShowHeaderMenu 表头右键菜单：显示/隐藏列
        /// <summary>
        /// 每列一个勾选项，点击切换该列是否显示并保存
        /// </summary>
        public static void ShowHeaderMenu(object sender, PopupMenu pm, Point point)
        {
            DataGridView dgv = sender as DataGridView;
            // A fresh manager holds only this grid's column items.
            pm.Manager = new BarManager();
            // Items left from an earlier popup are removed before this grid's columns are listed.
            pm.ItemLinks.Clear();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                BarCheckItem item = new BarCheckItem();
                item.Caption = col.HeaderText;
                item.Checked = col.Visible;
                // The item carries its column in Tag so the click handler knows which column to
                // toggle.
                item.Tag = col;
                item.ItemClick += (s, e) =>
                {
                    DataGridViewColumn c = e.Item.Tag as DataGridViewColumn;
                    c.Visible = !c.Visible;
                    (e.Item as BarCheckItem).Checked = c.Visible;
                    // Each toggle is saved immediately, so the stored visibility follows every
                    // click.
                    SaveStyle(dgv);
                };
                pm.AddItem(item);
            }
            pm.ShowPopup(point);
        }
        #endregion

        #region Bind 绑定数据
        /// <summary>
        /// 查询结果绑定到表格；已有列时不自动生成列，按列的 DataPropertyName 取值
        /// </summary>
        public static void Bind(DataGridView dgv, StringBuilder sb)
        {
            // For example, after InitColumn built 5 columns, a query returning 8 fields shows only
            // the 5 columns whose DataPropertyName matches a field.
            dgv.AutoGenerateColumns = dgv.Columns.Count == 0;
            dgv.DataSource = DBHelper.GetDataTable(sb);
        }
        #endregion

        #region GetString / GetDecimal 取单元格的值
        /// <summary>
        /// 当前行某列的文字，没有当前行时为空
        /// </summary>
        public static string GetString(DataGridView dgv, string col)
        {
            if (dgv.CurrentRow == null) return "";
            // Convert.ToString turns a null or DBNull value into an empty string.
            return Convert.ToString(dgv.CurrentRow.Cells[col].Value);
        }

        public static string GetString(DataGridView dgv, int row, string col)
        {
            // Unlike the overload above, an out-of-range row or an unknown column name throws
            // here.
            return Convert.ToString(dgv.Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// 单元格的数值，空或不是数字时为 0
        /// </summary>
        public static decimal GetDecimal(DataGridView dgv, int row, string col)
        {
            // Parsing uses the current culture. For example, "12.50" gives 12.50, while "" or
            // "abc" gives 0.
            return decimal.TryParse(GetString(dgv, row, col), out decimal value) ? value : 0;
        }
        #endregion

        #region 行操作
        /// <summary>
        /// 清空当前行
        /// </summary>
        public static void CleanCurrRow(DataGridView dgv)
        {
            if (dgv.CurrentRow == null) return;
            // EndEdit commits any cell still being edited before the values are cleared.
            dgv.EndEdit();
            foreach (DataGridViewCell cell in dgv.CurrentRow.Cells) cell.Value = null;
        }

        /// <summary>
        /// 清空全部行（行数不变）
        /// </summary>
        public static void CleanAllRow(DataGridView dgv)
        {
            dgv.EndEdit();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The placeholder row for new entries is skipped, which keeps the row count the
                // same.
                if (row.IsNewRow) continue;
                foreach (DataGridViewCell cell in row.Cells) cell.Value = null;
            }
        }

        /// <summary>
        /// 当前单元格的值复制到同列下面的所有行
        /// </summary>
        public static void CopyCurrCellToBelow(DataGridView dgv)
        {
            if (dgv.CurrentCell == null) return;
            object value = dgv.CurrentCell.Value;
            int col = dgv.CurrentCell.ColumnIndex;
            // Only rows below the current cell change. For example, with the current cell in row 2
            // of 6 rows, rows 3 to 5 get the value and the placeholder row is skipped.
            for (int r = dgv.CurrentCell.RowIndex + 1; r < dgv.RowCount; r++)
            {
                if (dgv.Rows[r].IsNewRow) continue;
                dgv.Rows[r].Cells[col].Value = value;
            }
        }

        /// <summary>
        /// 从 from 行起第一个 col1、col2 都为空的行（与 FrmBatchCreate 判断空行相同）；没有空行时在末尾添加一行
        /// </summary>
        public static int NextEmptyRow(DataGridView dgv, int from, string col1, string col2)
        {
            int row = from;
            while (row < dgv.RowCount && !string.IsNullOrEmpty(GetString(dgv, row, col1) + GetString(dgv, row, col2))) row++;
            // When the scan runs past the last row, a row is appended and the old RowCount is
            // returned as its index.
            if (row == dgv.RowCount) dgv.Rows.Add();
            return row;
        }

        /// <summary>
        /// 在末尾添加 n 行空行
        /// </summary>
        public static void AddRows(DataGridView dgv, int n)
        {
            dgv.Rows.Add(n);
        }
        #endregion

        #region RowPostPaint 行头画序号
        public static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Grids whose row headers are hidden get no numbers.
            if (!dgv.RowHeadersVisible) return;
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            // Numbers start at 1, so RowIndex 0 draws "1". The text is centered in the header cell
            // and uses the grid's font when the header style sets none.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font ?? dgv.Font,
                rect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        #endregion

        #region SetPopupDgvPosition 下拉表格放到单元格下面
        /// <summary>
        /// 把弹出的选择表格放在所点单元格的正下方
        /// </summary>
        public static void SetPopupDgvPosition(DataGridView grid, DataGridView popup, DataGridViewCellEventArgs e)
        {
            // Header cells, where the row or column index is -1, are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Rectangle rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point screen = grid.PointToScreen(new Point(rect.Left, rect.Bottom));
            // Location is relative to the popup's parent, so the screen point is converted into
            // that parent's client coordinates. For example, a cell whose bottom-left is at screen
            // (300,200), in a parent whose client origin is at screen (100,50), puts the popup at
            // (200,150).
            popup.Location = popup.Parent == null ? screen : popup.Parent.PointToClient(screen);
            popup.BringToFront();
        }
        #endregion
    }
}
