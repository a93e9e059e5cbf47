namespace DrataLio.Forms.Invoices
{
    partial class frmSaleOffersManagement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlFilters = new DevExpress.XtraEditors.PanelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.slkCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkCustomerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCust_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.pnlKpi = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpiConverted = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiConvertedTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiConvertedValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiActive = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiActiveTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiActiveValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiAmount = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiAmountTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiAmountValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.gridOffers = new DevExpress.XtraGrid.GridControl();
            this.gridViewOffers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOfferId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfferDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidityDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConvertedSaleInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteOffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintOffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnConvertToInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditOffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewOffer = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            this.pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).BeginInit();
            this.pnlKpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiConverted)).BeginInit();
            this.pnlKpiConverted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiActive)).BeginInit();
            this.pnlKpiActive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiAmount)).BeginInit();
            this.pnlKpiAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).BeginInit();
            this.pnlKpiTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOffers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).BeginInit();
            this.pnlBottomActions.SuspendLayout();
            this.SuspendLayout();

            // =====================================================================================
            // pnlTopHeader
            // =====================================================================================
            this.pnlTopHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.pnlTopHeader.Appearance.Options.UseBackColor = true;
            this.pnlTopHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Size = new System.Drawing.Size(1363, 50);
            this.pnlTopHeader.TabIndex = 0;

            // lblHeaderTitle
            this.lblHeaderTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHeaderTitle.Location = new System.Drawing.Point(521, 10);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(347, 29);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "📑 إدارة ومتابعة عروض الأسعار";

            // =====================================================================================
            // pnlFilters
            // =====================================================================================
            this.pnlFilters.Controls.Add(this.lblSearch);
            this.pnlFilters.Controls.Add(this.txtSearch);
            this.pnlFilters.Controls.Add(this.lblStatus);
            this.pnlFilters.Controls.Add(this.cboStatus);
            this.pnlFilters.Controls.Add(this.lblCustomer);
            this.pnlFilters.Controls.Add(this.slkCustomer);
            this.pnlFilters.Controls.Add(this.lblToDate);
            this.pnlFilters.Controls.Add(this.dtpTo);
            this.pnlFilters.Controls.Add(this.lblFromDate);
            this.pnlFilters.Controls.Add(this.dtpFrom);
            this.pnlFilters.Controls.Add(this.btnReset);
            this.pnlFilters.Controls.Add(this.btnFilter);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Location = new System.Drawing.Point(0, 50);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(1363, 75);
            this.pnlFilters.TabIndex = 1;

            // lblSearch
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Location = new System.Drawing.Point(553, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(30, 18);
            this.lblSearch.TabIndex = 8;
            this.lblSearch.Text = "بحث:";

            // txtSearch
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.Location = new System.Drawing.Point(401, 35);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.NullValuePrompt = "رقم العرض / ملاحظات...";
            this.txtSearch.Size = new System.Drawing.Size(187, 26);
            this.txtSearch.TabIndex = 9;

            // lblStatus
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(723, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(42, 18);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "الحالة:";

            // cboStatus
            this.cboStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboStatus.EditValue = "الكل";
            this.cboStatus.Location = new System.Drawing.Point(598, 35);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboStatus.Properties.Appearance.Options.UseFont = true;
            this.cboStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboStatus.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cboStatus.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboStatus.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cboStatus.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cboStatus.Properties.AppearanceFocused.Options.UseFont = true;
            this.cboStatus.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cboStatus.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboStatus.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "ساري",
            "محول لفاتورة",
            "منتهي",
            "مسودة"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(160, 26);
            this.cboStatus.TabIndex = 7;

            // lblCustomer
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(948, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(43, 18);
            this.lblCustomer.TabIndex = 4;
            this.lblCustomer.Text = "الزبون:";

            // slkCustomer
            this.slkCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.slkCustomer.Location = new System.Drawing.Point(768, 35);
            this.slkCustomer.Name = "slkCustomer";
            this.slkCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.Appearance.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkCustomer.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.slkCustomer.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slkCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkCustomer.Properties.NullText = "--- كل الزبائن ---";
            this.slkCustomer.Properties.PopupView = this.slkCustomerView;
            this.slkCustomer.Size = new System.Drawing.Size(220, 26);
            this.slkCustomer.TabIndex = 5;

            // slkCustomerView
            this.slkCustomerView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.slkCustomerView.Appearance.DetailTip.Options.UseFont = true;
            this.slkCustomerView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkCustomerView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkCustomerView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkCustomerView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkCustomerView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkCustomerView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkCustomerView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkCustomerView.Appearance.GroupButton.Options.UseFont = true;
            this.slkCustomerView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.slkCustomerView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkCustomerView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkCustomerView.Appearance.GroupRow.Options.UseFont = true;
            this.slkCustomerView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkCustomerView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.slkCustomerView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkCustomerView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkCustomerView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkCustomerView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.slkCustomerView.Appearance.Preview.Options.UseFont = true;
            this.slkCustomerView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkCustomerView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkCustomerView.Appearance.Row.Options.UseFont = true;
            this.slkCustomerView.Appearance.Row.Options.UseTextOptions = true;
            this.slkCustomerView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkCustomerView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkCustomerView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkCustomerView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkCustomerView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust_ID,
            this.colCust_Name,
            this.colCust_Phone});
            this.slkCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkCustomerView.Name = "slkCustomerView";
            this.slkCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkCustomerView.OptionsView.ShowGroupPanel = false;

            this.colCust_ID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.colCust_ID.AppearanceCell.Options.UseFont = true;
            this.colCust_ID.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.colCust_ID.AppearanceHeader.Options.UseFont = true;
            this.colCust_ID.Caption = "رقم الزبون";
            this.colCust_ID.FieldName = "Cust_ID";
            this.colCust_ID.Name = "colCust_ID";
            this.colCust_ID.Width = 80;

            this.colCust_Name.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.colCust_Name.AppearanceCell.Options.UseFont = true;
            this.colCust_Name.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.colCust_Name.AppearanceHeader.Options.UseFont = true;
            this.colCust_Name.Caption = "اسم الزبون";
            this.colCust_Name.FieldName = "Cust_Name";
            this.colCust_Name.Name = "colCust_Name";
            this.colCust_Name.Visible = true;
            this.colCust_Name.VisibleIndex = 0;
            this.colCust_Name.Width = 250;

            this.colCust_Phone.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.colCust_Phone.AppearanceCell.Options.UseFont = true;
            this.colCust_Phone.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.colCust_Phone.AppearanceHeader.Options.UseFont = true;
            this.colCust_Phone.Caption = "رقم الهاتف";
            this.colCust_Phone.FieldName = "Cust_Phone";
            this.colCust_Phone.Name = "colCust_Phone";
            this.colCust_Phone.Visible = true;
            this.colCust_Phone.VisibleIndex = 1;
            this.colCust_Phone.Width = 150;

            // lblToDate
            this.lblToDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblToDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.lblToDate.Appearance.Options.UseFont = true;
            this.lblToDate.Location = new System.Drawing.Point(1118, 12);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(63, 18);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "إلى تاريخ:";

            // dtpTo
            this.dtpTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(998, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpTo.Size = new System.Drawing.Size(170, 26);
            this.dtpTo.TabIndex = 3;

            // lblFromDate
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.lblFromDate.Appearance.Options.UseFont = true;
            this.lblFromDate.Location = new System.Drawing.Point(1298, 12);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(58, 18);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "من تاريخ:";

            // dtpFrom
            this.dtpFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(1178, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpFrom.Size = new System.Drawing.Size(170, 26);
            this.dtpFrom.TabIndex = 1;

            // btnReset
            this.btnReset.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Location = new System.Drawing.Point(15, 27);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 38);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "🔄 إعادة ضبط";

            // btnFilter
            this.btnFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Location = new System.Drawing.Point(155, 27);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(140, 38);
            this.btnFilter.TabIndex = 10;
            this.btnFilter.Text = "🔍 بحث وتصفية";

            // =====================================================================================
            // pnlKpi
            // =====================================================================================
            this.pnlKpi.Controls.Add(this.pnlKpiConverted);
            this.pnlKpi.Controls.Add(this.pnlKpiActive);
            this.pnlKpi.Controls.Add(this.pnlKpiAmount);
            this.pnlKpi.Controls.Add(this.pnlKpiTotal);
            this.pnlKpi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKpi.Location = new System.Drawing.Point(0, 125);
            this.pnlKpi.Name = "pnlKpi";
            this.pnlKpi.Size = new System.Drawing.Size(1363, 68);
            this.pnlKpi.TabIndex = 2;

            // pnlKpiConverted
            this.pnlKpiConverted.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 248, 240);
            this.pnlKpiConverted.Appearance.Options.UseBackColor = true;
            this.pnlKpiConverted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlKpiConverted.Controls.Add(this.lblKpiConvertedTitle);
            this.pnlKpiConverted.Controls.Add(this.lblKpiConvertedValue);
            this.pnlKpiConverted.Location = new System.Drawing.Point(15, 6);
            this.pnlKpiConverted.Name = "pnlKpiConverted";
            this.pnlKpiConverted.Size = new System.Drawing.Size(280, 54);
            this.pnlKpiConverted.TabIndex = 3;

            // lblKpiConvertedTitle
            this.lblKpiConvertedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiConvertedTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.lblKpiConvertedTitle.Appearance.Options.UseFont = true;
            this.lblKpiConvertedTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiConvertedTitle.Location = new System.Drawing.Point(116, 5);
            this.lblKpiConvertedTitle.Name = "lblKpiConvertedTitle";
            this.lblKpiConvertedTitle.Size = new System.Drawing.Size(159, 19);
            this.lblKpiConvertedTitle.TabIndex = 0;
            this.lblKpiConvertedTitle.Text = "محولة لفواتير مبيعات:";

            // lblKpiConvertedValue
            this.lblKpiConvertedValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F);
            this.lblKpiConvertedValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 94, 32);
            this.lblKpiConvertedValue.Appearance.Options.UseFont = true;
            this.lblKpiConvertedValue.Appearance.Options.UseForeColor = true;
            this.lblKpiConvertedValue.Location = new System.Drawing.Point(15, 22);
            this.lblKpiConvertedValue.Name = "lblKpiConvertedValue";
            this.lblKpiConvertedValue.Size = new System.Drawing.Size(15, 28);
            this.lblKpiConvertedValue.TabIndex = 1;
            this.lblKpiConvertedValue.Text = "0";

            // pnlKpiActive
            this.pnlKpiActive.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 247, 255);
            this.pnlKpiActive.Appearance.Options.UseBackColor = true;
            this.pnlKpiActive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlKpiActive.Controls.Add(this.lblKpiActiveTitle);
            this.pnlKpiActive.Controls.Add(this.lblKpiActiveValue);
            this.pnlKpiActive.Location = new System.Drawing.Point(315, 6);
            this.pnlKpiActive.Name = "pnlKpiActive";
            this.pnlKpiActive.Size = new System.Drawing.Size(280, 54);
            this.pnlKpiActive.TabIndex = 2;

            // lblKpiActiveTitle
            this.lblKpiActiveTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiActiveTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(21, 101, 192);
            this.lblKpiActiveTitle.Appearance.Options.UseFont = true;
            this.lblKpiActiveTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiActiveTitle.Location = new System.Drawing.Point(124, 5);
            this.lblKpiActiveTitle.Name = "lblKpiActiveTitle";
            this.lblKpiActiveTitle.Size = new System.Drawing.Size(151, 19);
            this.lblKpiActiveTitle.TabIndex = 0;
            this.lblKpiActiveTitle.Text = "عروض سارية (قائمة):";

            // lblKpiActiveValue
            this.lblKpiActiveValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F);
            this.lblKpiActiveValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(13, 71, 161);
            this.lblKpiActiveValue.Appearance.Options.UseFont = true;
            this.lblKpiActiveValue.Appearance.Options.UseForeColor = true;
            this.lblKpiActiveValue.Location = new System.Drawing.Point(15, 22);
            this.lblKpiActiveValue.Name = "lblKpiActiveValue";
            this.lblKpiActiveValue.Size = new System.Drawing.Size(15, 28);
            this.lblKpiActiveValue.TabIndex = 1;
            this.lblKpiActiveValue.Text = "0";

            // pnlKpiAmount
            this.pnlKpiAmount.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 235);
            this.pnlKpiAmount.Appearance.Options.UseBackColor = true;
            this.pnlKpiAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlKpiAmount.Controls.Add(this.lblKpiAmountTitle);
            this.pnlKpiAmount.Controls.Add(this.lblKpiAmountValue);
            this.pnlKpiAmount.Location = new System.Drawing.Point(615, 6);
            this.pnlKpiAmount.Name = "pnlKpiAmount";
            this.pnlKpiAmount.Size = new System.Drawing.Size(305, 54);
            this.pnlKpiAmount.TabIndex = 1;

            // lblKpiAmountTitle
            this.lblKpiAmountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiAmountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.lblKpiAmountTitle.Appearance.Options.UseFont = true;
            this.lblKpiAmountTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiAmountTitle.Location = new System.Drawing.Point(143, 5);
            this.lblKpiAmountTitle.Name = "lblKpiAmountTitle";
            this.lblKpiAmountTitle.Size = new System.Drawing.Size(157, 19);
            this.lblKpiAmountTitle.TabIndex = 0;
            this.lblKpiAmountTitle.Text = "إجمالي مبالغ العروض:";

            // lblKpiAmountValue
            this.lblKpiAmountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F);
            this.lblKpiAmountValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(191, 54, 12);
            this.lblKpiAmountValue.Appearance.Options.UseFont = true;
            this.lblKpiAmountValue.Appearance.Options.UseForeColor = true;
            this.lblKpiAmountValue.Location = new System.Drawing.Point(15, 22);
            this.lblKpiAmountValue.Name = "lblKpiAmountValue";
            this.lblKpiAmountValue.Size = new System.Drawing.Size(49, 28);
            this.lblKpiAmountValue.TabIndex = 1;
            this.lblKpiAmountValue.Text = "0.00";

            // pnlKpiTotal
            this.pnlKpiTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.pnlKpiTotal.Appearance.Options.UseBackColor = true;
            this.pnlKpiTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalTitle);
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalValue);
            this.pnlKpiTotal.Location = new System.Drawing.Point(940, 6);
            this.pnlKpiTotal.Name = "pnlKpiTotal";
            this.pnlKpiTotal.Size = new System.Drawing.Size(280, 54);
            this.pnlKpiTotal.TabIndex = 0;

            // lblKpiTotalTitle
            this.lblKpiTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
            this.lblKpiTotalTitle.Appearance.Options.UseFont = true;
            this.lblKpiTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalTitle.Location = new System.Drawing.Point(126, 5);
            this.lblKpiTotalTitle.Name = "lblKpiTotalTitle";
            this.lblKpiTotalTitle.Size = new System.Drawing.Size(146, 19);
            this.lblKpiTotalTitle.TabIndex = 0;
            this.lblKpiTotalTitle.Text = "إجمالي عدد العروض:";

            // lblKpiTotalValue
            this.lblKpiTotalValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F);
            this.lblKpiTotalValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblKpiTotalValue.Appearance.Options.UseFont = true;
            this.lblKpiTotalValue.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalValue.Location = new System.Drawing.Point(15, 22);
            this.lblKpiTotalValue.Name = "lblKpiTotalValue";
            this.lblKpiTotalValue.Size = new System.Drawing.Size(15, 28);
            this.lblKpiTotalValue.TabIndex = 1;
            this.lblKpiTotalValue.Text = "0";

            // =====================================================================================
            // gridOffers & View
            // =====================================================================================
            this.gridOffers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOffers.Location = new System.Drawing.Point(0, 193);
            this.gridOffers.MainView = this.gridViewOffers;
            this.gridOffers.Name = "gridOffers";
            this.gridOffers.Size = new System.Drawing.Size(1363, 417);
            this.gridOffers.TabIndex = 3;
            this.gridOffers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOffers});

            this.gridViewOffers.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewOffers.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewOffers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewOffers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewOffers.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewOffers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewOffers.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gridViewOffers.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewOffers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewOffers.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewOffers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewOffers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewOffers.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewOffers.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewOffers.Appearance.Row.Options.UseFont = true;
            this.gridViewOffers.Appearance.Row.Options.UseForeColor = true;
            this.gridViewOffers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOfferId,
            this.colOfferDate,
            this.colValidityDate,
            this.colCustomerName,
            this.colUserName,
            this.colCurrencyName,
            this.colSubTotal,
            this.colDiscountAmount,
            this.colTaxAmount,
            this.colTotalAmount,
            this.colStatus,
            this.colConvertedSaleInvoiceId,
            this.colNotes});
            this.gridViewOffers.GridControl = this.gridOffers;
            this.gridViewOffers.Name = "gridViewOffers";
            this.gridViewOffers.OptionsBehavior.Editable = false;
            this.gridViewOffers.OptionsBehavior.ReadOnly = true;
            this.gridViewOffers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOffers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOffers.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOffers.OptionsView.ShowFooter = true;
            this.gridViewOffers.OptionsView.ShowGroupPanel = false;
            this.gridViewOffers.RowHeight = 32;

            this.colOfferId.AppearanceCell.Options.UseTextOptions = true;
            this.colOfferId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOfferId.Caption = "رقم العرض";
            this.colOfferId.FieldName = "OfferId";
            this.colOfferId.MinWidth = 80;
            this.colOfferId.Name = "colOfferId";
            this.colOfferId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OfferId", "{0} عرض")});
            this.colOfferId.Visible = true;
            this.colOfferId.VisibleIndex = 0;
            this.colOfferId.Width = 90;

            this.colOfferDate.AppearanceCell.Options.UseTextOptions = true;
            this.colOfferDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOfferDate.Caption = "تاريخ العرض";
            this.colOfferDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colOfferDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOfferDate.FieldName = "OfferDate";
            this.colOfferDate.MinWidth = 100;
            this.colOfferDate.Name = "colOfferDate";
            this.colOfferDate.Visible = true;
            this.colOfferDate.VisibleIndex = 1;
            this.colOfferDate.Width = 100;

            this.colValidityDate.AppearanceCell.Options.UseTextOptions = true;
            this.colValidityDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValidityDate.Caption = "صالح لغاية";
            this.colValidityDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colValidityDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colValidityDate.FieldName = "ValidityDate";
            this.colValidityDate.MinWidth = 100;
            this.colValidityDate.Name = "colValidityDate";
            this.colValidityDate.Visible = true;
            this.colValidityDate.VisibleIndex = 2;
            this.colValidityDate.Width = 100;

            this.colCustomerName.Caption = "اسم الزبون";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 160;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            this.colCustomerName.Width = 180;

            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "UserName";
            this.colUserName.MinWidth = 90;
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 4;
            this.colUserName.Width = 95;

            this.colCurrencyName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.MinWidth = 70;
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 5;

            this.colSubTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSubTotal.Caption = "المجموع";
            this.colSubTotal.DisplayFormat.FormatString = "n2";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.MinWidth = 90;
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:n2}")});
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 6;
            this.colSubTotal.Width = 95;

            this.colDiscountAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscountAmount.Caption = "الخصم";
            this.colDiscountAmount.DisplayFormat.FormatString = "n2";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.MinWidth = 80;
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:n2}")});
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 7;
            this.colDiscountAmount.Width = 85;

            this.colTaxAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxAmount.Caption = "الضريبة";
            this.colTaxAmount.DisplayFormat.FormatString = "n2";
            this.colTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxAmount.FieldName = "TaxAmount";
            this.colTaxAmount.MinWidth = 80;
            this.colTaxAmount.Name = "colTaxAmount";
            this.colTaxAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", "{0:n2}")});
            this.colTaxAmount.Visible = true;
            this.colTaxAmount.VisibleIndex = 8;
            this.colTaxAmount.Width = 85;

            this.colTotalAmount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.colTotalAmount.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.colTotalAmount.AppearanceCell.Options.UseFont = true;
            this.colTotalAmount.AppearanceCell.Options.UseForeColor = true;
            this.colTotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalAmount.Caption = "الصافي الإجمالي";
            this.colTotalAmount.DisplayFormat.FormatString = "n2";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.MinWidth = 110;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:n2}")});
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 9;
            this.colTotalAmount.Width = 120;

            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.Caption = "الحالة";
            this.colStatus.FieldName = "StatusDisplay";
            this.colStatus.MinWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            this.colStatus.Width = 110;

            this.colConvertedSaleInvoiceId.AppearanceCell.Options.UseTextOptions = true;
            this.colConvertedSaleInvoiceId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConvertedSaleInvoiceId.Caption = "فاتورة المبيعات";
            this.colConvertedSaleInvoiceId.FieldName = "ConvertedSaleInvoiceId";
            this.colConvertedSaleInvoiceId.MinWidth = 100;
            this.colConvertedSaleInvoiceId.Name = "colConvertedSaleInvoiceId";
            this.colConvertedSaleInvoiceId.Visible = true;
            this.colConvertedSaleInvoiceId.VisibleIndex = 11;
            this.colConvertedSaleInvoiceId.Width = 100;

            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 120;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 12;
            this.colNotes.Width = 140;

            // =====================================================================================
            // pnlBottomActions
            // =====================================================================================
            this.pnlBottomActions.Controls.Add(this.btnClose);
            this.pnlBottomActions.Controls.Add(this.btnExportExcel);
            this.pnlBottomActions.Controls.Add(this.btnDeleteOffer);
            this.pnlBottomActions.Controls.Add(this.btnPrintOffer);
            this.pnlBottomActions.Controls.Add(this.btnConvertToInvoice);
            this.pnlBottomActions.Controls.Add(this.btnEditOffer);
            this.pnlBottomActions.Controls.Add(this.btnNewOffer);
            this.pnlBottomActions.Controls.Add(this.btnRefresh);
            this.pnlBottomActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomActions.Location = new System.Drawing.Point(0, 610);
            this.pnlBottomActions.Name = "pnlBottomActions";
            this.pnlBottomActions.Size = new System.Drawing.Size(1363, 60);
            this.pnlBottomActions.TabIndex = 4;

            // btnClose
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(12, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "🚪 إغلاق";

            // btnExportExcel
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Location = new System.Drawing.Point(118, 10);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(125, 40);
            this.btnExportExcel.TabIndex = 6;
            this.btnExportExcel.Text = "📊 تصدير Excel";

            // btnDeleteOffer
            this.btnDeleteOffer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteOffer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnDeleteOffer.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.btnDeleteOffer.Appearance.Options.UseFont = true;
            this.btnDeleteOffer.Appearance.Options.UseForeColor = true;
            this.btnDeleteOffer.Location = new System.Drawing.Point(604, 10);
            this.btnDeleteOffer.Name = "btnDeleteOffer";
            this.btnDeleteOffer.Size = new System.Drawing.Size(114, 40);
            this.btnDeleteOffer.TabIndex = 5;
            this.btnDeleteOffer.Text = "🗑️ حذف العرض";

            // btnPrintOffer
            this.btnPrintOffer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrintOffer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnPrintOffer.Appearance.Options.UseFont = true;
            this.btnPrintOffer.Location = new System.Drawing.Point(724, 10);
            this.btnPrintOffer.Name = "btnPrintOffer";
            this.btnPrintOffer.Size = new System.Drawing.Size(122, 40);
            this.btnPrintOffer.TabIndex = 4;
            this.btnPrintOffer.Text = "🖨️ طباعة العرض";

            // btnConvertToInvoice
            this.btnConvertToInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConvertToInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnConvertToInvoice.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btnConvertToInvoice.Appearance.Options.UseFont = true;
            this.btnConvertToInvoice.Appearance.Options.UseForeColor = true;
            this.btnConvertToInvoice.Location = new System.Drawing.Point(852, 10);
            this.btnConvertToInvoice.Name = "btnConvertToInvoice";
            this.btnConvertToInvoice.Size = new System.Drawing.Size(185, 40);
            this.btnConvertToInvoice.TabIndex = 3;
            this.btnConvertToInvoice.Text = "🔄 تحويل لفاتورة مبيعات";

            // btnEditOffer
            this.btnEditOffer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEditOffer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnEditOffer.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnEditOffer.Appearance.Options.UseFont = true;
            this.btnEditOffer.Appearance.Options.UseForeColor = true;
            this.btnEditOffer.Location = new System.Drawing.Point(1046, 10);
            this.btnEditOffer.Name = "btnEditOffer";
            this.btnEditOffer.Size = new System.Drawing.Size(166, 40);
            this.btnEditOffer.TabIndex = 2;
            this.btnEditOffer.Text = "✏️ فتح / تعديل العرض";

            // btnNewOffer
            this.btnNewOffer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNewOffer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnNewOffer.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnNewOffer.Appearance.Options.UseFont = true;
            this.btnNewOffer.Appearance.Options.UseForeColor = true;
            this.btnNewOffer.Location = new System.Drawing.Point(1218, 10);
            this.btnNewOffer.Name = "btnNewOffer";
            this.btnNewOffer.Size = new System.Drawing.Size(140, 40);
            this.btnNewOffer.TabIndex = 1;
            this.btnNewOffer.Text = "➕ عرض سعر جديد";

            // btnRefresh
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(519, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(74, 40);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "🔄 تحديث";

            // =====================================================================================
            // frmSaleOffersManagement
            // =====================================================================================
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 670);
            this.Controls.Add(this.gridOffers);
            this.Controls.Add(this.pnlBottomActions);
            this.Controls.Add(this.pnlKpi);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlTopHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.Name = "frmSaleOffersManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة ومتابعة عروض الأسعار";

            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            this.pnlTopHeader.ResumeLayout(false);
            this.pnlTopHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).EndInit();
            this.pnlKpi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiConverted)).EndInit();
            this.pnlKpiConverted.ResumeLayout(false);
            this.pnlKpiConverted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiActive)).EndInit();
            this.pnlKpiActive.ResumeLayout(false);
            this.pnlKpiActive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiAmount)).EndInit();
            this.pnlKpiAmount.ResumeLayout(false);
            this.pnlKpiAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).EndInit();
            this.pnlKpiTotal.ResumeLayout(false);
            this.pnlKpiTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOffers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).EndInit();
            this.pnlBottomActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // -----------------------------------------------------------------------------------
        // مصفوفة تعريف العناصر المرئية والمتغيرات الرسومية
        // -----------------------------------------------------------------------------------
        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;

        private DevExpress.XtraEditors.PanelControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit slkCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView slkCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Phone;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;

        private DevExpress.XtraEditors.PanelControl pnlKpi;
        private DevExpress.XtraEditors.PanelControl pnlKpiTotal;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiAmount;
        private DevExpress.XtraEditors.LabelControl lblKpiAmountTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiAmountValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiActive;
        private DevExpress.XtraEditors.LabelControl lblKpiActiveTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiActiveValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiConverted;
        private DevExpress.XtraEditors.LabelControl lblKpiConvertedTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiConvertedValue;

        private DevExpress.XtraGrid.GridControl gridOffers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOffers;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferId;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValidityDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colConvertedSaleInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;

        private DevExpress.XtraEditors.PanelControl pnlBottomActions;
        private DevExpress.XtraEditors.SimpleButton btnNewOffer;
        private DevExpress.XtraEditors.SimpleButton btnEditOffer;
        private DevExpress.XtraEditors.SimpleButton btnConvertToInvoice;
        private DevExpress.XtraEditors.SimpleButton btnPrintOffer;
        private DevExpress.XtraEditors.SimpleButton btnDeleteOffer;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
