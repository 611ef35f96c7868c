/*
 * Exercises the batch receipt screen end to end. Each test calls TestEnv.Reset first and then
 * expects tables holding only what it seeds with raw SQL. The form is reached through the main
 * window's menu. Grid cells are either set directly or clicked through the form's own handlers.
 * Results are read back from the grids, the stored receipt tables, tb_DgvStyle and the dialog
 * captions recorded in TestEnv.Dialogs. The helpers mirror user actions, so each test reads as a
 * series of clicks and edits followed by checks on totals, receipt numbers, detail lines and saved
 * grid layout.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 4: batch receipts through FrmBatchCreate, FrmStudent and FrmGoods.</summary>
    public class BatchTests
    {
        #region helpers
        /// <summary>Opens 批量开单 from the main window's menu (starting the main window if needed).</summary>
        internal static FrmBatchCreate Open()
        {
            // The main window is started only when no live instance exists, so a test that already
            // opened it reuses it. The batch form is then reached through the same menu handler a
            // user triggers. Pumping lets the form finish showing before FrmBatchCreate.Instance
            // is read.
            if (FrmMain.Instance == null || FrmMain.Instance.IsDisposed) TestEnv.StartMain();
            TestEnv.Call(FrmMain.Instance, "menuBatchCreate_Click", null, EventArgs.Empty);
            TestEnv.Pump();
            return FrmBatchCreate.Instance;
        }

        /// <summary>
        /// Fills only the two cells that identify a student. Every student shares the class 一年级1班,
        /// and phone and address stay empty.
        /// </summary>
        internal static void Student(FrmBatchCreate f, int row, string name)
        {
            f.dgvMain.Rows[row].Cells["Grade"].Value = "一年级1班";
            f.dgvMain.Rows[row].Cells["StudentName"].Value = name;
        }

        /// <summary>A fee row typed by hand: quantity 1, no discount.</summary>
        internal static void Fee(FrmBatchCreate f, int row, string name, decimal price)
        {
            // GoodsNo and GoodsName both take the fee name. Discount 10 stands for full price: in
            // FeeRowsComputeDiscountPriceAndStudentTotals a discount of 9 on 100 yields 90.
            DataGridViewCellCollection c = f.dgvDetail.Rows[row].Cells;
            c["GoodsNo"].Value = c["GoodsName"].Value = name;
            c["Num"].Value = 1;
            c["Discount"].Value = 10;
            c["GoodsPrice"].Value = price;
        }

        internal static void Save(FrmBatchCreate f)
        {
            // Passes the real button as sender so btnAdd_Click runs as it would for a user's
            // click.
            TestEnv.Call(f, "btnAdd_Click", TestEnv.Get<SimpleButton>(f, "btnAdd"), EventArgs.Empty);
        }

        internal static DataTable Query(string sql)
        {
            return DBHelper.GetDataTable(new StringBuilder(sql));
        }

        private static void Exec(string sql)
        {
            // Seeding must succeed, otherwise later assertions would silently run against empty
            // tables.
            Assert.True(DBHelper.Insert(new StringBuilder(sql)));
        }

        /// <summary>Clicks a cell of one of the form's grids, as the user does.</summary>
        private static void Click(FrmBatchCreate f, DataGridView dgv, int row, string col)
        {
            // The current cell is moved first so the grid matches a real click when the CellClick
            // handler runs. The handler name is built from the grid's Name, so the same helper
            // serves dgvMain, dgvDetail and the pick-list grids.
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            TestEnv.Call(f, dgv.Name + "_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns[col].Index, row));
        }

        private static string Cell(DataGridView dgv, int row, string col)
        {
            // Convert.ToString turns a null cell into an empty string, which is what the tests
            // compare with when a value must be absent.
            return Convert.ToString(dgv.Rows[row].Cells[col].Value);
        }
        #endregion

        [Fact]
        public void PickListsFillTheStudentRow()
        {
            TestEnv.Reset();
            Exec("insert into tb_Student values ('一年级1班','张三','138','东路1号'); insert into tb_Course values ('钢琴','李老师','周六');");
            FrmBatchCreate f = Open();

            // Clicking the class cell opens the student pick list. Choosing its first row must
            // copy name, phone and address into the main grid row.
            Click(f, f.dgvMain, 0, "Grade");
            DataGridView popup = TestEnv.Get<DataGridView>(f, "dgvStudent");
            Assert.True(popup.Visible);
            Click(f, popup, 0, "StudentName");
            Assert.Equal("张三|138|东路1号", string.Join("|", Cell(f.dgvMain, 0, "StudentName"), Cell(f.dgvMain, 0, "StudentPhone"), Cell(f.dgvMain, 0, "StudentAddress")));

            // Moving to the course column hides the student list. InitPopupCourse filters the
            // course list by the given text: an unknown name leaves no rows, while the fragment 钢
            // still finds 钢琴, and picking it fills the teacher.
            Click(f, f.dgvMain, 0, "Major");
            Assert.False(popup.Visible);
            TestEnv.Call(f, "InitPopupCourse", "无此课程");
            Assert.Equal(0, TestEnv.Get<DataGridView>(f, "dgvCourse").RowCount);
            TestEnv.Call(f, "InitPopupCourse", "钢");
            Click(f, TestEnv.Get<DataGridView>(f, "dgvCourse"), 0, "Major");
            Assert.Equal("李老师", Cell(f.dgvMain, 0, "Teacher"));
        }

        [Fact]
        public void FeeRowsComputeDiscountPriceAndStudentTotals()
        {
            TestEnv.Reset();
            // The stored discount 8 and price 80 are overwritten below when Num and Discount are
            // edited, so only the price 100 feeds the checked values.
            Exec("insert into tb_Goods (GoodsNo, GoodsName, GoodsPrice, Discount, DiscountPrice) values ('G1','学费',100,8,80);");
            FrmBatchCreate f = Open();
            Student(f, 0, "张三");

            // Picking from dgvGoods fills the detail row. The student row's totals then follow
            // later edits to Num and Discount without any further call.
            Click(f, f.dgvDetail, 0, "GoodsNo");
            Click(f, TestEnv.Get<DataGridView>(f, "dgvGoods"), 0, "GoodsNo");
            Assert.Equal("学费", Cell(f.dgvDetail, 0, "GoodsName"));
            f.dgvDetail.Rows[0].Cells["Num"].Value = 2;
            f.dgvDetail.Rows[0].Cells["Discount"].Value = 9;

            // Price 100, Num 2, Discount 9 give DiscountPrice 100 × 9 / 10 = 90, Total 2 × 100 =
            // 200 and ActualTotal 2 × 90 = 180. Row 1 has no student, so it gets no total.
            Assert.Equal(90m, DgvHelper.GetDecimal(f.dgvDetail, 0, "DiscountPrice"));
            Assert.Equal(200m, DgvHelper.GetDecimal(f.dgvMain, 0, "Total"));
            Assert.Equal(180m, DgvHelper.GetDecimal(f.dgvMain, 0, "ActualTotal"));
            Assert.Equal("", Cell(f.dgvMain, 1, "Total"));
            // A quantity of 0 leaves both subtotals empty rather than showing 0.
            f.dgvDetail.Rows[0].Cells["Num"].Value = 0;
            Assert.Equal("", Cell(f.dgvDetail, 0, "SubTotal"));
            Assert.Equal("", Cell(f.dgvDetail, 0, "ActualSubTotal"));
        }

        [Fact]
        public void SaveStoresOneReceiptPerStudentAndRefreshesTheList()
        {
            TestEnv.Reset();
            FrmBatchCreate f = Open();
            // Three students share the same two fee rows, so one receipt per student is expected.
            for (int i = 0; i < 3; i++) Student(f, i, "学生" + i);
            Fee(f, 0, "学费", 100);
            Fee(f, 1, "书本", 50.5m);
            Save(f);

            DataTable main = Query("select * from tb_ReceiptMain order by ReceiptNo");
            Assert.Equal(new[] { "0001", "0002", "0003" }, main.Rows.Cast<DataRow>().Select(r => r["ReceiptNo"].ToString()));
            foreach (DataRow r in main.Rows)
            {
                Assert.Equal("批量开单", r["Status"]);
                // Each receipt totals 100 + 50.5 = 150.5. Only the first seven characters of the
                // capital-numeral amount are checked. The digit columns hold 1 hundred, 5 tens, 0
                // units and 5 tenths.
                Assert.Equal(150.5m, Convert.ToDecimal(r["Total"]));
                Assert.Equal("壹佰伍拾元伍角", r["TotalBig"].ToString().Substring(0, 7));
                Assert.Equal("1|5|0|5", string.Join("|", r["Total3"], r["Total2"], r["Total1"], r["Total_1"]));
                // Both fee lines are stored for every receipt under that receipt's Id.
                Assert.Equal(2, Query("select * from tb_ReceiptDetail where Id = '" + r["Id"] + "'").Rows.Count);
            }
            // A notice is shown, and the list window now holds the three new receipts.
            Assert.Contains("提示", TestEnv.Dialogs);
            Assert.Equal(3, TestEnv.Get<DataGridView>(FrmList.Instance, "dgvList").RowCount);
        }

        [Fact]
        public void ZeroTotalShowsTheErrorAndSavesNothing()
        {
            TestEnv.Reset();
            FrmBatchCreate f = Open();
            Student(f, 0, "张三");
            // A student with no fee rows has a zero total, so the save is refused with a single
            // error dialog and nothing is written.
            Save(f);
            Assert.Equal(new[] { "错误" }, TestEnv.Dialogs);
            Assert.Equal(0, Query("select * from tb_ReceiptMain").Rows.Count);

            // After a save, an empty grid saves nothing and previews no earlier receipt.
            Fee(f, 0, "学费", 100);
            // This save stores one receipt. Clearing dgvMain afterwards must leave the print
            // preview with nothing to show, so no preview dialog appears.
            Save(f);
            DgvHelper.CleanAllRow(f.dgvMain);
            TestEnv.Call(f, "btnAdd_Preview_Click", null, EventArgs.Empty);
            Assert.DoesNotContain("打印预览", TestEnv.Dialogs);

            // A student added after the fees has no total yet, so the whole batch is refused.
            Student(f, 0, "王五");
            Fee(f, 0, "学费", 100);
            Student(f, 1, "李四");
            // 王五 gets a total when the fee row is typed, but 李四 arrives afterwards with an empty
            // total. The save then fails as a whole, and the count stays at the one earlier
            // receipt.
            Save(f);
            Assert.Equal("错误", TestEnv.Dialogs.Last());
            Assert.Equal(1, Query("select * from tb_ReceiptMain").Rows.Count);
        }

        [Fact]
        public void QuickMenuActsOnTheGridLastClicked()
        {
            TestEnv.Reset();
            // Row counts come from the settings file and are written before the form opens, so it
            // starts with 3 student rows and 4 fee rows.
            IniHelper.WriteInt("Main", "MainRows", 3);
            IniHelper.WriteInt("Main", "DetailRows", 4);
            FrmBatchCreate f = Open();
            Assert.Equal(3, f.dgvMain.RowCount);
            Assert.Equal(4, f.dgvDetail.RowCount);

            Student(f, 0, "张三");
            Click(f, f.dgvMain, 0, "StudentName");
            // Copy repeats the clicked row's name into the other rows, here rows 1 and 2.
            TestEnv.Get<BarItem>(f, "barBtnCopy").PerformClick();
            Assert.Equal("张三", Cell(f.dgvMain, 2, "StudentName"));
            // Clean-selected empties only the current row, while clean-all empties every row.
            // Adding 10 rows then gives 3 + 10 = 13.
            TestEnv.Get<BarItem>(f, "barBtnCleanSelected").PerformClick();
            Assert.Equal("", Cell(f.dgvMain, 0, "StudentName"));
            Assert.Equal("张三", Cell(f.dgvMain, 1, "StudentName"));
            TestEnv.Get<BarItem>(f, "barBtnCleanAll").PerformClick();
            Assert.Equal("", Cell(f.dgvMain, 1, "StudentName"));
            TestEnv.Get<BarItem>(f, "barBtnAddRow10").PerformClick();
            Assert.Equal(13, f.dgvMain.RowCount);

            // Clicking a detail cell makes dgvDetail the target of the row menu. That gives 4 + 50
            // + 100 = 154 fee rows, while the student grid keeps its 13.
            Click(f, f.dgvDetail, 0, "Num");
            TestEnv.Get<BarItem>(f, "barBtnAddRow50").PerformClick();
            TestEnv.Get<BarItem>(f, "barBtnAddRow100").PerformClick();
            Assert.Equal(154, f.dgvDetail.RowCount);
            Assert.Equal(13, f.dgvMain.RowCount);
        }

        [Fact]
        public void BatchSelectionFillsTheNextEmptyRowsAndAddsRows()
        {
            TestEnv.Reset();
            // With one row in each grid, every batch pick beyond the first empty row must add
            // rows.
            IniHelper.WriteInt("Main", "MainRows", 1);
            IniHelper.WriteInt("Main", "DetailRows", 1);
            Exec("insert into tb_Student values ('一年级1班','甲','1','A'), ('一年级1班','乙','2','B');"
                + "insert into tb_Goods (GoodsNo, GoodsName, GoodsPrice, Discount, DiscountPrice) values ('G1','学费',100,8,80), ('G2','书本',20,10,20);");
            FrmBatchCreate f = Open();
            Student(f, 0, "张三");

            TestEnv.Call(f, "btnBatchSelectStudent_Click", null, EventArgs.Empty);
            // The student chooser opens as a child of the main window. Ticking the Choose boxes of
            // both its rows and pressing OK must close it.
            FrmStudent fs = FrmMain.Instance.MdiChildren.OfType<FrmStudent>().Single();
            DataGridView dgv = TestEnv.Get<DataGridView>(fs, "dgvStudent");
            dgv.Rows[0].Cells["Choose"].Value = dgv.Rows[1].Cells["Choose"].Value = true;
            TestEnv.Call(fs, "btnOk_Click", null, EventArgs.Empty);
            Assert.True(fs.IsDisposed);
            // The already filled row 0 is kept, and the two chosen students land in new rows after
            // it, in the order 乙 then 甲. Row 2 carries 甲's address A.
            Assert.Equal("张三|乙|甲", string.Join("|", Enumerable.Range(0, f.dgvMain.RowCount).Select(i => Cell(f.dgvMain, i, "StudentName"))));
            Assert.Equal("A", Cell(f.dgvMain, 2, "StudentAddress"));

            TestEnv.Call(f, "btnBatchSelectGoods_Click", null, EventArgs.Empty);
            FrmGoods fg = FrmMain.Instance.MdiChildren.OfType<FrmGoods>().Single();
            dgv = TestEnv.Get<DataGridView>(fg, "dgvGoods");
            dgv.Rows[0].Cells["Choose"].Value = dgv.Rows[1].Cells["Choose"].Value = true;
            // The first chosen goods fill the one empty detail row and the second adds a row. G1
            // arrives with Num 1, SubTotal 100 and its stored DiscountPrice 80, so ActualSubTotal
            // is 80.
            TestEnv.Call(fg, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal(2, f.dgvDetail.RowCount);
            Assert.Equal("G1|1|100|80|80", string.Join("|", new[] { "GoodsNo", "Num", "SubTotal", "DiscountPrice", "ActualSubTotal" }.Select(c => Cell(f.dgvDetail, 0, c))));
            Assert.Equal("书本", Cell(f.dgvDetail, 1, "GoodsName"));
            // Row 2's totals add both goods: 100 + 20 = 120, and at discount prices 80 + 20 = 100.
            Assert.Equal(120m, DgvHelper.GetDecimal(f.dgvMain, 2, "Total"));
            Assert.Equal(100m, DgvHelper.GetDecimal(f.dgvMain, 2, "ActualTotal"));
        }

        [Fact]
        public void ColumnWidthAndHeaderMenuVisibilityAreKept()
        {
            TestEnv.Reset();
            FrmBatchCreate f = Open();
            f.dgvMain.Columns["Grade"].Width = 155;
            // A right-click at row index -1 of column 0 is a click on the header. It opens pmHead,
            // whose items carry the column captions; clicking 通讯地址 hides StudentAddress.
            TestEnv.Call(f, "dgvMain_CellMouseUp", f.dgvMain, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            PopupMenu pmHead = TestEnv.Get<PopupMenu>(f, "pmHead");
            pmHead.ItemLinks.Single(l => l.Item.Caption == "通讯地址").Item.PerformClick();

            Assert.False(f.dgvMain.Columns["StudentAddress"].Visible);
            // Ordering by ColumnName puts Grade before StudentAddress. The expected values are
            // long because the stored numbers come back boxed as 64-bit integers, and a boxed int
            // would not equal them.
            DataTable style = Query("select ColumnName, Width, Visible from tb_DgvStyle where DgvName = 'dgvMain' and ColumnName in ('Grade','StudentAddress') order by ColumnName");
            Assert.Equal(155L, style.Rows[0]["Width"]);
            Assert.Equal(0L, style.Rows[1]["Visible"]);
        }

        #region branch rules
        [Fact]
        public void BlankRowsTakeNoNumberAndNoIndex()
        {
            TestEnv.Reset();
            FrmBatchCreate f = Open();
            // Row 1 of each grid stays blank between two filled rows.
            Student(f, 0, "甲");
            Student(f, 2, "乙");
            Fee(f, 0, "学费", 100);
            Fee(f, 2, "书本", 20);
            Save(f);

            // The blank student row takes no receipt number, so the receipts are 0001 and 0002.
            // The blank fee row takes no line index, so the stored fee lines are numbered 1 and 2.
            Assert.Equal("0001|0002", string.Join("|", Query("select ReceiptNo from tb_ReceiptMain order by ReceiptNo").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("1|2", string.Join("|", Query("select distinct [Index] from tb_ReceiptDetail order by [Index]").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void FirstFilledRowTakesTheNumberFromGetReceiptNo()
        {
            TestEnv.Reset();
            FrmBatchCreate f = Open();
            // The only student sits in row 1 and the only fee in row 0. The number GetReceiptNo
            // reports before saving must be the one stored for that student.
            Student(f, 1, "乙");
            Fee(f, 0, "学费", 100);
            string expected = ReceiptNoHelper.GetReceiptNo();
            Save(f);

            Assert.Equal("0001", expected);
            Assert.Equal(expected, Query("select ReceiptNo from tb_ReceiptMain where StudentName = '乙'").Rows[0][0]);
        }
        #endregion
    }
}
