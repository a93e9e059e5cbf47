namespace DrataLio.Forms.AdminTools
{
    partial class frmPrinterAdvanced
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
            this.chkEnableAdvancedDrawer = new DevExpress.XtraEditors.CheckEdit();
            this.cbxPrinterBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnTestDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cbxCustomDrawerCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.recConsolLog = new DevExpress.XtraRichEdit.RichEditControl();
            this.chkUseComPort = new DevExpress.XtraEditors.CheckEdit();
            this.cbxComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableAdvancedDrawer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPrinterBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomDrawerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxComPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnableAdvancedDrawer
            // 
            this.chkEnableAdvancedDrawer.Location = new System.Drawing.Point(12, 44);
            this.chkEnableAdvancedDrawer.Name = "chkEnableAdvancedDrawer";
            this.chkEnableAdvancedDrawer.Properties.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableAdvancedDrawer.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkEnableAdvancedDrawer.Properties.Appearance.Options.UseFont = true;
            this.chkEnableAdvancedDrawer.Properties.Appearance.Options.UseForeColor = true;
            this.chkEnableAdvancedDrawer.Properties.Caption = "Enable Advanced Cash Drawer Commands";
            this.chkEnableAdvancedDrawer.Size = new System.Drawing.Size(419, 28);
            this.chkEnableAdvancedDrawer.TabIndex = 0;
            // 
            // cbxPrinterBrand
            // 
            this.cbxPrinterBrand.Location = new System.Drawing.Point(12, 88);
            this.cbxPrinterBrand.Name = "cbxPrinterBrand";
            this.cbxPrinterBrand.Properties.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrinterBrand.Properties.Appearance.Options.UseFont = true;
            this.cbxPrinterBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPrinterBrand.Size = new System.Drawing.Size(192, 34);
            this.cbxPrinterBrand.TabIndex = 1;
            // 
            // btnTestDrawer
            // 
            this.btnTestDrawer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestDrawer.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnTestDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestDrawer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTestDrawer.Appearance.Options.UseBackColor = true;
            this.btnTestDrawer.Appearance.Options.UseFont = true;
            this.btnTestDrawer.Appearance.Options.UseForeColor = true;
            this.btnTestDrawer.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestDrawer.AppearanceDisabled.Options.UseFont = true;
            this.btnTestDrawer.AppearanceHovered.BackColor = System.Drawing.Color.Gold;
            this.btnTestDrawer.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 13.2F, System.Drawing.FontStyle.Bold);
            this.btnTestDrawer.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btnTestDrawer.AppearanceHovered.Options.UseBackColor = true;
            this.btnTestDrawer.AppearanceHovered.Options.UseFont = true;
            this.btnTestDrawer.AppearanceHovered.Options.UseForeColor = true;
            this.btnTestDrawer.AppearancePressed.BackColor = System.Drawing.Color.Black;
            this.btnTestDrawer.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestDrawer.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btnTestDrawer.AppearancePressed.Options.UseBackColor = true;
            this.btnTestDrawer.AppearancePressed.Options.UseFont = true;
            this.btnTestDrawer.AppearancePressed.Options.UseForeColor = true;
            this.btnTestDrawer.Location = new System.Drawing.Point(772, 35);
            this.btnTestDrawer.Name = "btnTestDrawer";
            this.btnTestDrawer.Size = new System.Drawing.Size(275, 50);
            this.btnTestDrawer.TabIndex = 3;
            this.btnTestDrawer.Text = "Test Drawer Output";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.AppearanceDisabled.Options.UseFont = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.Black;
            this.btnSave.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 13.2F, System.Drawing.FontStyle.Bold);
            this.btnSave.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.AppearanceHovered.Options.UseFont = true;
            this.btnSave.AppearanceHovered.Options.UseForeColor = true;
            this.btnSave.AppearancePressed.BackColor = System.Drawing.Color.Green;
            this.btnSave.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btnSave.AppearancePressed.Options.UseBackColor = true;
            this.btnSave.AppearancePressed.Options.UseFont = true;
            this.btnSave.AppearancePressed.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(772, 107);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(275, 50);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save Settings";
            // 
            // cbxCustomDrawerCode
            // 
            this.cbxCustomDrawerCode.Location = new System.Drawing.Point(12, 143);
            this.cbxCustomDrawerCode.Name = "cbxCustomDrawerCode";
            this.cbxCustomDrawerCode.Properties.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCustomDrawerCode.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.cbxCustomDrawerCode.Properties.Appearance.Options.UseFont = true;
            this.cbxCustomDrawerCode.Properties.Appearance.Options.UseForeColor = true;
            this.cbxCustomDrawerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCustomDrawerCode.Size = new System.Drawing.Size(419, 34);
            this.cbxCustomDrawerCode.TabIndex = 5;
            // 
            // recConsolLog
            // 
            this.recConsolLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.recConsolLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.recConsolLog.Location = new System.Drawing.Point(0, 197);
            this.recConsolLog.Margin = new System.Windows.Forms.Padding(1);
            this.recConsolLog.Name = "recConsolLog";
            this.recConsolLog.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.recConsolLog.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.recConsolLog.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.recConsolLog.Size = new System.Drawing.Size(1057, 350);
            this.recConsolLog.TabIndex = 6;
            this.recConsolLog.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(1);
            // 
            // chkUseComPort
            // 
            this.chkUseComPort.Location = new System.Drawing.Point(479, 44);
            this.chkUseComPort.Name = "chkUseComPort";
            this.chkUseComPort.Properties.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseComPort.Properties.Appearance.ForeColor = System.Drawing.Color.ForestGreen;
            this.chkUseComPort.Properties.Appearance.Options.UseFont = true;
            this.chkUseComPort.Properties.Appearance.Options.UseForeColor = true;
            this.chkUseComPort.Properties.Caption = "COM Port";
            this.chkUseComPort.Size = new System.Drawing.Size(113, 28);
            this.chkUseComPort.TabIndex = 7;
            // 
            // cbxComPort
            // 
            this.cbxComPort.Location = new System.Drawing.Point(479, 78);
            this.cbxComPort.Name = "cbxComPort";
            this.cbxComPort.Properties.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComPort.Properties.Appearance.Options.UseFont = true;
            this.cbxComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxComPort.Size = new System.Drawing.Size(113, 34);
            this.cbxComPort.TabIndex = 8;
            // 
            // frmPrinterAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 547);
            this.Controls.Add(this.cbxComPort);
            this.Controls.Add(this.chkUseComPort);
            this.Controls.Add(this.recConsolLog);
            this.Controls.Add(this.cbxCustomDrawerCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnTestDrawer);
            this.Controls.Add(this.cbxPrinterBrand);
            this.Controls.Add(this.chkEnableAdvancedDrawer);
            this.Name = "frmPrinterAdvanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced Printer And Drawer Settings";
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableAdvancedDrawer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPrinterBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomDrawerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxComPort.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkEnableAdvancedDrawer;
        private DevExpress.XtraEditors.ComboBoxEdit cbxPrinterBrand;
        private DevExpress.XtraEditors.SimpleButton btnTestDrawer;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCustomDrawerCode;
        private DevExpress.XtraRichEdit.RichEditControl recConsolLog;
        private DevExpress.XtraEditors.CheckEdit chkUseComPort;
        private DevExpress.XtraEditors.ComboBoxEdit cbxComPort;
    }
}
