/*
 * Runs a receipt statistics screen: on load it fills the filter editors and lookups, defines the
 * columns of three result grids, applies saved grid layouts and restores each filter's on/off
 * state from the ini file. Clicking the statistics button first copies the editor values into
 * shared fields on ReceiptMain, Student and Course (GetContent), then three query builders read
 * those fields. Each query appends the same optional where clauses and binds its result to the
 * receipt master-detail grid, the per-goods sales totals grid or the timetable grid. Filter
 * checkboxes turn their editor on or off and persist the choice; grid layouts are saved on
 * closing.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmStat : DevExpress.XtraEditors.XtraForm
    {
        public FrmStat()
        {
            InitializeComponent();
        }

        private void FrmStat_Load(object sender, EventArgs e)
        {
            // Layout setup runs first so the later editor and grid setup works on the final layout
            // control.
            CtrlHelper.SetLayoutControl(layoutControl1);

            // Both popup items share one handler, which tells them apart by caption rather than by
            // sender.
            barBtnExpand.ItemClick += popupMenuItem_ItemClick;
            barBtnRestoreLayout.ItemClick += popupMenuItem_ItemClick;

            // Only the date part is set here; InitCheckState later overwrites both editors with
            // the current time, but GetContent keeps only the date.
            deBeginDate.DateTime = DateTime.Now.Date;
            deEndDate.DateTime = DateTime.Now.Date;

            // Course columns must exist before the course rows are bound into the lookup.
            InitCourseColumn();
            InitCourseData();

            CBoxEditHelper.InitComboBoxEdit(cbbPayee, "tb_User", "Username", false, -1);
            CBoxEditHelper.InitComboBoxEdit(cbbStatus, "tb_Status", false, -1);
            CBoxEditHelper.InitComboBoxEdit(cbbGrade, "tb_Grade", false, -1);
            CBoxEditHelper.InitCheckedComboBoxEdit(cbbPaytype, "tb_Paytype", "Content", false);

            // Columns are defined before RestoreLayout, so any saved layout is applied over the
            // columns just added.
            InitColumn_Receipt();
            InitColumn_Sale();
            InitColumn_Timetable();

            GcHelper.RestoreLayout(gcStat_Receipt);
            GcHelper.RestoreLayout(gcStat_Sale);
            GcHelper.RestoreLayout(gcStat_Timetable);

            // Runs after the editors are filled; setting Checked here fires the CheckedChanged
            // handlers when the stored value differs, which also write the same value back to the
            // ini file.
            InitCheckState();

            ReceiptHelper.InitTranslate(this);
        }


        /// <summary>
        /// Saves each grid's layout on closing so that RestoreLayout in FrmStat_Load brings back
        /// the user's column arrangement next time.
        /// </summary>
        private void FrmStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            GcHelper.SaveLayout(gcStat_Receipt);
            GcHelper.SaveLayout(gcStat_Sale);
            GcHelper.SaveLayout(gcStat_Timetable);
        }

        /// <summary>
        /// Reads one boolean per filter from the "Main" section (default false) and enables the
        /// matching editor only when its box is ticked, so a new install starts with no filters
        /// active.
        /// </summary>
        private void InitCheckState()
        {
            #region  日期

            deBeginDate.DateTime = DateTime.Now;
            // The key names here must match the ones written by the CheckedChanged handlers, or
            // the saved state is lost between sessions.
            chkBeginDate.Checked = IniHelper.GetBoolean("Main", "StatBeginDate", false);
            deBeginDate.Enabled = chkBeginDate.Checked; 
            
            deEndDate.DateTime = DateTime.Now;
            chkEndDate.Checked = IniHelper.GetBoolean("Main", "StatEndDate", false);
            deEndDate.Enabled = chkEndDate.Checked;

            #endregion


            chkPaytype.Checked = IniHelper.GetBoolean("Main", "StatPaytype", false);
            cbbPaytype.Enabled = chkPaytype.Checked;

            chkStatus.Checked = IniHelper.GetBoolean("Main", "StatStatus", false);
            cbbStatus.Enabled = chkStatus.Checked;

            chkGrade.Checked = IniHelper.GetBoolean("Main", "StatGrade", false);
            cbbGrade.Enabled= chkGrade.Checked;

            chkPayee.Checked = IniHelper.GetBoolean("Main", "StatPayee", false);
            cbbPayee.Enabled = chkPayee.Checked;

            chkMajor.Checked = IniHelper.GetBoolean("Main", "StatMajor", false);
            cbbMajor.Enabled = chkMajor.Checked;

            chkTeacher.Checked = IniHelper.GetBoolean("Main", "StatTeacher", false);
            txtTeacher.Enabled = chkTeacher.Checked;

            chkClasstime.Checked = IniHelper.GetBoolean("Main", "StatClasstime", false);
            txtClasstime.Enabled = chkClasstime.Checked;
        }

        private void InitCourseColumn()
        {
            // The lookup popup shows course content, teacher and class time;
            // cbbMajor_EditValueChanged later reads the Teacher and Classtime cells of the chosen
            // row.
            GLueHelper.InitColumn(cbbMajor, new string[] { "Major", "Teacher", "Classtime" }, new string[] { "上课内容", "上课老师", "上课时间" }, true);
        }

        /// <summary>
        /// Loads every course row into the lookup with no filter, passing Major as the field name;
        /// public, so other code can refresh the list.
        /// </summary>
        public void InitCourseData()
        {
            //获取选项数据
            StringBuilder builder = new StringBuilder();
            builder.Append(" select * ");
            builder.Append(" from   tb_Course ");

            GLueHelper.Bind(cbbMajor, builder, "Major");
        }

        /// <summary>
        /// GcHelper.Setting is called before the columns are added; the field names given must
        /// match the tb_ReceiptMain and tb_ReceiptDetail columns returned by Stat_Receipt.
        /// </summary>
        private void InitColumn_Receipt()
        {
            GcHelper.Setting(gcStat_Receipt);

            GcHelper.AddColumn(gvStat_ReceiptMain, "Id", "Id", false);
            // Status carries a count summary, giving the number of receipts listed; Total and
            // ActualTotal below carry sum summaries.
            GcHelper.AddColumn(gvStat_ReceiptMain, "Status", "单据状态", SummaryItemType.Count);
            GcHelper.AddColumn(gvStat_ReceiptMain, "ReceiptNo", "单据编号", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "ReceiptDate", "开单日期", "yyyy-MM-dd HH:mm:ss");
            GcHelper.AddColumn(gvStat_ReceiptMain, "Grade", "班级信息", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "StudentName", "学生姓名", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "StudentPhone", "联系方式", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "StudentAddress", "通讯地址", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Major", "上课内容", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Teacher", "上课老师", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Classtime", "上课时间", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Total", "合计金额", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_ReceiptMain, "ActualTotal", "合计实收", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Paytype", "收款方式", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Payee", "收款人员", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "Creator", "创建人", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "CreateDate", "创建日期", "yyyy-MM-dd HH:mm:ss");
            GcHelper.AddColumn(gvStat_ReceiptMain, "MainRemark", "收据备注", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "ForeColor", "字体颜色", false);
            GcHelper.AddColumn(gvStat_ReceiptMain, "PrintCount", "打印次数", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "PrintLastMan", "最后打印人", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "PrintLastTime", "最后打印时间", "yyyy-MM-dd HH:mm:ss");
            GcHelper.AddColumn(gvStat_ReceiptMain, "StatusEditCount", "状态修改次数", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "StatusLastEditor", "最后修改状态人", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "StatusLastEditTime", "最后修改状态时间", "yyyy-MM-dd HH:mm:ss");
            GcHelper.AddColumn(gvStat_ReceiptMain, "DataEditCount", "单据修改次数", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "DataLastEditor", "最后修改单据人", true);
            GcHelper.AddColumn(gvStat_ReceiptMain, "DataLastEditTime", "最后修改单据时间", "yyyy-MM-dd HH:mm:ss");

            // The detail view is the level template under the relation defined in the designer, so
            // these columns show inside each expanded receipt row.
            GcHelper.AddColumn(gvStat_ReceiptDetail, "Index", "序号", SummaryItemType.Count);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsNo", "商品编号", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsName", "商品名称", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsSpec", "规格", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsVer", "型号", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsUnit", "单位", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "Num", "数量", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "GoodsPrice", "单价", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "SubTotal", "金额", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "Discount", "折扣", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "DiscountPrice", "折扣价", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "ActualSubTotal", "实收金额", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "Enterprise", "生产企业", true);
            GcHelper.AddColumn(gvStat_ReceiptDetail, "DetailRemark", "明细备注", true);
        }

        /// <summary>
        /// Field names here must match the aliases SumNum, SumSubTotal and SumActualSubTotal
        /// produced by Stat_Sale.
        /// </summary>
        private void InitColumn_Sale()
        {
            GcHelper.Setting(gcStat_Sale);

            GcHelper.AddColumn(gvStat_Sale, "GoodsNo", "商品编号", SummaryItemType.Count);
            GcHelper.AddColumn(gvStat_Sale, "GoodsName", "商品名称", true);
            GcHelper.AddColumn(gvStat_Sale, "GoodsSpec", "规格", true);
            GcHelper.AddColumn(gvStat_Sale, "GoodsVer", "型号", true);
            GcHelper.AddColumn(gvStat_Sale, "GoodsUnit", "单位", true);
            GcHelper.AddColumn(gvStat_Sale, "SumNum", "数量", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_Sale, "GoodsPrice", "单价", true);
            GcHelper.AddColumn(gvStat_Sale, "SumSubTotal", "金额", SummaryItemType.Sum);
            GcHelper.AddColumn(gvStat_Sale, "Discount", "折扣", true);
            GcHelper.AddColumn(gvStat_Sale, "DiscountPrice", "折扣价", true);
            GcHelper.AddColumn(gvStat_Sale, "SumActualSubTotal", "实收金额", SummaryItemType.Sum);
        }

        /// <summary>
        /// Mixes receipt columns and goods columns because Stat_Timetable returns detail rows
        /// joined with their receipt; the address column is added but passed false.
        /// </summary>
        private void InitColumn_Timetable()
        {
            GcHelper.Setting(gcStat_Timetable);

            GcHelper.AddColumn(gvStat_Timetable, "Status", "单据状态", SummaryItemType.Count);
            GcHelper.AddColumn(gvStat_Timetable, "ReceiptNo", "单据编号", true);
            GcHelper.AddColumn(gvStat_Timetable, "ReceiptDate", "开单日期", "yyyy-MM-dd HH:mm:ss");
            GcHelper.AddColumn(gvStat_Timetable, "Grade", "班级信息", true);
            GcHelper.AddColumn(gvStat_Timetable, "StudentName", "学生姓名", true);
            GcHelper.AddColumn(gvStat_Timetable, "StudentPhone", "联系方式", true);
            GcHelper.AddColumn(gvStat_Timetable, "StudentAddress", "通讯地址", false);
            GcHelper.AddColumn(gvStat_Timetable, "Major", "上课内容", true);
            GcHelper.AddColumn(gvStat_Timetable, "Teacher", "上课老师", true);
            GcHelper.AddColumn(gvStat_Timetable, "Classtime", "上课时间", true);

            GcHelper.AddColumn(gvStat_Timetable, "GoodsNo", "商品编号", true);
            GcHelper.AddColumn(gvStat_Timetable, "GoodsName", "商品名称", true);
            GcHelper.AddColumn(gvStat_Timetable, "GoodsSpec", "规格", true);
            GcHelper.AddColumn(gvStat_Timetable, "GoodsVer", "型号", true);
            GcHelper.AddColumn(gvStat_Timetable, "GoodsUnit", "单位", true);
        }

        /// <summary>
        /// Must run before any Stat_ method, since they read the static fields set here rather than
        /// the editors.
        /// </summary>
        private void GetContent()
        {
            // Both values are rebuilt from the date part only: the begin date becomes that day at
            // 00:00:00 and the end date that day at 23:59:59, so a ReceiptDate anywhere on the end
            // day still passes the <= test.
            ReceiptMain.BeginDate = deBeginDate.DateTime.ToString("yyyy-MM-dd 00:00:00");
            ReceiptMain.EndDate = deEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59");

            // Text is trimmed so leading or trailing spaces do not make an equality filter miss;
            // for cbbPaytype, which is a checked combo, this is the combined display text.
            ReceiptMain.Paytype = cbbPaytype.Text.Trim();
            ReceiptMain.Status = cbbStatus.Text.Trim();
            ReceiptMain.Payee = cbbPayee.Text.Trim();
            Student.Grade = cbbGrade.Text.Trim();
            Course.Major = cbbMajor.Text.Trim();
            Course.Teacher = txtTeacher.Text.Trim();
            Course.Classtime = txtClasstime.Text.Trim();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal, e.g. it's
        /// becomes it''s; null stays null, which then concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the master query from optional clauses; the detail query below has no filter and
        /// returns every detail row ordered by index, so only the main query narrows the results.
        /// </summary>
        private void Stat_Receipt()
        {
            StringBuilder builderMain = new StringBuilder();
            builderMain.Append(" select * ");
            builderMain.Append(" from  tb_ReceiptMain ");

            // IfNull treats a null IsDeleted as 0, so rows with no flag count as not deleted and
            // only rows flagged 1 are dropped.
            builderMain.Append(" where  IfNull(IsDeleted,0) <> 1 ");

            // Users whose Power is not the administrator value see only receipts they created, and
            // only when the IsOnlyShowOwn setting is on.
            if (CurrentUser.Power != "管理员" && Setting.IsOnlyShowOwn) builderMain.Append(" and Creator ='" + EscapeSql(CurrentUser.Username) + "'");
            // Each clause is added only when its checkbox is ticked, so text left in a disabled
            // editor has no effect; ReceiptDate is compared against the date strings from
            // GetContent.
            if (chkBeginDate.Checked)           builderMain.Append(" and ReceiptDate >='" + EscapeSql(ReceiptMain.BeginDate) + "'");
            if (chkEndDate.Checked)         builderMain.Append(" and ReceiptDate <='" + EscapeSql(ReceiptMain.EndDate) + "'");
            if (chkPaytype.Checked)       builderMain.Append(" and Paytype      ='" + EscapeSql(ReceiptMain.Paytype) + "'");
            if (chkStatus.Checked)       builderMain.Append(" and Status       ='" + EscapeSql(ReceiptMain.Status) + "'");
            if (chkGrade.Checked)        builderMain.Append(" and Grade        ='" + EscapeSql(Student.Grade) + "'");
            if (chkMajor.Checked)        builderMain.Append(" and Major        ='" + EscapeSql(Course.Major) + "'");
            if (chkTeacher.Checked)      builderMain.Append(" and Teacher      ='" + EscapeSql(Course.Teacher) + "'");
            if (chkClasstime.Checked)    builderMain.Append(" and Classtime    ='" + EscapeSql(Course.Classtime) + "'");
            if (chkPayee.Checked)        builderMain.Append(" and Payee   ='" + EscapeSql(ReceiptMain.Payee) + "'");

            StringBuilder builderDetail = new StringBuilder();
            builderDetail.Append(" select *                ");
            builderDetail.Append(" from   tb_ReceiptDetail ");
            builderDetail.Append(" order  by [index]       ");

            GcHelper.Bind(gcStat_Receipt, builderMain, builderDetail);
        }

        /// <summary>
        /// Sums quantities and amounts per goods over the detail rows of receipts matching the same
        /// filters as Stat_Receipt.
        /// </summary>
        private void Stat_Sale()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append(" select GoodsNo,                                   ");
            builder.Append("        GoodsName,                               ");
            builder.Append("        GoodsSpec,                               ");
            builder.Append("        GoodsVer,                                ");
            builder.Append("        GoodsUnit,                               ");
            builder.Append("        GoodsPrice,                              ");
            builder.Append("        Discount,                                ");
            builder.Append("        DiscountPrice,                           ");
            builder.Append("        Sum(Num)            as SumNum,           ");
            builder.Append("        Sum(SubTotal)       as SumSubTotal,      ");
            builder.Append("        Sum(ActualSubTotal) as SumActualSubTotal ");
            builder.Append(" from tb_ReceiptMain m, tb_ReceiptDetail d       ");
            // Details are joined to their receipt through the shared Id, so the receipt filters
            // below apply to each detail row.
            builder.Append(" where m.Id = d.Id ");

            builder.Append(" and  IfNull(IsDeleted,0) <> 1 ");

            if (CurrentUser.Power != "管理员" && Setting.IsOnlyShowOwn) builder.Append(" and Creator      ='" + EscapeSql(CurrentUser.Username) + "'");
            if (chkBeginDate.Checked)            builder.Append(" and ReceiptDate >='" + EscapeSql(ReceiptMain.BeginDate) + "'");
            if (chkEndDate.Checked)          builder.Append(" and ReceiptDate <='" + EscapeSql(ReceiptMain.EndDate) + "'");
            if (chkPaytype.Checked)        builder.Append(" and Paytype      ='" + EscapeSql(ReceiptMain.Paytype) + "'");
            if (chkStatus.Checked)        builder.Append(" and Status       ='" + EscapeSql(ReceiptMain.Status) + "'");
            if (chkGrade.Checked)        builder.Append(" and Grade        ='" + EscapeSql(Student.Grade) + "'");
            if (chkMajor.Checked)        builder.Append(" and Major        ='" + EscapeSql(Course.Major) + "'");
            if (chkTeacher.Checked)      builder.Append(" and Teacher      ='" + EscapeSql(Course.Teacher) + "'");
            if (chkClasstime.Checked)    builder.Append(" and Classtime    ='" + EscapeSql(Course.Classtime) + "'");
            if (chkPayee.Checked)        builder.Append(" and Payee   ='" + EscapeSql(ReceiptMain.Payee) + "'");

            // Price, discount and discount price are part of the key, so the same goods sold at
            // two prices yield two rows; e.g. two sales of one item at price 10 with Num 2 and 3
            // give one row with SumNum 5.
            builder.Append(" group by GoodsNo,      ");
            builder.Append("          GoodsName,    ");
            builder.Append("          GoodsSpec,    ");
            builder.Append("          GoodsVer,     ");
            builder.Append("          GoodsUnit,    ");
            builder.Append("          GoodsPrice,   ");
            builder.Append("          Discount,     ");
            builder.Append("          DiscountPrice ");

            GcHelper.Bind(gcStat_Sale, builder);
        }

        /// <summary>
        /// The inner query picks the detail rows of receipts that pass the filters; the outer left
        /// join attaches each row's receipt again so the grid gets both receipt and goods columns.
        /// </summary>
        private void Stat_Timetable()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" select * from ");
            builder.Append(" (select d.* ");
            builder.Append(" from  tb_ReceiptMain m, tb_ReceiptDetail d ");
            builder.Append(" where m.Id = d.Id ");

            builder.Append(" and  IfNull(IsDeleted,0) <> 1 ");

            if (CurrentUser.Power != "管理员" && Setting.IsOnlyShowOwn) builder.Append(" and Creator      ='" + EscapeSql(CurrentUser.Username) + "'");
            if (chkBeginDate.Checked)  builder.Append(" and ReceiptDate >='" + EscapeSql(ReceiptMain.BeginDate) + "'");
            if (chkEndDate.Checked)     builder.Append(" and ReceiptDate <='" + EscapeSql(ReceiptMain.EndDate) + "'");
            if (chkPaytype.Checked)    builder.Append(" and Paytype      ='" + EscapeSql(ReceiptMain.Paytype) + "'");
            if (chkStatus.Checked)    builder.Append(" and Status       ='" + EscapeSql(ReceiptMain.Status) + "'");
            if (chkGrade.Checked)     builder.Append(" and Grade        ='" + EscapeSql(Student.Grade) + "'");
            if (chkMajor.Checked)     builder.Append(" and Major        ='" + EscapeSql(Course.Major) + "'");
            if (chkTeacher.Checked)    builder.Append(" and Teacher      ='" + EscapeSql(Course.Teacher) + "'");
            if (chkClasstime.Checked) builder.Append(" and Classtime    ='" + EscapeSql(Course.Classtime) + "'");
            if (chkPayee.Checked)     builder.Append(" and Payee   ='" + EscapeSql(ReceiptMain.Payee) + "'");

            // The alias d2 is required for the outer select to reference the inner result.
            builder.Append(" ) d2 ");

            builder.Append(" left join tb_ReceiptMain m2 ");
            builder.Append(" on m2.Id = d2.Id ");

            GcHelper.Bind(gcStat_Timetable, builder);
        }

        /// <summary>
        /// The order matters: GetContent fills the shared filter fields that all three queries
        /// read.
        /// </summary>
        private void btnStat_Click(object sender, EventArgs e)
        {
            GetContent();
            Stat_Receipt();
            Stat_Sale();
            Stat_Timetable();
        }

        /// <summary>
        /// Each checkbox handler enables its editor and stores the state under the same key
        /// InitCheckState reads, so the choice survives a restart.
        /// </summary>
        private void chkBeginDate_CheckedChanged(object sender, EventArgs e)
        {
            deBeginDate.Enabled = chkBeginDate.Checked;
            IniHelper.WriteBoolean("Main", "StatBeginDate", chkBeginDate.Checked);
        }

        private void chkEndDate_CheckedChanged(object sender, EventArgs e)
        {
            deEndDate.Enabled = chkEndDate.Checked;
            IniHelper.WriteBoolean("Main", "StatEndDate", chkEndDate.Checked);
        }

        /// <summary>
        /// The payment type filter uses its own key StatPaytype; the remaining handlers follow the
        /// same pattern with their own keys.
        /// </summary>
        private void chkPaytype_CheckedChanged(object sender, EventArgs e)
        {
            cbbPaytype.Enabled = chkPaytype.Checked;
            IniHelper.WriteBoolean("Main", "StatPaytype", chkPaytype.Checked);
        }

        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            cbbStatus.Enabled = chkStatus.Checked;
            IniHelper.WriteBoolean("Main", "StatStatus", chkStatus.Checked);
        }

        private void chkGrade_CheckedChanged(object sender, EventArgs e)
        {
            cbbGrade.Enabled = chkGrade.Checked;
            IniHelper.WriteBoolean("Main", "StatGrade", chkGrade.Checked);
        }

        private void chkPayee_CheckedChanged(object sender, EventArgs e)
        {
            cbbPayee.Enabled = chkPayee.Checked;
            IniHelper.WriteBoolean("Main", "StatPayee", chkPayee.Checked);
        }

        private void chkMajor_CheckedChanged(object sender, EventArgs e)
        {
            cbbMajor.Enabled = chkMajor.Checked;
            IniHelper.WriteBoolean("Main", "StatMajor", chkMajor.Checked);
        }

        private void chkTeacher_CheckedChanged(object sender, EventArgs e)
        {
            txtTeacher.Enabled = chkTeacher.Checked;
            IniHelper.WriteBoolean("Main", "StatTeacher", chkTeacher.Checked);
        }

        private void chkClasstime_CheckedChanged(object sender, EventArgs e)
        {
            txtClasstime.Enabled = chkClasstime.Checked;
            IniHelper.WriteBoolean("Main", "StatClasstime", chkClasstime.Checked);
        }

        /// <summary>
        /// Each export uses the caption of the matching layout group as its name.
        /// </summary>
        private void btnExportReceipt_Click(object sender, EventArgs e)
        {
            GcHelper.Export(gcStat_Receipt, grpReceipt.Text, true);
        }

        private void btnExportSale_Click(object sender, EventArgs e)
        {
            // Uses the caption of the tabbed group that holds all three tabs, not the caption of
            // the sales tab itself.
            GcHelper.Export(gcStat_Sale, grpSale.Text, true);
        }

        private void btnExportTimetable_Click(object sender, EventArgs e)
        {
            GcHelper.Export(gcStat_Timetable, grpTimetable.Text, true);
        }

        /// <summary>
        /// The expand item's caption doubles as its state: expanding switches it to the collapse
        /// text and the reverse.
        /// </summary>
        private void popupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption is read once before any branch, so after the first branch renames the
            // item the second test still sees the old text and does not undo it.
            string caption = e.Item.Caption;
            if (caption == "展开全部节点")
            {
                barBtnExpand.Caption = "收缩全部节点";
                // Only the receipt main view is expanded or collapsed, because it is the only grid
                // with a detail level.
                GcHelper.ExpandAllRows(gvStat_ReceiptMain);
            }
            if (caption == "收缩全部节点")
            {
                barBtnExpand.Caption = "展开全部节点";
                GcHelper.CollapseAllRows(gvStat_ReceiptMain);
            }
            // Rebuilds each grid's columns from code, then deletes its stored layout; the closing
            // handler saves the layout again.
            if (caption == "恢复默认显示格式")
            {
                InitColumn_Receipt();
                GcHelper.DeleteLayout(gcStat_Receipt);

                InitColumn_Sale();
                GcHelper.DeleteLayout(gcStat_Sale);

                InitColumn_Timetable();
                GcHelper.DeleteLayout(gcStat_Timetable);
            }
        }

        //加载其他内容
        private void cbbMajor_EditValueChanged(object sender, EventArgs e)
        {
            // Fills teacher and class time from the selected course row, so picking a course also
            // sets the text those two filters use.
            txtTeacher.Text = GLueHelper.GetCellValue(sender, "Teacher");
            txtClasstime.Text = GLueHelper.GetCellValue(sender, "Classtime");
        }

        private void gcStat_Receipt_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test uses the main view, so a right-click only counts when it lands on a
            // main receipt row.
            GridHitInfo hInfo = gvStat_ReceiptMain.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && hInfo.InDataRow)
            {
                // The expand item is shown for the receipt grid only; the other two grids hide it
                // because they have no detail rows.
                barBtnExpand.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // The mouse position is relative to the grid, so it is converted to screen
                // coordinates before the popup opens.
                popupMenu1.ShowPopup((sender as GridControl).PointToScreen(e.Location));
            }
        }

        private void gcStat_Sale_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hInfo = gvStat_Sale.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && hInfo.InDataRow)
            {
                // Hidden here because the sales grid is flat; only the restore-layout item stays
                // visible.
                barBtnExpand.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                popupMenu1.ShowPopup((sender as GridControl).PointToScreen(e.Location));
            }
        }

        private void gcStat_Timetable_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hInfo = gvStat_Timetable.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right && hInfo.InDataRow)
            {
                // Same as the sales grid: the timetable grid has no detail level, so only
                // restore-layout is offered.
                barBtnExpand.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                popupMenu1.ShowPopup((sender as GridControl).PointToScreen(e.Location));
            }
        }
    }
}
