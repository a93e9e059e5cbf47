/*
 * Handles the main window's ribbon items, each forwarding to one of a few helpers with a
 * permission table and name. OpenMdiForm opens a fresh child window on every click, while
 * OpenMdiFormOnce reuses one that is already open. Items that print or run a report go through
 * RunWithPermission, and modal dialogs go through ShowDialogWithPermission. Both helpers show a
 * warning toast when the check fails, and both turn exceptions into a log entry plus an error
 * toast, so no handler throws. DiscardAfterLogout is called from outside to release a hidden main
 * window without ending the process.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DrataLio.CLS;
using DrataLio.Forms;

namespace DrataLio
{
    /// <summary>
    /// The ribbon's item handlers. Each opens its screen inside this window with the permission
    /// pair of clsPermissionRegistry's catalogue; entry screens (invoices, vouchers, POS) open a
    /// new window per click, the others are brought to the front when already open.
    /// </summary>
    public partial class frmMain
    {
        #region Settings, users and system

        /// <summary>
        /// Screens that open at most once per main window use OpenMdiFormOnce; the two strings are
        /// the permission table and name checked before opening.
        /// </summary>
        private void barbtnProductGroups_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Groups.frmItemGroupsManagement>(this, "Settings", "Groups");

        private void barbtnProductUnits_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Units.frmStoreUnits>(this, "Settings", "Units");

        /// <summary>
        /// The product editor uses OpenMdiForm, so several product windows can be open side by
        /// side.
        /// </summary>
        private void btnOpen_frmProducts_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmProductsModern>(this, "Settings", "Products");

        private void btnOpen_frmEditProducts_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Products.frmBulkPriceEdit>(this, "Settings", "BulkPriceEdit");

        private void btnOpen_frmCurrency_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Currency.frmCurrency>(this, "Settings", "Currency");

        private void btnOpen_frmGeneralSettings_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Settings.frmGeneralSettingsModern>(this, "Settings", "Setting");

        private void btnOpen_frmNewUser_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Users.frmUserManagment>(this, "UserManagement", "ViewUsers");

        private void btnOpen_frmAdminToolsDashboard_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Dashboard.frmDashboard>(this, "Settings", "AdminToolsView");

        /// <summary>The connection dialog saves the new connection itself.</summary>
        private void btnOpen_frmLoginToServer_ItemClick(object sender, ItemClickEventArgs e)
            => ShowDialogWithPermission(() => new frmConnection(), "Settings", "Server");

        /// <summary>After the dialog the activation caption is read again from the licence.</summary>
        private void btnOpen_frmRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ShowDialogWithPermission catches its own failures, so the caption refresh after it
            // runs even when permission was refused or the dialog failed to open.
            ShowDialogWithPermission(() => new Forms.frmRegister(), "Settings", "Registiration");
            UpdateActivationCaption();
        }

        private void btnOpen_frmBackup_ItemClick(object sender, ItemClickEventArgs e)
            => ShowDialogWithPermission(() => new Forms.frmBackupRestore(), "System", "BackupDB");

        private void btnOpen_frmDeleteFromDatabase_ItemClick(object sender, ItemClickEventArgs e)
            => ShowDialogWithPermission(() => new frmDeleteFromDatabase(), "Settings", "AdminTools");

        /// <summary>
        /// Both strings are empty, and ShowDialogWithPermission skips the permission check for an
        /// empty table, so every user can open this dialog.
        /// </summary>
        private void barButtonItem144_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => ShowDialogWithPermission(() => new Forms.AdminTools.frmUpdateChecker(), "", "");

        /// <summary>Nothing in the program sends messages; the item shows the status bar's support line.</summary>
        private void barButtonItem119_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => alert.goAlert(barStaticItem5.Caption.Trim(' ', '|'), "الدعم الفني", frmAlertNotifications.enmType.info);

        #endregion

        #region Sales, purchases and returns

        /// <summary>
        /// The point of sale opens once; a second click brings the existing window forward rather
        /// than opening another till.
        /// </summary>
        private void btnOpen_frmPOS_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmPOS>(this, "Sales", "PointOfSale");

        /// <summary>
        /// Sale and purchase invoices open a new window per click, so several invoices can be
        /// edited at the same time.
        /// </summary>
        private void btn_INV_SALE_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmInvoiceSale>(this, "Sales", "Sale");

        private void btn_INV_PURCHASE_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmInvoicePurchase>(this, "Purchases", "Buy");

        /// <summary>
        /// This item and the one at 441 share the Returns/SaleReturn pair but open different
        /// screens, so one grant enables both.
        /// </summary>
        private void btn_RetSale_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Returns.frmReturnSale>(this, "Returns", "SaleReturn");

        /// <summary>
        /// Likewise paired with the screen at 444 under Returns/PurchaseReturn.
        /// </summary>
        private void btn_RetPurchase_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Returns.frmReturnPurchase>(this, "Returns", "PurchaseReturn");

        private void btnOpen_frmINV_ReturnSale_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmINV_ReturnSale>(this, "Returns", "SaleReturn");

        private void btnOpen_frmINV_ReturnPurchase_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmINV_ReturnPurchase>(this, "Returns", "PurchaseReturn");

        /// <summary>
        /// Uses the Returns_ permission, the same one as the returns management screen at 450.
        /// </summary>
        private void btnOpen_frmSaleReturn_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.frmSaleReturn>(this, "Returns", "Returns_");

        private void btnOpen_frmReturnsRep_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Returns.frmReturnManagments>(this, "Returns", "Returns_");

        /// <summary>
        /// The returns report is gated by ReturnsReport, separately from Returns_.
        /// </summary>
        private void btnOpen_frmReturnsRep_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmReturnsRep>(this, "Returns", "ReturnsReport");

        private void barbtn_SaleOffers_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Invoices.frmSaleOffersManagement>(this, "Sales", "SaleOffer");

        /// <summary>
        /// This item and the three after it open the same single sales report window under the same
        /// permission.
        /// </summary>
        private void btnOpen_frmSaleReports_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSaleReports>(this, "Sales", "SaleReport");

        private void btnOpen_frmSaleReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSaleReports>(this, "Sales", "SaleReport");

        private void btnOpen_frmSaleNetReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSaleReports>(this, "Sales", "SaleReport");

        private void btnOpen_frmSaleNetReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSaleReports>(this, "Sales", "SaleReport");

        /// <summary>
        /// Both profit items open the same window, gated by SaleProfit.
        /// </summary>
        private void btnOpen_frmProfitsReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmProfitsReport>(this, "Sales", "SaleProfit");

        private void btnOpen_frmProfitsReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmProfitsReport>(this, "Sales", "SaleProfit");

        /// <summary>
        /// Three items, including barButtonItem24 at 483, lead to the same purchase report window.
        /// </summary>
        private void btnOpen_frmPurchaseReports_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmPurchaseReports>(this, "Purchases", "BuyReport");

        private void btnOpen_frmPurchaseReports_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmPurchaseReports>(this, "Purchases", "BuyReport");

        private void barButtonItem24_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmPurchaseReports>(this, "Purchases", "BuyReport");

        /// <summary>
        /// Supplier orders are entries, so each click starts a new window; the order list at 489
        /// and 492 opens once.
        /// </summary>
        private void btnOpen_frmSupplyOrderCashier_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.SupplierOrders.frmSupplierOrder>(this, "Purchases", "SupplyOrder");

        private void btnOpen_frmSupplyOrderReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.SupplierOrders.frmSupplierOrdersManagement>(this, "Purchases", "SupplyOrderReport");

        private void btnOpen_frmSupplyOrderReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.SupplierOrders.frmSupplierOrdersManagement>(this, "Purchases", "SupplyOrderReport");

        #endregion

        #region Customers and suppliers

        /// <summary>
        /// Customer records open once; the movement screen follows.
        /// </summary>
        private void btnOpen_frmCustomers_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Customers.frmCustomers>(this, "Customers", "Customers");

        /// <summary>
        /// The customer movement screen is reached from three items. Two check Customers/CustTrans,
        /// and the one at 508 checks Reports/CustomerReport instead, so a user may reach it through
        /// one item and be refused through another.
        /// </summary>
        private void btnOpen_frmCustomerTrans_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Customers.frmCustomerTrans>(this, "Customers", "CustTrans");

        private void btnOpen_frmCustomerTrans_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Customers.frmCustomerTrans>(this, "Customers", "CustTrans");

        private void barButtonItem22_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Customers.frmCustomerTrans>(this, "Reports", "CustomerReport");

        /// <summary>
        /// Prints directly and opens no child window; the method group is invoked only after the
        /// check passes.
        /// </summary>
        private void barButtonItem87_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => RunWithPermission(clsFillData.PrintCustomersDebtSummary, "Customers", "CustomersDebtReport");

        /// <summary>
        /// Supplier records and supplier movements each open once.
        /// </summary>
        private void btnOpen_frmSuppliers_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Suppliers.frmSuppliers>(this, "Suppliers", "Suppliers");

        private void btnOpen_frmSupplierTrans_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSupplierTrans>(this, "Suppliers", "SupTrans");

        private void btnOpen_frmSupplierTrans_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmSupplierTrans>(this, "Suppliers", "SupTrans");

        /// <summary>
        /// Printed like the customer summary at 511, under the Suppliers table.
        /// </summary>
        private void barButtonItem90_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => RunWithPermission(clsFillData.PrintSuppliersDebtSummary, "Suppliers", "SuppliersDebtReport");

        #endregion

        #region Stock and stores

        /// <summary>
        /// The catalogue explorer opens once under Inventory/ProductCatalogExplorer.
        /// </summary>
        private void btnOpen_frmProductsView_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Products.frmProductCatalogExplorer>(this, "Inventory", "ProductCatalogExplorer");

        /// <summary>
        /// Store management opens once under Inventory/AddStore.
        /// </summary>
        private void btnOpen_frmStore_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreManagement>(this, "Inventory", "AddStore");

        /// <summary>
        /// Transfers and damaged-goods entries open a new window per click.
        /// </summary>
        private void btnOpen_frmTransfirProductsStore_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Store.frmStoreTransfer>(this, "Inventory", "ItemTransfer");

        private void btnOpen_frmFailProductsStore_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Store.frmStoreDamaged>(this, "Inventory", "DamagedItems");

        /// <summary>
        /// Five items reach the one store reports window under Inventory/StoreReports.
        /// </summary>
        private void btnOpen_frmTransfirProductsStoreReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreReports>(this, "Inventory", "StoreReports");

        private void btnOpen_frmTransfirProductsStoreReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreReports>(this, "Inventory", "StoreReports");

        private void btnOpen_frmFailedProductsStoreReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreReports>(this, "Inventory", "StoreReports");

        private void barButtonItem28_Misc_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreReports>(this, "Inventory", "StoreReports");

        private void btnOpen_frmGardQuantity_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Store.frmStoreReports>(this, "Inventory", "StoreReports");

        /// <summary>
        /// The value, product detail and stock cost screens also check Inventory/StoreReports, so
        /// that single grant opens all of them.
        /// </summary>
        private void btnOpen_frmGardValues_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmGardValues>(this, "Inventory", "StoreReports");

        private void btnOpen_frmProductsDetails_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmProductsDetails>(this, "Inventory", "StoreReports");

        private void btnOpen_frmProductsDetails_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmProductsDetails>(this, "Inventory", "StoreReports");

        private void btnOpen_frmStoredCost_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmStockCostRPT>(this, "Inventory", "StoreReports");

        private void btnOpen_frmStoredCost_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmStockCostRPT>(this, "Inventory", "StoreReports");

        /// <summary>
        /// Both movement items open the same window under ItemMovement.
        /// </summary>
        private void btnOpen_frmProductTransaction_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmProductTransaction>(this, "Inventory", "ItemMovement");

        private void btnOpen_frmProductTransaction_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmProductTransaction>(this, "Inventory", "ItemMovement");

        /// <summary>
        /// Opening balance entry opens per click, while its history at 581 and 584 opens once; both
        /// check Inventory/OpeningBalance.
        /// </summary>
        private void btnOpen_frmItemsFirstTermCasheir_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Stock.frmOpeningBalance>(this, "Inventory", "OpeningBalance");

        private void btnOpen_frmFirstTermReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmOpeningBalanceHistory>(this, "Inventory", "OpeningBalance");

        private void btnOpen_frmFirstTermReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmOpeningBalanceHistory>(this, "Inventory", "OpeningBalance");

        /// <summary>
        /// Stocktake checks the Stock table rather than Inventory, so it needs a different grant
        /// from the store screens above.
        /// </summary>
        private void btnOpen_frmRealyGard_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Stock.frmPhysicalStocktake>(this, "Stock", "Stocktake");

        /// <summary>
        /// Both stocktake history items open the same window, under the Stock table as well.
        /// </summary>
        private void btnOpen_frmRealyGardReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmStocktakeHistory>(this, "Stock", "Stocktake");

        private void btnOpen_frmRealyGardReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmStocktakeHistory>(this, "Stock", "Stocktake");

        /// <summary>
        /// Valuation is also reached by the three expected-profit items below, all under
        /// Stock/Valuation.
        /// </summary>
        private void barbtnInventoryValuation_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmInventoryValuation>(this, "Stock", "Valuation");

        /// <summary>The valuation screen computes the expected profit of the stock.</summary>
        private void btnOpen_frmExpectedProfits_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmInventoryValuation>(this, "Stock", "Valuation");

        /// <summary>
        /// Opens the same single valuation window as 596.
        /// </summary>
        private void btnOpen_frmExpectedProfits_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmInventoryValuation>(this, "Stock", "Valuation");

        /// <summary>
        /// Opens the same single valuation window as 596.
        /// </summary>
        private void btnOpen_frmExpectedProfits_3_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Stock.frmInventoryValuation>(this, "Stock", "Valuation");

        /// <summary>Low-stock report filters: -1 all, 0 quantity = 0, 1 quantity above 0.</summary>
        private void barbtn_LowStockAll_ItemClick(object sender, ItemClickEventArgs e)
            => RunWithPermission(() => clsFillData.PrintLowStockProducts(-1), "Inventory", "StoreReports");

        /// <summary>
        /// Passes 0, the filter for quantity equal to 0.
        /// </summary>
        private void barbtn_LowStock0_ItemClick(object sender, ItemClickEventArgs e)
            => RunWithPermission(() => clsFillData.PrintLowStockProducts(0), "Inventory", "StoreReports");

        /// <summary>
        /// Passes 1, the filter for quantity above 0.
        /// </summary>
        private void barbtn_LowStockG0_ItemClick(object sender, ItemClickEventArgs e)
            => RunWithPermission(() => clsFillData.PrintLowStockProducts(1), "Inventory", "StoreReports");

        #endregion

        #region Expenses, vouchers and taxes

        /// <summary>
        /// Expense types and expense records each open once under their own permission.
        /// </summary>
        private void btnExpenseTypes_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Expenses.frmExpenseTypes>(this, "Expenses", "ExpenseTypes");

        private void btnExpenses_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Expenses.frmExpenses>(this, "Expenses", "ManageExpenses");

        /// <summary>
        /// Both expense report items open the same window under ExpenseReports.
        /// </summary>
        private void btnExpenseReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Expenses.frmExpenseReports>(this, "Expenses", "ExpenseReports");

        private void btnExpensesReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Expenses.frmExpenseReports>(this, "Expenses", "ExpenseReports");

        /// <summary>
        /// Receipt and payment vouchers are entries and open a new window per click.
        /// </summary>
        private void btnOpen_frmReceiptVoucherEdit_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Vouchers.frmReceiptVoucher>(this, "Vouchers", "ReceiptVoucher");

        private void btnOpen_frmPaymentVoucherEdit_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.Vouchers.frmPaymentVoucher>(this, "Vouchers", "PaymentVoucher");

        /// <summary>
        /// This item and the one at 644 open two different report screens, both under
        /// VoucherReports.
        /// </summary>
        private void btnOpen_frmVouchersReprot_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Vouchers.frmVouchersReport>(this, "Vouchers", "VoucherReports");

        private void btnOpen_frmVouchersReprot_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmVouchersReprot>(this, "Vouchers", "VoucherReports");

        /// <summary>
        /// The tax report checks the Expenses table, so it follows the expense grants rather than a
        /// table of its own.
        /// </summary>
        private void btnOpen_frmTaxesReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Others.frmTaxesReport>(this, "Expenses", "TaxReports");

        private void btnOpen_frmTaxesReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Others.frmTaxesReport>(this, "Expenses", "TaxReports");

        #endregion

        #region Safes and banks

        /// <summary>
        /// Safe and bank management opens once under Treasury/Managment.
        /// </summary>
        private void btnOpen_frmAddSafeMoney_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.SafeAndBank.frmSafeBankManagement>(this, "Treasury", "Managment");

        /// <summary>
        /// Deposit, withdrawal and transfer open a new window per click, each with its own Treasury
        /// permission.
        /// </summary>
        private void btnOpen_frmAddMoneyInSafe_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.SafeAndBank.frmSafeBankCashIn>(this, "Treasury", "Deposit");

        private void btnOpen_frmCashOutMoneyFromSafe_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.SafeAndBank.frmSafeBankCashOut>(this, "Treasury", "Withdraw");

        private void btnOpen_frmTransfirMoneySafe_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiForm<Forms.SafeAndBank.frmSafeBankTransfer>(this, "Treasury", "Transfer");

        /// <summary>
        /// This handler and the nine after it all route to OpenSafeBankReports.
        /// </summary>
        private void btnOpen_frmTransfirMoneySafeBank_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmAddMoneyInSafeReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmAddMoneyInSafeReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmAddMoneyInBankReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmCashOutMoneyFromSafeReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmCashOutMoneyFromBankReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmTransfirMoneySafeReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmTransfirMoneySafeBankReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmTransfirMoneySafeBankReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        private void btnOpen_frmBankActionReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenSafeBankReports();

        /// <summary>
        /// The one place that opens the safe and bank reports window, so all ten report items share
        /// one permission and one window.
        /// </summary>
        private void OpenSafeBankReports()
            => clsFillData.OpenMdiFormOnce<Forms.SafeAndBank.frmSafeBankReports>(this, "Treasury", "SafeBankMoneyReports");

        /// <summary>
        /// Two items open the safe transactions window, and two more open the daily safe report at
        /// 708, all under TreasuryReports.
        /// </summary>
        private void btnOpen_frmSafeTransactions_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.SafeAndBank.frmSafeTransactions>(this, "Treasury", "TreasuryReports");

        private void btnOpen_frmSafesActionReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.SafeAndBank.frmSafeTransactions>(this, "Treasury", "TreasuryReports");

        private void btnOpen_frmDailySafeReport_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmDailySafeReport>(this, "Treasury", "TreasuryReports");

        private void btnOpen_frmDailySafeReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.frmDailySafeReport>(this, "Treasury", "TreasuryReports");

        /// <summary>Today's transactions of every safe and user, detailed (A4).</summary>
        private void barbtn_DailyTransactionReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The invariant culture keeps the slashes literal and the calendar Gregorian whatever
            // the user's regional settings, giving a four-digit year and two-digit month and day.
            // The value is taken once, before the lambda, so the from and to dates are the same
            // string.
            string today = DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            RunWithPermission(() => clsFillData.PrintDailyTransactionsReportA4(today, today), "Reports", "DailyReport");
        }

        /// <summary>Totals of the current month up to today, every safe and user (A4).</summary>
        private void btnOpen_frmTotallyInPeriod_ItemClick(object sender, ItemClickEventArgs e)
            => PrintPeriodSummary();

        private void btnOpen_frmTotallyInPeriod_2_ItemClick(object sender, ItemClickEventArgs e)
            => PrintPeriodSummary();

        private void PrintPeriodSummary()
        {
            DateTime today = DateTime.Today;
            // The first day of the current month. On the first of a month, from and to are the
            // same day.
            string from = new DateTime(today.Year, today.Month, 1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            string to = today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            // The dates are captured before the permission check, so the range is fixed at the
            // moment of the click.
            RunWithPermission(() => clsFillData.PrintDailySummaryReportA4(from, to), "Reports", "DailyReport");
        }

        #endregion

        #region Employees

        /// <summary>
        /// Employee screens each open once under the HR table, with one permission per screen.
        /// </summary>
        private void btnOpen_frmAddEmployee_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Employee.frmEmployeeManagement>(this, "HR", "Employee");

        private void btnOpen_frmEmployeeSolfa_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Employee.frmEmployeeAdvances>(this, "HR", "Borrowing");

        private void btnOpen_frmEmployeeBorrowed_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Employee.frmEmployeePurchases>(this, "HR", "Deductions");

        /// <summary>
        /// Salary settlement and the screen at 752 share HR/Salary.
        /// </summary>
        private void btnOpen_frmSalaryCashout_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<Forms.Employee.frmEmployeeSalarySettlement>(this, "HR", "Salary");

        private void btnOpen_frmEmployeePayMosta7aqat_ItemClick(object sender, ItemClickEventArgs e)
            => clsFillData.OpenMdiFormOnce<frmEmployeePayMosta7aqat>(this, "HR", "Salary");

        /// <summary>
        /// This item and the seven after it route to OpenEmployeeReports.
        /// </summary>
        private void btnOpen_frmEmployeeSalaryDeductionReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeSalaryDeductionReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeSalaryReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeSalaryReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeSolfaReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeSolfaReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeBorrowItemsReport_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        private void btnOpen_frmEmployeeBorrowItemsReport_2_ItemClick(object sender, ItemClickEventArgs e)
            => OpenEmployeeReports();

        /// <summary>
        /// A single window for all employee reports, checked against HR/Reports.
        /// </summary>
        private void OpenEmployeeReports()
            => clsFillData.OpenMdiFormOnce<Forms.Employee.frmEmployeeReports>(this, "HR", "Reports");

        #endregion

        #region Helpers

        /// <summary>Opens a dialog owned by this window after the permission check (an empty table skips it).</summary>
        private void ShowDialogWithPermission<T>(Func<T> factory, string tableName, string permissionName) where T : Form
        {
            try
            {
                // Short-circuit: with an empty table name HasPermission is never called and the
                // dialog opens for anyone.
                if (!string.IsNullOrEmpty(tableName) && !clsFillData.HasPermission(tableName, permissionName))
                {
                    alert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                // The factory runs only after the check, so a refused user never causes the form
                // to be built. using disposes the dialog once ShowDialog returns.
                using (T frm = factory())
                {
                    // Centred on this window, which is passed as owner to ShowDialog.
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // The dialog type's name goes into the log entry, so failures of different dialogs
                // can be told apart.
                Logger.LogException("frmMain", "ShowDialog<" + typeof(T).Name + ">", ex);
                alert.goAlert("حدث خطأ أثناء فتح النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>Runs a report or action after the permission check.</summary>
        private void RunWithPermission(Action action, string tableName, string permissionName)
        {
            try
            {
                // Unlike the dialog helper, there is no empty-table shortcut; every action is
                // checked.
                if (!clsFillData.HasPermission(tableName, permissionName))
                {
                    alert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                // Exceptions thrown by the report or action are caught below and shown as an error
                // toast with their message.
                action();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMain", "RunWithPermission", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Lets go of a main window that a logout hid: the next login opens a new one. The exit
        /// prompts and the process exit in FormClosing/FormClosed are unhooked first, so closing
        /// it neither asks nor ends the program.
        /// </summary>
        internal void DiscardAfterLogout()
        {
            try
            {
                // Unhooked before Close, because Close raises both events and these handlers would
                // otherwise prompt or end the process.
                FormClosing -= Main_FormClosing;
                FormClosed -= Main_FormClosed;
                // TaskScheduler.UnobservedTaskException is a static event, so a handler left
                // attached would keep this form reachable after disposal.
                TaskScheduler.UnobservedTaskException -= TaskScheduler_UnobservedTaskException;
                Close();
                // Close on a form that is already hidden does not release it on its own, so
                // Dispose follows explicitly.
                Dispose();
            }
            catch (Exception ex)
            {
                // A failure is only logged; the caller goes on to open the new main window either
                // way.
                Logger.LogException("frmMain", "DiscardAfterLogout", ex);
            }
        }

        #endregion
    }
}
