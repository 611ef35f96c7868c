/*
 * Batch receipt entry: each filled row of dgvMain (student, course, payee, payment type) becomes
 * its own receipt, and every such receipt gets a copy of all filled dgvDetail rows as its goods
 * lines. Clicking or typing in certain columns shows a hidden lookup grid beside the cell, filled
 * by a LIKE search on the cell text; clicking a lookup row copies its fields back and hides it.
 * Edits to price, discount or quantity recount detail subtotals and write the same grand totals
 * into every filled main row. btnAdd_Click turns both grids into one SQL batch and sets
 * ALLHelper.IsSaveSuccess, which the preview, print and template handlers check before
 * ReportHelper.PrintReport. The form's Tag records which grid was last clicked, so the shared
 * right-click and quick-action menu acts on that grid.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using System;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmBatchCreate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and static, so code outside this class can reach the form and its public dgvMain
        /// and dgvDetail; each new FrmBatchCreate overwrites it in its constructor.
        /// </summary>
        public static FrmBatchCreate Instance;
        /// <summary>
        /// The pick-list searches now wired to the editing boxes of dgvMain and dgvDetail.
        /// </summary>
        private EventHandler popupSearch, goodsSearch;
        public FrmBatchCreate()
        {
            // Assigned before InitializeComponent, so the reference exists even while the designer
            // code is still building the controls.
            Instance = this;
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: columns must exist before Rows.Add, because DataGridView refuses to
        /// add rows to a grid with no columns, and the template menu is filled before the drop-down
        /// buttons are pointed at it.
        /// </summary>
        private void FrmBatchCreate_Load(object sender, EventArgs e)
        {
            //初始化弹窗的模板
            InitPopupTemplate();
            //DGV表格初始化
            DgvHelper.InitColumn(dgvMain, false, false);
            // dgvPaytype and dgvUser get no InitColumn call; each keeps the single column created
            // in the designer, which their CellClick handlers read by name.
            DgvHelper.InitColumn(dgvStudent, false, false);
            DgvHelper.InitColumn(dgvCourse, false, false);
            DgvHelper.InitColumn(dgvDetail, false, false);
            DgvHelper.InitColumn(dgvGoods, false, false);
            // Adds the blank rows the user types into: the count for dgvMain comes from IniHelper
            // with 20 as its third argument, and dgvDetail uses Setting.DetailRows.
            dgvMain.Rows.Add(IniHelper.GetInt("Main", "MainRows", 20));
            dgvDetail.Rows.Add(Setting.DetailRows);

            //背景弹窗设置
            btnOperation.MenuManager = barManager1;
            btnAdd_Preview.MenuManager = barManager1;
            btnAdd_Print.MenuManager = barManager1;
            // Both template buttons share pmTemplate, so which button opened it is known only
            // through ALLHelper.IsPreview, set in their ShowDropDownControl handlers.
            btnOperation.DropDownControl = pmColumn;
            btnAdd_Preview.DropDownControl = pmTemplate;
            btnAdd_Print.DropDownControl = pmTemplate;
            // Taken from the preview button's width as it is at load; the menu width is not
            // updated if the button later changes size.
            pmTemplate.MinWidth = btnAdd_Preview.Width;//设置弹出菜单的最小宽度

            //和右键菜单各条目的单击事件绑定
            dgvMain.CellClick += dgvMain_CellClick;
            // CellMouseUp is attached only here, so this line is what gives dgvMain its
            // right-click menus.
            dgvMain.CellMouseUp += dgvMain_CellMouseUp;
            dgvMain.ColumnDisplayIndexChanged += dgvMain_ColumnDisplayIndexChanged;
            dgvMain.ColumnWidthChanged += dgvMain_ColumnWidthChanged;
            dgvMain.EditingControlShowing += dgvMain_EditingControlShowing;
            dgvMain.RowPostPaint += dgvMain_RowPostPaint;

            // dgvDetail has no handlers set in the designer, so these lines are its only wiring;
            // without CellValueChanged no subtotal, discount price or total would be recalculated.
            dgvDetail.CellClick += dgvDetail_CellClick;
            dgvDetail.CellMouseUp += dgvDetail_CellMouseUp;
            dgvDetail.CellValueChanged += dgvDetail_CellValueChanged;
            dgvDetail.ColumnDisplayIndexChanged += dgvDetail_ColumnDisplayIndexChanged;
            dgvDetail.ColumnWidthChanged += dgvDetail_ColumnWidthChanged;
            dgvDetail.EditingControlShowing += dgvDetail_EditingControlShowing;
            dgvDetail.RowPostPaint += dgvDetail_RowPostPaint;

            dgvStudent.CellClick += dgvStudent_CellClick;
            dgvStudent.CellMouseUp += dgvStudent_CellMouseUp;
            dgvStudent.ColumnDisplayIndexChanged += dgvStudent_ColumnDisplayIndexChanged;
            dgvStudent.ColumnWidthChanged += dgvStudent_ColumnWidthChanged;
            dgvStudent.RowPostPaint += dgvStudent_RowPostPaint;
            dgvGoods.CellClick += dgvGoods_CellClick;
            dgvGoods.CellMouseUp += dgvGoods_CellMouseUp;
            dgvGoods.ColumnDisplayIndexChanged += dgvGoods_ColumnDisplayIndexChanged;
            dgvGoods.ColumnWidthChanged += dgvGoods_ColumnWidthChanged;
            dgvGoods.RowPostPaint += dgvGoods_RowPostPaint;

            // All six quick-action items share one handler that tells them apart by their Caption
            // text.
            barBtnCleanSelected.ItemClick += popupMenuItem_ItemClick;
            barBtnCleanAll.ItemClick += popupMenuItem_ItemClick;
            barBtnCopy.ItemClick += popupMenuItem_ItemClick;
            barBtnAddRow10.ItemClick += popupMenuItem_ItemClick;
            barBtnAddRow50.ItemClick += popupMenuItem_ItemClick;
            barBtnAddRow100.ItemClick += popupMenuItem_ItemClick;

            //界面翻译应用到UI上
            ReceiptHelper.InitTranslate(this);
        }

        #region ==========自定义方法==========

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal, for example
            // O'Neil becomes O''Neil. A null input returns null through the ?. operator, and
            // string concatenation then treats it as empty.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 初始化弹窗的模板
        /// </summary>
        public void InitPopupTemplate()
        {
            //清除已有菜单
            DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
            // Each call gives pmTemplate a fresh BarManager; pmTemplate_ItemClick later walks
            // pmTemplate.Manager.Items, which is this new manager's item list.
            pmTemplate.Manager = barManager;
            // Old links are removed first, so calling this public method again rebuilds the menu
            // rather than adding a second set of entries.
            pmTemplate.ItemLinks.Clear();
            StringBuilder sbTemplate = new StringBuilder();
            sbTemplate.Append(@" select *            ");
            sbTemplate.Append(@" from   tb_Template  ");
            sbTemplate.Append(@" order by Title      ");
            // Rows come back ordered by Title, which becomes the order of the menu entries.
            using (System.Data.DataTable dt = DBHelper.GetDataTable(sbTemplate))
            {
                // With no template rows the menu is left empty and the method returns early.
                if (dt.Rows.Count == 0) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DevExpress.XtraBars.BarCheckItem barCheckItem = new DevExpress.XtraBars.BarCheckItem();
                    // The row's Id is kept as a string in Tag; pmTemplate_ItemClick puts it in the
                    // where clause that marks the chosen template as default.
                    barCheckItem.Tag = dt.Rows[i]["Id"].ToString();
                    barCheckItem.Caption = dt.Rows[i]["Title"].ToString();
                    // A NULL IsDefault shows as unchecked; any other value goes through
                    // Convert.ToBoolean and sets the check mark.
                    if (Convert.IsDBNull(dt.Rows[i]["IsDefault"])) barCheckItem.Checked = false;
                    else barCheckItem.Checked = Convert.ToBoolean(dt.Rows[i]["IsDefault"]);
                    //加载 单击模板菜单条目时触发的事件
                    barCheckItem.ItemClick += pmTemplate_ItemClick;
                    // Each item's click goes to pmTemplate_ItemClick, which saves the batch and
                    // prints with that template.
                    pmTemplate.AddItem(barCheckItem);
                }
            }
        }

        /// <summary>
        /// 选择弹窗的模板，作为当前模板
        /// </summary>
        private void pmTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 将没选中的弹窗模板复原

            // Unchecks every item held by the menu's manager; the clicked item is checked just
            // after, so the menu shows the new choice alone.
            for (int i = 0; i < pmTemplate.Manager.Items.Count; i++)
            {
                (pmTemplate.Manager.Items[i] as DevExpress.XtraBars.BarCheckItem).Checked = false;
            }

            #endregion

            #region 将选中的弹窗模板保存到数据库

            (e.Item as DevExpress.XtraBars.BarCheckItem).Checked = true;

            // Two statements in one batch: first every template is set to not default, then the
            // one whose Id equals the clicked item's Tag is set. An Id that matches no row leaves
            // no template flagged.
            StringBuilder sbTemplate = new StringBuilder();
            sbTemplate.Append(@" update tb_Template     ");
            sbTemplate.Append(@" set IsDefault ='False';");
            sbTemplate.Append(@" update tb_Template     ");
            sbTemplate.Append(@" set IsDefault ='True'  ");
            sbTemplate.Append(@" where Id      ='" + EscapeSql(e.Item.Tag?.ToString()) + "'");
            DBHelper.Update(sbTemplate);
            // The batch is saved only after the default template has been stored and the check
            // marks set; btnAdd_Click sets IsSaveSuccess, which the next lines read.
            btnAdd_Click(sender, e);//重新加载模板

            #endregion
            
            // IsPreview is not set here: its value comes from the ShowDropDownControl handler of
            // whichever button opened the menu, true for the preview button and false for the
            // print button.
            if (!ALLHelper.IsSaveSuccess) return;//开单不成功，取消打印或预览
            // The flag is cleared before printing, so a later print request cannot reuse this
            // save's result without saving again.
            ALLHelper.IsSaveSuccess = false;    //还原保存状态
            ReportHelper.PrintReport();                                 //应用模板并打印
        }

        /// <summary>
        /// 设置弹出dgv（学生）
        /// </summary>
        /// <param name="keyword">搜索条件</param>
        private void InitPopupStudent(string keyword = null)
        {
            dgvStudent.ReadOnly = true;
            dgvStudent.MultiSelect = false;
            dgvStudent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Width is the sum of the currently displayed column widths plus 100 pixels, measured
            // before the Bind call below fills the grid for this search.
            dgvStudent.Width = dgvStudent.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed) + 100; //+100是为了留出下拉右侧滚动条的位置

            // With no keyword (a click) the text already in dgvMain's current cell is the search;
            // while typing, the editing box passes its text. Either way it becomes a quoted LIKE
            // pattern, so typing 7 gives '%7%' and an empty cell gives '%%'.
            if (keyword == null) keyword = @"'%" + EscapeSql(Convert.ToString(dgvMain.CurrentCell.Value)) + "%'";
            else keyword = @"'%" + EscapeSql(keyword) + "%'";
            StringBuilder sbSearch = new StringBuilder();
            sbSearch.Append(@" select *         ");
            sbSearch.Append(@" from  tb_Student ");
            // '%%' means the text was empty, so no where clause is added and every student row is
            // listed; whitespace-only text does not equal '%%' and still filters.
            if (keyword.Trim() != @"'%%'")
            {
                //智能搜索
                sbSearch.Append(@" where Grade          like " + keyword);
                // One pattern is tried against four columns joined by or, so a match in any of
                // Grade, StudentName, StudentPhone or StudentAddress lists the row.
                sbSearch.Append(@" or    StudentName    like " + keyword);
                sbSearch.Append(@" or    StudentPhone   like " + keyword);
                sbSearch.Append(@" or    StudentAddress like " + keyword);
            }
            DgvHelper.Bind(dgvStudent, sbSearch);
        }

        /// <summary>
        /// 设置弹出dgv（收费方式）
        /// </summary>
        /// <param name="keyword">搜索条件</param>
        private void InitPopupPaytype(string keyword = null)
        {
            dgvPaytype.ReadOnly = true;
            dgvPaytype.MultiSelect = false;
            dgvPaytype.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Unlike the student and course lists, this one takes dgvMain's height and keeps its
            // designer width of 300.
            dgvPaytype.Height = dgvMain.Height;

            // Built the same way as in InitPopupStudent; only Content is selected, which the
            // grid's one designer column Paytype shows through its DataPropertyName.
            if (keyword == null) keyword = @"'%" + EscapeSql(Convert.ToString(dgvMain.CurrentCell.Value)) + "%'";
            else keyword = @"'%" + EscapeSql(keyword) + "%'";
            StringBuilder sbSearch = new StringBuilder();
            sbSearch.Append(@" select Content   ");
            sbSearch.Append(@" from  tb_Paytype ");
            if (keyword.Trim() != @"'%%'")
            {
                //智能搜索
                sbSearch.Append(@" where Content like " + keyword);
            }
            DgvHelper.Bind(dgvPaytype, sbSearch);
        }

        /// <summary>
        /// 设置弹出dgv（收款人）
        /// </summary>
        /// <param name="keyword">搜索条件</param>
        private void InitPopupUser(string keyword = null)
        {
            dgvUser.ReadOnly = true;
            dgvUser.MultiSelect = false;
            dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Selects only Username, the DataPropertyName of the designer column of the same name,
            // and takes dgvMain's height like dgvPaytype.
            dgvUser.Height = dgvMain.Height;

            if (keyword == null) keyword = @"'%" + EscapeSql(Convert.ToString(dgvMain.CurrentCell.Value)) + "%'";
            else keyword = @"'%" + EscapeSql(keyword) + "%'";
            StringBuilder sbSearch = new StringBuilder();
            sbSearch.Append(@" select Username ");
            sbSearch.Append(@" from  tb_User ");
            if (keyword.Trim() != @"'%%'")
            {
                //智能搜索
                sbSearch.Append(@" where Username like " + keyword);
            }
            DgvHelper.Bind(dgvUser, sbSearch);
        }

        /// <summary>
        /// 设置弹出dgv（课程）
        /// </summary>
        /// <param name="keyword">搜索条件</param>
        private void InitPopupCourse(string keyword = null)
        {
            dgvCourse.ReadOnly = true;
            dgvCourse.MultiSelect = false;
            dgvCourse.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCourse.Width = dgvCourse.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed) + 100; //+100是为了留出下拉右侧滚动条的位置

            if (keyword == null) keyword = @"'%" + EscapeSql(Convert.ToString(dgvMain.CurrentCell.Value)) + "%'";
            else keyword = @"'%" + EscapeSql(keyword) + "%'";
            StringBuilder sbSearch = new StringBuilder();
            sbSearch.Append(@" select *         ");
            sbSearch.Append(@" from  tb_Course ");
            if (keyword.Trim() != @"'%%'")
            {
                //智能搜索
                sbSearch.Append(@" where Major     like " + keyword);
                sbSearch.Append(@" or    Teacher   like " + keyword);
                sbSearch.Append(@" or    Classtime like " + keyword);
            }
            DgvHelper.Bind(dgvCourse, sbSearch);
        }

        /// <summary>
        /// 设置弹出dgv（商品）
        /// </summary>
        /// <param name="keyword">搜索条件</param>
        private void InitPopupGoods(string keyword = null)
        {
            dgvGoods.ReadOnly = true;
            dgvGoods.MultiSelect = false;
            dgvGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvGoods.Width = dgvGoods.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed) + 100; //+100是为了留出下拉右侧滚动条的位置

            // The default keyword comes from dgvDetail's current cell rather than dgvMain, because
            // this list serves the detail grid's GoodsNo column.
            if (keyword == null) keyword = @"'%" + EscapeSql(Convert.ToString(dgvDetail.CurrentCell.Value)) + "%'";
            else keyword = @"'%" + EscapeSql(keyword) + "%'";
            StringBuilder sbSearch = new StringBuilder();
            sbSearch.Append(@" select *         ");
            sbSearch.Append(@" from  tb_Goods ");
            if (keyword.Trim() != @"'%%'")
            {
                //智能搜索
                sbSearch.Append(@" where GoodsNo   like " + keyword);
                sbSearch.Append(@" or    GoodsName like " + keyword);
                sbSearch.Append(@" or    GoodsSpec like " + keyword);
                sbSearch.Append(@" or    GoodsVer  like " + keyword);
            }
            // Results are ordered by GoodsNo whether or not a where clause was added.
            sbSearch.Append(@" order by GoodsNo ");
            DgvHelper.Bind(dgvGoods, sbSearch);
        }

        /// <summary>
        /// 统计单据明细合计金额
        /// </summary>
        private void CalcTotalMoney()
        {
            #region 清零

                // Totals start from zero on each call because the loop below adds every detail row
                // again; keeping old sums would count rows twice.
                ReceiptMain.Total = 0;
                ReceiptMain.ActualTotal = 0;

            #endregion

            #region 计算dgv单据明细的合计，将运算结果再显示到dgv单据主表的合计

            // Every detail row, filled or blank, is read. With Num 2, GoodsPrice 50, DiscountPrice
            // 40 on one row and Num 1, 30, 30 on another, SubTotals are 100 and 30,
            // ActualSubTotals 80 and 30, and the totals end at 130 and 110.
            for (int i = 0; i < dgvDetail.RowCount; i++)
            {
                ReceiptDetail.Num = DgvHelper.GetDecimal(dgvDetail, i, "Num");
                Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, i, "GoodsPrice");
                Goods.DiscountPrice = DgvHelper.GetDecimal(dgvDetail, i, "DiscountPrice");
                ReceiptDetail.SubTotal = Goods.GoodsPrice * ReceiptDetail.Num;
                ReceiptDetail.ActualSubTotal = Goods.DiscountPrice * ReceiptDetail.Num;
                ReceiptMain.Total += ReceiptDetail.SubTotal;
                ReceiptMain.ActualTotal += ReceiptDetail.ActualSubTotal;
                // Every row's subtotals are written back. A zero one leaves the cell empty, so a
                // blank row stays blank and a row dropped to 0 keeps no old subtotal.
                dgvDetail.Rows[i].Cells["SubTotal"].Value = ReceiptDetail.SubTotal != 0 ? (object)ReceiptDetail.SubTotal : null;
                // These writes raise CellValueChanged again, but SubTotal and ActualSubTotal are
                // not among the columns that handler reacts to, so the recount does not call
                // itself.
                dgvDetail.Rows[i].Cells["ActualSubTotal"].Value = ReceiptDetail.ActualSubTotal != 0 ? (object)ReceiptDetail.ActualSubTotal : null;
            }

            // The same two totals go into every main row that has a Grade or StudentName, since
            // each receipt of the batch carries the whole detail list; rows with neither keep
            // whatever totals they had.
            for (int i = 0; i < dgvMain.RowCount; i++)
            {
                Student.Grade = DgvHelper.GetString(dgvMain, i, "Grade");
                Student.StudentName = DgvHelper.GetString(dgvMain, i, "StudentName");

                // Concatenating the two strings lets one test cover both: the row counts as filled
                // if either has text, and two nulls join to an empty string.
                if (!string.IsNullOrEmpty(Student.Grade + Student.StudentName)) //只对非空行赋值合计金额
                {
                    dgvMain.Rows[i].Cells["Total"].Value = ReceiptMain.Total;
                    dgvMain.Rows[i].Cells["ActualTotal"].Value = ReceiptMain.ActualTotal;
                }
            }

            #endregion
        }

        #endregion

        #region ==========关联按钮的单击事件==========

        /// <summary>
        /// Opens the student form as an MDI child of FrmMain.Instance; a new instance is created on
        /// every click.
        /// </summary>
        private void btnBatchSelectStudent_Click(object sender, EventArgs e)
        {
            FrmStudent f = new FrmStudent();
            f.MdiParent = FrmMain.Instance;
            f.Show();
        }

        /// <summary>
        /// Opens the goods form the same way, as a new MDI child of FrmMain.Instance on each click.
        /// </summary>
        private void btnBatchSelectGoods_Click(object sender, EventArgs e)
        {
            FrmGoods f = new FrmGoods();
            f.MdiParent = FrmMain.Instance;
            f.Show();
        }

        /// <summary>
        /// Walks dgvMain top to bottom; each filled row becomes one receipt header built in the
        /// shared ReceiptMain values, followed by one detail insert per filled dgvDetail row. All
        /// statements collect in sb and reach the database in one DBHelper.Insert call at the end,
        /// so a rejected total on any row discards the whole batch.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The flag starts false, so only this save can let a print follow.
            ALLHelper.IsSaveSuccess = false;
            StringBuilder sb = new StringBuilder();
            // Comma-separated Ids of the receipts built so far; while it is still empty the
            // current row is the first receipt of the batch, which picks the numbering branch
            // below.
            string mainIDList = "";//要操作的学生/课程明细的ID集合
            for (int i = 0; i < dgvMain.RowCount; i++)
            {
                Student.Grade = DgvHelper.GetString(dgvMain, i, "Grade");
                Student.StudentName = DgvHelper.GetString(dgvMain, i, "StudentName");
                // A row is skipped only when both Grade and StudentName are empty; either one is
                // enough to make a receipt.
                if (string.IsNullOrEmpty(Student.Grade + Student.StudentName)) continue;//如果重要单元格为空就跳过
                Student.Grade = DgvHelper.GetString(dgvMain, i, "Grade");
                Student.StudentPhone = DgvHelper.GetString(dgvMain, i, "StudentPhone");
                Student.StudentAddress = DgvHelper.GetString(dgvMain, i, "StudentAddress");

                #region ==========1，开单号，基本信息==========

                #region 开单号
                    // The first filled row gets its number from ReceiptNoHelper. Later rows advance
                    // the ReceiptNo state locally and format through CreateNewReceiptNo.
                    if (mainIDList == "")
                    {
                        // GetReceiptNo supplies the first number of the batch; the branch below
                        // then works from the ReceiptNo fields CurrNum, NumLong and CurrDay as
                        // they stand.
                        ReceiptMain.ReceiptNo = ReceiptNoHelper.GetReceiptNo();
                    }
                    else
                    {
                        //计算当前编号的位数，用于建立本次新的编号
                        if (ReceiptNo.CurrNum.ToString().Length > ReceiptNo.NumLong) ReceiptNo.NumLong++;//1-9 进到 10的时候，长度变了

                        // CurrDay and today are compared as yyyyMMdd integers, so any later day is
                        // greater. With OverAgain set, the first receipt on a new day restarts at
                        // 1; otherwise CurrNum goes up by one. The digit check above runs first,
                        // on the previous number: NumLong 1 with CurrNum 10 becomes NumLong 2.
                        if (ReceiptNo.OverAgain && ReceiptNo.CurrDay < Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")))
                            ReceiptNo.CurrNum = 1;//如果当前日期是新的这一天，则该单号重新从1开始
                        else
                            ReceiptNo.CurrNum++;
                        // Stored after the comparison, so the next row of the batch sees today's
                        // date and does not restart the count again.
                        ReceiptNo.CurrDay = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));

                        // CreateNewReceiptNo runs only after CurrNum, NumLong and CurrDay are
                        // updated, and its result is read back from ReceiptNo.NewReceiptNo.
                        ReceiptNoHelper.CreateNewReceiptNo();
                        ReceiptMain.ReceiptNo = ReceiptNo.NewReceiptNo;
                    }
                // A new Id for each receipt; every detail insert below writes this value into its
                // Id column, tying the detail rows to this header.
                ReceiptMain.Id = GuidHelper.NewGuid(true);
                mainIDList += ReceiptMain.Id + ",";//作为新的主键ID加入集合
                #endregion

                #region 基本信息
                    #region 这下面几个信息是与学生相关的，即学生在相应课程上完成的,
                    // Course fields go into the shared Course values; they and the Student values
                    // above are all set before AddReceiptMain is called.
                    Course.Major = DgvHelper.GetString(dgvMain, i, "Major");
                    Course.Teacher = DgvHelper.GetString(dgvMain, i, "Teacher");
                    Course.Classtime = DgvHelper.GetString(dgvMain, i, "Classtime");
                    #endregion

                    // ReceiptDate and CreateDate each read the clock separately, in the same text
                    // format.
                    ReceiptMain.ReceiptDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ReceiptMain.Payee = DgvHelper.GetString(dgvMain, i, "Payee");
                    ReceiptMain.Creator = CurrentUser.Username;
                    ReceiptMain.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ReceiptMain.Paytype = DgvHelper.GetString(dgvMain, i, "Paytype");//收费方式，只有在批量业务时会有这个信息
                    ReceiptMain.MainRemark = DgvHelper.GetString(dgvMain, i, "MainRemark");
                    #endregion

                #region 合计金额
                    // Total is read from the row's Total cell, which CalcTotalMoney fills from the
                    // detail grid; a batch whose detail lines sum to 0 fails the check below.
                    ReceiptMain.Total = DgvHelper.GetDecimal(dgvMain, i, "Total");
                    // A total of zero or less stops the loop and empties sb, so no receipt of the
                    // batch is saved or printed.
                    if (ReceiptMain.Total <= 0)
                    {
                        MT.Error("合计金额不能小于或等于 0 ，\n\n 填写下面的单据明细会自动计算出合计金额！");
                        sb.Clear();
                        break;//跳出for循环
                    }
                    // TotalBig holds the amount written out by RMBHelper.MoneyToCHS. The fifteen
                    // calls pass positions 15 down to 1: Total12 through Total1 take 15 through 4
                    // (suffix plus 3), and Total_1, Total_2, Total_3 take 3, 2 and 1.
                    ReceiptMain.TotalBig = RMBHelper.MoneyToCHS(ReceiptMain.Total);
                    ReceiptMain.Total12 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 15);
                    ReceiptMain.Total11 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 14);
                    ReceiptMain.Total10 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 13);
                    ReceiptMain.Total9 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 12);
                    ReceiptMain.Total8 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 11);
                    ReceiptMain.Total7 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 10);
                    ReceiptMain.Total6 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 9);
                    ReceiptMain.Total5 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 8);
                    ReceiptMain.Total4 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 7);
                    ReceiptMain.Total3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 6);
                    ReceiptMain.Total2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 5);
                    ReceiptMain.Total1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 4);
                    ReceiptMain.Total_1 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 3);
                    ReceiptMain.Total_2 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 2);
                    ReceiptMain.Total_3 = StringHelper.GetDigitOfNumber(ReceiptMain.Total, 1);
                    #endregion
                #region 实收金额
                    // Only Total is checked above; ActualTotal is taken as read, zero included,
                    // and split into the same fifteen positions.
                    ReceiptMain.ActualTotal = DgvHelper.GetDecimal(dgvMain, i, "ActualTotal");
                    ReceiptMain.ActualTotalBig = RMBHelper.MoneyToCHS(ReceiptMain.ActualTotal);
                    ReceiptMain.ActualTotal12 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 15);
                    ReceiptMain.ActualTotal11 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 14);
                    ReceiptMain.ActualTotal10 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 13);
                    ReceiptMain.ActualTotal9 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 12);
                    ReceiptMain.ActualTotal8 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 11);
                    ReceiptMain.ActualTotal7 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 10);
                    ReceiptMain.ActualTotal6 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 9);
                    ReceiptMain.ActualTotal5 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 8);
                    ReceiptMain.ActualTotal4 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 7);
                    ReceiptMain.ActualTotal3 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 6);
                    ReceiptMain.ActualTotal2 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 5);
                    ReceiptMain.ActualTotal1 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 4);
                    ReceiptMain.ActualTotal_1 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 3);
                    ReceiptMain.ActualTotal_2 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 2);
                    ReceiptMain.ActualTotal_3 = StringHelper.GetDigitOfNumber(ReceiptMain.ActualTotal, 1);
                    #endregion

                #region 其它信息：状态、修改者、修改时间
                    // Every receipt made here gets this fixed status text.
                    ReceiptMain.Status = "批量开单";
                    ReceiptMain.DataLastEditor = CurrentUser.Username;
                    ReceiptMain.DataLastEditTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                #endregion
                // AddReceiptMain's text is appended after every ReceiptMain field for this row is
                // set, and before the detail inserts that reuse ReceiptMain.Id.
                sb.Append(FrmEdit.Instance.AddReceiptMain());//加入单据信息的插入SQL语句
                #endregion
                #region ==========2，单据明细==========
                // Index restarts for each receipt and counts only filled detail rows: with rows 0
                // and 2 filled and row 1 blank, they get Index 1 and 2.
                ReceiptDetail.Index = 0;//自增，数据库里
                // All filled detail rows are inserted again for every receipt, so 3 filled main
                // rows and 4 filled detail rows give 12 detail inserts.
                for (int j = 0; j < dgvDetail.RowCount; j++)
                {
                    Goods.GoodsNo = DgvHelper.GetString(dgvDetail, j, "GoodsNo");
                    Goods.GoodsName = DgvHelper.GetString(dgvDetail, j, "GoodsName");
                    // A detail row is kept when either GoodsNo or GoodsName has text.
                    if (string.IsNullOrEmpty(Goods.GoodsNo + Goods.GoodsName)) continue;
                    ReceiptDetail.Index++; //赋值给 单据明细

                    #region 从dgv获取单据详情
                    Goods.GoodsSpec = DgvHelper.GetString(dgvDetail, j, "GoodsSpec");
                    Goods.GoodsVer = DgvHelper.GetString(dgvDetail, j, "GoodsVer");
                    Goods.GoodsUnit = DgvHelper.GetString(dgvDetail, j, "GoodsUnit");
                    Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, j, "GoodsPrice");
                    Goods.Discount = DgvHelper.GetDecimal(dgvDetail, j, "Discount");
                    Goods.DiscountPrice = DgvHelper.GetDecimal(dgvDetail, j, "DiscountPrice");
                    Goods.Enterprise = DgvHelper.GetString(dgvDetail, j, "Enterprise");
                    Goods.DetailRemark = DgvHelper.GetString(dgvDetail, j, "DetailRemark");//明细备注

                    ReceiptDetail.Num = DgvHelper.GetDecimal(dgvDetail, j, "Num");
                    // NumBig is Num written out by RMBHelper.NumberToCHS, read from the cell a
                    // second time.
                    ReceiptDetail.NumBig = RMBHelper.NumberToCHS(DgvHelper.GetDecimal(dgvDetail, j, "Num"));
                    // SubTotal and ActualSubTotal come from the cells CalcTotalMoney wrote, and
                    // are split into positions the same way as the header totals.
                    ReceiptDetail.SubTotal = DgvHelper.GetDecimal(dgvDetail, j, "SubTotal");
                    ReceiptDetail.SubTotal12 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 15);
                    ReceiptDetail.SubTotal11 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 14);
                    ReceiptDetail.SubTotal10 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 13);
                    ReceiptDetail.SubTotal9 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 12);
                    ReceiptDetail.SubTotal8 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 11);
                    ReceiptDetail.SubTotal7 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 10);
                    ReceiptDetail.SubTotal6 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 9);
                    ReceiptDetail.SubTotal5 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 8);
                    ReceiptDetail.SubTotal4 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 7);
                    ReceiptDetail.SubTotal3 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 6);
                    ReceiptDetail.SubTotal2 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 5);
                    ReceiptDetail.SubTotal1 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 4);
                    ReceiptDetail.SubTotal_1 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 3);
                    ReceiptDetail.SubTotal_2 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 2);
                    ReceiptDetail.SubTotal_3 = StringHelper.GetDigitOfNumber(ReceiptDetail.SubTotal, 1);
                    ReceiptDetail.ActualSubTotal = DgvHelper.GetDecimal(dgvDetail, j, "ActualSubTotal");
                    ReceiptDetail.ActualSubTotal12 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 15);
                    ReceiptDetail.ActualSubTotal11 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 14);
                    ReceiptDetail.ActualSubTotal10 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 13);
                    ReceiptDetail.ActualSubTotal9 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 12);
                    ReceiptDetail.ActualSubTotal8 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 11);
                    ReceiptDetail.ActualSubTotal7 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 10);
                    ReceiptDetail.ActualSubTotal6 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 9);
                    ReceiptDetail.ActualSubTotal5 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 8);
                    ReceiptDetail.ActualSubTotal4 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 7);
                    ReceiptDetail.ActualSubTotal3 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 6);
                    ReceiptDetail.ActualSubTotal2 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 5);
                    ReceiptDetail.ActualSubTotal1 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 4);
                    ReceiptDetail.ActualSubTotal_1 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 3);
                    ReceiptDetail.ActualSubTotal_2 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 2);
                    ReceiptDetail.ActualSubTotal_3 = StringHelper.GetDigitOfNumber(ReceiptDetail.ActualSubTotal, 1);

                    // The 46 columns listed here and the 46 values below must stay in the same
                    // order; adding a column means adding its value at the same place.
                    sb.Append(" insert into tb_ReceiptDetail ( ");
                    sb.Append(" Id,              ");
                    sb.Append(" [Index],         ");
                    sb.Append(" GoodsNo,         ");
                    sb.Append(" GoodsName,       ");
                    sb.Append(" GoodsSpec,       ");
                    sb.Append(" GoodsVer,        ");
                    sb.Append(" GoodsUnit,       ");
                    sb.Append(" GoodsPrice,      ");
                    sb.Append(" Discount,        ");
                    sb.Append(" DiscountPrice,   ");
                    sb.Append(" Enterprise,      ");
                    sb.Append(" DetailRemark,    ");
                    sb.Append(" Num,             ");
                    sb.Append(" NumBig,          ");
                    sb.Append(" SubTotal,        ");
                    sb.Append(" SubTotal12,      ");
                    sb.Append(" SubTotal11,      ");
                    sb.Append(" SubTotal10,      ");
                    sb.Append(" SubTotal9,       ");
                    sb.Append(" SubTotal8,       ");
                    sb.Append(" SubTotal7,       ");
                    sb.Append(" SubTotal6,       ");
                    sb.Append(" SubTotal5,       ");
                    sb.Append(" SubTotal4,       ");
                    sb.Append(" SubTotal3,       ");
                    sb.Append(" SubTotal2,       ");
                    sb.Append(" SubTotal1,       ");
                    sb.Append(" SubTotal_1,      ");
                    sb.Append(" SubTotal_2,      ");
                    sb.Append(" SubTotal_3,      ");
                    sb.Append(" ActualSubTotal,  ");
                    sb.Append(" ActualSubTotal12,");
                    sb.Append(" ActualSubTotal11,");
                    sb.Append(" ActualSubTotal10,");
                    sb.Append(" ActualSubTotal9, ");
                    sb.Append(" ActualSubTotal8, ");
                    sb.Append(" ActualSubTotal7, ");
                    sb.Append(" ActualSubTotal6, ");
                    sb.Append(" ActualSubTotal5, ");
                    sb.Append(" ActualSubTotal4, ");
                    sb.Append(" ActualSubTotal3, ");
                    sb.Append(" ActualSubTotal2, ");
                    sb.Append(" ActualSubTotal1, ");
                    sb.Append(" ActualSubTotal_1,");
                    sb.Append(" ActualSubTotal_2,");
                    sb.Append(" ActualSubTotal_3 ");
                    sb.Append(" ) values (      ");
                    // Text values pass through EscapeSql; numbers use decimal.ToString(), which
                    // follows the current culture's decimal separator.
                    sb.Append(ReceiptMain.Id + ",'");
                    sb.Append(ReceiptDetail.Index.ToString() + "','");
                    sb.Append(EscapeSql(Goods.GoodsNo) + "','");
                    sb.Append(EscapeSql(Goods.GoodsName) + "','");
                    sb.Append(EscapeSql(Goods.GoodsSpec) + "','");
                    sb.Append(EscapeSql(Goods.GoodsVer) + "','");
                    sb.Append(EscapeSql(Goods.GoodsUnit) + "','");
                    sb.Append(Goods.GoodsPrice.ToString() + "','");
                    sb.Append(Goods.Discount.ToString() + "','");
                    sb.Append(Goods.DiscountPrice.ToString() + "','");
                    sb.Append(EscapeSql(Goods.Enterprise) + "','");
                    sb.Append(EscapeSql(Goods.DetailRemark) + "','");
                    sb.Append(ReceiptDetail.Num.ToString() + "','");
                    sb.Append(ReceiptDetail.NumBig + "','");
                    sb.Append(ReceiptDetail.SubTotal.ToString() + "','");
                    sb.Append(ReceiptDetail.SubTotal12 + "','");
                    sb.Append(ReceiptDetail.SubTotal11 + "','");
                    sb.Append(ReceiptDetail.SubTotal10 + "','");
                    sb.Append(ReceiptDetail.SubTotal9 + "','");
                    sb.Append(ReceiptDetail.SubTotal8 + "','");
                    sb.Append(ReceiptDetail.SubTotal7 + "','");
                    sb.Append(ReceiptDetail.SubTotal6 + "','");
                    sb.Append(ReceiptDetail.SubTotal5 + "','");
                    sb.Append(ReceiptDetail.SubTotal4 + "','");
                    sb.Append(ReceiptDetail.SubTotal3 + "','");
                    sb.Append(ReceiptDetail.SubTotal2 + "','");
                    sb.Append(ReceiptDetail.SubTotal1 + "','");
                    sb.Append(ReceiptDetail.SubTotal_1 + "','");
                    sb.Append(ReceiptDetail.SubTotal_2 + "','");
                    sb.Append(ReceiptDetail.SubTotal_3 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal.ToString() + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal12 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal11 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal10 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal9 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal8 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal7 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal6 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal5 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal4 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal3 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal2 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal1 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal_1 + "','");
                    sb.Append(ReceiptDetail.ActualSubTotal_2 + "','");
                    // The last value closes the statement with ');', so the next append starts a
                    // new statement in the same batch.
                    sb.Append(ReceiptDetail.ActualSubTotal_3 + "');");
                    #endregion
                    #region 批量商品更新
                    // With Setting.IsAutoSaveGoods on, the ReceiptHelper.AddGoods text follows
                    // each detail insert, once per detail row of each receipt, while the Goods
                    // values still hold this row.
                    if (Setting.IsAutoSaveGoods) sb.Append(ReceiptHelper.AddGoods());//自动保存商品信息
                    #endregion
                }
                #endregion
            }
            #region ==========保存操作==========

            // If no row was filled, or a total was rejected, sb is empty and nothing is saved or
            // refreshed. IsSaveSuccess stays false.
            if (sb.Length > 0)
            {
                // Drops the trailing comma, so two receipts leave the two Ids joined by a single
                // comma.
                mainIDList = mainIDList.Substring(0, mainIDList.Length - 1);//去掉最后一个 逗号
                // ReceiptMain.Id is left holding every new Id of the batch, comma-separated, not
                // just the last one; this is the value in place when the print handlers call
                // ReportHelper.PrintReport.
                ReceiptMain.Id = mainIDList;
                // IsSaveSuccess takes the result of the single batch insert; the print paths go on
                // only when it is true.
                ALLHelper.IsSaveSuccess = DBHelper.Insert(sb);
                // The message shows only when sender is the btnAdd button itself; calls from the
                // preview, print and template handlers pass their own sender, which fails the type
                // or the name test.
                if (sender is DevExpress.XtraEditors.SimpleButton && (sender as DevExpress.XtraEditors.SimpleButton).Name == nameof(btnAdd) && ALLHelper.IsSaveSuccess) MT.Ok("保存成功，可在【开单记录】界面继续打印");
                // The list form is rebound after any insert attempt, whether it succeeded or not.
                FrmList.Instance.BindReceiptMain();
            }
            #endregion
        }

        /// <summary>
        /// The main part of the drop-down button saves with the current default template and then
        /// previews; the arrow part opens pmTemplate instead.
        /// </summary>
        private void btnAdd_Preview_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;//开单不成功，取消打印或预览
            ALLHelper.IsSaveSuccess = false;    //还原保存状态
            // Set here as well because this click path does not pass through
            // btnAdd_Preview_ShowDropDownControl.
            ALLHelper.IsPreview = true;             //打印前先预览
            ReportHelper.PrintReport();
        }

        private void btnAdd_Preview_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            // Runs when the arrow opens pmTemplate; the flag is read later by
            // pmTemplate_ItemClick, which cannot tell which button opened the shared menu.
            ALLHelper.IsPreview = true;             //预览
        }

        private void btnAdd_Print_Click(object sender, EventArgs e)
        {
            // Same sequence as the preview button, ending with IsPreview false so PrintReport
            // prints directly.
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;//开单不成功，取消打印或预览
            ALLHelper.IsSaveSuccess = false;    //还原保存状态          
            ALLHelper.IsPreview = false;            //不预览，直接打印
            ReportHelper.PrintReport();
        }

        private void btnAdd_Print_ShowDropDownControl(object sender, DevExpress.XtraEditors.ShowDropDownControlEventArgs e)
        {
            // Opening pmTemplate from this button marks the next template choice as a direct
            // print.
            ALLHelper.IsPreview = false;            //不预览，直接打印
        }

        private void btnOperation_Click(object sender, EventArgs e)
        {
            // Clicking the main part opens the same pmColumn menu as the arrow, so both halves act
            // alike.
            btnOperation.ShowDropDown();
        }

        private void btnOperation_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            // Tag names the grid last clicked or right-clicked; if neither has happened the
            // caption keeps its current text, and popupMenuItem_ItemClick sends the actions to
            // dgvDetail.
            if (Convert.ToString(Tag) == "dgvMain") barHeaderItem.Caption = "单据信息";
            else if (Convert.ToString(Tag) == "dgvDetail") barHeaderItem.Caption = "单据明细";
        }
        #endregion

        #region ==========弹窗的相关事件==========

        #region ======================单据模式---主表过程  ==========

        /// <summary>
        /// Records dgvMain as the target of the shared menu, then shows at most one lookup grid,
        /// the one matching the current column, while the other three are hidden; any other column
        /// hides all four.
        /// </summary>
        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Tag = "dgvMain";

            // The column Name, not its header text, picks the lookup, so these names must match
            // the names InitColumn gives dgvMain's columns.
            string currName = dgvMain.Columns[dgvMain.CurrentCell.ColumnIndex].Name;

            #region 学生搜索dgv:dgvStudent

            if (currName == "Grade")
            {
                // Placed next to the clicked cell before it is shown and filled, and the search
                // uses the text already in that cell.
                DgvHelper.SetPopupDgvPosition(dgvMain, dgvStudent, e);
                dgvStudent.Visible = true;
                InitPopupStudent();
            }
            else
            {
                dgvStudent.Visible = false;
            }

            #endregion

            #region 课程搜索dgv:dgvCourse

            if (currName == "Major")
            {
                DgvHelper.SetPopupDgvPosition(dgvMain, dgvCourse, e);
                dgvCourse.Visible = true;
                InitPopupCourse();
            }
            else
            {
                dgvCourse.Visible = false;
            }

            #endregion

            #region 收款方式搜索dgv:dgvPaytype

            if (currName == "Paytype")
            {
                DgvHelper.SetPopupDgvPosition(dgvMain, dgvPaytype, e);
                dgvPaytype.Visible = true;
                InitPopupPaytype();
            }
            else
            {
                dgvPaytype.Visible = false;
            }

            #endregion

            #region 收款人搜索dgv:dgvUser

            if (currName == "Payee")
            {
                DgvHelper.SetPopupDgvPosition(dgvMain, dgvUser, e);
                dgvUser.Visible = true;
                InitPopupUser();
            }
            else
            {
                dgvUser.Visible = false;
            }

            #endregion
        }

        private void dgvMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the right button does anything; the two tests below split header clicks from
            // data-row clicks.
            if (e.Button == MouseButtons.Right) //右击菜单
            {
                if (e.RowIndex == -1)//表头范围的右击菜单
                {
                    // RowIndex -1 is the header row, which gets pmHead; MousePosition is in screen
                    // coordinates, as the popup expects.
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);//创建表头右击菜单
                }
                if (e.RowIndex != -1)//行范围的右击菜单
                {
                    // Setting Tag and the caption here lets a right-click on a row target this
                    // grid even without a prior left click.
                    Tag = "dgvMain";
                    barHeaderItem.Caption = "单据信息";
                    pmColumn.ShowPopup(MousePosition);
                }
            }
        }

        private void dgvMain_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Both reordering and resizing a column hand the grid to DgvHelper.SaveStyle.
            DgvHelper.SaveStyle(sender);
        }

        private void dgvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        /// <summary>
        /// Wires live search while typing in Grade, Major, Paytype or Payee: each change of text
        /// reruns the matching InitPopup method with the box's text.
        /// </summary>
        private void dgvMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                // The grid reuses one editing box, so the search wired for an earlier cell is
                // taken off first.
                (e.Control as TextBox).TextChanged -= popupSearch;
                // At most one of the four tests below matches; for any other column the old
                // handler is removed and none is added.
                string currName = dgvMain.CurrentCell.OwningColumn.Name;
                if (currName == "Grade")
                {
                    TextBox tb = e.Control as TextBox;
                    // The new handler is stored in popupSearch so the next EditingControlShowing
                    // can take it off the reused box.
                    tb.TextChanged += popupSearch = (object sender1, EventArgs e1) =>
                    {
                        InitPopupStudent((sender1 as TextBox).Text);
                    };
                }
                if (currName == "Major")
                {
                    TextBox tb = e.Control as TextBox;
                    tb.TextChanged += popupSearch = (object sender1, EventArgs e1) =>
                    {
                        InitPopupCourse((sender1 as TextBox).Text);
                    };
                }
                if (currName == "Paytype")
                {
                    TextBox tb = e.Control as TextBox;
                    tb.TextChanged += popupSearch = (object sender1, EventArgs e1) =>
                    {
                        InitPopupPaytype((sender1 as TextBox).Text);
                    };
                }
                if (currName == "Payee")
                {
                    TextBox tb = e.Control as TextBox;
                    tb.TextChanged += popupSearch = (object sender1, EventArgs e1) =>
                    {
                        InitPopupUser((sender1 as TextBox).Text);
                    };
                }
            }
        }
        private void dgvMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        #region ======================单据模式---明细表过程  ==========

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.CurrentCell == null) return;//没有当前单元格则退出
            Tag = "dgvDetail";
            string currName = dgvDetail.CurrentCell.OwningColumn.Name;
            #region 商品搜索dgv:dgvGoods
            // Only the GoodsNo column shows dgvGoods, positioned at the clicked cell; any other
            // column hides it.
            if (currName == "GoodsNo")
            {
                DgvHelper.SetPopupDgvPosition(dgvDetail, dgvGoods, e);
                dgvGoods.Visible = true;
                InitPopupGoods();
            }
            else
            {
                dgvGoods.Visible = false;
            }
            #endregion
        }

        private void dgvDetail_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) //右击菜单
            {
                if (e.RowIndex == -1)//表头范围的右击菜单
                {
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);//创建表头右击菜单
                }
                // A data-row right-click makes dgvDetail the target of pmColumn and titles the
                // menu for it.
                if (e.RowIndex != -1)//行范围的右击菜单
                {
                    Tag = "dgvDetail";
                    barHeaderItem.Caption = "单据明细";
                    pmColumn.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Raised for every value change in dgvDetail, whether typed by the user or set by code
        /// such as dgvGoods_CellClick.
        /// </summary>
        private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string currName = dgvDetail.Columns[e.ColumnIndex].Name;

            #region 变更单价或折扣，自动填充DiscountPrice

            if (currName == "GoodsPrice" || currName == "Discount")
            {
                // RowIndex -1 would be the header row, which has no cells to read.
                if (e.RowIndex >= 0)
                {
                    Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, e.RowIndex, "GoodsPrice");
                    Goods.Discount = DgvHelper.GetDecimal(dgvDetail, e.RowIndex, "Discount");
                    // Discount is on a scale of 10: price 200 with Discount 8 gives 160, and
                    // Discount 10 keeps the full price.
                    Goods.DiscountPrice = Goods.GoodsPrice * Goods.Discount / 10;
                    // Setting DiscountPrice raises this event again for that column, which runs
                    // CalcTotalMoney from inside this call; the outer call then reaches the block
                    // below and recounts once more.
                    dgvDetail.Rows[e.RowIndex].Cells["DiscountPrice"].Value = Goods.DiscountPrice;
                }
            }

            #endregion

            #region 变更数量或者单价或者折扣价，自动填充SubTotal，并自动统计合计金额

            // Any of these four columns triggers a full recount over every detail row, not just
            // the changed one.
            if (currName == "Num" || currName == "GoodsPrice" || currName == "Discount" || currName == "DiscountPrice")
            {
                CalcTotalMoney();
            }

            #endregion

        }

        private void dgvDetail_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvDetail_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        /// <summary>
        /// Same scheme as dgvMain's handler but with its own field goodsSearch, so the two grids
        /// never remove each other's search handler.
        /// </summary>
        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                (e.Control as TextBox).TextChanged -= goodsSearch;
                string currName = dgvDetail.CurrentCell.OwningColumn.Name;
                // Only GoodsNo gets live search; typing there reruns InitPopupGoods with the box's
                // text.
                if (currName == "GoodsNo")
                {
                    TextBox tb = e.Control as TextBox;
                    tb.TextChanged += goodsSearch = (object sender1, EventArgs e1) =>
                    {
                        InitPopupGoods((sender1 as TextBox).Text);
                    };
                }
            }
        }
        private void dgvDetail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }

        #endregion

        #region ======================学生  ==========

        /// <summary>
        /// Copies the four student fields into dgvMain's current row and hides the list; Grade is
        /// the only column that opens this list, so the current row is the one being edited.
        /// </summary>
        private void dgvStudent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvMain.CurrentRow.Cells["Grade"].Value = DgvHelper.GetString(dgvStudent, "Grade");
            dgvMain.CurrentRow.Cells["StudentName"].Value = DgvHelper.GetString(dgvStudent, "StudentName");
            dgvMain.CurrentRow.Cells["StudentPhone"].Value = DgvHelper.GetString(dgvStudent, "StudentPhone");
            dgvMain.CurrentRow.Cells["StudentAddress"].Value = DgvHelper.GetString(dgvStudent, "StudentAddress");
            dgvStudent.Hide();
        }
        private void dgvStudent_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a header right-click does anything here; rows of the lookup list have no menu.
            if (e.Button == MouseButtons.Right) //右击菜单
            {
                if (e.RowIndex == -1)//表头范围的右击菜单
                {
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);//创建表头右击菜单
                }
            }
        }
        private void dgvStudent_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvStudent_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvStudent_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        #region ======================收费方式  ==========

        private void dgvPaytype_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the column named Paytype, the designer column whose DataPropertyName is
            // Content, and writes it into dgvMain's Paytype cell.
            dgvMain.CurrentRow.Cells["Paytype"].Value = DgvHelper.GetString(dgvPaytype, "Paytype");
            dgvPaytype.Hide();
        }

        private void dgvPaytype_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvPaytype_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvPaytype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        #region ======================收款人  ==========

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Writes into dgvMain's current cell rather than a named column; the list opens only
            // from the Payee column, so that cell is the Payee cell being edited.
            dgvMain.CurrentCell.Value = DgvHelper.GetString(dgvUser, "Username");
            dgvUser.Hide();
        }

        private void dgvUser_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvUser_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvUser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        #region ======================课程  ==========

        private void dgvCourse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies Major, Teacher and Classtime into the current main row, which CalcTotalMoney
            // and btnAdd_Click later read by these column names.
            dgvMain.CurrentRow.Cells["Major"].Value = DgvHelper.GetString(dgvCourse, "Major");
            dgvMain.CurrentRow.Cells["Teacher"].Value = DgvHelper.GetString(dgvCourse, "Teacher");
            dgvMain.CurrentRow.Cells["Classtime"].Value = DgvHelper.GetString(dgvCourse, "Classtime");
            dgvCourse.Hide();
        }

        private void dgvCourse_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvCourse_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvCourse_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        #region ======================商品  ==========

        /// <summary>
        /// Fills the current detail row from the chosen good with Num 1, so SubTotal and
        /// ActualSubTotal start as GoodsPrice and DiscountPrice. Each write to Num, GoodsPrice,
        /// Discount or DiscountPrice raises CellValueChanged, so totals are recounted several times
        /// during this method.
        /// </summary>
        private void dgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvDetail.CurrentRow.Cells["GoodsNo"].Value = DgvHelper.GetString(dgvGoods, "GoodsNo");
            dgvDetail.CurrentRow.Cells["GoodsName"].Value = DgvHelper.GetString(dgvGoods, "GoodsName");
            dgvDetail.CurrentRow.Cells["GoodsSpec"].Value = DgvHelper.GetString(dgvGoods, "GoodsSpec");
            dgvDetail.CurrentRow.Cells["GoodsVer"].Value = DgvHelper.GetString(dgvGoods, "GoodsVer");
            dgvDetail.CurrentRow.Cells["GoodsUnit"].Value = DgvHelper.GetString(dgvGoods, "GoodsUnit");
            dgvDetail.CurrentRow.Cells["Num"].Value = "1";
            // GoodsPrice is written before Discount, so the handler first derives DiscountPrice
            // with the row's old Discount; writing Discount derives it again, and the
            // DiscountPrice line below sets the stored value, which is the one kept.
            dgvDetail.CurrentRow.Cells["GoodsPrice"].Value = DgvHelper.GetString(dgvGoods, "GoodsPrice");
            dgvDetail.CurrentRow.Cells["SubTotal"].Value = DgvHelper.GetString(dgvGoods, "GoodsPrice");
            dgvDetail.CurrentRow.Cells["Discount"].Value = DgvHelper.GetString(dgvGoods, "Discount");
            dgvDetail.CurrentRow.Cells["DiscountPrice"].Value = DgvHelper.GetString(dgvGoods, "DiscountPrice");
            // The DiscountPrice write above already recounted with Num 1; this sets ActualSubTotal
            // to the same one-unit value.
            dgvDetail.CurrentRow.Cells["ActualSubTotal"].Value = DgvHelper.GetString(dgvGoods, "DiscountPrice");
            dgvDetail.CurrentRow.Cells["Enterprise"].Value = DgvHelper.GetString(dgvGoods, "Enterprise");
            dgvDetail.CurrentRow.Cells["DetailRemark"].Value = DgvHelper.GetString(dgvGoods, "DetailRemark");
            dgvGoods.Hide();
        }

        private void dgvGoods_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) //右击菜单
            {
                if (e.RowIndex == -1)//表头范围的右击菜单
                {
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);//创建表头右击菜单
                }
            }
        }

        private void dgvGoods_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }

        private void dgvGoods_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);//重绘单元格行序号
        }
        #endregion

        /// <summary>
        /// Dispatches on the item's Caption text, so these strings must match the captions set on
        /// the bar items exactly. The target is dgvMain only when Tag is "dgvMain"; any other Tag,
        /// including none, sends the action to dgvDetail.
        /// </summary>
        private void popupMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 菜单_清空选中行内容
            if (e.Item.Caption == "清空选中行内容")
            {
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.CleanCurrRow(dgvMain);
                else DgvHelper.CleanCurrRow(dgvDetail);
            }
            #endregion
            #region 菜单_清空全部行内容
            if (e.Item.Caption == "清空全部行内容")
            {
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.CleanAllRow(dgvMain);
                else DgvHelper.CleanAllRow(dgvDetail);
            }
            #endregion
            #region 菜单_复制到下方单元格
            if (e.Item.Caption == "复制到下方单元格")
            {
                // Copies the current cell's value to the cells below it through DgvHelper, on
                // whichever grid Tag selects.
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.CopyCurrCellToBelow(dgvMain);
                else DgvHelper.CopyCurrCellToBelow(dgvDetail);
            }
            #endregion
            #region 菜单_增加10行空行
            if (e.Item.Caption == "增加10行空行")
            {
                // Adds the number of blank rows named in the caption, 10 here and 50 or 100 below,
                // through DgvHelper.AddRows.
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.AddRows(dgvMain, 10);
                else DgvHelper.AddRows(dgvDetail, 10);
            }
            #endregion
            #region 菜单_增加50行空行
            if (e.Item.Caption == "增加50行空行")
            {
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.AddRows(dgvMain, 50);
                else DgvHelper.AddRows(dgvDetail, 50);
            }
            #endregion
            #region 菜单_增加100行空行
            if (e.Item.Caption == "增加100行空行")
            {
                if (Convert.ToString(Tag) == "dgvMain") DgvHelper.AddRows(dgvMain, 100);
                else DgvHelper.AddRows(dgvDetail, 100);
            }
            #endregion
        }
        #endregion
    }
}
