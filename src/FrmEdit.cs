/*
 * Drives the receipt entry form: header inputs for student, course and payment, plus a detail
 * grid, are turned into SQL insert or update text and passed to DBHelper as one batch. Values move
 * through shared static holders (ReceiptMain, ReceiptDetail, Goods, Student, Course).
 * CalcTotalMoney and the grid events compute subtotals and totals, GetMainContent copies the
 * header into the holders and rejects a total at or below zero, and AddReceiptMain,
 * EditReceiptMain and AddReceiptDetail read the holders to build statements. Flags on ALLHelper
 * carry state between handlers: IsSaveSuccess tells the preview, print and template paths whether
 * to call ReportHelper.PrintReport, and IsEdit and IsPreview are set when a drop-down opens. Edit
 * mode is marked by btnEdit.Enabled, which BeginEdit and EndEdit switch, and ShowReceipt loads a
 * stored receipt into the controls. A hidden second grid lists goods that match a GoodsNo cell and
 * copies the chosen row into the detail grid.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Avatar
{
    public partial class FrmEdit :XtraForm
    {
        #region 变量

        /// <summary>
        /// Set by the constructor to the form being built, so it refers to the latest FrmEdit
        /// created; a second instance replaces the first here.
        /// </summary>
        public static FrmEdit Instance;
        /// <summary>
        /// Batch buffer for the save handlers. btnAdd_Click and btnEdit_Click clear it first and
        /// then append every statement of one save, so DBHelper receives the main row, the detail
        /// rows and any extra rows in a single call.
        /// </summary>
        private StringBuilder fSQL = new StringBuilder();
        /// <summary>
        /// The goods search now wired to the grid's editing box.
        /// </summary>
        private EventHandler goodsSearch;

        #endregion

        public FrmEdit()
        {
            // Assigned before InitializeComponent, so Instance is already set while the controls
            // are being created.
            Instance = this;
            InitializeComponent();
        }

        #region 事件

        #region frmEdit_Load(窗体加载时)
        /// <summary>
        /// 窗体加载时
        /// </summary>

        private void frmEdit_Load(object sender, EventArgs e)
        {
            // Load builds everything that depends on the database or on settings, and the grid and
            // menu events are attached here in code rather than in InitializeComponent.
            CtrlHelper.SetLayoutControl(layoutControl1);

            ReceiptHelper.InitStatus(cbbStatus);
            // The template menu is first built here; InitPopupTemplate is public and clears its
            // old links, so it can be called again later to rebuild the menu.
            InitPopupTemplate();

            // The student lookup gets its columns before its data is bound. The grade filter in
            // InitStudentData reads cbbGrade.Text, and cbbGrade is only filled further down, so
            // this first list uses whatever grade text the box holds at this point;
            // cbbGrade_SelectedIndexChanged rebinds the list when the grade changes.
            InitStudentColumn();
            InitStudentData();

            // The course lookup gets its columns first and then every row of tb_Course, with no
            // filter.
            InitCourseColumn();
            InitCourseData();

            //单元格单击
            dgvDetail.CellClick += dgvDetail_CellClick;
            //单元格上按右键时 
            dgvDetail.CellMouseUp += dgvDetail_CellMouseUp;
            //单元格值更改时
            dgvDetail.CellValueChanged += dgvDetail_CellValueChanged;
            //表列更改显示次序后发生
            dgvDetail.ColumnDisplayIndexChanged += dgvDetail_ColumnDisplayIndexChanged;
            //列宽改变后发生
            dgvDetail.ColumnWidthChanged += dgvDetail_ColumnWidthChanged;
            //编辑器控件初始化后 
            dgvDetail.EditingControlShowing += dgvDetail_EditingControlShowing;
            //按键后
            dgvDetail.KeyDown += dgvDetail_KeyDown;
            // 自动添加序号列
            dgvDetail.RowPostPaint += dgvDetail_RowPostPaint;

            //单元格单击
            dgvGoods.CellClick += dgvGoods_CellClick;
            //单元格上按右键时 
            dgvGoods.CellMouseUp += dgvGoods_CellMouseUp;
            //表列更改显示次序后发生
            dgvGoods.ColumnDisplayIndexChanged += dgvGoods_ColumnDisplayIndexChanged;
            //列宽改变后发生
            dgvGoods.ColumnWidthChanged += dgvGoods_ColumnWidthChanged;
            //按键后
            dgvGoods.KeyDown += dgvGoods_KeyDown;
            // 自动添加序号列
            dgvGoods.RowPostPaint += dgvGoods_RowPostPaint;

            // Both items of the detail context menu share one handler, which tells them apart by
            // their captions.
            barBtnCleanSelected.ItemClick += popupMenuItem_ItemClick;
            barBtnCleanAll.ItemClick += popupMenuItem_ItemClick;

            CtrlHelper.InitDateEditStyle(deReceiptDate);
            // The date starts at now, so a hand-set date begins from today rather than empty.
            deReceiptDate.DateTime = DateTime.Now;

            // Column setup for both grids goes through DgvHelper. Later code reaches cells by
            // column name (GoodsNo, Num, GoodsPrice, Discount and so on), so those names must
            // exist once these calls return.
            DgvHelper.InitColumn(dgvDetail);
            DgvHelper.InitColumn(dgvGoods);

            // The payee, remark, payment type and grade boxes are filled from their tables.
            // cbbPaytype is a checked list, so its Text can hold more than one checked payment
            // type, and GetMainContent stores that text as it is.
            CBoxEditHelper.InitComboBoxEdit(cbbPayee, "tb_User", "Username", false);
            CBoxEditHelper.InitComboBoxEdit(cbbMainRemark, "tb_Remark", false);
            CBoxEditHelper.InitCheckedComboBoxEdit(cbbPaytype, "tb_Paytype", "Content", false);
            CBoxEditHelper.InitComboBoxEdit(cbbGrade, "tb_Grade", true, 0);

            // The grid does not let users add rows (AllowUserToAddRows is false), so these
            // Setting.DetailRows blank rows are all the rows there are to fill. ShowReceipt writes
            // stored details into them by index and needs at least as many rows as a receipt has
            // detail lines.
            dgvDetail.Rows.Add(Setting.DetailRows);


            // All three drop-down buttons open the same template menu. Their ShowDropDownControl
            // handlers set ALLHelper.IsEdit and IsPreview just before the menu appears, and
            // pmTemplate_ItemClick reads IsEdit to choose between editing and adding.
            btnAdd_Preview.MenuManager = barManager1;
            btnAdd_Print.MenuManager = barManager1;
            btnEdit.MenuManager = barManager1;
            btnAdd_Preview.DropDownControl = pmTemplate;
            btnAdd_Print.DropDownControl = pmTemplate;
            btnEdit.DropDownControl = pmTemplate;

            // The label starts with a fresh receipt number. btnAdd_Click replaces it at save time
            // if ReceiptNoHelper reports that the number already exists.
            lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();

            // The menu is given the same width as the button it drops down from.
            pmTemplate.MinWidth = btnAdd_Preview.Width;

            // The stored CanEditDate flag is read as the timer's enabled state. True keeps the
            // date ticking to now and read-only; false stops the timer and lets the user set the
            // date. This value overrides the Enabled = true set in InitializeComponent.
            timerReceiptDate.Enabled = IniHelper.GetBoolean("Main", "CanEditDate", false);

            // Read-only follows the timer, so the user cannot type a date that the next tick would
            // overwrite. The tooltip names the mode that a double-click on the caption switches
            // to.
            deReceiptDate.ReadOnly = timerReceiptDate.Enabled;
            if (timerReceiptDate.Enabled)
                itemReceiptDate.OptionsToolTip.ToolTip = "双击可更改日期";
            else
                itemReceiptDate.OptionsToolTip.ToolTip = "双击自动更新日期";

            // Translation runs last, after every caption and tooltip above has been set.
            ReceiptHelper.InitTranslate(this);
        }

        #endregion


        #region InitPopupTemplate(模板下拉菜单)
        /// <summary>
        /// 弹出模块菜单
        /// </summary>
        public void InitPopupTemplate()
        {
            // A new BarManager is made on each call and replaces pmTemplate's manager.
            // pmTemplate_ItemClick casts each entry of pmTemplate.Manager.Items to BarCheckItem,
            // so the manager behind this menu must hold only template items and not the bar
            // buttons of barManager1.
            BarManager barManager = new BarManager();
            pmTemplate.Manager = barManager;
            // Links from an earlier call are dropped, so a repeated call rebuilds the menu instead
            // of doubling it.
            pmTemplate.ItemLinks.Clear();

            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *            ");
            SQL.Append(" from   tb_Template  ");
            SQL.Append(" order by Title      ");
            // Templates are listed in order of Title, and the table is disposed once the menu is
            // built.
            using (DataTable dtTemplate = DBHelper.GetDataTable(SQL))
            {
                // With no templates the menu is left empty, and the drop-down offers nothing to
                // pick.
                if (dtTemplate.Rows.Count == 0) return;

                for (int i = 0; i < dtTemplate.Rows.Count; i++)
                {
                    BarCheckItem btn = new BarCheckItem();
                    // The template Id is kept as text in Tag and pasted into the Where clause
                    // built in pmTemplate_ItemClick.
                    btn.Tag = dtTemplate.Rows[i]["Id"].ToString();
                    btn.Caption = dtTemplate.Rows[i]["Title"].ToString();
                    // A NULL IsDefault counts as unchecked. pmTemplate_ItemClick writes the text
                    // 'True' or 'False', which Convert.ToBoolean reads back as true or false.
                    if (Convert.IsDBNull(dtTemplate.Rows[i]["IsDefault"]))
                        btn.Checked = false;
                    else
                        btn.Checked = Convert.ToBoolean(dtTemplate.Rows[i]["IsDefault"]);
                    // Every template item shares one handler, and the clicked item arrives as
                    // e.Item.
                    btn.ItemClick += pmTemplate_ItemClick;

                    pmTemplate.AddItem(btn);
                }
            }
        }

        #endregion


        #region pmTemplate_ItemClick(模块下拉菜单)
        /// <summary>
        /// 模块下拉菜单
        /// </summary>
        private void pmTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            //全部设置为未选中
            for (int i = 0; i < pmTemplate.Manager.Items.Count; i++)
            {
                (pmTemplate.Manager.Items[i] as BarCheckItem).Checked = false;
            }
            //选中的设置为可用
            (e.Item as BarCheckItem).Checked = true;

            //全部设置为无习惯
            StringBuilder SQL = new StringBuilder();
            // Two statements run in one batch, and their order matters. First every template is
            // set to 'False', then the chosen one to 'True'. In the other order the reset would
            // clear the choice and leave no default.
            SQL.Append(" Update [tb_Template]");
            SQL.Append(" Set    IsDefault ='False';");
            //设置习惯
            SQL.Append(" Update [tb_Template]");
            SQL.Append(" Set    IsDefault ='True'");
            SQL.Append(" Where  Id='" + e.Item.Tag + "'");
            DBHelper.Update(SQL);

            // IsEdit was set by the ShowDropDownControl handler of the button whose menu was
            // opened: btnEdit sets it true and the two add buttons set it false. The sender passed
            // on comes from the menu and is not the btnAdd button, so btnAdd_Click skips its
            // success message on this path.
            if (ALLHelper.IsEdit)
                btnEdit_Click(sender, e);
            else
                btnAdd_Click(sender, e);

            // The report runs only after a successful save. The flag is reset first, so a later
            // action that fails early does not find a stale true. IsPreview keeps the value the
            // drop-down handler gave it.
            if (!ALLHelper.IsSaveSuccess) return;

            ALLHelper.IsSaveSuccess = false;
            ReportHelper.PrintReport();
        }

        #endregion


        #region InitPopupGoods(商品下拉框)
        /// <summary>
        /// 弹出商品
        /// </summary>
        private void InitPopupGoods(string keyword = null)
        {
            // The popup grid is made read-only with single full-row selection on every load,
            // because a click or Enter in it copies the current row.
            dgvGoods.ReadOnly = true;
            dgvGoods.MultiSelect = false;
            dgvGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // With no keyword, the search text is the value of the current detail cell. Either way
            // quotes are doubled and the text is wrapped for LIKE: typing A1 gives '%A1%', and
            // it's gives '%it''s%'. This path needs a current cell, and dgvDetail_CellClick checks
            // for one before calling.
            if (keyword == null)
                keyword = "'%" + SqlText(Convert.ToString(dgvDetail.CurrentCell.Value)) + "%'";
            else
                keyword = "'%" + SqlText(keyword) + "%'";

            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *");
            SQL.Append(" from  tb_Goods");
            // An empty search yields exactly '%%', so the Where clause is left out and every goods
            // row is listed, ordered by GoodsNo. Otherwise a row matches when any one of the four
            // columns contains the text.
            if (keyword.Trim() != "'%%'")
            {
                SQL.Append(" where GoodsNo   like " + keyword);
                SQL.Append(" or    GoodsName like " + keyword);
                SQL.Append(" or    GoodsSpec like " + keyword);
                SQL.Append(" or    GoodsVer  like " + keyword);
            }
            SQL.Append(" order by GoodsNo");

            DgvHelper.Bind(dgvGoods, SQL);
        }
        #endregion
        #region InitStudentColumn 初始化学生下拉框
        private void InitStudentColumn()
        {
            // The four field names are tb_Student columns shown in the lookup, paired by position
            // with the captions in the second array.
            GLueHelper.InitColumn(
            cbbStudentName,
            new string[] { "Grade", "StudentName", "StudentPhone", "StudentAddress" },
            new string[] { "班级信息", "学生姓名", "联系方式", "通讯地址" },
            true);
        }
        #endregion
        #region InitStudentData 初始化学生名称内容

        /// <summary>
        /// 初始化学生名称
        /// </summary>
        public void InitStudentData()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *          ");
            SQL.Append(" from   tb_Student    ");
            // Only students of the grade now showing in cbbGrade are loaded, with the grade text
            // escaped by SqlText.
            SQL.Append(" where  Grade ='" + SqlText(cbbGrade.Text) + "'");

            // cbbStudentName_EditValueChanged reads StudentPhone and StudentAddress back from the
            // selected row of this binding, so those columns must stay in the query.
            GLueHelper.Bind(cbbStudentName, SQL, "StudentName");
        }
        #endregion
        #region InitCourse 初始化课程列表

        private void InitCourseColumn()
        {
            // cbbMajor_EditValueChanged reads Teacher and Classtime from the selected row, the
            // same columns listed here.
            GLueHelper.InitColumn(cbbMajor, new string[] { "Major", "Teacher", "Classtime" }, new string[] { "上课内容", "上课老师", "上课时间" }, true);
        }

        /// <summary>
        /// 初始化课程列表内容
        /// </summary>
        public void InitCourseData()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *         ");
            SQL.Append(" from   tb_Course    ");
            // Every course is bound. Unlike the student list, this one has no filter.
            GLueHelper.Bind(cbbMajor, SQL, "Major");
        }
        #endregion

        #region popupMenuItem_ItemClick(右键菜单点击发生的事件处理程序)
        /// <summary>
        /// 右键菜单点击发生的事件处理程序
        /// </summary>
        private void popupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These caption strings must match the captions set on barBtnCleanSelected and
            // barBtnCleanAll in InitializeComponent. Renaming a caption in only one place makes
            // its click do nothing.
            string menuCaption = e.Item.Caption;

            if (menuCaption == "清空选中明细")
                DgvHelper.CleanCurrRow(dgvDetail);
           
            if (menuCaption == "清空全部明细")
                DgvHelper.CleanAllRow(dgvDetail);
        }

        #endregion

        #region btnAdd_Click(按钮开单)
        /// <summary>
        /// 按钮开单
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A refusal from ReceiptHelper.IsCanAddReceipt ends the save before anything is read
            // or written.
            if (!ReceiptHelper.IsCanAddReceipt()) return;

            // Each add gets a new Id. Every detail row of this receipt is written with the same
            // Id, which links the rows to their main row.
            ReceiptMain.Id = GuidHelper.NewGuid(true);

            // Totals are recomputed from the grid before GetMainContent reads txtTotal, so the
            // check for a total above zero sees the grid's current sum.
            CalcTotalMoney();

            //检查并获取收据主表内容
            if (!GetMainContent())
            { ALLHelper.IsSaveSuccess = false; return; }

            //检查单据编号是否已经存在
            if (ReceiptNoHelper.ExistsReceiptNo(ReceiptMain.ReceiptNo))
            {
                // GetMainContent has already copied the old number into ReceiptMain, so both the
                // label and ReceiptMain.ReceiptNo get a fresh number before the insert is built.
                lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                ReceiptMain.ReceiptNo = lblReceiptNo.Text;
            }

            // The batch order is main row, detail rows, then the student and course rows from
            // ReceiptHelper. Everything goes to DBHelper.Insert in one call, and its result
            // becomes IsSaveSuccess.
            fSQL.Clear();
            fSQL.Append(AddReceiptMain());
            fSQL.Append(AddReceiptDetail());
            fSQL.Append(ReceiptHelper.AddStudent());//自动保存学生信息
            fSQL.Append(ReceiptHelper.AddCourse());//自动保存课程信息
            if (fSQL.Length > 0) ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);

            // The name test limits the message to the plain save button. The preview, print and
            // template paths call in with other senders and follow up with a report instead.
            if (sender is SimpleButton && ((sender as SimpleButton).Name == "btnAdd"))
                if (ALLHelper.IsSaveSuccess) MT.Ok("保存成功，可在【开单记录】界面继续打印");

            // If a receipt was open for editing, saving it as a new receipt also leaves edit mode
            // and clears the inputs, once the save has succeeded.
            if (btnEdit.Enabled && ALLHelper.IsSaveSuccess)
            {
                EndEdit();
            }

            // After a save the form is made ready for the next receipt: a new number, a refreshed
            // list in FrmList, a student list reloaded for the current grade, and cleared student
            // fields and detail rows. Grade, course, payee and payment fields keep their values.
            if (ALLHelper.IsSaveSuccess)
            {
                lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                FrmList.Instance.BindReceiptMain();
                InitStudentData();
                CleanStudent();
                DgvHelper.CleanAllRow(dgvDetail);
            }
        }

        #endregion

        #region btnAdd_Preview_Click(按钮开单预览)
        /// <summary>
        /// 按钮开单预览
        /// </summary>
        private void btnAdd_Preview_Click(object sender, EventArgs e)
        {
            // The save runs first. The report follows only when the save succeeded, and
            // IsSaveSuccess is reset before the report so the next action starts from false.
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;

            ALLHelper.IsSaveSuccess = false;
            // Preview is selected by setting IsPreview true just before ReportHelper.PrintReport;
            // btnAdd_Print_Click sets it false on the same path.
            ALLHelper.IsPreview = true;
            ReportHelper.PrintReport();
        }
        #endregion

        #region btnAdd_Preview_ShowDropDownControl(按钮开单预览下拉菜单即将显示时)
        private void btnAdd_Preview_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            // Opening this drop-down marks the next template click as a new receipt shown in
            // preview.
            ALLHelper.IsEdit = false;
            ALLHelper.IsPreview = true;
        }

        #endregion

        #region btnAdd_Print_Click(按钮开单打印)
        /// <summary>
        /// 按钮开单打印
        /// </summary>
        private void btnAdd_Print_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;

            ALLHelper.IsSaveSuccess = false;
            // Same path as btnAdd_Preview_Click, but with IsPreview set false.
            ALLHelper.IsPreview = false;
            ReportHelper.PrintReport();
        }
        #endregion

        #region btnAdd_Print_ShowDropDownControl(按钮开单打印下拉菜单即将显示时)
        private void btnAdd_Print_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            // Opening this drop-down marks the next template click as a new receipt sent out
            // without preview.
            ALLHelper.IsEdit = false;
            ALLHelper.IsPreview = false;
        }

        #endregion

        #region btnEdit_Click(按钮修改)
        /// <summary>
        /// 按钮修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //检查并获取收据主表内容
            if (!GetMainContent())
            { ALLHelper.IsSaveSuccess = false; return; }

            // Validation runs before this line, so a rejected total leaves fSQL and the database
            // untouched. btnEdit.Tag must hold the Id of the receipt being edited; a null Tag
            // throws here.
            ReceiptMain.Id = btnEdit.Tag.ToString();

            // The grid totals are recomputed here. CalcTotalMoney also rewrites each row's
            // SubTotal and ActualSubTotal cells, which AddReceiptDetail reads next.
            CalcTotalMoney();

            fSQL.Clear();
            // An edit replaces the detail lines wholesale: the old ones are deleted, the main row
            // is updated, and the grid's non-blank rows are inserted again with fresh Index
            // numbers. Student and course rows are not added on this path.
            fSQL.Append(ReceiptHelper.DeleteReceiptDetailForEdit());
            fSQL.Append(EditReceiptMain());
            fSQL.Append(AddReceiptDetail());
            if (fSQL.Length > 0)
            {
                ALLHelper.IsSaveSuccess = DBHelper.Insert(fSQL);
                // On success the list is refreshed, the label gets a new number in place of the
                // edited receipt's number, and EndEdit leaves edit mode and clears the student
                // fields and detail rows. On failure the form stays in edit mode and keeps the
                // inputs.
                if (ALLHelper.IsSaveSuccess)
                {
                    MT.Ok("修改成功！");
                    FrmList.Instance.BindReceiptMain();
                    lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
                    EndEdit();
                }
            }
        }
        #endregion

        #region btnEdit_ShowDropDownControl(按钮修改下拉菜单即将显示时)
        private void btnEdit_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            // Opening the edit drop-down marks the next template click as an edit followed by a
            // preview.
            ALLHelper.IsEdit = true;
            ALLHelper.IsPreview = true;
        }

        #endregion

        #region btnClean_Click(按钮清空)
        /// <summary>
        /// 按钮清空
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            // Every cell of every row is set to null. Writes to the Num, price and discount
            // columns fire dgvDetail_CellValueChanged, which recomputes the totals as the rows
            // empty.
            for (int r = 0; r < dgvDetail.RowCount; r++)
            {
                for (int c = 0; c < dgvDetail.ColumnCount; c++)
                    dgvDetail.Rows[r].Cells[c].Value = null;
            }
            // Only the student fields and the two totals are reset. Grade, course, payee, payment
            // type and remark keep their values.
            cbbStudentName.Text = "";
            txtStudentPhone.Text = "";
            txtStudentAddress.Text = "";
            txtTotal.Text = "0";
            txtActualTotal.Text = "0";

            MT.Ok("已清空！");
        }

        #endregion

        #region 单元格单击
        /// <summary>
        /// 单元格单击
        /// </summary>
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The goods popup is used only when Setting.IsShowGoodsList is on; otherwise a click
            // in the detail grid does nothing here.
            if (Setting.IsShowGoodsList)
            {
                if (dgvDetail.CurrentCell == null) return;

                string cellName = dgvDetail.CurrentCell.OwningColumn.Name;
                // A click in the GoodsNo column places the popup by the clicked cell and lists
                // goods matching that cell's value. A click in any other column hides the popup.
                if (cellName == "GoodsNo")
                {
                    //弹出下拉商品表格
                    DgvHelper.SetPopupDgvPosition(dgvDetail, dgvGoods, e);
                    dgvGoods.Visible = true;
                    InitPopupGoods();
                }
                else
                {
                    dgvGoods.Visible = false;
                }
            }

        }

        #endregion

        #region CellValueChanged 单元格值更改
        private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header events carry a row index of -1 and are ignored.
            if (e.RowIndex < 0) return;

            try
            {
                string colName = dgvDetail.Columns[e.ColumnIndex].Name;
                if (colName == "GoodsPrice"
                    || colName == "Discount")
                {
                    // Discount is on a scale of ten: a price of 200 with a discount of 8 gives 200
                    // × 8 / 10 = 160. Writing DiscountPrice raises this event again for that
                    // column, which is not in this first list, so the nesting stops after one
                    // level.
                    Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, e.RowIndex, "GoodsPrice");
                    Goods.Discount = DgvHelper.GetDecimal(dgvDetail, e.RowIndex, "Discount");
                    Goods.DiscountPrice = Goods.GoodsPrice * Goods.Discount / 10;
                    dgvDetail.Rows[e.RowIndex].Cells["DiscountPrice"].Value = Goods.DiscountPrice;
                }

                //当修改该列值时要处理的逻辑
                if (colName == "Num"
                    || colName == "GoodsPrice"
                    || colName == "Discount"
                    || colName == "DiscountPrice")
                {
                    // CalcTotalMoney writes SubTotal and ActualSubTotal, and their events fall
                    // outside both lists. Adding either column to these lists would make every
                    // recalculation trigger itself.
                    CalcTotalMoney();
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or calculating is shown as an error message and does
                // not leave the grid event.
                MT.Error(ex.Message);
            }
        }
        #endregion

        #region dgvDetail_CellMouseUp 单元格上按右键时

        /// <summary>
        /// 单元格上按右键时 
        /// </summary>
        private void dgvDetail_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on the column header row (index -1) opens the header menu. On a
                // data row it opens pmDetail with the two clear items.
                if (e.RowIndex == -1)
                {
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);
                }

                //當右鍵單擊滑鼠時 
                if (e.RowIndex != -1)
                    pmDetail.ShowPopup(MousePosition);
            }
        }
        #endregion

        #region dgvDetail_ColumnDisplayIndexChanged 表列更改显示次序后发生

        /// <summary>
        /// 表列更改显示次序后发生 
        /// </summary>
        private void dgvDetail_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Reordering or resizing a column saves the grid layout through DgvHelper.SaveStyle;
            // the goods grid does the same.
            DgvHelper.SaveStyle(sender);
        }
        #endregion

        #region dgvDetail_ColumnWidthChanged 列宽改变后发生

        /// <summary>
        /// 列宽改变后发生 
        /// </summary>
        private void dgvDetail_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }
        #endregion

        #region dgvDetail_EditingControlShowing 编辑器控件初始化后
        private void dgvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editing boxes are handled; other cell editors pass through unchanged.
            if (e.Control is TextBox)
            {
                // The grid reuses one editing box, so the search wired for an earlier cell is
                // taken off first.
                (e.Control as TextBox).TextChanged -= goodsSearch;
                // The search is attached only while a GoodsNo cell is being edited. The delegate
                // is kept in goodsSearch so the next editing session can detach it, and each
                // change to the typed text reloads the goods grid with that text.
                string cellName = dgvDetail.CurrentCell.OwningColumn.Name;
                if (cellName == "GoodsNo")
                {
                    TextBox tb = e.Control as TextBox;
                    tb.TextChanged += goodsSearch = new EventHandler((sender1, e1) =>
                    {
                        InitPopupGoods((sender1 as TextBox).Text);
                    });
                }
            }
        }
        #endregion

        #region dgvDetail_KeyDown 按键后
        private void dgvDetail_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region dgvDetail_RowPostPaint 自动添加序号列

        /// <summary>
        /// 自动添加序号列
        /// </summary>
        private void dgvDetail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // DgvHelper draws the row numbering after each row paints.
            DgvHelper.RowPostPaint(sender, e);
        }
        #endregion




        #region dgvGoods_CellClick 单元格单击
        /// <summary>
        /// 单元格单击
        /// </summary>
        private void dgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any cell of the goods grid copies that row into the current detail row.
            GetGoodsCurrRowValue();
        }
        #endregion

        #region dgvGoods_CellMouseUp 单元格上按右键时

        /// <summary>
        /// 单元格上按右键时 
        /// </summary>
        private void dgvGoods_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex == -1)
                {
                    // In the goods grid only header right-clicks do anything; it has no row menu.
                    DgvHelper.ShowHeaderMenu(sender, pmHead, MousePosition);
                }
            }
        }
        #endregion

        #region dgvGoods_ColumnDisplayIndexChanged 表列更改显示次序后发生

        /// <summary>
        /// 表列更改显示次序后发生 
        /// </summary>
        private void dgvGoods_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }
        #endregion

        #region dgvGoods_ColumnWidthChanged 列宽改变后发生

        /// <summary>
        /// 列宽改变后发生 
        /// </summary>
        private void dgvGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DgvHelper.SaveStyle(sender);
        }
        #endregion

        #region dgvGoods_KeyDown 按键后
        private void dgvGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the goods grid picks the current row, the same as a click.
            if (e.KeyCode == Keys.Enter)
            {
                GetGoodsCurrRowValue();
            }
        }
        #endregion

        #region GetGoodsCurrRowValue 获取商品当前行值
        /// <summary>
        /// 获取商品当前行值
        /// </summary>
        private void GetGoodsCurrRowValue()
        {
            // Both grids need a current row; if either is missing, the pick is ignored.
            if (dgvDetail.CurrentRow == null || dgvGoods.CurrentRow == null) return;

            // Each write below raises dgvDetail_CellValueChanged. Num is set to 1 first, so the
            // copied price and discount price are also the row's subtotals.
            dgvDetail.CurrentRow.Cells["GoodsNo"].Value = dgvGoods.CurrentRow.Cells["GoodsNo"].Value;
            dgvDetail.CurrentRow.Cells["GoodsName"].Value = dgvGoods.CurrentRow.Cells["GoodsName"].Value;
            dgvDetail.CurrentRow.Cells["GoodsSpec"].Value = dgvGoods.CurrentRow.Cells["GoodsSpec"].Value;
            dgvDetail.CurrentRow.Cells["GoodsVer"].Value = dgvGoods.CurrentRow.Cells["GoodsVer"].Value;
            dgvDetail.CurrentRow.Cells["GoodsUnit"].Value = dgvGoods.CurrentRow.Cells["GoodsUnit"].Value;
            dgvDetail.CurrentRow.Cells["Num"].Value = "1";
            // When GoodsPrice and then Discount land, the event computes DiscountPrice from them.
            // The DiscountPrice copy that follows overwrites that result with the goods table's
            // own value, and its event recomputes the totals from it.
            dgvDetail.CurrentRow.Cells["GoodsPrice"].Value = dgvGoods.CurrentRow.Cells["GoodsPrice"].Value;
            dgvDetail.CurrentRow.Cells["SubTotal"].Value = dgvGoods.CurrentRow.Cells["GoodsPrice"].Value;
            dgvDetail.CurrentRow.Cells["Discount"].Value = dgvGoods.CurrentRow.Cells["Discount"].Value;
            dgvDetail.CurrentRow.Cells["DiscountPrice"].Value = dgvGoods.CurrentRow.Cells["DiscountPrice"].Value;
            dgvDetail.CurrentRow.Cells["ActualSubTotal"].Value = dgvGoods.CurrentRow.Cells["DiscountPrice"].Value;
            dgvDetail.CurrentRow.Cells["Enterprise"].Value = dgvGoods.CurrentRow.Cells["Enterprise"].Value;
            dgvDetail.CurrentRow.Cells["DetailRemark"].Value = dgvGoods.CurrentRow.Cells["DetailRemark"].Value;

            // The popup is hidden once its row has been copied.
            dgvGoods.Hide();
        }
        #endregion

        #region dgvGoods_RowPostPaint 自动添加序号列

        /// <summary>
        /// 自动添加序号列
        /// </summary>
        private void dgvGoods_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);
        }
        #endregion


        #region cbbMajor_EditValueChanged(上课内容下拉框值更改时发生)
        /// <summary>
        /// 上课内容下拉框值更改时发生
        /// </summary>
        private void cbbMajor_EditValueChanged(object sender, EventArgs e)
        {
            // The selected course row fills the teacher and class time; GLueHelper reads both from
            // the row behind the lookup's value.
            txtTeacher.Text = GLueHelper.GetCellValue(sender, "Teacher");
            txtClasstime.Text = GLueHelper.GetCellValue(sender, "Classtime");
        }
        #endregion

        private void cbbGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the grade reloads the student lookup with that grade's students.
            InitStudentData();
        }

        private void cbbStudentName_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a student fills the phone and address from the selected row.
            txtStudentPhone.Text = GLueHelper.GetCellValue(sender, "StudentPhone");
            txtStudentAddress.Text = GLueHelper.GetCellValue(sender, "StudentAddress");

        }
        #region 状态变化时
        private void cbbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each status change is written to the ini file under Main/StatusIndex as the selected
            // index.
            IniHelper.WriteInt("Main", "StatusIndex", cbbStatus.SelectedIndex);
        }

        #endregion

        #region 双击单据编号
        private void itemReceiptNo_DoubleClick(object sender, EventArgs e)
        {
            // Only users whose Power is exactly the administrator role text can open the receipt
            // number form. Anyone else gets an error, and nothing opens.
            if (CurrentUser.Power != "管理员")
            {
                MT.Error("只有管理员权限才能使用该功能");
                return;
            }

            // The number form opens as an MDI child of FrmMain.Instance and is not waited on, so
            // the label here is not refreshed when it closes.
            FrmReceiptNo frm = new FrmReceiptNo();
            frm.MdiParent = FrmMain.Instance;
            frm.Show();
        }
        #endregion

        #region 双击单据日期
        private void itemReceiptDate_DoubleClick(object sender, EventArgs e)
        {
            // A double-click switches between the two date modes: timer on with the date read-only
            // and following the clock, or timer off with the date editable. The choice is saved
            // under Main/CanEditDate, which frmEdit_Load reads back.
            timerReceiptDate.Enabled = !timerReceiptDate.Enabled;

            deReceiptDate.ReadOnly = timerReceiptDate.Enabled;

            if (timerReceiptDate.Enabled)
                itemReceiptDate.OptionsToolTip.ToolTip = "双击可更改日期";
            else
                itemReceiptDate.OptionsToolTip.ToolTip = "双击自动更新日期";

            IniHelper.WriteBoolean("Main", "CanEditDate", timerReceiptDate.Enabled);
        }

        private void timerReceiptDate_Tick(object sender, EventArgs e)
        {
            // With the 1000 ms Interval set in InitializeComponent, the date refreshes every
            // second while the timer runs.
            deReceiptDate.DateTime = DateTime.Now;
        }

        #endregion

        #endregion

        #region 方法

        #region SqlText 转义SQL文本
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Each single quote is doubled so the value can sit between quotes in SQL text: it's
            // becomes it''s. Null stays null, and the concatenating callers then add nothing
            // between the quotes, because C# concatenation treats null as empty.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region CalcTotalMoney 计算出合计金额

        private void CalcTotalMoney()
        {
            // The totals start from zero and are rebuilt from every grid row. The static
            // ReceiptDetail and Goods fields serve as scratch here, so whatever a previous call
            // left in them is overwritten.
            ReceiptMain.Total = 0;
            ReceiptMain.ActualTotal = 0;
            for (int i = 0; i < dgvDetail.RowCount; i++)
            {
                ReceiptDetail.Num = DgvHelper.GetDecimal(dgvDetail, i, "Num");
                Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, i, "GoodsPrice");
                Goods.DiscountPrice = DgvHelper.GetDecimal(dgvDetail, i, "DiscountPrice");

                // Each subtotal is rounded to Setting.Decimals places, with halves rounded away
                // from zero, before summing, so the total is the sum of the rounded subtotals.
                // With two places, a price of 0.125 and a number of 1 give 0.13, where banker's
                // rounding would give 0.12. SubTotal uses the list price; ActualSubTotal uses the
                // DiscountPrice cell, which this method does not recompute from Discount.
                ReceiptDetail.SubTotal = Math.Round(Goods.GoodsPrice * ReceiptDetail.Num, Setting.Decimals, MidpointRounding.AwayFromZero);
                ReceiptDetail.ActualSubTotal = Math.Round(Goods.DiscountPrice * ReceiptDetail.Num, Setting.Decimals, MidpointRounding.AwayFromZero);

                ReceiptMain.Total += ReceiptDetail.SubTotal;
                ReceiptMain.ActualTotal += ReceiptDetail.ActualSubTotal;

                // Every row's subtotals are written back. A zero one leaves the cell empty, so a
                // blank row stays blank and a row dropped to zero keeps no old subtotal.
                dgvDetail.Rows[i].Cells["SubTotal"].Value = ReceiptDetail.SubTotal != 0 ? (object)ReceiptDetail.SubTotal : null;
                dgvDetail.Rows[i].Cells["ActualSubTotal"].Value = ReceiptDetail.ActualSubTotal != 0 ? (object)ReceiptDetail.ActualSubTotal : null;
            }
            // The sums are shown with decimal's ToString, and GetMainContent parses them back with
            // decimal.TryParse.
            txtTotal.Text = ReceiptMain.Total.ToString();
            txtActualTotal.Text = ReceiptMain.ActualTotal.ToString();
        }
        #endregion

        #region GetMainContent 收据获取ReceiptMain的值
        /// <summary>
        /// 收据获取ReceiptMain的值
        /// </summary>
        private bool GetMainContent()
        {
            // Every header input is copied into the static holders, which AddReceiptMain and
            // EditReceiptMain read afterwards, so this call must succeed before either builder
            // runs.
            ReceiptMain.ReceiptNo = lblReceiptNo.Text;
            // Dates are stored as text in the fixed form yyyy-MM-dd HH:mm:ss, so their text order
            // is also their time order.
            ReceiptMain.ReceiptDate = deReceiptDate.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            Student.Grade = cbbGrade.Text;
            Student.StudentName = cbbStudentName.Text;
            Student.StudentPhone = txtStudentPhone.Text;
            Student.StudentAddress = txtStudentAddress.Text;
            Course.Major = cbbMajor.Text;
            Course.Teacher = txtTeacher.Text;
            Course.Classtime = txtClasstime.Text;
            ReceiptMain.Payee = cbbPayee.Text;
            // Creator and CreateDate are filled on every call, but only AddReceiptMain writes
            // them; EditReceiptMain leaves the stored creator and creation time alone.
            ReceiptMain.Creator = CurrentUser.Username;
            ReceiptMain.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ReceiptMain.Paytype = cbbPaytype.Text;
            ReceiptMain.MainRemark = cbbMainRemark.Text;
            // An empty box reads as 0, and a negative total stays negative, so both meet the check
            // below.
            ReceiptMain.Total = decimal.TryParse(txtTotal.Text, out decimal total) ? total : 0;
            // On rejection the method returns before the actual total and status are read, so
            // those holders keep their earlier values. Both callers return at once without
            // building SQL.
            if (ReceiptMain.Total <= 0)
            {
                MT.Error("合计金额不能小于或等于 0 ，\n\n 填写下面的单据明细会自动计算出合计金额！");
                return false;
            }
            // Fifteen digit positions, passed as 15 down to 1, go into Total12 through Total1 and
            // then Total_1 through Total_3. AddReceiptMain and EditReceiptMain write the same
            // fields, so a new position needs a field, a column and a value in all three places.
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

            // The actual total gets no range check, so zero or negative values are stored and
            // split into digits the same way.
            ReceiptMain.ActualTotal = decimal.TryParse(txtActualTotal.Text, out decimal actualTotal) ? actualTotal : 0;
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

            // Status comes from the text of cbbStatus. EditReceiptMain does not write it, so only
            // a new receipt stores it.
            ReceiptMain.Status = cbbStatus.Text;
            // The last-editor fields are filled on every save, but only EditReceiptMain writes
            // them; a new receipt does not set them.
            ReceiptMain.DataLastEditor = CurrentUser.Username;
            ReceiptMain.DataLastEditTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            return true;
        }
        #endregion

        #region AddReceiptMain 开单添加收据主表ReceiptMain

        /// <summary>
        /// 开单添加收据主表ReceiptMain
        /// </summary>
        public StringBuilder AddReceiptMain()
        {
            StringBuilder SQL = new StringBuilder();
            // Each column named in this list pairs by position with a value appended below, so the
            // two lists must change together and in the same order. Each value is closed by ','
            // and the next one opened with a quote. Free text goes through SqlText, while dates,
            // numbers and digit fields are appended as they are.
            SQL.Append(" insert into tb_ReceiptMain ( ");
            SQL.Append(" Id,");
            SQL.Append(" ReceiptNo,");
            SQL.Append(" ReceiptDate,");
            SQL.Append(" Grade,");
            SQL.Append(" StudentName,");
            SQL.Append(" StudentPhone,");
            SQL.Append(" StudentAddress,");
            SQL.Append(" Major,");
            SQL.Append(" Teacher,");
            SQL.Append(" Classtime,");
            SQL.Append(" Payee,");
            SQL.Append(" Creator,");
            SQL.Append(" CreateDate,");
            SQL.Append(" Paytype,");
            SQL.Append(" MainRemark,");
            SQL.Append(" Total,");
            SQL.Append(" TotalBig,");
            SQL.Append(" Total12,");
            SQL.Append(" Total11,");
            SQL.Append(" Total10,");
            SQL.Append(" Total9,");
            SQL.Append(" Total8,");
            SQL.Append(" Total7,");
            SQL.Append(" Total6,");
            SQL.Append(" Total5,");
            SQL.Append(" Total4,");
            SQL.Append(" Total3,");
            SQL.Append(" Total2,");
            SQL.Append(" Total1,");
            SQL.Append(" Total_1,");
            SQL.Append(" Total_2,");
            SQL.Append(" Total_3,");
            SQL.Append(" ActualTotal,");
            SQL.Append(" ActualTotalBig,");
            SQL.Append(" ActualTotal12,");
            SQL.Append(" ActualTotal11,");
            SQL.Append(" ActualTotal10,");
            SQL.Append(" ActualTotal9,");
            SQL.Append(" ActualTotal8,");
            SQL.Append(" ActualTotal7,");
            SQL.Append(" ActualTotal6,");
            SQL.Append(" ActualTotal5,");
            SQL.Append(" ActualTotal4,");
            SQL.Append(" ActualTotal3,");
            SQL.Append(" ActualTotal2,");
            SQL.Append(" ActualTotal1,");
            SQL.Append(" ActualTotal_1,");
            SQL.Append(" ActualTotal_2,");
            SQL.Append(" ActualTotal_3,");
            SQL.Append(" Status");
            SQL.Append(" ) values (");
            // ReceiptMain.Id is the only value written without quotes around it, so whatever it
            // holds must already be a complete SQL literal. The Where clauses of EditReceiptMain
            // and ShowReceipt rely on the same form.
            SQL.Append(ReceiptMain.Id + ",'");
            SQL.Append(SqlText(ReceiptMain.ReceiptNo) + "','");
            SQL.Append(ReceiptMain.ReceiptDate + "','");
            SQL.Append(SqlText(Student.Grade) + "','");
            SQL.Append(SqlText(Student.StudentName) + "','");
            SQL.Append(SqlText(Student.StudentPhone) + "','");
            SQL.Append(SqlText(Student.StudentAddress) + "','");
            SQL.Append(SqlText(Course.Major) + "','");
            SQL.Append(SqlText(Course.Teacher) + "','");
            SQL.Append(SqlText(Course.Classtime) + "','");
            SQL.Append(SqlText(ReceiptMain.Payee) + "','");
            SQL.Append(SqlText(ReceiptMain.Creator) + "','");
            SQL.Append(ReceiptMain.CreateDate + "','");
            SQL.Append(SqlText(ReceiptMain.Paytype) + "','");
            SQL.Append(SqlText(ReceiptMain.MainRemark) + "','");
            SQL.Append(ReceiptMain.Total.ToString() + "','");
            SQL.Append(ReceiptMain.TotalBig + "','");
            SQL.Append(ReceiptMain.Total12 + "','");
            SQL.Append(ReceiptMain.Total11 + "','");
            SQL.Append(ReceiptMain.Total10 + "','");
            SQL.Append(ReceiptMain.Total9 + "','");
            SQL.Append(ReceiptMain.Total8 + "','");
            SQL.Append(ReceiptMain.Total7 + "','");
            SQL.Append(ReceiptMain.Total6 + "','");
            SQL.Append(ReceiptMain.Total5 + "','");
            SQL.Append(ReceiptMain.Total4 + "','");
            SQL.Append(ReceiptMain.Total3 + "','");
            SQL.Append(ReceiptMain.Total2 + "','");
            SQL.Append(ReceiptMain.Total1 + "','");
            SQL.Append(ReceiptMain.Total_1 + "','");
            SQL.Append(ReceiptMain.Total_2 + "','");
            SQL.Append(ReceiptMain.Total_3 + "','");
            SQL.Append(ReceiptMain.ActualTotal.ToString() + "','");
            SQL.Append(ReceiptMain.ActualTotalBig + "','");
            SQL.Append(ReceiptMain.ActualTotal12 + "','");
            SQL.Append(ReceiptMain.ActualTotal11 + "','");
            SQL.Append(ReceiptMain.ActualTotal10 + "','");
            SQL.Append(ReceiptMain.ActualTotal9 + "','");
            SQL.Append(ReceiptMain.ActualTotal8 + "','");
            SQL.Append(ReceiptMain.ActualTotal7 + "','");
            SQL.Append(ReceiptMain.ActualTotal6 + "','");
            SQL.Append(ReceiptMain.ActualTotal5 + "','");
            SQL.Append(ReceiptMain.ActualTotal4 + "','");
            SQL.Append(ReceiptMain.ActualTotal3 + "','");
            SQL.Append(ReceiptMain.ActualTotal2 + "','");
            SQL.Append(ReceiptMain.ActualTotal1 + "','");
            SQL.Append(ReceiptMain.ActualTotal_1 + "','");
            SQL.Append(ReceiptMain.ActualTotal_2 + "','");
            SQL.Append(ReceiptMain.ActualTotal_3 + "','");
            // The statement ends with a semicolon so that more statements can follow it in the
            // same batch.
            SQL.Append(SqlText(ReceiptMain.Status) + "');");

            return SQL;
        }
        #endregion

        #region EditReceiptMain 修改收据主表ReceiptMain

        /// <summary>
        /// 修改收据主表ReceiptMain
        /// </summary>
        private StringBuilder EditReceiptMain()
        {
            StringBuilder SQL = new StringBuilder();
            // ReceiptNo, Status, Creator and CreateDate are not in the Set list, so an edit keeps
            // them as they were first saved. This matches BeginEdit disabling the number label and
            // the status box.
            SQL.Append(" Update tb_ReceiptMain set ");
            SQL.Append(" ReceiptDate      ='" + ReceiptMain.ReceiptDate + "',");
            SQL.Append(" Grade            ='" + SqlText(Student.Grade) + "',");
            SQL.Append(" StudentName        ='" + SqlText(Student.StudentName) + "',");
            SQL.Append(" StudentPhone       ='" + SqlText(Student.StudentPhone) + "',");
            SQL.Append(" StudentAddress     ='" + SqlText(Student.StudentAddress) + "',");
            SQL.Append(" Major            ='" + SqlText(Course.Major) + "',");
            SQL.Append(" Teacher            ='" + SqlText(Course.Teacher) + "',");
            SQL.Append(" Classtime            ='" + SqlText(Course.Classtime) + "',");
            SQL.Append(" Payee            ='" + SqlText(ReceiptMain.Payee) + "',");
            SQL.Append(" Paytype          ='" + SqlText(ReceiptMain.Paytype) + "',");
            SQL.Append(" MainRemark       ='" + SqlText(ReceiptMain.MainRemark) + "',");
            SQL.Append(" Total            ='" + ReceiptMain.Total.ToString() + "',");
            SQL.Append(" TotalBig         ='" + ReceiptMain.TotalBig + "',");
            SQL.Append(" Total12          ='" + ReceiptMain.Total12 + "',");
            SQL.Append(" Total11          ='" + ReceiptMain.Total11 + "',");
            SQL.Append(" Total10          ='" + ReceiptMain.Total10 + "',");
            SQL.Append(" Total9           ='" + ReceiptMain.Total9 + "',");
            SQL.Append(" Total8           ='" + ReceiptMain.Total8 + "',");
            SQL.Append(" Total7           ='" + ReceiptMain.Total7 + "',");
            SQL.Append(" Total6           ='" + ReceiptMain.Total6 + "',");
            SQL.Append(" Total5           ='" + ReceiptMain.Total5 + "',");
            SQL.Append(" Total4           ='" + ReceiptMain.Total4 + "',");
            SQL.Append(" Total3           ='" + ReceiptMain.Total3 + "',");
            SQL.Append(" Total2           ='" + ReceiptMain.Total2 + "',");
            SQL.Append(" Total1           ='" + ReceiptMain.Total1 + "',");
            SQL.Append(" Total_1          ='" + ReceiptMain.Total_1 + "',");
            SQL.Append(" Total_2          ='" + ReceiptMain.Total_2 + "',");
            SQL.Append(" Total_3          ='" + ReceiptMain.Total_3 + "',");
            SQL.Append(" ActualTotal      ='" + ReceiptMain.ActualTotal.ToString() + "',");
            SQL.Append(" ActualTotalBig   ='" + ReceiptMain.ActualTotalBig + "',");
            SQL.Append(" ActualTotal12    ='" + ReceiptMain.ActualTotal12 + "',");
            SQL.Append(" ActualTotal11    ='" + ReceiptMain.ActualTotal11 + "',");
            SQL.Append(" ActualTotal10    ='" + ReceiptMain.ActualTotal10 + "',");
            SQL.Append(" ActualTotal9     ='" + ReceiptMain.ActualTotal9 + "',");
            SQL.Append(" ActualTotal8     ='" + ReceiptMain.ActualTotal8 + "',");
            SQL.Append(" ActualTotal7     ='" + ReceiptMain.ActualTotal7 + "',");
            SQL.Append(" ActualTotal6     ='" + ReceiptMain.ActualTotal6 + "',");
            SQL.Append(" ActualTotal5     ='" + ReceiptMain.ActualTotal5 + "',");
            SQL.Append(" ActualTotal4     ='" + ReceiptMain.ActualTotal4 + "',");
            SQL.Append(" ActualTotal3     ='" + ReceiptMain.ActualTotal3 + "',");
            SQL.Append(" ActualTotal2     ='" + ReceiptMain.ActualTotal2 + "',");
            SQL.Append(" ActualTotal1     ='" + ReceiptMain.ActualTotal1 + "',");
            SQL.Append(" ActualTotal_1    ='" + ReceiptMain.ActualTotal_1 + "',");
            SQL.Append(" ActualTotal_2    ='" + ReceiptMain.ActualTotal_2 + "',");
            SQL.Append(" ActualTotal_3    ='" + ReceiptMain.ActualTotal_3 + "',");
            // The edit counter is raised by the database from its stored value, not from a value
            // held in the form.
            SQL.Append(" DataEditCount      = DataEditCount + 1,");
            SQL.Append(" DataLastEditor     ='" + SqlText(ReceiptMain.DataLastEditor) + "',");
            SQL.Append(" DataLastEditTime   ='" + ReceiptMain.DataLastEditTime + "'");
            // Only the row with this receipt's Id is updated. The trailing semicolon lets
            // AddReceiptDetail's inserts follow in the same batch.
            SQL.Append(" Where Id         =" + ReceiptMain.Id + ";");

            return SQL;
        }
        #endregion

        #region AddReceiptDetail 添加收据表ReceiptDetail

        /// <summary>
        /// 添加收据表ReceiptDetail
        /// </summary>
        private StringBuilder AddReceiptDetail()
        {
            StringBuilder SQL = new StringBuilder();

            // Index counts only the rows that are written, so stored lines are numbered without
            // gaps: with rows 0 and 2 filled and row 1 blank, they get Index 1 and 2. ShowReceipt
            // reads them back in this order.
            ReceiptDetail.Index = 0;
            for (int i = 0; i < dgvDetail.RowCount; i++)
            {
                Goods.GoodsNo = DgvHelper.GetString(dgvDetail, i, "GoodsNo");
                Goods.GoodsName = DgvHelper.GetString(dgvDetail, i, "GoodsName");
                // A row is skipped only when both GoodsNo and GoodsName are empty, since joining
                // two nulls gives an empty string. A row with only a name is kept.
                if (string.IsNullOrEmpty(Goods.GoodsNo + Goods.GoodsName)) continue;

                ReceiptDetail.Index++;
                Goods.GoodsSpec = DgvHelper.GetString(dgvDetail, i, "GoodsSpec");
                Goods.GoodsVer = DgvHelper.GetString(dgvDetail, i, "GoodsVer");
                Goods.GoodsUnit = DgvHelper.GetString(dgvDetail, i, "GoodsUnit");
                Goods.GoodsPrice = DgvHelper.GetDecimal(dgvDetail, i, "GoodsPrice");
                Goods.Discount = DgvHelper.GetDecimal(dgvDetail, i, "Discount");
                Goods.DiscountPrice = DgvHelper.GetDecimal(dgvDetail, i, "DiscountPrice");
                Goods.Enterprise = DgvHelper.GetString(dgvDetail, i, "Enterprise");
                Goods.DetailRemark = DgvHelper.GetString(dgvDetail, i, "DetailRemark");

                //处理数量和小计
                ReceiptDetail.Num = DgvHelper.GetDecimal(dgvDetail, i, "Num");
                ReceiptDetail.NumBig = RMBHelper.NumberToCHS(DgvHelper.GetDecimal(dgvDetail, i, "Num"));

                // SubTotal and ActualSubTotal are read from the cells that CalcTotalMoney last
                // wrote and are not recalculated here, so both callers run CalcTotalMoney before
                // building these inserts.
                ReceiptDetail.SubTotal = DgvHelper.GetDecimal(dgvDetail, i, "SubTotal");
                // The fifteen digit positions follow the same 15-to-1 mapping used for the totals
                // in GetMainContent.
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

                ReceiptDetail.ActualSubTotal = DgvHelper.GetDecimal(dgvDetail, i, "ActualSubTotal");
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

                // Each kept row becomes its own insert carrying ReceiptMain.Id, the key that links
                // detail lines to their main row and that ShowReceipt selects them by.
                SQL.Append(" insert into tb_ReceiptDetail ( ");
                SQL.Append(" Id,");
                // Index is written in brackets so the column name is read as an identifier and not
                // as the SQL keyword INDEX.
                SQL.Append(" [Index],");
                SQL.Append(" GoodsNo,");
                SQL.Append(" GoodsName,");
                SQL.Append(" GoodsSpec,");
                SQL.Append(" GoodsVer,");
                SQL.Append(" GoodsUnit,");
                SQL.Append(" GoodsPrice,");
                SQL.Append(" Discount,");
                SQL.Append(" DiscountPrice,");
                SQL.Append(" Enterprise,");
                SQL.Append(" DetailRemark,");
                SQL.Append(" Num,");
                SQL.Append(" NumBig,");
                SQL.Append(" SubTotal,");
                SQL.Append(" SubTotal12,");
                SQL.Append(" SubTotal11,");
                SQL.Append(" SubTotal10,");
                SQL.Append(" SubTotal9,");
                SQL.Append(" SubTotal8,");
                SQL.Append(" SubTotal7,");
                SQL.Append(" SubTotal6,");
                SQL.Append(" SubTotal5,");
                SQL.Append(" SubTotal4,");
                SQL.Append(" SubTotal3,");
                SQL.Append(" SubTotal2,");
                SQL.Append(" SubTotal1,");
                SQL.Append(" SubTotal_1, ");
                SQL.Append(" SubTotal_2,");
                SQL.Append(" SubTotal_3,");
                SQL.Append(" ActualSubTotal,");
                SQL.Append(" ActualSubTotal12,");
                SQL.Append(" ActualSubTotal11,");
                SQL.Append(" ActualSubTotal10,");
                SQL.Append(" ActualSubTotal9,");
                SQL.Append(" ActualSubTotal8,");
                SQL.Append(" ActualSubTotal7,");
                SQL.Append(" ActualSubTotal6,");
                SQL.Append(" ActualSubTotal5,");
                SQL.Append(" ActualSubTotal4,");
                SQL.Append(" ActualSubTotal3,");
                SQL.Append(" ActualSubTotal2,");
                SQL.Append(" ActualSubTotal1,");
                SQL.Append(" ActualSubTotal_1,");
                SQL.Append(" ActualSubTotal_2,");
                SQL.Append(" ActualSubTotal_3 ");
                SQL.Append(" ) values (");
                SQL.Append(ReceiptMain.Id + ",'");
                SQL.Append(ReceiptDetail.Index.ToString() + "','");
                SQL.Append(SqlText(Goods.GoodsNo) + "','");
                SQL.Append(SqlText(Goods.GoodsName) + "','");
                SQL.Append(SqlText(Goods.GoodsSpec) + "','");
                SQL.Append(SqlText(Goods.GoodsVer) + "','");
                SQL.Append(SqlText(Goods.GoodsUnit) + "','");
                SQL.Append(Goods.GoodsPrice.ToString() + "','");
                SQL.Append(Goods.Discount.ToString() + "','");
                SQL.Append(Goods.DiscountPrice.ToString() + "','");
                SQL.Append(SqlText(Goods.Enterprise) + "','");
                SQL.Append(SqlText(Goods.DetailRemark) + "','");
                SQL.Append(ReceiptDetail.Num.ToString() + "','");
                SQL.Append(ReceiptDetail.NumBig + "','");
                SQL.Append(ReceiptDetail.SubTotal.ToString() + "','");
                SQL.Append(ReceiptDetail.SubTotal12 + "','");
                SQL.Append(ReceiptDetail.SubTotal11 + "','");
                SQL.Append(ReceiptDetail.SubTotal10 + "','");
                SQL.Append(ReceiptDetail.SubTotal9 + "','");
                SQL.Append(ReceiptDetail.SubTotal8 + "','");
                SQL.Append(ReceiptDetail.SubTotal7 + "','");
                SQL.Append(ReceiptDetail.SubTotal6 + "','");
                SQL.Append(ReceiptDetail.SubTotal5 + "','");
                SQL.Append(ReceiptDetail.SubTotal4 + "','");
                SQL.Append(ReceiptDetail.SubTotal3 + "','");
                SQL.Append(ReceiptDetail.SubTotal2 + "','");
                SQL.Append(ReceiptDetail.SubTotal1 + "','");
                SQL.Append(ReceiptDetail.SubTotal_1 + "','");
                SQL.Append(ReceiptDetail.SubTotal_2 + "','");
                SQL.Append(ReceiptDetail.SubTotal_3 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal.ToString() + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal12 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal11 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal10 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal9 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal8 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal7 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal6 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal5 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal4 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal3 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal2 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal1 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal_1 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal_2 + "','");
                SQL.Append(ReceiptDetail.ActualSubTotal_3 + "');");

                // With Setting.IsAutoSaveGoods on, ReceiptHelper.AddGoods is appended right after
                // each row's insert, while the static Goods fields still hold that row's values.
                if(Setting.IsAutoSaveGoods)
                SQL.Append(ReceiptHelper.AddGoods());//自动保存商品名称
            }
            return SQL;
        }

        #endregion

        #region BeginEdit 开始修改当前数据

        /// <summary>
        /// 开始修改当前数据
        /// </summary>
        public void BeginEdit()
        {
            // Entering edit mode switches FrmMain's active tab, locks the receipt number and
            // status, and enables btnEdit, whose Enabled state btnAdd_Click uses to detect edit
            // mode. Student fields and detail rows are cleared, so ShowReceipt must run after this
            // and not before.
            FrmMain.Instance.ChangeActiveTab(true);

            lblReceiptNo.Enabled = false;
            cbbStatus.Enabled = false;
            btnEdit.Enabled = true;

            CleanStudent();
            DgvHelper.CleanAllRow(dgvDetail);
        }
        #endregion

        #region EndEdit 结束修改当前数据

        /// <summary>
        /// 结束修改当前数据
        /// </summary>
        public void EndEdit()
        {
            // Leaving edit mode undoes each switch made by BeginEdit and clears the student fields
            // and detail rows again.
            FrmMain.Instance.ChangeActiveTab(false);

            cbbStatus.Enabled = true;
            lblReceiptNo.Enabled = true;
            btnEdit.Enabled = false;

            CleanStudent();
            DgvHelper.CleanAllRow(dgvDetail);
        }
        #endregion

        #region ShowReceipt 显示出修改的收据

        /// <summary>
        /// 显示出修改的收据
        /// </summary>
        public void ShowReceipt()
        {
            // Nothing is loaded without a current ReceiptMain.Id, and a missing main row stops the
            // method before the detail grid is touched.
            if (ReceiptMain.Id == null) return;

            #region 先显示 - ReceiptMain
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select *              ");
            SQL.Append(" from   tb_ReceiptMain ");
            SQL.Append(" where  Id =" + ReceiptMain.Id);
            using (DataTable dtMain = DBHelper.GetDataTable(SQL))
            {
                if (dtMain.Rows.Count == 0) return;

                // Stored text values go straight into the controls. ReceiptDate must be text that
                // Convert.ToDateTime can parse, and the format written by GetMainContent is.
                lblReceiptNo.Text = dtMain.Rows[0]["ReceiptNo"].ToString();
                deReceiptDate.DateTime = Convert.ToDateTime(dtMain.Rows[0]["ReceiptDate"]);
                cbbGrade.Text = dtMain.Rows[0]["Grade"].ToString();
                cbbStudentName.Text = dtMain.Rows[0]["StudentName"].ToString();
                txtStudentPhone.Text = dtMain.Rows[0]["StudentPhone"].ToString();
                txtStudentAddress.Text = dtMain.Rows[0]["StudentAddress"].ToString();
                cbbMajor.Text = dtMain.Rows[0]["Major"].ToString();
                txtTeacher.Text = dtMain.Rows[0]["Teacher"].ToString();
                txtClasstime.Text = dtMain.Rows[0]["Classtime"].ToString();
                cbbPayee.Text = dtMain.Rows[0]["Payee"].ToString();
                cbbPaytype.Text = dtMain.Rows[0]["Paytype"].ToString();
                // The stored totals shown here do not stay: the detail loop below triggers
                // CalcTotalMoney, which rewrites both boxes from the loaded rows.
                txtTotal.Text = dtMain.Rows[0]["Total"].ToString();
                txtActualTotal.Text = dtMain.Rows[0]["ActualTotal"].ToString();
                cbbStatus.Text = dtMain.Rows[0]["Status"].ToString();
                cbbMainRemark.Text = dtMain.Rows[0]["MainRemark"].ToString();

            }
            #endregion

            #region 再显示 - 明细内容
            SQL.Clear();
            SQL.Append(" select * ");
            SQL.Append(" from   tb_ReceiptDetail ");
            SQL.Append(" where  Id =" + ReceiptMain.Id);
            SQL.Append(" order  by [Index] asc  ");
            using (DataTable dtDetail = DBHelper.GetDataTable(SQL))
            {
                // Stored lines are written into the existing grid rows by position, so the grid
                // needs at least as many rows as the receipt has lines; rows past the last line
                // keep their current contents.
                for (int i = 0; i < dtDetail.Rows.Count; i++)
                {
                    dgvDetail.Rows[i].Cells["GoodsNo"].Value = dtDetail.Rows[i]["GoodsNo"].ToString();
                    dgvDetail.Rows[i].Cells["GoodsName"].Value = dtDetail.Rows[i]["GoodsName"].ToString();
                    dgvDetail.Rows[i].Cells["GoodsSpec"].Value = dtDetail.Rows[i]["GoodsSpec"].ToString();
                    dgvDetail.Rows[i].Cells["GoodsVer"].Value = dtDetail.Rows[i]["GoodsVer"].ToString();
                    dgvDetail.Rows[i].Cells["GoodsUnit"].Value = dtDetail.Rows[i]["GoodsUnit"].ToString();
                    dgvDetail.Rows[i].Cells["GoodsPrice"].Value = dtDetail.Rows[i]["GoodsPrice"].ToString();    
                    dgvDetail.Rows[i].Cells["Discount"].Value = dtDetail.Rows[i]["Discount"].ToString();
                    dgvDetail.Rows[i].Cells["DiscountPrice"].Value = dtDetail.Rows[i]["DiscountPrice"].ToString();
                    dgvDetail.Rows[i].Cells["Enterprise"].Value = dtDetail.Rows[i]["Enterprise"].ToString();
                    dgvDetail.Rows[i].Cells["DetailRemark"].Value = dtDetail.Rows[i]["DetailRemark"].ToString();

                    // Writes to price, discount and Num raise dgvDetail_CellValueChanged, as in
                    // GetGoodsCurrRowValue. Each row's stored SubTotal and ActualSubTotal are
                    // written last, but the recalculation caused by the next row's writes
                    // recomputes them.
                    dgvDetail.Rows[i].Cells["Num"].Value = dtDetail.Rows[i]["Num"].ToString();
                    dgvDetail.Rows[i].Cells["SubTotal"].Value = dtDetail.Rows[i]["SubTotal"].ToString();
                    dgvDetail.Rows[i].Cells["ActualSubTotal"].Value = dtDetail.Rows[i]["ActualSubTotal"].ToString();
                }
            }
            #endregion
        }

        #endregion

        #region CleanStudent 清空学生
        private void CleanStudent()
        {
            // Only the student name, phone and address are cleared; the grade and its student list
            // stay as they are.
            cbbStudentName.Text = "";
            txtStudentPhone.Text = "";
            txtStudentAddress.Text = "";
        }
        #endregion

        #endregion
    }
}
