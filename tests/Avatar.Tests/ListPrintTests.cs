/*
 * Drives the record list and printing through the live forms. Each test clears the store with
 * TestEnv.Reset, fills and saves receipts through FrmEdit or FrmBatchCreate, and invokes the
 * private click and dropdown handlers of the forms through TestEnv.Call. It then checks four
 * things: the tables through BatchTests.Query, the FrmList grid in display order, the text pages
 * collected in ReportHelper.Pages, and the dialog captions recorded in TestEnv.Dialogs. The
 * helpers that read List expect FrmList.Instance to exist already, whether it came from StartMain
 * or from a batch save.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 5: the record list (FrmList) and printing (ReportHelper).</summary>
    public class ListPrintTests
    {
        #region helpers
        /// <summary>
        /// Resolved again on each read through TestEnv.Get, so it always points at the grid of the
        /// FrmList instance that is current at that moment.
        /// </summary>
        private static DataGridView List => TestEnv.Get<DataGridView>(FrmList.Instance, "dgvList");

        /// <summary>Fills FrmEdit with one fee row and clicks the given button (or nothing).</summary>
        private static void FillEdit(string student, decimal price, string button = "btnAdd")
        {
            FrmEdit e = FrmEdit.Instance;
            TestEnv.Get<Control>(e, "cbbStudentName").Text = student;
            // Only the first detail row is filled: one unit at the given price with Discount 10.
            // The student name goes into the combo's text.
            DataGridViewCellCollection c = e.dgvDetail.Rows[0].Cells;
            c["GoodsName"].Value = "学费";
            c["Num"].Value = 1;
            c["Discount"].Value = 10;
            c["GoodsPrice"].Value = price;
            // A null button leaves the form filled but unsaved, so a later template pick can save
            // it. The handler gets the button control itself as sender.
            if (button != null) TestEnv.Call(e, button + "_Click", TestEnv.Get<Control>(e, button), EventArgs.Empty);
        }

        /// <summary>Saves one batch receipt per student, each with fees 100 and 20.</summary>
        private static void SaveBatch(params string[] students)
        {
            FrmBatchCreate f = BatchTests.Open();
            // Students take rows 0 to n-1 and every receipt shares two fee rows. Each receipt
            // therefore totals 100 + 20 = 120, the figure the template test expects.
            for (int i = 0; i < students.Length; i++) BatchTests.Student(f, i, students[i]);
            BatchTests.Fee(f, 0, "学费", 100);
            BatchTests.Fee(f, 1, "书本", 20);
            BatchTests.Save(f);
        }

        /// <summary>Chooses list rows as a user does: click the first, ctrl-click the others.</summary>
        private static void Choose(params int[] rows)
        {
            // CurrentCell is set before any Selected flag, because moving the current cell can
            // reset the selection. The loop then marks every requested row, the first one
            // included.
            List.CurrentCell = List.Rows[rows[0]].Cells["ReceiptNo"];
            foreach (int r in rows) List.Rows[r].Selected = true;
        }

        private static void Click(string button)
        {
            // The sender is null, so the list handlers are driven only by the grid's selection
            // state.
            TestEnv.Call(FrmList.Instance, button + "_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Joins one column of the query's rows with "|" in query order, so by default receipt 0001
        /// comes first. A DBNull joins as an empty piece, which yields "|全额缴费".
        /// </summary>
        private static string Column(string column, string sql = "select * from tb_ReceiptMain order by ReceiptNo")
        {
            return string.Join("|", BatchTests.Query(sql).Rows.Cast<DataRow>().Select(r => r[column]));
        }

        private static string ListColumn(string column)
        {
            // Joins in the order the grid displays its rows, which is newest first. A null cell
            // becomes an empty piece, as in "admin||admin".
            return string.Join("|", List.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value));
        }
        #endregion

        /// <summary>
        /// FillEdit with btnAdd saves 0001, and the list already shows it without a manual refresh.
        /// The batch then adds 0002 and 0003 above it.
        /// </summary>
        [Fact]
        public void ListShowsSavedReceiptsNewestFirst()
        {
            TestEnv.Reset();
            TestEnv.StartMain();
            FillEdit("甲", 100);
            Assert.Equal("0001", ListColumn("ReceiptNo"));
            SaveBatch("乙", "丙");
            Assert.Equal("0003|0002|0001", ListColumn("ReceiptNo"));
            Assert.Equal("丙|乙|甲", ListColumn("StudentName"));
        }

        [Fact]
        public void EditingAChosenReceiptShowsItAndSavesTheChange()
        {
            TestEnv.Reset();
            // A non-default template is added so that the template dropdown has an item titled
            // "简单" to pick.
            Assert.True(DBHelper.Insert(new StringBuilder("insert into tb_Template (Title, IsDefault, Content) values ('简单', 'False', 'x');")));
            TestEnv.StartMain();
            FillEdit("甲", 100);
            FrmEdit e = FrmEdit.Instance;
            // The remark is typed after 0001 is saved, so it is stored with 乙's receipt 0002 and
            // not with 甲's.
            TestEnv.Get<Control>(e, "cbbMainRemark").Text = "全额缴费";
            FillEdit("乙", 200);
            // The list shows the newest receipt first, so row 1 is 0001, 甲's receipt.
            Choose(1);
            Click("btnEdit");

            Assert.Same(e, FrmMain.Instance.ActiveMdiChild);
            Assert.Equal("0001", e.lblReceiptNo.Text);
            Assert.Equal("甲", TestEnv.Get<Control>(e, "cbbStudentName").Text);
            Assert.Equal("学费", e.dgvDetail.Rows[0].Cells["GoodsName"].Value);
            // An empty remark shows that the form reloaded 0001 from the store rather than keeping
            // the text typed earlier.
            Assert.Equal("", TestEnv.Get<Control>(e, "cbbMainRemark").Text);

            // An edit through a template that fails the total check prints nothing.
            e.dgvDetail.Rows[0].Cells["GoodsPrice"].Value = 0;
            // Price 0 is set first. Picking the template through the dropdown must then stop at
            // the total check with an "错误" dialog and no preview.
            TestEnv.Call(e, "btnEdit_ShowDropDownControl", null, null);
            TestEnv.Get<PopupMenu>(e, "pmTemplate").ItemLinks.Single(l => l.Item.Caption == "简单").Item.PerformClick();
            Assert.Equal("错误", TestEnv.Dialogs.Last());
            Assert.DoesNotContain("打印预览", TestEnv.Dialogs);
            e.dgvDetail.Rows[0].Cells["GoodsPrice"].Value = 150;
            // Saving at 150 changes only 0001. Total reads 150|200, only 0001's edit count rises,
            // and the detail table still has two rows, so the edit replaced 0001's detail row
            // rather than adding one.
            TestEnv.Call(e, "btnEdit_Click", e.btnEdit, EventArgs.Empty);

            Assert.Equal("150|200", Column("Total"));
            Assert.Equal("|全额缴费", Column("MainRemark"));
            Assert.Equal("1|0", Column("DataEditCount"));
            Assert.Equal("admin", Column("DataLastEditor", "select * from tb_ReceiptMain where ReceiptNo = '0001'"));
            Assert.Equal(2, BatchTests.Query("select * from tb_ReceiptDetail").Rows.Count);
            Assert.Equal("提示", TestEnv.Dialogs.Last());
            Assert.False(e.btnEdit.Enabled);
            // After the save the list is reloaded newest first, so 0002's 200 comes before 0001's
            // 150.
            Assert.Equal("200|150", ListColumn("Total"));
        }

        [Fact]
        public void PickingATemplateMakesItTheDefaultSavesAndPreviews()
        {
            TestEnv.Reset();
            // The template text carries a {StudentName} token, so the rendered page shows that the
            // student's name was filled in.
            Assert.True(DBHelper.Insert(new StringBuilder("insert into tb_Template (Title, IsDefault, Content) values ('简单', 'False', '简单收据 {StudentName}');")));
            TestEnv.StartMain();
            FrmEdit e = FrmEdit.Instance;
            FillEdit("甲", 100, null);
            // The receipt is filled but not saved. Picking the template must make it the only
            // default, save the receipt, render "简单收据 甲" and open a single preview, so PrintCount
            // is 1 in both the table and the list.
            TestEnv.Call(e, "btnAdd_Preview_ShowDropDownControl", null, null);
            TestEnv.Get<PopupMenu>(e, "pmTemplate").ItemLinks.Single(l => l.Item.Caption == "简单").Item.PerformClick();

            Assert.Equal("简单", Column("Title", "select * from tb_Template where IsDefault = 'True'"));
            Assert.Equal("简单收据 甲", ReportHelper.Pages.Single().Trim());
            Assert.Equal(new[] { "打印预览" }, TestEnv.Dialogs);
            Assert.Equal("1", Column("PrintCount"));
            Assert.Equal("1", ListColumn("PrintCount"));
        }

        [Fact]
        public void BatchSaveAndPreviewShowsOnePagePerReceipt()
        {
            TestEnv.Reset();
            FrmBatchCreate f = BatchTests.Open();
            BatchTests.Student(f, 0, "甲");
            BatchTests.Student(f, 1, "乙");
            BatchTests.Fee(f, 0, "学费", 100);
            // One fee and two students give one page per receipt, in row order. Only one preview
            // dialog opens for both pages, and each receipt's PrintCount becomes 1.
            TestEnv.Call(f, "btnAdd_Preview_Click", null, EventArgs.Empty);

            Assert.Equal(2, ReportHelper.Pages.Count);
            Assert.Contains("学生姓名：甲", ReportHelper.Pages[0]);
            Assert.Contains("学生姓名：乙", ReportHelper.Pages[1]);
            Assert.Equal(new[] { "打印预览" }, TestEnv.Dialogs);
            Assert.Equal("1|1", Column("PrintCount"));
        }

        [Fact]
        public void PreviewFromTheListCountsOnlyTheChosenReceipts()
        {
            TestEnv.Reset();
            SaveBatch("甲", "乙", "丙");
            // Rows 0 and 2 of the newest-first list are 0003 and 0001, so 0002 stays at a count of
            // 0.
            Choose(0, 2);
            Click("btnPreview");
            Assert.Equal(2, ReportHelper.Pages.Count);
            Assert.Equal("1|0|1", ListColumn("PrintCount"));
            Assert.Equal("admin||admin", ListColumn("PrintLastMan"));

            // A second preview by another user raises the count to 2 and replaces PrintLastMan
            // with "bob". It also stamps PrintLastTime on the chosen row only.
            CurrentUser.Username = "bob";
            Choose(0);
            Click("btnPreview");
            Assert.Equal("2|0|1", ListColumn("PrintCount"));
            Assert.Equal("bob||admin", ListColumn("PrintLastMan"));
            Assert.NotEqual("", List.Rows[0].Cells["PrintLastTime"].Value.ToString());
        }

        [Fact]
        public void NoTemplateOrNoPrinterShowsAMessageAndChangesNothing()
        {
            TestEnv.Reset();
            SaveBatch("甲");
            // Dialogs and pages left by the batch save are cleared, so the assertions below see
            // only what this test causes.
            TestEnv.Dialogs.Clear();
            ReportHelper.Pages.Clear();
            Choose(0);
            // On a machine with a printer, printing goes through; the no-printer branch is seen only without one.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                Click("btnPrint");
                Assert.Equal(new[] { "错误" }, TestEnv.Dialogs);
            }
            // No template is left as default. Preview then shows "错误", renders no page, opens no
            // preview and leaves PrintCount at 0.
            Assert.True(DBHelper.Update(new StringBuilder("update tb_Template set IsDefault = 'False'")));
            Click("btnPreview");
            Assert.Equal("错误", TestEnv.Dialogs.Last());
            Assert.DoesNotContain("打印预览", TestEnv.Dialogs);
            Assert.Empty(ReportHelper.Pages);
            Assert.Equal("0", Column("PrintCount"));
        }

        [Fact]
        public void TemplateFillsMainTokensRepeatsDetailLinesAndKeepsUnknownTokens()
        {
            TestEnv.Reset();
            // The update has no where clause, so it replaces the content of every template, the
            // default included.
            Assert.True(DBHelper.Update(new StringBuilder("update tb_Template set Content = @c"),
                new System.Data.SQLite.SQLiteParameter("@c", "No:{ReceiptNo} {Nope}\r\n{Index}.{GoodsName} x{Num} {StudentName}\r\n合计 {Total}")));
            SaveBatch("甲");
            Choose(0);
            Click("btnPreview");
            // {ReceiptNo} is filled and the unknown {Nope} is kept as written. The middle line
            // repeats once per detail row, with {Index} set to 1 and 2, while main tokens such as
            // {StudentName} are filled on every copy. The total is 120, and the trailing empty
            // piece comes from the final newline.
            Assert.Equal(new[] { "No:0001 {Nope}", "1.学费 x1 甲", "2.书本 x1 甲", "合计 120", "" },
                ReportHelper.Pages.Single().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }
    }
}
