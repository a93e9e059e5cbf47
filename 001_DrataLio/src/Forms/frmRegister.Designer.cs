namespace DrataLio.Forms
{
    partial class frmRegister
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl lblMachine;
        private DevExpress.XtraEditors.TextEdit txtMachineCode;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.LabelControl lblLicense;
        private DevExpress.XtraEditors.MemoEdit memoLicense;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnClose;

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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.lblMachine = new DevExpress.XtraEditors.LabelControl();
            this.txtMachineCode = new DevExpress.XtraEditors.TextEdit();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.lblLicense = new DevExpress.XtraEditors.LabelControl();
            this.memoLicense = new DevExpress.XtraEditors.MemoEdit();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLicense.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(480, 56);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 56);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "تفعيل النسخة";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblState.Location = new System.Drawing.Point(20, 70);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(440, 24);
            this.lblState.TabIndex = 1;
            this.lblState.Text = "حالة النسخة";
            // 
            // lblMachine
            // 
            this.lblMachine.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.lblMachine.Appearance.Options.UseFont = true;
            this.lblMachine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMachine.Location = new System.Drawing.Point(340, 112);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new System.Drawing.Size(120, 22);
            this.lblMachine.TabIndex = 2;
            this.lblMachine.Text = "رمز هذا الجهاز";
            // 
            // txtMachineCode
            // 
            this.txtMachineCode.Location = new System.Drawing.Point(110, 108);
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 11F);
            this.txtMachineCode.Properties.Appearance.Options.UseFont = true;
            this.txtMachineCode.Properties.ReadOnly = true;
            this.txtMachineCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMachineCode.Size = new System.Drawing.Size(220, 28);
            this.txtMachineCode.TabIndex = 3;
            // 
            // btnCopy
            // 
            this.btnCopy.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnCopy.Appearance.Options.UseFont = true;
            this.btnCopy.Location = new System.Drawing.Point(20, 107);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(80, 30);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "نسخ";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblLicense
            // 
            this.lblLicense.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.lblLicense.Appearance.Options.UseFont = true;
            this.lblLicense.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicense.Location = new System.Drawing.Point(340, 152);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(120, 22);
            this.lblLicense.TabIndex = 5;
            this.lblLicense.Text = "رمز التفعيل";
            // 
            // memoLicense
            // 
            this.memoLicense.Location = new System.Drawing.Point(20, 180);
            this.memoLicense.Name = "memoLicense";
            this.memoLicense.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 9F);
            this.memoLicense.Properties.Appearance.Options.UseFont = true;
            this.memoLicense.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.memoLicense.Size = new System.Drawing.Size(440, 100);
            this.memoLicense.TabIndex = 6;
            // 
            // btnActivate
            // 
            this.btnActivate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnActivate.Appearance.Options.UseFont = true;
            this.btnActivate.Location = new System.Drawing.Point(330, 296);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(130, 36);
            this.btnActivate.TabIndex = 7;
            this.btnActivate.Text = "تفعيل";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(20, 296);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 36);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 348);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.memoLicense);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.txtMachineCode);
            this.Controls.Add(this.lblMachine);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تفعيل النسخة";
            this.Load += new System.EventHandler(this.frmRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMachineCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLicense.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
