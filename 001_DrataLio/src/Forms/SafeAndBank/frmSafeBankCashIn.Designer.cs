namespace DrataLio.Forms.SafeAndBank
{
    partial class frmSafeBankCashIn
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private System.Windows.Forms.ComboBox cboSafe;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.LabelControl lblSafeTo;
        private System.Windows.Forms.ComboBox cboSafeTo;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.SpinEdit spnAmount;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;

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

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSafe = NewLabel("lblSafe", "الخزنة / البنك:", 70);
            this.cboSafe = new System.Windows.Forms.ComboBox();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblSafeTo = NewLabel("lblSafeTo", "إلى خزنة / بنك:", 140);
            this.cboSafeTo = new System.Windows.Forms.ComboBox();
            this.lblDate = NewLabel("lblDate", "التاريخ:", 185);
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.lblAmount = NewLabel("lblAmount", "المبلغ:", 230);
            this.spnAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblReason = NewLabel("lblReason", "البيان:", 275);
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(200, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "إيداع في خزنة / بنك";
            // 
            // cboSafe, lblBalance, cboSafeTo
            // 
            this.cboSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe.Location = new System.Drawing.Point(20, 70);
            this.cboSafe.Name = "cboSafe";
            this.cboSafe.Size = new System.Drawing.Size(300, 28);
            this.cboSafe.SelectedIndexChanged += new System.EventHandler(this.cboSafe_SelectedIndexChanged);
            this.lblBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.lblBalance.Appearance.Options.UseForeColor = true;
            this.lblBalance.Location = new System.Drawing.Point(20, 106);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Text = "الرصيد الحالي:";
            this.cboSafeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafeTo.Location = new System.Drawing.Point(20, 140);
            this.cboSafeTo.Name = "cboSafeTo";
            this.cboSafeTo.Size = new System.Drawing.Size(300, 28);
            // 
            // dtpDate, spnAmount, txtReason
            // 
            this.dtpDate.EditValue = null;
            this.dtpDate.Location = new System.Drawing.Point(20, 185);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Size = new System.Drawing.Size(300, 28);
            this.spnAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnAmount.Location = new System.Drawing.Point(20, 230);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.spnAmount.Properties.Appearance.Options.UseFont = true;
            this.spnAmount.Size = new System.Drawing.Size(300, 28);
            this.txtReason.Location = new System.Drawing.Point(20, 275);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(300, 70);
            // 
            // btnSave, btnClose
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(290, 365);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 40);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(20, 365);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 40);
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSafeBankCashIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 425);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSafe);
            this.Controls.Add(this.cboSafe);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblSafeTo);
            this.Controls.Add(this.cboSafeTo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.spnAmount);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSafeBankCashIn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إيداع في خزنة / بنك";
            this.Load += new System.EventHandler(this.frmSafeBankCashIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
