/*
 * Defines a fixed in-code catalog of permissions, grouped by module, and pushes it into the
 * UserPermissions table so that each user ends up with a row for every catalog entry.
 * EnsurePermissionsSynchronizedAsync turns the catalog into a table variable inside one SQL
 * script. It inserts only the user/permission pairs that are still missing, forces every row of
 * user ID 101 on, and forces the Settings/AdminTools row off for all other users. It then asks
 * clsFillData to refresh its permission cache. GetPermissionsByModule filters the same catalog in
 * memory without touching the database, and nothing in this class changes the catalog after it is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DrataLio.CLS
{
    /// <summary>
    /// Static, so the catalog and the database handle are shared across the whole process and no
    /// setup call is needed before either method is used; the catalog list is built when the type
    /// is first initialized.
    /// </summary>
    public static class clsPermissionRegistry
    {
        /// <summary>
        /// One Database instance, created at type initialization and reused by every call to
        /// EnsurePermissionsSynchronizedAsync rather than created per call.
        /// </summary>
        private static readonly Database _db = new Database();
        /// <summary>
        /// The canonical master catalog. This dictionary-like structure defines:
        /// 1. Table/Screen: The module or scope this permission belongs to (e.g., "MainPage", "Sales", "Settings").
        /// 2. PermissionName: The exact unique key.
        /// 3. Arabic Display Name: Human readable title for Role Configurator.
        /// 4. Admin Default: Active or inactive by default for users with IsAdmin = true.
        /// 5. Normal Default: Active or inactive by default for standard cashiers/accountants.
        /// </summary>
        public static readonly IReadOnlyList<PermissionItem> MasterCatalog = new List<PermissionItem>
        {
            // ==========================================
            // 1. MAIN PAGE (الشاشة الرئيسية)
            // ==========================================
            new PermissionItem("MainPage", "Analysis", "الرئيسية مع لوحة التحليلات", "عرض لوحة القيادة ومؤشرات الأداء", true, false, false),
            new PermissionItem("MainPage", "WithoutAnalysis", "الرئيسية بدون لوحة التحليلات", "عرض الشاشة الرئيسية المبسطة", false, true, false),
            new PermissionItem("MainPage", "SalePage", "الفتح المباشر على صفحة المبيعات", "تحويل تلقائي لنقطة البيع عند الدخول", false, false, false),
            new PermissionItem("MainPage", "BuyPage", "الفتح المباشر على صفحة المشتريات", "تحويل تلقائي لفاتورة الشراء عند الدخول", false, false, false),

            // ==========================================
            // 2. SALES & POS (المبيعات ونقطة البيع)
            // ==========================================
            new PermissionItem("Sales", "Sale", "شاشة المبيعات", "الوصول لشاشة فواتير المبيعات", true, true, false),
            new PermissionItem("Sales", "PointOfSale", "نقطة البيع السريعة (POS)", "الوصول لشاشة نقطة البيع اللمسية", true, true, false),
            new PermissionItem("Sales", "SaleReport", "تقارير المبيعات", "عرض وطباعة تقارير المبيعات", true, true, false),
            new PermissionItem("Sales", "SaleProfit", "أرباح المبيعات", "عرض وحساب صافي وهوامش أرباح المبيعات", true, false, false),
            new PermissionItem("Sales", "DeleteSale", "حذف فواتير المبيعات", "صلاحية حذف أو إلغاء فواتير المبيعات المسجلة", true, false, false),
            new PermissionItem("Sales", "SaleOffer", "عروض الأسعار", "إنشاء وإدارة عروض الأسعار للزبائن", true, false, false),
            new PermissionItem("Sales", "SalesDebt", "مبيعات الآجل", "السماح بإصدار فواتير مبيعات بالآجل", true, false, false),

            // ==========================================
            // 3. PURCHASES (المشتريات وأوامر التوريد)
            // ==========================================
            new PermissionItem("Purchases", "Buy", "شاشة المشتريات", "تسجيل وإدارة فواتير المشتريات", true, false, false),
            new PermissionItem("Purchases", "BuyReport", "تقارير المشتريات", "عرض وطباعة تقارير المشتريات", true, false, false),
            new PermissionItem("Purchases", "SupplyOrder", "أوامر التوريد", "إنشاء أوامر شراء وتوريد بضائع", true, false, false),
            new PermissionItem("Purchases", "SupplyOrderReport", "تقارير أوامر التوريد", "استعراض تقارير أوامر التوريد ومتابعتها", true, false, false),
            new PermissionItem("Purchases", "DeletePurchase", "حذف فواتير المشتريات", "صلاحية حذف فواتير الشراء المسجلة", true, false, false),

            // ==========================================
            // 4. RETURNS (المرتجعات)
            // ==========================================
            new PermissionItem("Returns", "Returns_", "إدارة المرتجعات", "الوصول لقسم المرتجعات الرئيسي", true, false, false),
            new PermissionItem("Returns", "ReturnsReport", "تقارير المرتجعات", "عرض تقارير مرتجعات المبيعات والمشتريات", true, false, false),
            new PermissionItem("Returns", "SaleReturn", "مرتجع مبيعات", "تسجيل مرتجع مبيعات من الزبائن", true, true, false),
            new PermissionItem("Returns", "PurchaseReturn", "مرتجع مشتريات", "تسجيل مرتجع مشتريات إلى الموردين", true, false, false),
            new PermissionItem("Returns", "ReturnsDel", "حذف فواتير المرتجع", "صلاحية حذف فواتير المرتجعات", true, false, false),

            // ==========================================
            // 5. CUSTOMERS (الزبائن والديون)
            // ==========================================
            new PermissionItem("Customers", "Customers", "دليل الزبائن", "إضافة وتعديل بيانات الزبائن", true, true, false),
            new PermissionItem("Customers", "CustTrans", "كشف حساب زبون", "استعراض حركات وكشوف حسابات الزبائن", true, true, false),
            new PermissionItem("Customers", "CustCash", "حسابات الزبائن النقدية", "معاملات الزبائن النقدية السريعة", true, true, false),
            new PermissionItem("Customers", "CustCredit", "حسابات الزبائن الآجلة", "إدارة حدود وحركات الائتمان للزبائن", true, false, false),
            new PermissionItem("Customers", "DeleteAllCustomers", "حذف الزبائن بالكامل", "صلاحية حذف سجلات الزبائن", false, false, false),
            new PermissionItem("Customers", "CustomersDebtReport", "تقرير ديون الزبائن", "استعراض أعمار وديون الزبائن المستحقة", true, false, false),

            // ==========================================
            // 6. SUPPLIERS (الموردين)
            // ==========================================
            new PermissionItem("Suppliers", "Suppliers", "دليل الموردين", "إضافة وتعديل بيانات الموردين", true, false, false),
            new PermissionItem("Suppliers", "SupTrans", "كشف حساب مورد", "استعراض حركات وكشوف حسابات الموردين", true, false, false),
            new PermissionItem("Suppliers", "SupCash", "معاملات الموردين النقدية", "تسجيل الدفع النقدي للموردين", true, false, false),
            new PermissionItem("Suppliers", "SupCredit", "معاملات الموردين الآجلة", "تسجيل الشراء الآجل والمستحقات", true, false, false),
            new PermissionItem("Suppliers", "DeleteAllSuppliers", "حذف الموردين بالكامل", "صلاحية حذف سجلات الموردين", false, false, false),
            new PermissionItem("Suppliers", "SuppliersDebtReport", "تقرير مستحقات الموردين", "استعراض الديون والمستحقات للموردين", true, false, false),

            // ==========================================
            // 7. INVENTORY & WAREHOUSES (المخازن والجرد)
            // ==========================================
            new PermissionItem("Inventory", "AddStore", "إدارة المخازن والفروع", "إضافة وتهيئة المستودعات والمخازن", true, false, false),
            new PermissionItem("Inventory", "ProductCatalogExplorer", "مستكشف دليل الأصناف (Catalog Explorer)", "استعراض وتحليل دليل وكتالوج الأصناف والأسعار والمخزون", true, false, false),
            new PermissionItem("Inventory", "StockIntelligence", "ذكاء وتحليلات المخزون (Stock Intelligence)", "تحليل النواقص والركود ومؤشرات حركة المخزون الذكية", true, false, false),
            new PermissionItem("Inventory", "OpeningBalance", "أرصدة أول المدة", "تسجيل وتعديل بضاعة أول المدة للأصناف", true, false, false),
            new PermissionItem("Inventory", "ItemMovement", "كشف حركة الصنف (Stock Movement)", "تتبع حركات الوارد والمنصرف ورصيد الصنف والعمليات التاريخية", true, false, false),
            new PermissionItem("Inventory", "WarehouseInventoryCount", "جرد المستودعات", "الوصول لوظائف جرد المستودعات", true, false, false),
            new PermissionItem("Inventory", "ItemTransfer", "التحويل بين المخازن", "نقل كميات الأصناف بين الفروع والمخازن", true, false, false),
            new PermissionItem("Inventory", "DamagedItems", "الأصناف التالفة والهوالك", "تسجيل وتخفيض الأصناف التالفة", true, false, false),
            new PermissionItem("Inventory", "StoreReports", "تقارير المخزون", "تقارير حركة وجرد وأرصدة المستودعات", true, false, false),
            new PermissionItem("Inventory", "ActualInventoryCount", "مطابقة الجرد الفعلي", "تسوية الفروقات الجردية الفعلية", true, false, false),

            // ==========================================
            // NEW MODULE: STOCK & INVENTORY CONTROL
            // ==========================================
            new PermissionItem("Stock", "Stocktake", "الجرد الفعلي للأصناف", "إدخال ومطابقة الجرد الدوري للأصناف", true, false, false),
            new PermissionItem("Stock", "Valuation", "تقييم المخزون المالي", "حساب القيمة المالية للمخزون بسعر الشراء/البيع", true, false, false),

            // ==========================================
            // 8. EXPENSES (المصروفات)
            // ==========================================
            new PermissionItem("Expenses", "ExpenseTypes", "بنود وأنواع المصروفات", "تهيئة وتصنيف بنود المصروفات", true, false, false),
            new PermissionItem("Expenses", "ManageExpenses", "تسجيل المصروفات اليومية", "إدخال المصروفات وسحبها من الخزينة", true, false, false),
            new PermissionItem("Expenses", "ExpenseReports", "تقارير المصروفات", "تحليل وتقارير المصروفات حسب الفترة والبنود", true, false, false),
            new PermissionItem("Expenses", "TaxReports", "تقارير الضرائب والضريبة المضافة", "استخراج الإقرارات والتقارير الضريبية", true, false, false),

            // ==========================================
            // 9. VOUCHERS (السندات المالية)
            // ==========================================
            new PermissionItem("Vouchers", "ReceiptVoucher", "سند قبض مالي", "تحرير سند قبض نقدي أو بنكي", true, false, false),
            new PermissionItem("Vouchers", "PaymentVoucher", "سند صرف مالي", "تحرير سند صرف نقدي أو بنكي", true, false, false),
            new PermissionItem("Vouchers", "VoucherReports", "تقارير السندات المالية", "استعراض وطباعة سجل السندات المالية", true, false, false),

            // ==========================================
            // 10. TREASURIES & BANKS (الخزائن والبنوك)
            // ==========================================
            new PermissionItem("Treasury", "Managment", "إدارة الخزائن والحسابات", "إضافة وتعديل بيانات الخزائن المالية", true, false, false),
            new PermissionItem("Treasury", "ChangeSafes", "تغيير الخزينة الافتراضية", "السماح باختيار خزينة مغايرة في العمليات", true, false, false),
            new PermissionItem("Treasury", "Deposit", "إيداع في الخزينة", "إدخال نقدية إضافية للخزينة", true, false, false),
            new PermissionItem("Treasury", "Withdraw", "سحب من الخزينة", "صرف نقدية عهدة أو مسحوبات", true, false, false),
            new PermissionItem("Treasury", "Transfer", "التحويل بين الخزائن والبنوك", "نقل سيولة بين الخزائن المالية والبنوك", true, false, false),
            new PermissionItem("Treasury", "ViewAllBalances", "عرض أرصدة الخزائن والبنوك", "استعراض أرصدة السيولة النقدية والبنكية", true, false, false),
            new PermissionItem("Treasury", "GetAllBalances", "تقرير الأرصدة الإجمالي", "استخراج تقارير أرصدة الحسابات الإجمالية", true, false, false),
            new PermissionItem("Treasury", "SafeBankMoneyReports", "كشف حركات الخزينة والبنك", "استعراض حركات الإيداع والسحب تفصيلياً", true, false, false),
            new PermissionItem("Treasury", "TreasuryReports", "تقارير حركة الخزائن", "تقارير إقفال ورديات وحركات الصندوق", true, false, false),
            new PermissionItem("Treasury", "UseBank", "التعامل مع الحسابات البنكية", "السماح بالدفع والقبض عبر الحسابات البنكية", true, false, false),

            // ==========================================
            // 11. HR / EMPLOYEES (الموظفين وشؤون الرواتب)
            // ==========================================
            new PermissionItem("HR", "Employee", "دليل الموظفين", "إضافة وتعديل بيانات الموظفين", true, false, false),
            new PermissionItem("HR", "Borrowing", "السلف والعهد", "تسجيل السلف الممنوحة للموظفين", true, false, false),
            new PermissionItem("HR", "Advances", "المكافآت والبدلات", "تسجيل الحوافز والبدلات الإضافية", true, false, false),
            new PermissionItem("HR", "Deductions", "الخصومات والجزاءات", "تسجيل الخصومات المالية على الرواتب", true, false, false),
            new PermissionItem("HR", "Salary", "صرف الرواتب الشهرية", "اعتماد وصرف مسيرات الرواتب", true, false, false),
            new PermissionItem("HR", "Reports", "تقارير شؤون الموظفين", "تقارير الرواتب والسلف والحركات المالية", true, false, false),

            // ==========================================
            // 12. GENERAL REPORTS (التقارير العامة والمجمعة)
            // ==========================================
            new PermissionItem("Reports", "CustomerReport", "تقارير الزبائن المجمعة", "التقارير التحليلية لمبيعات ومديونيات الزبائن", true, false, false),
            new PermissionItem("Reports", "SupplierReport", "تقارير الموردين المجمعة", "التقارير التحليلية لمشتريات وحسابات الموردين", true, false, false),
            new PermissionItem("Reports", "DailyReport", "التقرير اليومي المجمع", "ملخص العمليات اليومية وإجمالي الإيرادات", true, false, false),
            new PermissionItem("Reports", "TreasuryReports", "تقارير السيولة الإجمالية", "تقارير التدفقات النقدية والسيولة العامة", true, false, false),

            // ==========================================
            // 13. SETTINGS & SYSTEM CONFIGURATION (الإعدادات والنظام)
            // ==========================================
            new PermissionItem("Settings", "Setting", "إعدادات النظام العامة", "ضبط خيارات النظام، الفواتير، والطباعة", true, false, false),
            new PermissionItem("Settings", "Products", "بطاقة وتعريف الأصناف", "إضافة وتعديل الأصناف والأسعار", true, false, false),
            new PermissionItem("Settings", "BarcodeStudio", "استوديو وطباعة الباركود (Barcode Studio)", "تصميم وطباعة ملصقات الباركود بمختلف المقاسات والعملات", true, false, false),
            new PermissionItem("Settings", "Excel", "استيراد وتصدير إكسيل", "تصدير وجلب البيانات عبر ملفات Excel", false, false, false),
            new PermissionItem("Settings", "Units", "وحدات القياس", "تعريف الوحدات ومعاملات التحويل (قطعة، كرتون...)", true, false, false),
            new PermissionItem("Settings", "Groups", "المجموعات والتصنيفات", "إدارة التصنيفات الشجرية للأصناف", true, false, false),
            new PermissionItem("Settings", "Currency", "العملات وأسعار الصرف", "تعريف العملات وأسعار الصرف", true, false, false),
            new PermissionItem("Settings", "Registiration", "بيانات المنشأة والترخيص", "معلومات المؤسسة، الشعار، والرقم الضريبي", true, false, false),
            new PermissionItem("Settings", "Server", "إعدادات الربط والسيرفر", "ضبط اتصال قاعدة البيانات والشبكة", false, false, false),
            new PermissionItem("Settings", "ResetData", "تصفير وإعادة ضبط البيانات", "حذف العمليات وتصفير البيانات التشغيلية", false, false, true),
            new PermissionItem("Settings", "FixQuantities", "أدوات تصحيح وتدقيق المخزون", "معالجة التكرار ومزامنة أرصدة المخازن", true, false, false),
            new PermissionItem("Settings", "AdminTools", "الأدوات المتقدمة (Admin Tools)", "أدوات الدعم الفني، الاستيراد المتقدم ومحرر SQL", false, false, true),
            new PermissionItem("Settings", "AdminToolsView", "مركز أدوات الإدارة وتشخيص النظام", "الدخول للوحة أدوات الإدارة ومراقبة موارد الجهاز", false, false, false),
            new PermissionItem("Settings", "BulkPriceEdit", "التعديل الجماعي للأسعار (Bulk Price Edit)", "تعديل أسعار الشراء والبيع والجملة دفعة واحدة بنسب أو مبالغ محددة", true, false, false),

            // ==========================================
            // 14. BACKUPS & RESTORE (النسخ الاحتياطي والاسترجاع)
            // ==========================================
            new PermissionItem("System", "BackupDB", "النسخ الاحتياطي لقاعدة البيانات", "إنشاء نسخة احتياطية محلية أو سحابية", true, true, false),
            new PermissionItem("System", "RestorDB", "استرجاع النسخة الاحتياطية", "استعادة قاعدة البيانات من ملف احتياطي", true, false, false),
            new PermissionItem("System", "BackupSettings", "إعدادات النسخ الاحتياطي التلقائي", "جدولة النسخ التلقائي ومسارات الحفظ", true, false, false),

            // ==========================================
            // 15. USER MANAGEMENT (إدارة المستخدمين)
            // ==========================================
            new PermissionItem("UserManagement", "AddUser", "إضافة مستخدم جديد", "إنشاء حسابات مستخدمين جديدة", true, false, false),
            new PermissionItem("UserManagement", "EditUser", "تعديل بيانات المستخدمين", "تعديل أسماء وبيانات المستخدمين", true, false, false),
            new PermissionItem("UserManagement", "DeleteUser", "حذف المستخدمين", "حذف حسابات المستخدمين من النظام", true, false, false),
            new PermissionItem("UserManagement", "ChangePassword", "تغيير كلمات المرور", "إعادة ضبط كلمات مرور الحسابات", true, false, false),
            new PermissionItem("UserManagement", "UserPermissions", "صلاحيات المستخدمين", "إدارة وتعديل مصفوفة الصلاحيات", true, false, false),
            new PermissionItem("UserManagement", "PrintBarcode", "طباعة باركود المستخدمين", "طباعة بطاقات وباركود تسجيل دخول المستخدم", true, false, false),
            new PermissionItem("UserManagement", "ViewUsers", "عرض قائمة المستخدمين", "استعراض المستخدمين المسجلين وحالاتهم", true, false, false),
        };

        /// <summary>
        /// Synchronizes MasterCatalog into the SQL database.
        /// Idempotently seeds any missing permissions for all users using SQL CROSS JOIN and NOT EXISTS.
        /// Preserves existing toggle settings to respect custom administrator overrides.
        /// </summary>
        public static async Task<bool> EnsurePermissionsSynchronizedAsync()
        {
            // Everything, from building the script to refreshing the cache, sits inside this try,
            // so a failure at any step surfaces to the caller only as a false return value plus a
            // log entry.
            try
            {
                // The whole synchronization is assembled as one T-SQL script string. The table
                // variable declared in it exists only while this script runs, so the declaration,
                // the row inserts and the sync statements must all travel in the same execution.
                var sb = new StringBuilder();
                // Turns off the row-count messages that each INSERT and UPDATE in the script would
                // otherwise send back to the client.
                sb.AppendLine("SET NOCOUNT ON;");

                // 1. Create a temporary catalog table
                sb.AppendLine("DECLARE @MasterCatalog TABLE (");
                // The 100-character limit applies to the catalog names copied in below; TableName
                // and PermissionName together identify a permission, and the same PermissionName
                // may appear under two modules, as TreasuryReports does under Treasury and
                // Reports.
                sb.AppendLine("    [TableName] NVARCHAR(100) NOT NULL,");
                // PermissionName is compared together with TableName in the NOT EXISTS check
                // further down, so renaming an entry in the catalog makes it look like a brand-new
                // permission and inserts fresh default rows, while the old rows stay in
                // UserPermissions.
                sb.AppendLine("    [PermissionName] NVARCHAR(100) NOT NULL,");
                // Holds the default that is applied to administrator-type users, but only when
                // their row is first inserted; existing rows never pick up a changed default.
                sb.AppendLine("    [IsAdminDefault] BIT NOT NULL,");
                // Holds the default applied on first insert to users who are neither ID 101 nor
                // matched by the administrator test in the CASE expression below.
                sb.AppendLine("    [IsNormalDefault] BIT NOT NULL");
                // Column order here must match the column list of the INSERT that follows, because
                // the value tuples are positional.
                sb.AppendLine(");");

                // 2. Insert all catalog items into the temp table
                sb.AppendLine("INSERT INTO @MasterCatalog ([TableName], [PermissionName], [IsAdminDefault], [IsNormalDefault]) VALUES");
                // Emits one value tuple per catalog entry into a single VALUES list. SQL Server
                // accepts at most 1000 rows in one VALUES constructor, and the catalog is well
                // under that. An empty catalog would leave the VALUES clause with no rows, the
                // script would fail, and the method would return false.
                for (int i = 0; i < MasterCatalog.Count; i++)
                {
                    // Indexed access is used instead of foreach because the loop needs the
                    // position to tell the last entry from the others.
                    var item = MasterCatalog[i];
                    // Every tuple except the last ends with a comma, and the last ends the INSERT
                    // with a semicolon. With three entries, indexes 0 and 1 get "," and index 2
                    // gets ";", so the next statement in the script starts cleanly.
                    string comma = i == MasterCatalog.Count - 1 ? ";" : ",";
                    // Booleans are written as 1 or 0 because they are spliced straight into the
                    // SQL text as BIT literals.
                    int isAdm = item.IsAdminDefault ? 1 : 0;
                    // Same 1/0 conversion for the normal-user default, which lands in the fourth
                    // position of the tuple.
                    int isNorm = item.IsNormalDefault ? 1 : 0;

                    // Values are inlined rather than passed as parameters, so each single quote is
                    // doubled to keep the N'...' literal intact; a name such as O'X becomes
                    // N'O''X'. For an entry with TableName Sales, PermissionName Sale, admin
                    // default true and normal default false that is not last, the emitted line is
                    // (N'Sales', N'Sale', 1, 0),.
                    sb.AppendLine($"(N'{item.TableName.Replace("'", "''")}', N'{item.PermissionName.Replace("'", "''")}', {isAdm}, {isNorm}){comma}");
                }

                // 3. Idempotent database sync SQL
                sb.AppendLine(@"
-- 1. Insert missing permissions for all existing users idempotently
INSERT INTO [dbo].[UserPermissions] ([UserID], [TableName], [PermissionName], [HasPermission])
SELECT 
    u.[User_ID], 
    mc.[TableName], 
    mc.[PermissionName],
    CASE 
        WHEN u.[User_ID] = 101 THEN 1
        WHEN (u.[Type] = N'مدير النظام' OR u.[User_Named] = N'admin') THEN mc.[IsAdminDefault]
        ELSE mc.[IsNormalDefault]
    END AS [HasPermission]
FROM [dbo].[Users] u
CROSS JOIN @MasterCatalog mc
WHERE NOT EXISTS (
    SELECT 1 FROM [dbo].[UserPermissions] up
    WHERE up.[UserID] = u.[User_ID]
      AND up.[TableName] = mc.[TableName]
      AND up.[PermissionName] = mc.[PermissionName]
);

-- 2. Exclusively guarantee that Master Super Admin (User 101) has ALL permissions granted
UPDATE [dbo].[UserPermissions]
SET [HasPermission] = 1
WHERE [UserID] = 101;

-- 3. Lock Super Admin only permissions for non-101 users
UPDATE [dbo].[UserPermissions]
SET [HasPermission] = 0
WHERE [UserID] <> 101 AND [TableName] = 'Settings' AND [PermissionName] = 'AdminTools';
");

                // Sends the assembled script for execution. The statements run in the order they
                // were written: the missing-row insert first, then the update that forces user 101
                // on, then the update that forces AdminTools off for everyone else. As a result,
                // user 101 keeps AdminTools and every other user loses it on each run, even if it
                // had been granted by hand.
                await _db.ExecuteDataAsync(sb.ToString(), null, false, null);
                // Runs only after the script has finished, so whatever the cache reloads already
                // includes the rows just inserted or updated; if execution throws, this line is
                // skipped and the cache is left as it was.
                clsFillData.RefreshPermissionsCache();

                // True means the script ran and the cache refresh was requested; it says nothing
                // about how many rows were actually inserted, which is zero when every user
                // already has every catalog entry.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from string building, the database call or the cache
                // refresh, is logged with this class and method name instead of being rethrown.
                Logger.LogException(nameof(clsPermissionRegistry), nameof(EnsurePermissionsSynchronizedAsync), ex);
                // Callers must check this return value, since a failed synchronization does not
                // propagate as an exception.
                return false;
            }
        }

        /// <summary>
        /// Returns all permissions for a given module/table name.
        /// </summary>
        public static IEnumerable<PermissionItem> GetPermissionsByModule(string tableName)
        {
            // Filters the in-memory catalog with an ordinal, case-insensitive match, so "sales"
            // returns the same seven Sales entries as "Sales". An unknown module name or null
            // returns an empty sequence rather than throwing. The LINQ query is deferred, so the
            // filter runs again each time the result is enumerated.
            return MasterCatalog.Where(p => p.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
