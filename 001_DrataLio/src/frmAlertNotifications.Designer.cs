namespace DrataLio
{
    partial class frmAlertNotifications
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlAccent;
        private DevExpress.XtraEditors.LabelControl lblIcon;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.LabelControl lblMsg;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Timer tmrClose;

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
            this.components = new System.ComponentModel.Container();
            this.pnlAccent = new DevExpress.XtraEditors.PanelControl();
            this.lblIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblMsg = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAccent)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAccent
            // 
            this.pnlAccent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAccent.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAccent.Location = new System.Drawing.Point(372, 0);
            this.pnlAccent.Name = "pnlAccent";
            this.pnlAccent.Size = new System.Drawing.Size(8, 86);
            this.pnlAccent.TabIndex = 0;
            this.pnlAccent.Click += new System.EventHandler(this.Toast_Click);
            // 
            // lblIcon
            // 
            this.lblIcon.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 20F, System.Drawing.FontStyle.Bold);
            this.lblIcon.Appearance.Options.UseFont = true;
            this.lblIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIcon.Location = new System.Drawing.Point(318, 14);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(44, 44);
            this.lblIcon.TabIndex = 1;
            this.lblIcon.Text = "ℹ";
            this.lblIcon.Click += new System.EventHandler(this.Toast_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Appearance.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lblHeader.Appearance.Options.UseFont = true;
            this.lblHeader.Appearance.Options.UseForeColor = true;
            this.lblHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeader.Location = new System.Drawing.Point(36, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(276, 22);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "إشعار";
            this.lblHeader.Click += new System.EventHandler(this.Toast_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblMsg.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblMsg.Appearance.Options.UseFont = true;
            this.lblMsg.Appearance.Options.UseForeColor = true;
            this.lblMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMsg.Location = new System.Drawing.Point(12, 32);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(300, 48);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "";
            this.lblMsg.Click += new System.EventHandler(this.Toast_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "✕";
            this.btnClose.Click += new System.EventHandler(this.Toast_Click);
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = ShowMilliseconds;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmAlertNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 86);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.pnlAccent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAlertNotifications";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmAlertNotifications";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.Toast_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlertNotifications_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAccent)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
