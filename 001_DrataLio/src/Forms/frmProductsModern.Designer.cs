namespace DrataLio.Forms
{
    partial class frmProductsModern
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the product card: search header, three top cards (info, picture, pricing), two
        /// bottom cards (units, stock) and the toolbar. The fields live in frmProductsModern.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTopSection = new System.Windows.Forms.Panel();
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.sl_ProductSearch = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Main_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Buy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpCardsTop = new System.Windows.Forms.TableLayoutPanel();
            this.grpProdInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblProdName = new System.Windows.Forms.Label();
            this.txtProdName = new DevExpress.XtraEditors.TextEdit();
            this.lblProdID = new System.Windows.Forms.Label();
            this.txtProdID = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnGenerateBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtProdRef = new DevExpress.XtraEditors.TextEdit();
            this.lblMainGroup = new System.Windows.Forms.Label();
            this.cbxMainGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddMainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lblSubGroup = new System.Windows.Forms.Label();
            this.cbxSubGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_subGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddSubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.grpProdMedia = new DevExpress.XtraEditors.GroupControl();
            this.picProd = new DevExpress.XtraEditors.PictureEdit();
            this.pnlMediaButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddImg = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearImg = new DevExpress.XtraEditors.SimpleButton();
            this.grpPricing = new DevExpress.XtraEditors.GroupControl();
            this.label4 = new System.Windows.Forms.Label();
            this.nudBuyPrice = new DevExpress.XtraEditors.SpinEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.nudGomlaPrice = new DevExpress.XtraEditors.SpinEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.nudSalePrice = new DevExpress.XtraEditors.SpinEdit();
            this.chbTax = new System.Windows.Forms.CheckBox();
            this.nudTaxPercent = new DevExpress.XtraEditors.SpinEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSalePriceByTax = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.nudMaxDiscountNumber = new DevExpress.XtraEditors.SpinEdit();
            this.nudMaxDiscountPercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblProfitMargin = new System.Windows.Forms.Label();
            this.grpCardsBottom = new System.Windows.Forms.TableLayoutPanel();
            this.grp_UnitsDev = new DevExpress.XtraEditors.GroupControl();
            this.pnlUnitSelectors = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxMainUnit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxBuyUnits = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxSaleUnits = new System.Windows.Forms.ComboBox();
            this.btnUnits = new DevExpress.XtraEditors.SimpleButton();
            this.gcUnit = new DevExpress.XtraGrid.GridControl();
            this.gvUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grp_QtyDev = new DevExpress.XtraEditors.GroupControl();
            this.pnlQtySelectors = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxStore = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nudminiQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblAllQty = new System.Windows.Forms.Label();
            this.nudAllQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblWarning = new System.Windows.Forms.Label();
            this.gcStore = new DevExpress.XtraGrid.GridControl();
            this.gvStore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomToolbar = new DevExpress.XtraEditors.PanelControl();
            this.pnlToolbarFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarcodePrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductsView = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_ProductSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGomlaPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePriceByTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_UnitsDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_QtyDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudminiQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomToolbar)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlTopSection.SuspendLayout();
            this.pnlTopHeader.SuspendLayout();
            this.grpCardsTop.SuspendLayout();
            this.grpProdInfo.SuspendLayout();
            this.grpProdMedia.SuspendLayout();
            this.pnlMediaButtons.SuspendLayout();
            this.grpPricing.SuspendLayout();
            this.grpCardsBottom.SuspendLayout();
            this.grp_UnitsDev.SuspendLayout();
            this.pnlUnitSelectors.SuspendLayout();
            this.grp_QtyDev.SuspendLayout();
            this.pnlQtySelectors.SuspendLayout();
            this.pnlBottomToolbar.SuspendLayout();
            this.pnlToolbarFlow.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.pnlMain.Controls.Add(this.grpCardsBottom);
            this.pnlMain.Controls.Add(this.pnlTopSection);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6);
            this.pnlMain.Size = new System.Drawing.Size(1260, 684);
            this.pnlMain.TabIndex = 0;
            //
            // pnlTopSection
            //
            this.pnlTopSection.Controls.Add(this.grpCardsTop);
            this.pnlTopSection.Controls.Add(this.pnlTopHeader);
            this.pnlTopSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopSection.Location = new System.Drawing.Point(6, 6);
            this.pnlTopSection.Name = "pnlTopSection";
            this.pnlTopSection.Size = new System.Drawing.Size(1248, 400);
            this.pnlTopSection.TabIndex = 0;
            //
            // pnlTopHeader
            //
            this.pnlTopHeader.Controls.Add(this.sl_ProductSearch);
            this.pnlTopHeader.Controls.Add(this.lblFormTitle);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Size = new System.Drawing.Size(1248, 52);
            this.pnlTopHeader.TabIndex = 0;
            //
            // lblFormTitle
            //
            this.lblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14F, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(1050, 12);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(180, 28);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "بطاقة صنف";
            //
            // sl_ProductSearch
            //
            this.sl_ProductSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.sl_ProductSearch.Location = new System.Drawing.Point(12, 10);
            this.sl_ProductSearch.Name = "sl_ProductSearch";
            this.sl_ProductSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.sl_ProductSearch.Properties.Appearance.Options.UseFont = true;
            this.sl_ProductSearch.Properties.NullText = "ابحث هنا";
            this.sl_ProductSearch.Properties.PopupFormSize = new System.Drawing.Size(1000, 450);
            this.sl_ProductSearch.Properties.PopupView = this.searchLookUpEdit1View;
            this.sl_ProductSearch.Size = new System.Drawing.Size(520, 32);
            this.sl_ProductSearch.TabIndex = 1;
            this.sl_ProductSearch.EditValueChanged += new System.EventHandler(this.sl_ProductSearch_EditValueChanged);
            //
            // searchLookUpEdit1View
            //
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID,
            this.Prod_Barcode,
            this.Prod_Ref,
            this.Prod_Name,
            this.Prod_Qty,
            this.Main_UnitName,
            this.Buy_Price,
            this.Sale_PriceByTax,
            this.SaleGomla_Price});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            //
            // Prod_ID
            //
            this.Prod_ID.Caption = "كود الصنف";
            this.Prod_ID.FieldName = "Prod_ID";
            this.Prod_ID.Name = "Prod_ID";
            this.Prod_ID.Visible = true;
            this.Prod_ID.VisibleIndex = 0;
            //
            // Prod_Barcode
            //
            this.Prod_Barcode.Caption = "الباركود";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 1;
            //
            // Prod_Ref
            //
            this.Prod_Ref.Caption = "المرجع";
            this.Prod_Ref.FieldName = "Prod_Ref";
            this.Prod_Ref.Name = "Prod_Ref";
            this.Prod_Ref.Visible = true;
            this.Prod_Ref.VisibleIndex = 2;
            //
            // Prod_Name
            //
            this.Prod_Name.Caption = "اسم الصنف";
            this.Prod_Name.FieldName = "Prod_Name";
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 3;
            this.Prod_Name.Width = 250;
            //
            // Prod_Qty
            //
            this.Prod_Qty.Caption = "الكمية";
            this.Prod_Qty.FieldName = "Prod_Qty";
            this.Prod_Qty.Name = "Prod_Qty";
            this.Prod_Qty.Visible = true;
            this.Prod_Qty.VisibleIndex = 4;
            //
            // Main_UnitName
            //
            this.Main_UnitName.Caption = "الوحدة";
            this.Main_UnitName.FieldName = "Main_UnitName";
            this.Main_UnitName.Name = "Main_UnitName";
            this.Main_UnitName.Visible = true;
            this.Main_UnitName.VisibleIndex = 5;
            //
            // Buy_Price
            //
            this.Buy_Price.Caption = "سعر الشراء";
            this.Buy_Price.FieldName = "Buy_Price";
            this.Buy_Price.Name = "Buy_Price";
            this.Buy_Price.Visible = true;
            this.Buy_Price.VisibleIndex = 6;
            //
            // Sale_PriceByTax
            //
            this.Sale_PriceByTax.Caption = "سعر البيع";
            this.Sale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.Sale_PriceByTax.Name = "Sale_PriceByTax";
            this.Sale_PriceByTax.Visible = true;
            this.Sale_PriceByTax.VisibleIndex = 7;
            //
            // SaleGomla_Price
            //
            this.SaleGomla_Price.Caption = "سعر الجملة";
            this.SaleGomla_Price.FieldName = "SaleGomla_Price";
            this.SaleGomla_Price.Name = "SaleGomla_Price";
            this.SaleGomla_Price.Visible = true;
            this.SaleGomla_Price.VisibleIndex = 8;
            //
            // grpCardsTop
            //
            this.grpCardsTop.ColumnCount = 3;
            this.grpCardsTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.grpCardsTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.grpCardsTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.grpCardsTop.Controls.Add(this.grpProdInfo, 0, 0);
            this.grpCardsTop.Controls.Add(this.grpProdMedia, 1, 0);
            this.grpCardsTop.Controls.Add(this.grpPricing, 2, 0);
            this.grpCardsTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCardsTop.Location = new System.Drawing.Point(0, 52);
            this.grpCardsTop.Name = "grpCardsTop";
            this.grpCardsTop.RowCount = 1;
            this.grpCardsTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.grpCardsTop.Size = new System.Drawing.Size(1248, 348);
            this.grpCardsTop.TabIndex = 1;
            //
            // grpProdInfo
            //
            this.grpProdInfo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grpProdInfo.AppearanceCaption.Options.UseFont = true;
            this.grpProdInfo.Controls.Add(this.lblProdID);
            this.grpProdInfo.Controls.Add(this.txtProdID);
            this.grpProdInfo.Controls.Add(this.lblProdName);
            this.grpProdInfo.Controls.Add(this.txtProdName);
            this.grpProdInfo.Controls.Add(this.lblBarcode);
            this.grpProdInfo.Controls.Add(this.txtBarcode);
            this.grpProdInfo.Controls.Add(this.btnGenerateBarcode);
            this.grpProdInfo.Controls.Add(this.lblRef);
            this.grpProdInfo.Controls.Add(this.txtProdRef);
            this.grpProdInfo.Controls.Add(this.lblMainGroup);
            this.grpProdInfo.Controls.Add(this.cbxMainGroup);
            this.grpProdInfo.Controls.Add(this.btnAddMainGroup);
            this.grpProdInfo.Controls.Add(this.lblSubGroup);
            this.grpProdInfo.Controls.Add(this.cbxSubGroup);
            this.grpProdInfo.Controls.Add(this.btnAddSubGroup);
            this.grpProdInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProdInfo.Name = "grpProdInfo";
            this.grpProdInfo.Size = new System.Drawing.Size(493, 342);
            this.grpProdInfo.TabIndex = 0;
            this.grpProdInfo.Text = "بيانات الصنف";
            //
            // lblProdID
            //
            this.lblProdID.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProdID.Location = new System.Drawing.Point(370, 40);
            this.lblProdID.Name = "lblProdID";
            this.lblProdID.Size = new System.Drawing.Size(110, 28);
            this.lblProdID.Text = "كود الصنف";
            //
            // txtProdID
            //
            this.txtProdID.Location = new System.Drawing.Point(60, 40);
            this.txtProdID.Name = "txtProdID";
            this.txtProdID.Properties.ReadOnly = true;
            this.txtProdID.Size = new System.Drawing.Size(300, 28);
            this.txtProdID.TabIndex = 0;
            this.txtProdID.TabStop = false;
            //
            // lblProdName
            //
            this.lblProdName.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProdName.Location = new System.Drawing.Point(370, 80);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(110, 28);
            this.lblProdName.Text = "اسم الصنف";
            //
            // txtProdName
            //
            this.txtProdName.Location = new System.Drawing.Point(60, 80);
            this.txtProdName.Name = "txtProdName";
            this.txtProdName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.txtProdName.Properties.Appearance.Options.UseFont = true;
            this.txtProdName.Size = new System.Drawing.Size(300, 28);
            this.txtProdName.TabIndex = 1;
            this.txtProdName.TextChanged += new System.EventHandler(this.txtProdName_TextChanged);
            //
            // lblBarcode
            //
            this.lblBarcode.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblBarcode.Location = new System.Drawing.Point(370, 120);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(110, 28);
            this.lblBarcode.Text = "الباركود";
            //
            // txtBarcode
            //
            this.txtBarcode.Location = new System.Drawing.Point(60, 120);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(300, 28);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            //
            // btnGenerateBarcode
            //
            this.btnGenerateBarcode.Location = new System.Drawing.Point(12, 120);
            this.btnGenerateBarcode.Name = "btnGenerateBarcode";
            this.btnGenerateBarcode.Size = new System.Drawing.Size(42, 28);
            this.btnGenerateBarcode.TabIndex = 3;
            this.btnGenerateBarcode.TabStop = false;
            this.btnGenerateBarcode.Text = "توليد";
            this.btnGenerateBarcode.ToolTip = "توليد باركود";
            this.btnGenerateBarcode.Click += new System.EventHandler(this.btnGenerateBarcode_Click);
            //
            // lblRef
            //
            this.lblRef.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblRef.Location = new System.Drawing.Point(370, 160);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(110, 28);
            this.lblRef.Text = "المرجع";
            //
            // txtProdRef
            //
            this.txtProdRef.Location = new System.Drawing.Point(60, 160);
            this.txtProdRef.Name = "txtProdRef";
            this.txtProdRef.Size = new System.Drawing.Size(300, 28);
            this.txtProdRef.TabIndex = 4;
            //
            // lblMainGroup
            //
            this.lblMainGroup.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainGroup.Location = new System.Drawing.Point(370, 200);
            this.lblMainGroup.Name = "lblMainGroup";
            this.lblMainGroup.Size = new System.Drawing.Size(110, 28);
            this.lblMainGroup.Text = "المجموعة الرئيسية";
            //
            // cbxMainGroup
            //
            this.cbxMainGroup.Location = new System.Drawing.Point(60, 200);
            this.cbxMainGroup.Name = "cbxMainGroup";
            this.cbxMainGroup.Properties.NullText = "اختر مجموعة رئيسية";
            this.cbxMainGroup.Properties.PopupView = this.gridView2;
            this.cbxMainGroup.Size = new System.Drawing.Size(300, 28);
            this.cbxMainGroup.TabIndex = 5;
            this.cbxMainGroup.EditValueChanged += new System.EventHandler(this.cbxMainGroup_EditValueChanged);
            //
            // gridView2
            //
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupID,
            this.colGroupName});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            //
            // colGroupID
            //
            this.colGroupID.Caption = "الكود";
            this.colGroupID.FieldName = "Group_ID";
            this.colGroupID.Name = "colGroupID";
            this.colGroupID.Visible = true;
            this.colGroupID.VisibleIndex = 0;
            //
            // colGroupName
            //
            this.colGroupName.Caption = "المجموعة";
            this.colGroupName.FieldName = "Group_Name";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            //
            // btnAddMainGroup
            //
            this.btnAddMainGroup.Location = new System.Drawing.Point(12, 200);
            this.btnAddMainGroup.Name = "btnAddMainGroup";
            this.btnAddMainGroup.Size = new System.Drawing.Size(42, 28);
            this.btnAddMainGroup.TabIndex = 6;
            this.btnAddMainGroup.TabStop = false;
            this.btnAddMainGroup.Text = "+";
            this.btnAddMainGroup.ToolTip = "إضافة مجموعة رئيسية";
            this.btnAddMainGroup.Click += new System.EventHandler(this.btnAddMainGroup_Click);
            //
            // lblSubGroup
            //
            this.lblSubGroup.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubGroup.Location = new System.Drawing.Point(370, 240);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(110, 28);
            this.lblSubGroup.Text = "المجموعة الفرعية";
            //
            // cbxSubGroup
            //
            this.cbxSubGroup.Location = new System.Drawing.Point(60, 240);
            this.cbxSubGroup.Name = "cbxSubGroup";
            this.cbxSubGroup.Properties.NullText = "اختر مجموعة فرعية";
            this.cbxSubGroup.Properties.PopupView = this.gridView1;
            this.cbxSubGroup.Size = new System.Drawing.Size(300, 28);
            this.cbxSubGroup.TabIndex = 7;
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubGroupID,
            this.col_subGroupName});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // colSubGroupID
            //
            this.colSubGroupID.Caption = "الكود";
            this.colSubGroupID.FieldName = "Group_ID";
            this.colSubGroupID.Name = "colSubGroupID";
            this.colSubGroupID.Visible = true;
            this.colSubGroupID.VisibleIndex = 0;
            //
            // col_subGroupName
            //
            this.col_subGroupName.Caption = "المجموعة الفرعية";
            this.col_subGroupName.FieldName = "Group_Name";
            this.col_subGroupName.Name = "col_subGroupName";
            this.col_subGroupName.Visible = true;
            this.col_subGroupName.VisibleIndex = 1;
            //
            // btnAddSubGroup
            //
            this.btnAddSubGroup.Location = new System.Drawing.Point(12, 240);
            this.btnAddSubGroup.Name = "btnAddSubGroup";
            this.btnAddSubGroup.Size = new System.Drawing.Size(42, 28);
            this.btnAddSubGroup.TabIndex = 8;
            this.btnAddSubGroup.TabStop = false;
            this.btnAddSubGroup.Text = "+";
            this.btnAddSubGroup.ToolTip = "إضافة مجموعة فرعية";
            this.btnAddSubGroup.Click += new System.EventHandler(this.btnAddSubGroup_Click);
            //
            // grpProdMedia
            //
            this.grpProdMedia.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grpProdMedia.AppearanceCaption.Options.UseFont = true;
            this.grpProdMedia.Controls.Add(this.picProd);
            this.grpProdMedia.Controls.Add(this.pnlMediaButtons);
            this.grpProdMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProdMedia.Name = "grpProdMedia";
            this.grpProdMedia.Size = new System.Drawing.Size(306, 342);
            this.grpProdMedia.TabIndex = 1;
            this.grpProdMedia.Text = "صورة الصنف";
            //
            // picProd
            //
            this.picProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picProd.Name = "picProd";
            this.picProd.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picProd.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picProd.TabIndex = 0;
            //
            // pnlMediaButtons
            //
            this.pnlMediaButtons.Controls.Add(this.btnAddImg);
            this.pnlMediaButtons.Controls.Add(this.btnClearImg);
            this.pnlMediaButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMediaButtons.Name = "pnlMediaButtons";
            this.pnlMediaButtons.Size = new System.Drawing.Size(302, 44);
            this.pnlMediaButtons.TabIndex = 1;
            //
            // btnAddImg
            //
            this.btnAddImg.Name = "btnAddImg";
            this.btnAddImg.Size = new System.Drawing.Size(130, 34);
            this.btnAddImg.TabIndex = 0;
            this.btnAddImg.Text = "اختيار صورة";
            this.btnAddImg.Click += new System.EventHandler(this.btnAddImg_Click);
            //
            // btnClearImg
            //
            this.btnClearImg.Name = "btnClearImg";
            this.btnClearImg.Size = new System.Drawing.Size(130, 34);
            this.btnClearImg.TabIndex = 1;
            this.btnClearImg.Text = "حذف الصورة";
            this.btnClearImg.Click += new System.EventHandler(this.btnClearImg_Click);
            //
            // grpPricing
            //
            this.grpPricing.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grpPricing.AppearanceCaption.Options.UseFont = true;
            this.grpPricing.Controls.Add(this.label4);
            this.grpPricing.Controls.Add(this.nudBuyPrice);
            this.grpPricing.Controls.Add(this.label25);
            this.grpPricing.Controls.Add(this.nudGomlaPrice);
            this.grpPricing.Controls.Add(this.label24);
            this.grpPricing.Controls.Add(this.nudSalePrice);
            this.grpPricing.Controls.Add(this.chbTax);
            this.grpPricing.Controls.Add(this.nudTaxPercent);
            this.grpPricing.Controls.Add(this.label30);
            this.grpPricing.Controls.Add(this.txtSalePriceByTax);
            this.grpPricing.Controls.Add(this.label27);
            this.grpPricing.Controls.Add(this.nudMaxDiscountNumber);
            this.grpPricing.Controls.Add(this.nudMaxDiscountPercent);
            this.grpPricing.Controls.Add(this.lblProfitMargin);
            this.grpPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPricing.Name = "grpPricing";
            this.grpPricing.Size = new System.Drawing.Size(431, 342);
            this.grpPricing.TabIndex = 2;
            this.grpPricing.Text = "الأسعار والضريبة";
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(300, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 28);
            this.label4.Text = "سعر الشراء";
            //
            // nudBuyPrice
            //
            this.nudBuyPrice.Location = new System.Drawing.Point(20, 40);
            this.nudBuyPrice.Name = "nudBuyPrice";
            this.nudBuyPrice.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudBuyPrice.Size = new System.Drawing.Size(270, 28);
            this.nudBuyPrice.TabIndex = 0;
            this.nudBuyPrice.ValueChanged += new System.EventHandler(this.nudBuyPrice_ValueChanged);
            this.nudBuyPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudBuyPrice_KeyDown);
            //
            // label25
            //
            this.label25.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(300, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 28);
            this.label25.Text = "سعر الجملة";
            //
            // nudGomlaPrice
            //
            this.nudGomlaPrice.Location = new System.Drawing.Point(20, 78);
            this.nudGomlaPrice.Name = "nudGomlaPrice";
            this.nudGomlaPrice.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudGomlaPrice.Size = new System.Drawing.Size(270, 28);
            this.nudGomlaPrice.TabIndex = 1;
            this.nudGomlaPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudGomlaPrice_KeyDown);
            //
            // label24
            //
            this.label24.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(300, 116);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 28);
            this.label24.Text = "سعر البيع";
            //
            // nudSalePrice
            //
            this.nudSalePrice.Location = new System.Drawing.Point(20, 116);
            this.nudSalePrice.Name = "nudSalePrice";
            this.nudSalePrice.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudSalePrice.Size = new System.Drawing.Size(270, 28);
            this.nudSalePrice.TabIndex = 2;
            this.nudSalePrice.ValueChanged += new System.EventHandler(this.nudSalePrice_ValueChanged);
            //
            // chbTax
            //
            this.chbTax.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.chbTax.Location = new System.Drawing.Point(300, 154);
            this.chbTax.Name = "chbTax";
            this.chbTax.Size = new System.Drawing.Size(120, 28);
            this.chbTax.TabIndex = 3;
            this.chbTax.Text = "خاضع للضريبة %";
            this.chbTax.CheckedChanged += new System.EventHandler(this.chbTax_CheckedChanged);
            //
            // nudTaxPercent
            //
            this.nudTaxPercent.Enabled = false;
            this.nudTaxPercent.Location = new System.Drawing.Point(20, 154);
            this.nudTaxPercent.Name = "nudTaxPercent";
            this.nudTaxPercent.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudTaxPercent.Size = new System.Drawing.Size(270, 28);
            this.nudTaxPercent.TabIndex = 4;
            this.nudTaxPercent.ValueChanged += new System.EventHandler(this.nudTaxPercent_ValueChanged);
            //
            // label30
            //
            this.label30.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(300, 192);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 28);
            this.label30.Text = "السعر بالضريبة";
            //
            // txtSalePriceByTax
            //
            this.txtSalePriceByTax.EditValue = "0.00";
            this.txtSalePriceByTax.Location = new System.Drawing.Point(20, 192);
            this.txtSalePriceByTax.Name = "txtSalePriceByTax";
            this.txtSalePriceByTax.Properties.ReadOnly = true;
            this.txtSalePriceByTax.Size = new System.Drawing.Size(270, 28);
            this.txtSalePriceByTax.TabIndex = 5;
            this.txtSalePriceByTax.TabStop = false;
            //
            // label27
            //
            this.label27.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(300, 230);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 28);
            this.label27.Text = "أقصى خصم (قيمة / %)";
            //
            // nudMaxDiscountNumber
            //
            this.nudMaxDiscountNumber.Location = new System.Drawing.Point(160, 230);
            this.nudMaxDiscountNumber.Name = "nudMaxDiscountNumber";
            this.nudMaxDiscountNumber.Size = new System.Drawing.Size(130, 28);
            this.nudMaxDiscountNumber.TabIndex = 6;
            this.nudMaxDiscountNumber.ValueChanged += new System.EventHandler(this.nudMaxDiscountNumber_ValueChanged);
            //
            // nudMaxDiscountPercent
            //
            this.nudMaxDiscountPercent.Location = new System.Drawing.Point(20, 230);
            this.nudMaxDiscountPercent.Name = "nudMaxDiscountPercent";
            this.nudMaxDiscountPercent.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxDiscountPercent.Size = new System.Drawing.Size(130, 28);
            this.nudMaxDiscountPercent.TabIndex = 7;
            this.nudMaxDiscountPercent.ValueChanged += new System.EventHandler(this.nudMaxDiscountPercent_ValueChanged);
            //
            // lblProfitMargin
            //
            this.lblProfitMargin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.lblProfitMargin.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProfitMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            this.lblProfitMargin.Location = new System.Drawing.Point(20, 272);
            this.lblProfitMargin.Name = "lblProfitMargin";
            this.lblProfitMargin.Size = new System.Drawing.Size(400, 30);
            this.lblProfitMargin.Text = "هامش الربح: 0.0%";
            this.lblProfitMargin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // grpCardsBottom
            //
            this.grpCardsBottom.ColumnCount = 2;
            this.grpCardsBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grpCardsBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grpCardsBottom.Controls.Add(this.grp_UnitsDev, 0, 0);
            this.grpCardsBottom.Controls.Add(this.grp_QtyDev, 1, 0);
            this.grpCardsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCardsBottom.Location = new System.Drawing.Point(6, 406);
            this.grpCardsBottom.Name = "grpCardsBottom";
            this.grpCardsBottom.RowCount = 1;
            this.grpCardsBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.grpCardsBottom.Size = new System.Drawing.Size(1248, 272);
            this.grpCardsBottom.TabIndex = 1;
            //
            // grp_UnitsDev
            //
            this.grp_UnitsDev.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_UnitsDev.AppearanceCaption.Options.UseFont = true;
            this.grp_UnitsDev.Controls.Add(this.gcUnit);
            this.grp_UnitsDev.Controls.Add(this.pnlUnitSelectors);
            this.grp_UnitsDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_UnitsDev.Name = "grp_UnitsDev";
            this.grp_UnitsDev.Size = new System.Drawing.Size(618, 266);
            this.grp_UnitsDev.TabIndex = 0;
            this.grp_UnitsDev.Text = "الوحدات";
            //
            // pnlUnitSelectors
            //
            this.pnlUnitSelectors.Controls.Add(this.label1);
            this.pnlUnitSelectors.Controls.Add(this.cbxMainUnit);
            this.pnlUnitSelectors.Controls.Add(this.label5);
            this.pnlUnitSelectors.Controls.Add(this.cbxBuyUnits);
            this.pnlUnitSelectors.Controls.Add(this.label2);
            this.pnlUnitSelectors.Controls.Add(this.cbxSaleUnits);
            this.pnlUnitSelectors.Controls.Add(this.btnUnits);
            this.pnlUnitSelectors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnitSelectors.Name = "pnlUnitSelectors";
            this.pnlUnitSelectors.Size = new System.Drawing.Size(614, 80);
            this.pnlUnitSelectors.TabIndex = 0;
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(470, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 24);
            this.label1.Text = "الوحدة الرئيسية";
            //
            // cbxMainUnit
            //
            this.cbxMainUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMainUnit.Location = new System.Drawing.Point(470, 32);
            this.cbxMainUnit.Name = "cbxMainUnit";
            this.cbxMainUnit.Size = new System.Drawing.Size(130, 28);
            this.cbxMainUnit.TabIndex = 0;
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(330, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 24);
            this.label5.Text = "وحدة الشراء";
            //
            // cbxBuyUnits
            //
            this.cbxBuyUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBuyUnits.Location = new System.Drawing.Point(330, 32);
            this.cbxBuyUnits.Name = "cbxBuyUnits";
            this.cbxBuyUnits.Size = new System.Drawing.Size(130, 28);
            this.cbxBuyUnits.TabIndex = 1;
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(190, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 24);
            this.label2.Text = "وحدة البيع";
            //
            // cbxSaleUnits
            //
            this.cbxSaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSaleUnits.Location = new System.Drawing.Point(190, 32);
            this.cbxSaleUnits.Name = "cbxSaleUnits";
            this.cbxSaleUnits.Size = new System.Drawing.Size(130, 28);
            this.cbxSaleUnits.TabIndex = 2;
            //
            // btnUnits
            //
            this.btnUnits.Location = new System.Drawing.Point(12, 28);
            this.btnUnits.Name = "btnUnits";
            this.btnUnits.Size = new System.Drawing.Size(160, 34);
            this.btnUnits.TabIndex = 3;
            this.btnUnits.Text = "إدارة الوحدات";
            this.btnUnits.Click += new System.EventHandler(this.btnUnits_Click);
            //
            // gcUnit
            //
            this.gcUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnit.MainView = this.gvUnit;
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.TabIndex = 1;
            this.gcUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnit});
            //
            // gvUnit
            //
            this.gvUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitName,
            this.colUnitQty,
            this.colUnitPrice});
            this.gvUnit.GridControl = this.gcUnit;
            this.gvUnit.Name = "gvUnit";
            this.gvUnit.OptionsBehavior.Editable = false;
            this.gvUnit.OptionsView.ShowGroupPanel = false;
            //
            // colUnitName
            //
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 0;
            //
            // colUnitQty
            //
            this.colUnitQty.Caption = "الكمية بالرئيسية";
            this.colUnitQty.FieldName = "QtyInMain";
            this.colUnitQty.Name = "colUnitQty";
            this.colUnitQty.Visible = true;
            this.colUnitQty.VisibleIndex = 1;
            //
            // colUnitPrice
            //
            this.colUnitPrice.Caption = "سعر البيع";
            this.colUnitPrice.FieldName = "UnitSale_Price";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 2;
            //
            // grp_QtyDev
            //
            this.grp_QtyDev.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_QtyDev.AppearanceCaption.Options.UseFont = true;
            this.grp_QtyDev.Controls.Add(this.gcStore);
            this.grp_QtyDev.Controls.Add(this.pnlQtySelectors);
            this.grp_QtyDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_QtyDev.Name = "grp_QtyDev";
            this.grp_QtyDev.Size = new System.Drawing.Size(618, 266);
            this.grp_QtyDev.TabIndex = 1;
            this.grp_QtyDev.Text = "الكميات والمخازن";
            //
            // pnlQtySelectors
            //
            this.pnlQtySelectors.Controls.Add(this.label17);
            this.pnlQtySelectors.Controls.Add(this.cbxStore);
            this.pnlQtySelectors.Controls.Add(this.label9);
            this.pnlQtySelectors.Controls.Add(this.nudminiQty);
            this.pnlQtySelectors.Controls.Add(this.lblAllQty);
            this.pnlQtySelectors.Controls.Add(this.nudAllQty);
            this.pnlQtySelectors.Controls.Add(this.lblWarning);
            this.pnlQtySelectors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtySelectors.Name = "pnlQtySelectors";
            this.pnlQtySelectors.Size = new System.Drawing.Size(614, 80);
            this.pnlQtySelectors.TabIndex = 0;
            //
            // label17
            //
            this.label17.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(430, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 24);
            this.label17.Text = "المخزن";
            //
            // cbxStore
            //
            this.cbxStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStore.Location = new System.Drawing.Point(430, 32);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Size = new System.Drawing.Size(170, 28);
            this.cbxStore.TabIndex = 0;
            //
            // label9
            //
            this.label9.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(290, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 24);
            this.label9.Text = "حد الطلب";
            //
            // nudminiQty
            //
            this.nudminiQty.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudminiQty.Location = new System.Drawing.Point(290, 32);
            this.nudminiQty.Name = "nudminiQty";
            this.nudminiQty.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudminiQty.Size = new System.Drawing.Size(130, 28);
            this.nudminiQty.TabIndex = 1;
            //
            // lblAllQty
            //
            this.lblAllQty.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblAllQty.Location = new System.Drawing.Point(150, 4);
            this.lblAllQty.Name = "lblAllQty";
            this.lblAllQty.Size = new System.Drawing.Size(130, 24);
            this.lblAllQty.Text = "الكمية الحالية";
            //
            // nudAllQty
            //
            this.nudAllQty.Location = new System.Drawing.Point(150, 32);
            this.nudAllQty.Name = "nudAllQty";
            this.nudAllQty.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudAllQty.Properties.MinValue = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nudAllQty.Size = new System.Drawing.Size(130, 28);
            this.nudAllQty.TabIndex = 2;
            //
            // lblWarning
            //
            this.lblWarning.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(8, 32);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(136, 28);
            this.lblWarning.Text = "الكمية أقل من حد الطلب";
            this.lblWarning.Visible = false;
            //
            // gcStore
            //
            this.gcStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStore.MainView = this.gvStore;
            this.gcStore.Name = "gcStore";
            this.gcStore.TabIndex = 1;
            this.gcStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStore});
            //
            // gvStore
            //
            this.gvStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colStoreQty,
            this.colStoreBuyPrice});
            this.gvStore.GridControl = this.gcStore;
            this.gvStore.Name = "gvStore";
            this.gvStore.OptionsBehavior.Editable = false;
            this.gvStore.OptionsView.ShowGroupPanel = false;
            //
            // colStoreName
            //
            this.colStoreName.Caption = "المخزن";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            //
            // colStoreQty
            //
            this.colStoreQty.Caption = "الكمية";
            this.colStoreQty.FieldName = "Qty";
            this.colStoreQty.Name = "colStoreQty";
            this.colStoreQty.Visible = true;
            this.colStoreQty.VisibleIndex = 1;
            //
            // colStoreBuyPrice
            //
            this.colStoreBuyPrice.Caption = "سعر الشراء";
            this.colStoreBuyPrice.FieldName = "Buy_Price";
            this.colStoreBuyPrice.Name = "colStoreBuyPrice";
            this.colStoreBuyPrice.Visible = true;
            this.colStoreBuyPrice.VisibleIndex = 2;
            //
            // pnlBottomToolbar
            //
            this.pnlBottomToolbar.Controls.Add(this.pnlToolbarFlow);
            this.pnlBottomToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomToolbar.Location = new System.Drawing.Point(0, 684);
            this.pnlBottomToolbar.Name = "pnlBottomToolbar";
            this.pnlBottomToolbar.Size = new System.Drawing.Size(1260, 56);
            this.pnlBottomToolbar.TabIndex = 1;
            //
            // pnlToolbarFlow
            //
            this.pnlToolbarFlow.Controls.Add(this.btnNew);
            this.pnlToolbarFlow.Controls.Add(this.btnAdd);
            this.pnlToolbarFlow.Controls.Add(this.btnEdit);
            this.pnlToolbarFlow.Controls.Add(this.btnDelete);
            this.pnlToolbarFlow.Controls.Add(this.btnBarcodePrint);
            this.pnlToolbarFlow.Controls.Add(this.btnProductsView);
            this.pnlToolbarFlow.Controls.Add(this.btnFirst);
            this.pnlToolbarFlow.Controls.Add(this.btnPrevious);
            this.pnlToolbarFlow.Controls.Add(this.btnNext);
            this.pnlToolbarFlow.Controls.Add(this.btnLast);
            this.pnlToolbarFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToolbarFlow.Name = "pnlToolbarFlow";
            this.pnlToolbarFlow.Padding = new System.Windows.Forms.Padding(4);
            this.pnlToolbarFlow.TabIndex = 0;
            //
            // btnNew
            //
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 40);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جديد F1";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            //
            // btnAdd
            //
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 40);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "حفظ F2";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 40);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "تعديل F3";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 40);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnBarcodePrint
            //
            this.btnBarcodePrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnBarcodePrint.Appearance.Options.UseFont = true;
            this.btnBarcodePrint.Enabled = false;
            this.btnBarcodePrint.Name = "btnBarcodePrint";
            this.btnBarcodePrint.Size = new System.Drawing.Size(130, 40);
            this.btnBarcodePrint.TabIndex = 4;
            this.btnBarcodePrint.Text = "طباعة باركود";
            this.btnBarcodePrint.Click += new System.EventHandler(this.btnBarcodePrint_Click);
            //
            // btnProductsView
            //
            this.btnProductsView.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnProductsView.Appearance.Options.UseFont = true;
            this.btnProductsView.Name = "btnProductsView";
            this.btnProductsView.Size = new System.Drawing.Size(130, 40);
            this.btnProductsView.TabIndex = 5;
            this.btnProductsView.Text = "عرض الأصناف F4";
            this.btnProductsView.Click += new System.EventHandler(this.btnProductsView_Click);
            //
            // btnFirst
            //
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(60, 40);
            this.btnFirst.TabIndex = 6;
            this.btnFirst.Text = "الأول";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            //
            // btnPrevious
            //
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(60, 40);
            this.btnPrevious.TabIndex = 7;
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            //
            // btnNext
            //
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 40);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "التالي";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            //
            // btnLast
            //
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(60, 40);
            this.btnLast.TabIndex = 9;
            this.btnLast.Text = "الأخير";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            //
            // frmProductsModern
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 740);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottomToolbar);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmProductsModern";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة صنف";
            this.Load += new System.EventHandler(this.Products_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProducts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_ProductSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProdMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGomlaPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePriceByTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_UnitsDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_QtyDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudminiQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomToolbar)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlTopSection.ResumeLayout(false);
            this.pnlTopHeader.ResumeLayout(false);
            this.grpCardsTop.ResumeLayout(false);
            this.grpProdInfo.ResumeLayout(false);
            this.grpProdMedia.ResumeLayout(false);
            this.pnlMediaButtons.ResumeLayout(false);
            this.grpPricing.ResumeLayout(false);
            this.grpCardsBottom.ResumeLayout(false);
            this.grp_UnitsDev.ResumeLayout(false);
            this.pnlUnitSelectors.ResumeLayout(false);
            this.grp_QtyDev.ResumeLayout(false);
            this.pnlQtySelectors.ResumeLayout(false);
            this.pnlBottomToolbar.ResumeLayout(false);
            this.pnlToolbarFlow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblAllQty;
    }
}
