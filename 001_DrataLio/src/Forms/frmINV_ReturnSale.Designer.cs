namespace DrataLio.Forms
{
    partial class frmINV_ReturnSale
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the sales-return invoice screen: header (return data, account, store and currency), product
        /// entry row, lines grid, side panel (save/print, discount, VAT) and totals footer. The
        /// fields are declared in the code files; events the code wires itself are not wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.grp1 = new DevExpress.XtraEditors.GroupControl();
            this.TextID = new DevExpress.XtraEditors.TextEdit();
            this.dtpPurcBill = new DevExpress.XtraEditors.DateEdit();
            this.lbliNvoiceType = new System.Windows.Forms.Label();
            this.tgliNV = new DevExpress.XtraEditors.ToggleSwitch();
            this.SLE_INV = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SaleOrder_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.cbxStores = new System.Windows.Forms.ComboBox();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.CurrFac = new DevExpress.XtraEditors.TextEdit();
            this.grp_SaleType = new DevExpress.XtraEditors.GroupControl();
            this.tglPaymentType = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglPriceType = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.sl_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PQTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BUYPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPRICEBYTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.GRD_INV = new DevExpress.XtraGrid.GridControl();
            this.DGV_INV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DELROW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbxUNT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.spnEditQTY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.DEL = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnl_right = new System.Windows.Forms.Panel();
            this.grp_Controls = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintLastInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast5Inv = new DevExpress.XtraEditors.SimpleButton();
            this.grp_Discount = new DevExpress.XtraEditors.GroupControl();
            this.btnDiscountAll = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.spVat = new DevExpress.XtraEditors.SpinEdit();
            this.tgl_Vat = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnl_Footer = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblTextID = new DevExpress.XtraEditors.LabelControl();
            this.lbldtpSaleBill = new DevExpress.XtraEditors.LabelControl();
            this.lblSiNV = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxCustCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxStores = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbltxtBarcode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblgrpVAT = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.TotVAT = new DevExpress.XtraEditors.LabelControl();
            this.LC1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBill = new DevExpress.XtraEditors.LabelControl();
            this.TxtCurr2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBill2nd = new DevExpress.XtraEditors.LabelControl();
            this.lblLine = new DevExpress.XtraEditors.LabelControl();
            this.lblTextID = new DevExpress.XtraEditors.LabelControl();
            this.lbldtpSaleBill = new DevExpress.XtraEditors.LabelControl();
            this.lblSiNV = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxCustCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxStores = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbltxtBarcode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblgrpVAT = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.TotVAT = new DevExpress.XtraEditors.LabelControl();
            this.LC1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBill = new DevExpress.XtraEditors.LabelControl();
            this.TxtCurr2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBill2nd = new DevExpress.XtraEditors.LabelControl();
            this.lblLine = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurcBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgliNV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_INV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_SaleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEditQTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Controls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pnl_Header.SuspendLayout();
            this.grp1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.grp_SaleType.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_right.SuspendLayout();
            this.grp_Controls.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.grp_Discount.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.pnl_Footer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // pnl_Header
            //
            this.pnl_Header.Controls.Add(this.groupControl2);
            this.pnl_Header.Controls.Add(this.grp_SaleType);
            this.pnl_Header.Controls.Add(this.grp1);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1400, 130);
            this.pnl_Header.TabIndex = 0;
            //
            // grp1
            //
            this.grp1.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp1.AppearanceCaption.Options.UseFont = true;
            this.grp1.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(560, 130);
            this.grp1.Text = "بيانات المرتجع";
            this.grp1.Controls.Add(this.lblTextID);
            this.grp1.Controls.Add(this.TextID);
            this.grp1.Controls.Add(this.lbldtpSaleBill);
            this.grp1.Controls.Add(this.dtpPurcBill);
            this.grp1.Controls.Add(this.lbliNvoiceType);
            this.grp1.Controls.Add(this.tgliNV);
            this.grp1.Controls.Add(this.lblSiNV);
            this.grp1.Controls.Add(this.SLE_INV);
            //
            // lblTextID
            //
            this.lblTextID.Location = new System.Drawing.Point(440, 36);
            this.lblTextID.Name = "lblTextID";
            this.lblTextID.Size = new System.Drawing.Size(110, 24);
            this.lblTextID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblTextID.Appearance.Options.UseFont = true;
            this.lblTextID.Text = "رقم المرتجع";
            //
            // TextID
            //
            this.TextID.Location = new System.Drawing.Point(290, 34);
            this.TextID.Name = "TextID";
            this.TextID.Size = new System.Drawing.Size(140, 28);
            this.TextID.TabIndex = 0;
            this.TextID.Properties.ReadOnly = true;
            this.TextID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.TextID.Properties.Appearance.Options.UseFont = true;
            //
            // lbldtpSaleBill
            //
            this.lbldtpSaleBill.Location = new System.Drawing.Point(440, 76);
            this.lbldtpSaleBill.Name = "lbldtpSaleBill";
            this.lbldtpSaleBill.Size = new System.Drawing.Size(110, 24);
            this.lbldtpSaleBill.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lbldtpSaleBill.Appearance.Options.UseFont = true;
            this.lbldtpSaleBill.Text = "التاريخ";
            //
            // dtpPurcBill
            //
            this.dtpPurcBill.Location = new System.Drawing.Point(290, 74);
            this.dtpPurcBill.Name = "dtpPurcBill";
            this.dtpPurcBill.Size = new System.Drawing.Size(140, 28);
            this.dtpPurcBill.TabIndex = 1;
            this.dtpPurcBill.EditValue = System.DateTime.Now;
            //
            // lbliNvoiceType
            //
            this.lbliNvoiceType.Location = new System.Drawing.Point(140, 8);
            this.lbliNvoiceType.Name = "lbliNvoiceType";
            this.lbliNvoiceType.Size = new System.Drawing.Size(280, 22);
            this.lbliNvoiceType.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lbliNvoiceType.Text = "مرتجع مبيعات";
            this.lbliNvoiceType.ForeColor = System.Drawing.Color.DarkRed;
            this.lbliNvoiceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tgliNV
            //
            this.tgliNV.Location = new System.Drawing.Point(10, 34);
            this.tgliNV.Name = "tgliNV";
            this.tgliNV.Size = new System.Drawing.Size(270, 28);
            this.tgliNV.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tgliNV.Properties.Appearance.Options.UseFont = true;
            this.tgliNV.TabIndex = 2;
            this.tgliNV.Properties.OffText = "مرتجع حر";
            this.tgliNV.Properties.OnText = "مرتجع من فاتورة";
            this.tgliNV.Toggled += new System.EventHandler(this.tgliNV_Toggled);
            //
            // lblSiNV
            //
            this.lblSiNV.Location = new System.Drawing.Point(190, 76);
            this.lblSiNV.Name = "lblSiNV";
            this.lblSiNV.Size = new System.Drawing.Size(90, 24);
            this.lblSiNV.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSiNV.Appearance.Options.UseFont = true;
            this.lblSiNV.Text = "الفاتورة";
            this.lblSiNV.Visible = false;
            //
            // SLE_INV
            //
            this.SLE_INV.Location = new System.Drawing.Point(10, 74);
            this.SLE_INV.Name = "SLE_INV";
            this.SLE_INV.Size = new System.Drawing.Size(170, 28);
            this.SLE_INV.TabIndex = 3;
            this.SLE_INV.Visible = false;
            this.SLE_INV.Properties.NullText = "اختر الفاتورة";
            this.SLE_INV.Properties.PopupView = this.gridView1;
            this.SLE_INV.Properties.PopupFormSize = new System.Drawing.Size(600, 350);
            this.SLE_INV.EditValueChanged += new System.EventHandler(this.SLE_INV_EditValueChanged);
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.SaleOrder_ID, this.Sale_Date, this.TYPE, this.BillTotal });
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // SaleOrder_ID
            //
            this.SaleOrder_ID.Caption = "رقم الفاتورة";
            this.SaleOrder_ID.FieldName = "SaleOrder_ID";
            this.SaleOrder_ID.Name = "SaleOrder_ID";
            this.SaleOrder_ID.Visible = true;
            this.SaleOrder_ID.VisibleIndex = 0;
            //
            // Sale_Date
            //
            this.Sale_Date.Caption = "التاريخ";
            this.Sale_Date.FieldName = "Sale_Date";
            this.Sale_Date.Name = "Sale_Date";
            this.Sale_Date.Visible = true;
            this.Sale_Date.VisibleIndex = 1;
            //
            // TYPE
            //
            this.TYPE.Caption = "النوع";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 2;
            //
            // BillTotal
            //
            this.BillTotal.Caption = "الإجمالي";
            this.BillTotal.FieldName = "BillTotal";
            this.BillTotal.Name = "BillTotal";
            this.BillTotal.DisplayFormat.FormatString = "N2";
            this.BillTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BillTotal.Visible = true;
            this.BillTotal.VisibleIndex = 3;
            //
            // groupControl2
            //
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(640, 130);
            this.groupControl2.Text = "الحساب والمخزن";
            this.groupControl2.Controls.Add(this.lblcbxCustCredit);
            this.groupControl2.Controls.Add(this.cbxCustomer);
            this.groupControl2.Controls.Add(this.lblcbxStores);
            this.groupControl2.Controls.Add(this.cbxStores);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.cbxCurrency);
            this.groupControl2.Controls.Add(this.CurrFac);
            //
            // lblcbxCustCredit
            //
            this.lblcbxCustCredit.Name = "lblcbxCustCredit";
            this.lblcbxCustCredit.Size = new System.Drawing.Size(110, 24);
            this.lblcbxCustCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblcbxCustCredit.Appearance.Options.UseFont = true;
            this.lblcbxCustCredit.Text = "الزبون";
            this.lblcbxCustCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcbxCustCredit.Location = new System.Drawing.Point(420, 36);
            //
            // cbxCustomer
            //
            this.cbxCustomer.Location = new System.Drawing.Point(180, 34);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(230, 28);
            this.cbxCustomer.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxCustomer.TabIndex = 4;
            this.cbxCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCustomer.FormattingEnabled = true;
            //
            // lblcbxStores
            //
            this.lblcbxStores.Name = "lblcbxStores";
            this.lblcbxStores.Size = new System.Drawing.Size(110, 24);
            this.lblcbxStores.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblcbxStores.Appearance.Options.UseFont = true;
            this.lblcbxStores.Text = "المخزن";
            this.lblcbxStores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcbxStores.Location = new System.Drawing.Point(420, 76);
            //
            // cbxStores
            //
            this.cbxStores.Location = new System.Drawing.Point(180, 74);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Size = new System.Drawing.Size(230, 28);
            this.cbxStores.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxStores.TabIndex = 5;
            this.cbxStores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStores.FormattingEnabled = true;
            this.cbxStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // labelControl1
            //
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 24);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Text = "العملة";
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(110, 36);
            //
            // cbxCurrency
            //
            this.cbxCurrency.Location = new System.Drawing.Point(10, 34);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Size = new System.Drawing.Size(95, 28);
            this.cbxCurrency.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxCurrency.TabIndex = 6;
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.DisplayMember = "Curr_Name";
            this.cbxCurrency.ValueMember = "Curr_ID";
            this.cbxCurrency.SelectionChangeCommitted += new System.EventHandler(this.cbxCurrency_SelectionChangeCommitted);
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            //
            // CurrFac
            //
            this.CurrFac.Location = new System.Drawing.Point(10, 74);
            this.CurrFac.Name = "CurrFac";
            this.CurrFac.Size = new System.Drawing.Size(95, 28);
            this.CurrFac.TabIndex = 7;
            this.CurrFac.EditValue = "1";
            this.CurrFac.Visible = false;
            //
            // grp_SaleType
            //
            this.grp_SaleType.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_SaleType.AppearanceCaption.Options.UseFont = true;
            this.grp_SaleType.Controls.Add(this.tglPaymentType);
            this.grp_SaleType.Controls.Add(this.tglPriceType);
            this.grp_SaleType.Dock = System.Windows.Forms.DockStyle.Left;
            this.grp_SaleType.Name = "grp_SaleType";
            this.grp_SaleType.Size = new System.Drawing.Size(200, 130);
            this.grp_SaleType.Text = "نوع المرتجع";
            //
            // tglPaymentType
            //
            this.tglPaymentType.Location = new System.Drawing.Point(10, 36);
            this.tglPaymentType.Name = "tglPaymentType";
            this.tglPaymentType.Size = new System.Drawing.Size(180, 28);
            this.tglPaymentType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tglPaymentType.Properties.Appearance.Options.UseFont = true;
            this.tglPaymentType.TabIndex = 8;
            this.tglPaymentType.Properties.OffText = "نقدي";
            this.tglPaymentType.Properties.OnText = "آجل";
            //
            // tglPriceType
            //
            this.tglPriceType.Location = new System.Drawing.Point(10, 76);
            this.tglPriceType.Name = "tglPriceType";
            this.tglPriceType.Size = new System.Drawing.Size(180, 28);
            this.tglPriceType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tglPriceType.Properties.Appearance.Options.UseFont = true;
            this.tglPriceType.TabIndex = 9;
            this.tglPriceType.Properties.OffText = "سعر البيع";
            this.tglPriceType.Properties.OnText = "سعر الجملة";
            //
            // panel3
            //
            this.panel3.Controls.Add(this.lbltxtBarcode);
            this.panel3.Controls.Add(this.txtBarcode);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.sl_Product);
            this.panel3.Controls.Add(this.btnAddProduct);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 50);
            this.panel3.TabIndex = 1;
            //
            // lbltxtBarcode
            //
            this.lbltxtBarcode.Name = "lbltxtBarcode";
            this.lbltxtBarcode.Size = new System.Drawing.Size(110, 24);
            this.lbltxtBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lbltxtBarcode.Appearance.Options.UseFont = true;
            this.lbltxtBarcode.Text = "الباركود";
            this.lbltxtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtBarcode.Location = new System.Drawing.Point(990, 14);
            //
            // txtBarcode
            //
            this.txtBarcode.Location = new System.Drawing.Point(780, 10);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(200, 30);
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.TabIndex = 10;
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            //
            // labelControl2
            //
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 24);
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Text = "الصنف";
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(710, 14);
            //
            // sl_Product
            //
            this.sl_Product.Location = new System.Drawing.Point(300, 10);
            this.sl_Product.Name = "sl_Product";
            this.sl_Product.Size = new System.Drawing.Size(400, 30);
            this.sl_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.sl_Product.Properties.Appearance.Options.UseFont = true;
            this.sl_Product.TabIndex = 11;
            this.sl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sl_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.sl_Product.Properties.NullText = "من فضلك اختر الصنف";
            this.sl_Product.Properties.PopupFormSize = new System.Drawing.Size(1000, 450);
            this.sl_Product.Properties.PopupView = this.searchLookUpEdit1View;
            this.sl_Product.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sl_Product_Properties_ButtonClick);
            this.sl_Product.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.sl_Product_CloseUp);
            this.sl_Product.EditValueChanged += new System.EventHandler(this.sl_Product_EditValueChanged);
            //
            // searchLookUpEdit1View
            //
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.PID, this.BRCODE, this.REF, this.PNAME, this.PQTY, this.UNIT, this.BUYPRICE, this.SPRICEBYTAX, this.GPRICE });
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            //
            // PID
            //
            this.PID.Caption = "كود";
            this.PID.FieldName = "PID";
            this.PID.Name = "PID";
            this.PID.Visible = true;
            this.PID.VisibleIndex = 0;
            //
            // BRCODE
            //
            this.BRCODE.Caption = "الباركود";
            this.BRCODE.FieldName = "BRCODE";
            this.BRCODE.Name = "BRCODE";
            this.BRCODE.Visible = true;
            this.BRCODE.VisibleIndex = 1;
            //
            // REF
            //
            this.REF.Caption = "المرجع";
            this.REF.FieldName = "REF";
            this.REF.Name = "REF";
            this.REF.Visible = true;
            this.REF.VisibleIndex = 2;
            //
            // PNAME
            //
            this.PNAME.Caption = "اسم الصنف";
            this.PNAME.FieldName = "PNAME";
            this.PNAME.Name = "PNAME";
            this.PNAME.Visible = true;
            this.PNAME.VisibleIndex = 3;
            this.PNAME.Width = 250;
            //
            // PQTY
            //
            this.PQTY.Caption = "الكمية";
            this.PQTY.FieldName = "PQTY";
            this.PQTY.Name = "PQTY";
            this.PQTY.Visible = true;
            this.PQTY.VisibleIndex = 4;
            //
            // UNIT
            //
            this.UNIT.Caption = "الوحدة";
            this.UNIT.FieldName = "UNIT";
            this.UNIT.Name = "UNIT";
            this.UNIT.Visible = true;
            this.UNIT.VisibleIndex = 5;
            //
            // BUYPRICE
            //
            this.BUYPRICE.Caption = "سعر الشراء";
            this.BUYPRICE.FieldName = "BUYPRICE";
            this.BUYPRICE.Name = "BUYPRICE";
            this.BUYPRICE.Visible = true;
            this.BUYPRICE.VisibleIndex = 6;
            //
            // SPRICEBYTAX
            //
            this.SPRICEBYTAX.Caption = "سعر البيع";
            this.SPRICEBYTAX.FieldName = "SPRICEBYTAX";
            this.SPRICEBYTAX.Name = "SPRICEBYTAX";
            this.SPRICEBYTAX.Visible = true;
            this.SPRICEBYTAX.VisibleIndex = 7;
            //
            // GPRICE
            //
            this.GPRICE.Caption = "سعر الجملة";
            this.GPRICE.FieldName = "GPRICE";
            this.GPRICE.Name = "GPRICE";
            this.GPRICE.Visible = true;
            this.GPRICE.VisibleIndex = 8;
            //
            // btnAddProduct
            //
            this.btnAddProduct.Location = new System.Drawing.Point(180, 8);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(110, 34);
            this.btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddProduct.Appearance.Options.UseFont = true;
            this.btnAddProduct.Text = "إضافة";
            this.btnAddProduct.TabIndex = 12;
            this.btnAddProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            //
            // GRD_INV
            //
            this.GRD_INV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRD_INV.MainView = this.DGV_INV;
            this.GRD_INV.Name = "GRD_INV";
            this.GRD_INV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.DEL, this.cbxUNT, this.spnEditQTY, this.spnEdit });
            this.GRD_INV.TabIndex = 2;
            this.GRD_INV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.DGV_INV });
            //
            // DGV_INV
            //
            this.DGV_INV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ProdID, this.Barcode, this.ProdName, this.ProdUnit, this.Qty, this.Price, this.Discount, this.Total, this.DELROW });
            this.DGV_INV.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.DGV_INV.Appearance.HeaderPanel.Options.UseFont = true;
            this.DGV_INV.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.DGV_INV.Appearance.Row.Options.UseFont = true;
            this.DGV_INV.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.DGV_INV.GridControl = this.GRD_INV;
            this.DGV_INV.Name = "DGV_INV";
            this.DGV_INV.OptionsCustomization.AllowGroup = false;
            this.DGV_INV.OptionsView.ShowGroupPanel = false;
            this.DGV_INV.OptionsView.ShowIndicator = false;
            this.DGV_INV.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DGV_INV_PopupMenuShowing);
            this.DGV_INV.ShownEditor += new System.EventHandler(this.DGV_INV_ShownEditor);
            this.DGV_INV.DoubleClick += new System.EventHandler(this.DGV_INV_DoubleClick);
            //
            // ProdID
            //
            this.ProdID.Caption = "كود";
            this.ProdID.FieldName = "ProdID";
            this.ProdID.Name = "ProdID";
            this.ProdID.Visible = true;
            this.ProdID.VisibleIndex = 0;
            this.ProdID.Width = 70;
            this.ProdID.OptionsColumn.AllowEdit = false;
            this.ProdID.OptionsColumn.AllowFocus = false;
            this.ProdID.OptionsColumn.ReadOnly = true;
            //
            // Barcode
            //
            this.Barcode.Caption = "باركود";
            this.Barcode.FieldName = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 1;
            this.Barcode.Width = 130;
            this.Barcode.OptionsColumn.AllowEdit = false;
            this.Barcode.OptionsColumn.AllowFocus = false;
            this.Barcode.OptionsColumn.ReadOnly = true;
            //
            // ProdName
            //
            this.ProdName.Caption = "الصنف";
            this.ProdName.FieldName = "ProdName";
            this.ProdName.Name = "ProdName";
            this.ProdName.Visible = true;
            this.ProdName.VisibleIndex = 2;
            this.ProdName.Width = 320;
            this.ProdName.OptionsColumn.AllowEdit = false;
            this.ProdName.OptionsColumn.AllowFocus = false;
            this.ProdName.OptionsColumn.ReadOnly = true;
            //
            // ProdUnit
            //
            this.ProdUnit.Caption = "الوحدة";
            this.ProdUnit.FieldName = "ProdUnit";
            this.ProdUnit.Name = "ProdUnit";
            this.ProdUnit.Visible = true;
            this.ProdUnit.VisibleIndex = 3;
            this.ProdUnit.Width = 120;
            this.ProdUnit.ColumnEdit = this.cbxUNT;
            //
            // Qty
            //
            this.Qty.Caption = "الكمية";
            this.Qty.FieldName = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.DisplayFormat.FormatString = "N2";
            this.Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Qty.Visible = true;
            this.Qty.VisibleIndex = 4;
            this.Qty.Width = 100;
            this.Qty.ColumnEdit = this.spnEditQTY;
            //
            // Price
            //
            this.Price.Caption = "السعر";
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.DisplayFormat.FormatString = "N2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 5;
            this.Price.Width = 140;
            this.Price.ColumnEdit = this.spnEdit;
            //
            // Discount
            //
            this.Discount.Caption = "الخصم";
            this.Discount.FieldName = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.DisplayFormat.FormatString = "N2";
            this.Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 6;
            this.Discount.Width = 120;
            this.Discount.ColumnEdit = this.spnEdit;
            //
            // Total
            //
            this.Total.Caption = "المجموع";
            this.Total.FieldName = "Total";
            this.Total.Name = "Total";
            this.Total.DisplayFormat.FormatString = "N2";
            this.Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 7;
            this.Total.Width = 150;
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.AllowFocus = false;
            this.Total.OptionsColumn.ReadOnly = true;
            //
            // DELROW
            //
            this.DELROW.Caption = "حذف";
            this.DELROW.ColumnEdit = this.DEL;
            this.DELROW.Name = "DELROW";
            this.DELROW.OptionsColumn.FixedWidth = true;
            this.DELROW.Visible = true;
            this.DELROW.VisibleIndex = 8;
            this.DELROW.Width = 50;
            //
            // cbxUNT
            //
            this.cbxUNT.AutoHeight = false;
            this.cbxUNT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxUNT.Name = "cbxUNT";
            this.cbxUNT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxUNT.SelectedValueChanged += new System.EventHandler(this.cbxUNT_SelectedValueChanged);
            this.cbxUNT.Leave += new System.EventHandler(this.cbxUNT_Leave);
            //
            // spnEditQTY
            //
            this.spnEditQTY.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spnEditQTY.AutoHeight = false;
            this.spnEditQTY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spnEditQTY.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.spnEditQTY.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spnEditQTY.Name = "spnEditQTY";
            this.spnEditQTY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnEditQTY_EditValueChanging);
            //
            // spnEdit
            //
            this.spnEdit.AutoHeight = false;
            this.spnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spnEdit.Name = "spnEdit";
            //
            // DEL
            //
            this.DEL.AutoHeight = false;
            this.DEL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.DEL.Name = "DEL";
            this.DEL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DEL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DEL_ButtonClick);
            //
            // pnl_right
            //
            this.pnl_right.Controls.Add(this.grp_Controls);
            this.pnl_right.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_right.Name = "pnl_right";
            this.pnl_right.Size = new System.Drawing.Size(300, 560);
            this.pnl_right.TabIndex = 3;
            //
            // grp_Controls
            //
            this.grp_Controls.Controls.Add(this.groupControl4);
            this.grp_Controls.Controls.Add(this.grp_Discount);
            this.grp_Controls.Controls.Add(this.groupControl1);
            this.grp_Controls.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_Controls.AppearanceCaption.Options.UseFont = true;
            this.grp_Controls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_Controls.Name = "grp_Controls";
            this.grp_Controls.Text = "التحكم";
            //
            // groupControl1
            //
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnPay);
            this.groupControl1.Controls.Add(this.btnPrintLastInvoice);
            this.groupControl1.Controls.Add(this.btnLast5Inv);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(290, 200);
            this.groupControl1.Text = "الحفظ والطباعة";
            //
            // btnPay
            //
            this.btnPay.Location = new System.Drawing.Point(10, 36);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(270, 50);
            this.btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Text = "حفظ المرتجع (F12)";
            this.btnPay.TabIndex = 13;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            //
            // btnPrintLastInvoice
            //
            this.btnPrintLastInvoice.Location = new System.Drawing.Point(10, 94);
            this.btnPrintLastInvoice.Name = "btnPrintLastInvoice";
            this.btnPrintLastInvoice.Size = new System.Drawing.Size(270, 40);
            this.btnPrintLastInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrintLastInvoice.Appearance.Options.UseFont = true;
            this.btnPrintLastInvoice.Text = "طباعة آخر مرتجع";
            this.btnPrintLastInvoice.TabIndex = 14;
            this.btnPrintLastInvoice.Click += new System.EventHandler(this.btnPrintLastInvoice_Click);
            //
            // btnLast5Inv
            //
            this.btnLast5Inv.Location = new System.Drawing.Point(10, 142);
            this.btnLast5Inv.Name = "btnLast5Inv";
            this.btnLast5Inv.Size = new System.Drawing.Size(270, 40);
            this.btnLast5Inv.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnLast5Inv.Appearance.Options.UseFont = true;
            this.btnLast5Inv.Text = "آخر 5 مرتجعات";
            this.btnLast5Inv.TabIndex = 15;
            this.btnLast5Inv.Click += new System.EventHandler(this.btnLast5Inv_Click);
            //
            // grp_Discount
            //
            this.grp_Discount.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_Discount.AppearanceCaption.Options.UseFont = true;
            this.grp_Discount.Controls.Add(this.btnDiscountAll);
            this.grp_Discount.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_Discount.Name = "grp_Discount";
            this.grp_Discount.Size = new System.Drawing.Size(290, 90);
            this.grp_Discount.Text = "الخصم";
            //
            // btnDiscountAll
            //
            this.btnDiscountAll.Location = new System.Drawing.Point(10, 36);
            this.btnDiscountAll.Name = "btnDiscountAll";
            this.btnDiscountAll.Size = new System.Drawing.Size(270, 40);
            this.btnDiscountAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDiscountAll.Appearance.Options.UseFont = true;
            this.btnDiscountAll.Text = "خصم على الكل";
            this.btnDiscountAll.TabIndex = 16;
            this.btnDiscountAll.Click += new System.EventHandler(this.btnDiscountAll_Click);
            //
            // groupControl4
            //
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.tgl_Vat);
            this.groupControl4.Controls.Add(this.lblgrpVAT);
            this.groupControl4.Controls.Add(this.spVat);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(290, 120);
            this.groupControl4.Text = "الضريبة";
            //
            // tgl_Vat
            //
            this.tgl_Vat.Location = new System.Drawing.Point(10, 36);
            this.tgl_Vat.Name = "tgl_Vat";
            this.tgl_Vat.Size = new System.Drawing.Size(270, 28);
            this.tgl_Vat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tgl_Vat.Properties.Appearance.Options.UseFont = true;
            this.tgl_Vat.TabIndex = 17;
            this.tgl_Vat.Properties.OffText = "غير خاضع للضريبة";
            this.tgl_Vat.Properties.OnText = "خاضع للضريبة";
            this.tgl_Vat.Toggled += new System.EventHandler(this.tgl_Vat_Toggled);
            //
            // lblgrpVAT
            //
            this.lblgrpVAT.Location = new System.Drawing.Point(200, 76);
            this.lblgrpVAT.Name = "lblgrpVAT";
            this.lblgrpVAT.Size = new System.Drawing.Size(70, 24);
            this.lblgrpVAT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblgrpVAT.Appearance.Options.UseFont = true;
            this.lblgrpVAT.Text = "VAT %";
            this.lblgrpVAT.Visible = false;
            //
            // spVat
            //
            this.spVat.Location = new System.Drawing.Point(10, 74);
            this.spVat.Name = "spVat";
            this.spVat.Size = new System.Drawing.Size(180, 28);
            this.spVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.spVat.Properties.Appearance.Options.UseFont = true;
            this.spVat.TabIndex = 18;
            this.spVat.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spVat.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spVat.Visible = false;
            this.spVat.EditValueChanged += new System.EventHandler(this.spVat_EditValueChanged);
            //
            // pnl_Footer
            //
            this.pnl_Footer.Controls.Add(this.panel1);
            this.pnl_Footer.Controls.Add(this.lblUser);
            this.pnl_Footer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.pnl_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(1400, 110);
            this.pnl_Footer.TabIndex = 4;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.TotVAT);
            this.panel1.Controls.Add(this.LC1);
            this.panel1.Controls.Add(this.lblTotalBill);
            this.panel1.Controls.Add(this.TxtCurr2);
            this.panel1.Controls.Add(this.lblTotalBill2nd);
            this.panel1.Controls.Add(this.lblLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 110);
            this.panel1.TabIndex = 0;
            //
            // label11
            //
            this.label11.Location = new System.Drawing.Point(620, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 24);
            this.label11.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Text = "عدد الاصناف";
            this.label11.ForeColor = System.Drawing.Color.White;
            //
            // lblCount
            //
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(130, 24);
            this.lblCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Text = "0";
            this.lblCount.Location = new System.Drawing.Point(620, 44);
            this.lblCount.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblCount.Appearance.Options.UseForeColor = true;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(470, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 24);
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Text = "قيمة الضريبة";
            this.label5.ForeColor = System.Drawing.Color.White;
            //
            // TotVAT
            //
            this.TotVAT.Name = "TotVAT";
            this.TotVAT.Size = new System.Drawing.Size(130, 24);
            this.TotVAT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.TotVAT.Appearance.Options.UseFont = true;
            this.TotVAT.Text = "0.00";
            this.TotVAT.Location = new System.Drawing.Point(470, 44);
            this.TotVAT.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.TotVAT.Appearance.Options.UseForeColor = true;
            //
            // LC1
            //
            this.LC1.Name = "LC1";
            this.LC1.Size = new System.Drawing.Size(60, 24);
            this.LC1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.LC1.Appearance.Options.UseFont = true;
            this.LC1.Text = "L.L";
            this.LC1.Location = new System.Drawing.Point(390, 14);
            this.LC1.Appearance.ForeColor = System.Drawing.Color.White;
            this.LC1.Appearance.Options.UseForeColor = true;
            //
            // lblTotalBill
            //
            this.lblTotalBill.Name = "lblTotalBill";
            this.lblTotalBill.Size = new System.Drawing.Size(260, 24);
            this.lblTotalBill.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 24F, System.Drawing.FontStyle.Bold);
            this.lblTotalBill.Appearance.Options.UseFont = true;
            this.lblTotalBill.Text = "0";
            this.lblTotalBill.Location = new System.Drawing.Point(120, 8);
            this.lblTotalBill.Size = new System.Drawing.Size(260, 44);
            this.lblTotalBill.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.lblTotalBill.Appearance.Options.UseForeColor = true;
            //
            // TxtCurr2
            //
            this.TxtCurr2.Name = "TxtCurr2";
            this.TxtCurr2.Size = new System.Drawing.Size(60, 24);
            this.TxtCurr2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.TxtCurr2.Appearance.Options.UseFont = true;
            this.TxtCurr2.Text = "$";
            this.TxtCurr2.Location = new System.Drawing.Point(390, 64);
            this.TxtCurr2.Appearance.ForeColor = System.Drawing.Color.White;
            this.TxtCurr2.Appearance.Options.UseForeColor = true;
            //
            // lblTotalBill2nd
            //
            this.lblTotalBill2nd.Name = "lblTotalBill2nd";
            this.lblTotalBill2nd.Size = new System.Drawing.Size(260, 24);
            this.lblTotalBill2nd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalBill2nd.Appearance.Options.UseFont = true;
            this.lblTotalBill2nd.Text = "0.00";
            this.lblTotalBill2nd.Location = new System.Drawing.Point(120, 62);
            this.lblTotalBill2nd.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalBill2nd.Appearance.Options.UseForeColor = true;
            //
            // lblLine
            //
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(100, 24);
            this.lblLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLine.Appearance.Options.UseFont = true;
            this.lblLine.Text = "";
            this.lblLine.Location = new System.Drawing.Point(10, 44);
            this.lblLine.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLine.Appearance.Options.UseForeColor = true;
            //
            // lblUser
            //
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(300, 30);
            this.lblUser.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblUser.Text = "Welcome :";
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(1090, 70);
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // imageCollection1
            //
            this.imageCollection1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageCollection1.AddImage(global::DrataLio.Properties.Resources.close_32x32, "cancel_32x32.png");
            this.imageCollection1.AddImage(global::DrataLio.Properties.Resources.Delete_32, "remove_32x32.png");
            //
            // frmINV_ReturnSale
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 800);
            this.Controls.Add(this.GRD_INV);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnl_right);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.pnl_Footer);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.KeyPreview = true;
            this.Name = "مرتجع مبيعات";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مرتجع مبيعات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmINV_ReturnSale_FormClosing);
            this.Load += new System.EventHandler(this.frmINV_ReturnSale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmINV_ReturnSale_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmINV_ReturnSale_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurcBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgliNV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_INV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_SaleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEditQTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Controls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pnl_Header.ResumeLayout(false);
            this.grp1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.grp_SaleType.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnl_right.ResumeLayout(false);
            this.grp_Controls.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.grp_Discount.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.pnl_Footer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
