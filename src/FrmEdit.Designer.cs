namespace Avatar
{
    partial class FrmEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEdit));
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbbMajor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnCleanSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCleanAll = new DevExpress.XtraBars.BarButtonItem();
            this.gridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbbStudentName = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtClasstime = new DevExpress.XtraEditors.TextEdit();
            this.txtTeacher = new DevExpress.XtraEditors.TextEdit();
            this.txtStudentAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtStudentPhone = new DevExpress.XtraEditors.TextEdit();
            this.cbbGrade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtActualTotal = new DevExpress.XtraEditors.TextEdit();
            this.btnEdit = new DevExpress.XtraEditors.DropDownButton();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.cbbPaytype = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbbPayee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deReceiptDate = new DevExpress.XtraEditors.DateEdit();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAdd_Print = new DevExpress.XtraEditors.DropDownButton();
            this.btnAdd_Preview = new DevExpress.XtraEditors.DropDownButton();
            this.btnClean = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cbbMainRemark = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReceiptDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReceiptNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMainRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerReceiptDate = new System.Windows.Forms.Timer(this.components);
            this.pmTemplate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.pmHead = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pmDetail = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMajor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStudentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasstime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudentPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMainRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMainRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.cbbMajor);
            this.layoutControl1.Controls.Add(this.cbbStudentName);
            this.layoutControl1.Controls.Add(this.txtClasstime);
            this.layoutControl1.Controls.Add(this.txtTeacher);
            this.layoutControl1.Controls.Add(this.txtStudentAddress);
            this.layoutControl1.Controls.Add(this.txtStudentPhone);
            this.layoutControl1.Controls.Add(this.cbbGrade);
            this.layoutControl1.Controls.Add(this.txtTotal);
            this.layoutControl1.Controls.Add(this.txtActualTotal);
            this.layoutControl1.Controls.Add(this.btnEdit);
            this.layoutControl1.Controls.Add(this.lblReceiptNo);
            this.layoutControl1.Controls.Add(this.cbbPaytype);
            this.layoutControl1.Controls.Add(this.cbbPayee);
            this.layoutControl1.Controls.Add(this.deReceiptDate);
            this.layoutControl1.Controls.Add(this.cbbStatus);
            this.layoutControl1.Controls.Add(this.btnAdd_Print);
            this.layoutControl1.Controls.Add(this.btnAdd_Preview);
            this.layoutControl1.Controls.Add(this.btnClean);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.cbbMainRemark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(413, 554, 812, 724);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1203, 316);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbbMajor
            // 
            this.cbbMajor.Location = new System.Drawing.Point(384, 128);
            this.cbbMajor.MenuManager = this.barManager1;
            this.cbbMajor.Name = "cbbMajor";
            this.cbbMajor.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cbbMajor.Properties.Appearance.Options.UseBackColor = true;
            this.cbbMajor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMajor.Properties.NullText = "";
            this.cbbMajor.Properties.PopupView = this.gridLookUpEdit2View;
            this.cbbMajor.Size = new System.Drawing.Size(196, 22);
            this.cbbMajor.StyleController = this.layoutControl1;
            this.cbbMajor.TabIndex = 65;
            this.cbbMajor.EditValueChanged += new System.EventHandler(this.cbbMajor_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnCleanSelected,
            this.barBtnCleanAll});
            this.barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1203, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 721);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1203, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 711);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1213, 10);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 711);
            // 
            // barBtnCleanSelected
            // 
            this.barBtnCleanSelected.Caption = "清空选中明细";
            this.barBtnCleanSelected.Id = 5;
            this.barBtnCleanSelected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCleanSelected.ImageOptions.Image")));
            this.barBtnCleanSelected.Name = "barBtnCleanSelected";
            // 
            // barBtnCleanAll
            // 
            this.barBtnCleanAll.Caption = "清空全部明细";
            this.barBtnCleanAll.Id = 6;
            this.barBtnCleanAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCleanAll.ImageOptions.Image")));
            this.barBtnCleanAll.Name = "barBtnCleanAll";
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // cbbStudentName
            // 
            this.cbbStudentName.Location = new System.Drawing.Point(81, 164);
            this.cbbStudentName.MenuManager = this.barManager1;
            this.cbbStudentName.Name = "cbbStudentName";
            this.cbbStudentName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.cbbStudentName.Properties.Appearance.Options.UseBackColor = true;
            this.cbbStudentName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStudentName.Properties.NullText = "";
            this.cbbStudentName.Properties.PopupView = this.gridLookUpEdit1View;
            this.cbbStudentName.Size = new System.Drawing.Size(198, 22);
            this.cbbStudentName.StyleController = this.layoutControl1;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "根据<color=red><b>班级信息</b></color>筛选出来";
            superToolTip1.Items.Add(toolTipItem1);
            this.cbbStudentName.SuperTip = superToolTip1;
            this.cbbStudentName.TabIndex = 64;
            this.cbbStudentName.EditValueChanged += new System.EventHandler(this.cbbStudentName_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtClasstime
            // 
            this.txtClasstime.Location = new System.Drawing.Point(384, 196);
            this.txtClasstime.Name = "txtClasstime";
            this.txtClasstime.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtClasstime.Properties.Appearance.Options.UseBackColor = true;
            this.txtClasstime.Size = new System.Drawing.Size(196, 22);
            this.txtClasstime.StyleController = this.layoutControl1;
            this.txtClasstime.TabIndex = 63;
            // 
            // txtTeacher
            // 
            this.txtTeacher.Location = new System.Drawing.Point(384, 162);
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtTeacher.Properties.Appearance.Options.UseBackColor = true;
            this.txtTeacher.Size = new System.Drawing.Size(196, 22);
            this.txtTeacher.StyleController = this.layoutControl1;
            this.txtTeacher.TabIndex = 62;
            // 
            // txtStudentAddress
            // 
            this.txtStudentAddress.Location = new System.Drawing.Point(81, 232);
            this.txtStudentAddress.Name = "txtStudentAddress";
            this.txtStudentAddress.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtStudentAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtStudentAddress.Size = new System.Drawing.Size(198, 22);
            this.txtStudentAddress.StyleController = this.layoutControl1;
            this.txtStudentAddress.TabIndex = 61;
            // 
            // txtStudentPhone
            // 
            this.txtStudentPhone.Location = new System.Drawing.Point(81, 198);
            this.txtStudentPhone.Name = "txtStudentPhone";
            this.txtStudentPhone.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtStudentPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtStudentPhone.Size = new System.Drawing.Size(198, 22);
            this.txtStudentPhone.StyleController = this.layoutControl1;
            this.txtStudentPhone.TabIndex = 60;
            // 
            // cbbGrade
            // 
            this.cbbGrade.Location = new System.Drawing.Point(81, 128);
            this.cbbGrade.Name = "cbbGrade";
            this.cbbGrade.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.cbbGrade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbbGrade.Properties.Appearance.Options.UseBackColor = true;
            this.cbbGrade.Properties.Appearance.Options.UseFont = true;
            this.cbbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGrade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbGrade.Size = new System.Drawing.Size(198, 24);
            this.cbbGrade.StyleController = this.layoutControl1;
            this.cbbGrade.TabIndex = 54;
            this.cbbGrade.SelectedIndexChanged += new System.EventHandler(this.cbbGrade_SelectedIndexChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "0";
            this.txtTotal.Location = new System.Drawing.Point(985, 128);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            this.txtTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Size = new System.Drawing.Size(200, 58);
            this.txtTotal.StyleController = this.layoutControl1;
            this.txtTotal.TabIndex = 52;
            // 
            // txtActualTotal
            // 
            this.txtActualTotal.EditValue = "0";
            this.txtActualTotal.Location = new System.Drawing.Point(985, 198);
            this.txtActualTotal.Name = "txtActualTotal";
            this.txtActualTotal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtActualTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            this.txtActualTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtActualTotal.Properties.Appearance.Options.UseFont = true;
            this.txtActualTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtActualTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtActualTotal.Size = new System.Drawing.Size(200, 58);
            this.txtActualTotal.StyleController = this.layoutControl1;
            this.txtActualTotal.TabIndex = 51;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.Location = new System.Drawing.Point(242, 2);
            this.btnEdit.MaximumSize = new System.Drawing.Size(0, 60);
            this.btnEdit.MinimumSize = new System.Drawing.Size(0, 60);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(236, 60);
            this.btnEdit.StyleController = this.layoutControl1;
            this.btnEdit.TabIndex = 41;
            this.btnEdit.Text = "修改";
            this.btnEdit.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnEdit_ShowDropDownControl);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReceiptNo.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceiptNo.ForeColor = System.Drawing.Color.Red;
            this.lblReceiptNo.Location = new System.Drawing.Point(685, 128);
            this.lblReceiptNo.MaximumSize = new System.Drawing.Size(0, 24);
            this.lblReceiptNo.MinimumSize = new System.Drawing.Size(0, 24);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(198, 24);
            this.lblReceiptNo.TabIndex = 40;
            this.lblReceiptNo.Text = "000001";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbPaytype
            // 
            this.cbbPaytype.EditValue = "";
            this.cbbPaytype.Location = new System.Drawing.Point(685, 224);
            this.cbbPaytype.Name = "cbbPaytype";
            this.cbbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaytype.Size = new System.Drawing.Size(198, 22);
            this.cbbPaytype.StyleController = this.layoutControl1;
            this.cbbPaytype.TabIndex = 39;
            // 
            // cbbPayee
            // 
            this.cbbPayee.Location = new System.Drawing.Point(384, 230);
            this.cbbPayee.Name = "cbbPayee";
            this.cbbPayee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPayee.Size = new System.Drawing.Size(196, 22);
            this.cbbPayee.StyleController = this.layoutControl1;
            this.cbbPayee.TabIndex = 38;
            // 
            // deReceiptDate
            // 
            this.deReceiptDate.EditValue = null;
            this.deReceiptDate.Location = new System.Drawing.Point(685, 190);
            this.deReceiptDate.Name = "deReceiptDate";
            this.deReceiptDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptDate.Size = new System.Drawing.Size(198, 22);
            this.deReceiptDate.StyleController = this.layoutControl1;
            this.deReceiptDate.TabIndex = 30;
            // 
            // cbbStatus
            // 
            this.cbbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbStatus.Location = new System.Drawing.Point(685, 156);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Size = new System.Drawing.Size(198, 22);
            this.cbbStatus.StyleController = this.layoutControl1;
            this.cbbStatus.TabIndex = 20;
            this.cbbStatus.SelectedIndexChanged += new System.EventHandler(this.cbbStatus_SelectedIndexChanged);
            // 
            // btnAdd_Print
            // 
            this.btnAdd_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd_Print.Appearance.Options.UseFont = true;
            this.btnAdd_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Print.ImageOptions.Image")));
            this.btnAdd_Print.Location = new System.Drawing.Point(963, 2);
            this.btnAdd_Print.MaximumSize = new System.Drawing.Size(0, 60);
            this.btnAdd_Print.MinimumSize = new System.Drawing.Size(0, 60);
            this.btnAdd_Print.Name = "btnAdd_Print";
            this.btnAdd_Print.Size = new System.Drawing.Size(238, 60);
            this.btnAdd_Print.StyleController = this.layoutControl1;
            this.btnAdd_Print.TabIndex = 19;
            this.btnAdd_Print.Text = "开单并打印";
            this.btnAdd_Print.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnAdd_Print_ShowDropDownControl);
            this.btnAdd_Print.Click += new System.EventHandler(this.btnAdd_Print_Click);
            // 
            // btnAdd_Preview
            // 
            this.btnAdd_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd_Preview.Appearance.Options.UseFont = true;
            this.btnAdd_Preview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Preview.ImageOptions.Image")));
            this.btnAdd_Preview.Location = new System.Drawing.Point(723, 2);
            this.btnAdd_Preview.MaximumSize = new System.Drawing.Size(0, 60);
            this.btnAdd_Preview.MinimumSize = new System.Drawing.Size(0, 60);
            this.btnAdd_Preview.Name = "btnAdd_Preview";
            this.btnAdd_Preview.Size = new System.Drawing.Size(236, 60);
            this.btnAdd_Preview.StyleController = this.layoutControl1;
            this.btnAdd_Preview.TabIndex = 18;
            this.btnAdd_Preview.Text = "开单并预览";
            this.btnAdd_Preview.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnAdd_Preview_ShowDropDownControl);
            this.btnAdd_Preview.Click += new System.EventHandler(this.btnAdd_Preview_Click);
            // 
            // btnClean
            // 
            this.btnClean.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClean.Appearance.Options.UseFont = true;
            this.btnClean.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClean.ImageOptions.Image")));
            this.btnClean.Location = new System.Drawing.Point(2, 2);
            this.btnClean.MaximumSize = new System.Drawing.Size(0, 60);
            this.btnClean.MinimumSize = new System.Drawing.Size(0, 60);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(236, 60);
            this.btnClean.StyleController = this.layoutControl1;
            this.btnClean.TabIndex = 16;
            this.btnClean.Text = "清空";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(482, 2);
            this.btnAdd.MaximumSize = new System.Drawing.Size(0, 60);
            this.btnAdd.MinimumSize = new System.Drawing.Size(0, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(237, 60);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "开单";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cbbMainRemark
            // 
            this.cbbMainRemark.Location = new System.Drawing.Point(685, 258);
            this.cbbMainRemark.Name = "cbbMainRemark";
            this.cbbMainRemark.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbMainRemark.Properties.Appearance.Options.UseForeColor = true;
            this.cbbMainRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMainRemark.Size = new System.Drawing.Size(198, 22);
            this.cbbMainRemark.StyleController = this.layoutControl1;
            this.cbbMainRemark.TabIndex = 38;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1203, 316);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemReceiptDate,
            this.itemReceiptNo,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.itemMainRemark,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(601, 64);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(300, 252);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 2, 10, 10);
            this.layoutControlGroup4.Text = "单据信息";
            // 
            // itemReceiptDate
            // 
            this.itemReceiptDate.Control = this.deReceiptDate;
            this.itemReceiptDate.Location = new System.Drawing.Point(0, 62);
            this.itemReceiptDate.Name = "itemReceiptDate";
            this.itemReceiptDate.Size = new System.Drawing.Size(273, 34);
            this.itemReceiptDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReceiptDate.Text = "开单日期";
            this.itemReceiptDate.TextSize = new System.Drawing.Size(60, 15);
            this.itemReceiptDate.DoubleClick += new System.EventHandler(this.itemReceiptDate_DoubleClick);
            // 
            // itemReceiptNo
            // 
            this.itemReceiptNo.Control = this.lblReceiptNo;
            this.itemReceiptNo.Location = new System.Drawing.Point(0, 0);
            this.itemReceiptNo.MinSize = new System.Drawing.Size(159, 28);
            this.itemReceiptNo.Name = "itemReceiptNo";
            this.itemReceiptNo.Size = new System.Drawing.Size(273, 28);
            this.itemReceiptNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemReceiptNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReceiptNo.Text = "单据编号";
            this.itemReceiptNo.TextSize = new System.Drawing.Size(60, 15);
            this.itemReceiptNo.DoubleClick += new System.EventHandler(this.itemReceiptNo_DoubleClick);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbbStatus;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(273, 34);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "单据状态";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbbPaytype;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(273, 34);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "收款方式";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 15);
            // 
            // itemMainRemark
            // 
            this.itemMainRemark.Control = this.cbbMainRemark;
            this.itemMainRemark.CustomizationFormText = "收据备注";
            this.itemMainRemark.Location = new System.Drawing.Point(0, 130);
            this.itemMainRemark.Name = "itemMainRemark";
            this.itemMainRemark.Size = new System.Drawing.Size(273, 34);
            this.itemMainRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMainRemark.Text = "收据备注";
            this.itemMainRemark.TextSize = new System.Drawing.Size(60, 15);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(273, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGrade,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem14});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 64);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(300, 252);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 10, 10);
            this.layoutControlGroup2.Text = "学生信息";
            // 
            // itemGrade
            // 
            this.itemGrade.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.itemGrade.AppearanceItemCaption.Options.UseForeColor = true;
            this.itemGrade.Control = this.cbbGrade;
            this.itemGrade.Location = new System.Drawing.Point(0, 0);
            this.itemGrade.Name = "itemGrade";
            this.itemGrade.Size = new System.Drawing.Size(273, 36);
            this.itemGrade.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGrade.Text = "班级信息";
            this.itemGrade.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStudentAddress;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(273, 70);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Text = "通讯地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtStudentPhone;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(273, 34);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Text = "联系方式";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cbbStudentName;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.OptionsToolTip.IconToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem14.OptionsToolTip.ToolTip = "根据班级信息筛选出来";
            this.layoutControlItem14.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem14.Size = new System.Drawing.Size(273, 34);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem14.Text = "学生姓名";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem15});
            this.layoutControlGroup3.Location = new System.Drawing.Point(300, 64);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(301, 252);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 10);
            this.layoutControlGroup3.Text = "课程信息";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cbbPayee;
            this.layoutControlItem26.CustomizationFormText = "收款人员";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(271, 72);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem26.Text = "收款人员";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtTeacher;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(271, 34);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Text = "上课老师";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtClasstime;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(271, 34);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Text = "上课时间";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbbMajor;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(271, 34);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem15.Text = "上课内容";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem13});
            this.layoutControlGroup5.Location = new System.Drawing.Point(901, 64);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(302, 252);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 2, 10, 10);
            this.layoutControlGroup5.Text = "金额计算";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTotal;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(275, 70);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Text = "合计金额";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtActualTotal;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(275, 104);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Text = "合计实收";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnClean;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(240, 64);
            this.layoutControlItem8.Text = "清空输入";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(240, 64);
            this.layoutControlItem3.Text = "修改";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAdd;
            this.layoutControlItem4.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(241, 64);
            this.layoutControlItem4.Text = "保存单据";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnAdd_Preview;
            this.layoutControlItem10.Location = new System.Drawing.Point(721, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(240, 64);
            this.layoutControlItem10.Text = "开单并预览";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnAdd_Print;
            this.layoutControlItem11.Location = new System.Drawing.Point(961, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(242, 64);
            this.layoutControlItem11.Text = "开单并打印";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // timerReceiptDate
            // 
            this.timerReceiptDate.Enabled = true;
            this.timerReceiptDate.Interval = 1000;
            this.timerReceiptDate.Tick += new System.EventHandler(this.timerReceiptDate_Tick);
            // 
            // pmTemplate
            // 
            this.pmTemplate.Manager = this.barManager1;
            this.pmTemplate.MenuCaption = "选择模板";
            this.pmTemplate.Name = "pmTemplate";
            this.pmTemplate.ShowCaption = true;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Location = new System.Drawing.Point(2, 37);
            this.dgvDetail.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowHeadersWidth = 60;
            this.dgvDetail.RowTemplate.Height = 40;
            this.dgvDetail.Size = new System.Drawing.Size(1199, 356);
            this.dgvDetail.TabIndex = 30;
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Location = new System.Drawing.Point(6, 50);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.RowHeadersWidth = 60;
            this.dgvGoods.RowTemplate.Height = 40;
            this.dgvGoods.Size = new System.Drawing.Size(987, 330);
            this.dgvGoods.TabIndex = 31;
            this.dgvGoods.Visible = false;
            // 
            // pmHead
            // 
            this.pmHead.Manager = this.barManager1;
            this.pmHead.Name = "pmHead";
            // 
            // pmDetail
            // 
            this.pmDetail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCleanSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCleanAll)});
            this.pmDetail.Manager = this.barManager1;
            this.pmDetail.Name = "pmDetail";
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.dgvGoods);
            this.groupControl1.Controls.Add(this.dgvDetail);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(10, 326);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1203, 395);
            this.groupControl1.TabIndex = 36;
            this.groupControl1.Text = "收据明细";
            // 
            // FrmEdit
            // 
            this.ClientSize = new System.Drawing.Size(1223, 731);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmEdit";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "新开单据";
            this.Load += new System.EventHandler(this.frmEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbMajor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStudentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasstime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudentPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMainRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMainRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnClean;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DropDownButton btnAdd_Print;
        private DevExpress.XtraEditors.DropDownButton btnAdd_Preview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.DateEdit deReceiptDate;
        private DevExpress.XtraLayout.LayoutControlItem itemReceiptDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPayee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.Windows.Forms.Timer timerReceiptDate;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbPaytype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.PopupMenu pmTemplate;
        private DevExpress.XtraLayout.LayoutControlItem itemReceiptNo;
        public System.Windows.Forms.Label lblReceiptNo;
        public DevExpress.XtraEditors.TextEdit txtActualTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit cbbGrade;
        private DevExpress.XtraLayout.LayoutControlItem itemGrade;
        public DevExpress.XtraEditors.DropDownButton btnEdit;
        private DevExpress.XtraEditors.TextEdit txtClasstime;
        private DevExpress.XtraEditors.TextEdit txtTeacher;
        private DevExpress.XtraEditors.TextEdit txtStudentAddress;
        private DevExpress.XtraEditors.TextEdit txtStudentPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        public System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.DataGridView dgvGoods;
        public DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnCleanSelected;
        private DevExpress.XtraBars.BarButtonItem barBtnCleanAll;
        private DevExpress.XtraBars.PopupMenu pmHead;
        private DevExpress.XtraBars.PopupMenu pmDetail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.GridLookUpEdit cbbMajor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        private DevExpress.XtraEditors.GridLookUpEdit cbbStudentName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit cbbMainRemark;
        private DevExpress.XtraLayout.LayoutControlItem itemMainRemark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
