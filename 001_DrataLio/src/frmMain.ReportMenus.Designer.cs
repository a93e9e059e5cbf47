namespace DrataLio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager rb = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            btnOpen_frmEmployeeSalaryReport_2.Caption = "تقرير المرتبات المنصرفة";
            btnOpen_frmEmployeeSalaryReport_2.Id = 145;
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSalaryReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmEmployeeSalaryReport_2.Name = "btnOpen_frmEmployeeSalaryReport_2";
            btnOpen_frmEmployeeSalaryReport_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmEmployeeSalaryReport_2_ItemClick);

            btnOpen_frmEmployeeSolfaReport_2.Caption = "تقرير سلفيات الموظفين";
            btnOpen_frmEmployeeSolfaReport_2.Id = 146;
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeSolfaReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmEmployeeSolfaReport_2.Name = "btnOpen_frmEmployeeSolfaReport_2";
            btnOpen_frmEmployeeSolfaReport_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmEmployeeSolfaReport_2_ItemClick);

            btnOpen_frmEmployeeBorrowItemsReport_2.Caption = "تقرير المسحوبات الشهرية للموظفين";
            btnOpen_frmEmployeeBorrowItemsReport_2.Id = 147;
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowItemsReport_2.Name = "btnOpen_frmEmployeeBorrowItemsReport_2";
            btnOpen_frmEmployeeBorrowItemsReport_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmEmployeeBorrowItemsReport_2_ItemClick);

            btnOpen_frmTransfirMoneySafeBankReport_2.Caption = "تقرير تحويل من الخزنة الى البنك والعكس";
            btnOpen_frmTransfirMoneySafeBankReport_2.Id = 142;
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmTransfirMoneySafeBankReport_2.Name = "btnOpen_frmTransfirMoneySafeBankReport_2";
            btnOpen_frmTransfirMoneySafeBankReport_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTransfirMoneySafeBankReport_2_ItemClick);

        
            barButtonItem28_Misc.Caption = "تقارير المخازن";
            barButtonItem28_Misc.Id = 28;
            barButtonItem28_Misc.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem28_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem28_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem28_Misc.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem28_Misc.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem28_Misc.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem28_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem28_Misc.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem28_Misc.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem28_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem28_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem28_Misc.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem28_Misc.Name = "barButtonItem28_Misc";
            barButtonItem28_Misc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItem28_Misc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_Misc_ItemClick);
            // 
            // barButtonItem27
            // 
            barButtonItem27.Caption = "تقارير المصروفات";
            barButtonItem27.Id = 27;
            barButtonItem27.ImageOptions.Image = ((System.Drawing.Image)(rb.GetObject("barButtonItem27.ImageOptions.Image")));
            barButtonItem27.ImageOptions.LargeImage = ((System.Drawing.Image)(rb.GetObject("barButtonItem27.ImageOptions.LargeImage")));
            barButtonItem27.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem27.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem27.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem27.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem27.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barButtonItem27.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem27.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem27.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem27.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem27.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem27.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem27.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem27.Name = "barButtonItem27";
            barButtonItem27.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem83
            // 
            barButtonItem83.Caption = "تقرير اجمالي المبيعات";
            barButtonItem83.Id = 97;
            barButtonItem83.Name = "barButtonItem83";
            // 
            // barButtonItem25_Misc
            // 
            barButtonItem25_Misc.ActAsDropDown = true;
            barButtonItem25_Misc.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItem25_Misc.Caption = "تقارير المبيعات";
            barButtonItem25_Misc.DropDownControl = popupMenu1;
            barButtonItem25_Misc.Id = 25;
            barButtonItem25_Misc.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem25_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem25_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem25_Misc.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem25_Misc.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem25_Misc.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem25_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem25_Misc.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem25_Misc.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem25_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem25_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem25_Misc.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem25_Misc.Name = "barButtonItem25_Misc";
            barButtonItem25_Misc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupMenu1
            // 
            popupMenu1.Name = "popupMenu1";
            popupMenu1.Ribbon = ribbonControl1;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ApplicationButtonDropDownControl = backstageViewControl1;
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(71, 70, 71, 70);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            btnOpen_frmBackup,
            btnOpen_frmGeneralSettings,
            btnOpen_frmAdminToolsDashboard,
            btnOpen_frmNewUser,
            btnOpen_frmProducts,
            btnOpen_frmUnitsType,
            barSubItem3,
            btnOpen_frmItemsGroup,
            btnOpen_frmItemsSubGroup,
            barButtonItem22_Misc,
            barButtonItem23,
            barButtonItem24_Misc,
            barButtonItem25_Misc,
            barButtonItem26,
            barButtonItem27,
            barButtonItem28_Misc,
            btnOpen_frmAddEmployee,
            btnOpen_frmEmployeeBorrowed,
            btnOpen_frmEmployeeSolfa,
            btnOpen_frmEmployeePayMosta7aqat,
            btnOpen_frmSalaryCashout,
            barSubItem2,
            btnOpen_frmEmployeeSalaryDeductionReport,
            btnOpen_frmEmployeeSalaryReport,
            btnOpen_frmEmployeeSolfaReport,
            btnOpen_frmEmployeeBorrowItemsReport,
            btnOpen_frmAddSafeMoney,
            btnOpen_frmAddMoneyInSafe,
            btnOpen_frmCashOutMoneyFromSafe,
            btnOpen_frmTransfirMoneySafe,
            btnOpen_frmTransfirMoneySafeBank,
            btnOpen_frmShowBalance,
            barSubItem1,
            btnOpen_frmAddMoneyInSafeReport,
            btnOpen_frmAddMoneyInBankReport,
            btnOpen_frmCashOutMoneyFromSafeReport,
            btnOpen_frmCashOutMoneyFromBankReport,
            btnOpen_frmTransfirMoneySafeReport,
            btnOpen_frmTransfirMoneySafeBankReport,
            btnExpenseTypes,
            btnExpenses,
            btnExpenseReport,
            btnOpen_frmReceiptVoucherEdit,
            btnOpen_frmPaymentVoucherEdit,
            btnOpen_frmVouchersReprot,
            btnOpen_frmTaxesReport,
            btnOpen_frmStore,
            btnOpen_frmProductsView,
            btnOpen_frmGardQuantity,
            btnOpen_frmTransfirProductsStore,
            btnOpen_frmTransfirProductsStoreReport,
            btnOpen_frmFailProductsStore,
            btnOpen_frmFailedProductsStoreReport,
            btnOpen_frmSuppliers,
            btnOpen_frmSuppliersMoney,
            btnOpen_frmSuppliersPaid,
            btnOpen_frmCustomers,
            btnOpen_frmCustomersMoney,
            btnOpen_frmCustomersPaid,
            btnOpen_frmReturnsRep,
            btnOpen_frmReturnsReport,
            btnOpen_frmPurchaseReports,
            btnOpen_frmPOS,
            btnOpen_frmProfitsReport,
            btnOpen_frmSaleReports,
            btnOpen_frmExpectedProfits,
            skinPaletteDropDownButtonItem1,
            barButtonItem59_Misc,
            barStaticItem1,
            barStaticUsername,
            btnOpen_frmImportFromExcell,
            barButtonItem71,
            barBtnLogOut,
            btnOpen_frmProductTransaction,
            btnOpen_frmItemsFirstTermCasheir,
            barSubItem4,
            barButtonItem75,
            btnOpen_frmFirstTermReport,
            btnOpen_frmStoredCost,
            btnOpen_frmExpectedProfits_2,
            barSubItem5,
            btnOpen_frmGardValues,
            btnOpen_frmProductsDetails,
            btnOpen_frmSafesActionReport,
            btnOpen_frmBankActionReport,
            barButtonItem83,
            barSubItem6,
            barSubItem7,
            barSubItem8,
            barSubItem9,
            barSubItem10,
            barSubItem11,
            barSubItem12,
            barSubItem13,
            barSubItem14,
            btnOpen_frmSaleReport,
            btnOpen_frmProfitsReport_2,
            btnOpen_frmCustomerTrans,
            barButtonItem87_Misc,
            btnOpen_frmPurchaseReports_2,
            btnOpen_frmSupplierTrans,
            barButtonItem90_Misc,
            btnOpen_frmReturnsRep_2,
            btnOpen_frmProductTransaction_2,
            btnOpen_frmGardQuantity_2,
            btnOpen_frmGardValues_2,
            btnOpen_frmFirstTermReport_2,
            btnOpen_frmTransfirProductsStoreReport_2,
            btnOpen_frmFailedProductsStoreReport_2,
            btnOpen_frmProductsDetails_2,
            btnOpen_frmStoredCost_2,
            btnOpen_frmExpectedProfits_3,
            btnExpensesReport,
            btnOpen_frmVouchersReprot_2,
            btnOpen_frmTaxesReport_2,
            btnOpen_frmAddMoneyInSafeReport_2,
            btnOpen_frmSafeTransactions,
            btnOpen_frmTransfirMoneySafeBankReport_2,
            btnOpen_frmEmployeeSalaryDeductionReport_2,
            btnOpen_frmEmployeeSalaryReport_2,
            btnOpen_frmEmployeeSolfaReport_2,
            btnOpen_frmEmployeeBorrowItemsReport_2,
            barButtonItem116,
            barButtonItem117,
            barStaticItem2,
            barStaticItem3,
            barStaticItem4,
            barButtonItem118,
            barButtonItem119_Misc,
            barStaticItem5,
            btnOpen_frmRegister,
            btnOpen_frmLoginToServer,
            btnOpen_frmINV_ReturnSale,
            btnOpen_frmINV_ReturnPurchase,
            barButtonItem124,
            barButtonItem125,
            btnOpen_frmSaleNetReport,
            btnOpen_frmSupplyOrderCashier,
            btnOpen_frmSupplyOrderReport,
            btnOpen_frmTotallyInPeriod,
            btnOpen_frmRealyGard,
            btnOpen_frmRealyGardReport,
            btnOpen_frmDeleteFromDatabase,
            btnOpen_frmSaleNetReport_2,
            btnOpen_frmSupplyOrderReport_2,
            btnOpen_frmRealyGardReport_2,
            btnOpen_frmTotallyInPeriod_2,
            btnOpen_frmEditProducts,
            barSubItem15,
            btnOpen_frmCurrency,
            btnOpen_frmImportFirstTirmExcell,
            btnOpen_frmCustomerTrans_2,
            barStaticItem6,
            bstVer,
            skinDropDownButtonItem1,
            btnFixQty,
            btnOpen_frmSaleReturn,
            barButtonItem144_Misc,
            btnOpen_frmSupplierTrans_2,
            barbtn_SaleOffers,
            btnSOfferEdit,
            btn_RetPurchase,
            btnOpen_frmDailySafeReport,
            btnOpen_frmDailySafeReport_2,
            barbtnNewPOS,
            btn_INV_SALE,
            btn_INV_PURCHASE,
            btn_RetSale,
            bBiSaleReports,
            btnImportAdmin,
            barbtnBarcode,
            barSubItem16,
            barbtn_LowStockAll,
            barbtn_LowStock0,
            barbtn_LowStockG0,
            barbtnFixDupplicate,
            barbtn_DailyTransactionReport,
            barbtnProductGroups,
            barbtnProductUnits,
            barbtnInventoryValuation});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new System.Windows.Forms.Padding(8);
            ribbonControl1.MaxItemId = 729;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.OptionsMenuMinWidth = 805;
            ribbonControl1.PageHeaderItemLinks.Add(skinPaletteDropDownButtonItem1);
            ribbonControl1.PageHeaderItemLinks.Add(skinDropDownButtonItem1);
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2,
            this.ribbonPage3,
            ribbonPage9,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage15,
            this.ribbonPage12,
            this.ribbonPage6,
            ribbonPage10,
            ribbonPage11,
            this.ribbonPage7,
            this.ribbonPage1,
            this.ribbonPage8,
            ribbonPage14});
            ribbonControl1.Size = new System.Drawing.Size(1407, 196);
            ribbonControl1.StatusBar = ribbonStatusBar1;
            // 
            // backstageViewControl1
            // 
            backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            backstageViewControl1.Controls.Add(backstageViewClientControl2);
            backstageViewControl1.Items.Add(backstageViewItemSeparator1);
            backstageViewControl1.Items.Add(backstageViewButtonItem1);
            backstageViewControl1.Items.Add(backstageViewItemSeparator2);
            backstageViewControl1.Items.Add(backstageViewItemSeparator3);
            backstageViewControl1.Items.Add(backstageViewTabItem2);
            backstageViewControl1.Items.Add(backstageViewItemSeparator4);
            backstageViewControl1.Items.Add(backstageViewTabItem3);
            backstageViewControl1.Location = new System.Drawing.Point(32, 201);
            backstageViewControl1.Name = "backstageViewControl1";
            backstageViewControl1.OwnerControl = ribbonControl1;
            backstageViewControl1.SelectedTab = backstageViewTabItem3;
            backstageViewControl1.SelectedTabIndex = 6;
            backstageViewControl1.Size = new System.Drawing.Size(1294, 447);
            backstageViewControl1.TabIndex = 3;
            backstageViewControl1.Text = "backstageViewControl1";
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.ucAbout1);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(1, 78);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(1016, 368);
            this.backstageViewClientControl3.TabIndex = 3;
            // 
            // ucAbout1
            // 
            this.ucAbout1.BackColor = System.Drawing.Color.White;
            this.ucAbout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAbout1.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAbout1.Location = new System.Drawing.Point(0, 0);
            this.ucAbout1.Name = "ucAbout1";
            this.ucAbout1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAbout1.Size = new System.Drawing.Size(1016, 368);
            this.ucAbout1.TabIndex = 0;
            // 
            // backstageViewClientControl2
            // 
            backstageViewClientControl2.Location = new System.Drawing.Point(277, 77);
            backstageViewClientControl2.Name = "backstageViewClientControl2";
            backstageViewClientControl2.Size = new System.Drawing.Size(1017, 370);
            backstageViewClientControl2.TabIndex = 2;
            // 
            // backstageViewItemSeparator1
            // 
            backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewButtonItem1
            // 
            backstageViewButtonItem1.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            backstageViewButtonItem1.Appearance.Options.UseFont = true;
            backstageViewButtonItem1.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            backstageViewButtonItem1.AppearanceDisabled.Options.UseFont = true;
            backstageViewButtonItem1.AppearanceHover.Font = new System.Drawing.Font("29LT Bukra Regular", 11F);
            backstageViewButtonItem1.AppearanceHover.Options.UseFont = true;
            backstageViewButtonItem1.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            backstageViewButtonItem1.AppearancePressed.Options.UseFont = true;
            backstageViewButtonItem1.Caption = "الصفحة الرئيسية";
            backstageViewButtonItem1.Enabled = false;
            backstageViewButtonItem1.ImageOptions.ItemNormal.Image = global::DrataLio.Properties.Resources.page_32px;
            backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            backstageViewButtonItem1.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewItemSeparator3
            // 
            backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // backstageViewTabItem2
            // 
            backstageViewTabItem2.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            backstageViewTabItem2.Appearance.Options.UseFont = true;
            backstageViewTabItem2.Appearance.Options.UseTextOptions = true;
            backstageViewTabItem2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem2.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            backstageViewTabItem2.AppearanceDisabled.Options.UseFont = true;
            backstageViewTabItem2.AppearanceDisabled.Options.UseTextOptions = true;
            backstageViewTabItem2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            backstageViewTabItem2.AppearanceHover.Font = new System.Drawing.Font("29LT Bukra Regular", 11F);
            backstageViewTabItem2.AppearanceHover.Options.UseFont = true;
            backstageViewTabItem2.AppearanceHover.Options.UseTextOptions = true;
            backstageViewTabItem2.AppearanceHover.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem2.AppearanceHover.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem2.AppearanceSelected.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            backstageViewTabItem2.AppearanceSelected.Options.UseFont = true;
            backstageViewTabItem2.AppearanceSelected.Options.UseTextOptions = true;
            backstageViewTabItem2.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem2.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem2.Caption = "تعليمات";
            backstageViewTabItem2.ContentControl = backstageViewClientControl2;
            backstageViewTabItem2.Enabled = false;
            backstageViewTabItem2.ImageOptions.ItemNormal.Image = global::DrataLio.Properties.Resources.important_book_32px;
            backstageViewTabItem2.Name = "backstageViewTabItem2";
            // 
            // backstageViewItemSeparator4
            // 
            backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // backstageViewTabItem3
            // 
            backstageViewTabItem3.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            backstageViewTabItem3.Appearance.Options.UseFont = true;
            backstageViewTabItem3.Appearance.Options.UseTextOptions = true;
            backstageViewTabItem3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem3.AppearanceDisabled.Options.UseTextOptions = true;
            backstageViewTabItem3.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem3.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem3.AppearanceHover.Font = new System.Drawing.Font("29LT Bukra Regular", 11F);
            backstageViewTabItem3.AppearanceHover.Options.UseFont = true;
            backstageViewTabItem3.AppearanceHover.Options.UseTextOptions = true;
            backstageViewTabItem3.AppearanceHover.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem3.AppearanceHover.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem3.AppearanceSelected.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            backstageViewTabItem3.AppearanceSelected.Options.UseFont = true;
            backstageViewTabItem3.AppearanceSelected.Options.UseTextOptions = true;
            backstageViewTabItem3.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            backstageViewTabItem3.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            backstageViewTabItem3.Caption = "حول البرنامج";
            backstageViewTabItem3.ContentControl = this.backstageViewClientControl3;
            backstageViewTabItem3.ImageOptions.ItemNormal.Image = global::DrataLio.Properties.Resources.about_32px;
            backstageViewTabItem3.Name = "backstageViewTabItem3";
            backstageViewTabItem3.Selected = true;
            // 
            // barButtonItem22_Misc
            // 
            barButtonItem22_Misc.Caption = "تقارير الزبائن";
            barButtonItem22_Misc.Id = 22;
            barButtonItem22_Misc.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem22_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem22_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem22_Misc.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem22_Misc.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem22_Misc.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem22_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem22_Misc.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem22_Misc.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem22_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem22_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem22_Misc.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem22_Misc.Name = "barButtonItem22_Misc";
            barButtonItem22_Misc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItem22_Misc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem22_Misc_ItemClick);
            // 
            // barButtonItem23
            // 
            barButtonItem23.Caption = "تقارير الموردين";
            barButtonItem23.Id = 23;
            barButtonItem23.ImageOptions.Image = ((System.Drawing.Image)(rb.GetObject("barButtonItem23.ImageOptions.Image")));
            barButtonItem23.ImageOptions.LargeImage = ((System.Drawing.Image)(rb.GetObject("barButtonItem23.ImageOptions.LargeImage")));
            barButtonItem23.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem23.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem23.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem23.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem23.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem23.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem23.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem23.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem23.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem23.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem23.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem23.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem23.Name = "barButtonItem23";
            barButtonItem23.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem24_Misc
            // 
            barButtonItem24_Misc.Caption = "تقارير المشتريات";
            barButtonItem24_Misc.Id = 24;
            barButtonItem24_Misc.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem24_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem24_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem24_Misc.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem24_Misc.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem24_Misc.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem24_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem24_Misc.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem24_Misc.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem24_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem24_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem24_Misc.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem24_Misc.Name = "barButtonItem24_Misc";
            barButtonItem24_Misc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItem24_Misc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem24_Misc_ItemClick);
            // 
            // barButtonItem26
            // 
            barButtonItem26.Caption = "تقارير المرتجعات";
            barButtonItem26.Id = 26;
            barButtonItem26.ImageOptions.Image = ((System.Drawing.Image)(rb.GetObject("barButtonItem26.ImageOptions.Image")));
            barButtonItem26.ImageOptions.LargeImage = ((System.Drawing.Image)(rb.GetObject("barButtonItem26.ImageOptions.LargeImage")));
            barButtonItem26.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barButtonItem26.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem26.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem26.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem26.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem26.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem26.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem26.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem26.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            barButtonItem26.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem26.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem26.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barButtonItem26.Name = "barButtonItem26";
            barButtonItem26.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmAddEmployee
            // 
            btnOpen_frmAddEmployee.Caption = "إدارة الموظفين";
            btnOpen_frmAddEmployee.Id = 47;
            btnOpen_frmAddEmployee.ImageOptions.Image = global::DrataLio.Properties.Resources.EmployeeAdd;
            btnOpen_frmAddEmployee.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmAddEmployee.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmAddEmployee.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmAddEmployee.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAddEmployee.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmAddEmployee.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmAddEmployee.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmAddEmployee.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAddEmployee.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmAddEmployee.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmAddEmployee.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmAddEmployee.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAddEmployee.Name = "btnOpen_frmAddEmployee";
            btnOpen_frmAddEmployee.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmAddEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmAddEmployee_ItemClick);
            // 
            // btnOpen_frmEmployeeBorrowed
            // 
            btnOpen_frmEmployeeBorrowed.Caption = "مسحوبات البضاعة الشهرية للموظف";
            btnOpen_frmEmployeeBorrowed.Id = 48;
            btnOpen_frmEmployeeBorrowed.ImageOptions.Image = global::DrataLio.Properties.Resources.EmployeeProducts;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmEmployeeBorrowed.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeBorrowed.Name = "btnOpen_frmEmployeeBorrowed";
            btnOpen_frmEmployeeBorrowed.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmEmployeeBorrowed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmEmployeeBorrowed_ItemClick);
            // 
            // btnOpen_frmEmployeeSolfa
            // 
            btnOpen_frmEmployeeSolfa.Caption = "السلفيات";
            btnOpen_frmEmployeeSolfa.Id = 50;
            btnOpen_frmEmployeeSolfa.ImageOptions.Image = global::DrataLio.Properties.Resources.EmployeeAdvancePayments;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmEmployeeSolfa.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmEmployeeSolfa.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmEmployeeSolfa.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmEmployeeSolfa.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeeSolfa.Name = "btnOpen_frmEmployeeSolfa";
            btnOpen_frmEmployeeSolfa.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmEmployeeSolfa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmEmployeeSolfa_ItemClick);
            // 
            // btnOpen_frmEmployeePayMosta7aqat
            // 
            btnOpen_frmEmployeePayMosta7aqat.Caption = "سداد المستحقات";
            btnOpen_frmEmployeePayMosta7aqat.Id = 55;
            btnOpen_frmEmployeePayMosta7aqat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmEmployeePayMosta7aqat_ItemClick);
            btnOpen_frmEmployeePayMosta7aqat.ImageOptions.Image = global::DrataLio.Properties.Resources.EmployeePayments;
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmEmployeePayMosta7aqat.ItemAppearance.Normal.Options.UseFont = true;
        }
    }
}
