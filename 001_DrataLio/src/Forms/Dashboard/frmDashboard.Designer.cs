using System.Drawing;

namespace DrataLio.Forms.Dashboard
{
    partial class frmDashboard
    {
        #region ── Windows Forms Designer generated code ─────────────────────────

        /// <summary>
        /// مطلوبة من المصمم — انظر frmDashboard.ComponentModel.cs
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تنظيف جميع الموارد المستخدمة.
        /// </summary>
        /// <param name="disposing">صحيح في حالة التنظيف المُدار فقط.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// طريقة مطلوبة للمصمم.
        /// لا تغير ترتيب عناصر واجهة المستخدم هنا.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader             = new DevExpress.XtraEditors.PanelControl();
            this.pnlSubNav             = new DevExpress.XtraEditors.PanelControl();
            this.pnlContent            = new DevExpress.XtraEditors.PanelControl();
            this.pnlStatusBar          = new DevExpress.XtraEditors.PanelControl();
            this.lblAppName            = new DevExpress.XtraEditors.LabelControl();
            this.lblUserInfo           = new DevExpress.XtraEditors.LabelControl();
            this.btnLogout             = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavDashboard       = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavPOS             = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavSales           = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavPurchases       = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavCustomers       = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavSuppliers       = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavInventory       = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavTreasury        = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavHR              = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavReports         = new DevExpress.XtraEditors.SimpleButton();
            this.btnNavSettings        = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusDb           = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusServer       = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusUser         = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusTime         = new DevExpress.XtraEditors.LabelControl();
            this.pnlSectionDashboard   = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionPOS         = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionSales       = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionPurchases   = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionCustomers   = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionSuppliers   = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionInventory   = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionTreasury    = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionHR          = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionReports     = new DevExpress.XtraEditors.PanelControl();
            this.pnlSectionSettings    = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpiRow             = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpi1               = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpi2               = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpi3               = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpi4               = new DevExpress.XtraEditors.PanelControl();
            this.pnlQuickActions       = new DevExpress.XtraEditors.PanelControl();
            this.grpSalesOps           = new DevExpress.XtraEditors.GroupControl();
            this.grpDailyOps           = new DevExpress.XtraEditors.GroupControl();
            this.grpQuickReports       = new DevExpress.XtraEditors.GroupControl();
            this.pnlBottomRow          = new DevExpress.XtraEditors.PanelControl();
            this.gridRecentTransactions = new DevExpress.XtraGrid.GridControl();
            this.gvRecentTransactions  = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.listStockAlerts       = new DevExpress.XtraEditors.ListBoxControl();
            this.grpRecentTrans        = new DevExpress.XtraEditors.GroupControl();
            this.grpStockAlerts        = new DevExpress.XtraEditors.GroupControl();
            this.lblKpi1Title          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi1Value          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi2Title          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi2Value          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi3Title          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi3Value          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi4Title          = new DevExpress.XtraEditors.LabelControl();
            this.lblKpi4Value          = new DevExpress.XtraEditors.LabelControl();
            this.btnQA_POS             = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_SaleInvoice     = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_SaleReturn      = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_PurchaseInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_PurchaseReturn  = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_CashIn          = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_SaleReports     = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_TreasuryReports = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA_StockAlerts     = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubNav)).BeginInit();
            this.pnlSubNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).BeginInit();
            this.pnlStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSectionDashboard)).BeginInit();
            this.pnlSectionDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiRow)).BeginInit();
            this.pnlKpiRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi1)).BeginInit();
            this.pnlKpi1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi2)).BeginInit();
            this.pnlKpi2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi3)).BeginInit();
            this.pnlKpi3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi4)).BeginInit();
            this.pnlKpi4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuickActions)).BeginInit();
            this.pnlQuickActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSalesOps)).BeginInit();
            this.grpSalesOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDailyOps)).BeginInit();
            this.grpDailyOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuickReports)).BeginInit();
            this.grpQuickReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomRow)).BeginInit();
            this.pnlBottomRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecentTrans)).BeginInit();
            this.grpRecentTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockAlerts)).BeginInit();
            this.grpStockAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecentTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecentTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStockAlerts)).BeginInit();
            this.SuspendLayout();

            // ── ألوان الهوية اللونية ──────────────────────────────────────
            var clrHeader   = Color.FromArgb( 26,  35,  50);   // Dark Navy
            var clrSubNav   = Color.FromArgb( 36,  52,  71);   // Slightly lighter navy
            var clrContent  = Color.FromArgb(241, 245, 249);   // خلفية الشاشة العامة
            var clrStatus   = Color.FromArgb( 26,  35,  50);   // شريط الحالة
            var clrNavText  = Color.White;
            var clrCard     = Color.White;
            var clrTextDark = Color.FromArgb( 30,  41,  59);
            var clrTextMid  = Color.FromArgb(100, 116, 139);
            var fontRegular = new Font("29LT Bukra Regular", 9.5f);
            var fontBold    = new Font("29LT Bukra Bold",    9.5f, FontStyle.Bold);
            var fontHeader  = new Font("29LT Bukra Bold",   18f,  FontStyle.Bold);
            var fontSmall   = new Font("29LT Bukra Regular", 8.5f);
            var fontNav     = new Font("29LT Bukra Bold",   9f,  FontStyle.Bold);
            var resources   = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));

            // ═══════════════════════════════════════════════════════════════
            //  ١. الهيدر العلوي — شعار + أزرار التنقل في سطر واحد
            // ═══════════════════════════════════════════════════════════════
            this.pnlHeader.Appearance.BackColor    = clrHeader;
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Dock                    = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Size                    = new Size(1440, 55);
            this.pnlHeader.Padding                 = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pnlHeader.Name                    = "pnlHeader";
            this.pnlHeader.TabIndex                = 0;

            // ── شعار النظام على اليمين
            this.lblAppName.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblAppName.Appearance.Font    = new Font("29LT Bukra Bold", 14f, FontStyle.Bold);
            this.lblAppName.Appearance.ForeColor = Color.White;
            this.lblAppName.Appearance.Options.UseFont      = true;
            this.lblAppName.Appearance.Options.UseForeColor = true;
            this.lblAppName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAppName.Appearance.Options.UseTextOptions  = true;
            this.lblAppName.Location = new Point(1210, 12);
            this.lblAppName.Size     = new Size(210, 28);
            this.lblAppName.Text     = "🔗 DrataLio";
            this.lblAppName.Name     = "lblAppName";

            // ── زر تسجيل الخروج — يسار الهيدر
            this.btnLogout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btnLogout.Appearance.BackColor    = Color.FromArgb(185, 28, 28);
            this.btnLogout.Appearance.ForeColor    = Color.White;
            this.btnLogout.Appearance.Font         = fontSmall;
            this.btnLogout.Appearance.Options.UseBackColor = true;
            this.btnLogout.Appearance.Options.UseForeColor = true;
            this.btnLogout.Appearance.Options.UseFont      = true;
            this.btnLogout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLogout.LookAndFeel.Style                 = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnLogout.ImageOptions.Image                = (System.Drawing.Image)resources.GetObject("shutdown_32px");
            this.btnLogout.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLogout.Text     = "تسجيل الخروج";
            this.btnLogout.Size     = new Size(130, 36);
            this.btnLogout.Location = new Point(10, 10);
            this.btnLogout.Name     = "btnLogout";

            // ── اسم المستخدم — بجانب زر الخروج
            this.lblUserInfo.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblUserInfo.Appearance.Font      = fontSmall;
            this.lblUserInfo.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            this.lblUserInfo.Appearance.Options.UseFont      = true;
            this.lblUserInfo.Appearance.Options.UseForeColor = true;
            this.lblUserInfo.Location = new Point(150, 18);
            this.lblUserInfo.Size     = new Size(200, 18);
            this.lblUserInfo.Text     = "👤 المستخدم";
            this.lblUserInfo.Name     = "lblUserInfo";

            this.pnlHeader.Controls.Add(this.lblAppName);
            this.pnlHeader.Controls.Add(this.btnLogout);
            this.pnlHeader.Controls.Add(this.lblUserInfo);
            this.pnlHeader.Controls.Add(this.btnNavDashboard);
            this.pnlHeader.Controls.Add(this.btnNavPOS);
            this.pnlHeader.Controls.Add(this.btnNavSales);
            this.pnlHeader.Controls.Add(this.btnNavPurchases);
            this.pnlHeader.Controls.Add(this.btnNavCustomers);
            this.pnlHeader.Controls.Add(this.btnNavSuppliers);
            this.pnlHeader.Controls.Add(this.btnNavInventory);
            this.pnlHeader.Controls.Add(this.btnNavTreasury);
            this.pnlHeader.Controls.Add(this.btnNavHR);
            this.pnlHeader.Controls.Add(this.btnNavReports);
            this.pnlHeader.Controls.Add(this.btnNavSettings);

            // ── أزرار التنقل في الهيدر — كل قسم زر واحد
            int btnW = 102;
            int btnH = 47;
            // RTL: btnNavDashboard near right, each next button one step to the left
            int navRight = 1096;  // btnNavDashboard x (right edge = 1096 + 102 = 1198)
            int navStep  = 106;

            this.btnNavDashboard.Text     = "🏠  لوحة التحكم";
            this.btnNavDashboard.Size     = new Size(btnW, btnH);
            this.btnNavDashboard.Location = new Point(navRight, 4);
            this.btnNavDashboard.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavDashboard.Appearance.Font      = fontNav;
            this.btnNavDashboard.Appearance.ForeColor = clrNavText;
            this.btnNavDashboard.Appearance.Options.UseFont      = true;
            this.btnNavDashboard.Appearance.Options.UseForeColor = true;
            this.btnNavDashboard.Appearance.BackColor = Color.Transparent;
            this.btnNavDashboard.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavDashboard.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavDashboard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavDashboard.Name = "btnNavDashboard";

            this.btnNavPOS.Text     = "🧾  نقطة البيع";
            this.btnNavPOS.Size     = new Size(btnW, btnH);
            this.btnNavPOS.Location = new Point(navRight - navStep, 4);
            this.btnNavPOS.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavPOS.Appearance.Font      = fontNav;
            this.btnNavPOS.Appearance.ForeColor = clrNavText;
            this.btnNavPOS.Appearance.Options.UseFont      = true;
            this.btnNavPOS.Appearance.Options.UseForeColor = true;
            this.btnNavPOS.Appearance.BackColor = Color.Transparent;
            this.btnNavPOS.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavPOS.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavPOS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavPOS.Name = "btnNavPOS";

            this.btnNavSales.Text     = "📦  المبيعات";
            this.btnNavSales.Size     = new Size(btnW, btnH);
            this.btnNavSales.Location = new Point(navRight - navStep * 2, 4);
            this.btnNavSales.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavSales.Appearance.Font      = fontNav;
            this.btnNavSales.Appearance.ForeColor = clrNavText;
            this.btnNavSales.Appearance.Options.UseFont      = true;
            this.btnNavSales.Appearance.Options.UseForeColor = true;
            this.btnNavSales.Appearance.BackColor = Color.Transparent;
            this.btnNavSales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavSales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavSales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavSales.Name = "btnNavSales";

            this.btnNavPurchases.Text     = "🛒  المشتريات";
            this.btnNavPurchases.Size     = new Size(btnW, btnH);
            this.btnNavPurchases.Location = new Point(navRight - navStep * 3, 4);
            this.btnNavPurchases.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavPurchases.Appearance.Font      = fontNav;
            this.btnNavPurchases.Appearance.ForeColor = clrNavText;
            this.btnNavPurchases.Appearance.Options.UseFont      = true;
            this.btnNavPurchases.Appearance.Options.UseForeColor = true;
            this.btnNavPurchases.Appearance.BackColor = Color.Transparent;
            this.btnNavPurchases.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavPurchases.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavPurchases.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavPurchases.Name = "btnNavPurchases";

            this.btnNavCustomers.Text     = "👥  الزبائن";
            this.btnNavCustomers.Size     = new Size(btnW, btnH);
            this.btnNavCustomers.Location = new Point(navRight - navStep * 4, 4);
            this.btnNavCustomers.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavCustomers.Appearance.Font      = fontNav;
            this.btnNavCustomers.Appearance.ForeColor = clrNavText;
            this.btnNavCustomers.Appearance.Options.UseFont      = true;
            this.btnNavCustomers.Appearance.Options.UseForeColor = true;
            this.btnNavCustomers.Appearance.BackColor = Color.Transparent;
            this.btnNavCustomers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavCustomers.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavCustomers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavCustomers.Name = "btnNavCustomers";

            this.btnNavSuppliers.Text     = "🚚  الموردين";
            this.btnNavSuppliers.Size     = new Size(btnW, btnH);
            this.btnNavSuppliers.Location = new Point(navRight - navStep * 5, 4);
            this.btnNavSuppliers.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavSuppliers.Appearance.Font      = fontNav;
            this.btnNavSuppliers.Appearance.ForeColor = clrNavText;
            this.btnNavSuppliers.Appearance.Options.UseFont      = true;
            this.btnNavSuppliers.Appearance.Options.UseForeColor = true;
            this.btnNavSuppliers.Appearance.BackColor = Color.Transparent;
            this.btnNavSuppliers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavSuppliers.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavSuppliers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavSuppliers.Name = "btnNavSuppliers";

            this.btnNavInventory.Text     = "📊  المخزون";
            this.btnNavInventory.Size     = new Size(btnW, btnH);
            this.btnNavInventory.Location = new Point(navRight - navStep * 6, 4);
            this.btnNavInventory.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavInventory.Appearance.Font      = fontNav;
            this.btnNavInventory.Appearance.ForeColor = clrNavText;
            this.btnNavInventory.Appearance.Options.UseFont      = true;
            this.btnNavInventory.Appearance.Options.UseForeColor = true;
            this.btnNavInventory.Appearance.BackColor = Color.Transparent;
            this.btnNavInventory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavInventory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavInventory.Name = "btnNavInventory";

            this.btnNavTreasury.Text     = "💰  الخزينة";
            this.btnNavTreasury.Size     = new Size(btnW, btnH);
            this.btnNavTreasury.Location = new Point(navRight - navStep * 7, 4);
            this.btnNavTreasury.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavTreasury.Appearance.Font      = fontNav;
            this.btnNavTreasury.Appearance.ForeColor = clrNavText;
            this.btnNavTreasury.Appearance.Options.UseFont      = true;
            this.btnNavTreasury.Appearance.Options.UseForeColor = true;
            this.btnNavTreasury.Appearance.BackColor = Color.Transparent;
            this.btnNavTreasury.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavTreasury.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavTreasury.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavTreasury.Name = "btnNavTreasury";

            this.btnNavHR.Text     = "👷  الموظفون";
            this.btnNavHR.Size     = new Size(btnW, btnH);
            this.btnNavHR.Location = new Point(navRight - navStep * 8, 4);
            this.btnNavHR.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavHR.Appearance.Font      = fontNav;
            this.btnNavHR.Appearance.ForeColor = clrNavText;
            this.btnNavHR.Appearance.Options.UseFont      = true;
            this.btnNavHR.Appearance.Options.UseForeColor = true;
            this.btnNavHR.Appearance.BackColor = Color.Transparent;
            this.btnNavHR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavHR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavHR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavHR.Name = "btnNavHR";

            this.btnNavReports.Text     = "📈  التقارير";
            this.btnNavReports.Size     = new Size(btnW, btnH);
            this.btnNavReports.Location = new Point(navRight - navStep * 9, 4);
            this.btnNavReports.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavReports.Appearance.Font      = fontNav;
            this.btnNavReports.Appearance.ForeColor = clrNavText;
            this.btnNavReports.Appearance.Options.UseFont      = true;
            this.btnNavReports.Appearance.Options.UseForeColor = true;
            this.btnNavReports.Appearance.BackColor = Color.Transparent;
            this.btnNavReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavReports.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavReports.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavReports.Name = "btnNavReports";

            this.btnNavSettings.Text     = "⚙\uFE0F  الإعدادات";
            this.btnNavSettings.Size     = new Size(btnW, btnH);
            this.btnNavSettings.Location = new Point(navRight - navStep * 10, 4);
            this.btnNavSettings.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNavSettings.Appearance.Font      = fontNav;
            this.btnNavSettings.Appearance.ForeColor = clrNavText;
            this.btnNavSettings.Appearance.Options.UseFont      = true;
            this.btnNavSettings.Appearance.Options.UseForeColor = true;
            this.btnNavSettings.Appearance.BackColor = Color.Transparent;
            this.btnNavSettings.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNavSettings.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNavSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavSettings.Name = "btnNavSettings";

            // ═══════════════════════════════════════════════════════════════
            //  ٢. الشريط الفرعي (Sub Nav) — تلميح التحديث
            // ═══════════════════════════════════════════════════════════════
            this.pnlSubNav.Appearance.BackColor    = clrSubNav;
            this.pnlSubNav.Appearance.Options.UseBackColor = true;
            this.pnlSubNav.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSubNav.Dock                    = System.Windows.Forms.DockStyle.Top;
            this.pnlSubNav.Size                    = new Size(1440, 40);
            this.pnlSubNav.Padding                 = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlSubNav.Name                    = "pnlSubNav";
            this.pnlSubNav.TabIndex                = 1;

            // تلميح F5
            var lblSubNavBreadcrumb = new DevExpress.XtraEditors.LabelControl();
            lblSubNavBreadcrumb.Appearance.Font      = fontSmall;
            lblSubNavBreadcrumb.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            lblSubNavBreadcrumb.Appearance.Options.UseFont      = true;
            lblSubNavBreadcrumb.Appearance.Options.UseForeColor = true;
            lblSubNavBreadcrumb.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            lblSubNavBreadcrumb.Location = new Point(15, 11);
            lblSubNavBreadcrumb.Text     = "F5 — تحديث البيانات";
            lblSubNavBreadcrumb.Name     = "lblSubNavBreadcrumb";

            this.pnlSubNav.Controls.Add(lblSubNavBreadcrumb);

            // ═══════════════════════════════════════════════════════════════
            //  ٤. شريط الحالة السفلي
            // ═══════════════════════════════════════════════════════════════
            this.pnlStatusBar.Appearance.BackColor    = clrStatus;
            this.pnlStatusBar.Appearance.Options.UseBackColor = true;
            this.pnlStatusBar.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatusBar.Dock                    = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatusBar.Size                    = new Size(1440, 28);
            this.pnlStatusBar.Padding                 = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.pnlStatusBar.Name                    = "pnlStatusBar";
            this.pnlStatusBar.TabIndex                = 3;

            this.lblStatusDb.Appearance.Font      = new Font("29LT Bukra Regular", 8f);
            this.lblStatusDb.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            this.lblStatusDb.Appearance.Options.UseFont      = true;
            this.lblStatusDb.Appearance.Options.UseForeColor = true;
            this.lblStatusDb.Location = new Point(10, 7); this.lblStatusDb.Size = new Size(240, 16); this.lblStatusDb.Text = "قاعدة البيانات: -";
            this.lblStatusDb.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblStatusDb.Name = "lblStatusDb";

            this.lblStatusServer.Appearance.Font      = new Font("29LT Bukra Regular", 8f);
            this.lblStatusServer.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            this.lblStatusServer.Appearance.Options.UseFont      = true;
            this.lblStatusServer.Appearance.Options.UseForeColor = true;
            this.lblStatusServer.Location = new Point(270, 7); this.lblStatusServer.Size = new Size(240, 16); this.lblStatusServer.Text = "الخادم: ✓ متصل";
            this.lblStatusServer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblStatusServer.Name = "lblStatusServer";

            this.lblStatusUser.Appearance.Font      = new Font("29LT Bukra Regular", 8f);
            this.lblStatusUser.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            this.lblStatusUser.Appearance.Options.UseFont      = true;
            this.lblStatusUser.Appearance.Options.UseForeColor = true;
            this.lblStatusUser.Location = new Point(530, 7); this.lblStatusUser.Size = new Size(240, 16); this.lblStatusUser.Text = "المستخدم: -";
            this.lblStatusUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblStatusUser.Name = "lblStatusUser";

            this.lblStatusTime.Appearance.Font      = new Font("29LT Bukra Regular", 8f);
            this.lblStatusTime.Appearance.ForeColor = Color.FromArgb(148, 163, 184);
            this.lblStatusTime.Appearance.Options.UseFont      = true;
            this.lblStatusTime.Appearance.Options.UseForeColor = true;
            this.lblStatusTime.Location = new Point(1180, 7); this.lblStatusTime.Size = new Size(240, 16); this.lblStatusTime.Text = "";
            this.lblStatusTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatusTime.Name = "lblStatusTime";

            this.pnlStatusBar.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblStatusDb, this.lblStatusServer, this.lblStatusUser, this.lblStatusTime
            });

            // ═══════════════════════════════════════════════════════════════
            //  ٣. منطقة المحتوى الرئيسية
            // ═══════════════════════════════════════════════════════════════
            this.pnlContent.Appearance.BackColor    = clrContent;
            this.pnlContent.Appearance.Options.UseBackColor = true;
            this.pnlContent.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Dock                    = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Name                    = "pnlContent";
            this.pnlContent.TabIndex                = 2;
            this.pnlContent.Padding                 = new System.Windows.Forms.Padding(14, 10, 14, 10);

            // ──────────────────────────────────────────────────────────────
            //  SECTION: لوحة التحكم (Dashboard)
            // ──────────────────────────────────────────────────────────────
            this.pnlSectionDashboard.Appearance.BackColor    = clrContent;
            this.pnlSectionDashboard.Appearance.Options.UseBackColor = true;
            this.pnlSectionDashboard.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionDashboard.Dock                    = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionDashboard.Name                    = "pnlSectionDashboard";
            this.pnlSectionDashboard.Visible                 = true;

            // ── صف KPI
            this.pnlKpiRow.Appearance.BackColor    = clrContent;
            this.pnlKpiRow.Appearance.Options.UseBackColor = true;
            this.pnlKpiRow.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpiRow.Dock                    = System.Windows.Forms.DockStyle.Top;
            this.pnlKpiRow.Size                    = new Size(1412, 130);
            this.pnlKpiRow.Name                    = "pnlKpiRow";
            this.pnlKpiRow.Padding                 = new System.Windows.Forms.Padding(0, 0, 0, 10);

            int kpiW = 346;

            // بطاقة 1: مبيعات اليوم
            this.pnlKpi1.Appearance.BackColor = clrCard;
            this.pnlKpi1.Appearance.Options.UseBackColor = true;
            this.pnlKpi1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlKpi1.Location = new Point(0, 0);
            this.pnlKpi1.Size     = new Size(kpiW, 120);
            this.pnlKpi1.Padding  = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlKpi1.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKpi1.Name     = "pnlKpi1";

            this.lblKpi1Title.Appearance.Font      = fontRegular;
            this.lblKpi1Title.Appearance.ForeColor = clrTextMid;
            this.lblKpi1Title.Appearance.Options.UseFont      = true;
            this.lblKpi1Title.Appearance.Options.UseForeColor = true;
            this.lblKpi1Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi1Title.Appearance.Options.UseTextOptions = true;
            this.lblKpi1Title.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi1Title.Location = new Point(10, 16);
            this.lblKpi1Title.Size     = new Size(318, 20);
            this.lblKpi1Title.Text     = "إجمالي مبيعات اليوم";
            this.lblKpi1Title.Name     = "lblKpi1Title";

            this.lblKpi1Value.Appearance.Font      = fontHeader;
            this.lblKpi1Value.Appearance.ForeColor = clrTextDark;
            this.lblKpi1Value.Appearance.Options.UseFont      = true;
            this.lblKpi1Value.Appearance.Options.UseForeColor = true;
            this.lblKpi1Value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi1Value.Appearance.Options.UseTextOptions = true;
            this.lblKpi1Value.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi1Value.Location = new Point(10, 50);
            this.lblKpi1Value.Size     = new Size(318, 40);
            this.lblKpi1Value.Text     = "0 ر.س";
            this.lblKpi1Value.Name     = "lblKpi1Value";

            this.pnlKpi1.Controls.Add(this.lblKpi1Title);
            this.pnlKpi1.Controls.Add(this.lblKpi1Value);

            // بطاقة 2: مشتريات اليوم
            this.pnlKpi2.Appearance.BackColor = clrCard;
            this.pnlKpi2.Appearance.Options.UseBackColor = true;
            this.pnlKpi2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlKpi2.Location = new Point(kpiW + 8, 0);
            this.pnlKpi2.Size     = new Size(kpiW, 120);
            this.pnlKpi2.Padding  = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlKpi2.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKpi2.Name     = "pnlKpi2";

            this.lblKpi2Title.Appearance.Font      = fontRegular;
            this.lblKpi2Title.Appearance.ForeColor = clrTextMid;
            this.lblKpi2Title.Appearance.Options.UseFont      = true;
            this.lblKpi2Title.Appearance.Options.UseForeColor = true;
            this.lblKpi2Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi2Title.Appearance.Options.UseTextOptions = true;
            this.lblKpi2Title.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi2Title.Location = new Point(10, 16);
            this.lblKpi2Title.Size     = new Size(318, 20);
            this.lblKpi2Title.Text     = "إجمالي مشتريات اليوم";
            this.lblKpi2Title.Name     = "lblKpi2Title";

            this.lblKpi2Value.Appearance.Font      = fontHeader;
            this.lblKpi2Value.Appearance.ForeColor = clrTextDark;
            this.lblKpi2Value.Appearance.Options.UseFont      = true;
            this.lblKpi2Value.Appearance.Options.UseForeColor = true;
            this.lblKpi2Value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi2Value.Appearance.Options.UseTextOptions = true;
            this.lblKpi2Value.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi2Value.Location = new Point(10, 50);
            this.lblKpi2Value.Size     = new Size(318, 40);
            this.lblKpi2Value.Text     = "0 ر.س";
            this.lblKpi2Value.Name     = "lblKpi2Value";

            this.pnlKpi2.Controls.Add(this.lblKpi2Title);
            this.pnlKpi2.Controls.Add(this.lblKpi2Value);

            // بطاقة 3: أرباح الشهر
            this.pnlKpi3.Appearance.BackColor = clrCard;
            this.pnlKpi3.Appearance.Options.UseBackColor = true;
            this.pnlKpi3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlKpi3.Location = new Point((kpiW + 8) * 2, 0);
            this.pnlKpi3.Size     = new Size(kpiW, 120);
            this.pnlKpi3.Padding  = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlKpi3.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKpi3.Name     = "pnlKpi3";

            this.lblKpi3Title.Appearance.Font      = fontRegular;
            this.lblKpi3Title.Appearance.ForeColor = clrTextMid;
            this.lblKpi3Title.Appearance.Options.UseFont      = true;
            this.lblKpi3Title.Appearance.Options.UseForeColor = true;
            this.lblKpi3Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi3Title.Appearance.Options.UseTextOptions = true;
            this.lblKpi3Title.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi3Title.Location = new Point(10, 16);
            this.lblKpi3Title.Size     = new Size(318, 20);
            this.lblKpi3Title.Text     = "أرباح الشهر الحالي";
            this.lblKpi3Title.Name     = "lblKpi3Title";

            this.lblKpi3Value.Appearance.Font      = fontHeader;
            this.lblKpi3Value.Appearance.ForeColor = clrTextDark;
            this.lblKpi3Value.Appearance.Options.UseFont      = true;
            this.lblKpi3Value.Appearance.Options.UseForeColor = true;
            this.lblKpi3Value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi3Value.Appearance.Options.UseTextOptions = true;
            this.lblKpi3Value.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi3Value.Location = new Point(10, 50);
            this.lblKpi3Value.Size     = new Size(318, 40);
            this.lblKpi3Value.Text     = "0 ر.س";
            this.lblKpi3Value.Name     = "lblKpi3Value";

            this.pnlKpi3.Controls.Add(this.lblKpi3Title);
            this.pnlKpi3.Controls.Add(this.lblKpi3Value);

            // بطاقة 4: الزبائن النشطون
            this.pnlKpi4.Appearance.BackColor = clrCard;
            this.pnlKpi4.Appearance.Options.UseBackColor = true;
            this.pnlKpi4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlKpi4.Location = new Point((kpiW + 8) * 3, 0);
            this.pnlKpi4.Size     = new Size(kpiW, 120);
            this.pnlKpi4.Padding  = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlKpi4.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKpi4.Name     = "pnlKpi4";

            this.lblKpi4Title.Appearance.Font      = fontRegular;
            this.lblKpi4Title.Appearance.ForeColor = clrTextMid;
            this.lblKpi4Title.Appearance.Options.UseFont      = true;
            this.lblKpi4Title.Appearance.Options.UseForeColor = true;
            this.lblKpi4Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi4Title.Appearance.Options.UseTextOptions = true;
            this.lblKpi4Title.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi4Title.Location = new Point(10, 16);
            this.lblKpi4Title.Size     = new Size(318, 20);
            this.lblKpi4Title.Text     = "الزبائن النشطون";
            this.lblKpi4Title.Name     = "lblKpi4Title";

            this.lblKpi4Value.Appearance.Font      = fontHeader;
            this.lblKpi4Value.Appearance.ForeColor = clrTextDark;
            this.lblKpi4Value.Appearance.Options.UseFont      = true;
            this.lblKpi4Value.Appearance.Options.UseForeColor = true;
            this.lblKpi4Value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKpi4Value.Appearance.Options.UseTextOptions = true;
            this.lblKpi4Value.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKpi4Value.Location = new Point(10, 50);
            this.lblKpi4Value.Size     = new Size(318, 40);
            this.lblKpi4Value.Text     = "0";
            this.lblKpi4Value.Name     = "lblKpi4Value";

            this.pnlKpi4.Controls.Add(this.lblKpi4Title);
            this.pnlKpi4.Controls.Add(this.lblKpi4Value);

            this.pnlKpiRow.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlKpi1, this.pnlKpi2, this.pnlKpi3, this.pnlKpi4 });

            // ──────────────────────────────────────────────────────────────
            //  صف الأزرار السريعة: 3 بطاقات أفقية بـ GroupControl
            // ──────────────────────────────────────────────────────────────
            this.pnlQuickActions.Appearance.BackColor    = clrContent;
            this.pnlQuickActions.Appearance.Options.UseBackColor = true;
            this.pnlQuickActions.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQuickActions.Dock                    = System.Windows.Forms.DockStyle.Top;
            this.pnlQuickActions.Size                    = new Size(1412, 210);
            this.pnlQuickActions.Name                    = "pnlQuickActions";
            this.pnlQuickActions.Padding                 = new System.Windows.Forms.Padding(0, 0, 0, 10);

            // ألوان خلفية المجموعات
            var clrGroupBlue = Color.FromArgb(30, 64, 120);
            var clrGroupGreen = Color.FromArgb(4, 80, 60);
            var clrGroupIndigo = Color.FromArgb(31, 41, 55);

            // ── بطاقة 1: عمليات البيع
            this.grpSalesOps.Appearance.BackColor = clrGroupBlue;
            this.grpSalesOps.AppearanceCaption.Font = fontBold;
            this.grpSalesOps.AppearanceCaption.ForeColor = Color.White;
            this.grpSalesOps.AppearanceCaption.Options.UseFont = true;
            this.grpSalesOps.AppearanceCaption.Options.UseForeColor = true;
            this.grpSalesOps.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grpSalesOps.AppearanceCaption.Options.UseTextOptions = true;
            this.grpSalesOps.Appearance.Options.UseBackColor = true;
            this.grpSalesOps.Text     = "عمليات البيع";
            this.grpSalesOps.Location = new Point(946, 4);
            this.grpSalesOps.Size     = new Size(464, 195);
            this.grpSalesOps.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpSalesOps.Padding  = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.grpSalesOps.Name     = "grpSalesOps";

            this.btnQA_POS.Text = "فتح نقطة البيع";
            this.btnQA_POS.Appearance.BackColor = Color.FromArgb(59, 130, 246);
            this.btnQA_POS.Appearance.ForeColor = Color.White;
            this.btnQA_POS.Appearance.Font      = fontBold;
            this.btnQA_POS.Appearance.Options.UseBackColor = true;
            this.btnQA_POS.Appearance.Options.UseForeColor = true;
            this.btnQA_POS.Appearance.Options.UseFont      = true;
            this.btnQA_POS.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_POS.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_POS.Location = new Point(6, 30);
            this.btnQA_POS.Size     = new Size(444, 46);
            this.btnQA_POS.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_POS.Name     = "btnQA_POS";

            this.btnQA_SaleInvoice.Text = "فاتورة مبيعات جديدة";
            this.btnQA_SaleInvoice.Appearance.BackColor = Color.FromArgb(240, 246, 255);
            this.btnQA_SaleInvoice.Appearance.ForeColor = clrTextDark;
            this.btnQA_SaleInvoice.Appearance.Font      = fontBold;
            this.btnQA_SaleInvoice.Appearance.Options.UseBackColor = true;
            this.btnQA_SaleInvoice.Appearance.Options.UseForeColor = true;
            this.btnQA_SaleInvoice.Appearance.Options.UseFont      = true;
            this.btnQA_SaleInvoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_SaleInvoice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_SaleInvoice.Location = new Point(6, 86);
            this.btnQA_SaleInvoice.Size     = new Size(444, 46);
            this.btnQA_SaleInvoice.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_SaleInvoice.Name     = "btnQA_SaleInvoice";

            this.btnQA_SaleReturn.Text = "مرتجع مبيعات";
            this.btnQA_SaleReturn.Appearance.BackColor = Color.FromArgb(240, 246, 255);
            this.btnQA_SaleReturn.Appearance.ForeColor = clrTextDark;
            this.btnQA_SaleReturn.Appearance.Font      = fontBold;
            this.btnQA_SaleReturn.Appearance.Options.UseBackColor = true;
            this.btnQA_SaleReturn.Appearance.Options.UseForeColor = true;
            this.btnQA_SaleReturn.Appearance.Options.UseFont      = true;
            this.btnQA_SaleReturn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_SaleReturn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_SaleReturn.Location = new Point(6, 140);
            this.btnQA_SaleReturn.Size     = new Size(444, 46);
            this.btnQA_SaleReturn.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_SaleReturn.Name     = "btnQA_SaleReturn";

            this.grpSalesOps.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnQA_POS, this.btnQA_SaleInvoice, this.btnQA_SaleReturn });

            // ── بطاقة 2: العمليات اليومية
            this.grpDailyOps.Appearance.BackColor = clrGroupGreen;
            this.grpDailyOps.AppearanceCaption.Font = fontBold;
            this.grpDailyOps.AppearanceCaption.ForeColor = Color.White;
            this.grpDailyOps.AppearanceCaption.Options.UseFont = true;
            this.grpDailyOps.AppearanceCaption.Options.UseForeColor = true;
            this.grpDailyOps.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grpDailyOps.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDailyOps.Appearance.Options.UseBackColor = true;
            this.grpDailyOps.Text     = "العمليات اليومية";
            this.grpDailyOps.Location = new Point(476, 4);
            this.grpDailyOps.Size     = new Size(464, 195);
            this.grpDailyOps.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpDailyOps.Padding  = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.grpDailyOps.Name     = "grpDailyOps";

            this.btnQA_PurchaseInvoice.Text = "فاتورة مشتريات جديدة";
            this.btnQA_PurchaseInvoice.Appearance.BackColor = Color.FromArgb(5, 150, 105);
            this.btnQA_PurchaseInvoice.Appearance.ForeColor = Color.White;
            this.btnQA_PurchaseInvoice.Appearance.Font      = fontBold;
            this.btnQA_PurchaseInvoice.Appearance.Options.UseBackColor = true;
            this.btnQA_PurchaseInvoice.Appearance.Options.UseForeColor = true;
            this.btnQA_PurchaseInvoice.Appearance.Options.UseFont      = true;
            this.btnQA_PurchaseInvoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_PurchaseInvoice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_PurchaseInvoice.Location = new Point(6, 30);
            this.btnQA_PurchaseInvoice.Size     = new Size(444, 46);
            this.btnQA_PurchaseInvoice.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_PurchaseInvoice.Name     = "btnQA_PurchaseInvoice";

            this.btnQA_PurchaseReturn.Text = "مرتجع مشتريات";
            this.btnQA_PurchaseReturn.Appearance.BackColor = Color.FromArgb(240, 253, 248);
            this.btnQA_PurchaseReturn.Appearance.ForeColor = clrTextDark;
            this.btnQA_PurchaseReturn.Appearance.Font      = fontBold;
            this.btnQA_PurchaseReturn.Appearance.Options.UseBackColor = true;
            this.btnQA_PurchaseReturn.Appearance.Options.UseForeColor = true;
            this.btnQA_PurchaseReturn.Appearance.Options.UseFont      = true;
            this.btnQA_PurchaseReturn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_PurchaseReturn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_PurchaseReturn.Location = new Point(6, 86);
            this.btnQA_PurchaseReturn.Size     = new Size(444, 46);
            this.btnQA_PurchaseReturn.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_PurchaseReturn.Name     = "btnQA_PurchaseReturn";

            this.btnQA_CashIn.Text = "إيداع في الخزينة";
            this.btnQA_CashIn.Appearance.BackColor = Color.FromArgb(240, 253, 248);
            this.btnQA_CashIn.Appearance.ForeColor = clrTextDark;
            this.btnQA_CashIn.Appearance.Font      = fontBold;
            this.btnQA_CashIn.Appearance.Options.UseBackColor = true;
            this.btnQA_CashIn.Appearance.Options.UseForeColor = true;
            this.btnQA_CashIn.Appearance.Options.UseFont      = true;
            this.btnQA_CashIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_CashIn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_CashIn.Location = new Point(6, 140);
            this.btnQA_CashIn.Size     = new Size(444, 46);
            this.btnQA_CashIn.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_CashIn.Name     = "btnQA_CashIn";

            this.grpDailyOps.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnQA_PurchaseInvoice, this.btnQA_PurchaseReturn, this.btnQA_CashIn });

            // ── بطاقة 3: التقارير السريعة
            this.grpQuickReports.Appearance.BackColor = clrGroupIndigo;
            this.grpQuickReports.AppearanceCaption.Font = fontBold;
            this.grpQuickReports.AppearanceCaption.ForeColor = Color.White;
            this.grpQuickReports.AppearanceCaption.Options.UseFont = true;
            this.grpQuickReports.AppearanceCaption.Options.UseForeColor = true;
            this.grpQuickReports.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grpQuickReports.AppearanceCaption.Options.UseTextOptions = true;
            this.grpQuickReports.Appearance.Options.UseBackColor = true;
            this.grpQuickReports.Text     = "تقارير سريعة";
            this.grpQuickReports.Location = new Point(6, 4);
            this.grpQuickReports.Size     = new Size(464, 195);
            this.grpQuickReports.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpQuickReports.Padding  = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.grpQuickReports.Name     = "grpQuickReports";

            this.btnQA_SaleReports.Text = "تقرير المبيعات";
            this.btnQA_SaleReports.Appearance.BackColor = Color.FromArgb(243, 244, 246);
            this.btnQA_SaleReports.Appearance.ForeColor = clrTextDark;
            this.btnQA_SaleReports.Appearance.Font      = fontBold;
            this.btnQA_SaleReports.Appearance.Options.UseBackColor = true;
            this.btnQA_SaleReports.Appearance.Options.UseForeColor = true;
            this.btnQA_SaleReports.Appearance.Options.UseFont      = true;
            this.btnQA_SaleReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_SaleReports.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_SaleReports.Location = new Point(6, 30);
            this.btnQA_SaleReports.Size     = new Size(444, 46);
            this.btnQA_SaleReports.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_SaleReports.Name     = "btnQA_SaleReports";

            this.btnQA_TreasuryReports.Text = "تقارير الخزينة";
            this.btnQA_TreasuryReports.Appearance.BackColor = Color.FromArgb(243, 244, 246);
            this.btnQA_TreasuryReports.Appearance.ForeColor = clrTextDark;
            this.btnQA_TreasuryReports.Appearance.Font      = fontBold;
            this.btnQA_TreasuryReports.Appearance.Options.UseBackColor = true;
            this.btnQA_TreasuryReports.Appearance.Options.UseForeColor = true;
            this.btnQA_TreasuryReports.Appearance.Options.UseFont      = true;
            this.btnQA_TreasuryReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_TreasuryReports.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_TreasuryReports.Location = new Point(6, 86);
            this.btnQA_TreasuryReports.Size     = new Size(444, 46);
            this.btnQA_TreasuryReports.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_TreasuryReports.Name     = "btnQA_TreasuryReports";

            this.btnQA_StockAlerts.Text = "تنبيهات المخزون";
            this.btnQA_StockAlerts.Appearance.BackColor = Color.FromArgb(55, 65, 81);
            this.btnQA_StockAlerts.Appearance.ForeColor = Color.White;
            this.btnQA_StockAlerts.Appearance.Font      = fontBold;
            this.btnQA_StockAlerts.Appearance.Options.UseBackColor = true;
            this.btnQA_StockAlerts.Appearance.Options.UseForeColor = true;
            this.btnQA_StockAlerts.Appearance.Options.UseFont      = true;
            this.btnQA_StockAlerts.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQA_StockAlerts.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnQA_StockAlerts.Location = new Point(6, 140);
            this.btnQA_StockAlerts.Size     = new Size(444, 46);
            this.btnQA_StockAlerts.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnQA_StockAlerts.Name     = "btnQA_StockAlerts";

            this.grpQuickReports.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnQA_SaleReports, this.btnQA_TreasuryReports, this.btnQA_StockAlerts });

            this.pnlQuickActions.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.grpSalesOps, this.grpDailyOps, this.grpQuickReports
            });

            // ── صف سفلي: جدول الحركات + تنبيهات
            this.pnlBottomRow.Appearance.BackColor    = clrContent;
            this.pnlBottomRow.Appearance.Options.UseBackColor = true;
            this.pnlBottomRow.BorderStyle             = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomRow.Dock                    = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottomRow.Size                    = new Size(1412, 220);
            this.pnlBottomRow.Name                    = "pnlBottomRow";

            // ═══════════════════════════════════════════════════════════════
            //  جدول الحركات الأخيرة
            // ═══════════════════════════════════════════════════════════════
            this.grpRecentTrans.Text = "آخر العمليات";
            this.grpRecentTrans.AppearanceCaption.Font = fontBold;
            this.grpRecentTrans.AppearanceCaption.ForeColor = clrTextDark;
            this.grpRecentTrans.AppearanceCaption.Options.UseFont = true;
            this.grpRecentTrans.AppearanceCaption.Options.UseForeColor = true;
            this.grpRecentTrans.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grpRecentTrans.AppearanceCaption.Options.UseTextOptions = true;
            this.grpRecentTrans.Location = new Point(426, 0);
            this.grpRecentTrans.Size = new Size(986, 220);
            this.grpRecentTrans.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpRecentTrans.Name = "grpRecentTrans";

            this.gridRecentTransactions.Location = new Point(4, 24);
            this.gridRecentTransactions.Size     = new Size(978, 190);
            this.gridRecentTransactions.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridRecentTransactions.MainView = this.gvRecentTransactions;
            this.gridRecentTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvRecentTransactions });
            this.gridRecentTransactions.Name     = "gridRecentTransactions";

            this.gvRecentTransactions.Appearance.HeaderPanel.Font = fontBold;
            this.gvRecentTransactions.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvRecentTransactions.Appearance.Row.Font = fontRegular;
            this.gvRecentTransactions.Appearance.Row.Options.UseFont = true;
            this.gvRecentTransactions.OptionsView.ShowGroupPanel   = false;
            this.gvRecentTransactions.OptionsView.ColumnAutoWidth  = true;
            this.gvRecentTransactions.OptionsBehavior.Editable     = false;
            this.gvRecentTransactions.Name = "gvRecentTransactions";

            this.grpRecentTrans.Controls.Add(this.gridRecentTransactions);

            // ═══════════════════════════════════════════════════════════════
            //  تنبيهات المخزون (قائمة)
            // ═══════════════════════════════════════════════════════════════
            this.grpStockAlerts.Text  = "تنبيهات المخزون";
            this.grpStockAlerts.AppearanceCaption.Font        = fontBold;
            this.grpStockAlerts.AppearanceCaption.ForeColor   = Color.FromArgb(185, 28, 28);
            this.grpStockAlerts.AppearanceCaption.Options.UseFont       = true;
            this.grpStockAlerts.AppearanceCaption.Options.UseForeColor  = true;
            this.grpStockAlerts.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grpStockAlerts.AppearanceCaption.Options.UseTextOptions  = true;
            this.grpStockAlerts.Location = new Point(0, 0);
            this.grpStockAlerts.Size     = new Size(420, 220);
            this.grpStockAlerts.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.grpStockAlerts.Name     = "grpStockAlerts";

            this.listStockAlerts.Appearance.Font      = fontRegular;
            this.listStockAlerts.Appearance.Options.UseFont = true;
            this.listStockAlerts.Location = new Point(4, 24);
            this.listStockAlerts.Size     = new Size(412, 190);
            this.listStockAlerts.Anchor   = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listStockAlerts.Name     = "listStockAlerts";

            this.grpStockAlerts.Controls.Add(this.listStockAlerts);

            this.pnlBottomRow.Controls.Add(this.grpRecentTrans);
            this.pnlBottomRow.Controls.Add(this.grpStockAlerts);

            this.pnlSectionDashboard.Controls.Add(this.pnlBottomRow);
            this.pnlSectionDashboard.Controls.Add(this.pnlQuickActions);
            this.pnlSectionDashboard.Controls.Add(this.pnlKpiRow);

            // ──────────────────────────────────────────────────────────────
            //  باقي الأقسام — تُبنى أزرارها في BuildSectionButtons
            // ──────────────────────────────────────────────────────────────
            this.pnlSectionPOS.Appearance.BackColor = clrContent;
            this.pnlSectionPOS.Appearance.Options.UseBackColor = true;
            this.pnlSectionPOS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionPOS.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionPOS.Visible     = false;
            this.pnlSectionPOS.Name        = "pnlSectionPOS";
            this.pnlSectionPOS.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionSales.Appearance.BackColor = clrContent;
            this.pnlSectionSales.Appearance.Options.UseBackColor = true;
            this.pnlSectionSales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionSales.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionSales.Visible     = false;
            this.pnlSectionSales.Name        = "pnlSectionSales";
            this.pnlSectionSales.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionPurchases.Appearance.BackColor = clrContent;
            this.pnlSectionPurchases.Appearance.Options.UseBackColor = true;
            this.pnlSectionPurchases.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionPurchases.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionPurchases.Visible     = false;
            this.pnlSectionPurchases.Name        = "pnlSectionPurchases";
            this.pnlSectionPurchases.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionCustomers.Appearance.BackColor = clrContent;
            this.pnlSectionCustomers.Appearance.Options.UseBackColor = true;
            this.pnlSectionCustomers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionCustomers.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionCustomers.Visible     = false;
            this.pnlSectionCustomers.Name        = "pnlSectionCustomers";
            this.pnlSectionCustomers.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionSuppliers.Appearance.BackColor = clrContent;
            this.pnlSectionSuppliers.Appearance.Options.UseBackColor = true;
            this.pnlSectionSuppliers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionSuppliers.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionSuppliers.Visible     = false;
            this.pnlSectionSuppliers.Name        = "pnlSectionSuppliers";
            this.pnlSectionSuppliers.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionInventory.Appearance.BackColor = clrContent;
            this.pnlSectionInventory.Appearance.Options.UseBackColor = true;
            this.pnlSectionInventory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionInventory.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionInventory.Visible     = false;
            this.pnlSectionInventory.Name        = "pnlSectionInventory";
            this.pnlSectionInventory.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionTreasury.Appearance.BackColor = clrContent;
            this.pnlSectionTreasury.Appearance.Options.UseBackColor = true;
            this.pnlSectionTreasury.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionTreasury.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionTreasury.Visible     = false;
            this.pnlSectionTreasury.Name        = "pnlSectionTreasury";
            this.pnlSectionTreasury.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionHR.Appearance.BackColor = clrContent;
            this.pnlSectionHR.Appearance.Options.UseBackColor = true;
            this.pnlSectionHR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionHR.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionHR.Visible     = false;
            this.pnlSectionHR.Name        = "pnlSectionHR";
            this.pnlSectionHR.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionReports.Appearance.BackColor = clrContent;
            this.pnlSectionReports.Appearance.Options.UseBackColor = true;
            this.pnlSectionReports.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionReports.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionReports.Visible     = false;
            this.pnlSectionReports.Name        = "pnlSectionReports";
            this.pnlSectionReports.Padding     = new System.Windows.Forms.Padding(10);

            this.pnlSectionSettings.Appearance.BackColor = clrContent;
            this.pnlSectionSettings.Appearance.Options.UseBackColor = true;
            this.pnlSectionSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSectionSettings.Dock        = System.Windows.Forms.DockStyle.Fill;
            this.pnlSectionSettings.Visible     = false;
            this.pnlSectionSettings.Name        = "pnlSectionSettings";
            this.pnlSectionSettings.Padding     = new System.Windows.Forms.Padding(10);

            // ── إضافة الأقسام للمحتوى
            this.pnlContent.Controls.Add(this.pnlSectionPOS);
            this.pnlContent.Controls.Add(this.pnlSectionSales);
            this.pnlContent.Controls.Add(this.pnlSectionPurchases);
            this.pnlContent.Controls.Add(this.pnlSectionCustomers);
            this.pnlContent.Controls.Add(this.pnlSectionSuppliers);
            this.pnlContent.Controls.Add(this.pnlSectionInventory);
            this.pnlContent.Controls.Add(this.pnlSectionTreasury);
            this.pnlContent.Controls.Add(this.pnlSectionHR);
            this.pnlContent.Controls.Add(this.pnlSectionReports);
            this.pnlContent.Controls.Add(this.pnlSectionSettings);
            this.pnlContent.Controls.Add(this.pnlSectionDashboard);

            // ═══════════════════════════════════════════════════════════════
            //  إعداد النموذج الرئيسي
            // ═══════════════════════════════════════════════════════════════
            this.AutoScaleMode   = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize      = new Size(1440, 900);
            this.WindowState     = System.Windows.Forms.FormWindowState.Maximized;
            this.StartPosition   = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text            = "DrataLio — لوحة التحكم";
            this.Name            = "frmDashboard";
            this.RightToLeft     = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;

            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlSubNav);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlStatusBar);

            this.Load += new System.EventHandler(this.frmDashboard_Load);

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubNav)).EndInit();
            this.pnlSubNav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).EndInit();
            this.pnlStatusBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSectionDashboard)).EndInit();
            this.pnlSectionDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiRow)).EndInit();
            this.pnlKpiRow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi1)).EndInit();
            this.pnlKpi1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi2)).EndInit();
            this.pnlKpi2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi3)).EndInit();
            this.pnlKpi3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi4)).EndInit();
            this.pnlKpi4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuickActions)).EndInit();
            this.pnlQuickActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSalesOps)).EndInit();
            this.grpSalesOps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDailyOps)).EndInit();
            this.grpDailyOps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpQuickReports)).EndInit();
            this.grpQuickReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomRow)).EndInit();
            this.pnlBottomRow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRecentTrans)).EndInit();
            this.grpRecentTrans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpStockAlerts)).EndInit();
            this.grpStockAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecentTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecentTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStockAlerts)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
