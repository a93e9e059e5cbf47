namespace DrataLio.Forms
{
    partial class frmInvoiceSale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceSale));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            pnlRightSidebar = new DevExpress.XtraEditors.PanelControl();
            btnSaveAndPay = new DevExpress.XtraEditors.SimpleButton();
            grpActions = new DevExpress.XtraEditors.GroupControl();
            btnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            btnLastInvoices = new DevExpress.XtraEditors.SimpleButton();
            btnPrintInvoice = new DevExpress.XtraEditors.SimpleButton();
            btnNewInvoice = new DevExpress.XtraEditors.SimpleButton();
            pnlDiscount = new DevExpress.XtraEditors.PanelControl();
            tglDiscountType = new DevExpress.XtraEditors.ToggleSwitch();
            btnApplyGlobalDiscount = new DevExpress.XtraEditors.SimpleButton();
            spnGlobalDiscountValue = new DevExpress.XtraEditors.SpinEdit();
            lblDiscountPrompt = new DevExpress.XtraEditors.LabelControl();
            grpInvoiceSettings = new DevExpress.XtraEditors.GroupControl();
            chkPriceChange = new DevExpress.XtraEditors.CheckEdit();
            spnVatPercent = new DevExpress.XtraEditors.SpinEdit();
            tglVat = new DevExpress.XtraEditors.ToggleSwitch();
            rgSaleType = new DevExpress.XtraEditors.RadioGroup();
            grpPartyAndStore = new DevExpress.XtraEditors.GroupControl();
            tglIsCredit = new DevExpress.XtraEditors.ToggleSwitch();
            cbxCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEditCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCurr_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurr_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurr_Factor = new DevExpress.XtraGrid.Columns.GridColumn();
            lblCurrency = new DevExpress.XtraEditors.LabelControl();
            cbxStores = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEditStoresView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colStore_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colStore_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            lblStore = new DevExpress.XtraEditors.LabelControl();
            cbxCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEditCustomerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCust_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            colCust_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            lblCustomer = new DevExpress.XtraEditors.LabelControl();
            grpInvoiceInfo = new DevExpress.XtraEditors.GroupControl();
            txtCurrFactor = new DevExpress.XtraEditors.TextEdit();
            dtpDueDate = new DevExpress.XtraEditors.DateEdit();
            lblDueDate = new DevExpress.XtraEditors.LabelControl();
            dtpInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            lblInvoiceDate = new DevExpress.XtraEditors.LabelControl();
            txtInvoiceId = new DevExpress.XtraEditors.TextEdit();
            lblInvoiceId = new DevExpress.XtraEditors.LabelControl();
            pnlTop = new DevExpress.XtraEditors.PanelControl();
            pnlSearchSection = new DevExpress.XtraEditors.PanelControl();
            btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            lblSearchProduct = new DevExpress.XtraEditors.LabelControl();
            slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEditProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colProd_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            colSale_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            colBuy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            colSale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            colSale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            lblBarcode = new DevExpress.XtraEditors.LabelControl();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            pnlPosLedDisplay = new DevExpress.XtraEditors.PanelControl();
            pnlLedCardSecondary = new DevExpress.XtraEditors.PanelControl();
            lblLedSecondaryCurr = new DevExpress.XtraEditors.LabelControl();
            lblLedTotalSub = new DevExpress.XtraEditors.LabelControl();
            pnlLedCardPrimary = new DevExpress.XtraEditors.PanelControl();
            lblLedPrimaryCurr = new DevExpress.XtraEditors.LabelControl();
            lblLedTotalMain = new DevExpress.XtraEditors.LabelControl();
            pnlVatBox = new DevExpress.XtraEditors.PanelControl();
            lblVatTotal = new DevExpress.XtraEditors.LabelControl();
            lblVatTitle = new DevExpress.XtraEditors.LabelControl();
            pnlItemsCountBox = new DevExpress.XtraEditors.PanelControl();
            lblItemCount = new DevExpress.XtraEditors.LabelControl();
            lblItemsCountTitle = new DevExpress.XtraEditors.LabelControl();
            gridItems = new DevExpress.XtraGrid.GridControl();
            gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            colProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            repoUnitComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            repoSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            repoSpinDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceWithVat = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            repoBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            pnlStatusBar = new DevExpress.XtraEditors.PanelControl();
            lblStatusShortcuts = new DevExpress.XtraEditors.LabelControl();
            lblStatusUserInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlRightSidebar).BeginInit();
            pnlRightSidebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpActions).BeginInit();
            grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlDiscount).BeginInit();
            pnlDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tglDiscountType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnGlobalDiscountValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpInvoiceSettings).BeginInit();
            grpInvoiceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPriceChange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnVatPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglVat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSaleType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpPartyAndStore).BeginInit();
            grpPartyAndStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tglIsCredit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditCurrencyView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxStores.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditStoresView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditCustomerView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpInvoiceInfo).BeginInit();
            grpInvoiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCurrFactor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDueDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDueDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpInvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpInvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlTop).BeginInit();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSearchSection).BeginInit();
            pnlSearchSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)slkProduct.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditProductView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlPosLedDisplay).BeginInit();
            pnlPosLedDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlLedCardSecondary).BeginInit();
            pnlLedCardSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlLedCardPrimary).BeginInit();
            pnlLedCardPrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlVatBox).BeginInit();
            pnlVatBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlItemsCountBox).BeginInit();
            pnlItemsCountBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoBtnDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlStatusBar).BeginInit();
            pnlStatusBar.SuspendLayout();
            SuspendLayout();
            // 
            // pnlRightSidebar
            // 
            pnlRightSidebar.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            pnlRightSidebar.Appearance.Options.UseBackColor = true;
            pnlRightSidebar.Controls.Add(btnSaveAndPay);
            pnlRightSidebar.Controls.Add(grpActions);
            pnlRightSidebar.Controls.Add(grpInvoiceSettings);
            pnlRightSidebar.Controls.Add(grpPartyAndStore);
            pnlRightSidebar.Controls.Add(grpInvoiceInfo);
            pnlRightSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRightSidebar.Location = new System.Drawing.Point(1150, 0);
            pnlRightSidebar.Name = "pnlRightSidebar";
            pnlRightSidebar.Size = new System.Drawing.Size(328, 766);
            pnlRightSidebar.TabIndex = 1;
            // 
            // btnSaveAndPay
            // 
            btnSaveAndPay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndPay.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 130, 76);
            btnSaveAndPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSaveAndPay.Appearance.ForeColor = System.Drawing.Color.White;
            btnSaveAndPay.Appearance.Options.UseBackColor = true;
            btnSaveAndPay.Appearance.Options.UseFont = true;
            btnSaveAndPay.Appearance.Options.UseForeColor = true;
            btnSaveAndPay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaveAndPay.Location = new System.Drawing.Point(8, 707);
            btnSaveAndPay.Name = "btnSaveAndPay";
            btnSaveAndPay.Size = new System.Drawing.Size(312, 52);
            btnSaveAndPay.TabIndex = 0;
            btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
            // 
            // grpActions
            // 
            grpActions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpActions.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            grpActions.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            grpActions.AppearanceCaption.Options.UseFont = true;
            grpActions.AppearanceCaption.Options.UseForeColor = true;
            grpActions.Controls.Add(btnOpenDrawer);
            grpActions.Controls.Add(btnLastInvoices);
            grpActions.Controls.Add(btnPrintInvoice);
            grpActions.Controls.Add(btnNewInvoice);
            grpActions.Controls.Add(pnlDiscount);
            grpActions.Location = new System.Drawing.Point(8, 442);
            grpActions.Name = "grpActions";
            grpActions.Size = new System.Drawing.Size(312, 229);
            grpActions.TabIndex = 4;
            grpActions.Text = "⚡ الإجراءات والخصم";
            // 
            // btnOpenDrawer
            // 
            btnOpenDrawer.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            btnOpenDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenDrawer.Appearance.ForeColor = System.Drawing.Color.White;
            btnOpenDrawer.Appearance.Options.UseBackColor = true;
            btnOpenDrawer.Appearance.Options.UseFont = true;
            btnOpenDrawer.Appearance.Options.UseForeColor = true;
            btnOpenDrawer.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOpenDrawer.Location = new System.Drawing.Point(6, 184);
            btnOpenDrawer.Name = "btnOpenDrawer";
            btnOpenDrawer.Size = new System.Drawing.Size(141, 48);
            btnOpenDrawer.TabIndex = 4;
            btnOpenDrawer.Text = "🚪 فتح الدرج";
            // 
            // btnLastInvoices
            // 
            btnLastInvoices.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 144, 226);
            btnLastInvoices.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnLastInvoices.Appearance.ForeColor = System.Drawing.Color.White;
            btnLastInvoices.Appearance.Options.UseBackColor = true;
            btnLastInvoices.Appearance.Options.UseFont = true;
            btnLastInvoices.Appearance.Options.UseForeColor = true;
            btnLastInvoices.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLastInvoices.Location = new System.Drawing.Point(166, 130);
            btnLastInvoices.Name = "btnLastInvoices";
            btnLastInvoices.Size = new System.Drawing.Size(141, 48);
            btnLastInvoices.TabIndex = 2;
            btnLastInvoices.Text = "📑 آخر 5 فواتير";
            // 
            // btnPrintInvoice
            // 
            btnPrintInvoice.Appearance.BackColor = System.Drawing.Color.FromArgb(22, 160, 133);
            btnPrintInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrintInvoice.Appearance.ForeColor = System.Drawing.Color.White;
            btnPrintInvoice.Appearance.Options.UseBackColor = true;
            btnPrintInvoice.Appearance.Options.UseFont = true;
            btnPrintInvoice.Appearance.Options.UseForeColor = true;
            btnPrintInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPrintInvoice.Location = new System.Drawing.Point(7, 130);
            btnPrintInvoice.Name = "btnPrintInvoice";
            btnPrintInvoice.Size = new System.Drawing.Size(140, 48);
            btnPrintInvoice.TabIndex = 1;
            btnPrintInvoice.Text = "🖨️ آخر الفاتورة";
            // 
            // btnNewInvoice
            // 
            btnNewInvoice.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            btnNewInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnNewInvoice.Appearance.ForeColor = System.Drawing.Color.White;
            btnNewInvoice.Appearance.Options.UseBackColor = true;
            btnNewInvoice.Appearance.Options.UseFont = true;
            btnNewInvoice.Appearance.Options.UseForeColor = true;
            btnNewInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNewInvoice.Location = new System.Drawing.Point(165, 184);
            btnNewInvoice.Name = "btnNewInvoice";
            btnNewInvoice.Size = new System.Drawing.Size(141, 48);
            btnNewInvoice.TabIndex = 3;
            btnNewInvoice.Text = "📄 جديدة (F2)";
            // 
            // pnlDiscount
            // 
            pnlDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(253, 237, 236);
            pnlDiscount.Appearance.Options.UseBackColor = true;
            pnlDiscount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlDiscount.Controls.Add(tglDiscountType);
            pnlDiscount.Controls.Add(btnApplyGlobalDiscount);
            pnlDiscount.Controls.Add(spnGlobalDiscountValue);
            pnlDiscount.Controls.Add(lblDiscountPrompt);
            pnlDiscount.Location = new System.Drawing.Point(8, 28);
            pnlDiscount.Name = "pnlDiscount";
            pnlDiscount.Size = new System.Drawing.Size(298, 79);
            pnlDiscount.TabIndex = 0;
            // 
            // tglDiscountType
            // 
            tglDiscountType.EditValue = true;
            tglDiscountType.Location = new System.Drawing.Point(3, 1);
            tglDiscountType.Name = "tglDiscountType";
            tglDiscountType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            tglDiscountType.Properties.Appearance.Options.UseFont = true;
            tglDiscountType.Properties.OffText = "مبلغ";
            tglDiscountType.Properties.OnText = "% نسبة";
            tglDiscountType.Size = new System.Drawing.Size(124, 24);
            tglDiscountType.TabIndex = 3;
            // 
            // btnApplyGlobalDiscount
            // 
            btnApplyGlobalDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            btnApplyGlobalDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnApplyGlobalDiscount.Appearance.ForeColor = System.Drawing.Color.White;
            btnApplyGlobalDiscount.Appearance.Options.UseBackColor = true;
            btnApplyGlobalDiscount.Appearance.Options.UseFont = true;
            btnApplyGlobalDiscount.Appearance.Options.UseForeColor = true;
            btnApplyGlobalDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApplyGlobalDiscount.Location = new System.Drawing.Point(12, 31);
            btnApplyGlobalDiscount.Name = "btnApplyGlobalDiscount";
            btnApplyGlobalDiscount.Size = new System.Drawing.Size(110, 28);
            btnApplyGlobalDiscount.TabIndex = 2;
            btnApplyGlobalDiscount.Text = "تطبيق الخصم";
            // 
            // spnGlobalDiscountValue
            // 
            spnGlobalDiscountValue.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spnGlobalDiscountValue.Location = new System.Drawing.Point(164, 30);
            spnGlobalDiscountValue.Name = "spnGlobalDiscountValue";
            spnGlobalDiscountValue.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            spnGlobalDiscountValue.Properties.Appearance.Options.UseFont = true;
            spnGlobalDiscountValue.Properties.Appearance.Options.UseTextOptions = true;
            spnGlobalDiscountValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spnGlobalDiscountValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnGlobalDiscountValue.Size = new System.Drawing.Size(125, 30);
            spnGlobalDiscountValue.TabIndex = 1;
            // 
            // lblDiscountPrompt
            // 
            lblDiscountPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDiscountPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            lblDiscountPrompt.Appearance.Options.UseFont = true;
            lblDiscountPrompt.Appearance.Options.UseForeColor = true;
            lblDiscountPrompt.Location = new System.Drawing.Point(146, 3);
            lblDiscountPrompt.Name = "lblDiscountPrompt";
            lblDiscountPrompt.Size = new System.Drawing.Size(143, 17);
            lblDiscountPrompt.TabIndex = 0;
            lblDiscountPrompt.Text = "🏷️ خصم على الفاتورة:";
            // 
            // grpInvoiceSettings
            // 
            grpInvoiceSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpInvoiceSettings.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            grpInvoiceSettings.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            grpInvoiceSettings.AppearanceCaption.Options.UseFont = true;
            grpInvoiceSettings.AppearanceCaption.Options.UseForeColor = true;
            grpInvoiceSettings.Controls.Add(chkPriceChange);
            grpInvoiceSettings.Controls.Add(spnVatPercent);
            grpInvoiceSettings.Controls.Add(tglVat);
            grpInvoiceSettings.Controls.Add(rgSaleType);
            grpInvoiceSettings.Location = new System.Drawing.Point(8, 291);
            grpInvoiceSettings.Name = "grpInvoiceSettings";
            grpInvoiceSettings.Size = new System.Drawing.Size(312, 145);
            grpInvoiceSettings.TabIndex = 3;
            grpInvoiceSettings.Text = "⚙️ نوع البيع والضريبة";
            // 
            // chkPriceChange
            // 
            chkPriceChange.Location = new System.Drawing.Point(44, 86);
            chkPriceChange.Name = "chkPriceChange";
            chkPriceChange.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkPriceChange.Properties.Appearance.ForeColor = System.Drawing.Color.Chocolate;
            chkPriceChange.Properties.Appearance.Options.UseFont = true;
            chkPriceChange.Properties.Appearance.Options.UseForeColor = true;
            chkPriceChange.Properties.Caption = "🔒 تغيير الأسعار عند حفظ الفاتورة";
            chkPriceChange.Size = new System.Drawing.Size(253, 21);
            chkPriceChange.TabIndex = 1;
            // 
            // spnVatPercent
            // 
            spnVatPercent.EditValue = new decimal(new int[] { 15, 0, 0, 0 });
            spnVatPercent.Location = new System.Drawing.Point(8, 113);
            spnVatPercent.Name = "spnVatPercent";
            spnVatPercent.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            spnVatPercent.Properties.Appearance.Options.UseFont = true;
            spnVatPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnVatPercent.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spnVatPercent.Size = new System.Drawing.Size(82, 26);
            spnVatPercent.TabIndex = 3;
            // 
            // tglVat
            // 
            tglVat.Location = new System.Drawing.Point(115, 113);
            tglVat.Name = "tglVat";
            tglVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tglVat.Properties.Appearance.Options.UseFont = true;
            tglVat.Properties.OffText = "بدون ضريبة";
            tglVat.Properties.OnText = "خاضع للضريبة";
            tglVat.Size = new System.Drawing.Size(182, 24);
            tglVat.TabIndex = 2;
            // 
            // rgSaleType
            // 
            rgSaleType.Location = new System.Drawing.Point(0, 28);
            rgSaleType.Name = "rgSaleType";
            rgSaleType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rgSaleType.Properties.Appearance.Options.UseFont = true;
            rgSaleType.Properties.Columns = 2;
            rgSaleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "مبيعات"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "جملة"), new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "بدون ربح"), new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "اونلاين") });
            rgSaleType.Size = new System.Drawing.Size(306, 54);
            rgSaleType.TabIndex = 0;
            // 
            // grpPartyAndStore
            // 
            grpPartyAndStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpPartyAndStore.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            grpPartyAndStore.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            grpPartyAndStore.AppearanceCaption.Options.UseFont = true;
            grpPartyAndStore.AppearanceCaption.Options.UseForeColor = true;
            grpPartyAndStore.Controls.Add(tglIsCredit);
            grpPartyAndStore.Controls.Add(cbxCurrency);
            grpPartyAndStore.Controls.Add(lblCurrency);
            grpPartyAndStore.Controls.Add(cbxStores);
            grpPartyAndStore.Controls.Add(lblStore);
            grpPartyAndStore.Controls.Add(cbxCustomer);
            grpPartyAndStore.Controls.Add(lblCustomer);
            grpPartyAndStore.Location = new System.Drawing.Point(8, 142);
            grpPartyAndStore.Name = "grpPartyAndStore";
            grpPartyAndStore.Size = new System.Drawing.Size(312, 153);
            grpPartyAndStore.TabIndex = 2;
            grpPartyAndStore.Text = "👤 الزبون والمخزن والعملة";
            // 
            // tglIsCredit
            // 
            tglIsCredit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tglIsCredit.Location = new System.Drawing.Point(14, 119);
            tglIsCredit.Name = "tglIsCredit";
            tglIsCredit.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold);
            tglIsCredit.Properties.Appearance.Options.UseFont = true;
            tglIsCredit.Properties.OffText = "نقدي";
            tglIsCredit.Properties.OnText = "آجل";
            tglIsCredit.Size = new System.Drawing.Size(115, 24);
            tglIsCredit.TabIndex = 6;
            // 
            // cbxCurrency
            // 
            cbxCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbxCurrency.Location = new System.Drawing.Point(135, 110);
            cbxCurrency.Name = "cbxCurrency";
            cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbxCurrency.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            cbxCurrency.Properties.Appearance.Options.UseFont = true;
            cbxCurrency.Properties.Appearance.Options.UseForeColor = true;
            cbxCurrency.Properties.AutoHeight = false;
            cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxCurrency.Properties.DisplayMember = "Curr_Name";
            cbxCurrency.Properties.NullText = "اختر العملة";
            cbxCurrency.Properties.PopupFormSize = new System.Drawing.Size(200, 200);
            cbxCurrency.Properties.PopupView = searchLookUpEditCurrencyView;
            cbxCurrency.Properties.ShowClearButton = false;
            cbxCurrency.Properties.ShowFooter = false;
            cbxCurrency.Properties.ValueMember = "Curr_ID";
            cbxCurrency.Size = new System.Drawing.Size(102, 33);
            cbxCurrency.TabIndex = 5;
            // 
            // searchLookUpEditCurrencyView
            // 
            searchLookUpEditCurrencyView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            searchLookUpEditCurrencyView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditCurrencyView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseForeColor = true;
            searchLookUpEditCurrencyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditCurrencyView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEditCurrencyView.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEditCurrencyView.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEditCurrencyView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditCurrencyView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            searchLookUpEditCurrencyView.Appearance.Row.Options.UseFont = true;
            searchLookUpEditCurrencyView.Appearance.Row.Options.UseForeColor = true;
            searchLookUpEditCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCurr_ID, colCurr_Name, colCurr_Factor });
            searchLookUpEditCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEditCurrencyView.Name = "searchLookUpEditCurrencyView";
            searchLookUpEditCurrencyView.OptionsEditForm.PopupEditFormWidth = 300;
            searchLookUpEditCurrencyView.OptionsFind.ShowClearButton = false;
            searchLookUpEditCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEditCurrencyView.OptionsView.ShowGroupPanel = false;
            searchLookUpEditCurrencyView.OptionsView.ShowIndicator = false;
            // 
            // colCurr_ID
            // 
            colCurr_ID.Caption = "الكود";
            colCurr_ID.FieldName = "Curr_ID";
            colCurr_ID.Name = "colCurr_ID";
            colCurr_ID.Width = 60;
            // 
            // colCurr_Name
            // 
            colCurr_Name.Caption = "اسم العملة";
            colCurr_Name.FieldName = "Curr_Name";
            colCurr_Name.Name = "colCurr_Name";
            colCurr_Name.Visible = true;
            colCurr_Name.VisibleIndex = 0;
            colCurr_Name.Width = 180;
            // 
            // colCurr_Factor
            // 
            colCurr_Factor.Caption = "المعامل";
            colCurr_Factor.FieldName = "Curr_Factor";
            colCurr_Factor.Name = "colCurr_Factor";
            colCurr_Factor.Width = 80;
            // 
            // lblCurrency
            // 
            lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCurrency.Appearance.Options.UseFont = true;
            lblCurrency.Location = new System.Drawing.Point(255, 115);
            lblCurrency.Name = "lblCurrency";
            lblCurrency.Size = new System.Drawing.Size(51, 19);
            lblCurrency.TabIndex = 4;
            lblCurrency.Text = "العملة:";
            // 
            // cbxStores
            // 
            cbxStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbxStores.Location = new System.Drawing.Point(5, 69);
            cbxStores.Name = "cbxStores";
            cbxStores.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            cbxStores.Properties.Appearance.Options.UseFont = true;
            cbxStores.Properties.AutoHeight = false;
            cbxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxStores.Properties.DisplayMember = "Store_Name";
            cbxStores.Properties.NullText = "اختر المخزن...";
            cbxStores.Properties.PopupFormSize = new System.Drawing.Size(240, 250);
            cbxStores.Properties.PopupView = searchLookUpEditStoresView;
            cbxStores.Properties.ShowClearButton = false;
            cbxStores.Properties.ShowFooter = false;
            cbxStores.Properties.ValueMember = "Store_ID";
            cbxStores.Size = new System.Drawing.Size(232, 35);
            cbxStores.TabIndex = 3;
            // 
            // searchLookUpEditStoresView
            // 
            searchLookUpEditStoresView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            searchLookUpEditStoresView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditStoresView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseForeColor = true;
            searchLookUpEditStoresView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEditStoresView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEditStoresView.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEditStoresView.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEditStoresView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditStoresView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            searchLookUpEditStoresView.Appearance.Row.Options.UseFont = true;
            searchLookUpEditStoresView.Appearance.Row.Options.UseForeColor = true;
            searchLookUpEditStoresView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colStore_ID, colStore_Name });
            searchLookUpEditStoresView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEditStoresView.Name = "searchLookUpEditStoresView";
            searchLookUpEditStoresView.OptionsEditForm.PopupEditFormWidth = 300;
            searchLookUpEditStoresView.OptionsFind.ShowClearButton = false;
            searchLookUpEditStoresView.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEditStoresView.OptionsView.ShowGroupPanel = false;
            // 
            // colStore_ID
            // 
            colStore_ID.Caption = "الكود";
            colStore_ID.FieldName = "Store_ID";
            colStore_ID.Name = "colStore_ID";
            colStore_ID.Width = 60;
            // 
            // colStore_Name
            // 
            colStore_Name.Caption = "اسم المخزن";
            colStore_Name.FieldName = "Store_Name";
            colStore_Name.Name = "colStore_Name";
            colStore_Name.Visible = true;
            colStore_Name.VisibleIndex = 0;
            colStore_Name.Width = 200;
            // 
            // lblStore
            // 
            lblStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStore.Appearance.Options.UseFont = true;
            lblStore.Location = new System.Drawing.Point(246, 79);
            lblStore.Name = "lblStore";
            lblStore.Size = new System.Drawing.Size(51, 19);
            lblStore.TabIndex = 2;
            lblStore.Text = "المخزن:";
            // 
            // cbxCustomer
            // 
            cbxCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbxCustomer.Location = new System.Drawing.Point(5, 28);
            cbxCustomer.Name = "cbxCustomer";
            cbxCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbxCustomer.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            cbxCustomer.Properties.Appearance.Options.UseFont = true;
            cbxCustomer.Properties.Appearance.Options.UseForeColor = true;
            cbxCustomer.Properties.AutoHeight = false;
            cbxCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxCustomer.Properties.DisplayMember = "Cust_Name";
            cbxCustomer.Properties.NullText = "اختر الزبون...";
            cbxCustomer.Properties.PopupFormSize = new System.Drawing.Size(350, 400);
            cbxCustomer.Properties.PopupView = searchLookUpEditCustomerView;
            cbxCustomer.Properties.ValueMember = "Cust_ID";
            cbxCustomer.Size = new System.Drawing.Size(235, 35);
            cbxCustomer.TabIndex = 1;
            // 
            // searchLookUpEditCustomerView
            // 
            searchLookUpEditCustomerView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            searchLookUpEditCustomerView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEditCustomerView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseForeColor = true;
            searchLookUpEditCustomerView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEditCustomerView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEditCustomerView.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEditCustomerView.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEditCustomerView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEditCustomerView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            searchLookUpEditCustomerView.Appearance.Row.Options.UseFont = true;
            searchLookUpEditCustomerView.Appearance.Row.Options.UseForeColor = true;
            searchLookUpEditCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCust_ID, colCust_Name, colCust_Phone });
            searchLookUpEditCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEditCustomerView.Name = "searchLookUpEditCustomerView";
            searchLookUpEditCustomerView.OptionsEditForm.PopupEditFormWidth = 100;
            searchLookUpEditCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEditCustomerView.OptionsView.ShowGroupPanel = false;
            searchLookUpEditCustomerView.OptionsView.ShowIndicator = false;
            // 
            // colCust_ID
            // 
            colCust_ID.Caption = "الكود";
            colCust_ID.FieldName = "Cust_ID";
            colCust_ID.Name = "colCust_ID";
            colCust_ID.Width = 60;
            // 
            // colCust_Name
            // 
            colCust_Name.Caption = "اسم الزبون";
            colCust_Name.FieldName = "Cust_Name";
            colCust_Name.Name = "colCust_Name";
            colCust_Name.Visible = true;
            colCust_Name.VisibleIndex = 0;
            colCust_Name.Width = 200;
            // 
            // colCust_Phone
            // 
            colCust_Phone.Caption = "الهاتف";
            colCust_Phone.FieldName = "Cust_Phone";
            colCust_Phone.Name = "colCust_Phone";
            colCust_Phone.Width = 120;
            // 
            // lblCustomer
            // 
            lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCustomer.Appearance.Options.UseFont = true;
            lblCustomer.Location = new System.Drawing.Point(246, 31);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new System.Drawing.Size(44, 19);
            lblCustomer.TabIndex = 0;
            lblCustomer.Text = "الزبون:";
            // 
            // grpInvoiceInfo
            // 
            grpInvoiceInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpInvoiceInfo.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            grpInvoiceInfo.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            grpInvoiceInfo.AppearanceCaption.Options.UseFont = true;
            grpInvoiceInfo.AppearanceCaption.Options.UseForeColor = true;
            grpInvoiceInfo.Controls.Add(txtCurrFactor);
            grpInvoiceInfo.Controls.Add(dtpDueDate);
            grpInvoiceInfo.Controls.Add(lblDueDate);
            grpInvoiceInfo.Controls.Add(dtpInvoiceDate);
            grpInvoiceInfo.Controls.Add(lblInvoiceDate);
            grpInvoiceInfo.Controls.Add(txtInvoiceId);
            grpInvoiceInfo.Controls.Add(lblInvoiceId);
            grpInvoiceInfo.Location = new System.Drawing.Point(8, 8);
            grpInvoiceInfo.Name = "grpInvoiceInfo";
            grpInvoiceInfo.Size = new System.Drawing.Size(312, 128);
            grpInvoiceInfo.TabIndex = 1;
            grpInvoiceInfo.Text = "📋 بيانات الفاتورة";
            // 
            // txtCurrFactor
            // 
            txtCurrFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCurrFactor.EditValue = "1";
            txtCurrFactor.Location = new System.Drawing.Point(38, 25);
            txtCurrFactor.Name = "txtCurrFactor";
            txtCurrFactor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtCurrFactor.Properties.Appearance.Options.UseFont = true;
            txtCurrFactor.Size = new System.Drawing.Size(35, 26);
            txtCurrFactor.TabIndex = 6;
            txtCurrFactor.Visible = false;
            // 
            // dtpDueDate
            // 
            dtpDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpDueDate.EditValue = null;
            dtpDueDate.Enabled = false;
            dtpDueDate.Location = new System.Drawing.Point(8, 87);
            dtpDueDate.Name = "dtpDueDate";
            dtpDueDate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dtpDueDate.Properties.Appearance.Options.UseFont = true;
            dtpDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpDueDate.Size = new System.Drawing.Size(190, 26);
            dtpDueDate.TabIndex = 5;
            // 
            // lblDueDate
            // 
            lblDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDueDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDueDate.Appearance.Options.UseFont = true;
            lblDueDate.Location = new System.Drawing.Point(204, 90);
            lblDueDate.Name = "lblDueDate";
            lblDueDate.Size = new System.Drawing.Size(85, 19);
            lblDueDate.TabIndex = 4;
            lblDueDate.Text = "الاستحقاق:";
            // 
            // dtpInvoiceDate
            // 
            dtpInvoiceDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpInvoiceDate.EditValue = null;
            dtpInvoiceDate.Location = new System.Drawing.Point(8, 57);
            dtpInvoiceDate.Name = "dtpInvoiceDate";
            dtpInvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dtpInvoiceDate.Properties.Appearance.Options.UseFont = true;
            dtpInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpInvoiceDate.Size = new System.Drawing.Size(190, 26);
            dtpInvoiceDate.TabIndex = 3;
            // 
            // lblInvoiceDate
            // 
            lblInvoiceDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblInvoiceDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblInvoiceDate.Appearance.Options.UseFont = true;
            lblInvoiceDate.Location = new System.Drawing.Point(204, 60);
            lblInvoiceDate.Name = "lblInvoiceDate";
            lblInvoiceDate.Size = new System.Drawing.Size(49, 19);
            lblInvoiceDate.TabIndex = 2;
            lblInvoiceDate.Text = "التاريخ:";
            // 
            // txtInvoiceId
            // 
            txtInvoiceId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtInvoiceId.EditValue = "1";
            txtInvoiceId.Location = new System.Drawing.Point(79, 25);
            txtInvoiceId.Name = "txtInvoiceId";
            txtInvoiceId.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            txtInvoiceId.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            txtInvoiceId.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            txtInvoiceId.Properties.Appearance.Options.UseBackColor = true;
            txtInvoiceId.Properties.Appearance.Options.UseFont = true;
            txtInvoiceId.Properties.Appearance.Options.UseForeColor = true;
            txtInvoiceId.Properties.Appearance.Options.UseTextOptions = true;
            txtInvoiceId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtInvoiceId.Properties.ReadOnly = true;
            txtInvoiceId.Size = new System.Drawing.Size(119, 30);
            txtInvoiceId.TabIndex = 1;
            // 
            // lblInvoiceId
            // 
            lblInvoiceId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblInvoiceId.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblInvoiceId.Appearance.Options.UseFont = true;
            lblInvoiceId.Location = new System.Drawing.Point(204, 29);
            lblInvoiceId.Name = "lblInvoiceId";
            lblInvoiceId.Size = new System.Drawing.Size(93, 19);
            lblInvoiceId.TabIndex = 0;
            lblInvoiceId.Text = "رقم الفاتورة:";
            // 
            // pnlTop
            // 
            pnlTop.Appearance.BackColor = System.Drawing.Color.White;
            pnlTop.Appearance.Options.UseBackColor = true;
            pnlTop.Controls.Add(pnlSearchSection);
            pnlTop.Controls.Add(pnlPosLedDisplay);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1150, 115);
            pnlTop.TabIndex = 0;
            // 
            // pnlSearchSection
            // 
            pnlSearchSection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pnlSearchSection.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 248, 252);
            pnlSearchSection.Appearance.Options.UseBackColor = true;
            pnlSearchSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlSearchSection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlSearchSection.Controls.Add(btnAddProduct);
            pnlSearchSection.Controls.Add(lblSearchProduct);
            pnlSearchSection.Controls.Add(slkProduct);
            pnlSearchSection.Controls.Add(lblBarcode);
            pnlSearchSection.Controls.Add(txtBarcode);
            pnlSearchSection.Location = new System.Drawing.Point(545, 2);
            pnlSearchSection.MaximumSize = new System.Drawing.Size(605, 111);
            pnlSearchSection.Name = "pnlSearchSection";
            pnlSearchSection.Size = new System.Drawing.Size(605, 111);
            pnlSearchSection.TabIndex = 0;
            // 
            // btnAddProduct
            // 
            btnAddProduct.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnAddProduct.Appearance.ForeColor = System.Drawing.Color.White;
            btnAddProduct.Appearance.Options.UseBackColor = true;
            btnAddProduct.Appearance.Options.UseFont = true;
            btnAddProduct.Appearance.Options.UseForeColor = true;
            btnAddProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAddProduct.Location = new System.Drawing.Point(6, 16);
            btnAddProduct.Name = "btnAddProduct";
            btnAddProduct.Size = new System.Drawing.Size(105, 80);
            btnAddProduct.TabIndex = 4;
            btnAddProduct.Text = "➕ إضافة\r\n(Enter)";
            // 
            // lblSearchProduct
            // 
            lblSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSearchProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSearchProduct.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            lblSearchProduct.Appearance.Options.UseFont = true;
            lblSearchProduct.Appearance.Options.UseForeColor = true;
            lblSearchProduct.Location = new System.Drawing.Point(501, 62);
            lblSearchProduct.Name = "lblSearchProduct";
            lblSearchProduct.Size = new System.Drawing.Size(95, 26);
            lblSearchProduct.TabIndex = 2;
            lblSearchProduct.Text = "🔍 الصنف:";
            // 
            // slkProduct
            // 
            slkProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            slkProduct.Location = new System.Drawing.Point(117, 58);
            slkProduct.Name = "slkProduct";
            slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            slkProduct.Properties.Appearance.Options.UseFont = true;
            slkProduct.Properties.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            slkProduct.Properties.AppearanceDisabled.Options.UseFont = true;
            slkProduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            slkProduct.Properties.AppearanceDropDown.Options.UseFont = true;
            slkProduct.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            slkProduct.Properties.AppearanceFocused.Options.UseFont = true;
            slkProduct.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            slkProduct.Properties.AppearanceReadOnly.Options.UseFont = true;
            slkProduct.Properties.AutoHeight = false;
            slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            slkProduct.Properties.NullText = "ابحث بالاسم، الباركود أو المرجع (F4)...";
            slkProduct.Properties.PopupFormSize = new System.Drawing.Size(1300, 500);
            slkProduct.Properties.PopupView = searchLookUpEditProductView;
            slkProduct.Size = new System.Drawing.Size(366, 38);
            slkProduct.TabIndex = 3;
            // 
            // searchLookUpEditProductView
            // 
            searchLookUpEditProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            searchLookUpEditProductView.Appearance.DetailTip.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            searchLookUpEditProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            searchLookUpEditProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            searchLookUpEditProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEditProductView.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            searchLookUpEditProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            searchLookUpEditProductView.Appearance.GroupButton.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            searchLookUpEditProductView.Appearance.GroupPanel.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            searchLookUpEditProductView.Appearance.GroupRow.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            searchLookUpEditProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            searchLookUpEditProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            searchLookUpEditProductView.Appearance.Preview.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.Preview.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            searchLookUpEditProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            searchLookUpEditProductView.Appearance.Row.Options.UseFont = true;
            searchLookUpEditProductView.Appearance.Row.Options.UseTextOptions = true;
            searchLookUpEditProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchLookUpEditProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchLookUpEditProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            searchLookUpEditProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            searchLookUpEditProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            searchLookUpEditProductView.ColumnPanelRowHeight = 2;
            searchLookUpEditProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProd_ID, colProd_Barcode, colProd_Ref, colProd_Name, colProd_Qty, colSale_UnitName, colBuy_Price, colSale_Price, colSaleGomla_Price, colSale_PriceByTax });
            searchLookUpEditProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEditProductView.Name = "searchLookUpEditProductView";
            searchLookUpEditProductView.OptionsBehavior.AllowIncrementalSearch = true;
            searchLookUpEditProductView.OptionsBehavior.Editable = false;
            searchLookUpEditProductView.OptionsCustomization.AllowRowSizing = true;
            searchLookUpEditProductView.OptionsEditForm.PopupEditFormWidth = 1100;
            searchLookUpEditProductView.OptionsFind.AlwaysVisible = true;
            searchLookUpEditProductView.OptionsPrint.PrintFilterInfo = true;
            searchLookUpEditProductView.OptionsPrint.PrintFooter = false;
            searchLookUpEditProductView.OptionsPrint.PrintSelectedRowsOnly = true;
            searchLookUpEditProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEditProductView.OptionsView.RowAutoHeight = true;
            searchLookUpEditProductView.OptionsView.ShowAutoFilterRow = true;
            searchLookUpEditProductView.OptionsView.ShowGroupPanel = false;
            searchLookUpEditProductView.OptionsView.ShowIndicator = false;
            // 
            // colProd_ID
            // 
            colProd_ID.AppearanceCell.Options.UseTextOptions = true;
            colProd_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProd_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProd_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colProd_ID.AppearanceHeader.Options.UseTextOptions = true;
            colProd_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProd_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProd_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colProd_ID.Caption = "الكود";
            colProd_ID.FieldName = "Prod_ID";
            colProd_ID.Name = "colProd_ID";
            colProd_ID.OptionsColumn.AllowEdit = false;
            colProd_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colProd_ID.Visible = true;
            colProd_ID.VisibleIndex = 0;
            colProd_ID.Width = 104;
            // 
            // colProd_Barcode
            // 
            colProd_Barcode.Caption = "الباركود";
            colProd_Barcode.FieldName = "Prod_Barcode";
            colProd_Barcode.Name = "colProd_Barcode";
            colProd_Barcode.OptionsColumn.AllowEdit = false;
            colProd_Barcode.OptionsColumn.AllowShowHide = false;
            colProd_Barcode.Visible = true;
            colProd_Barcode.VisibleIndex = 1;
            colProd_Barcode.Width = 183;
            // 
            // colProd_Ref
            // 
            colProd_Ref.Caption = "المرجع";
            colProd_Ref.FieldName = "Prod_Ref";
            colProd_Ref.Name = "colProd_Ref";
            colProd_Ref.OptionsColumn.AllowEdit = false;
            colProd_Ref.OptionsColumn.AllowShowHide = false;
            colProd_Ref.Visible = true;
            colProd_Ref.VisibleIndex = 2;
            colProd_Ref.Width = 124;
            // 
            // colProd_Name
            // 
            colProd_Name.AppearanceCell.Options.UseTextOptions = true;
            colProd_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colProd_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProd_Name.Caption = "اسم الصنف";
            colProd_Name.FieldName = "Prod_Name";
            colProd_Name.Name = "colProd_Name";
            colProd_Name.OptionsColumn.AllowEdit = false;
            colProd_Name.OptionsColumn.AllowShowHide = false;
            colProd_Name.Visible = true;
            colProd_Name.VisibleIndex = 3;
            colProd_Name.Width = 431;
            // 
            // colProd_Qty
            // 
            colProd_Qty.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            colProd_Qty.AppearanceCell.Options.UseForeColor = true;
            colProd_Qty.AppearanceCell.Options.UseTextOptions = true;
            colProd_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProd_Qty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProd_Qty.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colProd_Qty.AppearanceHeader.Options.UseTextOptions = true;
            colProd_Qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProd_Qty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProd_Qty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colProd_Qty.Caption = "الكمية";
            colProd_Qty.DisplayFormat.FormatString = "N2";
            colProd_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProd_Qty.FieldName = "Prod_Qty";
            colProd_Qty.Name = "colProd_Qty";
            colProd_Qty.OptionsColumn.AllowEdit = false;
            colProd_Qty.OptionsColumn.AllowShowHide = false;
            colProd_Qty.Visible = true;
            colProd_Qty.VisibleIndex = 4;
            colProd_Qty.Width = 125;
            // 
            // colSale_UnitName
            // 
            colSale_UnitName.Caption = "الوحدة";
            colSale_UnitName.DisplayFormat.FormatString = "N2";
            colSale_UnitName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSale_UnitName.FieldName = "Sale_UnitName";
            colSale_UnitName.Name = "colSale_UnitName";
            colSale_UnitName.OptionsColumn.AllowEdit = false;
            colSale_UnitName.Visible = true;
            colSale_UnitName.VisibleIndex = 5;
            colSale_UnitName.Width = 99;
            // 
            // colBuy_Price
            // 
            colBuy_Price.Caption = "شراء";
            colBuy_Price.DisplayFormat.FormatString = "N2";
            colBuy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBuy_Price.FieldName = "Buy_Price";
            colBuy_Price.Name = "colBuy_Price";
            colBuy_Price.OptionsColumn.AllowEdit = false;
            // 
            // colSale_Price
            // 
            colSale_Price.Caption = "السعر";
            colSale_Price.DisplayFormat.FormatString = "N2";
            colSale_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSale_Price.FieldName = "Sale_Price";
            colSale_Price.Name = "colSale_Price";
            colSale_Price.OptionsColumn.AllowEdit = false;
            colSale_Price.Visible = true;
            colSale_Price.VisibleIndex = 6;
            colSale_Price.Width = 159;
            // 
            // colSaleGomla_Price
            // 
            colSaleGomla_Price.Caption = "جملة";
            colSaleGomla_Price.DisplayFormat.FormatString = "N2";
            colSaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaleGomla_Price.FieldName = "SaleGomla_Price";
            colSaleGomla_Price.Name = "colSaleGomla_Price";
            colSaleGomla_Price.OptionsColumn.AllowEdit = false;
            colSaleGomla_Price.Visible = true;
            colSaleGomla_Price.VisibleIndex = 7;
            colSaleGomla_Price.Width = 154;
            // 
            // colSale_PriceByTax
            // 
            colSale_PriceByTax.Caption = "بالضريبة";
            colSale_PriceByTax.DisplayFormat.FormatString = "N2";
            colSale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSale_PriceByTax.FieldName = "Sale_PriceByTax";
            colSale_PriceByTax.Name = "colSale_PriceByTax";
            colSale_PriceByTax.OptionsColumn.AllowEdit = false;
            colSale_PriceByTax.Width = 90;
            // 
            // lblBarcode
            // 
            lblBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblBarcode.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            lblBarcode.Appearance.Options.UseFont = true;
            lblBarcode.Appearance.Options.UseForeColor = true;
            lblBarcode.Location = new System.Drawing.Point(501, 26);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.Size = new System.Drawing.Size(96, 26);
            lblBarcode.TabIndex = 0;
            lblBarcode.Text = "📷 باركود:";
            // 
            // txtBarcode
            // 
            txtBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBarcode.Location = new System.Drawing.Point(117, 16);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            txtBarcode.Properties.Appearance.Options.UseFont = true;
            txtBarcode.Properties.AutoHeight = false;
            txtBarcode.Properties.NullValuePrompt = "امسح الباركود واضغط Enter (F1)...";
            txtBarcode.Size = new System.Drawing.Size(366, 36);
            txtBarcode.TabIndex = 1;
            // 
            // pnlPosLedDisplay
            // 
            pnlPosLedDisplay.Appearance.BackColor = System.Drawing.Color.FromArgb(18, 24, 38);
            pnlPosLedDisplay.Appearance.Options.UseBackColor = true;
            pnlPosLedDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlPosLedDisplay.Controls.Add(pnlLedCardSecondary);
            pnlPosLedDisplay.Controls.Add(pnlLedCardPrimary);
            pnlPosLedDisplay.Controls.Add(pnlVatBox);
            pnlPosLedDisplay.Controls.Add(pnlItemsCountBox);
            pnlPosLedDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            pnlPosLedDisplay.Location = new System.Drawing.Point(2, 2);
            pnlPosLedDisplay.Name = "pnlPosLedDisplay";
            pnlPosLedDisplay.Padding = new System.Windows.Forms.Padding(6);
            pnlPosLedDisplay.Size = new System.Drawing.Size(538, 111);
            pnlPosLedDisplay.TabIndex = 1;
            // 
            // pnlLedCardSecondary
            // 
            pnlLedCardSecondary.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 14, 22);
            pnlLedCardSecondary.Appearance.Options.UseBackColor = true;
            pnlLedCardSecondary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlLedCardSecondary.Controls.Add(lblLedSecondaryCurr);
            pnlLedCardSecondary.Controls.Add(lblLedTotalSub);
            pnlLedCardSecondary.Location = new System.Drawing.Point(224, 58);
            pnlLedCardSecondary.Name = "pnlLedCardSecondary";
            pnlLedCardSecondary.Size = new System.Drawing.Size(348, 48);
            pnlLedCardSecondary.TabIndex = 3;
            // 
            // lblLedSecondaryCurr
            // 
            lblLedSecondaryCurr.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLedSecondaryCurr.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 255, 127);
            lblLedSecondaryCurr.Appearance.Options.UseFont = true;
            lblLedSecondaryCurr.Appearance.Options.UseForeColor = true;
            lblLedSecondaryCurr.Location = new System.Drawing.Point(6, 10);
            lblLedSecondaryCurr.Name = "lblLedSecondaryCurr";
            lblLedSecondaryCurr.Size = new System.Drawing.Size(43, 28);
            lblLedSecondaryCurr.TabIndex = 1;
            lblLedSecondaryCurr.Text = "LBP";
            // 
            // lblLedTotalSub
            // 
            lblLedTotalSub.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            lblLedTotalSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 255, 127);
            lblLedTotalSub.Appearance.Options.UseFont = true;
            lblLedTotalSub.Appearance.Options.UseForeColor = true;
            lblLedTotalSub.Appearance.Options.UseTextOptions = true;
            lblLedTotalSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblLedTotalSub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblLedTotalSub.Location = new System.Drawing.Point(64, 2);
            lblLedTotalSub.Name = "lblLedTotalSub";
            lblLedTotalSub.Size = new System.Drawing.Size(241, 43);
            lblLedTotalSub.TabIndex = 0;
            lblLedTotalSub.Text = "0.00";
            // 
            // pnlLedCardPrimary
            // 
            pnlLedCardPrimary.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 14, 22);
            pnlLedCardPrimary.Appearance.Options.UseBackColor = true;
            pnlLedCardPrimary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlLedCardPrimary.Controls.Add(lblLedPrimaryCurr);
            pnlLedCardPrimary.Controls.Add(lblLedTotalMain);
            pnlLedCardPrimary.Location = new System.Drawing.Point(224, 6);
            pnlLedCardPrimary.Name = "pnlLedCardPrimary";
            pnlLedCardPrimary.Size = new System.Drawing.Size(348, 48);
            pnlLedCardPrimary.TabIndex = 2;
            // 
            // lblLedPrimaryCurr
            // 
            lblLedPrimaryCurr.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLedPrimaryCurr.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 215, 0);
            lblLedPrimaryCurr.Appearance.Options.UseFont = true;
            lblLedPrimaryCurr.Appearance.Options.UseForeColor = true;
            lblLedPrimaryCurr.Location = new System.Drawing.Point(6, 13);
            lblLedPrimaryCurr.Name = "lblLedPrimaryCurr";
            lblLedPrimaryCurr.Size = new System.Drawing.Size(13, 28);
            lblLedPrimaryCurr.TabIndex = 1;
            lblLedPrimaryCurr.Text = "$";
            // 
            // lblLedTotalMain
            // 
            lblLedTotalMain.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            lblLedTotalMain.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 215, 0);
            lblLedTotalMain.Appearance.Options.UseFont = true;
            lblLedTotalMain.Appearance.Options.UseForeColor = true;
            lblLedTotalMain.Appearance.Options.UseTextOptions = true;
            lblLedTotalMain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblLedTotalMain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblLedTotalMain.Location = new System.Drawing.Point(64, 4);
            lblLedTotalMain.Name = "lblLedTotalMain";
            lblLedTotalMain.Size = new System.Drawing.Size(241, 40);
            lblLedTotalMain.TabIndex = 0;
            lblLedTotalMain.Text = "0.00";
            // 
            // pnlVatBox
            // 
            pnlVatBox.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 37, 54);
            pnlVatBox.Appearance.Options.UseBackColor = true;
            pnlVatBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlVatBox.Controls.Add(lblVatTotal);
            pnlVatBox.Controls.Add(lblVatTitle);
            pnlVatBox.Location = new System.Drawing.Point(6, 6);
            pnlVatBox.Name = "pnlVatBox";
            pnlVatBox.Size = new System.Drawing.Size(102, 100);
            pnlVatBox.TabIndex = 1;
            // 
            // lblVatTotal
            // 
            lblVatTotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            lblVatTotal.Appearance.ForeColor = System.Drawing.Color.White;
            lblVatTotal.Appearance.Options.UseFont = true;
            lblVatTotal.Appearance.Options.UseForeColor = true;
            lblVatTotal.Appearance.Options.UseTextOptions = true;
            lblVatTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblVatTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblVatTotal.Location = new System.Drawing.Point(4, 45);
            lblVatTotal.Name = "lblVatTotal";
            lblVatTotal.Size = new System.Drawing.Size(94, 45);
            lblVatTotal.TabIndex = 1;
            lblVatTotal.Text = "0.00";
            // 
            // lblVatTitle
            // 
            lblVatTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblVatTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 215, 235);
            lblVatTitle.Appearance.Options.UseFont = true;
            lblVatTitle.Appearance.Options.UseForeColor = true;
            lblVatTitle.Appearance.Options.UseTextOptions = true;
            lblVatTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblVatTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblVatTitle.Location = new System.Drawing.Point(4, 8);
            lblVatTitle.Name = "lblVatTitle";
            lblVatTitle.Size = new System.Drawing.Size(94, 25);
            lblVatTitle.TabIndex = 0;
            lblVatTitle.Text = "قيمة الضريبة";
            // 
            // pnlItemsCountBox
            // 
            pnlItemsCountBox.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 37, 54);
            pnlItemsCountBox.Appearance.Options.UseBackColor = true;
            pnlItemsCountBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlItemsCountBox.Controls.Add(lblItemCount);
            pnlItemsCountBox.Controls.Add(lblItemsCountTitle);
            pnlItemsCountBox.Location = new System.Drawing.Point(114, 6);
            pnlItemsCountBox.Name = "pnlItemsCountBox";
            pnlItemsCountBox.Size = new System.Drawing.Size(104, 100);
            pnlItemsCountBox.TabIndex = 0;
            // 
            // lblItemCount
            // 
            lblItemCount.Appearance.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblItemCount.Appearance.ForeColor = System.Drawing.Color.White;
            lblItemCount.Appearance.Options.UseFont = true;
            lblItemCount.Appearance.Options.UseForeColor = true;
            lblItemCount.Appearance.Options.UseTextOptions = true;
            lblItemCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblItemCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblItemCount.Location = new System.Drawing.Point(4, 45);
            lblItemCount.Name = "lblItemCount";
            lblItemCount.Size = new System.Drawing.Size(96, 45);
            lblItemCount.TabIndex = 1;
            lblItemCount.Text = "0";
            // 
            // lblItemsCountTitle
            // 
            lblItemsCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblItemsCountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 215, 235);
            lblItemsCountTitle.Appearance.Options.UseFont = true;
            lblItemsCountTitle.Appearance.Options.UseForeColor = true;
            lblItemsCountTitle.Appearance.Options.UseTextOptions = true;
            lblItemsCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblItemsCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblItemsCountTitle.Location = new System.Drawing.Point(4, 8);
            lblItemsCountTitle.Name = "lblItemsCountTitle";
            lblItemsCountTitle.Size = new System.Drawing.Size(96, 25);
            lblItemsCountTitle.TabIndex = 0;
            lblItemsCountTitle.Text = "عدد الأصناف";
            // 
            // gridItems
            // 
            gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridItems.Location = new System.Drawing.Point(0, 115);
            gridItems.MainView = gridViewItems;
            gridItems.Name = "gridItems";
            gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoUnitComboBox, repoSpinQty, repoSpinPrice, repoSpinDiscount, repoBtnDelete });
            gridItems.Size = new System.Drawing.Size(1150, 592);
            gridItems.TabIndex = 2;
            gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewItems });
            // 
            // gridViewItems
            // 
            gridViewItems.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            gridViewItems.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            gridViewItems.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            gridViewItems.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gridViewItems.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridViewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewItems.Appearance.FocusedRow.Options.UseFont = true;
            gridViewItems.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            gridViewItems.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            gridViewItems.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewItems.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridViewItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewItems.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridViewItems.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            gridViewItems.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            gridViewItems.Appearance.HideSelectionRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gridViewItems.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewItems.Appearance.HideSelectionRow.Options.UseFont = true;
            gridViewItems.Appearance.Row.BackColor = System.Drawing.Color.White;
            gridViewItems.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            gridViewItems.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            gridViewItems.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gridViewItems.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridViewItems.Appearance.Row.Options.UseBackColor = true;
            gridViewItems.Appearance.Row.Options.UseBorderColor = true;
            gridViewItems.Appearance.Row.Options.UseFont = true;
            gridViewItems.Appearance.Row.Options.UseForeColor = true;
            gridViewItems.Appearance.Row.Options.UseTextOptions = true;
            gridViewItems.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewItems.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridViewItems.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gridViewItems.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            gridViewItems.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gridViewItems.Appearance.TopNewRow.Options.UseBackColor = true;
            gridViewItems.Appearance.TopNewRow.Options.UseFont = true;
            gridViewItems.ColumnPanelRowHeight = 40;
            gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLineNum, colProdID, colBarcode, colProdName, colProdUnit, colQty, colPrice, colDiscount, colTaxValue, colPriceWithVat, colTotal, colDelete });
            gridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewItems.GridControl = gridItems;
            gridViewItems.Name = "gridViewItems";
            gridViewItems.OptionsCustomization.AllowGroup = false;
            gridViewItems.OptionsEditForm.PopupEditFormWidth = 1028;
            gridViewItems.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            gridViewItems.OptionsFind.SearchInPreview = true;
            gridViewItems.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridViewItems.OptionsView.EnableAppearanceEvenRow = true;
            gridViewItems.OptionsView.RowAutoHeight = true;
            gridViewItems.OptionsView.ShowGroupPanel = false;
            gridViewItems.OptionsView.ShowIndicator = false;
            gridViewItems.RowHeight = 40;
            // 
            // colLineNum
            // 
            colLineNum.AppearanceCell.Options.UseTextOptions = true;
            colLineNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLineNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLineNum.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            colLineNum.AppearanceHeader.Options.UseFont = true;
            colLineNum.Caption = "#";
            colLineNum.FieldName = "LineNum";
            colLineNum.MinWidth = 25;
            colLineNum.Name = "colLineNum";
            colLineNum.OptionsColumn.AllowEdit = false;
            colLineNum.OptionsColumn.AllowFocus = false;
            colLineNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colLineNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colLineNum.OptionsColumn.AllowMove = false;
            colLineNum.OptionsColumn.AllowShowHide = false;
            colLineNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colLineNum.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colLineNum.OptionsColumn.ReadOnly = true;
            colLineNum.Visible = true;
            colLineNum.VisibleIndex = 0;
            colLineNum.Width = 40;
            // 
            // colProdID
            // 
            colProdID.AppearanceCell.Options.UseTextOptions = true;
            colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProdID.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            colProdID.AppearanceHeader.Options.UseFont = true;
            colProdID.Caption = "كود";
            colProdID.FieldName = "ProdID";
            colProdID.MinWidth = 25;
            colProdID.Name = "colProdID";
            colProdID.OptionsColumn.AllowEdit = false;
            colProdID.OptionsColumn.AllowFocus = false;
            colProdID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colProdID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colProdID.OptionsColumn.AllowMove = false;
            colProdID.OptionsColumn.AllowShowHide = false;
            colProdID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colProdID.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colProdID.OptionsColumn.ReadOnly = true;
            colProdID.Visible = true;
            colProdID.VisibleIndex = 1;
            colProdID.Width = 90;
            // 
            // colBarcode
            // 
            colBarcode.AppearanceCell.Options.UseTextOptions = true;
            colBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colBarcode.Caption = "الباركود";
            colBarcode.FieldName = "Barcode";
            colBarcode.MinWidth = 25;
            colBarcode.Name = "colBarcode";
            colBarcode.OptionsColumn.AllowEdit = false;
            colBarcode.OptionsColumn.AllowFocus = false;
            colBarcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colBarcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colBarcode.OptionsColumn.AllowMove = false;
            colBarcode.OptionsColumn.AllowShowHide = false;
            colBarcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colBarcode.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colBarcode.OptionsColumn.ReadOnly = true;
            colBarcode.Visible = true;
            colBarcode.VisibleIndex = 2;
            colBarcode.Width = 170;
            // 
            // colProdName
            // 
            colProdName.AppearanceCell.Options.UseTextOptions = true;
            colProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProdName.Caption = "اسم الصنف";
            colProdName.FieldName = "ProdName";
            colProdName.MinWidth = 25;
            colProdName.Name = "colProdName";
            colProdName.OptionsColumn.AllowEdit = false;
            colProdName.OptionsColumn.AllowFocus = false;
            colProdName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colProdName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colProdName.OptionsColumn.AllowMove = false;
            colProdName.OptionsColumn.AllowShowHide = false;
            colProdName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colProdName.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colProdName.OptionsColumn.ReadOnly = true;
            colProdName.Visible = true;
            colProdName.VisibleIndex = 3;
            colProdName.Width = 260;
            // 
            // colProdUnit
            // 
            colProdUnit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0, 96, 100);
            colProdUnit.AppearanceCell.Options.UseForeColor = true;
            colProdUnit.AppearanceCell.Options.UseTextOptions = true;
            colProdUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProdUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colProdUnit.Caption = "الوحدة";
            colProdUnit.ColumnEdit = repoUnitComboBox;
            colProdUnit.FieldName = "ProdUnit";
            colProdUnit.MinWidth = 25;
            colProdUnit.Name = "colProdUnit";
            colProdUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colProdUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colProdUnit.OptionsColumn.AllowMove = false;
            colProdUnit.OptionsColumn.AllowShowHide = false;
            colProdUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colProdUnit.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colProdUnit.Visible = true;
            colProdUnit.VisibleIndex = 4;
            colProdUnit.Width = 90;
            // 
            // repoUnitComboBox
            // 
            repoUnitComboBox.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            repoUnitComboBox.Appearance.Options.UseFont = true;
            repoUnitComboBox.AppearanceDropDown.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            repoUnitComboBox.AppearanceDropDown.Options.UseFont = true;
            repoUnitComboBox.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            repoUnitComboBox.AppearanceFocused.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            repoUnitComboBox.AppearanceFocused.Options.UseBackColor = true;
            repoUnitComboBox.AppearanceFocused.Options.UseFont = true;
            repoUnitComboBox.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            repoUnitComboBox.AppearanceItemSelected.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            repoUnitComboBox.AppearanceItemSelected.Options.UseBackColor = true;
            repoUnitComboBox.AppearanceItemSelected.Options.UseFont = true;
            repoUnitComboBox.AutoHeight = false;
            repoUnitComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoUnitComboBox.Name = "repoUnitComboBox";
            repoUnitComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colQty
            // 
            colQty.AppearanceCell.Options.UseTextOptions = true;
            colQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colQty.Caption = "الكمية";
            colQty.ColumnEdit = repoSpinQty;
            colQty.DisplayFormat.FormatString = "N2";
            colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQty.FieldName = "Qty";
            colQty.MinWidth = 25;
            colQty.Name = "colQty";
            colQty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colQty.OptionsColumn.AllowIncrementalSearch = false;
            colQty.OptionsColumn.AllowMove = false;
            colQty.OptionsColumn.AllowShowHide = false;
            colQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colQty.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colQty.Visible = true;
            colQty.VisibleIndex = 5;
            colQty.Width = 80;
            // 
            // repoSpinQty
            // 
            repoSpinQty.AutoHeight = false;
            repoSpinQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinQty.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            repoSpinQty.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            repoSpinQty.Name = "repoSpinQty";
            // 
            // colPrice
            // 
            colPrice.AppearanceCell.Options.UseTextOptions = true;
            colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPrice.Caption = "السعر";
            colPrice.ColumnEdit = repoSpinPrice;
            colPrice.DisplayFormat.FormatString = "N2";
            colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrice.FieldName = "Price";
            colPrice.MinWidth = 25;
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colPrice.OptionsColumn.AllowIncrementalSearch = false;
            colPrice.OptionsColumn.AllowMove = false;
            colPrice.OptionsColumn.AllowShowHide = false;
            colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colPrice.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 6;
            colPrice.Width = 110;
            // 
            // repoSpinPrice
            // 
            repoSpinPrice.AutoHeight = false;
            repoSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinPrice.DisplayFormat.FormatString = "N2";
            repoSpinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repoSpinPrice.Name = "repoSpinPrice";
            // 
            // colDiscount
            // 
            colDiscount.AppearanceCell.Options.UseTextOptions = true;
            colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDiscount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDiscount.Caption = "الخصم";
            colDiscount.ColumnEdit = repoSpinDiscount;
            colDiscount.DisplayFormat.FormatString = "N2";
            colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDiscount.FieldName = "Discount";
            colDiscount.MinWidth = 25;
            colDiscount.Name = "colDiscount";
            colDiscount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colDiscount.OptionsColumn.AllowIncrementalSearch = false;
            colDiscount.OptionsColumn.AllowMove = false;
            colDiscount.OptionsColumn.AllowShowHide = false;
            colDiscount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDiscount.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colDiscount.Visible = true;
            colDiscount.VisibleIndex = 7;
            colDiscount.Width = 95;
            // 
            // repoSpinDiscount
            // 
            repoSpinDiscount.AutoHeight = false;
            repoSpinDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinDiscount.Name = "repoSpinDiscount";
            // 
            // colTaxValue
            // 
            colTaxValue.Caption = "قيمة الضريبة";
            colTaxValue.DisplayFormat.FormatString = "N2";
            colTaxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTaxValue.FieldName = "TaxValue";
            colTaxValue.MinWidth = 25;
            colTaxValue.Name = "colTaxValue";
            colTaxValue.OptionsColumn.AllowEdit = false;
            colTaxValue.OptionsColumn.ReadOnly = true;
            colTaxValue.Width = 85;
            // 
            // colPriceWithVat
            // 
            colPriceWithVat.Caption = "السعر مع الضريبة";
            colPriceWithVat.DisplayFormat.FormatString = "N2";
            colPriceWithVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPriceWithVat.FieldName = "PriceWithVat";
            colPriceWithVat.MinWidth = 25;
            colPriceWithVat.Name = "colPriceWithVat";
            colPriceWithVat.OptionsColumn.AllowEdit = false;
            colPriceWithVat.OptionsColumn.ReadOnly = true;
            colPriceWithVat.Width = 100;
            // 
            // colTotal
            // 
            colTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 54, 93);
            colTotal.AppearanceCell.Options.UseForeColor = true;
            colTotal.AppearanceCell.Options.UseTextOptions = true;
            colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTotal.Caption = "الإجمالي";
            colTotal.DisplayFormat.FormatString = "N2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.MinWidth = 25;
            colTotal.Name = "colTotal";
            colTotal.OptionsColumn.AllowEdit = false;
            colTotal.OptionsColumn.AllowFocus = false;
            colTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTotal.OptionsColumn.AllowMove = false;
            colTotal.OptionsColumn.AllowShowHide = false;
            colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colTotal.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            colTotal.OptionsColumn.ReadOnly = true;
            colTotal.Visible = true;
            colTotal.VisibleIndex = 8;
            colTotal.Width = 150;
            // 
            // colDelete
            // 
            colDelete.Caption = "حذف";
            colDelete.ColumnEdit = repoBtnDelete;
            colDelete.MinWidth = 25;
            colDelete.Name = "colDelete";
            colDelete.Visible = true;
            colDelete.VisibleIndex = 9;
            colDelete.Width = 50;
            // 
            // repoBtnDelete
            // 
            repoBtnDelete.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            repoBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "❌", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "حذف السطر", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repoBtnDelete.Name = "repoBtnDelete";
            repoBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pnlStatusBar
            // 
            pnlStatusBar.Appearance.BackColor = System.Drawing.Color.FromArgb(20, 30, 45);
            pnlStatusBar.Appearance.Options.UseBackColor = true;
            pnlStatusBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlStatusBar.Controls.Add(lblStatusShortcuts);
            pnlStatusBar.Controls.Add(lblStatusUserInfo);
            pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlStatusBar.Location = new System.Drawing.Point(0, 707);
            pnlStatusBar.Name = "pnlStatusBar";
            pnlStatusBar.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            pnlStatusBar.Size = new System.Drawing.Size(1150, 59);
            pnlStatusBar.TabIndex = 3;
            // 
            // lblStatusShortcuts
            // 
            lblStatusShortcuts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStatusShortcuts.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 200, 220);
            lblStatusShortcuts.Appearance.Options.UseFont = true;
            lblStatusShortcuts.Appearance.Options.UseForeColor = true;
            lblStatusShortcuts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblStatusShortcuts.Dock = System.Windows.Forms.DockStyle.Left;
            lblStatusShortcuts.Location = new System.Drawing.Point(10, 4);
            lblStatusShortcuts.Name = "lblStatusShortcuts";
            lblStatusShortcuts.Size = new System.Drawing.Size(684, 51);
            lblStatusShortcuts.TabIndex = 1;
            lblStatusShortcuts.Text = "F1: باركود | F2: جديدة | F4: بحث صنف | Shift+Enter: إضافة/زيادة | F9: حفظ ودفع";
            // 
            // lblStatusUserInfo
            // 
            lblStatusUserInfo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStatusUserInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 215, 0);
            lblStatusUserInfo.Appearance.Options.UseFont = true;
            lblStatusUserInfo.Appearance.Options.UseForeColor = true;
            lblStatusUserInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblStatusUserInfo.Dock = System.Windows.Forms.DockStyle.Right;
            lblStatusUserInfo.Location = new System.Drawing.Point(567, 4);
            lblStatusUserInfo.Name = "lblStatusUserInfo";
            lblStatusUserInfo.Size = new System.Drawing.Size(573, 51);
            lblStatusUserInfo.TabIndex = 0;
            lblStatusUserInfo.Text = "فاتورة مبيعات | I-Connect POS";
            // 
            // frmInvoiceSale
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1478, 766);
            Controls.Add(gridItems);
            Controls.Add(pnlTop);
            Controls.Add(pnlStatusBar);
            Controls.Add(pnlRightSidebar);
            Name = "frmInvoiceSale";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "فاتورة مبيعات";
            ((System.ComponentModel.ISupportInitialize)pnlRightSidebar).EndInit();
            pnlRightSidebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpActions).EndInit();
            grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlDiscount).EndInit();
            pnlDiscount.ResumeLayout(false);
            pnlDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tglDiscountType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnGlobalDiscountValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpInvoiceSettings).EndInit();
            grpInvoiceSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkPriceChange.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnVatPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglVat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgSaleType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpPartyAndStore).EndInit();
            grpPartyAndStore.ResumeLayout(false);
            grpPartyAndStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tglIsCredit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxCurrency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditCurrencyView).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxStores.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditStoresView).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditCustomerView).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpInvoiceInfo).EndInit();
            grpInvoiceInfo.ResumeLayout(false);
            grpInvoiceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCurrFactor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDueDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDueDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpInvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpInvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlTop).EndInit();
            pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSearchSection).EndInit();
            pnlSearchSection.ResumeLayout(false);
            pnlSearchSection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)slkProduct.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditProductView).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlPosLedDisplay).EndInit();
            pnlPosLedDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlLedCardSecondary).EndInit();
            pnlLedCardSecondary.ResumeLayout(false);
            pnlLedCardSecondary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlLedCardPrimary).EndInit();
            pnlLedCardPrimary.ResumeLayout(false);
            pnlLedCardPrimary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlVatBox).EndInit();
            pnlVatBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlItemsCountBox).EndInit();
            pnlItemsCountBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoUnitComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoBtnDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlStatusBar).EndInit();
            pnlStatusBar.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlSearchSection;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.PanelControl pnlPosLedDisplay;
        private DevExpress.XtraEditors.PanelControl pnlLedCardSecondary;
        private DevExpress.XtraEditors.LabelControl lblLedSecondaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalSub;
        private DevExpress.XtraEditors.PanelControl pnlLedCardPrimary;
        private DevExpress.XtraEditors.LabelControl lblLedPrimaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalMain;
        private DevExpress.XtraEditors.PanelControl pnlVatBox;
        private DevExpress.XtraEditors.LabelControl lblVatTotal;
        private DevExpress.XtraEditors.LabelControl lblVatTitle;
        private DevExpress.XtraEditors.PanelControl pnlItemsCountBox;
        private DevExpress.XtraEditors.LabelControl lblItemCount;
        private DevExpress.XtraEditors.LabelControl lblItemsCountTitle;
        private DevExpress.XtraEditors.PanelControl pnlRightSidebar;
        private DevExpress.XtraEditors.GroupControl grpInvoiceInfo;
        private DevExpress.XtraEditors.TextEdit txtCurrFactor;
        private DevExpress.XtraEditors.DateEdit dtpDueDate;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.DateEdit dtpInvoiceDate;
        private DevExpress.XtraEditors.LabelControl lblInvoiceDate;
        private DevExpress.XtraEditors.TextEdit txtInvoiceId;
        private DevExpress.XtraEditors.LabelControl lblInvoiceId;
        private DevExpress.XtraEditors.GroupControl grpPartyAndStore;
        private DevExpress.XtraEditors.ToggleSwitch tglIsCredit;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Factor;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxStores;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditStoresView;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_Name;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Phone;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.GroupControl grpInvoiceSettings;
        private DevExpress.XtraEditors.CheckEdit chkPriceChange;
        private DevExpress.XtraEditors.SpinEdit spnVatPercent;
        private DevExpress.XtraEditors.ToggleSwitch tglVat;
        private DevExpress.XtraEditors.RadioGroup rgSaleType;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.PanelControl pnlDiscount;
        private DevExpress.XtraEditors.ToggleSwitch tglDiscountType;
        private DevExpress.XtraEditors.SimpleButton btnApplyGlobalDiscount;
        private DevExpress.XtraEditors.SpinEdit spnGlobalDiscountValue;
        private DevExpress.XtraEditors.LabelControl lblDiscountPrompt;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;
        private DevExpress.XtraEditors.SimpleButton btnLastInvoices;
        private DevExpress.XtraEditors.SimpleButton btnPrintInvoice;
        private DevExpress.XtraEditors.SimpleButton btnNewInvoice;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPay;
        private DevExpress.XtraEditors.LabelControl lblSearchProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleGomla_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_PriceByTax;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colProdUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoUnitComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceWithVat;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnDelete;
        private DevExpress.XtraEditors.PanelControl pnlStatusBar;
        private DevExpress.XtraEditors.LabelControl lblStatusShortcuts;
        private DevExpress.XtraEditors.LabelControl lblStatusUserInfo;
    }
}
