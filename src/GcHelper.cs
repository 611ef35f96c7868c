using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 统计表格：列、数据绑定、展开收缩、布局保存和导出
    /// </summary>
    public static class GcHelper
    {
        #region Setting 表格设置
        /// <summary>
        /// Every view of the grid: no group panel, no focused-cell highlight.
        /// </summary>
        public static void Setting(GridControl gc)
        {
            foreach (BaseView view in gc.ViewCollection)
            {
                GridView gv = view as GridView;
                if (gv == null) continue;
                gv.OptionsView.ShowGroupPanel = false;
                gv.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
        }
        #endregion

        #region AddColumn 添加列
        public static void AddColumn(GridView gv, string field, string caption, bool visible)
        {
            SetColumn(gv, field, caption, visible, SummaryItemType.None, "");
        }

        /// <summary>A visible column with a footer summary.</summary>
        public static void AddColumn(GridView gv, string field, string caption, SummaryItemType summaryType)
        {
            SetColumn(gv, field, caption, true, summaryType, "");
        }

        /// <summary>A visible date column shown in the given format.</summary>
        public static void AddColumn(GridView gv, string field, string caption, string dateTimeFormat)
        {
            SetColumn(gv, field, caption, true, SummaryItemType.None, dateTimeFormat);
        }

        /// <summary>
        /// Adds the column, or when the field is already there sets it back to these values and
        /// its place among the columns (restoring the default layout calls this again).
        /// </summary>
        private static void SetColumn(GridView gv, string field, string caption, bool visible, SummaryItemType summaryType, string format)
        {
            gv.BeginUpdate();
            GridColumn col = gv.Columns[field];
            if (col == null)
            {
                col = new GridColumn { FieldName = field };
                gv.Columns.Add(col);
            }
            col.Caption = caption;
            col.Visible = visible;
            col.VisibleIndex = gv.Columns.IndexOf(col);
            col.Width = format == "" ? 100 : 140;
            col.DisplayFormat.FormatType = format == "" ? FormatType.None : FormatType.DateTime;
            col.DisplayFormat.FormatString = format;
            col.SummaryItem.SummaryType = summaryType;
            col.SummaryItem.DisplayFormat = summaryType == SummaryItemType.Count ? "计数={0}" : "合计={0:0.00}";
            gv.EndUpdate();
        }
        #endregion

        #region Bind 绑定数据
        public static void Bind(GridControl gc, StringBuilder sb)
        {
            gc.DataSource = DBHelper.GetDataTable(sb);
        }

        /// <summary>
        /// Master rows and detail rows in one DataSet, joined on Id by a relation named after the
        /// grid's level node, so that each master row shows its detail rows.
        /// </summary>
        public static void Bind(GridControl gc, StringBuilder sbMain, StringBuilder sbDetail)
        {
            DataSet ds = new DataSet();
            DataTable dtMain = DBHelper.GetDataTable(sbMain);
            DataTable dtDetail = DBHelper.GetDataTable(sbDetail);
            dtMain.TableName = "Main";
            dtDetail.TableName = "Detail";
            ds.Tables.Add(dtMain);
            ds.Tables.Add(dtDetail);
            // No constraint: detail rows of receipts that the filters left out have no master.
            ds.Relations.Add(gc.LevelTree.Nodes[0].RelationName, dtMain.Columns["Id"], dtDetail.Columns["Id"], false);
            gc.DataSource = ds;
        }
        #endregion

        #region ExpandAllRows / CollapseAllRows 展开、收缩全部明细
        public static void ExpandAllRows(GridView gv)
        {
            for (int i = 0; i < gv.RowCount; i++) gv.SetMasterRowExpanded(i, true);
        }

        public static void CollapseAllRows(GridView gv)
        {
            for (int i = 0; i < gv.RowCount; i++) gv.SetMasterRowExpanded(i, false);
        }
        #endregion

        #region SaveLayout / RestoreLayout / DeleteLayout 表格布局
        /// <summary>
        /// One file per grid, in the Layout folder next to the ini file: Form.Grid.xml.
        /// </summary>
        private static string LayoutPath(GridControl gc)
        {
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(IniHelper.FilePath)), "Layout", gc.FindForm().Name + "." + gc.Name + ".xml");
        }

        public static void SaveLayout(GridControl gc)
        {
            string path = LayoutPath(gc);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            (gc.MainView as GridView).SaveLayoutToXml(path);
        }

        public static void RestoreLayout(GridControl gc)
        {
            string path = LayoutPath(gc);
            if (File.Exists(path)) (gc.MainView as GridView).RestoreLayoutFromXml(path);
        }

        public static void DeleteLayout(GridControl gc)
        {
            string path = LayoutPath(gc);
            if (File.Exists(path)) File.Delete(path);
        }
        #endregion

        #region Export 导出Excel
        /// <summary>
        /// Asks where to write (the title as the file name) and writes the grid as .xlsx;
        /// showMessage reports where it went.
        /// </summary>
        public static void Export(GridControl gc, string title, bool showMessage)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "导出" + title;
                dialog.FileName = title + ".xlsx";
                dialog.DefaultExt = "xlsx";
                dialog.Filter = "Excel 文件(*.xlsx)|*.xlsx";
                if (dialog.ShowDialog() != DialogResult.OK) return;

                gc.ExportToXlsx(dialog.FileName);
                if (showMessage) MT.Ok("已导出到：" + dialog.FileName);
            }
        }
        #endregion
    }
}
