namespace Avatar
{
    partial class FrmReceiptNo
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
            this.lblNumLong = new System.Windows.Forms.Label();
            this.numNumLong = new System.Windows.Forms.NumericUpDown();
            this.chkOverAgain = new System.Windows.Forms.CheckBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblNextNo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNumLong)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumLong
            // 
            this.lblNumLong.AutoSize = true;
            this.lblNumLong.Location = new System.Drawing.Point(20, 24);
            this.lblNumLong.Name = "lblNumLong";
            this.lblNumLong.Text = "流水号位数";
            // 
            // numNumLong
            // 
            this.numNumLong.Location = new System.Drawing.Point(120, 20);
            this.numNumLong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNumLong.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numNumLong.Name = "numNumLong";
            this.numNumLong.Size = new System.Drawing.Size(80, 21);
            this.numNumLong.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // chkOverAgain
            // 
            this.chkOverAgain.AutoSize = true;
            this.chkOverAgain.Location = new System.Drawing.Point(20, 56);
            this.chkOverAgain.Name = "chkOverAgain";
            this.chkOverAgain.Text = "编号前加日期，每天从 1 重新开始";
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Location = new System.Drawing.Point(20, 92);
            this.lblNext.Name = "lblNext";
            this.lblNext.Text = "下一个编号";
            // 
            // lblNextNo
            // 
            this.lblNextNo.AutoSize = true;
            this.lblNextNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblNextNo.ForeColor = System.Drawing.Color.Red;
            this.lblNextNo.Location = new System.Drawing.Point(120, 90);
            this.lblNextNo.Name = "lblNextNo";
            this.lblNextNo.Text = "0001";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 124);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmReceiptNo
            // 
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.Controls.Add(this.lblNumLong);
            this.Controls.Add(this.numNumLong);
            this.Controls.Add(this.chkOverAgain);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblNextNo);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmReceiptNo";
            this.Text = "单据编号设置";
            this.Load += new System.EventHandler(this.FrmReceiptNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNumLong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumLong;
        private System.Windows.Forms.NumericUpDown numNumLong;
        private System.Windows.Forms.CheckBox chkOverAgain;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblNextNo;
        private System.Windows.Forms.Button btnSave;
    }
}
