namespace DrataLio.Forms.Vouchers
{
    partial class frmPaymentVoucher
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.LabelControl lblVoucherID;
        private DevExpress.XtraEditors.TextEdit txtVoucherID;
        private DevExpress.XtraEditors.LabelControl lblCashier;
        private DevExpress.XtraEditors.TextEdit txtCashier;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtpVoucherDate;

        private DevExpress.XtraEditors.GroupControl pnlSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.SearchLookUpEdit slSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colSupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupBalance;
        private DevExpress.XtraEditors.LabelControl lblSupBalance;
        private DevExpress.XtraEditors.TextEdit txtSupplierBalance;
        private DevExpress.XtraEditors.ToggleSwitch tgsLinkInvoice;
        private DevExpress.XtraEditors.PanelControl pnlInvoiceSelector;
        private DevExpress.XtraEditors.LabelControl lblInvoice;
        private DevExpress.XtraEditors.SearchLookUpEdit slInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBaqy;

        private DevExpress.XtraEditors.GroupControl pnlFinancial;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private System.Windows.Forms.ComboBox cboSafe;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private DevExpress.XtraEditors.LabelControl lblFactor;
        private DevExpress.XtraEditors.SpinEdit spnFactor;
        private DevExpress.XtraEditors.LabelControl lblMoneyForeign;
        private DevExpress.XtraEditors.SpinEdit spnMoneyForeign;
        private DevExpress.XtraEditors.LabelControl lblMoneyBase;
        private DevExpress.XtraEditors.SpinEdit spnMoneyBase;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;

        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnSaveNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption at (x, y) of a panel laid out right to left.
        /// </summary>
        private static DevExpress.XtraEditors.LabelControl NewLabel(string text, int x, int y)
        {
            var lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lbl.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            lbl.Appearance.Options.UseFont = true;
            lbl.Appearance.Options.UseForeColor = true;
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Text = text;
            return lbl;
        }

        private static DevExpress.XtraEditors.SimpleButton NewButton(string text, int x, System.Drawing.Color back)
        {
            var btn = new DevExpress.XtraEditors.SimpleButton();
            btn.Appearance.BackColor = back;
            btn.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            btn.Appearance.ForeColor = System.Drawing.Color.White;
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.Options.UseFont = true;
            btn.Appearance.Options.UseForeColor = true;
            btn.Location = new System.Drawing.Point(x, 12);
            btn.Size = new System.Drawing.Size(125, 38);
            btn.Text = text;
            return btn;
        }

        private void InitializeComponent()
        {
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVoucherID = NewLabel("رقم السند:", 745, 44);
            this.txtVoucherID = new DevExpress.XtraEditors.TextEdit();
            this.lblCashier = NewLabel("المستخدم:", 525, 44);
            this.txtCashier = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = NewLabel("تاريخ السند:", 235, 44);
            this.dtpVoucherDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlSupplier = new DevExpress.XtraEditors.GroupControl();
            this.lblSupplier = NewLabel("اسم المورد:", 740, 42);
            this.slSupplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvSupplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSupBalance = NewLabel("رصيد المورد:", 230, 42);
            this.txtSupplierBalance = new DevExpress.XtraEditors.TextEdit();
            this.tgsLinkInvoice = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlInvoiceSelector = new DevExpress.XtraEditors.PanelControl();
            this.lblInvoice = NewLabel("فاتورة الشراء:", 400, 10);
            this.slInvoice = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaqy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFinancial = new DevExpress.XtraEditors.GroupControl();
            this.lblSafe = NewLabel("الخزنة:", 740, 42);
            this.cboSafe = new System.Windows.Forms.ComboBox();
            this.lblCurrency = NewLabel("العملة:", 330, 42);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lblFactor = NewLabel("سعر الصرف:", 740, 86);
            this.spnFactor = new DevExpress.XtraEditors.SpinEdit();
            this.lblMoneyForeign = NewLabel("المبلغ المدفوع:", 330, 86);
            this.spnMoneyForeign = new DevExpress.XtraEditors.SpinEdit();
            this.lblMoneyBase = NewLabel("المعادل بالعملة الأساسية:", 700, 130);
            this.spnMoneyBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblReason = NewLabel("البيان:", 740, 174);
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveNew = NewButton("حفظ وجديد", 705, System.Drawing.Color.FromArgb(37, 99, 235));
            this.btnSaveClose = NewButton("حفظ وإغلاق", 570, System.Drawing.Color.FromArgb(5, 150, 105));
            this.btnUpdate = NewButton("تحديث السند", 570, System.Drawing.Color.FromArgb(5, 150, 105));
            this.btnDelete = NewButton("حذف السند", 435, System.Drawing.Color.FromArgb(220, 38, 38));
            this.btnPrint = NewButton("طباعة", 300, System.Drawing.Color.FromArgb(71, 85, 105));
            this.btnClose = NewButton("إغلاق", 15, System.Drawing.Color.FromArgb(100, 116, 139));
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSupplier)).BeginInit();
            this.pnlSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancial)).BeginInit();
            this.pnlFinancial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblFormTitle);
            this.pnlHeader.Controls.Add(this.lblVoucherID);
            this.pnlHeader.Controls.Add(this.txtVoucherID);
            this.pnlHeader.Controls.Add(this.lblCashier);
            this.pnlHeader.Controls.Add(this.txtCashier);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.dtpVoucherDate);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(840, 78);
            this.pnlHeader.TabIndex = 0;
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(670, 10);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Text = "سند صرف جديد";
            this.txtVoucherID.Location = new System.Drawing.Point(620, 41);
            this.txtVoucherID.Name = "txtVoucherID";
            this.txtVoucherID.Properties.ReadOnly = true;
            this.txtVoucherID.Size = new System.Drawing.Size(120, 28);
            this.txtCashier.Location = new System.Drawing.Point(340, 41);
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Properties.ReadOnly = true;
            this.txtCashier.Size = new System.Drawing.Size(180, 28);
            this.dtpVoucherDate.EditValue = null;
            this.dtpVoucherDate.Location = new System.Drawing.Point(20, 41);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpVoucherDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpVoucherDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpVoucherDate.Size = new System.Drawing.Size(210, 28);
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Controls.Add(this.slSupplier);
            this.pnlSupplier.Controls.Add(this.lblSupBalance);
            this.pnlSupplier.Controls.Add(this.txtSupplierBalance);
            this.pnlSupplier.Controls.Add(this.tgsLinkInvoice);
            this.pnlSupplier.Controls.Add(this.pnlInvoiceSelector);
            this.pnlSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(840, 150);
            this.pnlSupplier.TabIndex = 1;
            this.pnlSupplier.Text = "بيانات المورد والحساب";
            this.slSupplier.Location = new System.Drawing.Point(340, 38);
            this.slSupplier.Name = "slSupplier";
            this.slSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slSupplier.Properties.NullText = "اختر المورد من القائمة...";
            this.slSupplier.Properties.PopupView = this.gvSupplier;
            this.slSupplier.Size = new System.Drawing.Size(395, 28);
            this.slSupplier.TabIndex = 1;
            this.slSupplier.EditValueChanged += new System.EventHandler(this.slSupplier_EditValueChanged);
            this.gvSupplier.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSupName, this.colSupBalance });
            this.gvSupplier.Name = "gvSupplier";
            this.gvSupplier.OptionsView.ShowGroupPanel = false;
            this.colSupName.Caption = "اسم المورد";
            this.colSupName.FieldName = "Sup_Name";
            this.colSupName.Visible = true;
            this.colSupName.VisibleIndex = 0;
            this.colSupBalance.Caption = "الرصيد";
            this.colSupBalance.DisplayFormat.FormatString = "N2";
            this.colSupBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSupBalance.FieldName = "TotalBalance";
            this.colSupBalance.Visible = true;
            this.colSupBalance.VisibleIndex = 1;
            this.txtSupplierBalance.Location = new System.Drawing.Point(20, 38);
            this.txtSupplierBalance.Name = "txtSupplierBalance";
            this.txtSupplierBalance.Properties.ReadOnly = true;
            this.txtSupplierBalance.Size = new System.Drawing.Size(200, 28);
            this.txtSupplierBalance.Text = "0.00";
            this.tgsLinkInvoice.Enabled = false;
            this.tgsLinkInvoice.Location = new System.Drawing.Point(620, 90);
            this.tgsLinkInvoice.Name = "tgsLinkInvoice";
            this.tgsLinkInvoice.Properties.OffText = "بدون ربط بفاتورة";
            this.tgsLinkInvoice.Properties.OnText = "ربط بفاتورة شراء";
            this.tgsLinkInvoice.Size = new System.Drawing.Size(210, 28);
            this.tgsLinkInvoice.TabIndex = 4;
            this.tgsLinkInvoice.Toggled += new System.EventHandler(this.tgsLinkInvoice_Toggled);
            this.pnlInvoiceSelector.Controls.Add(this.lblInvoice);
            this.pnlInvoiceSelector.Controls.Add(this.slInvoice);
            this.pnlInvoiceSelector.Location = new System.Drawing.Point(20, 84);
            this.pnlInvoiceSelector.Name = "pnlInvoiceSelector";
            this.pnlInvoiceSelector.Size = new System.Drawing.Size(590, 48);
            this.pnlInvoiceSelector.Visible = false;
            this.slInvoice.Location = new System.Drawing.Point(10, 8);
            this.slInvoice.Name = "slInvoice";
            this.slInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slInvoice.Properties.NullText = "اختر الفاتورة...";
            this.slInvoice.Properties.PopupView = this.gvInvoice;
            this.slInvoice.Size = new System.Drawing.Size(380, 28);
            this.slInvoice.EditValueChanged += new System.EventHandler(this.slInvoice_EditValueChanged);
            this.gvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOrderID, this.colBuyDate, this.colBillTotal, this.colBaqy });
            this.gvInvoice.Name = "gvInvoice";
            this.gvInvoice.OptionsView.ShowGroupPanel = false;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "Order_ID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colBuyDate.Caption = "التاريخ";
            this.colBuyDate.FieldName = "Buy_Date";
            this.colBuyDate.Visible = true;
            this.colBuyDate.VisibleIndex = 1;
            this.colBillTotal.Caption = "الإجمالي";
            this.colBillTotal.FieldName = "BillTotal";
            this.colBillTotal.Visible = true;
            this.colBillTotal.VisibleIndex = 2;
            this.colBaqy.Caption = "المتبقي";
            this.colBaqy.FieldName = "Baqy";
            this.colBaqy.Visible = true;
            this.colBaqy.VisibleIndex = 3;
            // 
            // pnlFinancial
            // 
            this.pnlFinancial.Controls.Add(this.lblSafe);
            this.pnlFinancial.Controls.Add(this.cboSafe);
            this.pnlFinancial.Controls.Add(this.lblCurrency);
            this.pnlFinancial.Controls.Add(this.cboCurrency);
            this.pnlFinancial.Controls.Add(this.lblFactor);
            this.pnlFinancial.Controls.Add(this.spnFactor);
            this.pnlFinancial.Controls.Add(this.lblMoneyForeign);
            this.pnlFinancial.Controls.Add(this.spnMoneyForeign);
            this.pnlFinancial.Controls.Add(this.lblMoneyBase);
            this.pnlFinancial.Controls.Add(this.spnMoneyBase);
            this.pnlFinancial.Controls.Add(this.lblReason);
            this.pnlFinancial.Controls.Add(this.txtReason);
            this.pnlFinancial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFinancial.Name = "pnlFinancial";
            this.pnlFinancial.TabIndex = 2;
            this.pnlFinancial.Text = "بيانات الصرف والمبلغ";
            this.cboSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe.Location = new System.Drawing.Point(440, 38);
            this.cboSafe.Name = "cboSafe";
            this.cboSafe.Size = new System.Drawing.Size(290, 28);
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.Location = new System.Drawing.Point(20, 38);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(300, 28);
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            this.spnFactor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spnFactor.Location = new System.Drawing.Point(440, 82);
            this.spnFactor.Name = "spnFactor";
            this.spnFactor.Size = new System.Drawing.Size(290, 28);
            this.spnFactor.EditValueChanged += new System.EventHandler(this.spnMoney_EditValueChanged);
            this.spnMoneyForeign.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnMoneyForeign.Location = new System.Drawing.Point(20, 82);
            this.spnMoneyForeign.Name = "spnMoneyForeign";
            this.spnMoneyForeign.Size = new System.Drawing.Size(300, 28);
            this.spnMoneyForeign.EditValueChanged += new System.EventHandler(this.spnMoney_EditValueChanged);
            this.spnMoneyBase.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnMoneyBase.Location = new System.Drawing.Point(440, 126);
            this.spnMoneyBase.Name = "spnMoneyBase";
            this.spnMoneyBase.Properties.ReadOnly = true;
            this.spnMoneyBase.Size = new System.Drawing.Size(250, 28);
            this.txtReason.Location = new System.Drawing.Point(20, 170);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(710, 60);
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnSaveNew);
            this.pnlActions.Controls.Add(this.btnSaveClose);
            this.pnlActions.Controls.Add(this.btnUpdate);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnPrint);
            this.pnlActions.Controls.Add(this.btnClose);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(840, 62);
            this.pnlActions.TabIndex = 3;
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new System.EventHandler(this.btnSaveClose_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPaymentVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 580);
            this.Controls.Add(this.pnlFinancial);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.pnlHeader);
            this.KeyPreview = true;
            this.Name = "frmPaymentVoucher";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند صرف";
            this.Load += new System.EventHandler(this.frmPaymentVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSupplier)).EndInit();
            this.pnlSupplier.ResumeLayout(false);
            this.pnlSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancial)).EndInit();
            this.pnlFinancial.ResumeLayout(false);
            this.pnlFinancial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
