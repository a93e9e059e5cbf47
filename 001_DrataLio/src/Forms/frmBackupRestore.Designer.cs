namespace DrataLio.Forms
{
    partial class frmBackupRestore
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.LabelControl lblLastBackup;
        private DevExpress.XtraEditors.GroupControl grpBackup;
        private DevExpress.XtraEditors.TextEdit txtBackupPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseBackup;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.GroupControl grpRestore;
        private DevExpress.XtraEditors.TextEdit txtRestorePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseRestore;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progress;
        private DevExpress.XtraEditors.LabelControl lblStatus;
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
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.lblLastBackup = new DevExpress.XtraEditors.LabelControl();
            this.grpBackup = new DevExpress.XtraEditors.GroupControl();
            this.txtBackupPath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.grpRestore = new DevExpress.XtraEditors.GroupControl();
            this.txtRestorePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowseRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.progress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpBackup)).BeginInit();
            this.grpBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRestore)).BeginInit();
            this.grpRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestorePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDatabase
            // 
            this.lblDatabase.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabase.Appearance.Options.UseFont = true;
            this.lblDatabase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDatabase.Location = new System.Drawing.Point(20, 16);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(520, 24);
            this.lblDatabase.TabIndex = 0;
            this.lblDatabase.Text = "قاعدة البيانات:";
            // 
            // lblLastBackup
            // 
            this.lblLastBackup.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblLastBackup.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblLastBackup.Appearance.Options.UseFont = true;
            this.lblLastBackup.Appearance.Options.UseForeColor = true;
            this.lblLastBackup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLastBackup.Location = new System.Drawing.Point(20, 44);
            this.lblLastBackup.Name = "lblLastBackup";
            this.lblLastBackup.Size = new System.Drawing.Size(520, 22);
            this.lblLastBackup.TabIndex = 1;
            this.lblLastBackup.Text = "آخر نسخة احتياطية:";
            // 
            // grpBackup
            // 
            this.grpBackup.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.grpBackup.AppearanceCaption.Options.UseFont = true;
            this.grpBackup.Controls.Add(this.btnBackup);
            this.grpBackup.Controls.Add(this.btnBrowseBackup);
            this.grpBackup.Controls.Add(this.txtBackupPath);
            this.grpBackup.Location = new System.Drawing.Point(20, 76);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.Size = new System.Drawing.Size(520, 120);
            this.grpBackup.TabIndex = 2;
            this.grpBackup.Text = "أخذ نسخة احتياطية";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(100, 36);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBackupPath.Properties.Appearance.Options.UseFont = true;
            this.txtBackupPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBackupPath.Size = new System.Drawing.Size(405, 26);
            this.txtBackupPath.TabIndex = 0;
            // 
            // btnBrowseBackup
            // 
            this.btnBrowseBackup.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnBrowseBackup.Appearance.Options.UseFont = true;
            this.btnBrowseBackup.Location = new System.Drawing.Point(14, 34);
            this.btnBrowseBackup.Name = "btnBrowseBackup";
            this.btnBrowseBackup.Size = new System.Drawing.Size(80, 30);
            this.btnBrowseBackup.TabIndex = 1;
            this.btnBrowseBackup.Text = "استعراض";
            this.btnBrowseBackup.Click += new System.EventHandler(this.btnBrowseBackup_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnBackup.Appearance.Options.UseFont = true;
            this.btnBackup.Location = new System.Drawing.Point(305, 74);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(200, 34);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "أخذ نسخة احتياطية الآن";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // grpRestore
            // 
            this.grpRestore.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.grpRestore.AppearanceCaption.Options.UseFont = true;
            this.grpRestore.Controls.Add(this.btnRestore);
            this.grpRestore.Controls.Add(this.btnBrowseRestore);
            this.grpRestore.Controls.Add(this.txtRestorePath);
            this.grpRestore.Location = new System.Drawing.Point(20, 206);
            this.grpRestore.Name = "grpRestore";
            this.grpRestore.Size = new System.Drawing.Size(520, 120);
            this.grpRestore.TabIndex = 3;
            this.grpRestore.Text = "استرجاع نسخة احتياطية";
            // 
            // txtRestorePath
            // 
            this.txtRestorePath.Location = new System.Drawing.Point(100, 36);
            this.txtRestorePath.Name = "txtRestorePath";
            this.txtRestorePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRestorePath.Properties.Appearance.Options.UseFont = true;
            this.txtRestorePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRestorePath.Size = new System.Drawing.Size(405, 26);
            this.txtRestorePath.TabIndex = 0;
            // 
            // btnBrowseRestore
            // 
            this.btnBrowseRestore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnBrowseRestore.Appearance.Options.UseFont = true;
            this.btnBrowseRestore.Location = new System.Drawing.Point(14, 34);
            this.btnBrowseRestore.Name = "btnBrowseRestore";
            this.btnBrowseRestore.Size = new System.Drawing.Size(80, 30);
            this.btnBrowseRestore.TabIndex = 1;
            this.btnBrowseRestore.Text = "استعراض";
            this.btnBrowseRestore.Click += new System.EventHandler(this.btnBrowseRestore_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnRestore.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.btnRestore.Appearance.Options.UseFont = true;
            this.btnRestore.Appearance.Options.UseForeColor = true;
            this.btnRestore.Location = new System.Drawing.Point(305, 74);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(200, 34);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "استرجاع";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(20, 340);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(520, 18);
            this.progress.TabIndex = 4;
            this.progress.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatus.Location = new System.Drawing.Point(160, 370);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(380, 22);
            this.lblStatus.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(20, 366);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 34);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 414);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.grpRestore);
            this.Controls.Add(this.grpBackup);
            this.Controls.Add(this.lblLastBackup);
            this.Controls.Add(this.lblDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackupRestore";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "النسخ الاحتياطي والاستعادة";
            this.Load += new System.EventHandler(this.frmBackupRestore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpBackup)).EndInit();
            this.grpBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRestore)).EndInit();
            this.grpRestore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRestorePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
