namespace Avatar
{
    partial class FrmList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceiptNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceiptDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMajor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActualTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintLastMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintLastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Controls.Add(this.btnPreview);
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 46);
            this.pnlTop.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(8, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 30);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(106, 8);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 30);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "预览";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(204, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 30);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colReceiptNo,
            this.colReceiptDate,
            this.colGrade,
            this.colStudentName,
            this.colMajor,
            this.colTotal,
            this.colActualTotal,
            this.colPayee,
            this.colStatus,
            this.colPrintCount,
            this.colPrintLastMan,
            this.colPrintLastTime});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.MultiSelect = true;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.TabIndex = 1;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "Id";
            this.colId.Width = 80;
            this.colId.Visible = false;
            // 
            // colReceiptNo
            // 
            this.colReceiptNo.DataPropertyName = "ReceiptNo";
            this.colReceiptNo.HeaderText = "单据编号";
            this.colReceiptNo.Name = "ReceiptNo";
            this.colReceiptNo.Width = 110;
            // 
            // colReceiptDate
            // 
            this.colReceiptDate.DataPropertyName = "ReceiptDate";
            this.colReceiptDate.HeaderText = "开单日期";
            this.colReceiptDate.Name = "ReceiptDate";
            this.colReceiptDate.Width = 150;
            // 
            // colGrade
            // 
            this.colGrade.DataPropertyName = "Grade";
            this.colGrade.HeaderText = "班级信息";
            this.colGrade.Name = "Grade";
            this.colGrade.Width = 100;
            // 
            // colStudentName
            // 
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "学生姓名";
            this.colStudentName.Name = "StudentName";
            this.colStudentName.Width = 90;
            // 
            // colMajor
            // 
            this.colMajor.DataPropertyName = "Major";
            this.colMajor.HeaderText = "上课内容";
            this.colMajor.Name = "Major";
            this.colMajor.Width = 110;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            this.colTotal.HeaderText = "合计金额";
            this.colTotal.Name = "Total";
            this.colTotal.Width = 80;
            // 
            // colActualTotal
            // 
            this.colActualTotal.DataPropertyName = "ActualTotal";
            this.colActualTotal.HeaderText = "实收金额";
            this.colActualTotal.Name = "ActualTotal";
            this.colActualTotal.Width = 80;
            // 
            // colPayee
            // 
            this.colPayee.DataPropertyName = "Payee";
            this.colPayee.HeaderText = "收款人员";
            this.colPayee.Name = "Payee";
            this.colPayee.Width = 80;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "Status";
            this.colStatus.Width = 80;
            // 
            // colPrintCount
            // 
            this.colPrintCount.DataPropertyName = "PrintCount";
            this.colPrintCount.HeaderText = "打印次数";
            this.colPrintCount.Name = "PrintCount";
            this.colPrintCount.Width = 70;
            // 
            // colPrintLastMan
            // 
            this.colPrintLastMan.DataPropertyName = "PrintLastMan";
            this.colPrintLastMan.HeaderText = "最后打印人";
            this.colPrintLastMan.Name = "PrintLastMan";
            this.colPrintLastMan.Width = 90;
            // 
            // colPrintLastTime
            // 
            this.colPrintLastTime.DataPropertyName = "PrintLastTime";
            this.colPrintLastTime.HeaderText = "最后打印时间";
            this.colPrintLastTime.Name = "PrintLastTime";
            this.colPrintLastTime.Width = 150;
            // 
            // FrmList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmList";
            this.Text = "开单记录";
            this.Load += new System.EventHandler(this.FrmList_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceiptNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceiptDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMajor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActualTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintLastMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintLastTime;
    }
}
