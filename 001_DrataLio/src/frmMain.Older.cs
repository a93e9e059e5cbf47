/*
 * Main ribbon window of the application, hosting the other screens as MDI children or modal
 * dialogs. The constructor reads the current user's name and ID and subscribes to the process-wide
 * unobserved task exception event. On load it fills the status bar and window captions, then opens
 * one start page picked by the user's permissions. Closing runs two prompts, a backup offer and
 * then an exit confirmation, before FormClosed removes the event subscription, closes the database
 * connection held by this form and ends the process. Log-out hides the window and shows the login
 * form instead, so neither closing step runs.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using DrataLio.CLS;

namespace DrataLio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Database wrapper owned by this form; in the code shown it is touched only on close,
        /// where its connection is closed if still open.
        /// </summary>
        Database db = new Database();
        /// <summary>
        /// Shared notification helper used for the welcome message and for every error caught in
        /// this form, including errors raised off the UI thread by unobserved tasks.
        /// </summary>
        Alert alert = new Alert();
        /// <summary>
        /// Name of the logged-in user, read once in the constructor and reused in the welcome alert
        /// and the status bar caption.
        /// </summary>
        String USRN;
        /// <summary>
        /// Numeric ID resolved from USRN in the constructor; it is only assigned in the code shown
        /// here.
        /// </summary>
        int userID;

        /// <summary>
        /// Designer-owned container and controls from here on: ribbon pages, groups and buttons,
        /// tile items, backstage items and the document manager with its tabbed view.
        /// InitializeComponent creates and wires them, so none of these fields is usable before
        /// that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmBackup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmGeneralSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmNewUser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProducts;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmUnitsType;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmItemsGroup;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmItemsSubGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22_Misc;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24_Misc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25_Misc;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28_Misc;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddEmployee;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeBorrowed;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSolfa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeePayMosta7aqat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup38;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSalaryCashout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup40;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSalaryDeductionReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSalaryReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSolfaReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeBorrowItemsReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddSafeMoney;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddMoneyInSafe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCashOutMoneyFromSafe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirMoneySafe;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirMoneySafeBank;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmShowBalance;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddMoneyInSafeReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddMoneyInBankReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCashOutMoneyFromSafeReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCashOutMoneyFromBankReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirMoneySafeReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirMoneySafeBankReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnExpenseTypes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem btnExpenses;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem btnExpenseReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup42;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmReceiptVoucherEdit;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmPaymentVoucherEdit;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmVouchersReprot;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup43;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTaxesReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup44;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmStore;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup45;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProductsView;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmGardQuantity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup46;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirProductsStore;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirProductsStoreReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup47;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmFailProductsStore;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmFailedProductsStoreReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSuppliers;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSuppliersMoney;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSuppliersPaid;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCustomers;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCustomersMoney;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCustomersPaid;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmReturnsRep;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmReturnsReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmPurchaseReports;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmPOS;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProfitsReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSaleReports;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmExpectedProfits;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59_Misc;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticUsername;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup48;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage13;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmImportFromExcell;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem barBtnLogOut;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProductTransaction;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmItemsFirstTermCasheir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup49;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmFirstTermReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmStoredCost;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmExpectedProfits_2;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmGardValues;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProductsDetails;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSafesActionReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmBankActionReport;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup50;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSaleReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProfitsReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCustomerTrans;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87_Misc;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmPurchaseReports_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSupplierTrans;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90_Misc;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmReturnsRep_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProductTransaction_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmGardQuantity_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmGardValues_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmFirstTermReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirProductsStoreReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmFailedProductsStoreReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmProductsDetails_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmStoredCost_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmExpectedProfits_3;
        private DevExpress.XtraBars.BarButtonItem btnExpensesReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmVouchersReprot_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTaxesReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAddMoneyInSafeReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSafeTransactions;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTransfirMoneySafeBankReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSalaryDeductionReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSalaryReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeSolfaReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEmployeeBorrowItemsReport_2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem116;
        private DevExpress.XtraBars.BarButtonItem barButtonItem117;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem118;
        private DevExpress.XtraBars.BarButtonItem barButtonItem119_Misc;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmRegister;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmLoginToServer;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmINV_ReturnSale;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmINV_ReturnPurchase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem124;
        private DevExpress.XtraBars.BarButtonItem barButtonItem125;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSaleNetReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSupplyOrderCashier;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSupplyOrderReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTotallyInPeriod;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmRealyGard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmRealyGardReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmDeleteFromDatabase;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSaleNetReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSupplyOrderReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmRealyGardReport_2;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmTotallyInPeriod_2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup51;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmEditProducts;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCurrency;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmImportFirstTirmExcell;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmCustomerTrans_2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup52;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem bstVer;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup TempFix;
        private DevExpress.XtraBars.BarButtonItem btnFixQty;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSaleReturn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem144_Misc;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup53;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmSupplierTrans_2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup54;
        private DevExpress.XtraBars.BarButtonItem btnSOffer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup55;
        private DevExpress.XtraBars.BarButtonItem btnSOfferEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage15;
        private DevExpress.XtraBars.BarButtonItem btn_RetPurchase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup56;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup57;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmDailySafeReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmDailySafeReport_2;
        private DevExpress.XtraBars.BarButtonItem barbtnNewPOS;
        private DevExpress.XtraBars.BarButtonItem btn_INV_SALE;
        private DevExpress.XtraBars.BarButtonItem btn_INV_PURCHASE;
        private DevExpress.XtraBars.BarButtonItem btn_RetSale;
        private DevExpress.XtraBars.BarButtonItem bBiSaleReports;
        private DevExpress.XtraBars.BarButtonItem btnImportAdmin;
        private DevExpress.XtraBars.BarButtonItem barbtnBarcode;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem barbtn_LowStockAll;
        private DevExpress.XtraBars.BarButtonItem barbtn_LowStock0;
        private DevExpress.XtraBars.BarButtonItem barbtn_LowStockG0;
        private DevExpress.XtraBars.BarButtonItem barbtnFixDupplicate;
        private DevExpress.XtraBars.BarSubItem barSubItemAdminTools;
        private DevExpress.XtraBars.BarButtonItem bBADM_FixDuplicate;
        private DevExpress.XtraBars.BarButtonItem bBADMFixQty;
        private DevExpress.XtraBars.BarButtonItem bBADM_ImportExcelAdmin;
        private DevExpress.XtraBars.BarButtonItem bBADM_FixConfigConnString;
        private DevExpress.XtraBars.BarButtonItem bBADMFixQtyLog;
        private DevExpress.XtraBars.BarButtonItem barBtnPrinterAdvancedSettings;
        private DevExpress.XtraBars.BarButtonItem barBtn_SqlEditor;
        private UCAbout ucAbout1;
        private DevExpress.XtraBars.BarButtonItem barbtn_DailyTransactionReport;
        private DevExpress.XtraBars.BarButtonItem barbtn_ProductQtyHistory;

        /// <summary>
        /// Builds the form and captures the current user; the user lookups happen after
        /// InitializeComponent but before Load, so USRN is already set when FillCaptions runs.
        /// </summary>
        public frmMain()
        {
            // Must run first, because the later handlers and captions rely on the designer fields
            // it creates.
            InitializeComponent();
            // The event is static and process-wide, so it keeps a reference to this form until
            // Main_FormClosed removes the handler again.
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
            USRN = clsFillData.GetUser();
            // Depends on the name from the previous line, so these two calls must stay in this
            // order.
            userID = clsFillData.GetUserID(USRN);
        }

        /// <summary>
        /// Sets the welcome alert, window state, status bar texts and ribbon captions; it is called
        /// once from frmMain_Load and relies on USRN having been set in the constructor.
        /// </summary>
        void FillCaptions()
        {
            // Shows a success notification that greets the user by USRN, so it appears once per
            // load of this form.
            alert.goAlert("مرحبا بك مرة أخرى يا  ( " + USRN + " )", "تم تسجيل الدخول بنجاح", frmAlertNotifications.enmType.success);
            // Maximizes the window at load time, whatever size the designer set.
            WindowState = FormWindowState.Maximized;
            barStaticItem2.Caption = "I-Connect برنامج المبيعات الشامل       |";
            // The date is taken once, formatted with the current culture's short date pattern, and
            // is not refreshed while the window stays open past midnight.
            barStaticItem3.Caption = "التاريخ   " +   System.DateTime.Now.ToShortDateString() + "      |";

            barStaticItem4.Caption = "اسم المستخدم   " + USRN + "      |";
            barStaticItem5.Caption = "للدعم الفني   9610000001+ / 96170000001+      |";
            // Both the short version label and the ribbon caption read the same AppVer setting, so
            // changing that setting updates both places on the next load.
            bstVer.Caption = "V " + Convert.ToString(Properties.Settings.Default.AppVer);
            string Version = "I-Connect POS     " + Convert.ToString(Properties.Settings.Default.AppVer);
            
            // The document caption and the application caption are combined by the ribbon title
            // bar, which is why the version string is set separately as ApplicationCaption.
            ribbonControl1.ApplicationDocumentCaption = "    الشـاشة الرئيسـية     ";
            ribbonControl1.ApplicationCaption = Version;
        }
        /// <summary>
        /// Chooses the first screen to open from the user's permissions. The checks are tried in
        /// order (analysis menu, then sale page, then purchase page) and the first one that passes
        /// wins, so a user holding several permissions always lands on the analysis menu. If none
        /// passes, nothing is opened and the backstage home button keeps its designer state.
        /// </summary>
        private void UserMainPage()
        {
            try
            {

                // Only this branch enables the backstage home button, so users who start on the
                // sale or purchase page cannot reach the analysis menu through it unless the
                // designer enabled it.
                if (clsFillData.HasPermission("MainPage", "Analysis"))
                {
                    // Unlike the backstage handler below, this call passes no permission section
                    // or key, because the check has already been made on the previous line.
                    clsFillData.OpenMdiForm<frmMainMenu>(this, "", "");
                    backstageViewButtonItem1.Enabled = true;
                    return;
                }
                else if (clsFillData.HasPermission("MainPage", "SalePage"))
                {
                    // Second choice: users without the analysis permission but with the sale page
                    // permission start on the sale invoice screen.
                    clsFillData.OpenMdiForm<DrataLio.Forms.frmINV_Sale>(this, "", "");
                    return;

                }
                else if (clsFillData.HasPermission("MainPage", "BuyPage"))
                {
                    // Last choice: the purchase invoice screen, reached only when both earlier
                    // checks failed.
                    clsFillData.OpenMdiForm<DrataLio.Forms.frmInvoicePurchase>(this, "", "");
                    return;
                }



            }
            catch (Exception ty)
            {
                
                // Errors from the permission checks or from opening the start form are logged and
                // shown here, so they do not reach frmMain_Load's own catch block.
                Logger.LogException("frmMain", "UserMainPage", ty);
                alert.goAlert(ty.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Load handler; captions are filled before the start page opens so the status bar and
        /// title are already set when the first child form appears.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while filling captions is caught below, and UserMainPage is
                // then skipped, leaving the window without a start page.
                FillCaptions();
                UserMainPage();
            }
            catch (Exception ty)
            {
                Logger.LogException("frmMain", "frmMain_Load", ty);
                alert.goAlert(ty.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs after Main_FormClosing let the close proceed. It releases the form, removes the
        /// static task event handler, closes the database connection if open and then ends the
        /// whole process.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Dispose();

                // Removing the handler from the static event drops the reference that otherwise
                // keeps this form reachable from a process-wide event.
                TaskScheduler.UnobservedTaskException -= TaskScheduler_UnobservedTaskException;


                // Close database connection if open
                if (db != null && db.conn != null && db.conn.State == System.Data.ConnectionState.Open)
                {
                    db.conn.Close();
                }
                // Terminates the process with exit code 1 at once, so any other open or hidden
                // forms, such as a login form, end with it and no code after this line runs.
                System.Environment.Exit(1);
            }
            catch (Exception ty)
            {
                Logger.LogException("frmMain", "Main_FormClosed", ty);
                alert.goAlert(ty.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Raised by the task scheduler when a faulted task's exception was never observed,
        /// typically from the finalizer thread rather than the UI thread. The message is shown as
        /// an error alert and the exception is then marked observed, so the runtime's escalation
        /// policy for unobserved exceptions does not apply to it.
        /// </summary>
        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            alert.goAlert(e.Exception.Message, "خطأ", frmAlertNotifications.enmType.error);
            e.SetObserved();
        }

        /// <summary>
        /// Runs before Main_FormClosed. The backup offer comes first and is shown even when the
        /// user then declines to exit; answering anything other than Yes to the exit question
        /// cancels the close, so FormClosed and its process exit never run.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With Yes/No buttons, the negated comparison opens the backup dialog only when the
            // answer is Yes.
            if (!(MessageBox.Show("هل تريد أخذ نسخة احتياطية ؟", "تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                DrataLio.Forms.frmBackupRestore frm = new DrataLio.Forms.frmBackupRestore();
                // Modal, so the exit question below waits until the backup dialog is closed.
                frm.ShowDialog();
            }
            if (!(MessageBox.Show("هل أنت متأكد من أنك تريد الخروج من البرنامج ؟", "تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // Cancelling here keeps the main window open with all its child forms intact.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Backstage home button; reopens the analysis menu and passes the MainPage/Analysis
        /// section and key to OpenMdiForm, where UserMainPage passes none.
        /// </summary>
        private void backstageViewButtonItem1_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            try
            {
                clsFillData.OpenMdiForm<frmMainMenu>(this, "MainPage", "Analysis");
            }
            catch (Exception ty)
            {
                Logger.LogException("frmMain", "TaskScheduler_UnobservedTaskException", ty);
                alert.goAlert(ty.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Logs out without closing this window. Because the form is only hidden, Main_FormClosing
        /// and Main_FormClosed do not run, so neither the backup and exit prompts nor the process
        /// exit take place at this point.
        /// </summary>
        private void barBtnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clear session
            SessionManager.ClearSession();

            // A new login form is created on every log-out and shown modeless, so control returns
            // to this handler right after Show.
            frmLogin login = new frmLogin();
            this.Hide();
            login.Show();
           
        }

        /// <summary>
        /// Opens a new barcode form on each click; setting MdiParent before Show places it inside
        /// this window as a child document instead of a separate top-level window.
        /// </summary>
        private void barbtnBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrataLio.Forms.frmBarcode form = new DrataLio.Forms.frmBarcode();
            form.MdiParent = this;
            form.Show();
           
        }

        private void btnOpen_frmSuppliersMoney_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnOpen_frmSuppliersPaid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnOpen_frmCustomersPaid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnOpen_frmCustomersMoney_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the returns report as an MDI child, passing the Returns/ReturnsReport section and
        /// key to OpenMdiForm.
        /// </summary>
        private void btnOpen_frmReturnsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clsFillData.OpenMdiForm<DrataLio.Forms.frmReturnsRep>(this, "Returns", "ReturnsReport");
        }

        /// <summary>
        /// Shows the safe balance window as a modal dialog rather than an MDI child, so the main
        /// window stays blocked until it is closed.
        /// </summary>
        private void btnOpen_frmShowBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrataLio.Forms.SafeAndBank.frmSafeBalance frm = new DrataLio.Forms.SafeAndBank.frmSafeBalance();
            frm.ShowDialog();
        }
    }
}
