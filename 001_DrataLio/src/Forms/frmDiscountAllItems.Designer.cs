using System.Drawing;

namespace DrataLio.Forms
{
    partial class frmDiscountAllItems
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalCaption;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.RadioGroup rdoType;
        private DevExpress.XtraEditors.LabelControl lblValueCaption;
        private DevExpress.XtraEditors.SpinEdit spnDiscount;
        private DevExpress.XtraEditors.LabelControl lblAfterCaption;
        private DevExpress.XtraEditors.LabelControl lblAfter;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.lblTotalCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.rdoType = new DevExpress.XtraEditors.RadioGroup();
            this.lblValueCaption = new DevExpress.XtraEditors.LabelControl();
            this.spnDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.lblAfterCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblAfter = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDiscount.Properties)).BeginInit();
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
            this.pnlHeader.Size = new System.Drawing.Size(420, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(180, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(228, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "خصم على كامل الفاتورة";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Location = new System.Drawing.Point(270, 68);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(130, 20);
            this.lblTotalCaption.TabIndex = 1;
            this.lblTotalCaption.Text = "إجمالي الفاتورة :";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.ForeColor = Color.DarkSlateGray;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 66);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(240, 24);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "0.00";
            // 
            // rdoType
            // 
            this.rdoType.Location = new System.Drawing.Point(20, 100);
            this.rdoType.Name = "rdoType";
            this.rdoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "نسبة مئوية %"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "مبلغ")});
            this.rdoType.Size = new System.Drawing.Size(380, 34);
            this.rdoType.TabIndex = 3;
            this.rdoType.SelectedIndexChanged += new System.EventHandler(this.rdoType_SelectedIndexChanged);
            // 
            // lblValueCaption
            // 
            this.lblValueCaption.Location = new System.Drawing.Point(270, 150);
            this.lblValueCaption.Name = "lblValueCaption";
            this.lblValueCaption.Size = new System.Drawing.Size(130, 20);
            this.lblValueCaption.TabIndex = 4;
            this.lblValueCaption.Text = "قيمة الخصم :";
            // 
            // spnDiscount
            // 
            this.spnDiscount.Location = new System.Drawing.Point(20, 146);
            this.spnDiscount.Name = "spnDiscount";
            this.spnDiscount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.spnDiscount.Properties.Appearance.Options.UseFont = true;
            this.spnDiscount.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spnDiscount.Size = new System.Drawing.Size(240, 28);
            this.spnDiscount.TabIndex = 5;
            this.spnDiscount.EditValueChanged += new System.EventHandler(this.spnDiscount_EditValueChanged);
            // 
            // lblAfterCaption
            // 
            this.lblAfterCaption.Location = new System.Drawing.Point(270, 192);
            this.lblAfterCaption.Name = "lblAfterCaption";
            this.lblAfterCaption.Size = new System.Drawing.Size(130, 20);
            this.lblAfterCaption.TabIndex = 6;
            this.lblAfterCaption.Text = "الإجمالي بعد الخصم :";
            // 
            // lblAfter
            // 
            this.lblAfter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblAfter.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            this.lblAfter.Appearance.Options.UseFont = true;
            this.lblAfter.Appearance.Options.UseForeColor = true;
            this.lblAfter.Location = new System.Drawing.Point(20, 190);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(240, 24);
            this.lblAfter.TabIndex = 7;
            this.lblAfter.Text = "0.00";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            this.btnOK.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(220, 236);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(180, 40);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "تطبيق الخصم (Enter)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(20, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 40);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "إلغاء (Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDiscountAllItems
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 295);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblAfter);
            this.Controls.Add(this.lblAfterCaption);
            this.Controls.Add(this.spnDiscount);
            this.Controls.Add(this.lblValueCaption);
            this.Controls.Add(this.rdoType);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiscountAllItems";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خصم على الفاتورة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiscountAllItems_FormClosing);
            this.Load += new System.EventHandler(this.frmDiscountAllItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDiscount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
