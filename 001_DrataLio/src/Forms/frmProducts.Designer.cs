namespace DrataLio.Forms
{
    partial class frmProducts
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the older product card: search bar on top, product/price/picture card, units and stock
        /// cards, action buttons at the bottom. The fields are declared in frmProducts.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grp_Top = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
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
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.grp_MainDev = new DevExpress.XtraEditors.GroupControl();
            this.lblProdID = new System.Windows.Forms.Label();
            this.lblProdName = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblMainGroup = new System.Windows.Forms.Label();
            this.lblSubGroup = new System.Windows.Forms.Label();
            this.txtProdID = new DevExpress.XtraEditors.TextEdit();
            this.txtProdName = new DevExpress.XtraEditors.TextEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtProdRef = new DevExpress.XtraEditors.TextEdit();
            this.btnGenerateBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.cbxMainGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddMainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.cbxSubGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_subGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddSubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nudBuyPrice = new System.Windows.Forms.NumericUpDown();
            this.nudGomlaPrice = new System.Windows.Forms.NumericUpDown();
            this.nudSalePrice = new System.Windows.Forms.NumericUpDown();
            this.nudTaxPercent = new System.Windows.Forms.NumericUpDown();
            this.nudMaxDiscountNumber = new System.Windows.Forms.NumericUpDown();
            this.nudMaxDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.chbTax = new System.Windows.Forms.CheckBox();
            this.txtSalePriceByTax = new System.Windows.Forms.TextBox();
            this.picProd = new System.Windows.Forms.PictureBox();
            this.btnAddImg = new DevExpress.XtraEditors.SimpleButton();
            this.grp_UnitsDev = new DevExpress.XtraEditors.GroupControl();
            this.grp_Units = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxMainUnit = new System.Windows.Forms.ComboBox();
            this.cbxBuyUnits = new System.Windows.Forms.ComboBox();
            this.cbxSaleUnits = new System.Windows.Forms.ComboBox();
            this.btnUnits = new DevExpress.XtraEditors.SimpleButton();
            this.dgvUnit = new System.Windows.Forms.DataGridView();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_QtyDev = new DevExpress.XtraEditors.GroupControl();
            this.grp_chqty = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxStore = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nudminiQty = new System.Windows.Forms.NumericUpDown();
            this.lblAllQty = new System.Windows.Forms.Label();
            this.nudAllQty = new System.Windows.Forms.NumericUpDown();
            this.lblWarning = new System.Windows.Forms.Label();
            this.dgvStore = new System.Windows.Forms.DataGridView();
            this.colStoreName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_Buttom = new System.Windows.Forms.GroupBox();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarcodePrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductsView = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.sl_ProductSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_MainDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGomlaPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_UnitsDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_QtyDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudminiQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStore)).BeginInit();
            this.grp_Top.SuspendLayout();
            this.grp_MainDev.SuspendLayout();
            this.grp_UnitsDev.SuspendLayout();
            this.grp_Units.SuspendLayout();
            this.grp_QtyDev.SuspendLayout();
            this.grp_chqty.SuspendLayout();
            this.grp_Buttom.SuspendLayout();
            this.SuspendLayout();
            //
            // grp_Top
            //
            this.grp_Top.Controls.Add(this.sl_ProductSearch);
            this.grp_Top.Controls.Add(this.label3);
            this.grp_Top.Controls.Add(this.btnFirst);
            this.grp_Top.Controls.Add(this.btnPrevious);
            this.grp_Top.Controls.Add(this.btnNext);
            this.grp_Top.Controls.Add(this.btnLast);
            this.grp_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_Top.Name = "grp_Top";
            this.grp_Top.Size = new System.Drawing.Size(1100, 64);
            this.grp_Top.TabStop = false;
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(960, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 28);
            this.label3.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Text = "البحث عن صنف";
            //
            // sl_ProductSearch
            //
            this.sl_ProductSearch.Location = new System.Drawing.Point(440, 22);
            this.sl_ProductSearch.Name = "sl_ProductSearch";
            this.sl_ProductSearch.Size = new System.Drawing.Size(510, 30);
            this.sl_ProductSearch.TabIndex = 0;
            this.sl_ProductSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.sl_ProductSearch.Properties.Appearance.Options.UseFont = true;
            this.sl_ProductSearch.Properties.NullText = "ابحث هنا";
            this.sl_ProductSearch.Properties.PopupFormSize = new System.Drawing.Size(1000, 450);
            this.sl_ProductSearch.Properties.PopupView = this.searchLookUpEdit1View;
            this.sl_ProductSearch.EditValueChanged += new System.EventHandler(this.sl_ProductSearch_EditValueChanged);
            //
            // searchLookUpEdit1View
            //
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID, this.Prod_Barcode, this.Prod_Ref, this.Prod_Name, this.Prod_Qty, this.Main_UnitName, this.Buy_Price, this.Sale_PriceByTax, this.SaleGomla_Price});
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
            // btnFirst
            //
            this.btnFirst.Location = new System.Drawing.Point(330, 20);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(74, 34);
            this.btnFirst.Text = "الأول";
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            //
            // btnPrevious
            //
            this.btnPrevious.Location = new System.Drawing.Point(250, 20);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(74, 34);
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            //
            // btnNext
            //
            this.btnNext.Location = new System.Drawing.Point(170, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(74, 34);
            this.btnNext.Text = "التالي";
            this.btnNext.TabIndex = 3;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            //
            // btnLast
            //
            this.btnLast.Location = new System.Drawing.Point(90, 20);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(74, 34);
            this.btnLast.Text = "الأخير";
            this.btnLast.TabIndex = 4;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            //
            // grp_MainDev
            //
            this.grp_MainDev.Controls.Add(this.lblProdID);
            this.grp_MainDev.Controls.Add(this.txtProdID);
            this.grp_MainDev.Controls.Add(this.lblProdName);
            this.grp_MainDev.Controls.Add(this.txtProdName);
            this.grp_MainDev.Controls.Add(this.lblBarcode);
            this.grp_MainDev.Controls.Add(this.txtBarcode);
            this.grp_MainDev.Controls.Add(this.btnGenerateBarcode);
            this.grp_MainDev.Controls.Add(this.lblRef);
            this.grp_MainDev.Controls.Add(this.txtProdRef);
            this.grp_MainDev.Controls.Add(this.lblMainGroup);
            this.grp_MainDev.Controls.Add(this.cbxMainGroup);
            this.grp_MainDev.Controls.Add(this.btnAddMainGroup);
            this.grp_MainDev.Controls.Add(this.lblSubGroup);
            this.grp_MainDev.Controls.Add(this.cbxSubGroup);
            this.grp_MainDev.Controls.Add(this.btnAddSubGroup);
            this.grp_MainDev.Controls.Add(this.label4);
            this.grp_MainDev.Controls.Add(this.nudBuyPrice);
            this.grp_MainDev.Controls.Add(this.label25);
            this.grp_MainDev.Controls.Add(this.nudGomlaPrice);
            this.grp_MainDev.Controls.Add(this.label24);
            this.grp_MainDev.Controls.Add(this.nudSalePrice);
            this.grp_MainDev.Controls.Add(this.chbTax);
            this.grp_MainDev.Controls.Add(this.nudTaxPercent);
            this.grp_MainDev.Controls.Add(this.label30);
            this.grp_MainDev.Controls.Add(this.txtSalePriceByTax);
            this.grp_MainDev.Controls.Add(this.label27);
            this.grp_MainDev.Controls.Add(this.nudMaxDiscountNumber);
            this.grp_MainDev.Controls.Add(this.nudMaxDiscountPercent);
            this.grp_MainDev.Controls.Add(this.label23);
            this.grp_MainDev.Controls.Add(this.picProd);
            this.grp_MainDev.Controls.Add(this.btnAddImg);
            this.grp_MainDev.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_MainDev.AppearanceCaption.Options.UseFont = true;
            this.grp_MainDev.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_MainDev.Name = "grp_MainDev";
            this.grp_MainDev.Size = new System.Drawing.Size(1100, 300);
            this.grp_MainDev.Text = "بيانات الصنف والأسعار";
            //
            // lblProdID
            //
            this.lblProdID.Location = new System.Drawing.Point(960, 40);
            this.lblProdID.Name = "lblProdID";
            this.lblProdID.Size = new System.Drawing.Size(130, 28);
            this.lblProdID.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProdID.Text = "كود الصنف";
            //
            // txtProdID
            //
            this.txtProdID.Location = new System.Drawing.Point(650, 40);
            this.txtProdID.Name = "txtProdID";
            this.txtProdID.Size = new System.Drawing.Size(300, 28);
            this.txtProdID.TabIndex = 5;
            //
            // lblProdName
            //
            this.lblProdName.Location = new System.Drawing.Point(960, 80);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(130, 28);
            this.lblProdName.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProdName.Text = "اسم الصنف";
            //
            // txtProdName
            //
            this.txtProdName.Location = new System.Drawing.Point(650, 80);
            this.txtProdName.Name = "txtProdName";
            this.txtProdName.Size = new System.Drawing.Size(300, 28);
            this.txtProdName.TabIndex = 6;
            //
            // lblBarcode
            //
            this.lblBarcode.Location = new System.Drawing.Point(960, 120);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(130, 28);
            this.lblBarcode.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblBarcode.Text = "الباركود";
            //
            // txtBarcode
            //
            this.txtBarcode.Location = new System.Drawing.Point(650, 120);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(300, 28);
            this.txtBarcode.TabIndex = 7;
            //
            // lblRef
            //
            this.lblRef.Location = new System.Drawing.Point(960, 160);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(130, 28);
            this.lblRef.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblRef.Text = "المرجع";
            //
            // txtProdRef
            //
            this.txtProdRef.Location = new System.Drawing.Point(650, 160);
            this.txtProdRef.Name = "txtProdRef";
            this.txtProdRef.Size = new System.Drawing.Size(300, 28);
            this.txtProdRef.TabIndex = 8;
            //
            // lblMainGroup
            //
            this.lblMainGroup.Location = new System.Drawing.Point(960, 200);
            this.lblMainGroup.Name = "lblMainGroup";
            this.lblMainGroup.Size = new System.Drawing.Size(130, 28);
            this.lblMainGroup.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainGroup.Text = "المجموعة الرئيسية";
            //
            // cbxMainGroup
            //
            this.cbxMainGroup.Location = new System.Drawing.Point(650, 200);
            this.cbxMainGroup.Name = "cbxMainGroup";
            this.cbxMainGroup.Size = new System.Drawing.Size(300, 28);
            this.cbxMainGroup.TabIndex = 9;
            //
            // lblSubGroup
            //
            this.lblSubGroup.Location = new System.Drawing.Point(960, 240);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(130, 28);
            this.lblSubGroup.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubGroup.Text = "المجموعة الفرعية";
            //
            // cbxSubGroup
            //
            this.cbxSubGroup.Location = new System.Drawing.Point(650, 240);
            this.cbxSubGroup.Name = "cbxSubGroup";
            this.cbxSubGroup.Size = new System.Drawing.Size(300, 28);
            this.cbxSubGroup.TabIndex = 10;
            this.txtProdID.Properties.ReadOnly = true;
            this.txtProdID.TabStop = false;
            this.txtProdName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.txtProdName.Properties.Appearance.Options.UseFont = true;
            this.txtProdName.TextChanged += new System.EventHandler(this.txtProdName_TextChanged);
            this.txtProdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdName_KeyDown);
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.cbxMainGroup.Properties.PopupView = this.gridView2;
            this.cbxSubGroup.Properties.PopupView = this.gridView1;
            this.cbxMainGroup.Properties.NullText = "اختر مجموعة رئيسية";
            this.cbxSubGroup.Properties.NullText = "اختر مجموعة فرعية";
            this.cbxMainGroup.EditValueChanged += new System.EventHandler(this.cbxMainGroup_EditValueChanged);
            //
            // gridView2
            //
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGroupID, this.colGroupName });
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubGroupID, this.col_subGroupName });
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // btnGenerateBarcode
            //
            this.btnGenerateBarcode.Location = new System.Drawing.Point(600, 120);
            this.btnGenerateBarcode.Name = "btnGenerateBarcode";
            this.btnGenerateBarcode.Size = new System.Drawing.Size(44, 28);
            this.btnGenerateBarcode.Text = "توليد";
            this.btnGenerateBarcode.TabIndex = 11;
            this.btnGenerateBarcode.TabStop = false;
            this.btnGenerateBarcode.ToolTip = "توليد باركود";
            this.btnGenerateBarcode.Click += new System.EventHandler(this.btnGenerateBarcode_Click);
            //
            // btnAddMainGroup
            //
            this.btnAddMainGroup.Location = new System.Drawing.Point(600, 200);
            this.btnAddMainGroup.Name = "btnAddMainGroup";
            this.btnAddMainGroup.Size = new System.Drawing.Size(44, 28);
            this.btnAddMainGroup.Text = "+";
            this.btnAddMainGroup.TabIndex = 12;
            this.btnAddMainGroup.TabStop = false;
            this.btnAddMainGroup.ToolTip = "إضافة مجموعة رئيسية";
            this.btnAddMainGroup.Click += new System.EventHandler(this.btnAddMainGroup_Click);
            //
            // btnAddSubGroup
            //
            this.btnAddSubGroup.Location = new System.Drawing.Point(600, 240);
            this.btnAddSubGroup.Name = "btnAddSubGroup";
            this.btnAddSubGroup.Size = new System.Drawing.Size(44, 28);
            this.btnAddSubGroup.Text = "+";
            this.btnAddSubGroup.TabIndex = 13;
            this.btnAddSubGroup.TabStop = false;
            this.btnAddSubGroup.ToolTip = "إضافة مجموعة فرعية";
            this.btnAddSubGroup.Click += new System.EventHandler(this.btnAddSubGroup_Click);
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(440, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 28);
            this.label4.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Text = "سعر الشراء";
            //
            // nudBuyPrice
            //
            this.nudBuyPrice.Location = new System.Drawing.Point(250, 40);
            this.nudBuyPrice.Name = "nudBuyPrice";
            this.nudBuyPrice.Size = new System.Drawing.Size(180, 28);
            this.nudBuyPrice.TabIndex = 14;
            //
            // label25
            //
            this.label25.Location = new System.Drawing.Point(440, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(140, 28);
            this.label25.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label25.Text = "سعر الجملة";
            //
            // nudGomlaPrice
            //
            this.nudGomlaPrice.Location = new System.Drawing.Point(250, 80);
            this.nudGomlaPrice.Name = "nudGomlaPrice";
            this.nudGomlaPrice.Size = new System.Drawing.Size(180, 28);
            this.nudGomlaPrice.TabIndex = 15;
            //
            // label24
            //
            this.label24.Location = new System.Drawing.Point(440, 120);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 28);
            this.label24.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label24.Text = "سعر البيع";
            //
            // nudSalePrice
            //
            this.nudSalePrice.Location = new System.Drawing.Point(250, 120);
            this.nudSalePrice.Name = "nudSalePrice";
            this.nudSalePrice.Size = new System.Drawing.Size(180, 28);
            this.nudSalePrice.TabIndex = 16;
            //
            // chbTax
            //
            this.chbTax.Location = new System.Drawing.Point(440, 160);
            this.chbTax.Name = "chbTax";
            this.chbTax.Size = new System.Drawing.Size(140, 28);
            this.chbTax.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.chbTax.Text = "خاضع للضريبة %";
            this.chbTax.TabIndex = 17;
            //
            // nudTaxPercent
            //
            this.nudTaxPercent.Location = new System.Drawing.Point(250, 160);
            this.nudTaxPercent.Name = "nudTaxPercent";
            this.nudTaxPercent.Size = new System.Drawing.Size(180, 28);
            this.nudTaxPercent.TabIndex = 18;
            //
            // label30
            //
            this.label30.Location = new System.Drawing.Point(440, 200);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(140, 28);
            this.label30.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label30.Text = "السعر بالضريبة";
            //
            // txtSalePriceByTax
            //
            this.txtSalePriceByTax.Location = new System.Drawing.Point(250, 200);
            this.txtSalePriceByTax.Name = "txtSalePriceByTax";
            this.txtSalePriceByTax.Size = new System.Drawing.Size(180, 28);
            this.txtSalePriceByTax.TabIndex = 19;
            //
            // label27
            //
            this.label27.Location = new System.Drawing.Point(440, 240);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 28);
            this.label27.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label27.Text = "أقصى خصم";
            //
            // nudMaxDiscountNumber
            //
            this.nudMaxDiscountNumber.Location = new System.Drawing.Point(345, 240);
            this.nudMaxDiscountNumber.Name = "nudMaxDiscountNumber";
            this.nudMaxDiscountNumber.Size = new System.Drawing.Size(85, 28);
            this.nudMaxDiscountNumber.TabIndex = 20;
            this.nudBuyPrice.DecimalPlaces = 2;
            this.nudBuyPrice.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudGomlaPrice.DecimalPlaces = 2;
            this.nudGomlaPrice.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudGomlaPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSalePrice.DecimalPlaces = 2;
            this.nudSalePrice.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudMaxDiscountNumber.DecimalPlaces = 2;
            this.nudMaxDiscountNumber.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudMaxDiscountNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTaxPercent.DecimalPlaces = 2;
            this.nudTaxPercent.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTaxPercent.Enabled = false;
            this.txtSalePriceByTax.ReadOnly = true;
            this.txtSalePriceByTax.TabStop = false;
            this.txtSalePriceByTax.Text = "0.00";
            this.txtSalePriceByTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudBuyPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudBuyPrice_KeyDown);
            this.nudGomlaPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudGomlaPrice_KeyDown);
            this.nudSalePrice.ValueChanged += new System.EventHandler(this.nudSalePrice_ValueChanged);
            this.nudTaxPercent.ValueChanged += new System.EventHandler(this.nudTaxPercent_ValueChanged);
            this.chbTax.CheckedChanged += new System.EventHandler(this.chbTax_CheckedChanged);
            this.nudMaxDiscountNumber.ValueChanged += new System.EventHandler(this.nudMaxDiscountNumber_ValueChanged);
            //
            // nudMaxDiscountPercent
            //
            this.nudMaxDiscountPercent.Location = new System.Drawing.Point(250, 240);
            this.nudMaxDiscountPercent.Name = "nudMaxDiscountPercent";
            this.nudMaxDiscountPercent.Size = new System.Drawing.Size(70, 28);
            this.nudMaxDiscountPercent.TabIndex = 21;
            this.nudMaxDiscountPercent.DecimalPlaces = 2;
            this.nudMaxDiscountPercent.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxDiscountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudMaxDiscountPercent.ValueChanged += new System.EventHandler(this.nudMaxDiscountPercent_ValueChanged);
            //
            // label23
            //
            this.label23.Location = new System.Drawing.Point(322, 240);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(22, 28);
            this.label23.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label23.Text = "%";
            //
            // picProd
            //
            this.picProd.Location = new System.Drawing.Point(12, 36);
            this.picProd.Name = "picProd";
            this.picProd.Size = new System.Drawing.Size(220, 200);
            this.picProd.TabIndex = 22;
            this.picProd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picProd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProd.TabStop = false;
            //
            // btnAddImg
            //
            this.btnAddImg.Location = new System.Drawing.Point(12, 244);
            this.btnAddImg.Name = "btnAddImg";
            this.btnAddImg.Size = new System.Drawing.Size(220, 34);
            this.btnAddImg.Text = "اختيار صورة";
            this.btnAddImg.TabIndex = 23;
            this.btnAddImg.Click += new System.EventHandler(this.btnAddImg_Click);
            //
            // grp_UnitsDev
            //
            this.grp_UnitsDev.Controls.Add(this.grp_Units);
            this.grp_UnitsDev.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_UnitsDev.AppearanceCaption.Options.UseFont = true;
            this.grp_UnitsDev.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_UnitsDev.Name = "grp_UnitsDev";
            this.grp_UnitsDev.Size = new System.Drawing.Size(550, 320);
            this.grp_UnitsDev.Text = "الوحدات";
            //
            // grp_Units
            //
            this.grp_Units.Controls.Add(this.dgvUnit);
            this.grp_Units.Controls.Add(this.label1);
            this.grp_Units.Controls.Add(this.cbxMainUnit);
            this.grp_Units.Controls.Add(this.label5);
            this.grp_Units.Controls.Add(this.cbxBuyUnits);
            this.grp_Units.Controls.Add(this.label2);
            this.grp_Units.Controls.Add(this.cbxSaleUnits);
            this.grp_Units.Controls.Add(this.btnUnits);
            this.grp_Units.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_Units.Name = "grp_Units";
            this.grp_Units.TabStop = false;
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(400, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 24);
            this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Text = "الوحدة الرئيسية";
            //
            // cbxMainUnit
            //
            this.cbxMainUnit.Location = new System.Drawing.Point(400, 44);
            this.cbxMainUnit.Name = "cbxMainUnit";
            this.cbxMainUnit.Size = new System.Drawing.Size(130, 28);
            this.cbxMainUnit.TabIndex = 24;
            this.cbxMainUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(260, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 24);
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Text = "وحدة الشراء";
            //
            // cbxBuyUnits
            //
            this.cbxBuyUnits.Location = new System.Drawing.Point(260, 44);
            this.cbxBuyUnits.Name = "cbxBuyUnits";
            this.cbxBuyUnits.Size = new System.Drawing.Size(130, 28);
            this.cbxBuyUnits.TabIndex = 25;
            this.cbxBuyUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(120, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 24);
            this.label2.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Text = "وحدة البيع";
            //
            // cbxSaleUnits
            //
            this.cbxSaleUnits.Location = new System.Drawing.Point(120, 44);
            this.cbxSaleUnits.Name = "cbxSaleUnits";
            this.cbxSaleUnits.Size = new System.Drawing.Size(130, 28);
            this.cbxSaleUnits.TabIndex = 26;
            this.cbxSaleUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // btnUnits
            //
            this.btnUnits.Location = new System.Drawing.Point(8, 40);
            this.btnUnits.Name = "btnUnits";
            this.btnUnits.Size = new System.Drawing.Size(110, 34);
            this.btnUnits.Text = "إدارة الوحدات";
            this.btnUnits.TabIndex = 27;
            this.btnUnits.Click += new System.EventHandler(this.btnUnits_Click);
            //
            // dgvUnit
            //
            this.dgvUnit.Name = "dgvUnit";
            this.dgvUnit.Size = new System.Drawing.Size(530, 200);
            this.dgvUnit.TabIndex = 28;
            this.dgvUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvUnit.AllowUserToAddRows = false;
            this.dgvUnit.AllowUserToDeleteRows = false;
            this.dgvUnit.ReadOnly = true;
            this.dgvUnit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUnit.BackgroundColor = System.Drawing.Color.White;
            this.dgvUnit.RowHeadersVisible = false;
            this.dgvUnit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colUnit, this.colUnitQty, this.colUnitPrice });
            //
            // colUnit
            //
            this.colUnit.HeaderText = "الوحدة";
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            //
            // colUnitQty
            //
            this.colUnitQty.HeaderText = "الكمية بالرئيسية";
            this.colUnitQty.Name = "colUnitQty";
            this.colUnitQty.ReadOnly = true;
            //
            // colUnitPrice
            //
            this.colUnitPrice.HeaderText = "سعر البيع";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            //
            // grp_QtyDev
            //
            this.grp_QtyDev.Controls.Add(this.grp_chqty);
            this.grp_QtyDev.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_QtyDev.AppearanceCaption.Options.UseFont = true;
            this.grp_QtyDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_QtyDev.Name = "grp_QtyDev";
            this.grp_QtyDev.Text = "الكميات والمخازن";
            //
            // grp_chqty
            //
            this.grp_chqty.Controls.Add(this.dgvStore);
            this.grp_chqty.Controls.Add(this.label17);
            this.grp_chqty.Controls.Add(this.cbxStore);
            this.grp_chqty.Controls.Add(this.label9);
            this.grp_chqty.Controls.Add(this.nudminiQty);
            this.grp_chqty.Controls.Add(this.lblAllQty);
            this.grp_chqty.Controls.Add(this.nudAllQty);
            this.grp_chqty.Controls.Add(this.lblWarning);
            this.grp_chqty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_chqty.Name = "grp_chqty";
            this.grp_chqty.TabStop = false;
            //
            // label17
            //
            this.label17.Location = new System.Drawing.Point(380, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 24);
            this.label17.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label17.Text = "المخزن";
            //
            // cbxStore
            //
            this.cbxStore.Location = new System.Drawing.Point(380, 44);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Size = new System.Drawing.Size(150, 28);
            this.cbxStore.TabIndex = 29;
            this.cbxStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label9
            //
            this.label9.Location = new System.Drawing.Point(250, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 24);
            this.label9.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Text = "حد الطلب";
            //
            // nudminiQty
            //
            this.nudminiQty.Location = new System.Drawing.Point(250, 44);
            this.nudminiQty.Name = "nudminiQty";
            this.nudminiQty.Size = new System.Drawing.Size(120, 28);
            this.nudminiQty.TabIndex = 30;
            this.nudminiQty.DecimalPlaces = 2;
            this.nudminiQty.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nudminiQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudminiQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lblAllQty
            //
            this.lblAllQty.Location = new System.Drawing.Point(120, 16);
            this.lblAllQty.Name = "lblAllQty";
            this.lblAllQty.Size = new System.Drawing.Size(120, 24);
            this.lblAllQty.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblAllQty.Text = "الكمية الحالية";
            //
            // nudAllQty
            //
            this.nudAllQty.Location = new System.Drawing.Point(120, 44);
            this.nudAllQty.Name = "nudAllQty";
            this.nudAllQty.Size = new System.Drawing.Size(120, 28);
            this.nudAllQty.TabIndex = 31;
            this.nudAllQty.DecimalPlaces = 2;
            this.nudAllQty.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudAllQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAllQty.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            //
            // lblWarning
            //
            this.lblWarning.Location = new System.Drawing.Point(6, 44);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(110, 28);
            this.lblWarning.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblWarning.Text = "أقل من حد الطلب";
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Visible = false;
            //
            // dgvStore
            //
            this.dgvStore.Name = "dgvStore";
            this.dgvStore.Size = new System.Drawing.Size(530, 200);
            this.dgvStore.TabIndex = 32;
            this.dgvStore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvStore.AllowUserToAddRows = false;
            this.dgvStore.AllowUserToDeleteRows = false;
            this.dgvStore.ReadOnly = true;
            this.dgvStore.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStore.BackgroundColor = System.Drawing.Color.White;
            this.dgvStore.RowHeadersVisible = false;
            this.dgvStore.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colStoreName, this.colQty, this.colBuyPrice });
            //
            // colStoreName
            //
            this.colStoreName.HeaderText = "المخزن";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.ReadOnly = true;
            //
            // colQty
            //
            this.colQty.HeaderText = "الكمية";
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            //
            // colBuyPrice
            //
            this.colBuyPrice.HeaderText = "سعر الشراء";
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.ReadOnly = true;
            //
            // grp_Buttom
            //
            this.grp_Buttom.Controls.Add(this.btnNew);
            this.grp_Buttom.Controls.Add(this.btnAdd);
            this.grp_Buttom.Controls.Add(this.btnEdit);
            this.grp_Buttom.Controls.Add(this.btnDelete);
            this.grp_Buttom.Controls.Add(this.btnBarcodePrint);
            this.grp_Buttom.Controls.Add(this.btnProductsView);
            this.grp_Buttom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_Buttom.Name = "grp_Buttom";
            this.grp_Buttom.Size = new System.Drawing.Size(1100, 70);
            this.grp_Buttom.TabStop = false;
            //
            // btnNew
            //
            this.btnNew.Location = new System.Drawing.Point(960, 20);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(130, 40);
            this.btnNew.Text = "جديد F1";
            this.btnNew.TabIndex = 33;
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            //
            // btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(810, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(130, 40);
            this.btnAdd.Text = "حفظ F2";
            this.btnAdd.TabIndex = 34;
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.Location = new System.Drawing.Point(660, 20);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(130, 40);
            this.btnEdit.Text = "تعديل F3";
            this.btnEdit.TabIndex = 35;
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(510, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 40);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TabIndex = 36;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnBarcodePrint
            //
            this.btnBarcodePrint.Location = new System.Drawing.Point(360, 20);
            this.btnBarcodePrint.Name = "btnBarcodePrint";
            this.btnBarcodePrint.Size = new System.Drawing.Size(130, 40);
            this.btnBarcodePrint.Text = "طباعة باركود";
            this.btnBarcodePrint.TabIndex = 37;
            this.btnBarcodePrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnBarcodePrint.Appearance.Options.UseFont = true;
            this.btnBarcodePrint.Enabled = false;
            this.btnBarcodePrint.Click += new System.EventHandler(this.btnBarcodePrint_Click);
            //
            // btnProductsView
            //
            this.btnProductsView.Location = new System.Drawing.Point(210, 20);
            this.btnProductsView.Name = "btnProductsView";
            this.btnProductsView.Size = new System.Drawing.Size(130, 40);
            this.btnProductsView.Text = "عرض الأصناف F4";
            this.btnProductsView.TabIndex = 38;
            this.btnProductsView.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnProductsView.Appearance.Options.UseFont = true;
            this.btnProductsView.Click += new System.EventHandler(this.btnProductsView_Click);
            //
            // frmProducts
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.grp_QtyDev);
            this.Controls.Add(this.grp_UnitsDev);
            this.Controls.Add(this.grp_MainDev);
            this.Controls.Add(this.grp_Top);
            this.Controls.Add(this.grp_Buttom);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmProducts";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة صنف";
            this.Load += new System.EventHandler(this.Products_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProducts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.sl_ProductSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_MainDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGomlaPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaxPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_UnitsDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_QtyDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudminiQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStore)).EndInit();
            this.grp_Top.ResumeLayout(false);
            this.grp_MainDev.ResumeLayout(false);
            this.grp_UnitsDev.ResumeLayout(false);
            this.grp_Units.ResumeLayout(false);
            this.grp_QtyDev.ResumeLayout(false);
            this.grp_chqty.ResumeLayout(false);
            this.grp_Buttom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblAllQty;
    }
}
