namespace DrataLio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        void InitializeComponentPart7()
        {
            this.btnOpen_frmCashOutMoneyFromBankReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmCashOutMoneyFromBankReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmCashOutMoneyFromBankReport.Name = "btnOpen_frmCashOutMoneyFromBankReport";
            this.btnOpen_frmCashOutMoneyFromBankReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmCashOutMoneyFromBankReport_ItemClick);
            // 
            // btnOpen_frmTransfirMoneySafeBankReport
            // 
            this.btnOpen_frmTransfirMoneySafeBankReport.Caption = "تحويل من خزنة الى البنك والعكس";
            this.btnOpen_frmTransfirMoneySafeBankReport.Id = 46;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirMoneySafeBankReport.Name = "btnOpen_frmTransfirMoneySafeBankReport";
            this.btnOpen_frmTransfirMoneySafeBankReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTransfirMoneySafeBankReport_ItemClick);
            // 
            // btnOpen_frmBankActionReport
            // 
            this.btnOpen_frmBankActionReport.Caption = "تقرير حركة البنك ( عام )";
            this.btnOpen_frmBankActionReport.Id = 95;
            this.btnOpen_frmBankActionReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmBankActionReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmBankActionReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmBankActionReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmBankActionReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmBankActionReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmBankActionReport.Name = "btnOpen_frmBankActionReport";
            this.btnOpen_frmBankActionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmBankActionReport_ItemClick);
            // 
            // btnOpen_frmDailySafeReport
            // 
            this.btnOpen_frmDailySafeReport.Caption = "تقرير الحركة اليومية للخزنة";
            this.btnOpen_frmDailySafeReport.Id = 445;
            this.btnOpen_frmDailySafeReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 11F);
            this.btnOpen_frmDailySafeReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmDailySafeReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmDailySafeReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport.Name = "btnOpen_frmDailySafeReport";
            this.btnOpen_frmDailySafeReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmDailySafeReport_ItemClick);
            // 
            // btnExpenseTypes
            // 
            this.btnExpenseTypes.Caption = "انواع المصروفات";
            this.btnExpenseTypes.Id = 19;
            this.btnExpenseTypes.ImageOptions.Image = ((System.Drawing.Image)(global::DrataLio.Properties.Resources.ExpensesType));
            this.btnExpenseTypes.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnExpenseTypes.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnExpenseTypes.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnExpenseTypes.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseTypes.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenseTypes.ItemAppearance.Normal.Options.UseFont = true;
            this.btnExpenseTypes.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnExpenseTypes.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseTypes.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenseTypes.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnExpenseTypes.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnExpenseTypes.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseTypes.Name = "btnExpenseTypes";
            this.btnExpenseTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExpenseTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpenseTypes_ItemClick);
            // 
            // btnExpenses
            // 
            this.btnExpenses.Caption = "ادارة المصروفات";
            this.btnExpenses.Id = 20;
            this.btnExpenses.ImageOptions.Image = global::DrataLio.Properties.Resources.Expenses;
            this.btnExpenses.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnExpenses.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnExpenses.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnExpenses.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenses.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenses.ItemAppearance.Normal.Options.UseFont = true;
            this.btnExpenses.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnExpenses.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenses.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenses.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnExpenses.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnExpenses.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenses.Name = "btnExpenses";
            this.btnExpenses.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExpenses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpenses_ItemClick);
            // 
            // btnExpenseReport
            // 
            this.btnExpenseReport.Caption = "تقارير المصروفات";
            this.btnExpenseReport.Id = 21;
            this.btnExpenseReport.ImageOptions.Image = ((System.Drawing.Image)(global::DrataLio.Properties.Resources.ExpensesReport));
            this.btnExpenseReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnExpenseReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnExpenseReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnExpenseReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenseReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnExpenseReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnExpenseReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnExpenseReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnExpenseReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnExpenseReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExpenseReport.Name = "btnExpenseReport";
            this.btnExpenseReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExpenseReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpenseReport_ItemClick);
            // 
            // btnOpen_frmReceiptVoucherEdit
            // 
            this.btnOpen_frmReceiptVoucherEdit.Caption = "سند قبض";
            this.btnOpen_frmReceiptVoucherEdit.Id = 57;
            this.btnOpen_frmReceiptVoucherEdit.ImageOptions.Image = global::DrataLio.Properties.Resources.Sanad;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmReceiptVoucherEdit.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmReceiptVoucherEdit.Name = "btnOpen_frmReceiptVoucherEdit";
            this.btnOpen_frmReceiptVoucherEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmReceiptVoucherEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmReceiptVoucherEdit_ItemClick);
            // 
            // btnOpen_frmPaymentVoucherEdit
            // 
            this.btnOpen_frmPaymentVoucherEdit.Caption = "سند صرف";
            this.btnOpen_frmPaymentVoucherEdit.Id = 58;
            this.btnOpen_frmPaymentVoucherEdit.ImageOptions.Image = global::DrataLio.Properties.Resources.bond;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmPaymentVoucherEdit.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOpen_frmPaymentVoucherEdit.Name = "btnOpen_frmPaymentVoucherEdit";
            this.btnOpen_frmPaymentVoucherEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmPaymentVoucherEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmPaymentVoucherEdit_ItemClick);
            // 
            // btnOpen_frmVouchersReprot
            // 
            this.btnOpen_frmVouchersReprot.Caption = "ادارة سندات القبض والصرف";
            this.btnOpen_frmVouchersReprot.Id = 59;
            this.btnOpen_frmVouchersReprot.ImageOptions.Image = global::DrataLio.Properties.Resources.SanadReport;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmVouchersReprot.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmVouchersReprot.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmVouchersReprot.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmVouchersReprot.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmVouchersReprot.Name = "btnOpen_frmVouchersReprot";
            this.btnOpen_frmVouchersReprot.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmVouchersReprot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmVouchersReprot_ItemClick);
            // 
            // btnOpen_frmTaxesReport
            // 
            this.btnOpen_frmTaxesReport.Caption = "الاقرار الضريبي";
            this.btnOpen_frmTaxesReport.Id = 60;
            this.btnOpen_frmTaxesReport.ImageOptions.Image = global::DrataLio.Properties.Resources.TaxReport;
            this.btnOpen_frmTaxesReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmTaxesReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTaxesReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTaxesReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTaxesReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTaxesReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTaxesReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTaxesReport.Name = "btnOpen_frmTaxesReport";
            this.btnOpen_frmTaxesReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmTaxesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTaxesReport_ItemClick);
            // 
            // btnOpen_frmStore
            // 
            this.btnOpen_frmStore.Caption = "ادارة المخازن";
            this.btnOpen_frmStore.Id = 63;
            this.btnOpen_frmStore.ImageOptions.Image = global::DrataLio.Properties.Resources.StoreAdd;
            this.btnOpen_frmStore.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmStore.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmStore.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmStore.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmStore.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmStore.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmStore.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmStore.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmStore.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmStore.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmStore.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmStore.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmStore.Name = "btnOpen_frmStore";
            this.btnOpen_frmStore.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmStore_ItemClick);
            // 
            // btnOpen_frmProductsView
            // 
            this.btnOpen_frmProductsView.Caption = "عرض المنتجات";
            this.btnOpen_frmProductsView.Id = 4;
            this.btnOpen_frmProductsView.ImageOptions.Image = global::DrataLio.Properties.Resources.ProductsView1;
            this.btnOpen_frmProductsView.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmProductsView.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmProductsView.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmProductsView.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmProductsView.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmProductsView.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmProductsView.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmProductsView.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmProductsView.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmProductsView.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmProductsView.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmProductsView.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmProductsView.Name = "btnOpen_frmProductsView";
            this.btnOpen_frmProductsView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmProductsView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmProductsView_ItemClick);
            // 
            // btnOpen_frmGardQuantity
            // 
            this.btnOpen_frmGardQuantity.Caption = "جرد كميات";
            this.btnOpen_frmGardQuantity.Id = 64;
            this.btnOpen_frmGardQuantity.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmGardQuantity.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardQuantity.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmGardQuantity.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardQuantity.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmGardQuantity.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmGardQuantity.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardQuantity.Name = "btnOpen_frmGardQuantity";
            this.btnOpen_frmGardQuantity.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmTransfirProductsStore
            // 
            this.btnOpen_frmTransfirProductsStore.Caption = "تحويل المنتجات";
            this.btnOpen_frmTransfirProductsStore.Id = 65;
            this.btnOpen_frmTransfirProductsStore.ImageOptions.Image = global::DrataLio.Properties.Resources.ProductsTransfer;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStore.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStore.Name = "btnOpen_frmTransfirProductsStore";
            this.btnOpen_frmTransfirProductsStore.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmTransfirProductsStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTransfirProductsStore_ItemClick);
            // 
            // btnOpen_frmTransfirProductsStoreReport
            // 
            this.btnOpen_frmTransfirProductsStoreReport.Caption = "تقرير حركات المخازن";
            this.btnOpen_frmTransfirProductsStoreReport.Id = 66;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTransfirProductsStoreReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTransfirProductsStoreReport.Name = "btnOpen_frmTransfirProductsStoreReport";
            this.btnOpen_frmTransfirProductsStoreReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmTransfirProductsStoreReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTransfirProductsStoreReport_ItemClick);
            // 
            // btnOpen_frmFailProductsStore
            // 
            this.btnOpen_frmFailProductsStore.Caption = "اخراج المنتجات التالفة";
            this.btnOpen_frmFailProductsStore.Id = 67;
            this.btnOpen_frmFailProductsStore.ImageOptions.Image = global::DrataLio.Properties.Resources.ProductDamaged;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmFailProductsStore.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmFailProductsStore.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmFailProductsStore.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmFailProductsStore.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailProductsStore.Name = "btnOpen_frmFailProductsStore";
            this.btnOpen_frmFailProductsStore.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmFailProductsStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmFailProductsStore_ItemClick);
            // 
            // btnOpen_frmFailedProductsStoreReport
            // 
            this.btnOpen_frmFailedProductsStoreReport.Caption = "تقرير اخراج المنتجات التالفة";
            this.btnOpen_frmFailedProductsStoreReport.Id = 68;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmFailedProductsStoreReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmFailedProductsStoreReport.Name = "btnOpen_frmFailedProductsStoreReport";
            this.btnOpen_frmFailedProductsStoreReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmSuppliers
            // 
            this.btnOpen_frmSuppliers.Caption = "بيانات الموردين";
            this.btnOpen_frmSuppliers.Id = 8;
            this.btnOpen_frmSuppliers.ImageOptions.Image = global::DrataLio.Properties.Resources.Suppliers;
            this.btnOpen_frmSuppliers.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSuppliers.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliers.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliers.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliers.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliers.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliers.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliers.Name = "btnOpen_frmSuppliers";
            this.btnOpen_frmSuppliers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSuppliers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSuppliers_ItemClick);
            // 
            // btnOpen_frmSuppliersMoney
            // 
            this.btnOpen_frmSuppliersMoney.Caption = "حسابات الموردين - آجل";
            this.btnOpen_frmSuppliersMoney.Enabled = false;
            this.btnOpen_frmSuppliersMoney.Id = 9;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersMoney.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersMoney.Name = "btnOpen_frmSuppliersMoney";
            this.btnOpen_frmSuppliersMoney.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSuppliersMoney.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSuppliersMoney_ItemClick);
            // 
            // btnOpen_frmSuppliersPaid
            // 
            this.btnOpen_frmSuppliersPaid.Caption = "حسابات الموردين - كاش";
            this.btnOpen_frmSuppliersPaid.Enabled = false;
            this.btnOpen_frmSuppliersPaid.Id = 10;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSuppliersPaid.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSuppliersPaid.Name = "btnOpen_frmSuppliersPaid";
            this.btnOpen_frmSuppliersPaid.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSuppliersPaid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSuppliersPaid_ItemClick);
            // 
            // btnOpen_frmCustomers
            // 
            this.btnOpen_frmCustomers.Caption = "بيانات الزبائن";
            this.btnOpen_frmCustomers.Id = 5;
        }
    }
}
