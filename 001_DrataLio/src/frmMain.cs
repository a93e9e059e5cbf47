/*
 * Main ribbon window of the application, hosting the other screens as MDI children or modal
 * dialogs. The constructor builds the ribbon, registers an app-wide handler for unobserved task
 * exceptions and resolves the signed-in user. Load then fills the captions and activation label,
 * opens a start page picked by permission, and starts a background check of the database's last
 * backup. Closing offers a backup and asks for confirmation; once closed, the shared database
 * connection is closed and the whole process ends. The handlers share USRN and the single Alert
 * and Database instances declared in the class.
 */
using DevExpress.LookAndFeel;
using DrataLio.CLS;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// User name from clsFillData.GetUser, read once in the constructor and shown in the
        /// welcome alert and status bar. It must be non-null before FillCaptions runs, because that
        /// method calls USRN.ToString().
        /// </summary>
        string USRN;
        /// <summary>
        /// Numeric id that clsFillData.GetUserID resolves from USRN. It is set in the constructor
        /// right after USRN, since the lookup needs the name.
        /// </summary>
        int userID;

        /// <summary>
        /// Ribbon pages, groups, buttons, tiles, backstage items and status-bar items that make up
        /// the window. The methods below set properties on a few of them directly:
        /// barStaticItem2–5, bstVer, btnOpen_frmRegister, backstageViewButtonItem1 and
        /// ribbonControl1. The other fields are reached only through their ItemClick handlers.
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
        private DevExpress.XtraBars.BarButtonItem barbtn_SaleOffers;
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
        private UCAbout ucAbout1;
        private DevExpress.XtraBars.BarButtonItem barbtn_DailyTransactionReport;
        private DevExpress.XtraBars.BarButtonItem btnOpen_frmAdminToolsDashboard;
        private DevExpress.XtraBars.BarButtonItem barbtnProductGroups;
        private DevExpress.XtraBars.BarButtonItem barbtnProductUnits;
        private DevExpress.XtraBars.BarButtonItem barbtnInventoryValuation;

        /// <summary>
        /// Runs before Load. By the time Load fires, the controls exist, the exception handler is
        /// registered and USRN and userID are set.
        /// </summary>
        public frmMain()
        {
            // Must come first: FillCaptions and UserMainPage later write to the controls this call
            // creates.
            InitializeComponent();
            // UnobservedTaskException is a static event, so the subscription outlives this form
            // unless removed. Main_FormClosed removes it before ending the process.
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
            USRN = clsFillData.GetUser();
            // Depends on the line above. If GetUser returns a name that has no match, the id comes
            // from whatever GetUserID returns for it.
            userID = clsFillData.GetUserID(USRN);
        }

        /// <summary>
        /// Called only from frmMain_Load. It greets the user, maximizes the window, writes the
        /// status-bar and ribbon captions, and finally refreshes the activation caption. Any
        /// exception here, such as a null USRN, propagates to frmMain_Load's catch. In that case
        /// UserMainPage and the backup check are skipped for that load.
        /// </summary>
        void FillCaptions()
        {
            // Welcome alert: "Welcome back ( name )" with the title "Logged in successfully",
            // shown as a success notification.
            alert.goAlert("مرحبا بك مرة أخرى يا  ( " + USRN + " )", "تم تسجيل الدخول بنجاح",
                frmAlertNotifications.enmType.success);
            // Maximizing happens here, after InitializeComponent, so the window opens full-screen
            // whatever size the designer set.
            WindowState = FormWindowState.Maximized;
            barStaticItem2.Caption = "I-Connect برنامج المبيعات الشامل       |";
            // ToShortDateString uses the current culture, so the date format follows the machine's
            // regional settings. The date is taken once at load and does not advance if the
            // program stays open past midnight.
            barStaticItem3.Caption = "التاريخ   " + DateTime.Now.ToShortDateString().ToString() + "      |";
            barStaticItem4.Caption = "اسم المستخدم   " + USRN.ToString() + "      |";
            barStaticItem5.Caption = "للدعم الفني   0000000000+ / 0000000001+      |";

            // Convert.ToString turns a null setting into an empty string rather than throwing.
            // With AppVer set to 2.1, bstVer reads "V 2.1" and the application caption reads
            // "I-Connect POS     2.1".
            bstVer.Caption = "V " + Convert.ToString(DrataLio.Properties.Settings.Default.AppVer);
            string cap = "I-Connect POS     " + Convert.ToString(DrataLio.Properties.Settings.Default.AppVer);
            ribbonControl1.ApplicationDocumentCaption = "    الشـاشة الرئيسـية     ";
            ribbonControl1.ApplicationCaption = cap;

            // Runs last, so its own failure is caught and logged inside it and cannot stop the
            // welcome alert or the other captions.
            UpdateActivationCaption();
        }

        /// <summary>
        /// Sets the register button's caption to show whether a valid license is present. It does
        /// not enable or disable anything.
        /// </summary>
        private void UpdateActivationCaption()
        {
            try
            {
                string lic = CLS.AppProtection.LoadLicense();
                // The null-or-empty check short-circuits, so ValidateLicense is never called with
                // a missing license. A missing or invalid license both give the "activate the
                // copy" caption.
                bool ok = !string.IsNullOrEmpty(lic) && CLS.AppProtection.ValidateLicense(lic);
                if (ok)
                {
                    // "Activated copy".
                    btnOpen_frmRegister.Caption = "نسخة مفعلة";
                }
                else
                {
                    // "Activate the copy".
                    btnOpen_frmRegister.Caption = "تفعيل النسخة";
                }
            }
            catch (Exception ex)
            {
                // If loading or validating throws, the exception is only logged. The button keeps
                // whatever caption it had before, normally the designer's text.
                Logger.LogException("frmMain", "UpdateActivationCaption", ex);
            }
        }

        /// <summary>
        /// Opens one start page, chosen by the first permission the user holds, in this priority:
        /// Analysis dashboard, then sale invoice, then purchase invoice. A user with none of the
        /// three gets an empty MDI area and no error. A user with several gets only the
        /// highest-ranked page.
        /// </summary>
        void UserMainPage()
        {
            try
            {
                // Every check uses the "MainPage" category. The second argument picks which start
                // page the user may see.
                if (clsFillData.HasPermission("MainPage", "Analysis"))
                {
                    clsFillData.OpenMdiForm<frmMainMenu>((Form)this);
                    // The backstage shortcut back to the dashboard is enabled only on this branch.
                    // For other users it keeps the state set in the designer.
                    backstageViewButtonItem1.Enabled = true;
                }
                else if (clsFillData.HasPermission("MainPage", "SalePage"))
                {
                    clsFillData.OpenMdiForm<Forms.frmInvoiceSale>((Form)this);
                }
                else if (clsFillData.HasPermission("MainPage", "BuyPage"))
                {
                    clsFillData.OpenMdiForm<Forms.frmInvoicePurchase>((Form)this);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and also shown to the user, because a missing start page would
                // otherwise go unexplained.
                Logger.LogException("frmMain", "UserMainPage", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Startup order matters: captions first, then the start page, then the backup check.
        /// Because CheckBackupFreshnessAsync is async void, Load returns without waiting for the
        /// query. This catch covers only failures raised before that method's first await.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                FillCaptions();
                UserMainPage();
                // Not awaited; the backup warning, if any, appears later over whatever start page
                // is open.
                CheckBackupFreshnessAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMain", "frmMain_Load", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Checks in the background how old the newest database backup is, and warns if it is seven
        /// days or older. The query runs on a thread-pool thread so a slow server does not freeze
        /// the UI. Every failure inside the task is swallowed, so a missing permission on msdb or a
        /// lost connection produces no message.
        /// </summary>
        private async void CheckBackupFreshnessAsync()
        {
            await Task.Run(() =>
            {
                try
                {
                    // Reads SQL Server's backup history in msdb for the database the connection is
                    // using (DB_NAME()). Sorting descending with TOP 1 returns only the newest
                    // finish date.
                    string query = @"
                        SELECT TOP 1 backup_finish_date 
                        FROM msdb.dbo.backupset 
                        WHERE database_name = DB_NAME() 
                        ORDER BY backup_finish_date DESC";

                    DataTable dt = db.readData(query, string.Empty);
                    // No rows, meaning no recorded backup, or a NULL date gives no warning at all.
                    // Only a recorded, sufficiently old backup triggers the alert.
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        DateTime lastBackup = Convert.ToDateTime(dt.Rows[0][0]);
                        // Whole and fractional days both count. A backup finished 6.9 days ago
                        // stays silent. One from 10 days and 3 hours ago gives TotalDays ≈ 10.1,
                        // and the message shows "10" days after the int cast.
                        if ((DateTime.Now - lastBackup).TotalDays >= 7)
                        {
                            // The alert is a UI element, so it is marshalled to the form's UI
                            // thread with BeginInvoke instead of being created on the worker
                            // thread.
                            this.BeginInvoke(new Action(() =>
                            {
                                // Security warning: it states the last backup date as yyyy-MM-dd
                                // and the number of days since, and asks the user to back up now.
                                alert.goAlert(
                                    $"تنبيه أمني: آخر نسخة احتياطية لقاعدة البيانات أُخذت بتاريخ {lastBackup:yyyy-MM-dd} (منذ {(int)(DateTime.Now - lastBackup).TotalDays} يوم). يرجى أخذ نسخة احتياطية الآن.",
                                    "تنبيه أمان البيانات",
                                    frmAlertNotifications.enmType.warning);
                            }));
                        }
                    }
                }
                catch { /* Ignore background check errors silently */ }
            });
        }

        /// <summary>
        /// Runs after Main_FormClosing has allowed the close. It releases the form, detaches the
        /// static handler, closes the shared connection and ends the process.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // After this the form's controls are released, so the steps below touch only the
                // static event, the db field and the process.
                Dispose();
                TaskScheduler.UnobservedTaskException -= TaskScheduler_UnobservedTaskException;
                // Closes the connection only if it exists and is open, so a connection that never
                // opened or is already closed is left alone.
                if (db != null && db.conn != null && db.conn.State == ConnectionState.Open)
                {
                    db.conn.Close();
                }
                // Environment.Exit ends every thread and window of the process, including the
                // background backup check and any hidden forms, and reports exit code 1 to the
                // operating system.
                Environment.Exit(1);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMain", "Main_FormClosed", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Single Alert instance used for every notification this form shows, including the ones
        /// posted from the background check.
        /// </summary>
        Alert alert = new Alert();
        /// <summary>
        /// Shared Database instance. Its connection is used by the backup query and closed in
        /// Main_FormClosed.
        /// </summary>
        Database db = new Database();
        /// <summary>
        /// Handles faulted tasks whose exception nobody awaited or read. The runtime raises this
        /// when such a task is finalized, so the message can appear well after the failure.
        /// </summary>
        void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            alert.goAlert(e.Exception.Message, "خطأ", frmAlertNotifications.enmType.error);
            // Marking the exception observed stops the runtime from treating it as unhandled,
            // under policies that would otherwise escalate it and end the process.
            e.SetObserved();
        }

        /// <summary>
        /// Asks two questions in order: whether to back up, then whether to really exit. Because
        /// the backup question comes first, a user can take a backup and still cancel the exit.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // رسالة أخذ نسخة احتياطية قبل الخروج
                var backupResult = Forms.frmConfirmDialog.ShowConfirmation(this,
                    "النسخ الاحتياطي",
                    "هل تريد أخذ نسخة احتياطية من قاعدة البيانات قبل الإغلاق؟",
                    "نعم (Enter)",
                    "لا (Esc)",
                    Forms.ConfirmDialogType.Question);

                // Only an explicit Yes opens the backup form. Any other answer, including closing
                // the dialog, skips straight to the exit question.
                if (backupResult == DialogResult.Yes)
                {
                    // Shown modally and disposed by the using block, so the exit question appears
                    // only after the backup form has closed.
                    using (var frmBackup = new Forms.frmBackupRestore())
                    {
                        frmBackup.ShowDialog(this);
                    }
                }

                // رسالة تأكيد الخروج
                var exitResult = Forms.frmConfirmDialog.ShowConfirmation(this,
                    "تأكيد الخروج",
                    "هل أنت متأكد من أنك تريد الخروج من البرنامج؟",
                    "خروج (Enter)",
                    "إلغاء (Esc)",
                    Forms.ConfirmDialogType.Warning);

                // Anything other than Yes, such as Cancel, Esc or closing the dialog, keeps the
                // application open.
                if (exitResult != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // If a dialog throws, e.Cancel stays false and the window closes without the
                // confirmation having been answered.
                Logger.LogException("frmMain", "Main_FormClosing", ex);
            }
        }

        /// <summary>
        /// Backstage shortcut back to the dashboard. It passes the same "MainPage"/"Analysis"
        /// permission pair that UserMainPage checks before opening this page.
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
        /// The main form is hidden, not closed, so Main_FormClosing's prompts and Main_FormClosed's
        /// process exit do not run on logout. It stays in memory behind the new login window.
        /// </summary>
        private void barBtnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clear session
            SessionManager.ClearSession();

            // The session is cleared before the login window appears, so nothing from the previous
            // user is held while the next one signs in.
            frmLogin login = new frmLogin();
            this.Hide();
            // Show is non-modal and returns at once; this handler does not wait for the next
            // login.
            login.Show();
           
        }

        /// <summary>
        /// Each click creates a new barcode form as an MDI child of this window, so repeated clicks
        /// open separate instances.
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

        private void btnOpen_frmReturnsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the returns report through the shared helper with the
            // "Returns"/"ReturnsReport" permission pair.
            clsFillData.OpenMdiForm<DrataLio.Forms.frmReturnsRep>(this, "Returns", "ReturnsReport");
        }

        /// <summary>
        /// The safe-balance screen opens as a modal window rather than an MDI child. The rest of
        /// the main window is blocked until it is closed.
        /// </summary>
        private void btnOpen_frmShowBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrataLio.Forms.SafeAndBank.frmSafeBalance frm = new DrataLio.Forms.SafeAndBank.frmSafeBalance();
            // No owner is passed, so WinForms uses the currently active window as the owner.
            frm.ShowDialog();
        }
    }
}
