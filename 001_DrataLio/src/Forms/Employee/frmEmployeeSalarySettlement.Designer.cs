using System.Drawing;

namespace DrataLio.Forms.Employee
{
    partial class frmEmployeeSalarySettlement
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl pnlFields;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LookUpEdit lkpEmployee;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.SpinEdit spnMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.SpinEdit spnYear;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private DevExpress.XtraEditors.LookUpEdit lkpSafe;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.LabelControl lblBasic;
        private DevExpress.XtraEditors.SpinEdit spnBasic;
        private DevExpress.XtraEditors.LabelControl lblAdditions;
        private DevExpress.XtraEditors.SpinEdit spnAdditions;
        private DevExpress.XtraEditors.LabelControl lblDeductions;
        private DevExpress.XtraEditors.SpinEdit spnDeductions;
        private DevExpress.XtraEditors.LabelControl lblAdvances;
        private DevExpress.XtraEditors.TextEdit txtAdvances;
        private DevExpress.XtraEditors.LabelControl lblPurchases;
        private DevExpress.XtraEditors.TextEdit txtPurchases;
        private DevExpress.XtraEditors.LabelControl lblNet;
        private DevExpress.XtraEditors.TextEdit txtNet;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.TextEdit txtNotes;
        private DevExpress.XtraEditors.SimpleButton btnPay;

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
            this.pnlFields = new DevExpress.XtraEditors.PanelControl();
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.spnMonth = new DevExpress.XtraEditors.SpinEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.spnYear = new DevExpress.XtraEditors.SpinEdit();
            this.lblSafe = new DevExpress.XtraEditors.LabelControl();
            this.lkpSafe = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBasic = new DevExpress.XtraEditors.LabelControl();
            this.spnBasic = new DevExpress.XtraEditors.SpinEdit();
            this.lblAdditions = new DevExpress.XtraEditors.LabelControl();
            this.spnAdditions = new DevExpress.XtraEditors.SpinEdit();
            this.lblDeductions = new DevExpress.XtraEditors.LabelControl();
            this.spnDeductions = new DevExpress.XtraEditors.SpinEdit();
            this.lblAdvances = new DevExpress.XtraEditors.LabelControl();
            this.txtAdvances = new DevExpress.XtraEditors.TextEdit();
            this.lblPurchases = new DevExpress.XtraEditors.LabelControl();
            this.txtPurchases = new DevExpress.XtraEditors.TextEdit();
            this.lblNet = new DevExpress.XtraEditors.LabelControl();
            this.txtNet = new DevExpress.XtraEditors.TextEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).BeginInit();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDeductions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = Color.DarkSlateGray;
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(880, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "صرف رواتب الموظفين";
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lblEmployee);
            this.pnlFields.Controls.Add(this.lkpEmployee);
            this.pnlFields.Controls.Add(this.lblMonth);
            this.pnlFields.Controls.Add(this.spnMonth);
            this.pnlFields.Controls.Add(this.lblYear);
            this.pnlFields.Controls.Add(this.spnYear);
            this.pnlFields.Controls.Add(this.lblSafe);
            this.pnlFields.Controls.Add(this.lkpSafe);
            this.pnlFields.Controls.Add(this.lblDate);
            this.pnlFields.Controls.Add(this.dtpDate);
            this.pnlFields.Controls.Add(this.lblBasic);
            this.pnlFields.Controls.Add(this.spnBasic);
            this.pnlFields.Controls.Add(this.lblAdditions);
            this.pnlFields.Controls.Add(this.spnAdditions);
            this.pnlFields.Controls.Add(this.lblDeductions);
            this.pnlFields.Controls.Add(this.spnDeductions);
            this.pnlFields.Controls.Add(this.lblAdvances);
            this.pnlFields.Controls.Add(this.txtAdvances);
            this.pnlFields.Controls.Add(this.lblPurchases);
            this.pnlFields.Controls.Add(this.txtPurchases);
            this.pnlFields.Controls.Add(this.lblNet);
            this.pnlFields.Controls.Add(this.txtNet);
            this.pnlFields.Controls.Add(this.lblNotes);
            this.pnlFields.Controls.Add(this.txtNotes);
            this.pnlFields.Controls.Add(this.btnPay);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 50);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(880, 320);
            this.pnlFields.TabIndex = 1;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Location = new System.Drawing.Point(20, 18);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(105, 20);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "الموظف :";
            // 
            // lkpEmployee
            // 
            this.lkpEmployee.Location = new System.Drawing.Point(130, 14);
            this.lkpEmployee.Name = "lkpEmployee";
            this.lkpEmployee.Properties.NullText = "اختر الموظف";
            this.lkpEmployee.EditValueChanged += new System.EventHandler(this.lkpEmployee_EditValueChanged);
            this.lkpEmployee.Size = new System.Drawing.Size(260, 28);
            this.lkpEmployee.TabIndex = 1;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(440, 18);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(105, 20);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Text = "الشهر :";
            // 
            // spnMonth
            // 
            this.spnMonth.Location = new System.Drawing.Point(550, 14);
            this.spnMonth.Name = "spnMonth";
            this.spnMonth.Properties.IsFloatValue = false;
            this.spnMonth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnMonth.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spnMonth.Size = new System.Drawing.Size(80, 28);
            this.spnMonth.TabIndex = 3;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(660, 18);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(105, 20);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "السنة :";
            // 
            // spnYear
            // 
            this.spnYear.Location = new System.Drawing.Point(740, 14);
            this.spnYear.Name = "spnYear";
            this.spnYear.Properties.IsFloatValue = false;
            this.spnYear.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.spnYear.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spnYear.Size = new System.Drawing.Size(100, 28);
            this.spnYear.TabIndex = 5;
            // 
            // lblSafe
            // 
            this.lblSafe.Location = new System.Drawing.Point(20, 58);
            this.lblSafe.Name = "lblSafe";
            this.lblSafe.Size = new System.Drawing.Size(105, 20);
            this.lblSafe.TabIndex = 6;
            this.lblSafe.Text = "الخزنة :";
            // 
            // lkpSafe
            // 
            this.lkpSafe.Location = new System.Drawing.Point(130, 54);
            this.lkpSafe.Name = "lkpSafe";
            this.lkpSafe.Properties.NullText = "اختر الخزنة";
            this.lkpSafe.Size = new System.Drawing.Size(260, 28);
            this.lkpSafe.TabIndex = 7;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(440, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(105, 20);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "تاريخ الصرف :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(550, 54);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Size = new System.Drawing.Size(160, 28);
            this.dtpDate.TabIndex = 9;
            // 
            // lblBasic
            // 
            this.lblBasic.Location = new System.Drawing.Point(20, 98);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(105, 20);
            this.lblBasic.TabIndex = 10;
            this.lblBasic.Text = "الراتب الأساسي :";
            // 
            // spnBasic
            // 
            this.spnBasic.Location = new System.Drawing.Point(130, 94);
            this.spnBasic.Name = "spnBasic";
            this.spnBasic.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.spnBasic.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.spnBasic.Size = new System.Drawing.Size(160, 28);
            this.spnBasic.TabIndex = 11;
            // 
            // lblAdditions
            // 
            this.lblAdditions.Location = new System.Drawing.Point(440, 98);
            this.lblAdditions.Name = "lblAdditions";
            this.lblAdditions.Size = new System.Drawing.Size(105, 20);
            this.lblAdditions.TabIndex = 12;
            this.lblAdditions.Text = "إضافات :";
            // 
            // spnAdditions
            // 
            this.spnAdditions.Location = new System.Drawing.Point(550, 94);
            this.spnAdditions.Name = "spnAdditions";
            this.spnAdditions.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.spnAdditions.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.spnAdditions.Size = new System.Drawing.Size(160, 28);
            this.spnAdditions.TabIndex = 13;
            // 
            // lblDeductions
            // 
            this.lblDeductions.Location = new System.Drawing.Point(20, 138);
            this.lblDeductions.Name = "lblDeductions";
            this.lblDeductions.Size = new System.Drawing.Size(105, 20);
            this.lblDeductions.TabIndex = 14;
            this.lblDeductions.Text = "خصومات :";
            // 
            // spnDeductions
            // 
            this.spnDeductions.Location = new System.Drawing.Point(130, 134);
            this.spnDeductions.Name = "spnDeductions";
            this.spnDeductions.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.spnDeductions.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.spnDeductions.Size = new System.Drawing.Size(160, 28);
            this.spnDeductions.TabIndex = 15;
            // 
            // lblAdvances
            // 
            this.lblAdvances.Location = new System.Drawing.Point(440, 138);
            this.lblAdvances.Name = "lblAdvances";
            this.lblAdvances.Size = new System.Drawing.Size(105, 20);
            this.lblAdvances.TabIndex = 16;
            this.lblAdvances.Text = "السلف المستحقة :";
            // 
            // txtAdvances
            // 
            this.txtAdvances.Location = new System.Drawing.Point(550, 134);
            this.txtAdvances.Name = "txtAdvances";
            this.txtAdvances.Properties.ReadOnly = true;
            this.txtAdvances.TabStop = false;
            this.txtAdvances.Size = new System.Drawing.Size(160, 28);
            this.txtAdvances.TabIndex = 17;
            // 
            // lblPurchases
            // 
            this.lblPurchases.Location = new System.Drawing.Point(20, 178);
            this.lblPurchases.Name = "lblPurchases";
            this.lblPurchases.Size = new System.Drawing.Size(105, 20);
            this.lblPurchases.TabIndex = 18;
            this.lblPurchases.Text = "المسحوبات المستحقة :";
            // 
            // txtPurchases
            // 
            this.txtPurchases.Location = new System.Drawing.Point(130, 174);
            this.txtPurchases.Name = "txtPurchases";
            this.txtPurchases.Properties.ReadOnly = true;
            this.txtPurchases.TabStop = false;
            this.txtPurchases.Size = new System.Drawing.Size(160, 28);
            this.txtPurchases.TabIndex = 19;
            // 
            // lblNet
            // 
            this.lblNet.Location = new System.Drawing.Point(440, 178);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(105, 20);
            this.lblNet.TabIndex = 20;
            this.lblNet.Text = "صافي الراتب :";
            // 
            // txtNet
            // 
            this.txtNet.Location = new System.Drawing.Point(550, 174);
            this.txtNet.Name = "txtNet";
            this.txtNet.Properties.ReadOnly = true;
            this.txtNet.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.txtNet.Properties.Appearance.Options.UseFont = true;
            this.txtNet.TabStop = false;
            this.txtNet.Size = new System.Drawing.Size(160, 28);
            this.txtNet.TabIndex = 21;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(20, 218);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(105, 20);
            this.lblNotes.TabIndex = 22;
            this.lblNotes.Text = "ملاحظات :";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(130, 214);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(580, 28);
            this.txtNotes.TabIndex = 23;
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            this.btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPay.Appearance.ForeColor = Color.White;
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Appearance.Options.UseForeColor = true;
            this.btnPay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPay.Location = new System.Drawing.Point(550, 262);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(160, 40);
            this.btnPay.TabIndex = 24;
            this.btnPay.Text = "صرف الراتب";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // frmEmployeeSalarySettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 370);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEmployeeSalarySettlement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صرف رواتب الموظفين";
            this.Load += new System.EventHandler(this.frmEmployeeSalarySettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDeductions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
