/*
 * Declares the dashboard form's control fields, which both partial parts share.
 * InitializeComponent creates, styles and nests every one of them, and the logic part later reads,
 * rebinds and shows or hides them at run time.
 */
namespace DrataLio.Forms.Dashboard
{
    public partial class frmDashboard
    {
        // ── الهيدر
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.PanelControl pnlSubNav;
        /// <summary>
        /// Fill-docked host for all eleven section panels, which are stacked on top of each other.
        /// ShowSection makes exactly one of them visible at a time.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlContent;
        private DevExpress.XtraEditors.PanelControl pnlStatusBar;
        private DevExpress.XtraEditors.LabelControl lblAppName;
        private DevExpress.XtraEditors.LabelControl lblUserInfo;

        // ── أزرار التنقل في الهيدر
        private DevExpress.XtraEditors.SimpleButton btnLogout;
        /// <summary>
        /// Header navigation buttons. SetupDashboardUI stores a section key in each one's Tag, and
        /// btnNav_Click passes that key to ShowSection.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNavDashboard;
        private DevExpress.XtraEditors.SimpleButton btnNavPOS;
        private DevExpress.XtraEditors.SimpleButton btnNavSales;
        private DevExpress.XtraEditors.SimpleButton btnNavPurchases;
        private DevExpress.XtraEditors.SimpleButton btnNavCustomers;
        private DevExpress.XtraEditors.SimpleButton btnNavSuppliers;
        private DevExpress.XtraEditors.SimpleButton btnNavInventory;
        private DevExpress.XtraEditors.SimpleButton btnNavTreasury;
        private DevExpress.XtraEditors.SimpleButton btnNavHR;
        private DevExpress.XtraEditors.SimpleButton btnNavReports;
        private DevExpress.XtraEditors.SimpleButton btnNavSettings;

        // ── شريط الحالة
        private DevExpress.XtraEditors.LabelControl lblStatusDb;
        private DevExpress.XtraEditors.LabelControl lblStatusServer;
        private DevExpress.XtraEditors.LabelControl lblStatusUser;
        /// <summary>
        /// Holds no text until Load runs. After that, a one-second timer rewrites it with the
        /// current time.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatusTime;

        // ── أقسام الشاشة المخفية
        private DevExpress.XtraEditors.PanelControl pnlSectionDashboard;
        /// <summary>
        /// These ten sections start hidden and empty. BuildSectionButtons fills them at
        /// construction time with grouped buttons taken from GetSectionButtonDefs.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlSectionPOS;
        private DevExpress.XtraEditors.PanelControl pnlSectionSales;
        private DevExpress.XtraEditors.PanelControl pnlSectionPurchases;
        private DevExpress.XtraEditors.PanelControl pnlSectionCustomers;
        private DevExpress.XtraEditors.PanelControl pnlSectionSuppliers;
        private DevExpress.XtraEditors.PanelControl pnlSectionInventory;
        private DevExpress.XtraEditors.PanelControl pnlSectionTreasury;
        private DevExpress.XtraEditors.PanelControl pnlSectionHR;
        private DevExpress.XtraEditors.PanelControl pnlSectionReports;
        private DevExpress.XtraEditors.PanelControl pnlSectionSettings;

        // ── KPI Cards
        private DevExpress.XtraEditors.PanelControl pnlKpiRow;
        /// <summary>
        /// One of four KPI cards, each with a title label and a value label. The value labels show
        /// placeholder zeros until LoadKPIs replaces their text with query results.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlKpi1;
        private DevExpress.XtraEditors.PanelControl pnlKpi2;
        private DevExpress.XtraEditors.PanelControl pnlKpi3;
        private DevExpress.XtraEditors.PanelControl pnlKpi4;
        private DevExpress.XtraEditors.LabelControl lblKpi1Title;
        private DevExpress.XtraEditors.LabelControl lblKpi1Value;
        private DevExpress.XtraEditors.LabelControl lblKpi2Title;
        private DevExpress.XtraEditors.LabelControl lblKpi2Value;
        private DevExpress.XtraEditors.LabelControl lblKpi3Title;
        private DevExpress.XtraEditors.LabelControl lblKpi3Value;
        private DevExpress.XtraEditors.LabelControl lblKpi4Title;
        private DevExpress.XtraEditors.LabelControl lblKpi4Value;

        // ── أزرار الوصول السريع
        private DevExpress.XtraEditors.PanelControl pnlQuickActions;
        /// <summary>
        /// Quick-action groups on the dashboard. SetupQuickActionButton attaches the click handlers
        /// and icons of their buttons.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpSalesOps;
        private DevExpress.XtraEditors.GroupControl grpDailyOps;
        private DevExpress.XtraEditors.GroupControl grpQuickReports;
        private DevExpress.XtraEditors.SimpleButton btnQA_POS;
        private DevExpress.XtraEditors.SimpleButton btnQA_SaleInvoice;
        private DevExpress.XtraEditors.SimpleButton btnQA_SaleReturn;
        private DevExpress.XtraEditors.SimpleButton btnQA_PurchaseInvoice;
        private DevExpress.XtraEditors.SimpleButton btnQA_PurchaseReturn;
        private DevExpress.XtraEditors.SimpleButton btnQA_CashIn;
        private DevExpress.XtraEditors.SimpleButton btnQA_SaleReports;
        private DevExpress.XtraEditors.SimpleButton btnQA_TreasuryReports;
        private DevExpress.XtraEditors.SimpleButton btnQA_StockAlerts;

        // ── صف السفلي (الجدول + تنبيهات المخزون)
        private DevExpress.XtraEditors.PanelControl pnlBottomRow;
        private DevExpress.XtraEditors.GroupControl grpRecentTrans;
        private DevExpress.XtraEditors.GroupControl grpStockAlerts;
        /// <summary>
        /// The designer defines no columns here. The DataTable that LoadRecentTransactions assigns
        /// brings its own column names, and those aliases become the headings.
        /// </summary>
        private DevExpress.XtraGrid.GridControl      gridRecentTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecentTransactions;
        /// <summary>
        /// Bound to the stock-alert query result. DisplayMember selects the DisplayText column it
        /// shows.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listStockAlerts;
    }
}
