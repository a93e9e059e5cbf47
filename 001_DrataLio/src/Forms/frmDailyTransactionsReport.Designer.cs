namespace DrataLio.Forms
{
    partial class frmDailyTransactionsReport
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dt_FROM;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dt_TO;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private System.Windows.Forms.ComboBox cboSafe;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private System.Windows.Forms.ComboBox cboUser;
        private DevExpress.XtraEditors.SimpleButton btnDetailsA4;
        private DevExpress.XtraEditors.SimpleButton btnSummaryA4;
        private DevExpress.XtraEditors.SimpleButton btnSummary8CM;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.LabelControl NewLabel(string name, string text, int y)
        {
            var lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lbl.Appearance.Options.UseFont = true;
            lbl.Location = new System.Drawing.Point(330, y + 4);
            lbl.Name = name;
            lbl.Text = text;
            return lbl;
        }

        private static DevExpress.XtraEditors.SimpleButton NewButton(string name, string text, int x)
        {
            var btn = new DevExpress.XtraEditors.SimpleButton();
            btn.Location = new System.Drawing.Point(x, 260);
            btn.Name = name;
            btn.Size = new System.Drawing.Size(135, 40);
            btn.Text = text;
            return btn;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFrom = NewLabel("lblFrom", "من تاريخ:", 70);
            this.dt_FROM = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = NewLabel("lblTo", "إلى تاريخ:", 115);
            this.dt_TO = new DevExpress.XtraEditors.DateEdit();
            this.lblSafe = NewLabel("lblSafe", "الخزنة:", 160);
            this.cboSafe = new System.Windows.Forms.ComboBox();
            this.lblUser = NewLabel("lblUser", "المستخدم:", 205);
            this.cboUser = new System.Windows.Forms.ComboBox();
            this.btnDetailsA4 = NewButton("btnDetailsA4", "الحركات تفصيلي A4", 300);
            this.btnSummaryA4 = NewButton("btnSummaryA4", "ملخص A4", 160);
            this.btnSummary8CM = NewButton("btnSummary8CM", "ملخص 8 سم", 20);
            this.SuspendLayout();
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(180, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "تقرير الحركات اليومية";
            this.dt_FROM.EditValue = null;
            this.dt_FROM.Location = new System.Drawing.Point(20, 70);
            this.dt_FROM.Name = "dt_FROM";
            this.dt_FROM.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dt_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_FROM.Size = new System.Drawing.Size(300, 28);
            this.dt_TO.EditValue = null;
            this.dt_TO.Location = new System.Drawing.Point(20, 115);
            this.dt_TO.Name = "dt_TO";
            this.dt_TO.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dt_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_TO.Size = new System.Drawing.Size(300, 28);
            this.cboSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe.Location = new System.Drawing.Point(20, 160);
            this.cboSafe.Name = "cboSafe";
            this.cboSafe.Size = new System.Drawing.Size(300, 28);
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser.Location = new System.Drawing.Point(20, 205);
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new System.Drawing.Size(300, 28);
            this.btnDetailsA4.Click += new System.EventHandler(this.btnDetailsA4_Click);
            this.btnSummaryA4.Click += new System.EventHandler(this.btnSummaryA4_Click);
            this.btnSummary8CM.Click += new System.EventHandler(this.btnSummary8CM_Click);
            // 
            // frmDailyTransactionsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dt_FROM);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dt_TO);
            this.Controls.Add(this.lblSafe);
            this.Controls.Add(this.cboSafe);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.cboUser);
            this.Controls.Add(this.btnDetailsA4);
            this.Controls.Add(this.btnSummaryA4);
            this.Controls.Add(this.btnSummary8CM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDailyTransactionsReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير الحركات اليومية";
            this.Load += new System.EventHandler(this.frmDailyTransactionsReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
