/*
 * Tests the statistics screen against three seeded receipts. R3 is flagged deleted and must never
 * appear. Open resets the store, seeds it, starts the main window and opens FrmStat from its menu.
 * Open(false) reopens the screen in the same window, so settings kept on close can be checked.
 * Stat runs the query, and results are read from the grid data sources and the footer summaries of
 * the GridViews.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 6: the statistics screen (FrmStat), opened from the main window's menu.</summary>
    public class StatTests
    {
        #region helpers
        // R1 and R2 differ in every filter; R3 is deleted. R2 was created by 张三.
        private const string Seed =
            "insert into tb_ReceiptMain (Id,ReceiptNo,ReceiptDate,Grade,StudentName,Major,Teacher,Classtime,Payee,Creator,Paytype,Status,Total,ActualTotal,IsDeleted) values"
            + " ('r1','0001','2025-01-01 09:00:00','一年级1班','甲','钢琴','王老师','周六','admin','admin','现金','已收款',110,100,0),"
            + " ('r2','0002','2025-01-02 09:00:00','二年级1班','乙','小提琴','李老师','周日','张三','张三','微信','未收款',150,140,0),"
            + " ('r3','0003','2025-01-02 10:00:00','二年级1班','丙','小提琴','李老师','周日','张三','admin','微信','未收款',999,999,1);"
            + "insert into tb_ReceiptDetail (Id,[Index],GoodsNo,GoodsName,Num,GoodsPrice,SubTotal,ActualSubTotal) values"
            + " ('r1',1,'G1','学费',1,50,50,45), ('r1',2,'G2','书本',2,30,60,55), ('r2',1,'G1','学费',3,50,150,140), ('r3',1,'G1','学费',9,50,450,450);";

        /// <summary>
        /// Open(true) stores the main window here, so within a test Open(false) must follow an
        /// Open(true).
        /// </summary>
        private static FrmMain main;

        private static FrmStat Open(bool seed = true)
        {
            if (seed)
            {
                TestEnv.Reset();
                DBHelper.Insert(new StringBuilder(Seed));
                main = TestEnv.StartMain();
            }
            TestEnv.Call(main, "menuStat_Click", null, EventArgs.Empty);
            TestEnv.Pump();
            // Only a FrmStat that is not disposed is returned, so a screen closed earlier in the
            // test is never picked.
            return main.MdiChildren.OfType<FrmStat>().First(f => !f.IsDisposed);
        }

        private static T Get<T>(FrmStat f, string name) => TestEnv.Get<T>(f, name);
        private static void Stat(FrmStat f) => TestEnv.Call(f, "btnStat_Click", null, EventArgs.Empty);

        private static string[] ReceiptNos(FrmStat f)
        {
            GridView gv = Get<GridView>(f, "gvStat_ReceiptMain");
            // Reads ReceiptNo in the master view's row order.
            return Enumerable.Range(0, gv.RowCount).Select(i => gv.GetRowCellValue(i, "ReceiptNo").ToString()).ToArray();
        }

        private static DataTable Rows(FrmStat f, string grid)
        {
            object source = Get<GridControl>(f, grid).DataSource;
            // The receipt grid is bound to a DataSet that holds the master and detail relation,
            // while the other grids take a DataTable. Either way the first table is used.
            return source as DataTable ?? ((DataSet)source).Tables[0];
        }

        /// <summary>
        /// The event args carry the bar item, so the shared handler can tell which menu entry was
        /// clicked.
        /// </summary>
        private static void Menu(FrmStat f, string item) => TestEnv.Call(f, "popupMenuItem_ItemClick", null, new ItemClickEventArgs(Get<BarItem>(f, item), null));
        #endregion

        [Fact]
        public void StatFillsReceiptsWithDetailsSalesAndTimetable()
        {
            FrmStat f = Open();
            Stat(f);

            // R3 is deleted, so only 0001 and 0002 remain, and R1 has two detail rows under the
            // "单据明细" relation.
            Assert.Equal(new[] { "0001", "0002" }, ReceiptNos(f));
            DataSet receipts = (DataSet)Get<GridControl>(f, "gcStat_Receipt").DataSource;
            Assert.Equal(2, receipts.Tables[0].Rows[0].GetChildRows("单据明细").Length);
            DataTable sale = Rows(f, "gcStat_Sale");
            Assert.Equal(2, sale.Rows.Count);
            // G1 sums to 1 from R1 plus 3 from R2, giving 4. R3's 9 is left out, and R3's student
            // 丙 is missing from the timetable.
            Assert.Equal(4m, Convert.ToDecimal(sale.Select("GoodsNo='G1'")[0]["SumNum"]));
            Assert.Equal(3, Rows(f, "gcStat_Timetable").Rows.Count);
            Assert.DoesNotContain(Rows(f, "gcStat_Timetable").Rows.Cast<DataRow>(), r => r["StudentName"].ToString() == "丙");
        }

        [Fact]
        public void FootersCountTheFirstColumnAndSumMoneyAndQuantity()
        {
            FrmStat f = Open();
            Stat(f);

            GridView receipt = Get<GridView>(f, "gvStat_ReceiptMain");
            GridView sale = Get<GridView>(f, "gvStat_Sale");
            // Status counts two rows. Totals are 110 + 150 = 260 and 100 + 140 = 240. The sale
            // view has two goods, quantities 1 + 2 + 3 = 6 and subtotals 50 + 60 + 150 = 260.
            Assert.Equal(2, receipt.Columns["Status"].SummaryItem.SummaryValue);
            Assert.Equal(260m, receipt.Columns["Total"].SummaryItem.SummaryValue);
            Assert.Equal(240m, receipt.Columns["ActualTotal"].SummaryItem.SummaryValue);
            Assert.Equal(2, sale.Columns["GoodsNo"].SummaryItem.SummaryValue);
            Assert.Equal(6m, sale.Columns["SumNum"].SummaryItem.SummaryValue);
            Assert.Equal(260m, sale.Columns["SumSubTotal"].SummaryItem.SummaryValue);
        }

        [Fact]
        public void TicksAreRememberedWithTheirEditorsEnabled()
        {
            FrmStat f = Open();
            Get<CheckEdit>(f, "chkGrade").Checked = true;
            Get<CheckEdit>(f, "chkTeacher").Checked = true;
            // The ticks are kept when the screen closes. On reopening, each ticked filter's editor
            // is enabled and unticked ones stay disabled.
            f.Close();

            f = Open(false);
            Assert.True(Get<CheckEdit>(f, "chkGrade").Checked);
            Assert.True(Get<ComboBoxEdit>(f, "cbbGrade").Enabled);
            Assert.True(Get<TextEdit>(f, "txtTeacher").Enabled);
            Assert.False(Get<CheckEdit>(f, "chkPayee").Checked);
            Assert.False(Get<ComboBoxEdit>(f, "cbbPayee").Enabled);
        }

        [Fact]
        public void ExportWritesTheVisibleColumnsUnderTheirCaptions()
        {
            FrmStat f = Open();
            Stat(f);
            // The file is written next to the ini file.
            string path = Path.Combine(Path.GetDirectoryName(IniHelper.FilePath), "receipts.xlsx");

            // The save dialog is answered here: the closer is held off until the name is filled in
            // and accepted, then closes the message that says where the file went.
            Timer closer = TestEnv.Closer;
            // The closer is held off so the save dialog is not dismissed before this timer fills
            // it in.
            closer.Stop();
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                // The file-name box is found by its default text "主记录.xlsx". Until that box exists
                // the tick does nothing and polls again.
                Control name = dialog == null ? null : Find(dialog, "主记录.xlsx");
                if (name == null) return;
                answer.Stop();
                name.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
                closer.Start();
            };
            answer.Start();
            // The call blocks while the dialog is modal, and the timer ticks inside its message
            // loop.
            TestEnv.Call(f, "btnExportReceipt_Click", null, EventArgs.Empty);

            // The first sheet row is read as headers, so keys are column captions. The first key
            // is the Status caption, and the hidden Id column is absent.
            List<IDictionary<string, object>> rows = MiniExcel.Query(path, true).Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(2, rows.Count);
            Assert.Equal("0001", rows[0]["单据编号"].ToString());
            Assert.Equal("单据状态", rows[0].Keys.First());
            Assert.DoesNotContain("Id", rows[0].Keys);
            Assert.Contains("提示", TestEnv.Dialogs);
        }

        private static Control Find(Control parent, string text)
        {
            // Depth-first search that returns the first control whose text matches, or null.
            foreach (Control c in parent.Controls)
            {
                if (c.Text == text) return c;
                Control found = Find(c, text);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ExpandAllAndCollapseAllSwitchTheCaption()
        {
            FrmStat f = Open();
            Stat(f);
            GridView gv = Get<GridView>(f, "gvStat_ReceiptMain");

            // One menu item toggles: it expands or collapses every master row and swaps its
            // caption.
            Menu(f, "barBtnExpand");
            Assert.True(gv.GetMasterRowExpanded(0) && gv.GetMasterRowExpanded(1));
            Assert.Equal("收缩全部节点", Get<BarItem>(f, "barBtnExpand").Caption);

            Menu(f, "barBtnExpand");
            Assert.False(gv.GetMasterRowExpanded(0) || gv.GetMasterRowExpanded(1));
            Assert.Equal("展开全部节点", Get<BarItem>(f, "barBtnExpand").Caption);
        }

        [Fact]
        public void ColumnLayoutIsKeptAcrossCloseAndOpenUntilRestored()
        {
            FrmStat f = Open();
            GridView gv = Get<GridView>(f, "gvStat_ReceiptMain");
            // The changed width and hidden column are kept on close and reloaded on open. Restore
            // layout brings back width 100 and the visible column, and that restored layout is
            // what the next open sees.
            gv.Columns["ReceiptNo"].Width = 222;
            gv.Columns["Grade"].Visible = false;
            f.Close();

            f = Open(false);
            gv = Get<GridView>(f, "gvStat_ReceiptMain");
            Assert.Equal(222, gv.Columns["ReceiptNo"].Width);
            Assert.False(gv.Columns["Grade"].Visible);

            Menu(f, "barBtnRestoreLayout");
            Assert.Equal(100, gv.Columns["ReceiptNo"].Width);
            Assert.True(gv.Columns["Grade"].Visible);
            f.Close();
            Assert.True(Get<GridView>(Open(false), "gvStat_ReceiptMain").Columns["Grade"].Visible);
        }

        [Fact]
        public void EachTickedFilterAloneNarrowsAllThreeAndUntickedOnesAreIgnored()
        {
            FrmStat f = Open();
            // Each value matches exactly one of R1 and R2. The date cases show that dates are
            // compared by day: a begin time of 18:00 on 2 January still takes R2 at 09:00, and an
            // end time of 08:00 on 1 January still takes R1 at 09:00.
            var filters = new (string check, Action set, string expected)[]
            {
                ("chkBeginDate", () => Get<DateEdit>(f, "deBeginDate").DateTime = new DateTime(2025, 1, 2, 18, 0, 0), "0002"),
                ("chkEndDate", () => Get<DateEdit>(f, "deEndDate").DateTime = new DateTime(2025, 1, 1, 8, 0, 0), "0001"),
                ("chkPaytype", () => Get<CheckedComboBoxEdit>(f, "cbbPaytype").Text = "微信", "0002"),
                ("chkStatus", () => Get<ComboBoxEdit>(f, "cbbStatus").Text = "已收款", "0001"),
                ("chkGrade", () => Get<ComboBoxEdit>(f, "cbbGrade").Text = "二年级1班", "0002"),
                ("chkPayee", () => Get<ComboBoxEdit>(f, "cbbPayee").Text = "admin", "0001"),
                ("chkMajor", () => Get<GridLookUpEdit>(f, "cbbMajor").Text = "钢琴", "0001"),
                ("chkTeacher", () => Get<TextEdit>(f, "txtTeacher").Text = "李老师", "0002"),
                ("chkClasstime", () => Get<TextEdit>(f, "txtClasstime").Text = "周日", "0002"),
            };
            // Every value is set with the ticks as the screen opened, and both receipts remain.
            foreach (var filter in filters) filter.set();
            Stat(f);
            Assert.Equal(new[] { "0001", "0002" }, ReceiptNos(f));

            foreach (var filter in filters)
            {
                // Exactly one tick is on per pass, and the value is set after the tick.
                foreach (var other in filters) Get<CheckEdit>(f, other.check).Checked = other.check == filter.check;
                filter.set();
                Stat(f);
                Assert.Equal(new[] { filter.expected }, ReceiptNos(f));
                // R1 has two goods and R2 one, so the sale and timetable grids follow the single
                // matching receipt.
                Assert.Equal(filter.expected == "0001" ? 2 : 1, Rows(f, "gcStat_Sale").Rows.Count);
                Assert.Equal(filter.expected == "0001" ? 2 : 1, Rows(f, "gcStat_Timetable").Rows.Count);
            }
        }

        [Fact]
        public void OwnOnlyLimitsAUserButNotAnAdmin()
        {
            FrmStat f = Open();
            // With own-only on, the admin still sees every receipt.
            IniHelper.WriteBoolean("Main", "IsOnlyShowOwn", true);
            Stat(f);
            Assert.Equal(new[] { "0001", "0002" }, ReceiptNos(f));

            // As 张三 with power 收款员, only 0002 remains, and one timetable row with it.
            CurrentUser.Username = "张三";
            CurrentUser.Power = "收款员";
            Stat(f);
            Assert.Equal(new[] { "0002" }, ReceiptNos(f));
            Assert.Single(Rows(f, "gcStat_Timetable").Rows);
        }
    }
}
