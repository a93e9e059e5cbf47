namespace DrataLio.Forms.Invoices
{
    partial class frmSaleOffer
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleOffer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.grpCustomerCurrency = new DevExpress.XtraEditors.GroupControl();
            this.txtCurrFactor = new DevExpress.XtraEditors.TextEdit();
            this.cbxCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurr_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr_Factor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.slkCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditCustomerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCust_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.grpOfferInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblStatusBadge = new DevExpress.XtraEditors.LabelControl();
            this.dtpValidityDate = new DevExpress.XtraEditors.DateEdit();
            this.lblValidityDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpOfferDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOfferDate = new DevExpress.XtraEditors.LabelControl();
            this.txtOfferId = new DevExpress.XtraEditors.TextEdit();
            this.lblOfferId = new DevExpress.XtraEditors.LabelControl();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.chkBypassQtyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoUnitComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnitPriceWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlNotes = new DevExpress.XtraEditors.PanelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.pnlTotals = new DevExpress.XtraEditors.PanelControl();
            this.pnlGrandTotalLed = new DevExpress.XtraEditors.PanelControl();
            this.lblGrandTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTax = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDiscount = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblItemCount = new DevExpress.XtraEditors.LabelControl();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnBrowseOffers = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnConvertToInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            this.pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerCurrency)).BeginInit();
            this.grpCustomerCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrencyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOfferInfo)).BeginInit();
            this.grpOfferInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidityDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOfferDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOfferDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfferId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassQtyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotes)).BeginInit();
            this.pnlNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotals)).BeginInit();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrandTotalLed)).BeginInit();
            this.pnlGrandTotalLed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopHeader
            // 
            this.pnlTopHeader.Controls.Add(this.grpCustomerCurrency);
            this.pnlTopHeader.Controls.Add(this.grpOfferInfo);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Size = new System.Drawing.Size(1280, 110);
            this.pnlTopHeader.TabIndex = 0;
            // 
            // grpCustomerCurrency
            // 
            this.grpCustomerCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustomerCurrency.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpCustomerCurrency.AppearanceCaption.Options.UseFont = true;
            this.grpCustomerCurrency.Controls.Add(this.txtCurrFactor);
            this.grpCustomerCurrency.Controls.Add(this.cbxCurrency);
            this.grpCustomerCurrency.Controls.Add(this.lblCurrency);
            this.grpCustomerCurrency.Controls.Add(this.slkCustomer);
            this.grpCustomerCurrency.Controls.Add(this.lblCustomer);
            this.grpCustomerCurrency.Location = new System.Drawing.Point(5, 5);
            this.grpCustomerCurrency.Name = "grpCustomerCurrency";
            this.grpCustomerCurrency.Size = new System.Drawing.Size(623, 100);
            this.grpCustomerCurrency.TabIndex = 1;
            this.grpCustomerCurrency.Text = "بيانات الزبون والعملة";
            // 
            // txtCurrFactor
            // 
            this.txtCurrFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrFactor.EditValue = "1.00";
            this.txtCurrFactor.Location = new System.Drawing.Point(223, 62);
            this.txtCurrFactor.Name = "txtCurrFactor";
            this.txtCurrFactor.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtCurrFactor.Properties.Appearance.Options.UseFont = true;
            this.txtCurrFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCurrFactor.Properties.ReadOnly = true;
            this.txtCurrFactor.Size = new System.Drawing.Size(100, 26);
            this.txtCurrFactor.TabIndex = 4;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrency.Location = new System.Drawing.Point(333, 62);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxCurrency.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.NullText = "اختر العملة...";
            this.cbxCurrency.Properties.PopupView = this.searchLookUpEditCurrencyView;
            this.cbxCurrency.Size = new System.Drawing.Size(215, 28);
            this.cbxCurrency.TabIndex = 3;
            // 
            // searchLookUpEditCurrencyView
            // 
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.searchLookUpEditCurrencyView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurr_ID,
            this.colCurr_Name,
            this.colCurr_Factor});
            this.searchLookUpEditCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditCurrencyView.Name = "searchLookUpEditCurrencyView";
            this.searchLookUpEditCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditCurrencyView.OptionsView.ShowGroupPanel = false;
            // 
            // colCurr_ID
            // 
            this.colCurr_ID.Caption = "ID";
            this.colCurr_ID.FieldName = "Curr_ID";
            this.colCurr_ID.Name = "colCurr_ID";
            // 
            // colCurr_Name
            // 
            this.colCurr_Name.Caption = "العملة";
            this.colCurr_Name.FieldName = "Curr_Name";
            this.colCurr_Name.Name = "colCurr_Name";
            this.colCurr_Name.Visible = true;
            this.colCurr_Name.VisibleIndex = 0;
            // 
            // colCurr_Factor
            // 
            this.colCurr_Factor.Caption = "سعر الصرف";
            this.colCurr_Factor.FieldName = "Curr_Factor";
            this.colCurr_Factor.Name = "colCurr_Factor";
            this.colCurr_Factor.Visible = true;
            this.colCurr_Factor.VisibleIndex = 1;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(553, 65);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 19);
            this.lblCurrency.TabIndex = 2;
            this.lblCurrency.Text = "العملة:";
            // 
            // slkCustomer
            // 
            this.slkCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slkCustomer.Location = new System.Drawing.Point(15, 28);
            this.slkCustomer.Name = "slkCustomer";
            this.slkCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.Appearance.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkCustomer.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkCustomer.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseFont = true;
            this.slkCustomer.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.slkCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkCustomer.Properties.NullText = "اختر الزبون...";
            this.slkCustomer.Properties.PopupView = this.searchLookUpEditCustomerView;
            this.slkCustomer.Size = new System.Drawing.Size(533, 28);
            this.slkCustomer.TabIndex = 1;
            // 
            // searchLookUpEditCustomerView
            // 
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditCustomerView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.searchLookUpEditCustomerView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust_ID,
            this.colCust_Name,
            this.colCust_Phone});
            this.searchLookUpEditCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditCustomerView.Name = "searchLookUpEditCustomerView";
            this.searchLookUpEditCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditCustomerView.OptionsView.ShowGroupPanel = false;
            // 
            // colCust_ID
            // 
            this.colCust_ID.Caption = "رقم الزبون";
            this.colCust_ID.FieldName = "Cust_ID";
            this.colCust_ID.Name = "colCust_ID";
            this.colCust_ID.Visible = true;
            this.colCust_ID.VisibleIndex = 0;
            this.colCust_ID.Width = 80;
            // 
            // colCust_Name
            // 
            this.colCust_Name.Caption = "اسم الزبون";
            this.colCust_Name.FieldName = "Cust_Name";
            this.colCust_Name.Name = "colCust_Name";
            this.colCust_Name.Visible = true;
            this.colCust_Name.VisibleIndex = 1;
            this.colCust_Name.Width = 250;
            // 
            // colCust_Phone
            // 
            this.colCust_Phone.Caption = "رقم الهاتف";
            this.colCust_Phone.FieldName = "Cust_Phone";
            this.colCust_Phone.Name = "colCust_Phone";
            this.colCust_Phone.Visible = true;
            this.colCust_Phone.VisibleIndex = 2;
            this.colCust_Phone.Width = 120;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(553, 32);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(44, 19);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "الزبون:";
            // 
            // grpOfferInfo
            // 
            this.grpOfferInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOfferInfo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpOfferInfo.AppearanceCaption.Options.UseFont = true;
            this.grpOfferInfo.Controls.Add(this.lblStatusBadge);
            this.grpOfferInfo.Controls.Add(this.dtpValidityDate);
            this.grpOfferInfo.Controls.Add(this.lblValidityDate);
            this.grpOfferInfo.Controls.Add(this.dtpOfferDate);
            this.grpOfferInfo.Controls.Add(this.lblOfferDate);
            this.grpOfferInfo.Controls.Add(this.txtOfferId);
            this.grpOfferInfo.Controls.Add(this.lblOfferId);
            this.grpOfferInfo.Location = new System.Drawing.Point(634, 5);
            this.grpOfferInfo.Name = "grpOfferInfo";
            this.grpOfferInfo.Size = new System.Drawing.Size(641, 100);
            this.grpOfferInfo.TabIndex = 0;
            this.grpOfferInfo.Text = "بيانات عرض السعر";
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Appearance.BackColor = System.Drawing.Color.SeaGreen;
            this.lblStatusBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblStatusBadge.Appearance.Options.UseBackColor = true;
            this.lblStatusBadge.Appearance.Options.UseFont = true;
            this.lblStatusBadge.Appearance.Options.UseForeColor = true;
            this.lblStatusBadge.Appearance.Options.UseTextOptions = true;
            this.lblStatusBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatusBadge.Location = new System.Drawing.Point(15, 30);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.Size = new System.Drawing.Size(215, 56);
            this.lblStatusBadge.TabIndex = 6;
            this.lblStatusBadge.Text = "عرض ساري (Active)";
            // 
            // dtpValidityDate
            // 
            this.dtpValidityDate.EditValue = null;
            this.dtpValidityDate.Location = new System.Drawing.Point(236, 63);
            this.dtpValidityDate.Name = "dtpValidityDate";
            this.dtpValidityDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpValidityDate.Properties.Appearance.Options.UseFont = true;
            this.dtpValidityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpValidityDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpValidityDate.Size = new System.Drawing.Size(166, 24);
            this.dtpValidityDate.TabIndex = 5;
            // 
            // lblValidityDate
            // 
            this.lblValidityDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValidityDate.Appearance.Options.UseFont = true;
            this.lblValidityDate.Location = new System.Drawing.Point(407, 66);
            this.lblValidityDate.Name = "lblValidityDate";
            this.lblValidityDate.Size = new System.Drawing.Size(78, 19);
            this.lblValidityDate.TabIndex = 4;
            this.lblValidityDate.Text = "صالح لغاية:";
            // 
            // dtpOfferDate
            // 
            this.dtpOfferDate.EditValue = null;
            this.dtpOfferDate.Location = new System.Drawing.Point(236, 29);
            this.dtpOfferDate.Name = "dtpOfferDate";
            this.dtpOfferDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpOfferDate.Properties.Appearance.Options.UseFont = true;
            this.dtpOfferDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOfferDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOfferDate.Size = new System.Drawing.Size(166, 24);
            this.dtpOfferDate.TabIndex = 3;
            // 
            // lblOfferDate
            // 
            this.lblOfferDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfferDate.Appearance.Options.UseFont = true;
            this.lblOfferDate.Location = new System.Drawing.Point(407, 33);
            this.lblOfferDate.Name = "lblOfferDate";
            this.lblOfferDate.Size = new System.Drawing.Size(87, 19);
            this.lblOfferDate.TabIndex = 2;
            this.lblOfferDate.Text = "تاريخ العرض:";
            // 
            // txtOfferId
            // 
            this.txtOfferId.Location = new System.Drawing.Point(509, 61);
            this.txtOfferId.Name = "txtOfferId";
            this.txtOfferId.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOfferId.Properties.Appearance.Options.UseFont = true;
            this.txtOfferId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOfferId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOfferId.Properties.ReadOnly = true;
            this.txtOfferId.Size = new System.Drawing.Size(125, 28);
            this.txtOfferId.TabIndex = 1;
            // 
            // lblOfferId
            // 
            this.lblOfferId.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblOfferId.Appearance.Options.UseFont = true;
            this.lblOfferId.Location = new System.Drawing.Point(541, 32);
            this.lblOfferId.Name = "lblOfferId";
            this.lblOfferId.Size = new System.Drawing.Size(83, 19);
            this.lblOfferId.TabIndex = 0;
            this.lblOfferId.Text = "رقم العرض:";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.chkBypassQtyCheck);
            this.pnlSearch.Controls.Add(this.btnAddProduct);
            this.pnlSearch.Controls.Add(this.slkProduct);
            this.pnlSearch.Controls.Add(this.lblProduct);
            this.pnlSearch.Controls.Add(this.txtBarcode);
            this.pnlSearch.Controls.Add(this.lblBarcode);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 110);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1280, 52);
            this.pnlSearch.TabIndex = 1;
            // 
            // chkBypassQtyCheck
            // 
            this.chkBypassQtyCheck.Location = new System.Drawing.Point(20, 15);
            this.chkBypassQtyCheck.Name = "chkBypassQtyCheck";
            this.chkBypassQtyCheck.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.chkBypassQtyCheck.Properties.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chkBypassQtyCheck.Properties.Appearance.Options.UseFont = true;
            this.chkBypassQtyCheck.Properties.Appearance.Options.UseForeColor = true;
            this.chkBypassQtyCheck.Properties.Caption = "تجاوز فحص رصيد المخزن";
            this.chkBypassQtyCheck.Size = new System.Drawing.Size(210, 23);
            this.chkBypassQtyCheck.TabIndex = 5;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnAddProduct.Appearance.Options.UseFont = true;
            this.btnAddProduct.Location = new System.Drawing.Point(240, 10);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(130, 30);
            this.btnAddProduct.TabIndex = 4;
            this.btnAddProduct.Text = "➕ إضافة (Enter)";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slkProduct.Location = new System.Drawing.Point(380, 12);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkProduct.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.slkProduct.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.slkProduct.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProduct.Properties.NullText = "بحث باسم الصنف أو الباركود (F4)...";
            this.slkProduct.Properties.PopupView = this.searchLookUpEditProductView;
            this.slkProduct.Size = new System.Drawing.Size(500, 28);
            this.slkProduct.TabIndex = 3;
            // 
            // searchLookUpEditProductView
            // 
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.searchLookUpEditProductView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colProd_Barcode,
            this.colProd_Name,
            this.colProd_Qty,
            this.colSale_Price});
            this.searchLookUpEditProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditProductView.Name = "searchLookUpEditProductView";
            this.searchLookUpEditProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditProductView.OptionsView.ShowGroupPanel = false;
            // 
            // colProd_ID
            // 
            this.colProd_ID.Caption = "ID";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.Name = "colProd_ID";
            this.colProd_ID.Width = 50;
            // 
            // colProd_Barcode
            // 
            this.colProd_Barcode.Caption = "الباركود";
            this.colProd_Barcode.FieldName = "Prod_Barcode";
            this.colProd_Barcode.Name = "colProd_Barcode";
            this.colProd_Barcode.Visible = true;
            this.colProd_Barcode.VisibleIndex = 0;
            this.colProd_Barcode.Width = 100;
            // 
            // colProd_Name
            // 
            this.colProd_Name.Caption = "اسم الصنف";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 1;
            this.colProd_Name.Width = 250;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.Caption = "الرصيد المتاح";
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 2;
            this.colProd_Qty.Width = 80;
            // 
            // colSale_Price
            // 
            this.colSale_Price.Caption = "سعر البيع";
            this.colSale_Price.FieldName = "Sale_Price";
            this.colSale_Price.Name = "colSale_Price";
            this.colSale_Price.Visible = true;
            this.colSale_Price.VisibleIndex = 3;
            this.colSale_Price.Width = 80;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Location = new System.Drawing.Point(890, 16);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(82, 19);
            this.lblProduct.TabIndex = 2;
            this.lblProduct.Text = "الصنف (F4):";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(975, 12);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Size = new System.Drawing.Size(200, 28);
            this.txtBarcode.TabIndex = 1;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Location = new System.Drawing.Point(1185, 16);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(91, 19);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "الباركود (F1):";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 162);
            this.gridItems.MainView = this.gridViewItems;
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoUnitComboBox,
            this.repoSpinQty,
            this.repoSpinPrice,
            this.repoSpinDiscount,
            this.repoBtnDelete});
            this.gridItems.Size = new System.Drawing.Size(1280, 418);
            this.gridItems.TabIndex = 2;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gridViewItems.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewItems.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItems.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.HideSelectionRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewItems.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.Row.Options.UseBackColor = true;
            this.gridViewItems.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewItems.Appearance.Row.Options.UseFont = true;
            this.gridViewItems.Appearance.Row.Options.UseForeColor = true;
            this.gridViewItems.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItems.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItems.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colProductBarcode,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colUnitPrice,
            this.colDiscountAmount,
            this.colUnitPriceWithTax,
            this.colLineTotal,
            this.colDelete});
            this.gridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewItems.GridControl = this.gridItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.OptionsView.ShowIndicator = false;
            this.gridViewItems.RowHeight = 32;
            // 
            // colLineNumber
            // 
            this.colLineNumber.Caption = "م";
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.AllowEdit = false;
            this.colLineNumber.Visible = true;
            this.colLineNumber.VisibleIndex = 0;
            this.colLineNumber.Width = 40;
            // 
            // colProductBarcode
            // 
            this.colProductBarcode.Caption = "الباركود";
            this.colProductBarcode.FieldName = "ProductBarcode";
            this.colProductBarcode.Name = "colProductBarcode";
            this.colProductBarcode.OptionsColumn.AllowEdit = false;
            this.colProductBarcode.Visible = true;
            this.colProductBarcode.VisibleIndex = 1;
            this.colProductBarcode.Width = 110;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "اسم الصنف";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 260;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.ColumnEdit = this.repoUnitComboBox;
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 3;
            this.colUnitName.Width = 90;
            // 
            // repoUnitComboBox
            // 
            this.repoUnitComboBox.AutoHeight = false;
            this.repoUnitComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoUnitComboBox.Name = "repoUnitComboBox";
            this.repoUnitComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "الكمية";
            this.colQuantity.ColumnEdit = this.repoSpinQty;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 85;
            // 
            // repoSpinQty
            // 
            this.repoSpinQty.AutoHeight = false;
            this.repoSpinQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinQty.DisplayFormat.FormatString = "n2";
            this.repoSpinQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinQty.EditFormat.FormatString = "n2";
            this.repoSpinQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinQty.Mask.EditMask = "n2";
            this.repoSpinQty.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.repoSpinQty.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repoSpinQty.Name = "repoSpinQty";
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "سعر الوحدة";
            this.colUnitPrice.ColumnEdit = this.repoSpinPrice;
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 5;
            this.colUnitPrice.Width = 100;
            // 
            // repoSpinPrice
            // 
            this.repoSpinPrice.AutoHeight = false;
            this.repoSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinPrice.DisplayFormat.FormatString = "n2";
            this.repoSpinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinPrice.EditFormat.FormatString = "n2";
            this.repoSpinPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinPrice.Mask.EditMask = "n2";
            this.repoSpinPrice.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.repoSpinPrice.Name = "repoSpinPrice";
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "الخصم";
            this.colDiscountAmount.ColumnEdit = this.repoSpinDiscount;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 6;
            this.colDiscountAmount.Width = 85;
            // 
            // repoSpinDiscount
            // 
            this.repoSpinDiscount.AutoHeight = false;
            this.repoSpinDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinDiscount.DisplayFormat.FormatString = "n2";
            this.repoSpinDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDiscount.EditFormat.FormatString = "n2";
            this.repoSpinDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDiscount.Mask.EditMask = "n2";
            this.repoSpinDiscount.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.repoSpinDiscount.Name = "repoSpinDiscount";
            // 
            // colUnitPriceWithTax
            // 
            this.colUnitPriceWithTax.Caption = "السعر مع الضريبة";
            this.colUnitPriceWithTax.FieldName = "UnitPriceWithTax";
            this.colUnitPriceWithTax.Name = "colUnitPriceWithTax";
            this.colUnitPriceWithTax.OptionsColumn.AllowEdit = false;
            this.colUnitPriceWithTax.Visible = true;
            this.colUnitPriceWithTax.VisibleIndex = 7;
            this.colUnitPriceWithTax.Width = 110;
            // 
            // colLineTotal
            // 
            this.colLineTotal.Caption = "الإجمالي";
            this.colLineTotal.FieldName = "LineTotal";
            this.colLineTotal.Name = "colLineTotal";
            this.colLineTotal.OptionsColumn.AllowEdit = false;
            this.colLineTotal.Visible = true;
            this.colLineTotal.VisibleIndex = 8;
            this.colLineTotal.Width = 110;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.repoBtnDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 9;
            this.colDelete.Width = 50;
            // 
            // repoBtnDelete
            // 
            this.repoBtnDelete.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            this.repoBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoBtnDelete.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repoBtnDelete.ContextImageOptions.SvgImage")));
            this.repoBtnDelete.Name = "repoBtnDelete";
            this.repoBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlNotes);
            this.pnlBottom.Controls.Add(this.pnlTotals);
            this.pnlBottom.Controls.Add(this.pnlActions);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 580);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1280, 140);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Controls.Add(this.memoNotes);
            this.pnlNotes.Controls.Add(this.lblNotes);
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(382, 2);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(356, 136);
            this.pnlNotes.TabIndex = 2;
            // 
            // memoNotes
            // 
            this.memoNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoNotes.Location = new System.Drawing.Point(10, 30);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.memoNotes.Properties.Appearance.Options.UseFont = true;
            this.memoNotes.Size = new System.Drawing.Size(335, 96);
            this.memoNotes.TabIndex = 1;
            // 
            // lblNotes
            // 
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Location = new System.Drawing.Point(132, 8);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(213, 19);
            this.lblNotes.TabIndex = 0;
            this.lblNotes.Text = "ملاحظات وشروط عرض السعر:";
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.pnlGrandTotalLed);
            this.pnlTotals.Controls.Add(this.lblTotalTax);
            this.pnlTotals.Controls.Add(this.lblTotalDiscount);
            this.pnlTotals.Controls.Add(this.lblSubTotal);
            this.pnlTotals.Controls.Add(this.lblItemCount);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTotals.Location = new System.Drawing.Point(2, 2);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(380, 136);
            this.pnlTotals.TabIndex = 0;
            // 
            // pnlGrandTotalLed
            // 
            this.pnlGrandTotalLed.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(30)))), ((int)(((byte)(54)))));
            this.pnlGrandTotalLed.Appearance.Options.UseBackColor = true;
            this.pnlGrandTotalLed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrandTotalLed.Controls.Add(this.lblGrandTotal);
            this.pnlGrandTotalLed.Controls.Add(this.lblTotalTitle);
            this.pnlGrandTotalLed.Location = new System.Drawing.Point(10, 8);
            this.pnlGrandTotalLed.Name = "pnlGrandTotalLed";
            this.pnlGrandTotalLed.Size = new System.Drawing.Size(360, 58);
            this.pnlGrandTotalLed.TabIndex = 0;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.lblGrandTotal.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblGrandTotal.Appearance.Options.UseFont = true;
            this.lblGrandTotal.Appearance.Options.UseForeColor = true;
            this.lblGrandTotal.Appearance.Options.UseTextOptions = true;
            this.lblGrandTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGrandTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGrandTotal.Location = new System.Drawing.Point(5, 8);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(235, 42);
            this.lblGrandTotal.TabIndex = 1;
            this.lblGrandTotal.Text = "0.00";
            // 
            // lblTotalTitle
            // 
            this.lblTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lblTotalTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalTitle.Appearance.Options.UseFont = true;
            this.lblTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalTitle.Location = new System.Drawing.Point(223, 21);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Size = new System.Drawing.Size(130, 22);
            this.lblTotalTitle.TabIndex = 0;
            this.lblTotalTitle.Text = "صافي الإجمالي:";
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblTotalTax.Appearance.Options.UseFont = true;
            this.lblTotalTax.Location = new System.Drawing.Point(15, 102);
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.Size = new System.Drawing.Size(138, 18);
            this.lblTotalTax.TabIndex = 4;
            this.lblTotalTax.Text = "إجمالي الضريبة: 0.00";
            // 
            // lblTotalDiscount
            // 
            this.lblTotalDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblTotalDiscount.Appearance.Options.UseFont = true;
            this.lblTotalDiscount.Location = new System.Drawing.Point(15, 75);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.Size = new System.Drawing.Size(138, 18);
            this.lblTotalDiscount.TabIndex = 3;
            this.lblTotalDiscount.Text = "إجمالي الخصم: 0.00";
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblSubTotal.Appearance.Options.UseFont = true;
            this.lblSubTotal.Location = new System.Drawing.Point(195, 75);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(168, 18);
            this.lblSubTotal.TabIndex = 1;
            this.lblSubTotal.Text = "المجموع الأساسي: 0.00";
            // 
            // lblItemCount
            // 
            this.lblItemCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblItemCount.Appearance.Options.UseFont = true;
            this.lblItemCount.Location = new System.Drawing.Point(195, 102);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(101, 18);
            this.lblItemCount.TabIndex = 2;
            this.lblItemCount.Text = "عدد الأصناف: 0";
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnBrowseOffers);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnPrint);
            this.pnlActions.Controls.Add(this.btnNew);
            this.pnlActions.Controls.Add(this.btnConvertToInvoice);
            this.pnlActions.Controls.Add(this.btnSave);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlActions.Location = new System.Drawing.Point(738, 2);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(540, 136);
            this.pnlActions.TabIndex = 1;
            // 
            // btnBrowseOffers
            // 
            this.btnBrowseOffers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseOffers.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnBrowseOffers.Appearance.Options.UseFont = true;
            this.btnBrowseOffers.Location = new System.Drawing.Point(6, 75);
            this.btnBrowseOffers.Name = "btnBrowseOffers";
            this.btnBrowseOffers.Size = new System.Drawing.Size(150, 44);
            this.btnBrowseOffers.TabIndex = 5;
            this.btnBrowseOffers.Text = "📑 فتح عرض سابق";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.Location = new System.Drawing.Point(162, 75);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(187, 44);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "🗑\uFE0F حذف العرض";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(355, 75);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(170, 44);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "🖨\uFE0F طباعة (Ctrl+P)";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.ImageOptions.Image = global::DrataLio.Properties.Resources.New48;
            this.btnNew.Location = new System.Drawing.Point(6, 15);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(150, 50);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "➕ جديد (F2)";
            // 
            // btnConvertToInvoice
            // 
            this.btnConvertToInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConvertToInvoice.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.btnConvertToInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F);
            this.btnConvertToInvoice.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConvertToInvoice.Appearance.Options.UseBackColor = true;
            this.btnConvertToInvoice.Appearance.Options.UseFont = true;
            this.btnConvertToInvoice.Appearance.Options.UseForeColor = true;
            this.btnConvertToInvoice.Location = new System.Drawing.Point(162, 15);
            this.btnConvertToInvoice.Name = "btnConvertToInvoice";
            this.btnConvertToInvoice.Size = new System.Drawing.Size(187, 50);
            this.btnConvertToInvoice.TabIndex = 1;
            this.btnConvertToInvoice.Text = "🔄 تحويل لفاتورة (F10)";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(130)))), ((int)(((byte)(76)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ImageOptions.Image = global::DrataLio.Properties.Resources.Save48;
            this.btnSave.Location = new System.Drawing.Point(355, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(170, 50);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "💾 حفظ (F9)";
            // 
            // frmSaleOffer
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlTopHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Name = "frmSaleOffer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عرض أسعار (Sale Offer)";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            this.pnlTopHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerCurrency)).EndInit();
            this.grpCustomerCurrency.ResumeLayout(false);
            this.grpCustomerCurrency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrencyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOfferInfo)).EndInit();
            this.grpOfferInfo.ResumeLayout(false);
            this.grpOfferInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidityDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOfferDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOfferDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfferId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassQtyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNotes)).EndInit();
            this.pnlNotes.ResumeLayout(false);
            this.pnlNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotals)).EndInit();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrandTotalLed)).EndInit();
            this.pnlGrandTotalLed.ResumeLayout(false);
            this.pnlGrandTotalLed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.GroupControl grpOfferInfo;
        private DevExpress.XtraEditors.LabelControl lblOfferId;
        private DevExpress.XtraEditors.TextEdit txtOfferId;
        private DevExpress.XtraEditors.LabelControl lblOfferDate;
        private DevExpress.XtraEditors.DateEdit dtpOfferDate;
        private DevExpress.XtraEditors.LabelControl lblValidityDate;
        private DevExpress.XtraEditors.DateEdit dtpValidityDate;
        private DevExpress.XtraEditors.LabelControl lblStatusBadge;
        private DevExpress.XtraEditors.GroupControl grpCustomerCurrency;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit slkCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Phone;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Factor;
        private DevExpress.XtraEditors.TextEdit txtCurrFactor;

        private DevExpress.XtraEditors.PanelControl pnlSearch;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_Price;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.CheckEdit chkBypassQtyCheck;

        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoUnitComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPriceWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colLineTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnDelete;

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlNotes;
        private DevExpress.XtraEditors.MemoEdit memoNotes;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.PanelControl pnlTotals;
        private DevExpress.XtraEditors.PanelControl pnlGrandTotalLed;
        private DevExpress.XtraEditors.LabelControl lblGrandTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalTax;
        private DevExpress.XtraEditors.LabelControl lblTotalDiscount;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.LabelControl lblItemCount;

        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnConvertToInvoice;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnBrowseOffers;
    }
}
