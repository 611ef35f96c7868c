/*
 * Drives the single-receipt screen as the main window opens it at start-up. Each test works
 * against tables that are reset and then seeded with SQL. Inputs are set on the named editors and
 * grid cells, and protected control events are raised by reflection so handlers run as for a real
 * click or double-click. Results are read from the screen, the stored receipt and detail rows, the
 * settings file and the dialog captions in TestEnv.Dialogs. Several tests open a second FrmEdit to
 * check that column layout, date mode and status carry over to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Issue 3: the jobs of the receipt screen (FrmEdit), as the main window opens it.</summary>
    public class EditTests
    {
        #region helpers
        private static FrmEdit Start(string sql = null)
        {
            TestEnv.Reset();
            // The seed SQL goes in after the reset and before the main window starts, so the
            // receipt screen loads its pick lists from it. Its result is not asserted.
            if (sql != null) DBHelper.Insert(new StringBuilder(sql));
            TestEnv.StartMain();
            return FrmEdit.Instance;
        }

        private static T Get<T>(object f, string name) => TestEnv.Get<T>(f, name);
        private static DataTable Query(string sql) => DBHelper.GetDataTable(new StringBuilder(sql));
        private static void Cell(FrmEdit f, int row, string col, object value) => f.dgvDetail.Rows[row].Cells[col].Value = value;
        private static string Cell(FrmEdit f, int row, string col) => Convert.ToString(f.dgvDetail.Rows[row].Cells[col].Value);

        private static void Raise(Control c, string method, EventArgs e)
        {
            // Finds the non-public instance method by name and by the exact type of the event
            // argument, which selects the protected OnClick or OnDoubleClick overload. It invokes
            // that method on the control, then pumps so the resulting handlers finish before the
            // test continues.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            TestEnv.Pump();
        }

        private static void Save(FrmEdit f) => Raise(Get<SimpleButton>(f, "btnAdd"), "OnClick", EventArgs.Empty);

        /// <summary>One student with two lines of 600.50, at full price.</summary>
        private static void Fill(FrmEdit f, string student)
        {
            // Num 2 at 600.5 with Discount 10, that is no discount, makes 2 × 600.5 = 1201, the
            // amount the save test spells out digit by digit.
            Get<GridLookUpEdit>(f, "cbbStudentName").Text = student;
            Cell(f, 0, "GoodsNo", "G01");
            Cell(f, 0, "GoodsName", "学费");
            Cell(f, 0, "Num", "2");
            Cell(f, 0, "GoodsPrice", "600.5");
            Cell(f, 0, "Discount", "10");
        }
        #endregion

        [Fact]
        public void ClassListsItsStudentsAndChoicesFillTheirFields()
        {
            FrmEdit f = Start("insert into tb_Student values ('一年级1班','张三','139','北京路'), ('二年级1班','李四','138','上海路');"
                + "insert into tb_Course values ('钢琴','王老师','周六上午');");
            ComboBoxEdit grade = Get<ComboBoxEdit>(f, "cbbGrade");
            GridLookUpEdit student = Get<GridLookUpEdit>(f, "cbbStudentName");

            // Choosing a class narrows the student list to that class, so only 张三 remains.
            // Choosing the student fills phone and address, and choosing a course fills teacher
            // and class time.
            grade.SelectedIndex = grade.Properties.Items.IndexOf("一年级1班");
            Assert.Equal(new object[] { "张三" }, ((DataTable)student.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["StudentName"]));
            student.EditValue = "张三";
            Assert.Equal("139", Get<TextEdit>(f, "txtStudentPhone").Text);
            Assert.Equal("北京路", Get<TextEdit>(f, "txtStudentAddress").Text);

            Get<GridLookUpEdit>(f, "cbbMajor").EditValue = "钢琴";
            Assert.Equal("王老师", Get<TextEdit>(f, "txtTeacher").Text);
            Assert.Equal("周六上午", Get<TextEdit>(f, "txtClasstime").Text);

            // A name not in the list is kept as typed and clears the phone left by the earlier
            // pick.
            student.Text = "王五";
            Assert.Equal("王五", student.Text);
            Assert.Equal("", Get<TextEdit>(f, "txtStudentPhone").Text);
        }

        [Fact]
        public void GoodsPickListFillsTheRowAndTotalsFollow()
        {
            FrmEdit f = Start("insert into tb_Goods (GoodsNo, GoodsName, GoodsPrice, Discount, DiscountPrice) values ('G01','学费',600,10,600), ('G02','教材',33.335,10,33.335);");
            DataGridView d = f.dgvDetail, goods = Get<DataGridView>(f, "dgvGoods");
            int col = d.Columns["GoodsNo"].Index;
            // A click in the GoodsNo column of row 1 opens the popup. It must list both seeded
            // goods, with its top within 3 pixels of the cell's bottom edge in screen coordinates.
            d.CurrentCell = d.Rows[1].Cells[col];
            TestEnv.Call(f, "dgvDetail_CellClick", d, new DataGridViewCellEventArgs(col, 1));
            Assert.True(goods.Visible);
            Assert.Equal(2, goods.RowCount);
            Rectangle cell = d.RectangleToScreen(d.GetCellDisplayRectangle(col, 1, false));
            Assert.InRange(goods.PointToScreen(Point.Empty).Y, cell.Bottom - 3, cell.Bottom + 3);

            // InitPopupGoods filters by the typed text, leaving only 教材. Enter on its row copies
            // it into detail row 1 with Num 1 and hides the popup.
            TestEnv.Call(f, "InitPopupGoods", "教");
            Assert.Equal(1, goods.RowCount);
            goods.CurrentCell = goods.Rows[0].Cells["GoodsName"];
            TestEnv.Call(f, "dgvGoods_KeyDown", goods, new KeyEventArgs(Keys.Enter));
            Assert.False(goods.Visible);
            Assert.Equal("教材", Cell(f, 1, "GoodsName"));
            Assert.Equal("1", Cell(f, 1, "Num"));

            // Discount 8 on 33.335 gives DiscountPrice 33.335 × 8 / 10 = 26.668. The cell keeps
            // three places, while the totals show two: 33.34 and 26.67.
            Cell(f, 1, "Discount", "8");
            Assert.Equal(26.668m, DgvHelper.GetDecimal(d, 1, "DiscountPrice"));
            Assert.Equal("33.34", Get<TextEdit>(f, "txtTotal").Text);
            Assert.Equal("26.67", Get<TextEdit>(f, "txtActualTotal").Text);
            // Num 0 empties both subtotals instead of writing zero.
            Cell(f, 1, "Num", "0");
            Assert.Equal("", Cell(f, 1, "SubTotal"));
            Assert.Equal("", Cell(f, 1, "ActualSubTotal"));
        }

        [Fact]
        public void AddSavesTheReceiptItsDetailsAndNewNames()
        {
            FrmEdit f = Start();
            // Class, course and student are typed rather than picked, with a name holding an
            // apostrophe, so the save must store the new names exactly as given.
            Get<ComboBoxEdit>(f, "cbbGrade").Text = "一年级1班";
            Get<GridLookUpEdit>(f, "cbbMajor").Text = "钢琴";
            Fill(f, "O'Neil");
            string no = f.lblReceiptNo.Text;
            Save(f);

            Assert.Equal(new[] { "提示" }, TestEnv.Dialogs);
            DataRow m = Query("select * from tb_ReceiptMain").Rows[0];
            Assert.Equal(no, m["ReceiptNo"]);
            Assert.Equal("O'Neil", m["StudentName"]);
            // Both amounts read 1201 in capital numerals, since there is no discount. The digit
            // columns run from ten-thousands down to thousandths: Total5 stays empty above the
            // leading digit, followed by 1, 2, 0, 1 and three zeros after the point.
            Assert.Equal("壹仟贰佰零壹元整", m["TotalBig"]);
            Assert.Equal("壹仟贰佰零壹元整", m["ActualTotalBig"]);
            Assert.Equal(new object[] { "", "1", "2", "0", "1", "0", "0", "0" },
                new[] { "Total5", "Total4", "Total3", "Total2", "Total1", "Total_1", "Total_2", "Total_3" }.Select(c => m[c]));
            Assert.Equal("1", m["ActualTotal4"]);
            Assert.Equal("已收款", m["Status"]);
            Assert.Equal("admin", m["Creator"]);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), m["ReceiptDate"].ToString().Substring(0, 10));

            // The detail row spells the quantity 2 as 贰 and splits its subtotal 1201 into digit
            // columns the same way, with thousands 1 and units 1.
            DataRow d = Query("select * from tb_ReceiptDetail").Rows[0];
            Assert.Equal("贰", d["NumBig"]);
            Assert.Equal("1", d["SubTotal4"]);
            Assert.Equal("1", d["ActualSubTotal1"]);
            // The typed student, course and goods code are added to their tables. The doubled
            // quote is the SQL escape for the apostrophe.
            Assert.Single(Query("select * from tb_Student where Grade = '一年级1班' and StudentName = 'O''Neil'").Rows);
            Assert.Single(Query("select * from tb_Course where Major = '钢琴'").Rows);
            Assert.Single(Query("select * from tb_Goods where GoodsNo = 'G01'").Rows);

            // After saving, the screen shows a new number and clears the student and the detail
            // rows.
            Assert.NotEqual(no, f.lblReceiptNo.Text);
            Assert.Equal("", Get<GridLookUpEdit>(f, "cbbStudentName").Text);
            Assert.Equal("", Cell(f, 0, "GoodsName"));
        }

        [Fact]
        public void AddWithATotalOfZeroShowsTheErrorAndSavesNothing()
        {
            FrmEdit f = Start();
            // The first save has a goods name but no quantity or price. The second has a quantity
            // of -1 at 100, a total of -100. Both are refused with an error, and neither a receipt
            // nor the new student name is stored.
            Get<GridLookUpEdit>(f, "cbbStudentName").Text = "张三";
            Cell(f, 0, "GoodsName", "学费");
            Save(f);
            Cell(f, 0, "Num", "-1");
            Cell(f, 0, "GoodsPrice", "100");
            Save(f);
            Assert.Equal(new[] { "错误", "错误" }, TestEnv.Dialogs);
            Assert.Empty(Query("select * from tb_ReceiptMain").Rows);
            Assert.Empty(Query("select * from tb_Student").Rows);
        }

        [Fact]
        public void ReceiptsInARowGetConsecutiveNumbersAndATakenNumberIsSkipped()
        {
            FrmEdit f = Start();
            // Numbering starts at 0001 on an empty table, and right after each save the label
            // shows the next number.
            Assert.Equal("0001", f.lblReceiptNo.Text);
            Fill(f, "张三");
            Save(f);
            Assert.Equal("0002", f.lblReceiptNo.Text);

            // Another user saves 0002 meanwhile.
            DBHelper.Insert(new StringBuilder("insert into tb_ReceiptMain (Id, ReceiptNo) values ('other', '0002')"));
            // Saving while the label shows the now taken 0002 stores 0003 instead, and the label
            // then advances to 0004.
            Fill(f, "李四");
            Save(f);
            Assert.Equal("0003", Query("select ReceiptNo from tb_ReceiptMain where StudentName = '李四'").Rows[0][0]);
            Assert.Equal("0004", f.lblReceiptNo.Text);
        }

        [Fact]
        public void DetailMenusClearRowsAndColumnLayoutIsKept()
        {
            FrmEdit f = Start();
            DataGridView d = f.dgvDetail;
            Cell(f, 0, "GoodsName", "a");
            Cell(f, 1, "GoodsName", "b");
            d.CurrentCell = d.Rows[0].Cells["GoodsName"];
            d.BeginEdit(false); // under Mono a right-click on the current cell starts editing it
            // Clean-selected empties only the current row 0 and leaves row 1's value b.
            Get<BarButtonItem>(f, "barBtnCleanSelected").PerformClick();
            d.EndEdit();
            Assert.Equal(new[] { "", "b" }, new[] { Cell(f, 0, "GoodsName"), Cell(f, 1, "GoodsName") });
            Get<BarButtonItem>(f, "barBtnCleanAll").PerformClick();
            Assert.Equal("", Cell(f, 1, "GoodsName"));

            // A right-click at header row index -1 opens pmHead with one item per column. Clicking
            // 规格 hides GoodsSpec.
            TestEnv.Call(f, "dgvDetail_CellMouseUp", d, new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            PopupMenu head = Get<PopupMenu>(f, "pmHead");
            Assert.Equal(d.Columns.Count, head.ItemLinks.Count);
            head.ItemLinks.First(l => l.Item.Caption == "规格").Item.PerformClick();
            Assert.False(d.Columns["GoodsSpec"].Visible);
            d.Columns["GoodsName"].Width = 222;
            // Moving Num to display position 0 must change the order, so the joined names must not
            // contain GoodsUnit directly followed by Num.
            d.Columns["Num"].DisplayIndex = 0;
            string order = string.Join(",", d.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            Assert.DoesNotContain("GoodsUnit,Num", order);

            // A second receipt screen must come up with the hidden column, the width 222 and the
            // same column order.
            FrmEdit again = new FrmEdit { MdiParent = FrmMain.Instance };
            again.Show();
            TestEnv.Pump();
            Assert.False(again.dgvDetail.Columns["GoodsSpec"].Visible);
            Assert.Equal(222, again.dgvDetail.Columns["GoodsName"].Width);
            Assert.Equal(order, string.Join(",", again.dgvDetail.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name)));

            // Row headers show the row numbers.
            using (Bitmap bmp = new Bitmap(d.RowHeadersWidth, d.RowTemplate.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Rectangle row = new Rectangle(0, 0, bmp.Width, bmp.Height);
                // The row header of row 0 is painted onto a white bitmap. A pixel with a red
                // component below 128 shows that something besides the background was drawn there.
                TestEnv.Call(f, "dgvDetail_RowPostPaint", d, new DataGridViewRowPostPaintEventArgs(d, g, row, row, 0, DataGridViewElementStates.Visible, null, d.RowTemplate.DefaultCellStyle, true, false));
                Assert.Contains(Enumerable.Range(0, bmp.Width).SelectMany(x => Enumerable.Range(0, bmp.Height).Select(y => bmp.GetPixel(x, y))), p => p.R < 128);
            }
        }

        [Fact]
        public void CleanClearsInputsAndDateModeAndStatusAreRemembered()
        {
            FrmEdit f = Start();
            Fill(f, "张三");
            // Clean reports with a notice, empties the detail rows and the student, and resets the
            // total to 0.
            TestEnv.Call(f, "btnClean_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "提示" }, TestEnv.Dialogs);
            Assert.Equal("", Cell(f, 0, "GoodsName"));
            Assert.Equal("", Get<GridLookUpEdit>(f, "cbbStudentName").Text);
            Assert.Equal("0", Get<TextEdit>(f, "txtTotal").Text);

            DateEdit date = Get<DateEdit>(f, "deReceiptDate");
            bool clock = Get<Timer>(f, "timerReceiptDate").Enabled;
            // The double-click flips the timer and read-only mode together and writes the new
            // state to CanEditDate. Reading the setting with the old state as its default proves
            // the key was actually written.
            Raise(date, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(!clock, Get<Timer>(f, "timerReceiptDate").Enabled);
            Assert.Equal(!clock, date.ReadOnly);
            Assert.Equal(!clock, IniHelper.GetBoolean("Main", "CanEditDate", clock));

            // The chosen status and the date mode carry over to a newly opened screen, and closing
            // that screen stops its timer.
            f.cbbStatus.SelectedIndex = 2;
            FrmEdit again = new FrmEdit { MdiParent = FrmMain.Instance };
            again.Show();
            TestEnv.Pump();
            Assert.Equal(2, again.cbbStatus.SelectedIndex);
            Timer timer = Get<Timer>(again, "timerReceiptDate");
            Assert.Equal(!clock, timer.Enabled);
            again.Close();
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void ReceiptNumberWindowIsForAdminsAndUpdatesTheScreen()
        {
            FrmEdit f = Start();
            // Double-clicking the number label opens FrmReceiptNo as a child of the main window,
            // showing 0001 as the next number.
            Raise(f.lblReceiptNo, "OnDoubleClick", EventArgs.Empty);
            FrmReceiptNo frm = FrmMain.Instance.MdiChildren.OfType<FrmReceiptNo>().Single();
            Assert.Equal("0001", Get<Label>(frm, "lblNextNo").Text);
            // Length 6 with the over-again option gives a date-prefixed number: today's yyyyMMdd
            // followed by 000001. It is shown on both screens, and the length is written to
            // NumLong.
            Get<NumericUpDown>(frm, "numNumLong").Value = 6;
            Get<CheckBox>(frm, "chkOverAgain").Checked = true;
            TestEnv.Call(frm, "btnSave_Click", null, EventArgs.Empty);
            string next = DateTime.Now.ToString("yyyyMMdd") + "000001";
            Assert.Equal(next, f.lblReceiptNo.Text);
            Assert.Equal(next, Get<Label>(frm, "lblNextNo").Text);
            Assert.Equal(6, IniHelper.GetInt("Main", "NumLong", 4));

            // The longest plain number the window allows still steps past a saved one.
            Get<NumericUpDown>(frm, "numNumLong").Value = Get<NumericUpDown>(frm, "numNumLong").Maximum;
            Get<CheckBox>(frm, "chkOverAgain").Checked = false;
            TestEnv.Call(frm, "btnSave_Click", null, EventArgs.Empty);
            // The number now on the label is stored directly, so GetReceiptNo must step past it
            // even at the maximum length.
            DBHelper.Insert(new StringBuilder("insert into tb_ReceiptMain (Id, ReceiptNo) values ('x', '" + f.lblReceiptNo.Text + "')"));
            Assert.False(ReceiptNoHelper.ExistsReceiptNo(ReceiptNoHelper.GetReceiptNo()));

            TestEnv.Dialogs.Clear();
            // As 操作员, the double-click only shows an error and opens no second number window.
            CurrentUser.Power = "操作员";
            Raise(f.lblReceiptNo, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(new[] { "错误" }, TestEnv.Dialogs);
            Assert.Single(FrmMain.Instance.MdiChildren.OfType<FrmReceiptNo>());
        }

        [Fact]
        public void TranslateTableChangesMatchingCaptions()
        {
            // Each seeded pair maps a caption to its replacement, so the button, the layout item
            // and the column header change. btnClean keeps 清空 because no pair maps to a new
            // caption for it.
            FrmEdit f = Start("insert into tb_Translate values ('开单', 'Save'), ('班级信息', 'Class'), ('商品名称', 'Goods'), ('清空选中明细', '清除本行');");
            Assert.Equal("Save", Get<SimpleButton>(f, "btnAdd").Text);
            Assert.Equal("Class", Get<LayoutControlItem>(f, "itemGrade").Text);
            Assert.Equal("Goods", f.dgvDetail.Columns["GoodsName"].HeaderText);
            Assert.Equal("清空", Get<SimpleButton>(f, "btnClean").Text);

            // Menu items keep their captions, by which the screen tells them apart.
            Cell(f, 0, "GoodsName", "a");
            f.dgvDetail.CurrentCell = f.dgvDetail.Rows[0].Cells["GoodsName"];
            // Clean-selected must still empty the current row after the table lists a replacement
            // for its caption.
            Get<BarButtonItem>(f, "barBtnCleanSelected").PerformClick();
            Assert.Equal("", Cell(f, 0, "GoodsName"));
        }
    }
}
