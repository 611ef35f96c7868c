namespace Avatar
{
    partial class FrmStat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStat));
            this.components = new System.ComponentModel.Container();
            this.gvStat_ReceiptDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStat_Receipt = new DevExpress.XtraGrid.GridControl();
            this.gvStat_ReceiptMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtClasstime = new DevExpress.XtraEditors.TextEdit();
            this.txtTeacher = new DevExpress.XtraEditors.TextEdit();
            this.chkPayee = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaytype = new DevExpress.XtraEditors.CheckEdit();
            this.chkGrade = new DevExpress.XtraEditors.CheckEdit();
            this.chkTeacher = new DevExpress.XtraEditors.CheckEdit();
            this.chkClasstime = new DevExpress.XtraEditors.CheckEdit();
            this.chkMajor = new DevExpress.XtraEditors.CheckEdit();
            this.chkStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkEndDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkBeginDate = new DevExpress.XtraEditors.CheckEdit();
            this.cbbPaytype = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbbPayee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcStat_Timetable = new DevExpress.XtraGrid.GridControl();
            this.gvStat_Timetable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStat_Sale = new DevExpress.XtraGrid.GridControl();
            this.gvStat_Sale = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnExportTimetable = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSale = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnStat = new DevExpress.XtraEditors.SimpleButton();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpSale = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpTimetable = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpReceipt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnExpand = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRestoreLayout = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cbbMajor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_ReceiptDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Receipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_ReceiptMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasstime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClasstime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMajor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Timetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_Timetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimetable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMajor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // gvStat_ReceiptDetail
            // 
            this.gvStat_ReceiptDetail.DetailHeight = 331;
            this.gvStat_ReceiptDetail.GridControl = this.gcStat_Receipt;
            this.gvStat_ReceiptDetail.Name = "gvStat_ReceiptDetail";
            this.gvStat_ReceiptDetail.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvStat_ReceiptDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gcStat_Receipt
            // 
            this.gcStat_Receipt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gvStat_ReceiptDetail;
            gridLevelNode1.RelationName = "单据明细";
            this.gcStat_Receipt.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcStat_Receipt.Location = new System.Drawing.Point(24, 168);
            this.gcStat_Receipt.MainView = this.gvStat_ReceiptMain;
            this.gcStat_Receipt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcStat_Receipt.Name = "gcStat_Receipt";
            this.gcStat_Receipt.Size = new System.Drawing.Size(1281, 264);
            this.gcStat_Receipt.TabIndex = 40;
            this.gcStat_Receipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStat_ReceiptMain,
            this.gvStat_ReceiptDetail});
            this.gcStat_Receipt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcStat_Receipt_MouseUp);
            // 
            // gvStat_ReceiptMain
            // 
            this.gvStat_ReceiptMain.DetailHeight = 331;
            this.gvStat_ReceiptMain.GridControl = this.gcStat_Receipt;
            this.gvStat_ReceiptMain.Name = "gvStat_ReceiptMain";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbbMajor);
            this.layoutControl1.Controls.Add(this.txtClasstime);
            this.layoutControl1.Controls.Add(this.txtTeacher);
            this.layoutControl1.Controls.Add(this.chkPayee);
            this.layoutControl1.Controls.Add(this.chkPaytype);
            this.layoutControl1.Controls.Add(this.chkGrade);
            this.layoutControl1.Controls.Add(this.chkTeacher);
            this.layoutControl1.Controls.Add(this.chkClasstime);
            this.layoutControl1.Controls.Add(this.chkMajor);
            this.layoutControl1.Controls.Add(this.chkStatus);
            this.layoutControl1.Controls.Add(this.chkEndDate);
            this.layoutControl1.Controls.Add(this.chkBeginDate);
            this.layoutControl1.Controls.Add(this.cbbPaytype);
            this.layoutControl1.Controls.Add(this.cbbPayee);
            this.layoutControl1.Controls.Add(this.cbbGrade);
            this.layoutControl1.Controls.Add(this.gcStat_Receipt);
            this.layoutControl1.Controls.Add(this.gcStat_Timetable);
            this.layoutControl1.Controls.Add(this.gcStat_Sale);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.btnExportTimetable);
            this.layoutControl1.Controls.Add(this.btnExportSale);
            this.layoutControl1.Controls.Add(this.btnExportReceipt);
            this.layoutControl1.Controls.Add(this.btnStat);
            this.layoutControl1.Controls.Add(this.cbbStatus);
            this.layoutControl1.Controls.Add(this.deBeginDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(614, 365, 813, 501);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1330, 457);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtClasstime
            // 
            this.txtClasstime.Location = new System.Drawing.Point(374, 82);
            this.txtClasstime.Name = "txtClasstime";
            this.txtClasstime.Size = new System.Drawing.Size(332, 24);
            this.txtClasstime.StyleController = this.layoutControl1;
            this.txtClasstime.TabIndex = 70;
            // 
            // txtTeacher
            // 
            this.txtTeacher.Location = new System.Drawing.Point(374, 54);
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Size = new System.Drawing.Size(332, 24);
            this.txtTeacher.StyleController = this.layoutControl1;
            this.txtTeacher.TabIndex = 69;
            // 
            // chkPayee
            // 
            this.chkPayee.Location = new System.Drawing.Point(723, 82);
            this.chkPayee.Name = "chkPayee";
            this.chkPayee.Properties.Caption = "收款人员";
            this.chkPayee.Size = new System.Drawing.Size(107, 21);
            this.chkPayee.StyleController = this.layoutControl1;
            this.chkPayee.TabIndex = 68;
            this.chkPayee.CheckedChanged += new System.EventHandler(this.chkPayee_CheckedChanged);
            // 
            // chkPaytype
            // 
            this.chkPaytype.Location = new System.Drawing.Point(723, 54);
            this.chkPaytype.Name = "chkPaytype";
            this.chkPaytype.Properties.Caption = "收款方式";
            this.chkPaytype.Size = new System.Drawing.Size(107, 21);
            this.chkPaytype.StyleController = this.layoutControl1;
            this.chkPaytype.TabIndex = 67;
            this.chkPaytype.CheckedChanged += new System.EventHandler(this.chkPaytype_CheckedChanged);
            // 
            // chkGrade
            // 
            this.chkGrade.Location = new System.Drawing.Point(723, 26);
            this.chkGrade.Name = "chkGrade";
            this.chkGrade.Properties.Caption = "班级信息";
            this.chkGrade.Size = new System.Drawing.Size(107, 21);
            this.chkGrade.StyleController = this.layoutControl1;
            this.chkGrade.TabIndex = 66;
            this.chkGrade.CheckedChanged += new System.EventHandler(this.chkGrade_CheckedChanged);
            // 
            // chkTeacher
            // 
            this.chkTeacher.Location = new System.Drawing.Point(259, 54);
            this.chkTeacher.Name = "chkTeacher";
            this.chkTeacher.Properties.Caption = "上课老师";
            this.chkTeacher.Size = new System.Drawing.Size(107, 21);
            this.chkTeacher.StyleController = this.layoutControl1;
            this.chkTeacher.TabIndex = 65;
            this.chkTeacher.CheckedChanged += new System.EventHandler(this.chkTeacher_CheckedChanged);
            // 
            // chkClasstime
            // 
            this.chkClasstime.Location = new System.Drawing.Point(259, 82);
            this.chkClasstime.Name = "chkClasstime";
            this.chkClasstime.Properties.Caption = "上课时间";
            this.chkClasstime.Size = new System.Drawing.Size(107, 21);
            this.chkClasstime.StyleController = this.layoutControl1;
            this.chkClasstime.TabIndex = 64;
            this.chkClasstime.CheckedChanged += new System.EventHandler(this.chkClasstime_CheckedChanged);
            // 
            // chkMajor
            // 
            this.chkMajor.Location = new System.Drawing.Point(259, 26);
            this.chkMajor.Name = "chkMajor";
            this.chkMajor.Properties.Caption = "上课内容";
            this.chkMajor.Size = new System.Drawing.Size(107, 21);
            this.chkMajor.StyleController = this.layoutControl1;
            this.chkMajor.TabIndex = 63;
            this.chkMajor.CheckedChanged += new System.EventHandler(this.chkMajor_CheckedChanged);
            // 
            // chkStatus
            // 
            this.chkStatus.Location = new System.Drawing.Point(26, 82);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Properties.Caption = "单据状态";
            this.chkStatus.Size = new System.Drawing.Size(104, 21);
            this.chkStatus.StyleController = this.layoutControl1;
            this.chkStatus.TabIndex = 62;
            this.chkStatus.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // chkEndDate
            // 
            this.chkEndDate.Location = new System.Drawing.Point(26, 54);
            this.chkEndDate.Name = "chkEndDate";
            this.chkEndDate.Properties.Caption = "结束日期";
            this.chkEndDate.Size = new System.Drawing.Size(104, 21);
            this.chkEndDate.StyleController = this.layoutControl1;
            this.chkEndDate.TabIndex = 61;
            this.chkEndDate.CheckedChanged += new System.EventHandler(this.chkEndDate_CheckedChanged);
            // 
            // chkBeginDate
            // 
            this.chkBeginDate.Location = new System.Drawing.Point(26, 26);
            this.chkBeginDate.Name = "chkBeginDate";
            this.chkBeginDate.Properties.Caption = "开单日期";
            this.chkBeginDate.Size = new System.Drawing.Size(104, 21);
            this.chkBeginDate.StyleController = this.layoutControl1;
            this.chkBeginDate.TabIndex = 60;
            this.chkBeginDate.CheckedChanged += new System.EventHandler(this.chkBeginDate_CheckedChanged);
            // 
            // cbbPaytype
            // 
            this.cbbPaytype.Location = new System.Drawing.Point(838, 54);
            this.cbbPaytype.Name = "cbbPaytype";
            this.cbbPaytype.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbPaytype.Properties.Appearance.Options.UseForeColor = true;
            this.cbbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaytype.Size = new System.Drawing.Size(104, 24);
            this.cbbPaytype.StyleController = this.layoutControl1;
            this.cbbPaytype.TabIndex = 59;
            // 
            // cbbPayee
            // 
            this.cbbPayee.Location = new System.Drawing.Point(838, 82);
            this.cbbPayee.Name = "cbbPayee";
            this.cbbPayee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPayee.Size = new System.Drawing.Size(104, 24);
            this.cbbPayee.StyleController = this.layoutControl1;
            this.cbbPayee.TabIndex = 51;
            // 
            // cbbGrade
            // 
            this.cbbGrade.Location = new System.Drawing.Point(838, 26);
            this.cbbGrade.Name = "cbbGrade";
            this.cbbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrade.Size = new System.Drawing.Size(104, 24);
            this.cbbGrade.StyleController = this.layoutControl1;
            this.cbbGrade.TabIndex = 50;
            // 
            // gcStat_Timetable
            // 
            this.gcStat_Timetable.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcStat_Timetable.Location = new System.Drawing.Point(24, 168);
            this.gcStat_Timetable.MainView = this.gvStat_Timetable;
            this.gcStat_Timetable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcStat_Timetable.Name = "gcStat_Timetable";
            this.gcStat_Timetable.Size = new System.Drawing.Size(1281, 264);
            this.gcStat_Timetable.TabIndex = 38;
            this.gcStat_Timetable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStat_Timetable});
            this.gcStat_Timetable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcStat_Timetable_MouseUp);
            // 
            // gvStat_Timetable
            // 
            this.gvStat_Timetable.DetailHeight = 331;
            this.gvStat_Timetable.GridControl = this.gcStat_Timetable;
            this.gvStat_Timetable.Name = "gvStat_Timetable";
            // 
            // gcStat_Sale
            // 
            this.gcStat_Sale.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcStat_Sale.Location = new System.Drawing.Point(24, 168);
            this.gcStat_Sale.MainView = this.gvStat_Sale;
            this.gcStat_Sale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcStat_Sale.Name = "gcStat_Sale";
            this.gcStat_Sale.Size = new System.Drawing.Size(1281, 264);
            this.gcStat_Sale.TabIndex = 36;
            this.gcStat_Sale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStat_Sale});
            this.gcStat_Sale.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcStat_Sale_MouseUp);
            // 
            // gvStat_Sale
            // 
            this.gvStat_Sale.DetailHeight = 331;
            this.gvStat_Sale.GridControl = this.gcStat_Sale;
            this.gvStat_Sale.Name = "gvStat_Sale";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(138, 54);
            this.deEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(104, 24);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 34;
            // 
            // btnExportTimetable
            // 
            this.btnExportTimetable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportTimetable.ImageOptions.Image")));
            this.btnExportTimetable.Location = new System.Drawing.Point(1131, 72);
            this.btnExportTimetable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportTimetable.MaximumSize = new System.Drawing.Size(158, 31);
            this.btnExportTimetable.MinimumSize = new System.Drawing.Size(158, 31);
            this.btnExportTimetable.Name = "btnExportTimetable";
            this.btnExportTimetable.Size = new System.Drawing.Size(158, 31);
            this.btnExportTimetable.StyleController = this.layoutControl1;
            this.btnExportTimetable.TabIndex = 27;
            this.btnExportTimetable.Text = "导出排课辅助";
            this.btnExportTimetable.Click += new System.EventHandler(this.btnExportTimetable_Click);
            // 
            // btnExportSale
            // 
            this.btnExportSale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSale.ImageOptions.Image")));
            this.btnExportSale.Location = new System.Drawing.Point(1131, 38);
            this.btnExportSale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportSale.MaximumSize = new System.Drawing.Size(158, 31);
            this.btnExportSale.MinimumSize = new System.Drawing.Size(158, 31);
            this.btnExportSale.Name = "btnExportSale";
            this.btnExportSale.Size = new System.Drawing.Size(158, 31);
            this.btnExportSale.StyleController = this.layoutControl1;
            this.btnExportSale.TabIndex = 26;
            this.btnExportSale.Text = "导出销量";
            this.btnExportSale.Click += new System.EventHandler(this.btnExportSale_Click);
            // 
            // btnExportReceipt
            // 
            this.btnExportReceipt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportReceipt.ImageOptions.Image")));
            this.btnExportReceipt.Location = new System.Drawing.Point(962, 72);
            this.btnExportReceipt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportReceipt.MaximumSize = new System.Drawing.Size(158, 31);
            this.btnExportReceipt.MinimumSize = new System.Drawing.Size(158, 31);
            this.btnExportReceipt.Name = "btnExportReceipt";
            this.btnExportReceipt.Size = new System.Drawing.Size(158, 31);
            this.btnExportReceipt.StyleController = this.layoutControl1;
            this.btnExportReceipt.TabIndex = 25;
            this.btnExportReceipt.Text = "导出主记录";
            this.btnExportReceipt.Click += new System.EventHandler(this.btnExportReceipt_Click);
            // 
            // btnStat
            // 
            this.btnStat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStat.ImageOptions.Image")));
            this.btnStat.Location = new System.Drawing.Point(962, 38);
            this.btnStat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStat.MaximumSize = new System.Drawing.Size(135, 31);
            this.btnStat.MinimumSize = new System.Drawing.Size(158, 31);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(158, 31);
            this.btnStat.StyleController = this.layoutControl1;
            this.btnStat.TabIndex = 24;
            this.btnStat.Text = "统计";
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            // 
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(138, 82);
            this.cbbStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Size = new System.Drawing.Size(104, 24);
            this.cbbStatus.StyleController = this.layoutControl1;
            this.cbbStatus.TabIndex = 23;
            // 
            // deBeginDate
            // 
            this.deBeginDate.EditValue = null;
            this.deBeginDate.Location = new System.Drawing.Point(138, 26);
            this.deBeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deBeginDate.Name = "deBeginDate";
            this.deBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBeginDate.Size = new System.Drawing.Size(104, 24);
            this.deBeginDate.StyleController = this.layoutControl1;
            this.deBeginDate.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpSale,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1330, 457);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // grpSale
            // 
            this.grpSale.Location = new System.Drawing.Point(0, 116);
            this.grpSale.Name = "grpSale";
            this.grpSale.SelectedTabPage = this.grpTimetable;
            this.grpSale.SelectedTabPageIndex = 2;
            this.grpSale.Size = new System.Drawing.Size(1310, 321);
            this.grpSale.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpReceipt,
            this.layoutControlGroup7,
            this.grpTimetable});
            this.grpSale.Text = "销量";
            // 
            // grpTimetable
            // 
            this.grpTimetable.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpTimetable.CaptionImageOptions.Image")));
            this.grpTimetable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27});
            this.grpTimetable.Location = new System.Drawing.Point(0, 0);
            this.grpTimetable.Name = "grpTimetable";
            this.grpTimetable.Size = new System.Drawing.Size(1285, 268);
            this.grpTimetable.Text = "排课辅助";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.gcStat_Timetable;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(1285, 268);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // grpReceipt
            // 
            this.grpReceipt.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpReceipt.CaptionImageOptions.Image")));
            this.grpReceipt.CustomizationFormText = "主记录";
            this.grpReceipt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25});
            this.grpReceipt.Location = new System.Drawing.Point(0, 0);
            this.grpReceipt.Name = "grpReceipt";
            this.grpReceipt.Size = new System.Drawing.Size(1285, 268);
            this.grpReceipt.Text = "主记录";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.gcStat_Receipt;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(1285, 268);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1285, 268);
            this.layoutControlGroup7.Text = "销量";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.gcStat_Sale;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(1285, 268);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem28,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem20,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem33,
            this.layoutControlItem29,
            this.layoutControlItem11,
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1310, 116);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup3.Location = new System.Drawing.Point(924, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(362, 92);
            this.layoutControlGroup3.Text = "按钮";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnStat;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(169, 34);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 9);
            this.layoutControlItem21.Text = "统计";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnExportReceipt;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(169, 34);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem22.Text = "导出主记录";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnExportSale;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem23.Location = new System.Drawing.Point(169, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(169, 34);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 9);
            this.layoutControlItem23.Text = "导出销量";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnExportTimetable;
            this.layoutControlItem24.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem24.Location = new System.Drawing.Point(169, 34);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(169, 34);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(169, 34);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem24.Text = "导出排课辅助";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkBeginDate;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Text = "开单日期1";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkEndDate;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Text = "结束日期1";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.chkStatus;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem17.Text = "单据状态1";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkMajor;
            this.layoutControlItem18.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(124, 28);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem18.Text = "上课内容1";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chkClasstime;
            this.layoutControlItem19.Location = new System.Drawing.Point(224, 56);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(124, 36);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem19.Text = "上课时间1";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.chkGrade;
            this.layoutControlItem31.Location = new System.Drawing.Point(688, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(124, 28);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem31.Text = "班级信息1";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.chkPaytype;
            this.layoutControlItem32.Location = new System.Drawing.Point(688, 28);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(124, 28);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem32.Text = "收款方式1";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.chkPayee;
            this.layoutControlItem34.Location = new System.Drawing.Point(688, 56);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(124, 36);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem34.Text = "收款人员1";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkTeacher;
            this.layoutControlItem28.Location = new System.Drawing.Point(224, 28);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(124, 28);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(124, 28);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlItem28.Text = "上课老师1";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deBeginDate;
            this.layoutControlItem1.Location = new System.Drawing.Point(112, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "开单日期2";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deEndDate;
            this.layoutControlItem2.Location = new System.Drawing.Point(112, 28);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "结束日期2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cbbStatus;
            this.layoutControlItem20.CustomizationFormText = "单据状态2";
            this.layoutControlItem20.Location = new System.Drawing.Point(112, 56);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem20.Text = "单据状态1";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTeacher;
            this.layoutControlItem3.Location = new System.Drawing.Point(348, 28);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(340, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "上课时间2";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtClasstime;
            this.layoutControlItem4.Location = new System.Drawing.Point(348, 56);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(340, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem4.Text = "上课老师2";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.cbbGrade;
            this.layoutControlItem33.Location = new System.Drawing.Point(812, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem33.Text = "班级信息2";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cbbPaytype;
            this.layoutControlItem29.Location = new System.Drawing.Point(812, 28);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(112, 28);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem29.Text = "收款方式2";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbbPayee;
            this.layoutControlItem11.Location = new System.Drawing.Point(812, 56);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(112, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(112, 36);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem11.Text = "收款人员2";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnExpand,
            this.barBtnRestoreLayout});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1330, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 457);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1330, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 457);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1330, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 457);
            // 
            // barBtnExpand
            // 
            this.barBtnExpand.Caption = "展开全部节点";
            this.barBtnExpand.Id = 0;
            this.barBtnExpand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnExpand.ImageOptions.Image")));
            this.barBtnExpand.Name = "barBtnExpand";
            // 
            // barBtnRestoreLayout
            // 
            this.barBtnRestoreLayout.Caption = "恢复默认显示格式";
            this.barBtnRestoreLayout.Id = 1;
            this.barBtnRestoreLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRestoreLayout.ImageOptions.Image")));
            this.barBtnRestoreLayout.Name = "barBtnRestoreLayout";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExpand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRestoreLayout)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // cbbMajor
            // 
            this.cbbMajor.Location = new System.Drawing.Point(372, 24);
            this.cbbMajor.MenuManager = this.barManager1;
            this.cbbMajor.Name = "cbbMajor";
            this.cbbMajor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMajor.Properties.NullText = "";
            this.cbbMajor.Properties.PopupView = this.gridLookUpEdit1View;
            this.cbbMajor.Size = new System.Drawing.Size(336, 24);
            this.cbbMajor.StyleController = this.layoutControl1;
            this.cbbMajor.TabIndex = 71;
            this.cbbMajor.EditValueChanged += new System.EventHandler(this.cbbMajor_EditValueChanged);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbbMajor;
            this.layoutControlItem6.Location = new System.Drawing.Point(348, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(340, 28);
            this.layoutControlItem6.Text = "上课内容2";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FrmStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 457);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmStat";
            this.Text = "单据统计";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStat_FormClosing);
            this.Load += new System.EventHandler(this.FrmStat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_ReceiptDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Receipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_ReceiptMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClasstime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClasstime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMajor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Timetable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_Timetable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStat_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStat_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimetable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMajor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit deBeginDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btnExportTimetable;
        private DevExpress.XtraEditors.SimpleButton btnExportSale;
        private DevExpress.XtraEditors.SimpleButton btnExportReceipt;
        private DevExpress.XtraEditors.SimpleButton btnStat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gcStat_Sale;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStat_Sale;
        private DevExpress.XtraLayout.TabbedControlGroup grpSale;
        private DevExpress.XtraLayout.LayoutControlGroup grpTimetable;
        private DevExpress.XtraLayout.LayoutControlGroup grpReceipt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.GridControl gcStat_Receipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStat_ReceiptDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStat_ReceiptMain;
        private DevExpress.XtraGrid.GridControl gcStat_Timetable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStat_Timetable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.ComboBoxEdit cbbGrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPayee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbPaytype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.CheckEdit chkPayee;
        private DevExpress.XtraEditors.CheckEdit chkPaytype;
        private DevExpress.XtraEditors.CheckEdit chkGrade;
        private DevExpress.XtraEditors.CheckEdit chkTeacher;
        private DevExpress.XtraEditors.CheckEdit chkClasstime;
        private DevExpress.XtraEditors.CheckEdit chkMajor;
        private DevExpress.XtraEditors.CheckEdit chkStatus;
        private DevExpress.XtraEditors.CheckEdit chkEndDate;
        private DevExpress.XtraEditors.CheckEdit chkBeginDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.TextEdit txtClasstime;
        private DevExpress.XtraEditors.TextEdit txtTeacher;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnExpand;
        private DevExpress.XtraBars.BarButtonItem barBtnRestoreLayout;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GridLookUpEdit cbbMajor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
