using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 按默认模板预览或打印 ReceiptMain.Id 中的收据，每张收据一页
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// The pages of the last report, one text per receipt.
        /// </summary>
        public static List<string> Pages = new List<string>();

        // A page in points (A4), the unit it is drawn in; the margin is in hundredths of an inch,
        // the unit that PrintDocument uses.
        private static readonly Size PageSize = new Size(595, 842);
        private const int PageMargin = 60;

        #region PrintReport 预览或打印
        /// <summary>
        /// Fills the default template (tb_Template.IsDefault = 'True') once for each receipt in
        /// ReceiptMain.Id (a quoted id or a comma-joined list of them), then previews
        /// (ALLHelper.IsPreview) or prints to the default printer, and counts the print on each
        /// receipt, shown at once in the record list. No template, or no printer when printing: a
        /// message and nothing else.
        /// </summary>
        public static void PrintReport()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select Content     ");
            SQL.Append(" from   tb_Template ");
            SQL.Append(" where  IsDefault = 'True' ");
            string template;
            using (DataTable dtTemplate = DBHelper.GetDataTable(SQL))
            {
                if (dtTemplate.Rows.Count == 0)
                {
                    MT.Error("没有默认的打印模板，请先在模板菜单中选择一个模板！");
                    return;
                }
                template = dtTemplate.Rows[0]["Content"].ToString();
            }

            // Printing needs a printer; the preview draws its pages itself and needs none.
            if (!ALLHelper.IsPreview && (PrinterSettings.InstalledPrinters.Count == 0 || !new PrinterSettings().IsValid))
            {
                MT.Error("没有可用的打印机，请先安装打印机！");
                return;
            }

            #region 每张收据一页
            Pages = new List<string>();
            SQL.Clear();
            SQL.Append(" select *              ");
            SQL.Append(" from   tb_ReceiptMain ");
            SQL.Append(" where  Id in (" + ReceiptMain.Id + ")");
            SQL.Append(" order  by ReceiptNo   ");
            using (DataTable dtMain = DBHelper.GetDataTable(SQL))
            {
                foreach (DataRow main in dtMain.Rows)
                {
                    SQL.Clear();
                    SQL.Append(" select *                ");
                    SQL.Append(" from   tb_ReceiptDetail ");
                    SQL.Append(" where  Id = @Id         ");
                    SQL.Append(" order  by [Index]       ");
                    using (DataTable dtDetail = DBHelper.GetDataTable(SQL, new SQLiteParameter("@Id", main["Id"])))
                    {
                        Pages.Add(FillTemplate(template, main, dtDetail));
                    }
                }
            }
            if (Pages.Count == 0) return;
            #endregion

            if (ALLHelper.IsPreview)
            {
                ShowPreview();
            }
            else
            {
                if (!PrintPages()) return;
            }

            #region 记录打印次数、打印人、打印时间
            SQL.Clear();
            SQL.Append(" update tb_ReceiptMain set ");
            SQL.Append(" PrintCount    = IfNull(PrintCount,0) + 1, ");
            SQL.Append(" PrintLastMan  = @PrintLastMan, ");
            SQL.Append(" PrintLastTime = @PrintLastTime ");
            SQL.Append(" where Id in (" + ReceiptMain.Id + ")");
            DBHelper.Update(SQL,
                new SQLiteParameter("@PrintLastMan", CurrentUser.Username),
                new SQLiteParameter("@PrintLastTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            FrmList.Instance?.BindReceiptMain();
            #endregion
        }
        #endregion

        #region FillTemplate 填充模板
        /// <summary>
        /// {Column} takes the receipt's tb_ReceiptMain column; a line naming a tb_ReceiptDetail
        /// column (one that tb_ReceiptMain lacks) is written once per detail row. Unknown tokens
        /// stay as they are.
        /// </summary>
        private static string FillTemplate(string template, DataRow main, DataTable detail)
        {
            StringBuilder page = new StringBuilder();
            foreach (string line in template.Replace("\r\n", "\n").Split('\n'))
            {
                bool isDetailLine = Regex.Matches(line, @"\{(\w+)\}").Cast<Match>()
                    .Any(m => IsDetailColumn(m.Groups[1].Value, main, detail));
                if (!isDetailLine)
                {
                    page.AppendLine(FillLine(line, main, null));
                    continue;
                }
                foreach (DataRow row in detail.Rows) page.AppendLine(FillLine(line, main, row));
            }
            return page.ToString();
        }

        private static bool IsDetailColumn(string column, DataRow main, DataTable detail)
        {
            return detail.Columns.Contains(column) && !main.Table.Columns.Contains(column);
        }

        private static string FillLine(string line, DataRow main, DataRow detail)
        {
            return Regex.Replace(line, @"\{(\w+)\}", m =>
            {
                string column = m.Groups[1].Value;
                if (main.Table.Columns.Contains(column)) return Convert.ToString(main[column]);
                if (detail != null && detail.Table.Columns.Contains(column)) return Convert.ToString(detail[column]);
                return m.Value;
            });
        }
        #endregion

        #region DrawPage 绘制一页
        /// <summary>
        /// The page text from its top left corner (in hundredths of an inch), unclipped, so a long
        /// line is not cut at the margin. It is drawn in points with an 11-point font sized in page
        /// units: Mono's printer graphics draws in points whatever its PageUnit says and enlarges
        /// fonts sized in points, so this is the way that gives the same page on every printer and
        /// on the 72-dpi preview.
        /// </summary>
        private static void DrawPage(Graphics g, string text, Point origin)
        {
            g.PageUnit = GraphicsUnit.Point;
            using (Font font = new Font(FontFamily.GenericMonospace, 11f, FontStyle.Regular, GraphicsUnit.World))
            {
                g.DrawString(text, font, Brushes.Black, origin.X * 0.72f, origin.Y * 0.72f);
            }
        }
        #endregion

        #region ShowPreview 预览
        /// <summary>
        /// Shows the pages in a modal window, one tab per page, drawn as they print.
        /// </summary>
        private static void ShowPreview()
        {
            using (Form frm = new Form())
            {
                frm.Text = "打印预览";
                frm.Size = new Size(PageSize.Width + 60, 740);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.KeyPreview = true;
                frm.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) frm.Close(); };
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                for (int i = 0; i < Pages.Count; i++)
                {
                    Bitmap bmp = new Bitmap(PageSize.Width, PageSize.Height);
                    bmp.SetResolution(72, 72);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        DrawPage(g, Pages[i], new Point(PageMargin, PageMargin));
                    }
                    TabPage page = new TabPage("第 " + (i + 1) + " 页") { AutoScroll = true, BackColor = Color.DimGray };
                    page.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size });
                    tabs.TabPages.Add(page);
                }
                frm.Controls.Add(tabs);
                frm.ShowDialog();
                foreach (TabPage page in tabs.TabPages) ((PictureBox)page.Controls[0]).Image.Dispose();
            }
        }
        #endregion

        #region PrintPages 打印
        /// <summary>
        /// Sends the pages to the default printer; false with a message when printing fails.
        /// </summary>
        private static bool PrintPages()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = "收据";
                // The same margins as the preview, so that the page prints as it was shown.
                doc.DefaultPageSettings.Margins = new Margins(PageMargin, PageMargin, PageMargin, PageMargin);
                int page = 0;
                doc.PrintPage += (sender, e) =>
                {
                    DrawPage(e.Graphics, Pages[page], e.MarginBounds.Location);
                    page++;
                    e.HasMorePages = page < Pages.Count;
                };
                try
                {
                    doc.Print();
                }
                catch (Exception ex)
                {
                    MT.Error(ex.Message);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
