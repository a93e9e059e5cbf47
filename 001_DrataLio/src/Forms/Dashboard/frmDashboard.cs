/*
 * Drives the main dashboard window. The constructor builds the layout and then SetupDashboardUI
 * tags and wires the header buttons, paints the KPI strips and generates each section's grouped
 * buttons from a static table. On Load, the user and database labels are filled, a one-second
 * clock starts, and the Dashboard section is shown, which runs the KPI, recent-sales and
 * stock-alert queries through one shared Database instance. Switching sections toggles panel
 * visibility and recolours the nav button whose Tag matches. Every feature button opens its form
 * modally through OpenForm, and F5 reloads the three dashboard data sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Dashboard
{
    public partial class frmDashboard : DevExpress.XtraEditors.XtraForm 
    {
        #region ── ألوان الهوية اللونية ──

        // خلفية الهيدر والشريط الجانبي — Dark Navy
        private static readonly Color ClrHeader   = Color.FromArgb( 26,  35,  50);
        /// <summary>
        /// Same values as the local colours InitializeComponent uses for the sub-nav, content and
        /// status bar.
        /// </summary>
        private static readonly Color ClrSubNav   = Color.FromArgb( 36,  52,  71);
        private static readonly Color ClrContent  = Color.FromArgb(241, 245, 249);
        private static readonly Color ClrStatus   = Color.FromArgb( 26,  35,  50);

        // الأزرار العامة
        private static readonly Color ClrNavActive  = Color.FromArgb( 59, 130, 246); // أزرق فاتح
        private static readonly Color ClrNavHover   = Color.FromArgb( 45,  65,  90);
        /// <summary>
        /// HighlightNavButton paints every inactive nav button with this transparent colour so the
        /// header background shows through. The one matching the current section gets ClrNavActive.
        /// </summary>
        private static readonly Color ClrNavDefault = Color.Transparent;
        private static readonly Color ClrNavText    = Color.White;

        #endregion

        #region ── متغيرات عامة ──

        /// <summary>
        /// Filled once in SetupDashboardUI. HighlightNavButton returns early while this is still
        /// null.
        /// </summary>
        private SimpleButton[] _navButtons;
        /// <summary>
        /// The only data access point here. GetData takes raw SQL text, and each loader checks the
        /// result for null before reading rows.
        /// </summary>
        private readonly Database _db    = new Database();
        /// <summary>
        /// Used only by OpenForm to tell the user a window failed to open.
        /// </summary>
        private readonly Alert    _alert = new Alert();

        #endregion

        /// <summary>
        /// InitializeComponent must run first: SetupDashboardUI dereferences the designer-created
        /// controls and reads section panel widths to size its generated groups.
        /// </summary>
        public frmDashboard()
        {
            InitializeComponent();
            SetupDashboardUI();
        }

        // ل تحميل للشاشة مع عمل عملية اعدادات
        private void SetupDashboardUI()
        {
            // The order here is the order HighlightNavButton walks. HighlightNavButton reads each
            // entry's Tag without a null check, so every element must be non-null.
            _navButtons = new[]
            {
                btnNavDashboard, btnNavPOS, btnNavSales, btnNavPurchases,
                btnNavCustomers, btnNavSuppliers, btnNavInventory,
                btnNavTreasury, btnNavHR, btnNavReports, btnNavSettings
            };

            // Each tuple holds a button, a section key, a label and a resource name. The key is
            // stored in Tag and must match the strings compared in ShowSection and the cases in
            // GetSectionButtonDefs, otherwise clicking shows no section. The label overwrites the
            // designer text.
            var tags = new[]
            {
                (btnNavDashboard, "Dashboard", "🏠  لوحة التحكم",  "ecg_32px"),
                (btnNavPOS,       "POS",       "🧾  نقطة البيع",   "cash_in_hand_32"),
                (btnNavSales,     "Sales",     "📦  المبيعات",     "Sale_INV"),
                (btnNavPurchases, "Purchases", "🛒  المشتريات",    "PurchaseInvoice"),
                (btnNavCustomers, "Customers", "👥  الزبائن",      "customers"),
                (btnNavSuppliers, "Suppliers", "🚚  الموردين",     "supplier_32px"),
                (btnNavInventory, "Inventory", "📊  المخزون",      "product_32px"),
                (btnNavTreasury,  "Treasury",  "💰  الخزينة",      "safemoney"),
                (btnNavHR,        "HR",        "👷  الموظفون",     "profile_32px"),
                (btnNavReports,   "Reports",   "📈  التقارير",     "total_sales_32px"),
                (btnNavSettings,  "Settings",  "⚙\uFE0F  الإعدادات",  "Settings"),
            };
            // The project's resource manager. It is reused below for nav icons and passed on to
            // BuildSectionButtons for section button icons.
            var res = Properties.Resources.ResourceManager;
            foreach (var (btn, sectionKey, label, iconRes) in tags)
            {
                // A null entry is skipped entirely, so it gets no label, Tag or click handler.
                if (btn == null) continue;
                btn.Text = label;
                btn.Tag  = sectionKey;
                try
                {
                    // A missing resource name returns null and leaves the button text-only. An
                    // entry that is not an Image fails the cast and is swallowed by the empty
                    // catch, with the same result.
                    var icon = (System.Drawing.Image)res.GetObject(iconRes);
                    if (icon != null)
                    {
                        btn.ImageOptions.Image = icon;
                        // Places the icon above the label, so both fit inside the tall, narrow
                        // header buttons.
                        btn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
                    }
                }
                catch { }
                // Added once per button. Running this setup a second time would attach a duplicate
                // handler and show the section twice per click.
                btn.Click += btnNav_Click;
            }

            // شريط ملون أعلى بطاقات المؤشرات
            pnlKpi1.Paint += (s, e) => e.Graphics.FillRectangle(
                new SolidBrush(Color.FromArgb(59, 130, 246)), 0, 0, ((Control)s).Width, 4);
            // Each card's Paint handler draws a 4-pixel strip in its own colour across the card's
            // top edge. Width is read from the sender on every paint, so the strip follows
            // resizes.
            pnlKpi2.Paint += (s, e) => e.Graphics.FillRectangle(
                new SolidBrush(Color.FromArgb(5, 150, 105)),  0, 0, ((Control)s).Width, 4);
            pnlKpi3.Paint += (s, e) => e.Graphics.FillRectangle(
                new SolidBrush(Color.FromArgb(217, 119, 6)),  0, 0, ((Control)s).Width, 4);
            pnlKpi4.Paint += (s, e) => e.Graphics.FillRectangle(
                new SolidBrush(Color.FromArgb(124, 58, 237)), 0, 0, ((Control)s).Width, 4);

            // ── أزرار الوصول السريع ──
            SetupQuickActionButton(btnQA_POS,               btnOpenPOS_Click,              "cash_in_hand_32");
            // Each quick button gets its click handler and a left-aligned icon. The handlers are
            // the same ones the section buttons use, so both paths open the same form.
            SetupQuickActionButton(btnQA_SaleInvoice,       btnNewSaleInvoice_Click,       "Sale_INV");
            SetupQuickActionButton(btnQA_SaleReturn,        btnReturnSaleInv_Click,        "SaleReturn");
            SetupQuickActionButton(btnQA_PurchaseInvoice,   btnNewPurchaseInvoice_Click,   "PurchaseInvoice");
            SetupQuickActionButton(btnQA_PurchaseReturn,    btnReturnPurchaseInv_Click,    "ReturnPurchase");
            SetupQuickActionButton(btnQA_CashIn,            btnSafeBankCashIn_Click,       "SafeAddMoney");
            SetupQuickActionButton(btnQA_SaleReports,       btnRptSales_Click,             "SaleDetails");
            SetupQuickActionButton(btnQA_TreasuryReports,   btnRptSafeBankReports_Click,   "SafeBalance");
            // The stock-alert button opens no form: it switches to the Inventory section through
            // the same ShowSection path the header uses.
            SetupQuickActionButton(btnQA_StockAlerts,       (s, e) => ShowSection("Inventory"), "warning_Alert");

            // ── بناء أزرار الأقسام الفرعية ──
            var clrCard     = Color.White;
            // Recreated with the same values the designer uses, because the designer's colour and
            // font locals are not visible outside InitializeComponent.
            var clrTextDark = Color.FromArgb(30, 41, 59);
            var clrTextMid  = Color.FromArgb(100, 116, 139);
            var fontBold    = new Font("29LT Bukra Bold",    9.5f, FontStyle.Bold);
            var fontRegular = new Font("29LT Bukra Regular", 9.5f);

            // Each key must match a case in GetSectionButtonDefs; an unknown key returns null and
            // leaves the panel empty. The Dashboard panel is not built here because its content
            // comes from the designer.
            BuildSectionButtons(pnlSectionPOS,       "POS",       clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionSales,     "Sales",     clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionPurchases, "Purchases", clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionCustomers, "Customers", clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionSuppliers, "Suppliers", clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionInventory, "Inventory", clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionTreasury,  "Treasury",  clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionHR,        "HR",        clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionReports,   "Reports",   clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
            BuildSectionButtons(pnlSectionSettings,  "Settings",  clrCard, clrTextDark, clrTextMid, fontBold, fontRegular, res);
        }

        /// <summary>
        /// A null button returns before anything is wired. A null handler still lets the icon be
        /// applied. Icon lookup failures are swallowed, so the button then keeps only its text.
        /// </summary>
        private void SetupQuickActionButton(DevExpress.XtraEditors.SimpleButton btn, EventHandler handler, string resName)
        {
            if (btn == null) return;
            if (handler != null) btn.Click += handler;
            try
            {
                var icon = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject(resName);
                if (icon != null)
                {
                    btn.ImageOptions.Image = icon;
                    btn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                }
            }
            catch { }
        }

        // ── Form Load ────────────────────────────────────────────────────────
        private void frmDashboard_Load(object sender, EventArgs e)
        {
            // One try covers every step, so an exception in the label lines skips the clock, the
            // section switch and all data loads, and is only logged.
            try
            {
                // Header and status bar both show the user name, taken by calling GetUser twice.
                if (lblUserInfo       != null) lblUserInfo.Text       = "👤  " + clsFillData.GetUser();
                if (lblStatusUser     != null) lblStatusUser.Text     = "المستخدم: " + clsFillData.GetUser();
                // Shows the Database value from the application settings, not anything read from
                // the live connection.
                if (lblStatusDb       != null) lblStatusDb.Text       = "قاعدة البيانات: " + Properties.Settings.Default.Database;

                // The clock must start here for OnFormClosing to have a timer to stop. If Load
                // failed before this line, the timer stays null.
                SetupClock();
                // ShowSection("Dashboard") already calls the three loaders, so the next three
                // lines run the same queries a second time.
                ShowSection("Dashboard");
                LoadKPIs();
                LoadRecentTransactions();
                LoadStockAlerts();
                // Fills the clock label immediately instead of leaving it blank until the first
                // tick one second later.
                UpdateStatusBar();
            }
            catch (Exception ex)
            {
                // Failures are logged only; the user sees no message and the labels keep their
                // designer placeholders.
                Logger.LogException("frmDashboard", "frmDashboard_Load", ex);
            }
        }

        // ── ساعة شريط الحالة ─────────────────────────────────────────────────
        private Timer _clockTimer;

        /// <summary>
        /// Called once, from Load. This is the Windows Forms Timer, so Tick fires on the UI thread
        /// and the label can be updated without marshalling.
        /// </summary>
        private void SetupClock()
        {
            // A 1000 ms interval gives one status-bar refresh per second.
            _clockTimer = new Timer { Interval = 1000 };
            _clockTimer.Tick += (s, e) => UpdateStatusBar();
            _clockTimer.Start();
        }

        private void UpdateStatusBar()
        {
            // In a custom format string, "/" is replaced by the current culture's date separator,
            // so the displayed separator follows the thread culture. HH gives 24-hour time.
            if (lblStatusTime != null)
                lblStatusTime.Text = DateTime.Now.ToString("yyyy/MM/dd  HH:mm:ss");
        }

        // ── إدارة الأقسام ─────────────────────────────────────────────────────

        private string _activeSection = "Dashboard";

        /// <summary>يُظهر القسم المطلوب ويُخفي البقية</summary>
        private void ShowSection(string sectionKey)
        {
            _activeSection = sectionKey;

            // Each panel's visibility is a direct string comparison with the key, so exactly one
            // panel shows for a known key. An unknown or differently-cased key hides every panel.
            pnlSectionDashboard .Visible = (sectionKey == "Dashboard");
            pnlSectionPOS       .Visible = (sectionKey == "POS");
            pnlSectionSales     .Visible = (sectionKey == "Sales");
            pnlSectionPurchases .Visible = (sectionKey == "Purchases");
            pnlSectionCustomers .Visible = (sectionKey == "Customers");
            pnlSectionSuppliers .Visible = (sectionKey == "Suppliers");
            pnlSectionInventory .Visible = (sectionKey == "Inventory");
            pnlSectionTreasury  .Visible = (sectionKey == "Treasury");
            pnlSectionHR        .Visible = (sectionKey == "HR");
            pnlSectionReports   .Visible = (sectionKey == "Reports");
            pnlSectionSettings  .Visible = (sectionKey == "Settings");
            // Uses the same key, so an unknown key also leaves every nav button unhighlighted.
            HighlightNavButton(sectionKey);

            // Only the Dashboard reloads its data, so returning to it from any other section
            // always shows fresh figures.
            if (sectionKey == "Dashboard")
            {
                LoadKPIs();
                LoadRecentTransactions();
                LoadStockAlerts();
            }
        }

        /// <summary>
        /// Walks every nav button and recolours it based on whether its Tag equals the key, so the
        /// previous highlight is cleared in the same pass.
        /// </summary>
        private void HighlightNavButton(string sectionKey)
        {
            if (_navButtons == null) return;
            foreach (var btn in _navButtons)
            {
                bool isActive = (btn.Tag?.ToString() == sectionKey);
                btn.Appearance.BackColor = isActive ? ClrNavActive : ClrNavDefault;
                btn.Appearance.Options.UseBackColor = true;
                // Each button is switched off the default skin and set to Flat so DevExpress
                // paints the custom BackColor instead of the skin's own background.
                btn.LookAndFeel.UseDefaultLookAndFeel = false;
                btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            }
        }

        /// <summary>
        /// Only a SimpleButton whose Tag is a string triggers a switch. Any other sender or Tag is
        /// ignored.
        /// </summary>
        private void btnNav_Click(object sender, EventArgs e)
        {
            if (sender is SimpleButton btn && btn.Tag is string key)
                ShowSection(key);
        }

        // ── تحميل البيانات ────────────────────────────────────────────────────
        private void LoadKPIs()
        {
            // All four queries share one try, so a failure stops the remaining ones. Cards already
            // updated keep their new values, and later cards keep their previous text.
            try
            {
                // KPI1 — مبيعات اليوم
                var dtSales = _db.GetData(
                    "SELECT ISNULL(SUM(BillTotal), 0) AS Total " +
                    "FROM Sale_Master " +
                    "WHERE CAST(Sale_Date AS DATE) = CAST(GETDATE() AS DATE)");
                // ISNULL around SUM turns "no sales today" into 0, so exactly one row returns. The
                // day match casts both sides to DATE using the database server's clock, not the
                // client's. N2 renders a value like 1234.5 as 1,234.50 with culture-dependent
                // separators.
                if (lblKpi1Value != null && dtSales != null && dtSales.Rows.Count > 0)
                    lblKpi1Value.Text = string.Format("{0:N2} ر.س", dtSales.Rows[0]["Total"]);

                // KPI2 — مشتريات اليوم
                var dtPurchases = _db.GetData(
                    "SELECT ISNULL(SUM(Total), 0) AS Total " +
                    "FROM Purchase_Master " +
                    "WHERE CAST(Purchase_Date AS DATE) = CAST(GETDATE() AS DATE)");
                // Same pattern as the sales card, but it sums the Total column of Purchase_Master
                // for the server's current day.
                if (lblKpi2Value != null && dtPurchases != null && dtPurchases.Rows.Count > 0)
                    lblKpi2Value.Text = string.Format("{0:N2} ر.س", dtPurchases.Rows[0]["Total"]);

                // KPI3 — أرباح الشهر
                var dtProfit = _db.GetData(
                    "SELECT " +
                    "ISNULL((SELECT SUM(BillTotal) FROM Sale_Master " +
                    "WHERE MONTH(Sale_Date)=MONTH(GETDATE()) AND YEAR(Sale_Date)=YEAR(GETDATE())),0) - " +
                    "ISNULL((SELECT SUM(Total) FROM Purchase_Master " +
                    "WHERE MONTH(Purchase_Date)=MONTH(GETDATE()) AND YEAR(Purchase_Date)=YEAR(GETDATE())),0) AS Profit");
                // Profit is this month's sales sum minus this month's purchase sum, each
                // defaulting to 0. Matching both MONTH and YEAR excludes the same month of earlier
                // years. For example, sales of 5000 and purchases of 7000 display as -2,000.00.
                if (lblKpi3Value != null && dtProfit != null && dtProfit.Rows.Count > 0)
                    lblKpi3Value.Text = string.Format("{0:N2} ر.س", dtProfit.Rows[0]["Profit"]);

                // KPI4 — الزبائن النشطون
                var dtCustomers = _db.GetData(
                    "SELECT COUNT(*) AS Total FROM Customers WHERE IsActive = 1");
                // COUNT(*) always returns one row, so this card shows 0 rather than keeping stale
                // text when no active customers exist.
                if (lblKpi4Value != null && dtCustomers != null && dtCustomers.Rows.Count > 0)
                    lblKpi4Value.Text = string.Format("{0}", dtCustomers.Rows[0]["Total"]);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmDashboard", "LoadKPIs", ex);
            }
        }

        /// <summary>
        /// Shows the 20 newest sales, with the newest by Sale_Date first. The type and status
        /// columns are constant literals, so every row shows the same values. A null customer name
        /// is replaced with a fixed cash-customer label. Style 103 formats the date as dd/mm/yyyy
        /// text, so sorting that grid column sorts strings, not dates.
        /// </summary>
        private void LoadRecentTransactions()
        {
            try
            {
                // آخر 20 عملية مبيعات
                var dt = _db.GetData(@"
                    SELECT TOP 20
                        s.Sale_ID                               AS [الرقم],
                        N'مبيعات'                               AS [النوع],
                        ISNULL(s.Cust_Name, N'زبون نقدي')      AS [الزبون],
                        s.BillTotal                             AS [المبلغ],
                        CONVERT(VARCHAR,s.Sale_Date,103)        AS [التاريخ],
                        N'مكتملة'                               AS [الحالة]
                    FROM Sale_Master s
                    ORDER BY s.Sale_Date DESC");

                // Assigning a new table replaces the previous rows on every refresh; nothing is
                // appended.
                if (gridRecentTransactions != null && dt != null)
                    gridRecentTransactions.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmDashboard", "LoadRecentTransactions", ex);
            }
        }

        /// <summary>
        /// A product is listed when Qty &lt;= MinQty with nulls counted as 0, so a product with
        /// both values null appears (0 &lt;= 0). Qty 3 with MinQty 5 is shown as "name  (3.000)".
        /// Ascending ORDER BY on Qty puts null quantities first. A null Prod_Name makes the whole
        /// DisplayText null. The list is capped at 15.
        /// </summary>
        private void LoadStockAlerts()
        {
            try
            {
                var dt = _db.GetData(@"
                    SELECT TOP 15
                        Prod_Name + N'  (' + CAST(ISNULL(Qty,0) AS VARCHAR) + N')' AS DisplayText
                    FROM Products
                    WHERE ISNULL(Qty,0) <= ISNULL(MinQty,0)
                    ORDER BY Qty ASC");

                if (listStockAlerts != null && dt != null)
                {
                    // DisplayMember must equal the DisplayText alias in the query, otherwise the
                    // list cannot show the intended text.
                    listStockAlerts.DataSource    = dt;
                    listStockAlerts.DisplayMember = "DisplayText";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmDashboard", "LoadStockAlerts", ex);
            }
        }

        #region ── فتح الشاشات ──

        /// <summary>
        /// Taking a factory instead of an instance means an exception thrown by the form's
        /// constructor is caught here too. The dialog is modal with the dashboard as owner and is
        /// disposed by using once it closes. Nothing on the dashboard is refreshed afterwards.
        /// </summary>
        private void OpenForm<T>(Func<T> factory) where T : Form
        {
            try
            {
                using (var frm = factory())
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // The log entry names the target form type, e.g. "Open<frmPos>", so failures can
                // be traced to the button that caused them.
                Logger.LogException("frmDashboard", "Open<" + typeof(T).Name + ">", ex);
                // Shows the exception's message text to the user through the alert helper.
                _alert.goAlert("تعذر فتح النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // ── المبيعات ونقطة البيع
        private void btnOpenPOS_Click(object sender, EventArgs e)              => OpenForm(() => new Invoices.frmPos());
        /// <summary>
        /// In the shown code, these handlers are reached only through GetSectionButtonDefs and
        /// SetupQuickActionButton. Some targets are shared: this one is wired to both the Sales
        /// section and the quick-action button.
        /// </summary>
        private void btnNewSaleInvoice_Click(object sender, EventArgs e)       => OpenForm(() => new frmInvoiceSale());
        private void btnReturnSaleInv_Click(object sender, EventArgs e)        => OpenForm(() => new frmINV_ReturnSale());
        private void btnReturnSaleSimple_Click(object sender, EventArgs e)     => OpenForm(() => new frmSaleReturn());
        private void btnSaleOffer_Click(object sender, EventArgs e)            => OpenForm(() => new Invoices.frmSaleOffer());
        private void btnSaleOffersManagement_Click(object sender, EventArgs e) => OpenForm(() => new Invoices.frmSaleOffersManagement());
        /// <summary>
        /// The Reports section's btnRptSales_Click opens this same report form.
        /// </summary>
        private void btnSaleReports_Click(object sender, EventArgs e)          => OpenForm(() => new frmSaleReports());
        private void btnReturnsReport_Click(object sender, EventArgs e)        => OpenForm(() => new frmReturnsRep());
        private void btnProfitsReport_Click(object sender, EventArgs e)        => OpenForm(() => new Others.frmProfitsReport());

        // ── المشتريات
        private void btnNewPurchaseInvoice_Click(object sender, EventArgs e)   => OpenForm(() => new frmInvoicePurchase());
        private void btnReturnPurchaseInv_Click(object sender, EventArgs e)    => OpenForm(() => new frmINV_ReturnPurchase());
        private void btnPurchaseReports_Click(object sender, EventArgs e)      => OpenForm(() => new frmPurchaseReports());

        // ── الزبائن والموردين
        private void btnCustomers_Click(object sender, EventArgs e)            => OpenForm(() => new Customers.frmCustomers());
        private void btnSuppliers_Click(object sender, EventArgs e)            => OpenForm(() => new Suppliers.frmSuppliers());

        // ── المخزون والمستودعات
        private void btnProductsModern_Click(object sender, EventArgs e)       => OpenForm(() => new frmProductsModern());
        /// <summary>
        /// Passes null as the constructor's only argument.
        /// </summary>
        private void btnProductUnits_Click(object sender, EventArgs e)         => OpenForm(() => new frmProductUnits(null));
        private void btnItemGroupsManagement_Click(object sender, EventArgs e) => OpenForm(() => new Groups.frmItemGroupsManagement());
        private void btnStoreUnits_Click(object sender, EventArgs e)           => OpenForm(() => new Units.frmStoreUnits());
        private void btnBulkProductImport_Click(object sender, EventArgs e)    => OpenForm(() => new Stock.frmBulkProductImport());
        private void btnProductTransaction_Click(object sender, EventArgs e)   => OpenForm(() => new frmProductTransaction());
        private void btnPhysicalStocktake_Click(object sender, EventArgs e)    => OpenForm(() => new Stock.frmPhysicalStocktake());
        private void btnStocktakeHistory_Click(object sender, EventArgs e)     => OpenForm(() => new Stock.frmStocktakeHistory());
        private void btnInventoryValuation_Click(object sender, EventArgs e)   => OpenForm(() => new Stock.frmInventoryValuation());
        private void btnOpeningBalance_Click(object sender, EventArgs e)       => OpenForm(() => new Stock.frmOpeningBalance());
        private void btnOpeningBalanceHistory_Click(object sender, EventArgs e)=> OpenForm(() => new Stock.frmOpeningBalanceHistory());
        private void btnStoreManagement_Click(object sender, EventArgs e)      => OpenForm(() => new Store.frmStoreManagement());
        private void btnStoreTransfer_Click(object sender, EventArgs e)        => OpenForm(() => new Store.frmStoreTransfer());
        private void btnStoreDamaged_Click(object sender, EventArgs e)         => OpenForm(() => new Store.frmStoreDamaged());
        private void btnStoreReports_Click(object sender, EventArgs e)         => OpenForm(() => new Store.frmStoreReports());

        // ── الخزينة والمصاريف والسندات
        private void btnSafeBankManagement_Click(object sender, EventArgs e)   => OpenForm(() => new SafeAndBank.frmSafeBankManagement());
        /// <summary>
        /// Reached from both the Treasury section and the cash-in quick-action button.
        /// </summary>
        private void btnSafeBankCashIn_Click(object sender, EventArgs e)       => OpenForm(() => new SafeAndBank.frmSafeBankCashIn());
        private void btnSafeBankCashOut_Click(object sender, EventArgs e)      => OpenForm(() => new SafeAndBank.frmSafeBankCashOut());
        private void btnSafeBankTransfer_Click(object sender, EventArgs e)     => OpenForm(() => new SafeAndBank.frmSafeBankTransfer());
        private void btnSafeBalance_Click(object sender, EventArgs e)          => OpenForm(() => new SafeAndBank.frmSafeBalance());
        private void btnSafeTransactions_Click(object sender, EventArgs e)     => OpenForm(() => new SafeAndBank.frmSafeTransactions());
        private void btnSafeBankReports_Click(object sender, EventArgs e)      => OpenForm(() => new SafeAndBank.frmSafeBankReports());
        private void btnDailySafeReport_Click(object sender, EventArgs e)      => OpenForm(() => new frmDailySafeReport());
        private void btnExpenses_Click(object sender, EventArgs e)             => OpenForm(() => new Expenses.frmExpenses());
        private void btnExpenseTypes_Click(object sender, EventArgs e)         => OpenForm(() => new Expenses.frmExpenseTypes());
        private void btnExpenseReports_Click(object sender, EventArgs e)       => OpenForm(() => new Expenses.frmExpenseReports());
        private void btnReceiptVoucher_Click(object sender, EventArgs e)       => OpenForm(() => new Vouchers.frmReceiptVoucher());
        private void btnPaymentVoucher_Click(object sender, EventArgs e)       => OpenForm(() => new Vouchers.frmPaymentVoucher());
        private void btnVouchersReport_Click(object sender, EventArgs e)       => OpenForm(() => new Vouchers.frmVouchersReport());

        // ── الموظفون
        private void btnEmployeeManagement_Click(object sender, EventArgs e)       => OpenForm(() => new Employee.frmEmployeeManagement());
        private void btnEmployeeAdvances_Click(object sender, EventArgs e)         => OpenForm(() => new Employee.frmEmployeeAdvances());
        private void btnEmployeePurchases_Click(object sender, EventArgs e)        => OpenForm(() => new Employee.frmEmployeePurchases());
        private void btnEmployeeSalarySettlement_Click(object sender, EventArgs e) => OpenForm(() => new Employee.frmEmployeeSalarySettlement());
        private void btnEmployeeReports_Click(object sender, EventArgs e)          => OpenForm(() => new Employee.frmEmployeeReports());

        // ── التقارير
        private void btnRptSales_Click(object sender, EventArgs e)              => OpenForm(() => new frmSaleReports());
        private void btnRptPurchases_Click(object sender, EventArgs e)          => OpenForm(() => new frmPurchaseReports());
        private void btnRptReturns_Click(object sender, EventArgs e)            => OpenForm(() => new frmReturnsRep());
        private void btnRptProfits_Click(object sender, EventArgs e)            => OpenForm(() => new Others.frmProfitsReport());
        private void btnRptProductTransaction_Click(object sender, EventArgs e) => OpenForm(() => new frmProductTransaction());
        private void btnRptInventoryValuation_Click(object sender, EventArgs e) => OpenForm(() => new Stock.frmInventoryValuation());
        private void btnRptStoreReports_Click(object sender, EventArgs e)       => OpenForm(() => new Store.frmStoreReports());
        private void btnRptSafeBankReports_Click(object sender, EventArgs e)    => OpenForm(() => new SafeAndBank.frmSafeBankReports());
        private void btnRptDailyTransactions_Click(object sender, EventArgs e)  => OpenForm(() => new frmDailyTransactionsReport());
        private void btnRptExpenseReports_Click(object sender, EventArgs e)     => OpenForm(() => new Expenses.frmExpenseReports());
        private void btnRptVouchersReport_Click(object sender, EventArgs e)     => OpenForm(() => new Vouchers.frmVouchersReport());
        private void btnRptEmployeeReports_Click(object sender, EventArgs e)    => OpenForm(() => new Employee.frmEmployeeReports());
        private void btnRptStatisticMenu_Click(object sender, EventArgs e)      => OpenForm(() => new frmStatisticMenu());

        // ── الإعدادات وأدوات النظام
        private void btnUsers_Click(object sender, EventArgs e)                 => OpenForm(() => new Users.frmUserManagment());
        private void btnUsersPermitions_Click(object sender, EventArgs e)       => OpenForm(() => new Users.frmPermissionMangment());
        private void btnRegister_Click(object sender, EventArgs e)              => OpenForm(() => new frmRegister());
        private void btnPrinterAdvanced_Click(object sender, EventArgs e)       => OpenForm(() => new AdminTools.frmPrinterAdvanced());
        private void btnBackupRestore_Click(object sender, EventArgs e)         => OpenForm(() => new frmBackupRestore());
        private void btnBarcode_Click(object sender, EventArgs e)               => OpenForm(() => new frmBarcode());
        /// <summary>
        /// Opens the same import form as btnBulkProductImport_Click in the Inventory section.
        /// </summary>
        private void btnImportFromExcell_Click(object sender, EventArgs e)      => OpenForm(() => new Stock.frmBulkProductImport());
        private void btnProductQtyHistory_Click(object sender, EventArgs e)     => OpenForm(() => new AdminTools.frmProductQtyHistory());
        private void btnCheckProdDuplicates_Click(object sender, EventArgs e)   => OpenForm(() => new AdminTools.frmCheckProdDuplicates());
        private void btnFixProductQty_Click(object sender, EventArgs e)         => OpenForm(() => new AdminTools.frmFixProductQty());
        private void btnSqlEditor_Click(object sender, EventArgs e)             => OpenForm(() => new AdminTools.frmSqlEditor());
        private void btnPrepairDb_Click(object sender, EventArgs e)             => OpenForm(() => new AdminTools.frmPrepairDb());

        #endregion

        #region ── تعريف الأقسام الفرعية ──

        /// <summary>
        /// Builds one GroupControl per run of consecutive definitions that share a category,
        /// stacking the groups vertically with a 10 px gap. Grouping depends on adjacency, so a
        /// category that reappears after another one starts a second group with the same caption.
        /// Groups are added to the panel only when they are closed.
        /// </summary>
        private void BuildSectionButtons(DevExpress.XtraEditors.PanelControl pnl,
                                          string sectionKey,
                                          Color clrCard, Color clrTextDark, Color clrTextMid,
                                          Font fontBold, Font fontRegular,
                                          System.Resources.ResourceManager res)
        {
            var defs = GetSectionButtonDefs(sectionKey);
            // A key with no definitions adds nothing, so the panel stays empty.
            if (defs == null || defs.Length == 0) return;

            // ابني أقسام الأزرار تلقائياً باستخدام الفئة لتجميعها
            string currentCategory = null;
            DevExpress.XtraEditors.GroupControl panel = null;
            // Top of the next group within the section panel. It advances only when a group is
            // closed.
            int y = 10;
            // Vertical position of the next button inside the current group. The initial 24 is
            // overwritten when the first group opens. The first definition's category must be
            // non-null, or no group is created and the panel.Width read below fails.
            int hGroup = 24;

            foreach (var (label, handler, iconRes, category) in defs)
            {
                // تأسيس بطاقة جديدة عند تغيير الفئة
                if (category != currentCategory)
                {
                    if (panel != null)
                    {
                        // Group height is the last button's bottom plus 10. For example, three
                        // buttons take hGroup from 28 to 172, giving a height of 182, and the next
                        // group starts 192 px lower.
                        panel.Size = new Size(panel.Width, hGroup + 10);
                        pnl.Controls.Add(panel);
                        // Stacks the next group below this one with a 10 px gap.
                        y += panel.Height + 10;
                    }
                    panel = new DevExpress.XtraEditors.GroupControl();
                    panel.Text = category;
                    panel.AppearanceCaption.Font   = fontBold;
                    panel.AppearanceCaption.ForeColor = Color.FromArgb(30, 41, 59);
                    panel.AppearanceCaption.Options.UseFont = true;
                    panel.AppearanceCaption.Options.UseForeColor = true;
                    panel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    panel.AppearanceCaption.Options.UseTextOptions = true;
                    panel.Appearance.BackColor = clrCard;
                    panel.Appearance.Options.UseBackColor = true;
                    panel.Location = new Point(10, y);
                    // Width comes from the section panel's width at build time. The 50 px height
                    // is temporary until the group is closed, and the Left and Right anchors let
                    // the group stretch when the panel resizes.
                    panel.Size = new Size(pnl.Width - 24, 50);
                    panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    panel.Padding = new Padding(8, 4, 8, 8);
                    currentCategory = category;
                    // Starts buttons 28 px down, leaving room for the group caption.
                    hGroup = 28;
                }

                // إنشاء الزر
                var btn = new DevExpress.XtraEditors.SimpleButton();
                btn.Text = label;

                btn.Appearance.Font      = fontBold;
                btn.Appearance.ForeColor = clrTextDark;
                btn.Appearance.BackColor = Color.FromArgb(248, 250, 252);

                btn.Appearance.Options.UseFont      = true;
                btn.Appearance.Options.UseForeColor = true;
                btn.Appearance.Options.UseBackColor = true;

                btn.LookAndFeel.UseDefaultLookAndFeel = false;
                btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

                // Button width is the group width minus 20, and it is anchored on both sides so it
                // stretches along with its group.
                btn.Location = new Point(6, hGroup);
                btn.Size     = new Size(panel.Width - 20, 42);
                btn.Anchor   = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // Handlers come straight from the definition table, so each button opens its form
                // through OpenForm.
                btn.Click   += handler;

                // أيقونة
                try
                {
                    // As with the nav buttons, a missing or non-image resource leaves the button
                    // text-only.
                    var icon = (System.Drawing.Image)res.GetObject(iconRes);
                    if (icon != null)
                    {
                        btn.ImageOptions.Image = icon;
                        btn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                    }
                }
                catch { }

                panel.Controls.Add(btn);
                // Each button advances the position by 48: its 42 px height plus a 6 px gap.
                hGroup += 48;
            }

            // إضافة آخر بطاقة
            if (panel != null)
            {
                // The loop closes a group only when the category changes, so the final group has
                // to be sized and added here.
                panel.Size = new Size(panel.Width, hGroup + 10);
                pnl.Controls.Add(panel);
            }
        }

        /// <summary>
        /// Each tuple holds a label, a click handler, an icon resource name and a category. The
        /// category is both the grouping key and the visible group caption. Keys match the Tag
        /// strings set in SetupDashboardUI. Dashboard falls to default and gets null because its
        /// content comes from the designer.
        /// </summary>
        private (string, EventHandler, string, string)[] GetSectionButtonDefs(string key)
        {
            switch (key)
            {
                // A single entry produces one group holding one button.
                case "POS":
                    return new[]
                    {
                        ("فتح نقطة البيع", new EventHandler(btnOpenPOS_Click), "cash_in_hand_96px", "نقطة البيع"),
                    };
                case "Sales":
                    return new[]
                    {
                        ("فاتورة مبيعات جديدة",           new EventHandler(btnNewSaleInvoice_Click),    "Sale_INV",       "عمليات البيع"),
                        ("مرتجع مبيعات — فاتورة",       new EventHandler(btnReturnSaleInv_Click),     "SaleReturn",     "عمليات البيع"),
                        ("مرتجع مبيعات — بسيط",         new EventHandler(btnReturnSaleSimple_Click),  "SaleReturn1",    "عمليات البيع"),
                        ("عروض الأسعار",                  new EventHandler(btnSaleOffer_Click),         "SaleOffer96",    "عمليات البيع"),
                        ("إدارة عروض الأسعار",           new EventHandler(btnSaleOffersManagement_Click), "SaleOfferEdit96", "عمليات البيع"),
                        ("تقرير المبيعات التفصيلي",      new EventHandler(btnSaleReports_Click),       "SaleDetails",    "تقارير المبيعات"),
                        ("تقرير المرتجعات",               new EventHandler(btnReturnsReport_Click),     "Returns",        "تقارير المبيعات"),
                        ("تقرير الأرباح",                 new EventHandler(btnProfitsReport_Click),     "profit-blue",    "تقارير المبيعات"),
                    };
                case "Purchases":
                    return new[]
                    {
                        ("فاتورة مشتريات جديدة",         new EventHandler(btnNewPurchaseInvoice_Click), "PurchaseInvoice","عمليات المشتريات"),
                        ("مرتجع مشتريات — فاتورة",     new EventHandler(btnReturnPurchaseInv_Click),  "ReturnPurchase","عمليات المشتريات"),
                        ("تقرير المشتريات التفصيلي",   new EventHandler(btnPurchaseReports_Click),     "PurchaseDetails","تقارير المشتريات"),
                    };
                case "Customers":
                    return new[]
                    {
                        ("قائمة الزبائن",      new EventHandler(btnCustomers_Click),    "customers", "إدارة الزبائن"),
                    };
                case "Suppliers":
                    return new[]
                    {
                        ("قائمة الموردين",     new EventHandler(btnSuppliers_Click),    "Suppliers", "إدارة الموردين"),
                    };
                // Entries are ordered so each category is contiguous, giving three groups. Moving
                // an entry out of its run would split its category into a second group.
                case "Inventory":
                    return new[]
                    {
                        ("قائمة الأصناف",            new EventHandler(btnProductsModern_Click),       "product_32px",          "إدارة الأصناف"),
                        ("وحدات الأصناف",            new EventHandler(btnProductUnits_Click),         "exchange_32px",         "إدارة الأصناف"),
                        ("مجموعات وتصنيفات الأصناف", new EventHandler(btnItemGroupsManagement_Click), "add_tag_60px",         "إدارة الأصناف"),
                        ("وحدات التخزين",            new EventHandler(btnStoreUnits_Click),           "StoreAdd",              "إدارة الأصناف"),
                        ("استيراد أصناف من Excel",   new EventHandler(btnBulkProductImport_Click),    "excel_32px",            "إدارة الأصناف"),
                        ("حركة صنف",                 new EventHandler(btnProductTransaction_Click),   "timeline_32px",         "عمليات المخزون"),
                        ("جرد المخزون الفعلي",       new EventHandler(btnPhysicalStocktake_Click),    "database_view_32px",    "عمليات المخزون"),
                        ("سجل الجرد",                 new EventHandler(btnStocktakeHistory_Click),     "formatastable_32x32",   "عمليات المخزون"),
                        ("تقييم المخزون",             new EventHandler(btnInventoryValuation_Click),   "accounting_32px",       "عمليات المخزون"),
                        ("رصيد أول المدة",            new EventHandler(btnOpeningBalance_Click),       "StoreAdd1",             "عمليات المخزون"),
                        ("سجل أرصدة أول المدة",       new EventHandler(btnOpeningBalanceHistory_Click),"history_32px",          "عمليات المخزون"),
                        ("إدارة المستودعات",          new EventHandler(btnStoreManagement_Click),      "StoreAdd",              "إدارة المستودعات"),
                        ("تحويل بين المستودعات",      new EventHandler(btnStoreTransfer_Click),        "ProductsTransfer",      "إدارة المستودعات"),
                        ("أصناف تالفة / منتهية",      new EventHandler(btnStoreDamaged_Click),         "ProductDamaged",        "إدارة المستودعات"),
                        ("تقارير المستودعات",         new EventHandler(btnStoreReports_Click),         "ProductsView1",         "إدارة المستودعات"),
                    };
                // Four contiguous categories give four stacked groups.
                case "Treasury":
                    return new[]
                    {
                        ("إدارة الخزائن والبنوك",      new EventHandler(btnSafeBankManagement_Click),   "SafeBoxAdd",            "إدارة الخزينة"),
                        ("إيداع في الخزينة",           new EventHandler(btnSafeBankCashIn_Click),       "SafeAddMoney",          "إدارة الخزينة"),
                        ("سحب من الخزينة",             new EventHandler(btnSafeBankCashOut_Click),      "SafeWithdraw",          "إدارة الخزينة"),
                        ("تحويل بين الخزائن",          new EventHandler(btnSafeBankTransfer_Click),     "SafeTransfer",          "إدارة الخزينة"),
                        ("أرصدة الخزائن",              new EventHandler(btnSafeBalance_Click),          "SafeBalance",           "إدارة الخزينة"),
                        ("حركات الخزينة",              new EventHandler(btnSafeTransactions_Click),     "safemoney",             "إدارة الخزينة"),
                        ("تقارير الخزينة",             new EventHandler(btnSafeBankReports_Click),      "SafeBankTransfer",      "تقارير الخزينة"),
                        ("تقرير الخزينة اليومي",       new EventHandler(btnDailySafeReport_Click),      "ecg_32px",              "تقارير الخزينة"),
                        ("تسجيل مصاريف",              new EventHandler(btnExpenses_Click),             "Expenses",              "المصاريف"),
                        ("أنواع المصاريف",            new EventHandler(btnExpenseTypes_Click),         "ExpensesType",          "المصاريف"),
                        ("تقرير المصاريف",             new EventHandler(btnExpenseReports_Click),       "ExpensesReport",        "المصاريف"),
                        ("سند قبض",                   new EventHandler(btnReceiptVoucher_Click),       "Sanad",                 "السندات"),
                        ("سند صرف",                   new EventHandler(btnPaymentVoucher_Click),       "Voucher",               "السندات"),
                        ("تقرير السندات",              new EventHandler(btnVouchersReport_Click),       "SanadReport",           "السندات"),
                    };
                case "HR":
                    return new[]
                    {
                        ("قائمة الموظفين",    new EventHandler(btnEmployeeManagement_Click),        "EmployeeAdd",              "إدارة الموظفين"),
                        ("سلف الموظفين",      new EventHandler(btnEmployeeAdvances_Click),          "EmployeeAdvancePayments",  "إدارة الموظفين"),
                        ("مشتريات الموظفين",  new EventHandler(btnEmployeePurchases_Click),         "EmployeeProducts",         "إدارة الموظفين"),
                        ("تسوية الرواتب",     new EventHandler(btnEmployeeSalarySettlement_Click),   "EmployeeSalary",           "إدارة الموظفين"),
                        ("تقارير الموظفين",   new EventHandler(btnEmployeeReports_Click),           "EmployeePayments",         "تقارير الموظفين"),
                    };
                // The last category holds both the employee reports and the general statistics
                // entries.
                case "Reports":
                    return new[]
                    {
                        ("تقرير المبيعات",           new EventHandler(btnRptSales_Click),                   "SaleDetails",          "تقارير المبيعات والمشتريات"),
                        ("تقرير المشتريات",          new EventHandler(btnRptPurchases_Click),               "PurchaseDetails",      "تقارير المبيعات والمشتريات"),
                        ("تقرير المرتجعات",          new EventHandler(btnRptReturns_Click),                 "Returns",              "تقارير المبيعات والمشتريات"),
                        ("تقرير الأرباح",            new EventHandler(btnRptProfits_Click),                 "profit-blue",          "تقارير المبيعات والمشتريات"),
                        ("حركة صنف",                 new EventHandler(btnRptProductTransaction_Click),      "timeline_32px",        "تقارير المخزون"),
                        ("تقييم المخزون",            new EventHandler(btnRptInventoryValuation_Click),      "accounting_32px",      "تقارير المخزون"),
                        ("تقارير المستودعات",        new EventHandler(btnRptStoreReports_Click),            "ProductsView1",        "تقارير المخزون"),
                        ("تقارير الخزينة",           new EventHandler(btnRptSafeBankReports_Click),         "SafeBalance",          "تقارير الخزينة والمالية"),
                        ("تقرير يومية المعاملات",    new EventHandler(btnRptDailyTransactions_Click),       "ecg_32px",             "تقارير الخزينة والمالية"),
                        ("تقرير المصاريف",           new EventHandler(btnRptExpenseReports_Click),          "ExpensesReport",       "تقارير الخزينة والمالية"),
                        ("تقرير السندات",            new EventHandler(btnRptVouchersReport_Click),          "SanadReport",          "تقارير الخزينة والمالية"),
                        ("تقارير الموظفين",          new EventHandler(btnRptEmployeeReports_Click),         "EmployeePayments",     "تقارير الموارد البشرية"),
                        ("الإحصائيات العامة",        new EventHandler(btnRptStatisticMenu_Click),           "ratings_32px",         "تقارير الموارد البشرية"),
                    };
                // Two categories; the Excel import entry opens the same form as the Inventory
                // section's import button.
                case "Settings":
                    return new[]
                    {
                        ("إدارة المستخدمين",   new EventHandler(btnUsers_Click),        "SettingsUser",  "إعدادات النظام"),
                        ("صلاحيات المستخدمين", new EventHandler(btnUsersPermitions_Click), "Settings",      "إعدادات النظام"),
                        ("الشاشات والطابعات",  new EventHandler(btnRegister_Click),      "widescreen_32px","إعدادات النظام"),
                        ("إعدادات الطابعة",    new EventHandler(btnPrinterAdvanced_Click),"Print48",        "إعدادات النظام"),
                        ("نسخ احتياطي واستعادة", new EventHandler(btnBackupRestore_Click), "BackUp",        "إعدادات النظام"),
                        ("الباركود",           new EventHandler(btnBarcode_Click),       "barcode_32px",  "إعدادات النظام"),
                        ("استيراد أصناف من Excel",new EventHandler(btnImportFromExcell_Click),"excel_32px", "أدوات النظام"),
                        ("سجل تاريخ الكميات",  new EventHandler(btnProductQtyHistory_Click), "timeline_32px","أدوات النظام"),
                        ("فحص الأصناف المكررة",new EventHandler(btnCheckProdDuplicates_Click),"find_and_replace_28px","أدوات النظام"),
                        ("إصلاح كميات المخزون",new EventHandler(btnFixProductQty_Click),   "reset_32x32",   "أدوات النظام"),
                        ("محرر SQL",           new EventHandler(btnSqlEditor_Click),       "sql_80px",       "أدوات النظام"),
                        ("إصلاح قاعدة البيانات",new EventHandler(btnPrepairDb_Click),      "database_administrator_32px","أدوات النظام"),
                    };
                // Unknown keys and Dashboard return null, which BuildSectionButtons treats as
                // "build nothing".
                default:
                    return null;
            }
        }

        #endregion



        /// <summary>
        /// Intercepts F5 whenever this form has focus, whichever control is focused and whichever
        /// section is showing. It reloads the three dashboard data sets even while they are hidden.
        /// Returning true consumes the key, so the focused control never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                LoadKPIs();
                LoadRecentTransactions();
                LoadStockAlerts();
                return true;
            }
            // Every other key follows the normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #region ── إغلاق الشاشة ──

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The null-conditional calls cover a form closed before Load reached SetupClock.
            // Stopping and disposing the timer keeps Tick from writing to the label of a closing
            // form.
            _clockTimer?.Stop();
            _clockTimer?.Dispose();
            base.OnFormClosing(e);
        }

        #endregion
    }
}
