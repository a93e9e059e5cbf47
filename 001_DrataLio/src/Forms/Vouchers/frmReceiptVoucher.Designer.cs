namespace DrataLio.Forms.Vouchers
{
    partial class frmReceiptVoucher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.LabelControl lblVoucherID;
        private DevExpress.XtraEditors.TextEdit txtVoucherID;
        private DevExpress.XtraEditors.LabelControl lblCashier;
        private DevExpress.XtraEditors.TextEdit txtCashier;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtpVoucherDate;

        private DevExpress.XtraEditors.GroupControl pnlCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit slCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAccount;
        private DevExpress.XtraEditors.LabelControl lblCustBalance;
        private DevExpress.XtraEditors.TextEdit txtCustomerBalance;
        private DevExpress.XtraEditors.ToggleSwitch tgsLinkInvoice;
        private DevExpress.XtraEditors.PanelControl pnlInvoiceSelector;
        private DevExpress.XtraEditors.LabelControl lblInvoice;
        private DevExpress.XtraEditors.SearchLookUpEdit slInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleType;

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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVoucherID = new DevExpress.XtraEditors.LabelControl();
            this.txtVoucherID = new DevExpress.XtraEditors.TextEdit();
            this.lblCashier = new DevExpress.XtraEditors.LabelControl();
            this.txtCashier = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpVoucherDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlCustomer = new DevExpress.XtraEditors.GroupControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.slCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCustBalance = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerBalance = new DevExpress.XtraEditors.TextEdit();
            this.tgsLinkInvoice = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlInvoiceSelector = new DevExpress.XtraEditors.PanelControl();
            this.lblInvoice = new DevExpress.XtraEditors.LabelControl();
            this.slInvoice = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFinancial = new DevExpress.XtraEditors.GroupControl();
            this.lblSafe = new DevExpress.XtraEditors.LabelControl();
            this.cboSafe = new System.Windows.Forms.ComboBox();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lblFactor = new DevExpress.XtraEditors.LabelControl();
            this.spnFactor = new DevExpress.XtraEditors.SpinEdit();
            this.lblMoneyForeign = new DevExpress.XtraEditors.LabelControl();
            this.spnMoneyForeign = new DevExpress.XtraEditors.SpinEdit();
            this.lblMoneyBase = new DevExpress.XtraEditors.LabelControl();
            this.spnMoneyBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucherID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVoucherDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVoucherDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomer)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsLinkInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInvoiceSelector)).BeginInit();
            this.pnlInvoiceSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancial)).BeginInit();
            this.pnlFinancial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMoneyForeign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMoneyBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlHeader.Controls.Add(this.lblFormTitle);
            this.pnlHeader.Controls.Add(this.lblVoucherID);
            this.pnlHeader.Controls.Add(this.txtVoucherID);
            this.pnlHeader.Controls.Add(this.lblCashier);
            this.pnlHeader.Controls.Add(this.txtCashier);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.dtpVoucherDate);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(840, 78);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(670, 10);
            this.lblFormTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(160, 28);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "سند قبض جديد";
            // 
            // lblVoucherID
            // 
            this.lblVoucherID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblVoucherID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblVoucherID.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblVoucherID.Appearance.Options.UseFont = true;
            this.lblVoucherID.Appearance.Options.UseForeColor = true;
            this.lblVoucherID.Location = new System.Drawing.Point(745, 44);
            this.lblVoucherID.Margin = new System.Windows.Forms.Padding(4);
            this.lblVoucherID.Name = "lblVoucherID";
            this.lblVoucherID.Size = new System.Drawing.Size(88, 21);
            this.lblVoucherID.TabIndex = 1;
            this.lblVoucherID.Text = "رقم السند:";
            // 
            // txtVoucherID
            // 
            this.txtVoucherID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtVoucherID.Location = new System.Drawing.Point(620, 41);
            this.txtVoucherID.Margin = new System.Windows.Forms.Padding(4);
            this.txtVoucherID.Name = "txtVoucherID";
            this.txtVoucherID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 242, 242);
            this.txtVoucherID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.txtVoucherID.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.txtVoucherID.Properties.Appearance.Options.UseBackColor = true;
            this.txtVoucherID.Properties.Appearance.Options.UseFont = true;
            this.txtVoucherID.Properties.Appearance.Options.UseForeColor = true;
            this.txtVoucherID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVoucherID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVoucherID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtVoucherID.Properties.ReadOnly = true;
            this.txtVoucherID.Size = new System.Drawing.Size(120, 28);
            this.txtVoucherID.TabIndex = 2;
            // 
            // lblCashier
            // 
            this.lblCashier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCashier.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblCashier.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCashier.Appearance.Options.UseFont = true;
            this.lblCashier.Appearance.Options.UseForeColor = true;
            this.lblCashier.Location = new System.Drawing.Point(525, 44);
            this.lblCashier.Margin = new System.Windows.Forms.Padding(4);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(91, 21);
            this.lblCashier.TabIndex = 3;
            this.lblCashier.Text = "المستخدم:";
            // 
            // txtCashier
            // 
            this.txtCashier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCashier.Location = new System.Drawing.Point(340, 41);
            this.txtCashier.Margin = new System.Windows.Forms.Padding(4);
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 253, 244);
            this.txtCashier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtCashier.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 101, 52);
            this.txtCashier.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashier.Properties.Appearance.Options.UseFont = true;
            this.txtCashier.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashier.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCashier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCashier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCashier.Properties.ReadOnly = true;
            this.txtCashier.Size = new System.Drawing.Size(180, 28);
            this.txtCashier.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Appearance.Options.UseForeColor = true;
            this.lblDate.Location = new System.Drawing.Point(235, 44);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(93, 21);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "تاريخ السند:";
            // 
            // dtpVoucherDate
            // 
            this.dtpVoucherDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpVoucherDate.EditValue = null;
            this.dtpVoucherDate.Location = new System.Drawing.Point(20, 41);
            this.dtpVoucherDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpVoucherDate.Name = "dtpVoucherDate";
            this.dtpVoucherDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpVoucherDate.Properties.Appearance.Options.UseFont = true;
            this.dtpVoucherDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpVoucherDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpVoucherDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpVoucherDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpVoucherDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpVoucherDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpVoucherDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpVoucherDate.Size = new System.Drawing.Size(210, 28);
            this.dtpVoucherDate.TabIndex = 6;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.pnlCustomer.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.pnlCustomer.AppearanceCaption.Options.UseFont = true;
            this.pnlCustomer.AppearanceCaption.Options.UseForeColor = true;
            this.pnlCustomer.Controls.Add(this.lblCustomer);
            this.pnlCustomer.Controls.Add(this.slCustomer);
            this.pnlCustomer.Controls.Add(this.lblCustBalance);
            this.pnlCustomer.Controls.Add(this.txtCustomerBalance);
            this.pnlCustomer.Controls.Add(this.tgsLinkInvoice);
            this.pnlCustomer.Controls.Add(this.pnlInvoiceSelector);
            this.pnlCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomer.Location = new System.Drawing.Point(0, 78);
            this.pnlCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(840, 150);
            this.pnlCustomer.TabIndex = 1;
            this.pnlCustomer.Text = "بيانات الزبون والحساب";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(740, 42);
            this.lblCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(93, 21);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "اسم الزبون:";
            // 
            // slCustomer
            // 
            this.slCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.slCustomer.Location = new System.Drawing.Point(340, 38);
            this.slCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.slCustomer.Name = "slCustomer";
            this.slCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.slCustomer.Properties.Appearance.Options.UseFont = true;
            this.slCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slCustomer.Properties.NullText = "اختر الزبون من القائمة...";
            this.slCustomer.Properties.PopupView = this.gvCustomer;
            this.slCustomer.Size = new System.Drawing.Size(395, 28);
            this.slCustomer.TabIndex = 1;
            this.slCustomer.EditValueChanged += new System.EventHandler(this.slCustomer_EditValueChanged);
            // 
            // gvCustomer
            // 
            this.gvCustomer.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.gvCustomer.Appearance.DetailTip.Options.UseFont = true;
            this.gvCustomer.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gvCustomer.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gvCustomer.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.gvCustomer.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCustomer.Appearance.FocusedRow.Options.UseFont = true;
            this.gvCustomer.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvCustomer.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.gvCustomer.Appearance.GroupButton.Options.UseFont = true;
            this.gvCustomer.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gvCustomer.Appearance.GroupPanel.Options.UseFont = true;
            this.gvCustomer.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.gvCustomer.Appearance.GroupRow.Options.UseFont = true;
            this.gvCustomer.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.gvCustomer.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvCustomer.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCustomer.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvCustomer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvCustomer.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.gvCustomer.Appearance.Preview.Options.UseFont = true;
            this.gvCustomer.Appearance.Preview.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvCustomer.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.gvCustomer.Appearance.Row.Options.UseFont = true;
            this.gvCustomer.Appearance.Row.Options.UseTextOptions = true;
            this.gvCustomer.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomer.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomer.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gvCustomer.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gvCustomer.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID,
            this.colCustName,
            this.colCustAccount});
            this.gvCustomer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // colCustID
            // 
            this.colCustID.AppearanceCell.Options.UseTextOptions = true;
            this.colCustID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCustID.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colCustID.AppearanceHeader.Options.UseFont = true;
            this.colCustID.Caption = "رقم الزبون";
            this.colCustID.FieldName = "Cust_ID";
            this.colCustID.Name = "colCustID";
            this.colCustID.Visible = true;
            this.colCustID.VisibleIndex = 0;
            this.colCustID.Width = 80;
            // 
            // colCustName
            // 
            this.colCustName.AppearanceCell.Options.UseTextOptions = true;
            this.colCustName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCustName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCustName.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colCustName.AppearanceHeader.Options.UseFont = true;
            this.colCustName.Caption = "اسم الزبون";
            this.colCustName.FieldName = "Cust_Name";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 1;
            this.colCustName.Width = 220;
            // 
            // colCustAccount
            // 
            this.colCustAccount.AppearanceCell.Options.UseTextOptions = true;
            this.colCustAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustAccount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCustAccount.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colCustAccount.AppearanceHeader.Options.UseFont = true;
            this.colCustAccount.Caption = "الرصيد الحالي";
            this.colCustAccount.DisplayFormat.FormatString = "N2";
            this.colCustAccount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCustAccount.FieldName = "TotalBalance";
            this.colCustAccount.Name = "colCustAccount";
            this.colCustAccount.Visible = true;
            this.colCustAccount.VisibleIndex = 2;
            this.colCustAccount.Width = 120;
            // 
            // lblCustBalance
            // 
            this.lblCustBalance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustBalance.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblCustBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCustBalance.Appearance.Options.UseFont = true;
            this.lblCustBalance.Appearance.Options.UseForeColor = true;
            this.lblCustBalance.Location = new System.Drawing.Point(220, 42);
            this.lblCustBalance.Margin = new System.Windows.Forms.Padding(4);
            this.lblCustBalance.Name = "lblCustBalance";
            this.lblCustBalance.Size = new System.Drawing.Size(107, 21);
            this.lblCustBalance.TabIndex = 2;
            this.lblCustBalance.Text = "الرصيد الحالي:";
            // 
            // txtCustomerBalance
            // 
            this.txtCustomerBalance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCustomerBalance.EditValue = "0.00";
            this.txtCustomerBalance.Location = new System.Drawing.Point(20, 38);
            this.txtCustomerBalance.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerBalance.Name = "txtCustomerBalance";
            this.txtCustomerBalance.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.txtCustomerBalance.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.txtCustomerBalance.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.txtCustomerBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerBalance.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCustomerBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCustomerBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCustomerBalance.Properties.ReadOnly = true;
            this.txtCustomerBalance.Size = new System.Drawing.Size(195, 28);
            this.txtCustomerBalance.TabIndex = 3;
            // 
            // tgsLinkInvoice
            // 
            this.tgsLinkInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tgsLinkInvoice.Location = new System.Drawing.Point(520, 95);
            this.tgsLinkInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.tgsLinkInvoice.Name = "tgsLinkInvoice";
            this.tgsLinkInvoice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.tgsLinkInvoice.Properties.Appearance.Options.UseFont = true;
            this.tgsLinkInvoice.Properties.OffText = "سند عام (على الحساب)";
            this.tgsLinkInvoice.Properties.OnText = "ربط بفاتورة مبيعات محددة";
            this.tgsLinkInvoice.Size = new System.Drawing.Size(305, 25);
            this.tgsLinkInvoice.TabIndex = 4;
            this.tgsLinkInvoice.Toggled += new System.EventHandler(this.tgsLinkInvoice_Toggled);
            // 
            // pnlInvoiceSelector
            // 
            this.pnlInvoiceSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlInvoiceSelector.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInvoiceSelector.Controls.Add(this.lblInvoice);
            this.pnlInvoiceSelector.Controls.Add(this.slInvoice);
            this.pnlInvoiceSelector.Location = new System.Drawing.Point(20, 88);
            this.pnlInvoiceSelector.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInvoiceSelector.Name = "pnlInvoiceSelector";
            this.pnlInvoiceSelector.Size = new System.Drawing.Size(500, 42);
            this.pnlInvoiceSelector.TabIndex = 5;
            this.pnlInvoiceSelector.Visible = false;
            // 
            // lblInvoice
            // 
            this.lblInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblInvoice.Appearance.Options.UseFont = true;
            this.lblInvoice.Location = new System.Drawing.Point(390, 9);
            this.lblInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(102, 21);
            this.lblInvoice.TabIndex = 0;
            this.lblInvoice.Text = "رقم الفاتورة:";
            // 
            // slInvoice
            // 
            this.slInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.slInvoice.Location = new System.Drawing.Point(4, 6);
            this.slInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.slInvoice.Name = "slInvoice";
            this.slInvoice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.slInvoice.Properties.Appearance.Options.UseFont = true;
            this.slInvoice.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.slInvoice.Properties.AppearanceDropDown.Options.UseFont = true;
            this.slInvoice.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slInvoice.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.slInvoice.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.slInvoice.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.slInvoice.Properties.AppearanceFocused.Options.UseFont = true;
            this.slInvoice.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.slInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slInvoice.Properties.NullText = "اختر الفاتورة المرتبطة...";
            this.slInvoice.Properties.PopupView = this.gvInvoice;
            this.slInvoice.Size = new System.Drawing.Size(370, 28);
            this.slInvoice.TabIndex = 1;
            this.slInvoice.EditValueChanged += new System.EventHandler(this.slInvoice_EditValueChanged);
            // 
            // gvInvoice
            // 
            this.gvInvoice.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.gvInvoice.Appearance.DetailTip.Options.UseFont = true;
            this.gvInvoice.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gvInvoice.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gvInvoice.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.gvInvoice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvInvoice.Appearance.FocusedRow.Options.UseFont = true;
            this.gvInvoice.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvInvoice.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.gvInvoice.Appearance.GroupButton.Options.UseFont = true;
            this.gvInvoice.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gvInvoice.Appearance.GroupPanel.Options.UseFont = true;
            this.gvInvoice.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.gvInvoice.Appearance.GroupRow.Options.UseFont = true;
            this.gvInvoice.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.gvInvoice.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvInvoice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvInvoice.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvInvoice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvInvoice.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.gvInvoice.Appearance.Preview.Options.UseFont = true;
            this.gvInvoice.Appearance.Preview.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvInvoice.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.gvInvoice.Appearance.Row.Options.UseFont = true;
            this.gvInvoice.Appearance.Row.Options.UseTextOptions = true;
            this.gvInvoice.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInvoice.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInvoice.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gvInvoice.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gvInvoice.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colSaleDate,
            this.colBillTotal,
            this.colSaleType});
            this.gvInvoice.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvInvoice.Name = "gvInvoice";
            this.gvInvoice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrderID.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colOrderID.AppearanceHeader.Options.UseFont = true;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "Order_ID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 206;
            // 
            // colSaleDate
            // 
            this.colSaleDate.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSaleDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSaleDate.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colSaleDate.AppearanceHeader.Options.UseFont = true;
            this.colSaleDate.Caption = "تاريخ الفاتورة";
            this.colSaleDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colSaleDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSaleDate.FieldName = "Sale_Date";
            this.colSaleDate.Name = "colSaleDate";
            this.colSaleDate.Visible = true;
            this.colSaleDate.VisibleIndex = 1;
            this.colSaleDate.Width = 362;
            // 
            // colBillTotal
            // 
            this.colBillTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colBillTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBillTotal.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colBillTotal.AppearanceHeader.Options.UseFont = true;
            this.colBillTotal.Caption = "إجمالي الفاتورة";
            this.colBillTotal.DisplayFormat.FormatString = "N2";
            this.colBillTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillTotal.FieldName = "BillTotal";
            this.colBillTotal.Name = "colBillTotal";
            this.colBillTotal.Visible = true;
            this.colBillTotal.VisibleIndex = 2;
            this.colBillTotal.Width = 334;
            // 
            // colSaleType
            // 
            this.colSaleType.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSaleType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSaleType.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colSaleType.AppearanceHeader.Options.UseFont = true;
            this.colSaleType.Caption = "النوع";
            this.colSaleType.FieldName = "SaleType";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.Visible = true;
            this.colSaleType.VisibleIndex = 3;
            this.colSaleType.Width = 520;
            // 
            // pnlFinancial
            // 
            this.pnlFinancial.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.pnlFinancial.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.pnlFinancial.AppearanceCaption.Options.UseFont = true;
            this.pnlFinancial.AppearanceCaption.Options.UseForeColor = true;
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
            this.pnlFinancial.Location = new System.Drawing.Point(0, 228);
            this.pnlFinancial.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFinancial.Name = "pnlFinancial";
            this.pnlFinancial.Size = new System.Drawing.Size(840, 342);
            this.pnlFinancial.TabIndex = 2;
            this.pnlFinancial.Text = "البيانات المالية والمبلغ";
            // 
            // lblSafe
            // 
            this.lblSafe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSafe.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSafe.Appearance.Options.UseFont = true;
            this.lblSafe.Location = new System.Drawing.Point(735, 42);
            this.lblSafe.Margin = new System.Windows.Forms.Padding(4);
            this.lblSafe.Name = "lblSafe";
            this.lblSafe.Size = new System.Drawing.Size(96, 21);
            this.lblSafe.TabIndex = 0;
            this.lblSafe.Text = "إيداع بالخزنة:";
            // 
            // cboSafe
            // 
            this.cboSafe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.cboSafe.FormattingEnabled = true;
            this.cboSafe.Location = new System.Drawing.Point(435, 38);
            this.cboSafe.Margin = new System.Windows.Forms.Padding(4);
            this.cboSafe.Name = "cboSafe";
            this.cboSafe.Size = new System.Drawing.Size(260, 30);
            this.cboSafe.TabIndex = 1;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(346, 40);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 21);
            this.lblCurrency.TabIndex = 2;
            this.lblCurrency.Text = "العملة:";
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(247, 36);
            this.cboCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(91, 30);
            this.cboCurrency.TabIndex = 3;
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // lblFactor
            // 
            this.lblFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFactor.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblFactor.Appearance.Options.UseFont = true;
            this.lblFactor.Location = new System.Drawing.Point(145, 42);
            this.lblFactor.Margin = new System.Windows.Forms.Padding(4);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Size = new System.Drawing.Size(94, 21);
            this.lblFactor.TabIndex = 4;
            this.lblFactor.Text = "سعر الصرف:";
            // 
            // spnFactor
            // 
            this.spnFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.spnFactor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnFactor.Location = new System.Drawing.Point(20, 38);
            this.spnFactor.Margin = new System.Windows.Forms.Padding(4);
            this.spnFactor.Name = "spnFactor";
            this.spnFactor.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.spnFactor.Properties.Appearance.Options.UseFont = true;
            this.spnFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.spnFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnFactor.Properties.DisplayFormat.FormatString = "N4";
            this.spnFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnFactor.Properties.EditFormat.FormatString = "N4";
            this.spnFactor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnFactor.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spnFactor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spnFactor.Size = new System.Drawing.Size(120, 28);
            this.spnFactor.TabIndex = 5;
            this.spnFactor.EditValueChanged += new System.EventHandler(this.spnFactor_EditValueChanged);
            // 
            // lblMoneyForeign
            // 
            this.lblMoneyForeign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblMoneyForeign.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblMoneyForeign.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblMoneyForeign.Appearance.Options.UseFont = true;
            this.lblMoneyForeign.Appearance.Options.UseForeColor = true;
            this.lblMoneyForeign.Location = new System.Drawing.Point(703, 95);
            this.lblMoneyForeign.Margin = new System.Windows.Forms.Padding(4);
            this.lblMoneyForeign.Name = "lblMoneyForeign";
            this.lblMoneyForeign.Size = new System.Drawing.Size(133, 22);
            this.lblMoneyForeign.TabIndex = 6;
            this.lblMoneyForeign.Text = "المبلغ المقبوض:";
            // 
            // spnMoneyForeign
            // 
            this.spnMoneyForeign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.spnMoneyForeign.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnMoneyForeign.Location = new System.Drawing.Point(435, 88);
            this.spnMoneyForeign.Margin = new System.Windows.Forms.Padding(4);
            this.spnMoneyForeign.Name = "spnMoneyForeign";
            this.spnMoneyForeign.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spnMoneyForeign.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.spnMoneyForeign.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.spnMoneyForeign.Properties.Appearance.Options.UseBackColor = true;
            this.spnMoneyForeign.Properties.Appearance.Options.UseFont = true;
            this.spnMoneyForeign.Properties.Appearance.Options.UseForeColor = true;
            this.spnMoneyForeign.Properties.Appearance.Options.UseTextOptions = true;
            this.spnMoneyForeign.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnMoneyForeign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnMoneyForeign.Properties.DisplayFormat.FormatString = "N2";
            this.spnMoneyForeign.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnMoneyForeign.Properties.EditFormat.FormatString = "N2";
            this.spnMoneyForeign.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnMoneyForeign.Properties.Mask.EditMask = "N2";
            this.spnMoneyForeign.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spnMoneyForeign.Size = new System.Drawing.Size(260, 32);
            this.spnMoneyForeign.TabIndex = 7;
            this.spnMoneyForeign.EditValueChanged += new System.EventHandler(this.spnMoneyForeign_EditValueChanged);
            // 
            // lblMoneyBase
            // 
            this.lblMoneyBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblMoneyBase.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblMoneyBase.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblMoneyBase.Appearance.Options.UseFont = true;
            this.lblMoneyBase.Appearance.Options.UseForeColor = true;
            this.lblMoneyBase.Location = new System.Drawing.Point(259, 95);
            this.lblMoneyBase.Margin = new System.Windows.Forms.Padding(4);
            this.lblMoneyBase.Name = "lblMoneyBase";
            this.lblMoneyBase.Size = new System.Drawing.Size(157, 22);
            this.lblMoneyBase.TabIndex = 8;
            this.lblMoneyBase.Text = "المعادل الأساسي:";
            // 
            // spnMoneyBase
            // 
            this.spnMoneyBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.spnMoneyBase.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnMoneyBase.Location = new System.Drawing.Point(20, 88);
            this.spnMoneyBase.Margin = new System.Windows.Forms.Padding(4);
            this.spnMoneyBase.Name = "spnMoneyBase";
            this.spnMoneyBase.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 253, 244);
            this.spnMoneyBase.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.spnMoneyBase.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.spnMoneyBase.Properties.Appearance.Options.UseBackColor = true;
            this.spnMoneyBase.Properties.Appearance.Options.UseFont = true;
            this.spnMoneyBase.Properties.Appearance.Options.UseForeColor = true;
            this.spnMoneyBase.Properties.Appearance.Options.UseTextOptions = true;
            this.spnMoneyBase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnMoneyBase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spnMoneyBase.Properties.DisplayFormat.FormatString = "N2";
            this.spnMoneyBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnMoneyBase.Properties.ReadOnly = true;
            this.spnMoneyBase.Size = new System.Drawing.Size(231, 32);
            this.spnMoneyBase.TabIndex = 9;
            // 
            // lblReason
            // 
            this.lblReason.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblReason.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblReason.Appearance.Options.UseFont = true;
            this.lblReason.Location = new System.Drawing.Point(712, 164);
            this.lblReason.Margin = new System.Windows.Forms.Padding(4);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(118, 21);
            this.lblReason.TabIndex = 10;
            this.lblReason.Text = "البيان / السبب:";
            // 
            // txtReason
            // 
            this.txtReason.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtReason.Location = new System.Drawing.Point(20, 145);
            this.txtReason.Margin = new System.Windows.Forms.Padding(4);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Size = new System.Drawing.Size(675, 80);
            this.txtReason.TabIndex = 11;
            // 
            // pnlActions
            // 
            this.pnlActions.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlActions.Controls.Add(this.btnSaveNew);
            this.pnlActions.Controls.Add(this.btnSaveClose);
            this.pnlActions.Controls.Add(this.btnUpdate);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnPrint);
            this.pnlActions.Controls.Add(this.btnClose);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 570);
            this.pnlActions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(840, 70);
            this.pnlActions.TabIndex = 3;
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveNew.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnSaveNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSaveNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveNew.Appearance.Options.UseBackColor = true;
            this.btnSaveNew.Appearance.Options.UseFont = true;
            this.btnSaveNew.Appearance.Options.UseForeColor = true;
            this.btnSaveNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveNew.Location = new System.Drawing.Point(690, 14);
            this.btnSaveNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(135, 42);
            this.btnSaveNew.TabIndex = 0;
            this.btnSaveNew.Text = "حفظ وجديد";
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveClose.Location = new System.Drawing.Point(545, 14);
            this.btnSaveClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(135, 42);
            this.btnSaveClose.TabIndex = 1;
            this.btnSaveClose.Text = "حفظ وإغلاق";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.btnUpdate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseForeColor = true;
            this.btnUpdate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.Location = new System.Drawing.Point(690, 14);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(135, 42);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "تحديث السند";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(545, 14);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(135, 42);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف السند";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(145, 14);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 42);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(20, 14);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(115, 42);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReceiptVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 640);
            this.Controls.Add(this.pnlFinancial);
            this.Controls.Add(this.pnlCustomer);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlActions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptVoucher";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند قبض مالي";
            this.Load += new System.EventHandler(this.frmReceiptVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoucherID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVoucherDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVoucherDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustomer)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            this.pnlCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsLinkInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInvoiceSelector)).EndInit();
            this.pnlInvoiceSelector.ResumeLayout(false);
            this.pnlInvoiceSelector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancial)).EndInit();
            this.pnlFinancial.ResumeLayout(false);
            this.pnlFinancial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMoneyForeign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMoneyBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
