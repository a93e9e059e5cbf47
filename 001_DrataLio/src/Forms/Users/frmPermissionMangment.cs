/*
 * Lists every entry of clsPermissionRegistry.MasterCatalog as a row of an in-memory DataTable
 * bound to the grid. It loads one user's stored grants into the HasPermission column, lets the
 * operator change them by toggle, template or copy, and writes the whole set back. Load must build
 * the table, then the sidebar, then the user list, then the first user's grants. Every later
 * handler changes the same _dtPermissions rows and then calls RefreshDataSource and
 * UpdateLiveStats. Rows are matched everywhere by the "TableName.PermissionName" key, and user id
 * 101 is treated as holding every permission on load and save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Users
{
    public partial class frmPermissionMangment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single data-access object shared by every query here; each call passes its values
        /// through a parameter dictionary.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Zero means no preselected user. It is set only by the overloaded constructor and read
        /// once during Load.
        /// </summary>
        private int _initialUserId = 0;
        /// <summary>
        /// The grid's data source. It is created only in BuildPermissionsDataTable, so the handlers
        /// that loop over its rows rely on Load having run first; afterwards only the HasPermission
        /// values change.
        /// </summary>
        private DataTable _dtPermissions;
        /// <summary>
        /// Generation counter for LoadSelectedUserPermissionsAsync. Each call takes the next
        /// number, and after its query returns it stops if a newer call has started. Example:
        /// picking user 5 and then user 7 quickly gives versions 1 and 2; if user 5's query
        /// finishes last, 1 != 2 and its results are dropped.
        /// </summary>
        private int _loadVersion;

        #region طبقة الترجمة والأيقونات للوحدات
        /// <summary>
        /// Maps a catalog TableName to the title used in the sidebar and in the ModuleName column.
        /// Lookups ignore case, and a TableName with no entry falls back to the raw name in both
        /// builders.
        /// </summary>
        private static readonly Dictionary<string, string> ModuleArabicTitles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "MainPage", "الرئيسية والشاشات المباشرة" },
            { "Sales", "المبيعات ونقاط البيع" },
            { "Purchases", "المشتريات والتوريدات" },
            { "Returns", "المرتجعات" },
            { "Customers", "حسابات الزبائن" },
            { "Suppliers", "حسابات الموردين" },
            { "Inventory", "المخزون والأصناف" },
            { "Stock", "الجرد الدوري والتقييم" },
            { "Expenses", "المصروفات والضرائب" },
            { "Vouchers", "سندات القبض والصرف" },
            { "Treasury", "الخزينة والبنوك" },
            { "HR", "شؤون الموظفين والرواتب" },
            { "Reports", "التقارير العامة" },
            { "Settings", "الإعدادات والتهيئة" },
            { "System", "النظام والنسخ الاحتياطي" },
            { "UserManagement", "إدارة المستخدمين" }
        };

        /// <summary>
        /// Keyed the same way as the titles. A TableName with no entry gets a folder icon in both
        /// builders.
        /// </summary>
        private static readonly Dictionary<string, string> ModuleIcons = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "MainPage", "🏠" },
            { "Sales", "🛍️" },
            { "Purchases", "📦" },
            { "Returns", "🔄" },
            { "Customers", "👥" },
            { "Suppliers", "🚚" },
            { "Inventory", "🏢" },
            { "Stock", "📊" },
            { "Expenses", "💵" },
            { "Vouchers", "📜" },
            { "Treasury", "🏦" },
            { "HR", "👷" },
            { "Reports", "📈" },
            { "Settings", "⚙️" },
            { "System", "💾" },
            { "UserManagement", "👤" }
        };
        #endregion

        #region Load & Lifecycle
        /// <summary>
        /// Leaves _initialUserId at 0, so Load keeps whichever user the combo selects first.
        /// </summary>
        public frmPermissionMangment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so that the controls exist before the id is
        /// stored.
        /// </summary>
        public frmPermissionMangment(int initialUserId) : this()
        {
            _initialUserId = initialUserId;
        }

        /// <summary>
        /// This is an async void event handler, so an exception from any awaited step ends up in
        /// the catch below and is logged and shown, not rethrown. The steps must run in this order,
        /// because the filter and the user load both use the table built first.
        /// </summary>
        private async void frmPermissionMangment_Load(object sender, EventArgs e)
        {
            try
            {
                #region 1. بناء مخطط جدول الصلاحيات (DataTable Schema) في الذاكرة
                // Must come first: it sets the grid data source that ApplyCategoryFilter filters
                // and that the permission load writes into.
                BuildPermissionsDataTable();
                #endregion

                #region 2. بناء قائمة الأقسام الجانبية (الأقسام الرئيسية + الكل)
                // Leaves the "ALL" entry selected, which clears the grid filter.
                BuildSidebarCategories();
                #endregion

                #region 3. ربط أحداث القوائم
                lstCategories.SelectedIndexChanged += lstCategories_SelectedIndexChanged;
                // Every selection change rewrites ActiveFilterString with the category filter
                // alone, replacing any search filter set by txtSearch_EditValueChanged.
                lstCategories.SelectedValueChanged += (s, ev) => ApplyCategoryFilter();
                #endregion

                #region 4. تحميل قائمة المستخدمين وتحديد المستخدم المستهدف
                // Binding the combo to the user table selects its first row, so there is a user to
                // load even when no initial id was given.
                await FillUsersAsync();
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
                // fires only on a user's choice, so the grants are loaded explicitly below.
                if (_initialUserId > 0)
                {
                    cbxUsers.SelectedValue = _initialUserId;
                }

                // Runs whether or not an initial id was applied. If the combo ended up empty, the
                // load returns early and the grid keeps its all-false rows.
                await LoadSelectedUserPermissionsAsync();
                #endregion
            }
            catch (Exception ex)
            {
                // The error is logged first and then shown to the operator with the exception
                // message added.
                Logger.LogException("frmPermissionMangment", "frmPermissionMangment_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل مصفوفة الصلاحيات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Schema & Catalog Builder
        /// <summary>
        /// Creates the schema and one row per catalog entry, with every row starting ungranted.
        /// PermissionKey and IsAdminDefault have no grid column; they serve key matching and the
        /// admin template. TableName has a grid column that is not visible, and it is the field the
        /// category and search filters test.
        /// </summary>
        private void BuildPermissionsDataTable()
        {
            _dtPermissions = new DataTable("UserPermissionsMatrix");
            _dtPermissions.Columns.Add("HasPermission", typeof(bool));
            _dtPermissions.Columns.Add("DisplayNameAr", typeof(string));
            _dtPermissions.Columns.Add("ModuleName", typeof(string));
            _dtPermissions.Columns.Add("PermissionName", typeof(string));
            _dtPermissions.Columns.Add("Description", typeof(string));
            _dtPermissions.Columns.Add("TableName", typeof(string));
            _dtPermissions.Columns.Add("PermissionKey", typeof(string));
            _dtPermissions.Columns.Add("IsAdminDefault", typeof(bool));

            // Rows are added in catalog order, and that order is also the order of the INSERT
            // statements on save.
            foreach (var item in clsPermissionRegistry.MasterCatalog)
            {
                string modKey = item.TableName;
                // Example: TableName "Sales" gives ModuleName = sales icon + space + its title,
                // while an unmapped "Foo" gives folder icon + " Foo".
                string modArTitle = ModuleArabicTitles.ContainsKey(modKey) ? ModuleArabicTitles[modKey] : modKey;
                string modIcon = ModuleIcons.ContainsKey(modKey) ? ModuleIcons[modKey] : "📁";

                DataRow dr = _dtPermissions.NewRow();
                dr["HasPermission"] = false;
                // A blank DisplayNameAr falls back to the system name, so the name column is never
                // empty for a catalog row that has a PermissionName.
                dr["DisplayNameAr"] = !string.IsNullOrWhiteSpace(item.DisplayNameAr) ? item.DisplayNameAr : item.PermissionName;
                dr["ModuleName"] = $"{modIcon} {modArTitle}";
                dr["PermissionName"] = item.PermissionName;
                // A null description is stored as an empty string, so the search LIKE never meets
                // a DBNull in this column.
                dr["Description"] = item.Description ?? string.Empty;
                dr["TableName"] = item.TableName;
                // Example: TableName "Sales" and PermissionName "Sale" give "Sales.Sale". This is
                // the same format the template sets, the stored-grant dictionary and the copy
                // dictionary use.
                dr["PermissionKey"] = $"{item.TableName}.{item.PermissionName}";
                dr["IsAdminDefault"] = item.IsAdminDefault;
                _dtPermissions.Rows.Add(dr);
            }

            // The rows are bound by reference, so later direct writes to them show in the grid
            // after RefreshDataSource.
            gcPermissions.DataSource = _dtPermissions;
        }

        /// <summary>
        /// Fills the list with one "ALL" entry followed by one entry per distinct TableName. Each
        /// entry's text carries the number of catalog items in that group.
        /// </summary>
        private void BuildSidebarCategories()
        {
            lstCategories.Items.Clear();

            // إضافة الخيار الأول "جميع الصلاحيات"
            lstCategories.Items.Add(new SidebarCategoryItem
            {
                Key = "ALL",
                DisplayText = "🌐  جميع الصلاحيات (95)"
            });

            // LINQ GroupBy keeps the order in which each TableName first appears, so the sidebar
            // follows catalog order. Example: three catalog items with TableName "Sales" produce
            // one entry ending in "(3)".
            var groups = clsPermissionRegistry.MasterCatalog
                .GroupBy(p => p.TableName);

            foreach (var group in groups)
            {
                string key = group.Key;
                string arTitle = ModuleArabicTitles.ContainsKey(key) ? ModuleArabicTitles[key] : key;
                string icon = ModuleIcons.ContainsKey(key) ? ModuleIcons[key] : "📁";

                lstCategories.Items.Add(new SidebarCategoryItem
                {
                    Key = key,
                    DisplayText = $"{icon}  {arTitle} ({group.Count()})"
                });
            }

            // After Clear the index goes from -1 to 0, which raises SelectedIndexChanged. The
            // explicit call below applies the filter either way.
            lstCategories.SelectedIndex = 0;
            ApplyCategoryFilter();
        }
        #endregion

        #region Live Filter & Search Engine
        private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyCategoryFilter();
        }

        /// <summary>
        /// Turns the selected sidebar item into the grid filter. No selection, or an item that is
        /// not a SidebarCategoryItem, counts as "ALL".
        /// </summary>
        private void ApplyCategoryFilter()
        {
            SidebarCategoryItem item = lstCategories.SelectedItem as SidebarCategoryItem;
            string selectedKey = item != null ? item.Key : "ALL";

            if (string.Equals(selectedKey, "ALL", StringComparison.OrdinalIgnoreCase))
            {
                gvPermissions.ActiveFilterString = string.Empty;
            }
            else
            {
                // Example: key "Sales" gives the criteria [TableName] = 'Sales'. The key is placed
                // into the string as it is.
                gvPermissions.ActiveFilterString = $"[TableName] = '{selectedKey}'";
            }

            // Puts focus on the first visible row so it does not stay on a row the new filter has
            // hidden.
            gvPermissions.MoveFirst();
        }
        #endregion

        #region User Management & Loading
        /// <summary>
        /// Loads the user list into the combo. If nothing is returned, the combo is not rebound,
        /// and a failure is only logged, with no alert shown.
        /// </summary>
        private async System.Threading.Tasks.Task FillUsersAsync()
        {
            try
            {
                // The WHERE clause is added only when the logged-in user is not 101, so user 101
                // appears in the list only when 101 is the one logged in. Type is selected for the
                // role badge.
                DataTable dtUsers = await db.GetDataAsync($"SELECT User_ID, User_Named, Type FROM Users {(clsFillData.GetUserID() == 101 ? "" : " WHERE User_ID <> 101 ")} ORDER BY User_ID ASC");
                if (dtUsers != null && dtUsers.Rows.Count > 0)
                {
                    cbxUsers.DataSource = dtUsers;
                    cbxUsers.DisplayMember = "User_Named";
                    cbxUsers.ValueMember = "User_ID";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPermissionMangment", "FillUsersAsync", ex);
            }
        }

        /// <summary>
        /// Runs only when the operator commits a choice in the combo, not when SelectedValue is set
        /// in code.
        /// </summary>
        private async void cbxUsers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            await LoadSelectedUserPermissionsAsync();
        }

        /// <summary>
        /// Clears all grants, reads the user's stored rows and lays them over the cleared table;
        /// catalog rows with no stored match stay false. The version is bumped before the guard,
        /// and the guard's return sits outside the try, so an invalid selection skips the refresh
        /// in finally.
        /// </summary>
        private async System.Threading.Tasks.Task LoadSelectedUserPermissionsAsync()
        {
            int version = ++_loadVersion;
            // A positive integer user id is required. If parsing fails or the id is 0 or less, the
            // method returns and the previous grid contents stay as they are.
            if (cbxUsers.SelectedValue == null || !int.TryParse(cbxUsers.SelectedValue.ToString(), out int userId) || userId <= 0)
            {
                return;
            }

            try
            {
                // تحديث شارة النوع
                DataRowView drv = cbxUsers.SelectedItem as DataRowView;
                if (drv != null)
                {
                    // A DBNull Type turns into an empty string, so the Contains check below never
                    // meets null.
                    string userType = drv["Type"]?.ToString() ?? string.Empty;
                    lblUserRoleBadge.Text = $"النوع: {userType}";

                    // User 101 is checked first, so it gets the red badge even when its Type
                    // contains the manager word.
                    if (userId == 101)
                    {
                        lblUserRoleBadge.Text = "النوع: المسؤول العام (Super Admin)";
                        lblUserRoleBadge.Appearance.BackColor = Color.FromArgb(254, 226, 226); // Red
                        lblUserRoleBadge.Appearance.ForeColor = Color.FromArgb(220, 38, 38);
                    }
                    else if (userType.Contains("مدير"))
                    {
                        lblUserRoleBadge.Appearance.BackColor = Color.FromArgb(243, 232, 255); // Purple
                        lblUserRoleBadge.Appearance.ForeColor = Color.FromArgb(126, 34, 206);
                    }
                    else
                    {
                        lblUserRoleBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255); // Indigo
                        lblUserRoleBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);
                    }
                }

                // إعادة ضبط العمود للإيقاف الافتراضي
                foreach (DataRow row in _dtPermissions.Rows)
                {
                    // The reset happens before the await, so the previous user's grants never
                    // carry over. The grid is only repainted in finally.
                    row["HasPermission"] = false;
                }

                // جلب صلاحيات المستخدم المخزنة في قاعدة البيانات
                DataTable dtUserTable = await db.GetDataAsync("SELECT TableName, PermissionName, HasPermission FROM UserPermissions WHERE UserID = @userId", new Dictionary<string, object> { { "@userId", userId } });
                // The check comes after the await and before any row is written from the result.
                // This return still runs finally, so the grid is refreshed.
                if (version != _loadVersion) return;

                if (dtUserTable != null && dtUserTable.Rows.Count > 0)
                {
                    // تحويل الصلاحيات المقروءة إلى قاموس سريع الوصول O(1)
                    Dictionary<string, bool> userPermDict = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                    foreach (DataRow row in dtUserTable.Rows)
                    {
                        string tableName = row["TableName"]?.ToString();
                        string permName = row["PermissionName"]?.ToString();
                        // A DBNull flag counts as false. Convert.ToBoolean accepts bool values and
                        // numbers, where 0 is false and anything else is true.
                        bool hasPerm = Convert.ToBoolean(row["HasPermission"] == DBNull.Value ? false : row["HasPermission"]);

                        string compositeKey = $"{tableName}.{permName}";
                        // The indexer overwrites instead of throwing, so if the same key is stored
                        // twice, the last row read wins.
                        userPermDict[compositeKey] = hasPerm;
                    }

                    foreach (DataRow row in _dtPermissions.Rows)
                    {
                        string currentKey = row["PermissionKey"]?.ToString();

                        // الحالة الخاصة للمسؤول العام 101 (امتلاك الكل بلا استثناء)
                        if (userId == 101)
                        {
                            // For user 101 the stored values are ignored and every row is granted.
                            row["HasPermission"] = true;
                            continue;
                        }

                        // Keys are compared ignoring case. A stored row whose key is not in the
                        // catalog is ignored.
                        if (currentKey != null && userPermDict.ContainsKey(currentKey))
                        {
                            row["HasPermission"] = userPermDict[currentKey];
                        }
                    }
                }
                else
                {
                    // إذا لم تكن هناك سجلات مخصصة (لمستخدم جديد)، ولكن المستخدم مسؤول 101
                    if (userId == 101)
                    {
                        // With no stored rows, only user 101 is fully granted; any other user
                        // keeps the all-false reset.
                        foreach (DataRow row in _dtPermissions.Rows)
                        {
                            row["HasPermission"] = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPermissionMangment", "LoadSelectedUserPermissionsAsync", ex);
                alert.goAlert("حدث خطأ أثناء قراءة الصلاحيات: " + ex.Message, "خطأ في قراءة الصلاحيات", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs after success, after an error and after the stale-version return, so the
                // grid and the counters always match the rows.
                gcPermissions.RefreshDataSource();
                UpdateLiveStats();
            }
        }

        /// <summary>
        /// Counts the granted rows and shows the count, a percentage and a progress bar against a
        /// fixed total.
        /// </summary>
        private void UpdateLiveStats()
        {
            if (_dtPermissions == null) return;

            // The total is fixed at 95 for user 101 and 94 for everyone else; it is not taken from
            // the catalog row count.
            int total = GetSelectedUserId() == 101 ? 95 : 94; // الصلاحيات القابلة للمنح (94) أو الإجمالي لـ 101 (95)
            // Field<bool> needs a non-null value; every row gets a bool when it is built and in
            // every later write.
            int granted = _dtPermissions.AsEnumerable().Count(r => r.Field<bool>("HasPermission"));

            // Math.Min caps the value at 100%. Example: 47 of 94 gives round(50.0) = 50%, while 95
            // granted against 94 gives round(101.06) = 101, capped to 100.
            int percentage = total > 0 ? (int)Math.Min(100, Math.Round(((double)granted / total) * 100)) : 0;

            lblPermissionStats.Text = $"{granted} من {total} صلاحية ممنوحة ({percentage}%)";

            // Maximum is set before EditValue, so the granted count fits the new range.
            pbProgress.Properties.Maximum = total;
            pbProgress.EditValue = granted;
        }
        #endregion

        #region Smart Templates & Copy Operations
        /// <summary>
        /// Grants every row, with two exceptions: Settings.AdminTools stays off unless the user is
        /// 101, and in MainPage only Analysis is turned on. These writes go straight to the
        /// DataRows, so the grid's CellValueChanged rules do not run; the same two rules are
        /// therefore applied here.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            int userId = GetSelectedUserId();
            foreach (DataRow row in _dtPermissions.Rows)
            {
                string tableName = row["TableName"]?.ToString();
                string permName = row["PermissionName"]?.ToString();

                // Same AdminTools rule that gvPermissions_CellValueChanged applies to manual
                // toggles.
                if (userId != 101 && string.Equals(tableName, "Settings", StringComparison.OrdinalIgnoreCase) && string.Equals(permName, "AdminTools", StringComparison.OrdinalIgnoreCase))
                {
                    row["HasPermission"] = false;
                }
                else if (string.Equals(tableName, "MainPage", StringComparison.OrdinalIgnoreCase))
                {
                    // في قسم الرئيسية يجب منح لوحة التحليل (Analysis) فقط منعاً لتداخل أزرار الشاشة
                    row["HasPermission"] = string.Equals(permName, "Analysis", StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    row["HasPermission"] = true;
                }
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
        }

        /// <summary>
        /// Refuses outright for user 101. For anyone else it asks for confirmation and then sets
        /// every row to false; nothing is saved until Save.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            if (GetSelectedUserId() == 101)
            {
                alert.goAlert("لا يمكن إلغاء صلاحيات المسؤول الرئيسي (User ID: 101) لحماية أمان النظام.", "إجراء محظور", frmAlertNotifications.enmType.warning);
                return;
            }

            // Any answer other than Yes, including closing the dialog, leaves the rows unchanged.
            if (frmConfirmDialog.ShowConfirmation(this, "تأكيد إلغاء التحديد", "هل أنت متأكد من إلغاء تحديد كافة الصلاحيات لهذا المستخدم؟", "نعم، إلغاء الكل", "تراجع", ConfirmDialogType.Warning) != DialogResult.Yes)
                return;

            foreach (DataRow row in _dtPermissions.Rows)
            {
                row["HasPermission"] = false;
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
        }

        /// <summary>
        /// Applies each catalog entry's IsAdminDefault flag. Settings.AdminTools is forced off for
        /// every user except 101. The writes go straight to the rows, so the toggle rules do not
        /// run.
        /// </summary>
        private void btnPresetAdmin_Click(object sender, EventArgs e)
        {
            int userId = GetSelectedUserId();
            foreach (DataRow row in _dtPermissions.Rows)
            {
                string tableName = row["TableName"]?.ToString();
                string permName = row["PermissionName"]?.ToString();

                if (userId != 101 && string.Equals(tableName, "Settings", StringComparison.OrdinalIgnoreCase) && string.Equals(permName, "AdminTools", StringComparison.OrdinalIgnoreCase))
                {
                    row["HasPermission"] = false;
                }
                else
                {
                    // For user 101 AdminTools also takes its IsAdminDefault value; this branch
                    // does not force it on.
                    row["HasPermission"] = Convert.ToBoolean(row["IsAdminDefault"]);
                }
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
            alert.goAlert("تم تطبيق قالب مدير النظام بنجاح.", "قالب الصلاحيات", frmAlertNotifications.enmType.info);
        }

        /// <summary>
        /// Grants exactly the listed keys and turns everything else off. Matching ignores case, and
        /// a listed key with no catalog row simply matches nothing.
        /// </summary>
        private void btnPresetCashier_Click(object sender, EventArgs e)
        {
            var cashierSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "MainPage.SalePage",
                "Sales.Sale",
                "Sales.PointOfSale",
                "Sales.SaleOffer",
                "Returns.Returns_",
                "Returns.SaleReturn",
                "Customers.Customers",
                "Customers.CustCash",
                "Reports.DailyReport",
                "Treasury.Deposit",
                "Treasury.Withdraw"
            };

            foreach (DataRow row in _dtPermissions.Rows)
            {
                string key = row["PermissionKey"]?.ToString();
                // A row whose key is in the set is granted and any other row is turned off, so the
                // template replaces the earlier state and does not add to it.
                row["HasPermission"] = key != null && cashierSet.Contains(key);
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
            alert.goAlert("تم تطبيق قالب الكاشير ونقاط البيع بنجاح.", "قالب الصلاحيات", frmAlertNotifications.enmType.info);
        }

        /// <summary>
        /// Same replace-all behaviour as the cashier template. Because the writes skip
        /// CellValueChanged, two MainPage entries in this set can both end up granted.
        /// </summary>
        private void btnPresetInventory_Click(object sender, EventArgs e)
        {
            var invSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "MainPage.SalePage",
                "MainPage.BuyPage",
                "Purchases.Buy",
                "Purchases.BuyReport",
                "Purchases.SupplyOrder",
                "Inventory.AddStore",
                "Inventory.ProductCatalogExplorer",
                "Inventory.StockIntelligence",
                "Inventory.OpeningBalance",
                "Inventory.ItemMovement",
                "Inventory.WarehouseInventoryCount",
                "Inventory.ItemTransfer",
                "Inventory.DamagedItems",
                "Inventory.StoreReports",
                "Inventory.ActualInventoryCount",
                "Stock.Stocktake",
                "Stock.Valuation",
                "Suppliers.Suppliers",
                "Suppliers.SupTrans",
                "Settings.Products",
                "Settings.BarcodeStudio",
                "Settings.Units",
                "Settings.Groups"
            };

            foreach (DataRow row in _dtPermissions.Rows)
            {
                string key = row["PermissionKey"]?.ToString();
                row["HasPermission"] = key != null && invSet.Contains(key);
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
            alert.goAlert("تم تطبيق قالب مسؤول المخزن بنجاح.", "قالب الصلاحيات", frmAlertNotifications.enmType.info);
        }

        /// <summary>
        /// Same replace-all behaviour, with a finance-focused set. Keys are matched against
        /// PermissionKey ignoring case.
        /// </summary>
        private void btnPresetAccountant_Click(object sender, EventArgs e)
        {
            var accSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "MainPage.Analysis",
                "Sales.SaleReport",
                "Sales.SaleProfit",
                "Sales.SalesDebt",
                "Purchases.BuyReport",
                "Returns.ReturnsReport",
                "Customers.CustTrans",
                "Customers.CustCredit",
                "Customers.CustomersDebtReport",
                "Suppliers.SupTrans",
                "Suppliers.SupCredit",
                "Suppliers.SuppliersDebtReport",
                "Expenses.ExpenseTypes",
                "Expenses.ManageExpenses",
                "Expenses.ExpenseReports",
                "Expenses.TaxReports",
                "Vouchers.ReceiptVoucher",
                "Vouchers.PaymentVoucher",
                "Vouchers.VoucherReports",
                "Treasury.Managment",
                "Treasury.Deposit",
                "Treasury.Withdraw",
                "Treasury.Transfer",
                "Treasury.ViewAllBalances",
                "Treasury.GetAllBalances",
                "Treasury.SafeBankMoneyReports",
                "Treasury.TreasuryReports",
                "Treasury.UseBank",
                "HR.Salary",
                "HR.Reports",
                "Reports.CustomerReport",
                "Reports.SupplierReport",
                "Reports.DailyReport",
                "Reports.TreasuryReports"
            };

            foreach (DataRow row in _dtPermissions.Rows)
            {
                string key = row["PermissionKey"]?.ToString();
                row["HasPermission"] = key != null && accSet.Contains(key);
            }
            gcPermissions.RefreshDataSource();
            UpdateLiveStats();
            alert.goAlert("تم تطبيق قالب المحاسب المالي بنجاح.", "قالب الصلاحيات", frmAlertNotifications.enmType.info);
        }

        /// <summary>
        /// Opens a modal picker built in code that lists every user, with no 101 filter unlike
        /// FillUsersAsync. It reads the chosen user's stored rows and grants only the keys stored
        /// as true. Nothing is written until Save, and errors are only logged.
        /// </summary>
        private async void btnCopyFromUser_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtUsers = await db.GetDataAsync("SELECT User_ID, User_Named FROM Users ORDER BY User_ID ASC");
                // With no users returned, the method returns without showing anything.
                if (dtUsers == null || dtUsers.Rows.Count == 0) return;

                // The using block disposes the prompt and the controls added to it once the copy
                // finishes or is cancelled.
                using (Form prompt = new Form())
                {
                    prompt.Width = 380;
                    prompt.Height = 190;
                    prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                    prompt.Text = "نسخ الصلاحيات من مستخدم آخر";
                    prompt.StartPosition = FormStartPosition.CenterParent;
                    prompt.RightToLeft = RightToLeft.Yes;
                    prompt.RightToLeftLayout = true;
                    prompt.Font = new Font("29LT Bukra Bold", 9F);

                    Label lbl = new Label() { Left = 20, Top = 20, Text = "اختر المستخدم المصدر:", AutoSize = true, Font = new Font("29LT Bukra Bold", 9.5F) };
                    ComboBox cb = new ComboBox() { Left = 20, Top = 48, Width = 320, DropDownStyle = ComboBoxStyle.DropDownList };
                    cb.DataSource = dtUsers;
                    cb.DisplayMember = "User_Named";
                    cb.ValueMember = "User_ID";

                    // Giving the buttons DialogResult values makes a click close the modal form
                    // and return that value from ShowDialog.
                    SimpleButton btnOk = new SimpleButton() { Text = "نسخ الصلاحيات", Left = 200, Width = 140, Top = 95, DialogResult = DialogResult.OK };
                    btnOk.Appearance.Font = new Font("29LT Bukra Bold", 9F);

                    SimpleButton btnCancel = new SimpleButton() { Text = "إلغاء", Left = 50, Width = 130, Top = 95, DialogResult = DialogResult.Cancel };
                    btnCancel.Appearance.Font = new Font("29LT Bukra Bold", 9F);

                    prompt.Controls.Add(lbl);
                    prompt.Controls.Add(cb);
                    prompt.Controls.Add(btnOk);
                    prompt.Controls.Add(btnCancel);

                    // Cancel, closing the window or a null selection leaves the grid unchanged.
                    if (prompt.ShowDialog(this) == DialogResult.OK && cb.SelectedValue != null)
                    {
                        int sourceUserId = Convert.ToInt32(cb.SelectedValue);
                        DataTable dtSource = await db.GetDataAsync("SELECT TableName, PermissionName, HasPermission FROM UserPermissions WHERE UserID = @userId", new Dictionary<string, object> { { "@userId", sourceUserId } });

                        // A source user with no stored rows gives an empty dictionary, so the copy
                        // sets every target row to false.
                        if (dtSource != null)
                        {
                            Dictionary<string, bool> sourceDict = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                            foreach (DataRow row in dtSource.Rows)
                            {
                                string tableName = row["TableName"]?.ToString();
                                string permName = row["PermissionName"]?.ToString();
                                bool hasPerm = Convert.ToBoolean(row["HasPermission"] == DBNull.Value ? false : row["HasPermission"]);
                                sourceDict[$"{tableName}.{permName}"] = hasPerm;
                            }

                            foreach (DataRow row in _dtPermissions.Rows)
                            {
                                string key = row["PermissionKey"]?.ToString();
                                // Example with target user 7: a source row Sales.Sale = true is
                                // granted, a missing or false key is turned off, and
                                // Settings.AdminTools stays off even when the source grants it,
                                // unless the target is 101.
                                row["HasPermission"] = key != null && sourceDict.ContainsKey(key) && sourceDict[key] && (GetSelectedUserId() == 101 || !string.Equals(key, "Settings.AdminTools", StringComparison.OrdinalIgnoreCase));
                            }

                            gcPermissions.RefreshDataSource();
                            UpdateLiveStats();
                            alert.goAlert("تم نسخ الصلاحيات بنجاح. يرجى الضغط على [حفظ وتطبيق الصلاحيات] لتثبيت التغييرات.", "نسخ الصلاحيات", frmAlertNotifications.enmType.info);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPermissionMangment", "btnCopyFromUser_Click", ex);
            }
        }
        #endregion

        #region Search Filter
        /// <summary>
        /// Filters the grid as the text changes. An empty or blank term falls back to the category
        /// filter alone.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            string term = txtSearch.Text?.Trim();
            if (string.IsNullOrWhiteSpace(term))
            {
                ApplyCategoryFilter();
                return;
            }

            // Single quotes are doubled so that the term stays one string literal in the criteria.
            // Example: O'Neil becomes O''Neil.
            term = term.Replace("'", "''");

            SidebarCategoryItem item = lstCategories.SelectedItem as SidebarCategoryItem;
            string selectedKey = item != null ? item.Key : "ALL";

            if (string.Equals(selectedKey, "ALL", StringComparison.OrdinalIgnoreCase))
            {
                // Under "ALL" the term is matched against the display name, the system name and
                // the module title.
                gvPermissions.ActiveFilterString = $"[DisplayNameAr] LIKE '%{term}%' OR [PermissionName] LIKE '%{term}%' OR [ModuleName] LIKE '%{term}%'";
            }
            else
            {
                // Inside a category the module column is not searched, because the TableName
                // clause already limits the rows to that module.
                gvPermissions.ActiveFilterString = $"[TableName] = '{selectedKey}' AND ([DisplayNameAr] LIKE '%{term}%' OR [PermissionName] LIKE '%{term}%')";
            }
        }
        #endregion

        #region Grid Interaction & Toggle Switch Logic
        /// <summary>
        /// Commits the toggle's value to the row at once. CellValueChanged and the counters then
        /// update on each click, instead of when focus leaves the cell.
        /// </summary>
        private void repoToggleSwitch_EditValueChanged(object sender, EventArgs e)
        {
            gvPermissions.PostEditor();
            gvPermissions.UpdateCurrentRow();
        }

        /// <summary>
        /// Enforces two rules whenever HasPermission is changed through the grid. The finally block
        /// refreshes the counters, so they also update after a rule has reverted a change.
        /// </summary>
        private void gvPermissions_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "HasPermission")
                {
                    DataRow row = gvPermissions.GetDataRow(e.RowHandle);
                    if (row != null)
                    {
                        string tableName = row["TableName"]?.ToString();
                        string permName = row["PermissionName"]?.ToString();
                        // This is the value that was just committed. Both rules act only when a
                        // permission is switched on.
                        bool hasPerm = Convert.ToBoolean(row["HasPermission"]);

                        #region القاعدة 1: حماية صلاحيات المطورين عن غير الـ 101 (AdminTools)
                        int userId = GetSelectedUserId();
                        if (string.Equals(tableName, "Settings", StringComparison.OrdinalIgnoreCase) && string.Equals(permName, "AdminTools", StringComparison.OrdinalIgnoreCase) && userId != 101 && hasPerm)
                        {
                            // The row is written directly, so the grid needs the refresh that
                            // follows to show the revert.
                            row["HasPermission"] = false; // التراجع فوراً
                            gcPermissions.RefreshDataSource();
                            alert.goAlert("صلاحية الأدوات المتقدمة (Admin Tools) مخصصة فقط للمسؤول العام (Super Admin 101) ولا يمكن منحها لأي مستخدم آخر.", "صلاحية محجوبة", frmAlertNotifications.enmType.warning);
                        }
                        #endregion

                        #region القاعدة 2: الاختيار الحصري لشاشات الرئيسية (MainPage)
                        // Switching a MainPage entry on turns its MainPage siblings off. Switching
                        // one off does not turn any other back on.
                        if (string.Equals(tableName, "MainPage", StringComparison.OrdinalIgnoreCase) && hasPerm)
                        {
                            // Example: with SalePage on, switching Analysis on sets SalePage to
                            // false, leaving Analysis as the only granted MainPage row.
                            foreach (DataRow siblingRow in _dtPermissions.Rows)
                            {
                                if (string.Equals(siblingRow["TableName"]?.ToString(), "MainPage", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!string.Equals(siblingRow["PermissionName"]?.ToString(), permName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        siblingRow["HasPermission"] = false;
                                    }
                                }
                            }
                            gcPermissions.RefreshDataSource();
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPermissionMangment", "gvPermissions_CellValueChanged", ex);
            }
            finally
            {
                UpdateLiveStats();
            }
        }
        #endregion

        #region Save & Actions
        /// <summary>
        /// Replaces every stored row for the user with the grid's current state. It sends one
        /// batch: a DELETE followed by one INSERT per catalog row, each using numbered parameters.
        /// The grant flag is written as a literal 1 or 0, not as a parameter.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int userId = GetSelectedUserId();
                if (userId <= 0)
                {
                    alert.goAlert("يرجى اختيار مستخدم لحفظ الصلاحيات.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The name is read before the await, so the success message names the user
                // selected when Save was clicked.
                string userName = cbxUsers.Text;

                // Stays disabled during the await so that a second click cannot start an
                // overlapping batch. The finally block re-enables it.
                btnSave.Enabled = false;

                #region بناء دفعة الاستعلامات المجمعة (Batch Queries)
                StringBuilder batchSql = new StringBuilder();
                Dictionary<string, object> parameters = new Dictionary<string, object> { { "@userId", userId } };
                batchSql.AppendLine("DELETE FROM UserPermissions WHERE UserID = @userId;");

                int index = 0;
                foreach (DataRow row in _dtPermissions.Rows)
                {
                    string tableName = row["TableName"]?.ToString();
                    string permName = row["PermissionName"]?.ToString();
                    // User 101 is always saved with every permission granted, whatever the grid
                    // shows.
                    bool hasPerm = (userId == 101) ? true : Convert.ToBoolean(row["HasPermission"]);

                    batchSql.AppendLine($"INSERT INTO UserPermissions (UserID, TableName, PermissionName, HasPermission) VALUES (@userId, @t{index}, @p{index}, {(hasPerm ? 1 : 0)});");
                    parameters[$"@t{index}"] = (object)tableName ?? DBNull.Value;
                    parameters[$"@p{index}"] = (object)permName ?? DBNull.Value;
                    // Example with 95 rows: 1 DELETE and 95 INSERTs using @userId, @t0 to @t94 and
                    // @p0 to @p94, which is 191 parameters.
                    index++;
                }

                await db.ExecuteDataAsync(batchSql.ToString(), parameters);
                #endregion

                #region تحديث الذاكرة المؤقتة للصلاحيات
                // This line is reached only when the batch ran without throwing; on failure the
                // cache is not refreshed.
                clsFillData.RefreshPermissionsCache();
                #endregion

                alert.goAlert("تم حفظ وتطبيق مصفوفة الصلاحيات للمستخدم [" + userName + "] بنجاح.", "نجاح العملية", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPermissionMangment", "btnSave_Click", ex);
                alert.goAlert("حدث خطأ أثناء حفظ الصلاحيات: " + ex.Message, "خطأ في حفظ الصلاحيات", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Throws away unsaved edits by reading the user's stored grants again.
        /// </summary>
        private async void btnReload_Click(object sender, EventArgs e)
        {
            await LoadSelectedUserPermissionsAsync();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Returns 0 when nothing is selected or the value is not an integer. Callers treat 0 as a
        /// user other than 101, and Save rejects it.
        /// </summary>
        private int GetSelectedUserId()
        {
            if (cbxUsers.SelectedValue != null && int.TryParse(cbxUsers.SelectedValue.ToString(), out int id))
            {
                return id;
            }
            return 0;
        }
        #endregion

        #region Internal Model Class
        /// <summary>
        /// One sidebar entry. The list shows its ToString text, the filters use Key, and the "ALL"
        /// key means no TableName filter.
        /// </summary>
        private class SidebarCategoryItem
        {
            public string Key { get; set; }
            public string DisplayText { get; set; }

            public override string ToString()
            {
                return DisplayText;
            }
        }
        #endregion
    }
}
