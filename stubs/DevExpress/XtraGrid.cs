// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.XtraGrid: a grid control that shows its main view's columns over
// its DataSource in a DataGridView, with footer summaries, expandable detail rows (a nested grid
// under the master row) for a level node's relation, XML column layouts and .xlsx export.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MiniExcelLibs;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Imitates the DevExpress grid by showing each GridView through an internal GridHost that
    /// wraps a WinForms DataGridView. The grid control reduces its DataSource to a DataView and
    /// hands it to the host. Each change to a view's columns or summary items raises the view's
    /// Changed event, and the host answers by rebuilding its DataGridView columns. Edits made
    /// between BeginUpdate and EndUpdate are batched into one rebuild, and resizing or reordering
    /// by the user is copied back into the GridColumn objects. Footer summaries are computed from
    /// the host's DataView when the footer paints. An expanded master row gets a nested GridHost
    /// over the row's child view, for the first level node whose template is a GridView and whose
    /// relation name is set.
    /// </summary>
    public class GridColumnSummaryItem
    {
        internal GridColumn Column;
        private SummaryItemType summaryType = SummaryItemType.None;
        private string displayFormat = "{0}";

        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; Column.Changed(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; Column.Changed(); } }
        public string FieldName => Column.FieldName;

        /// <summary>The summary over the rows the main view shows (Sum and Count; others null).</summary>
        public object SummaryValue => GridHost.Summarize(this, Column.View?.Host?.Data);
    }

    public class GridColumn
    {
        internal GridView View;
        private string fieldName, caption;
        private bool visible;
        private int visibleIndex = -1, width = 100;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem { Column = this };
            DisplayFormat.Changed = Changed;
        }

        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub: a new column is hidden, setting
        /// VisibleIndex does not show it, and setting Visible does not assign an index. In
        /// DevExpress, a non-negative VisibleIndex makes a column visible and -1 hides it.
        /// </summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; }

        internal void Changed()
        {
            View?.OnChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.OnChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public int DetailHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InDataRow { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// These options, like FocusRectStyle, are stored but never read here. The stub has no grouping
    /// and no group panel, unlike DevExpress, which honours AutoExpandAllGroups and ShowGroupPanel.
    /// </summary>
    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>
    /// The columns of a grid and what it does with its rows. The rows are those of the grid
    /// control that has this view as MainView; a level template's rows are each master row's.
    /// </summary>
    public class GridView : BaseView
    {
        internal GridHost Host;
        internal event Action Changed;
        private int updating;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public int RowCount => Host?.Grid.Rows.Count ?? 0;

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            updating--;
            OnChanged();
        }

        internal void OnChanged()
        {
            if (updating == 0) Changed?.Invoke();
        }

        /// <summary>
        /// An out-of-range handle throws here, as DataGridView row indexing does, whereas
        /// DevExpress returns null for an invalid row handle.
        /// </summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return (Host?.Grid.Rows[rowHandle].DataBoundItem as DataRowView)?[fieldName];
        }

        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            Host?.SetExpanded(rowHandle, expand);
        }

        public bool GetMasterRowExpanded(int rowHandle)
        {
            return Host != null && Host.IsExpanded(rowHandle);
        }

        /// <summary>What lies under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            if (Host == null) return info;
            DataGridView.HitTestInfo hit = Host.Grid.HitTest(pt.X - Host.Left - Host.Grid.Left, pt.Y - Host.Top - Host.Grid.Top);
            info.InDataRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return info;
        }

        /// <summary>Writes each column's visibility, order and width.</summary>
        public void SaveLayoutToXml(string path)
        {
            // Only column visibility, order and width are saved, in this stub's own XML shape.
            // DevExpress also saves sorting, filtering and grouping, in its own layout format.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("Visible", c.Visible),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(path);
        }

        /// <summary>Applies a saved layout to the columns it names.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            BeginUpdate();
            foreach (XElement e in XElement.Load(path).Elements("Column"))
            {
                GridColumn c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.Visible = (bool)e.Attribute("Visible");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Width = (int)e.Attribute("Width");
            }
            EndUpdate();
        }

        /// <summary>Writes the visible columns (captions as headers, in their order) and the rows.</summary>
        public void ExportToXlsx(string path)
        {
            // Raw cell values are written. Display formats and footer summaries, which DevExpress
            // includes in its export, are left out here.
            List<GridColumn> cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            DataView data = Host?.Data;
            DataTable sheet = new DataTable();
            foreach (GridColumn c in cols)
                sheet.Columns.Add(c.Caption, data != null && data.Table.Columns.Contains(c.FieldName) ? data.Table.Columns[c.FieldName].DataType : typeof(string));
            if (data != null)
            {
                foreach (DataRowView r in data)
                    sheet.Rows.Add(cols.Select(c => data.Table.Columns.Contains(c.FieldName) ? r[c.FieldName] : DBNull.Value).ToArray());
            }
            MiniExcel.SaveAs(path, sheet, overwriteFile: true);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode n in nodes) Add(n);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }
    }

    public class EmbeddedNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }

    /// <summary>Shows MainView over DataSource (a DataTable, DataView, or a DataSet's first table).</summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;
        private GridHost host;

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                host?.Dispose();
                host = null;
                if (value is GridView view)
                {
                    view.GridControl = this;
                    host = new GridHost(view, LevelTree) { Dock = DockStyle.Fill };
                    host.Grid.MouseUp += (s, e) => OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + host.Grid.Left + host.Left, e.Y + host.Grid.Top + host.Top, e.Delta));
                    view.Host = host;
                    Controls.Add(host);
                    host.SetData(Data);
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; host?.SetData(Data); }
        }

        /// <summary>
        /// A source other than a DataView, DataTable or DataSet, such as a list of objects, yields
        /// no rows here, whereas DevExpress binds to any IList or IListSource. A DataSet always
        /// shows its first table.
        /// </summary>
        private DataView Data => dataSource as DataView ?? (dataSource as DataTable)?.DefaultView
            ?? ((dataSource as DataSet)?.Tables.Count > 0 ? ((DataSet)dataSource).Tables[0].DefaultView : null);

        public void ExportToXlsx(string path)
        {
            (MainView as GridView)?.ExportToXlsx(path);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Shows one view over one set of rows: a DataGridView, a footer with the summaries, and for
    /// each expanded master row a nested host over its child rows, in the lower part of the row.
    /// </summary>
    internal class GridHost : Panel
    {
        internal readonly GridView View;
        internal readonly DataGridView Grid;
        internal DataView Data;
        private readonly GridLevelNode level;
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        private readonly Dictionary<DataRow, GridHost> details = new Dictionary<DataRow, GridHost>();
        private bool syncing;

        internal GridHost(GridView view, GridLevelNode level)
        {
            View = view;
            this.level = level;
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AllowUserToOrderColumns = true, RowHeadersWidth = 28,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window
            };
            Grid.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            Controls.Add(Grid);
            Controls.Add(footer);
            footer.Paint += PaintFooter;
            View.Changed += SyncColumns;
            Grid.ColumnWidthChanged += (s, e) => TakeUserLayout();
            Grid.ColumnDisplayIndexChanged += (s, e) => TakeUserLayout();
            Grid.Scroll += (s, e) => { PlaceDetails(); footer.Invalidate(); };
            Grid.SizeChanged += (s, e) => PlaceDetails();
            Grid.DataBindingComplete += (s, e) => { ReapplyDetails(); footer.Invalidate(); };
            Grid.Sorted += (s, e) => ReapplyDetails();
            Grid.MouseClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader) SetExpanded(hit.RowIndex, !IsExpanded(hit.RowIndex));
            };
            Grid.RowPostPaint += PaintExpander;
            Grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) ShowColumnMenu(); };
            SyncColumns();
        }

        private GridLevelNode DetailNode => level?.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView && !string.IsNullOrEmpty(n.RelationName));

        protected override void Dispose(bool disposing)
        {
            if (disposing) View.Changed -= SyncColumns;
            base.Dispose(disposing);
        }

        internal void SetData(DataView data)
        {
            foreach (GridHost d in details.Values) d.Dispose();
            details.Clear();
            Data = data;
            Grid.DataSource = data;
            footer.Invalidate();
        }

        #region Columns

        /// <summary>Rebuilds the grid's columns from the view's.</summary>
        private void SyncColumns()
        {
            if (syncing) return;
            syncing = true;
            Grid.Columns.Clear();
            // Added in display order (visible ones by VisibleIndex, then the hidden ones).
            foreach (GridColumn c in View.Columns.Select((c, i) => new { c, i }).OrderBy(x => x.c.Visible ? 0 : 1)
                .ThenBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c))
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                {
                    Name = c.FieldName, DataPropertyName = c.FieldName, HeaderText = c.Caption,
                    Width = Math.Max(c.Width, 5), Visible = c.Visible, Tag = c
                };
                col.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                Grid.Columns.Add(col);
            }
            syncing = false;
            footer.Visible = View.Columns.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None);
            footer.Invalidate();
        }

        /// <summary>Widths and order changed by the user go back to the view's columns.</summary>
        private void TakeUserLayout()
        {
            if (syncing) return;
            View.BeginUpdate();
            foreach (DataGridViewColumn col in Grid.Columns)
            {
                GridColumn c = (GridColumn)col.Tag;
                c.Width = col.Width;
                c.VisibleIndex = col.DisplayIndex;
            }
            syncing = true;
            View.EndUpdate();
            syncing = false;
            footer.Invalidate();
        }

        /// <summary>A right click on a header lists the columns; a click shows or hides one.</summary>
        private void ShowColumnMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (GridColumn c in View.Columns)
            {
                GridColumn column = c;
                ToolStripMenuItem item = new ToolStripMenuItem(c.Caption) { Checked = c.Visible };
                item.Click += (s, e) => column.Visible = !column.Visible;
                menu.Items.Add(item);
            }
            menu.Show(Cursor.Position);
        }

        #endregion

        #region Footer

        /// <summary>
        /// Only Count and Sum are computed here. Min, Max, Average and Custom give null, whereas
        /// DevExpress computes Min, Max and Average.
        /// </summary>
        internal static object Summarize(GridColumnSummaryItem s, DataView data)
        {
            if (data == null) return null;
            if (s.SummaryType == SummaryItemType.Count) return data.Count;
            if (s.SummaryType != SummaryItemType.Sum || !data.Table.Columns.Contains(s.FieldName)) return null;
            return data.Cast<DataRowView>().Select(r => r[s.FieldName]).Where(v => v != DBNull.Value).Sum(v => Convert.ToDecimal(v));
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            if (Data == null) return;
            foreach (DataGridViewColumn col in Grid.Columns)
            {
                GridColumnSummaryItem s = ((GridColumn)col.Tag).SummaryItem;
                if (!col.Visible || s.SummaryType == SummaryItemType.None) continue;
                Rectangle r = Grid.GetColumnDisplayRectangle(col.Index, false);
                if (r.Width == 0) continue;
                TextRenderer.DrawText(e.Graphics, string.Format(s.DisplayFormat, Summarize(s, Data)), Font,
                    new Rectangle(r.X + 2, 0, r.Width - 4, footer.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion

        #region Detail rows

        private DataRow RowAt(int index)
        {
            return index >= 0 && index < Grid.Rows.Count ? (Grid.Rows[index].DataBoundItem as DataRowView)?.Row : null;
        }

        internal bool IsExpanded(int index)
        {
            DataRow row = RowAt(index);
            return row != null && details.ContainsKey(row);
        }

        internal void SetExpanded(int index, bool expand)
        {
            GridLevelNode node = DetailNode;
            DataRow row = RowAt(index);
            if (node == null || row == null || expand == details.ContainsKey(row)) return;
            if (expand)
            {
                GridHost detail = new GridHost((GridView)node.LevelTemplate, node);
                detail.SetData(((DataRowView)Grid.Rows[index].DataBoundItem).CreateChildView(node.RelationName));
                details[row] = detail;
                Grid.Controls.Add(detail);
            }
            else
            {
                details[row].Dispose();
                details.Remove(row);
            }
            ApplyRowHeight(index);
            PlaceDetails();
        }

        /// <summary>After a sort or a new binding the rows' heights are set again from what is expanded.</summary>
        private void ReapplyDetails()
        {
            if (details.Count == 0) return;
            for (int i = 0; i < Grid.Rows.Count; i++) ApplyRowHeight(i);
            PlaceDetails();
        }

        /// <summary>An expanded row is as tall as its own line plus its detail grid.</summary>
        private void ApplyRowHeight(int index)
        {
            DataRow row = RowAt(index);
            GridHost detail;
            bool expanded = row != null && details.TryGetValue(row, out detail);
            int extra = 0;
            if (expanded)
            {
                detail = details[row];
                int needed = detail.Grid.ColumnHeadersHeight + detail.Data.Count * detail.Grid.RowTemplate.Height + (detail.footer.Visible ? detail.footer.Height : 0) + 24;
                extra = detail.View.DetailHeight > 0 ? Math.Min(needed, detail.View.DetailHeight) : needed;
            }
            Grid.Rows[index].Height = Grid.RowTemplate.Height + extra;
            Grid.Rows[index].DefaultCellStyle.Alignment = expanded ? DataGridViewContentAlignment.TopLeft : DataGridViewContentAlignment.NotSet;
        }

        /// <summary>Puts each detail grid in the lower part of its master row, hidden when scrolled away.</summary>
        private void PlaceDetails()
        {
            if (details.Count == 0) return;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                GridHost detail;
                if (!details.TryGetValue(RowAt(i), out detail)) continue;
                Rectangle r = Grid.GetRowDisplayRectangle(i, false);
                detail.Visible = r.Height > 0;
                if (r.Height > 0)
                    detail.Bounds = new Rectangle(Grid.RowHeadersWidth + 16, r.Y + Grid.RowTemplate.Height + 2,
                        Math.Max(50, Grid.DisplayRectangle.Width - Grid.RowHeadersWidth - 20), Grid.Rows[i].Height - Grid.RowTemplate.Height - 4);
            }
        }

        private void PaintExpander(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DetailNode == null) return;
            Rectangle box = new Rectangle(e.RowBounds.X + 8, e.RowBounds.Y + (Grid.RowTemplate.Height - 9) / 2, 9, 9);
            e.Graphics.FillRectangle(SystemBrushes.Window, box);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            e.Graphics.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.X + 7, box.Y + 4);
            if (!IsExpanded(e.RowIndex)) e.Graphics.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Y + 7);
        }

        #endregion
    }
}
