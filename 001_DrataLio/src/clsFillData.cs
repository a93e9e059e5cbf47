using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio;
using DrataLio.CLS;
using DrataLio.Forms;
using DrataLio.Forms.Customers;
using DrataLio.Properties;

namespace DrataLio
{
    #region Function set
    /// <summary>
    /// Helper class هنا نتعامل مع الفورم المركزي للرئيسي  والداتابيز أو أي جدول اخر نحتاجه لملء البيانات
    /// صفحة البيع والشراء نتعاون بها أيضا في ذلك
    /// </summary>
    class clsFillData
    {
        public class CustomConnectionProviderService : DevExpress.DataAccess.Wizard.Services.IConnectionProviderService
        {
            /// <summary>
            /// These settings are read once, when the instance is created. Changes made later are
            /// not seen by an existing instance.
            /// </summary>
            string SRV = Settings.Default.Server;
            string datab = Settings.Default.Database;
            string usr = Settings.Default.ServerUserName;
            string pwd = Settings.Default.ServerPassword;
            public DevExpress.DataAccess.Sql.SqlDataConnection LoadConnection(string connectionName)
            {
                // Every call builds a new SqlDataConnection under the given name from those four
                // values.
                return new DevExpress.DataAccess.Sql.SqlDataConnection(connectionName, new DevExpress.DataAccess.ConnectionParameters.MsSqlConnectionParameters(SRV, datab, usr, pwd, string.IsNullOrEmpty(usr) ? DevExpress.DataAccess.ConnectionParameters.MsSqlAuthorizationType.Windows : DevExpress.DataAccess.ConnectionParameters.MsSqlAuthorizationType.SqlServer));
            }


        }
        #region Permissions

        /// <summary>
        /// User Permissions
        /// </summary>
        private static Dictionary<string, bool> UserPermissionsCache =
     new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Loads the permissions of the given user into the cache
        /// </summary>
        /// <param name="userId">The user ID</param>
        public static void LoadUserPermissions(int userId)
        {
            try
            {
                // The cache is cleared before the query runs. If the query or a row conversion
                // fails, the cache stays empty or partly filled, and HasPermission returns false
                // for every key that is missing.
                UserPermissionsCache.Clear();

                Database db = new Database();

                var table = db.readDataV4(
                    "SELECT TableName, PermissionName, HasPermission " +
                    "FROM UserPermissions WHERE UserID = " + userId, null);

                foreach (DataRow r in table.Rows)
                {
                    string key = r["TableName"] + "_" + r["PermissionName"];
                    // The key is TableName + "_" + PermissionName. Example: "Settings" and "Excel"
                    // give "Settings_Excel". Duplicate rows overwrite each other, so the last row
                    // wins. The dictionary ignores case, so "settings_excel" is the same key.
                    UserPermissionsCache[key] = Convert.ToBoolean(r["HasPermission"]);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(LoadUserPermissions), ex);
            }
        }

        /// <summary>
        /// Reloads the permissions cache for the current session user
        /// </summary>
        public static void RefreshPermissionsCache()
        {
            try
            {
                int currentUserID = SessionManager.UserID;
                // A non-positive SessionManager.UserID falls back to a lookup by UserName.
                if (currentUserID <= 0 && !string.IsNullOrWhiteSpace(SessionManager.UserName))
                {
                    currentUserID = GetUserID(SessionManager.UserName);
                }

                // When no user ID can be found, the cache keeps its previous contents instead of
                // being cleared.
                if (currentUserID > 0)
                {
                    LoadUserPermissions(currentUserID);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(RefreshPermissionsCache), ex);
            }
        }

        /// <summary>
        /// Recalculates and refreshes the bills balance (e.g. sales or purchase balances) 
        /// in all currently open forms after order VerifyChanges for internal edit
        /// </summary>
        public static void RefreshSalesRelatedForms()
        {
            try
            {
                // Walks backwards by index so that a form closing during its refresh does not
                // shift the indices still to be visited.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form frm = Application.OpenForms[i];

                    if (frm is frmCustomerTrans custno)
                    {
                        custno.FillDgvCusTransactions();
                    }
                    else if (frm is frmSaleReports saleRep)
                    {
                        saleRep.FillSaleReportClass();
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(RefreshSalesRelatedForms), ex);
            }
        }

        /// <summary>
        /// Recalculates + refreshes the bills balance (e.g sales,purchase) 
        /// in all currently open forms after order verifyChanges for internal edit 
        /// </summary>
        public static void RefreshPurchaseRelatedForms()
        {
            try
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form frm = Application.OpenForms[i];

                    if (frm is frmSupplierTrans supno)
                    {
                        supno.FillDgvSupTransactionsAsync();
                    }
                    else if (frm is frmPurchaseReports purRep)
                    {
                        purRep.FillPurchaseReportClass();
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(RefreshPurchaseRelatedForms), ex);
            }
        }
        /// <summary>
        /// Check if the current user has permission to export data to Excel.
        /// If not, show an alert and return false.
        /// </summary>
        /// <returns>True if export is allowed; otherwise, false.</returns>
        public static bool CheckExcelExportPermission()
        {
            if (!clsFillData.HasPermission("Settings", "Excel"))
            {
                staticAlert.goAlert(
                    "ليس لديك صلاحية تصدير البيانات إلى Excel.",
                    "تحذير",
                    frmAlertNotifications.enmType.warning);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Check if the current user has permission to open the specified form.
        /// </summary>
        public static void OpenForm<T>(string tableName = "", string permissionName = "") where T : Form, new()
        {
            try
            {
                // An empty tableName skips the check. With a tableName but an empty
                // permissionName, the key becomes "Table_", which normally has no cache entry and
                // is denied.
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                new T().Show();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenForm), ex);
            }
        }
        /// <summary>
        /// Opens an MDI form only if it is not already open; activates it if already open.
        /// </summary>
        public static void OpenMdiFormOnce<T>(Form mdiParent, string tableName = "", string permissionName = "") where T : Form, new()
        {
            try
            {
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Resolve MDI container if the passed parent isn't already one (common when called from child forms)
                if (mdiParent == null)
                {
                    // With no parent given, the first open frmMain is used. If none is open, the
                    // form opens standalone below.
                    mdiParent = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                }

                // Climbs only one level. A child form passed as the parent is replaced by its MDI
                // container, so the new form is never nested inside another child.
                if (mdiParent != null && !mdiParent.IsMdiContainer && mdiParent.MdiParent != null && mdiParent.MdiParent.IsMdiContainer)
                {
                    mdiParent = mdiParent.MdiParent;
                }

                // If MDI container is available, scope to its children
                if (mdiParent != null && mdiParent.IsMdiContainer)
                {
                    var existingForm = mdiParent.MdiChildren.OfType<T>().FirstOrDefault();
                    // Only one instance of T per container. A disposed instance still in
                    // MdiChildren is ignored and a new one is created.
                    if (existingForm != null && !existingForm.IsDisposed)
                    {
                        // A minimized window is restored before Activate, so it becomes visible as
                        // well as active.
                        if (existingForm.WindowState == FormWindowState.Minimized)
                            existingForm.WindowState = FormWindowState.Normal;

                        // 🔥 قوّة التفعيل والتقديم
                        existingForm.Activate();
                        existingForm.BringToFront();
                        existingForm.Focus();
                        return;
                    }
                    // Not open yet → create and show as MDI child
                    var newForm = new T { MdiParent = mdiParent };
                    newForm.Show();
                    newForm.BringToFront();
                }
                else
                {
                    // Fallback (no MDI container): search all open forms
                    var existingForm = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (existingForm != null && !existingForm.IsDisposed)
                    {
                        if (existingForm.WindowState == FormWindowState.Minimized)
                            existingForm.WindowState = FormWindowState.Normal;

                        // 🔥 قوّة التفعيل والتقديم
                        existingForm.Activate();
                        existingForm.BringToFront();
                        existingForm.Focus();
                        return;
                    }
                    // Create a standalone window
                    var newForm = new T { StartPosition = FormStartPosition.CenterScreen };
                    newForm.Show();
                    newForm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenMdiFormOnce), ex);
            }
        }

        /// <summary>
        /// Opens an MDI form only if it's not already open; activates it if already open.
        /// Creates new instance using factory when needed.
        /// </summary>
        public static void OpenMdiFormOnce<T>(Form mdiParent, Func<T> factory, string tableName = "", string permissionName = "", Action<T> onOpened = null) where T : Form
        {
            try
            {
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (mdiParent == null)
                    mdiParent = Application.OpenForms.OfType<frmMain>().FirstOrDefault();

                if (mdiParent != null && !mdiParent.IsMdiContainer && mdiParent.MdiParent != null && mdiParent.MdiParent.IsMdiContainer)
                    mdiParent = mdiParent.MdiParent;

                if (mdiParent != null && mdiParent.IsMdiContainer)
                {
                    var existingForm = mdiParent.MdiChildren.OfType<T>().FirstOrDefault();
                    if (existingForm != null)
                    {
                        if (existingForm.WindowState == FormWindowState.Minimized)
                            existingForm.WindowState = FormWindowState.Normal;

                        existingForm.Activate();
                        existingForm.BringToFront();
                        existingForm.Focus();

                        // ✅ callback للفلترة أو أي تحديث
                        onOpened?.Invoke(existingForm);
                        return;
                    }

                    // The factory runs only when no instance is open, so its side effects happen
                    // once per new window.
                    var newForm = factory();
                    newForm.MdiParent = mdiParent;
                    newForm.Show();
                    newForm.BringToFront();

                    // ✅ callback بعد الفتح
                    onOpened?.Invoke(newForm);
                }
                else
                {
                    var existingForm = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (existingForm != null)
                    {
                        existingForm.BringToFront();
                        existingForm.Focus();

                        // onOpened also runs for an already open instance, so the callback must
                        // handle a form that is already showing.
                        onOpened?.Invoke(existingForm);
                        return;
                    }

                    var newForm = factory();
                    newForm.StartPosition = FormStartPosition.CenterScreen;
                    newForm.Show();
                    newForm.BringToFront();

                    onOpened?.Invoke(newForm);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenMdiFormOnce), ex);
            }
        }



        /// <summary>
        /// Check if the current user has permission to open the specified form dialog.
        /// </summary>
        public static void OpenFormDialog<T>(string tableName = "", string permissionName = "") where T : Form, new()
        {
            try
            {
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                new T().ShowDialog();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenFormDialog), ex);
            }
        }
        public static void OpenMdiForm<T>(Form mdiParent, string tableName = "", string permissionName = "") where T : Form, new()
        {
            try
            {
                // Permission check
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Determine MDI parent
                if (mdiParent == null)
                {
                    mdiParent = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                }

                // If the passed parent isn't an MDI container, try its MdiParent
                if (mdiParent != null && !mdiParent.IsMdiContainer && mdiParent.MdiParent != null && mdiParent.MdiParent.IsMdiContainer)
                {
                    mdiParent = mdiParent.MdiParent;
                }

                // A new instance is created on every call, with no single-instance check. Use
                // OpenMdiFormOnce for that.
                var form = new T();

                // If we have an MDI container, set as child; otherwise, open as standalone window
                if (mdiParent != null && mdiParent.IsMdiContainer)
                {
                    form.MdiParent = mdiParent;
                }
                else
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }

                form.Show();
                form.BringToFront();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenMdiForm), ex);
                staticAlert.goAlert("حدث خطأ أثناء فتح النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
       
        /// <summary>
        /// Opens an MDI form with permission check and proper error handling.
        /// </summary>
        public static void OpenMdiForm<T>(Form mdiParent, Func<T> factory, string tableName = "", string permissionName = "") where T : Form
        {
            try
            {
                if (!string.IsNullOrEmpty(tableName) && !HasPermission(tableName, permissionName))
                {
                    staticAlert.goAlert("ليس لديك الصلاحية ", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                if (mdiParent == null)
                    mdiParent = Application.OpenForms.OfType<frmMain>().FirstOrDefault();

                if (mdiParent != null && !mdiParent.IsMdiContainer && mdiParent.MdiParent != null && mdiParent.MdiParent.IsMdiContainer)
                    mdiParent = mdiParent.MdiParent;

                // The factory runs only after the permission check, so a denied user never
                // constructs the form.
                var form = factory(); // ✅ الآن يتم إنشاء الكائن هنا متأخرًا داخل scope صحيح

                if (mdiParent != null && mdiParent.IsMdiContainer)
                    form.MdiParent = mdiParent;
                else
                    form.StartPosition = FormStartPosition.CenterScreen;

                form.Show();
                form.BringToFront();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(typeof(T).Name, nameof(OpenMdiForm), ex);
                staticAlert.goAlert("حدث خطأ أثناء فتح النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Check if the specified user has permission for a specific action on a given table.
        /// </summary>
        public static bool HasPermission(string tableName, string permissionName)
        {
            // A key that is not in the cache means no permission. Before LoadUserPermissions has
            // run, every check is denied.
            string key = tableName + "_" + permissionName;
            bool hasPerm;

            if (UserPermissionsCache.TryGetValue(key, out hasPerm))
                return hasPerm;

            return false;
        }

        /// <summary>
        /// Safely converts an object value to an Int32.
        /// </summary>
        /// <param name="val">Object to be converted</param>
        /// <returns>Converted integer value, or 0 if conversion fails</returns>
        public static int SafeInt(object val)
        {
            try
            {
                // Only whole numbers in ToString() parse. A decimal 12.5 becomes "12.5" and
                // returns 0, not 12.
                if (val == null || val == DBNull.Value) return 0;

                // Use TryParse to avoid exception on invalid formats
                return int.TryParse(val.ToString(), out int result) ? result : 0;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(SafeInt), ex);
                return 0;
            }
        }

        /// <summary>
        /// Safely converts an object value to a Decimal.
        /// </summary>
        /// <param name="val">Object to be converted</param>
        /// <returns>Converted decimal value, or 0 if conversion fails</returns>
        public static decimal SafeDecimal(object val)
        {
            try
            {
                if (val == null || val == DBNull.Value) return 0;

                // The value is parsed from ToString() under the current culture. Null, DBNull and
                // unparsable values all give 0.
                return decimal.TryParse(val.ToString(), out decimal result) ? result : 0;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(SafeDecimal), ex);
                return 0;
            }
        }

        /// <summary>
        /// Safely converts an object value to a trimmed String.
        /// </summary>
        /// <param name="val">Object to be converted</param>
        /// <returns>Trimmed string or empty string if null</returns>
        public static string SafeString(object val)
        {
            try
            {
                if (val == null || val == DBNull.Value) return string.Empty;
                return val.ToString().Trim();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(SafeString), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Safely compares a value to a known "true" string to convert to boolean.
        /// </summary>
        /// <param name="val">Object value from DB (usually bit)</param>
        /// <param name="trueValue">Expected representation of true</param>
        /// <returns>Boolean result of comparison</returns>
        public static bool SafeBool(object val, string trueValue)
        {
            try
            {
                if (val == null || val == DBNull.Value) return false;
                // Both sides are trimmed and compared ignoring case. A bit column gives "True", so
                // trueValue "true" matches. A null trueValue never matches.
                return val.ToString().Trim().Equals(trueValue?.Trim(), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(SafeBool), ex);
                return false;
            }
        }
        #endregion
        #region Fill Helper
        /// <summary>
        /// Fills a combo box with currency data, selecting the first currency.
        /// </summary>
        /// <param name="cbx">The combo box to fill.</param>
        public static void fillCurr(ComboBox cbx)
        {
            try
            {
                string query = @"
                        SELECT 
                            Curr_ID, 
                            Curr_Name, 
                            Curr_Factor, 
                            Curr_Type 
                        FROM Currency
                        ORDER BY Curr_Name";

                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Curr_Name";
                cbx.ValueMember = "Curr_ID";

                // selects the first currency
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The first row in Curr_Name order is selected, not a fixed currency ID.
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ fillCurr >> Failed to load currency data: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("خطأ أثناء تحميل بيانات العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Deletes the return order along with its details from the database.
        /// </summary>
        /// <param name="id">The ID of the return order to delete.</param>
        public static void DELRetOrderAndDetails(int id, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@id", id } };

                // First, delete details
                string deleteDetailsQuery = "DELETE FROM Returns_Details WHERE RetOrder_ID = @id";
                // Then, delete the header
                string deleteOrderQuery = "DELETE FROM Returns WHERE RetOrder_ID = @id";

                // Execute the deletion commands quietly (no UI)
                db.excuteDataV3(deleteDetailsQuery, parameters, conn, transaction);
                // The detail rows go before the header, both within the caller's transaction.
                db.excuteDataV3(deleteOrderQuery, parameters, conn, transaction);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DELRetOrderAndDetails), ex);
                alert.goAlert("خطأ أثناء حذف المرتجع وتفاصيله: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // Rethrown after the alert so the caller can roll back.
                throw; // Let the caller handle rollback if needed
            }
        }



        /// <summary>
        /// Retrieves the store name for a given store ID.
        /// </summary>
        /// <param name="storeId">The ID of the store.</param>
        /// <returns>The store name, or a default string if not found.</returns>
        public static string GetStoreName(int storeId = 1)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@storeId", storeId } };
                string query = "SELECT Store_Name FROM Stores WHERE Store_ID = @storeId";
                var dt = db.readDataV2(query, parameters);

                // Check for valid data
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("GetStoreName Exception: " + ex.Message);

            }

            // Returned both when the store is missing and when the query fails.
            return "المخزن الرئيسي";
        }



        /// <summary>
        /// Checks whether a given buy order is a credit order.
        /// </summary>
        /// <param name="BuyOrderID">The buy order ID.</param>
        /// <returns>True if it's a credit order; otherwise, false.</returns>
        public static bool CheckBuyOrderIfCredit(int BuyOrderID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@orderId", BuyOrderID } };
                string query = "SELECT 1 FROM Suppliers_Money WHERE BuyOrder_ID = @orderId";
                var dt = db.readDataV2(query, parameters);
                // Any Suppliers_Money row counts as credit, even one with nothing left to pay. The
                // sale check below also requires Remaining_Money > 0.
                return dt.Rows.Count >= 1;
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ خلال التحقق من حالة أمر الشراء (آجل): " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Checks whether a given sale order is a credit order.
        /// </summary>
        /// <param name="SaleOrderID">The sale order ID.</param>
        /// <returns>True if it's a credit order; otherwise, false.</returns>
        public static bool CheckSaleOrderIfCredit(int SaleOrderID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@saleOrderId", SaleOrderID } };
                // A credit sale that has been fully paid, with Remaining_Money = 0, is reported as
                // not credit.
                string query = "SELECT 1 FROM Customers_Money WHERE SaleOrder_ID = @saleOrderId AND Remaining_Money > 0";
                var dt = db.readDataV2(query, parameters);
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ خلال التحقق من حالة أمر البيع (آجل): " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }


        /// <summary>
        /// Fills combo box with customer data from the database
        /// </summary>
        public static void FillCustomers(ComboBox cbx)
        {
            try
            {
                string query = "SELECT Cust_ID, Cust_Name FROM Customers ORDER BY Cust_Name";
                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Cust_Name";
                cbx.ValueMember = "Cust_ID";

                // Set default selection if exists (Cust_ID = 1 as default)
                if (dt != null && dt.AsEnumerable().Any(row => row.Field<int>("Cust_ID") == 1))
                {
                    // Customer 1 is preferred when present, otherwise the first name in the list.
                    // Field<int> throws if Cust_ID is not an int column, and the catch turns that
                    // into an alert.
                    cbx.SelectedValue = 1;
                }
                else if (dt?.Rows.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات الزبائن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Fills combo box with supplier data from the database
        /// </summary>
        public static void FillSuppliers(ComboBox cbx)
        {
            try
            {
                string query = "SELECT Sup_ID, Sup_Name FROM Suppliers ORDER BY Sup_Name";
                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Sup_Name";
                cbx.ValueMember = "Sup_ID";

                // Set default selection if exists (Sup_ID = 1 as default)
                if (dt != null && dt.AsEnumerable().Any(row => row.Field<int>("Sup_ID") == 1))
                {
                    cbx.SelectedValue = 1;
                }
                else if (dt?.Rows.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات الموردين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Fills combo box with product data from the database
        /// </summary>
        public static void FillProducts(ComboBox cbx)
        {
            try
            {
                string query = "SELECT Prod_ID, Prod_Name FROM Products ORDER BY Prod_Name";
                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Prod_Name";
                cbx.ValueMember = "Prod_ID";

                // Set default selection if exists
                if (dt != null && dt.Rows.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Fills combo box with safe data from the database
        /// </summary>
        public static void FillSafe(SearchLookUpEdit cbx)
        {
            try
            {
                string query = "SELECT Safe_ID, Safe_Name FROM SafeMoney ORDER BY Safe_Name";
                var dt = db.readDataV2(query);
                cbx.Properties.DataSource = dt;
                cbx.Properties.DisplayMember = "Safe_Name";
                cbx.Properties.ValueMember = "Safe_ID";
                cbx.Properties.NullText = "اختر الخزنة";

                // Select first row by default if exists
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Rows come back ordered by Safe_Name, so the default safe is the first name
                    // alphabetically, not the lowest ID.
                    cbx.EditValue = dt.Rows[0]["Safe_ID"];
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات الخزنات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        ///  التصنيف الاساسي لأصناف المخزن الرئيسي  هنا نعرضه في نافذة بحث لدعم الفتح
        /// </summary>
        /// <param name="cbx">SearchLookUpEdit</param>
        public static void Fillsl_ProductSearch(SearchLookUpEdit cbx)
        {
            try
            {
                // Prod_Qty is returned twice, as Prod_Qty and as Qty, so grid columns bound to
                // either name find a value. Nulls become 0 and no order is imposed.
                const string query = @"
                        SELECT 
                            Prod_ID,
                            Prod_Barcode,
                            Prod_Ref,
                            Prod_Name,
                            ISNULL(Prod_Qty, 0) AS Prod_Qty,
                            ISNULL(Prod_Qty, 0) AS Qty,
                            Main_UnitName,
                            Buy_Price,
                            Sale_PriceByTax,
                            SaleGomla_Price
                        FROM Products";

                var dt = db.readDataV2(query);

                cbx.Properties.DataSource = dt;
                cbx.Properties.DisplayMember = "Prod_Name";
                cbx.Properties.ValueMember = "Prod_ID";
                cbx.Properties.NullText = "ابحث هنا";
                // Cleared so that NullText shows and no product is preselected.
                cbx.EditValue = null;
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات البحث عن الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        public static void FillStore(ComboBox cbx)
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM Stores ORDER BY Store_Name";
                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Store_Name";
                cbx.ValueMember = "Store_ID";

                // Set default selection if exists (Store_ID = 1 as default)
                if (dt != null && dt.AsEnumerable().Any(row => row.Field<int>("Store_ID") == 1))
                {
                    cbx.SelectedValue = 1;
                }
                else if (dt?.Rows.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء تحميل بيانات المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Get the sale Currency from the settings saved from the user last time he choose a currency
        /// </summary>
        /// <param name="cbx">The combo box to fill.</param>
        public static void GetDEFSaleCurrency(ComboBox cbx)
        {
            try
            {
                int curID = Settings.Default.DefualtSaleCurrency;

                // Ensure default currency is set to primary (1) if not already set
                if (curID == 0)
                {
                    // 0 means the setting was never set. 1 is stored so later loads find a value.
                    Settings.Default.DefualtSaleCurrency = 1;
                    Settings.Default.Save();
                    curID = 1;
                }

                string query = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency ORDER BY Curr_Name";
                var dt = db.readDataV2(query);
                cbx.DataSource = dt;
                cbx.DisplayMember = "Curr_Name";
                cbx.ValueMember = "Curr_ID";

                // Select the default currency if it exists
                if (dt != null && dt.AsEnumerable().Any(row => row.Field<int>("Curr_ID") == curID))
                {
                    cbx.SelectedValue = curID;
                }
                else if (dt.Rows.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetDEFSaleCurrency), ex);
                alert.goAlert("خطأ أثناء تحميل العملة الافتراضية للمبيعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        public static void PrintPreviewSaleBill(int Invid)
        {
            DrataLio.CLS.PrinterHelper.PrintSaleBill(Invid, true);
        }

        public static void PrintPreviewPurchaseBill(int Invid)
        {
            DrataLio.CLS.PrinterHelper.PrintPurchaseBill(Invid, true);
        }

        public static void PrintSaleBill(int Invid)
        {
            DrataLio.CLS.PrinterHelper.PrintSaleBill(Invid, false);
        }

        public static void PrintPurchaseBill(int Invid)
        {
            DrataLio.CLS.PrinterHelper.PrintPurchaseBill(Invid, false);
        }

        public static void PrintReturnSaleInv(int RETID)
        {
            DrataLio.CLS.PrinterHelper.PrintReturnSaleBill(RETID, true);
        }

        public static void PrintReturnPurInv(int RETID)
        {
            DrataLio.CLS.PrinterHelper.PrintReturnPurchaseBill(RETID, true);
        }
        public static void PrintDailyReport(int SID)
        {
            DrataLio.RPT.RPT_DAILY_TRANS report = new DrataLio.RPT.RPT_DAILY_TRANS();
            report.Parameters["SID"].Value = SID;
            DrataLio.CLS.PrinterHelper.PrintReport8CM(report, true);
        }

        public static void PrintDailyTransactionsReportA4(string dateFrom, string dateTo, int safeId = 0, string userName = "")
        {
            try
            {
                var report = new DrataLio.RPT.RPT_DailyTransactions();
                // Null strings become empty strings before they reach the report parameters.
                report.Parameters["DateFrom"].Value = dateFrom ?? string.Empty;
                report.Parameters["DateTo"].Value = dateTo ?? string.Empty;
                report.Parameters["SafeID"].Value = safeId;
                report.Parameters["UserName"].Value = userName ?? string.Empty;
                DrataLio.CLS.PrinterHelper.PrintReportA4(report, true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintDailyTransactionsReportA4), ex);
            }
        }
        public static void PrintDailySummaryReportA4(string dateFrom, string dateTo, int safeId = 0, string userName = "")
        {
            try
            {
                var report = new DrataLio.RPT.RPT_DailySummary_A4();
                report.Parameters["DateFrom"].Value = dateFrom ?? string.Empty;
                report.Parameters["DateTo"].Value = dateTo ?? string.Empty;
                report.Parameters["SafeID"].Value = safeId;
                report.Parameters["UserName"].Value = userName ?? string.Empty;
                DrataLio.CLS.PrinterHelper.PrintReportA4(report, true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintDailySummaryReportA4), ex);
            }
        }

        public static void PrintDailySummaryReport8CM(string dateFrom, string dateTo, int safeId = 0, string userName = "")
        {
            try
            {
                var report = new DrataLio.RPT.RPT_DailySummary_8CM();
                report.Parameters["DateFrom"].Value = dateFrom ?? string.Empty;
                report.Parameters["DateTo"].Value = dateTo ?? string.Empty;
                report.Parameters["SafeID"].Value = safeId;
                report.Parameters["UserName"].Value = userName ?? string.Empty;
                DrataLio.CLS.PrinterHelper.PrintReport8CM(report, true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintDailySummaryReport8CM), ex);
            }
        }

        public static void PrintBarcode(int PID, string CURR, decimal PRICE, int NCOP = 1)
        {
            // An empty printer name is passed on when the config has none.
            string barcodePrinter = DrataLio.CLS.PrinterHelper.GetConfig().BarcodeLabelPrinter ?? "";
            var report = new DrataLio.RPT.RPT_BCODE_LBL();
            report.Parameters["PID"].Value = PID;
            report.Parameters["CURR"].Value = CURR;
            report.Parameters["PRICE"].Value = PRICE;
            DrataLio.CLS.PrinterHelper.ExecuteReport(report, barcodePrinter, NCOP, false);
        }

        public static void PrintBarcodeOnly(int PID, int NCOP = 1)
        {
            string barcodePrinter = DrataLio.CLS.PrinterHelper.GetConfig().BarcodeLabelPrinter ?? "";
            var report = new DrataLio.RPT.RPT_BCODE_ONLY();
            report.Parameters["PID"].Value = PID;

            DrataLio.CLS.PrinterHelper.ExecuteReport(report, barcodePrinter, NCOP, false);
        }

        public static void PreviewSanadK(int RVID)
        {
            DrataLio.RPT.RPT_SANADK report = new DrataLio.RPT.RPT_SANADK();
            report.Parameters["RVID"].Value = RVID;
            DrataLio.CLS.PrinterHelper.PrintReportA4(report, true);
        }

        public static void PreviewSanadS(int PVID)
        {
            DrataLio.RPT.RPT_SANADS report = new DrataLio.RPT.RPT_SANADS();
            report.Parameters["PVID"].Value = PVID;
            DrataLio.CLS.PrinterHelper.PrintReportA4(report, true);
        }

        public static void PrintLowStockProducts(int filter)
        {
            try
            {
                var report = new DrataLio.RPT.RPT_ProductLowStock();
                int safeFilter = report.Parameters["QtyFilter"] != null ? filter : -1;
                report.Parameters["QtyFilter"].Value = safeFilter;
                DrataLio.CLS.PrinterHelper.PrintReportA4(report, true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintLowStockProducts), ex);
                alert.goAlert("⚠️ Failed to open Low Stock Products report. Please contact support.", "Report Error", frmAlertNotifications.enmType.error);
            }
        }

        public static void PrintSuppliersDebtSummary()
        {
            try
            {
                DrataLio.CLS.PrinterHelper.PrintReportA4(new DrataLio.RPT.RPT_SuppliersDebtSummary(), true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintSuppliersDebtSummary), ex);
                alert.goAlert("⚠️ Failed to open Suppliers Debt Summary report. Please contact support.", "Report Error", frmAlertNotifications.enmType.error);
            }
        }

        public static void PrintCustomersDebtSummary()
        {
            try
            {
                DrataLio.CLS.PrinterHelper.PrintReportA4(new DrataLio.RPT.RPT_CustomersDebtSummary(), true);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(clsFillData), nameof(PrintCustomersDebtSummary), ex);
                alert.goAlert("⚠️ Failed to open Customers Debt Summary report. Please contact support.", "Report Error", frmAlertNotifications.enmType.error);
            }
        }


        /// <summary>
        /// Returns the Order_ID object from db
        /// </summary>
        /// <param name="ReturnID">Return Order ID</param>
        /// <returns>Invoice ID or 0 if not found</returns>
        public static async Task<int> GetReturnOrderInvID(int ReturnID)
        {
            try
            {
                // Invalid IDs are thrown as ArgumentException only so they reach the input-error
                // alert. The method then returns 0 instead of throwing.
                if (ReturnID <= 0)
                    throw new ArgumentException("معرف المرتجع غير صالح.");

                var parameters = new Dictionary<string, object> { { "@RetID", ReturnID } };
                string query = "SELECT Order_ID FROM Returns_Details WHERE RetOrder_ID = @RetID";

                // ConfigureAwait(true) resumes on the captured context, which the alert calls in
                // the catch blocks need when this is called from the UI thread.
                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (ArgumentException argEx)
            {
                alert.goAlert("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetReturnOrderInvID), ex);
                alert.goAlert("حدث خطأ غير متوقع أثناء جلب معرف الطلب المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return 0;
        }


        /// <summary>
        /// Returns the customer ID related to a return order
        /// </summary>
        /// <param name="ReturnID">Return order ID</param>
        /// <returns>Customer ID or 0 if not found</returns>
        public static async Task<int> GetReturnCusID(int ReturnID)
        {
            try
            {
                if (ReturnID <= 0)
                    throw new ArgumentException("معرف المرتجع غير صالح.");

                var parameters = new Dictionary<string, object> { { "@REID", ReturnID } };
                // Matches customers by name, not ID. A return whose customer was renamed finds no
                // row and gives 0. Duplicate names return whichever row comes first.
                string query = @"SELECT Customers.Cust_ID
                         FROM Returns_Details 
                         INNER JOIN Customers 
                         ON Returns_Details.Cust_Name = Customers.Cust_Name 
                         WHERE Returns_Details.RetOrder_ID = @REID";

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (ArgumentException argEx)
            {
                alert.goAlert("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ غير متوقع أثناء جلب معرف الزبون المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return 0;
        }

        /// <summary>
        /// Returns the supplier ID related to a return order
        /// </summary>
        /// <param name="ReturnID">Return order ID</param>
        /// <returns>Supplier ID or 0 if not found</returns>
        public static async Task<int> GetReturnSupID(int ReturnID)
        {
            try
            {
                if (ReturnID <= 0)
                    throw new ArgumentException("معرف المرتجع غير صالح.");

                var parameters = new Dictionary<string, object> { { "@REID", ReturnID } };
                string query = @"SELECT Suppliers.Sup_ID 
                         FROM Returns_Details 
                         INNER JOIN Suppliers 
                         ON Returns_Details.Sup_Name = Suppliers.Sup_Name 
                         WHERE Returns_Details.RetOrder_ID = @REID";

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (ArgumentException argEx)
            {
                alert.goAlert("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ غير متوقع أثناء جلب معرف المورد المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return 0;
        }

        /// <summary>
        /// Returns the currency ID of the return order
        /// </summary>
        /// <param name="ReturnID">Return order ID</param>
        /// <returns>Currency ID or 0 if not found</returns>
        public static async Task<int> GetReturnCurrID(int ReturnID)
        {
            try
            {
                if (ReturnID <= 0)
                    throw new ArgumentException("معرف المرتجع غير صالح.");

                var parameters = new Dictionary<string, object> { { "@REID", ReturnID } };
                string query = "SELECT Curr_ID FROM Returns_Details WHERE RetOrder_ID = @REID";

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (ArgumentException argEx)
            {
                alert.goAlert("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ غير متوقع أثناء جلب معرف العملة المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return 0;
        }

        /// <summary>
        /// Checks if the return order contains items sold on credit
        /// </summary>
        /// <param name="ReturnID">Return order ID</param>
        /// <returns>True if credit-based return, false otherwise</returns>
        public static async Task<bool> IsReturnCredit(int ReturnID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@REID", ReturnID } };
                // Only the first detail row's Baqy decides the result. There is no ID check, so an
                // invalid ID simply finds no rows and returns false.
                string query = "SELECT Baqy FROM Returns_Details WHERE RetOrder_ID = @REID";

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    // remaining balance > 0 => credit-based
                    return Convert.ToDecimal(dt.Rows[0][0]) > 0;
                }
            }
            catch (FormatException fEx)
            {
                alert.goAlert("خطأ في تحويل القيم الرقمية: " + fEx.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ غير متوقع أثناء التحقق من حالة المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }

            return false;
        }

        /// <summary>
        /// Gets the return date for the specified return order
        /// </summary>
        /// <param name="ReturnID">Return order ID</param>
        /// <returns>Return date</returns>
        public static async Task<DateTime> GetReturnDate(int ReturnID)
        {
            // The fallback goes through a date-only string, so it is today at midnight with no
            // time part.
            string currentDateStr = DateTime.Now.ToString("yyyy-MM-dd");

            try
            {
                if (ReturnID <= 0)
                    throw new ArgumentException("معرف المرتجع غير صالح.");

                var parameters = new Dictionary<string, object> { { "@REID", ReturnID } };
                string query = "SELECT Ret_Date FROM Returns WHERE RetOrder_ID = @REID";

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToDateTime(dt.Rows[0][0]);
                }

                // Fallback to current date if no result
                return Convert.ToDateTime(currentDateStr);
            }
            catch (ArgumentException argEx)
            {
                alert.goAlert("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", frmAlertNotifications.enmType.error);
                return Convert.ToDateTime(currentDateStr);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ غير متوقع أثناء جلب تاريخ المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return Convert.ToDateTime(currentDateStr);
            }
        }

        /// <summary>
        /// Checks whether a return exists for the given order
        /// </summary>
        public static async Task<bool> CheckifReturnExistAsync(int ORDID)
        {
            try
            {
                if (ORDID <= 0) return false;

                string query = @"SELECT 1 FROM Returns_Details WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", ORDID } };

                DataTable dt = null;
                try
                {
                    // Nothing after this await touches the UI, so continuing off the calling
                    // thread is fine. Query errors are treated as "no return".
                    dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(false);
                }
                catch (Exception innerEx)
                {
                    Console.WriteLine("[CheckifReturnExistAsync] Exception during query: " + innerEx.Message);
                    return false;
                }

                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    Console.WriteLine("[CheckifReturnExistAsync] InnerException: " + ex.InnerException.GetType().Name + ": " + ex.InnerException.Message);
                return false;
            }
        }



        /// <summary>
        /// Gets the return order ID for a specific original order/invoice ID.
        /// </summary>
        /// <param name="id">The original order/invoice ID</param>
        /// <returns>The return order ID, or 0 if none exists</returns>
        public static async Task<int> GetRetIDFromOID(int id)
        {
            try
            {
                if (id <= 0)
                    throw new ArgumentException("معرف الطلب غير صالح.");

                // Returns the first returned ID. When an order has several returns, the query does
                // not fix which one comes first.
                string query = "SELECT DISTINCT RetOrder_ID FROM Returns_Details WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", id } };

                var dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
                return 0;
            }
            catch (ArgumentException argEx)
            {
                MessageBox.Show("خطأ في إدخال البيانات: " + argEx.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ غير متوقع أثناء جلب معرف الطلب المرتجع: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }



        /// <summary>
        /// Gets the return type (Sale or Purchase) for a specific return order.
        /// </summary>
        /// <param name="retID">The return order ID.</param>
        /// <param name="connection">Optional open SQL connection.</param>
        /// <param name="transaction">Optional SQL transaction.</param>
        /// <returns>"مرتجع مبيعات" or "مرتجع مشتريات"</returns>
        public static async Task<string> GetReturnType(int retID, SqlConnection connection = null, SqlTransaction transaction = null)
        {
            try
            {
                // Create connection if not provided
                bool ownsConnection = false;
                // The method opens and disposes a connection only when none was passed. A passed
                // transaction must belong to the passed connection.
                if (connection == null)
                {
                    connection = new SqlConnection(Database.getConnectionString());
                    await connection.OpenAsync().ConfigureAwait(true);
                    ownsConnection = true;
                }

                string query = "SELECT Ret_Type FROM Returns WHERE RetOrder_ID = @RetID";
                var param = new Dictionary<string, object> { { "@RetID", retID } };

                // Reads with the caller's connection and transaction, so it sees uncommitted
                // changes made earlier in that transaction.
                var dt = await db.ReadDataAsyncV3(query, param, false, connection, transaction).ConfigureAwait(true);

                if (ownsConnection)
                    connection.Dispose();

                return dt?.Rows.Count > 0 ? dt.Rows[0]["Ret_Type"]?.ToString() ?? string.Empty : string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetReturnType), ex);
                alert.goAlert("فشل في استرجاع نوع الإرجاع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns stock to inventory and performs return-specific operations (against Sale or Purchase)
        /// </summary>
        /// <param name="RetID">Return order ID</param>
        /// <returns>True if all returned items have enough stock, false otherwise</returns>
        public static async Task<bool> ApplyReturnQTY(int RetID, SqlConnection connection, SqlTransaction transaction)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@RetID", RetID } };
                string query = "SELECT Prod_ID, Ret_Qty, Unit_Name FROM Returns_Details WHERE RetOrder_ID = @RetID";

                DataTable rettbl = await db.ReadDataAsyncV3(query, parameters, false, connection, transaction);

                // An empty detail set returns false. DeleteReturnOrder then rolls back instead of
                // deleting a header that has no lines.
                if (rettbl.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على تفاصيل الإرجاع", "تنبيه", frmAlertNotifications.enmType.warning);
                    return false;
                }

                // The type string decides both the stock check and the direction of the updates
                // below. It is read once, with the caller's connection and transaction.
                string RetType = await GetReturnType(RetID, connection, transaction);

                // Validate quantities before updating
                foreach (DataRow row in rettbl.Rows)
                {
                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    decimal retQty = Convert.ToDecimal(row["Ret_Qty"]);
                    string unitName = Convert.ToString(row["Unit_Name"]);

                    decimal realQtyToReturn = GetProdSmallUnitQty(prodId, unitName, retQty);
                    decimal currentStock = GetProdQty(prodId);

                    // If this is a sale return, ensure stock exists
                    if (RetType == "S" && currentStock < realQtyToReturn)
                    {
                        // A sale-return reversal takes stock back out. Proceeding with less stock
                        // than the converted return quantity would push Prod_Qty below zero, so
                        // the whole operation is refused. Example: 3 cartons of 12 need 36 on
                        // hand.
                        alert.goAlert($"لا يمكن تنفيذ العملية، المنتج {prodId} لديه كمية غير كافية", "خطأ", frmAlertNotifications.enmType.error);
                        return false;      //Operation could not continue without return products qty
                    }
                }

                // Apply stock updates
                foreach (DataRow row in rettbl.Rows)
                {
                    // This second pass starts only after the first loop has checked every row. A
                    // shortage on any product therefore returns false before a single stock row
                    // has changed.
                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    decimal retQty = Convert.ToDecimal(row["Ret_Qty"]);
                    string unitName = Convert.ToString(row["Unit_Name"]);

                    decimal realQtyToReturn = GetProdSmallUnitQty(prodId, unitName, retQty);

                    var param = new Dictionary<string, object>
            {
                { "@PID", prodId },
                { "@RealQTY", realQtyToReturn }
            };

                    // Reversing a return moves stock opposite to the return itself. Only the exact
                    // type "P" adds the quantity back. Every other value, including an empty type,
                    // subtracts it. Only "S" is stock-checked in the first pass.
                    string queryUpdate = RetType == "P"
                        ? "UPDATE Products SET Prod_Qty = Prod_Qty + @RealQTY WHERE Prod_ID = @PID"
                        : "UPDATE Products SET Prod_Qty = Prod_Qty - @RealQTY WHERE Prod_ID = @PID";

                    string queryUpdateprod_Mainqty = RetType == "P"
                        ? "UPDATE Product_Qty SET Qty = Qty + @RealQTY WHERE Prod_ID = @PID"
                        : "UPDATE Product_Qty SET Qty = Qty - @RealQTY WHERE Prod_ID = @PID";

                    await db.ExecuteDataAsyncV3(queryUpdate, param, false, connection, transaction);
                    // Products.Prod_Qty and Product_Qty.Qty get the same converted quantity inside
                    // the same transaction, so the two stock figures stay equal. Changing one
                    // update without the other splits them.
                    await db.ExecuteDataAsyncV3(queryUpdateprod_Mainqty, param, false, connection, transaction);
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(ApplyReturnQTY), ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Applies payment return logic (based on return type: Sale or Purchase)
        /// </summary>
        /// <param name="RetID">Return order ID</param>
        public static async Task ApplyPayments(int RetID, SqlConnection connection, SqlTransaction transaction)
        {
            try
            {
                string strType = await GetReturnType(RetID, connection, transaction);

                string query;
                decimal RetMoney = 0;
                int SFID = 0;

                // Choose table & query based on return type
                if (strType == "مرتجع مبيعات")
                {
                    query = "SELECT Safe_ID, Safe_Money FROM SafeMoney_CashOut WHERE Others = @RetID AND Safe_Type = @strType";
                }
                else
                {
                    query = "SELECT Safe_ID, Safe_Money FROM SafeMoney_Insert WHERE Others = @RetID AND Safe_Type = @strType";
                }

                var parameters = new Dictionary<string, object>
        {
            { "@RetID", RetID },
            { "@strType", strType }
        };

                DataTable dt = await db.ReadDataAsyncV3(query, parameters, false, connection, transaction).ConfigureAwait(true);

                if (dt.Rows.Count > 0)
                {
                    // Update safe balance (+ for CashOut, - for Insert)
                    string updateQuery = $@"
                        UPDATE Safe_Balance 
                        SET Safe_money = Safe_money {(strType == "مرتجع مبيعات" ? "+ @RetMoney " : "- @RetMoney ")}
                        WHERE Safe_ID = @SFID";

                    // Every matching payment row is reversed in its safe, since the DELETE below
                    // removes all of them.
                    foreach (DataRow payRow in dt.Rows)
                    {
                        RetMoney = Convert.ToDecimal(payRow["Safe_Money"]);
                        SFID = Convert.ToInt32(payRow["Safe_ID"]);

                        var updateParams = new Dictionary<string, object>
                        {
                            { "@RetMoney", RetMoney },
                            { "@SFID", SFID }
                        };

                        // Deleting a sale return puts the refunded cash back into the safe (+).
                        // Deleting a purchase return removes the cash received from the supplier (−).
                        // Only the exact text "مرتجع مبيعات" selects the + branch and the CashOut
                        // table.
                        await db.ExecuteDataAsyncV3(updateQuery, updateParams, false, connection, transaction);
                    }

                    // Delete the payment record
                    string queryDelete = strType == "مرتجع مبيعات"
                        ? "DELETE FROM SafeMoney_CashOut WHERE Others = @RetID AND Safe_Type = @strType"
                        : "DELETE FROM SafeMoney_Insert WHERE Others = @RetID AND Safe_Type = @strType";

                    // The parameter dictionary is reused, so @RetID and @strType match the SELECT
                    // exactly. The delete runs only after the balance update and in the same
                    // transaction.
                    await db.ExecuteDataAsyncV3(queryDelete, parameters, false, connection, transaction);
                }
                else
                {
                    alert.goAlert("لم يتم العثور على سجل الدفعات لهذا الطلب", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, shown and rethrown, so DeleteReturnOrder rolls back after a
                // failure here.
                Logger.LogException(nameof(clsFillData), nameof(ApplyPayments), ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }

        /// <summary>
        /// Deletes the return order and its detail records
        /// </summary>
        /// <param name="RetID">Return order ID</param>
        public static async Task DelRetAndDetails(int RetID, SqlConnection connection, SqlTransaction transaction)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@RetID", RetID } };

                // Delete details first
                string detailsQuery = "DELETE FROM Returns_Details WHERE RetOrder_ID = @RetID";
                // Then delete the return header
                string returnQuery = "DELETE FROM Returns WHERE RetOrder_ID = @RetID";

                await db.ExecuteDataAsyncV3(detailsQuery, parameters, false, connection, transaction).ConfigureAwait(true);
                await db.ExecuteDataAsyncV3(returnQuery, parameters, false, connection, transaction).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DelRetAndDetails), ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }

        public static bool DeleteSaleReturnOrder(int retOrderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                // Output param + params
                var outParam = new SqlParameter("@Result", SqlDbType.Bit) { Direction = ParameterDirection.Output };
                var parameters = new Dictionary<string, object>
        {
            { "@RetOrderID", retOrderId },
            { "@Result", outParam }
        };

                db.excuteDataV4("sp_DeleteSaleReturnOrder", parameters, conn, tx, CommandType.StoredProcedure);

                // A DBNull or false @Result counts as failure. Throwing here sends control to the
                // catch, which rethrows, so the caller's transaction is rolled back rather than
                // committed.
                bool ok = outParam.Value != DBNull.Value && Convert.ToBoolean(outParam.Value);
                if (!ok) throw new InvalidOperationException("Stored procedure sp_DeleteSaleReturnOrder returned failure.");

                return ok;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DeleteSaleReturnOrder), ex);
                alert.goAlert("فشل حذف مرتجع المبيعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }


        public static bool DeletePurchaseReturnOrder(int retOrderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                var outParam = new SqlParameter("@Result", SqlDbType.Bit) { Direction = ParameterDirection.Output };
                var parameters = new Dictionary<string, object>
        {
            { "@RetOrderID", retOrderId },
            { "@Result", outParam }
        };

                db.excuteDataV4("sp_DeletePurchaseReturnOrder", parameters, conn, tx, CommandType.StoredProcedure);

                bool ok = outParam.Value != DBNull.Value && Convert.ToBoolean(outParam.Value);
                if (!ok) throw new InvalidOperationException("Stored procedure sp_DeletePurchaseReturnOrder returned failure.");

                return ok;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DeletePurchaseReturnOrder), ex);
                alert.goAlert("فشل حذف مرتجع المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }





        public static async Task DeleteSaleReturnOrderAsync(int retOrderId)
        {
            using (var connection = new SqlConnection(Database.getConnectionString()))
            {
                await connection.OpenAsync().ConfigureAwait(true);
                using (var tx = connection.BeginTransaction())
                {
                    try
                    {
                        // DeleteSaleReturnOrder throws on any failure, including a false @Result,
                        // so Commit is reached only on success.
                        DeleteSaleReturnOrder(retOrderId, connection, tx);
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        public static async Task DeletePurchaseReturnOrderAsync(int retOrderId)
        {
            using (var connection = new SqlConnection(Database.getConnectionString()))
            {
                await connection.OpenAsync().ConfigureAwait(true);
                using (var tx = connection.BeginTransaction())
                {
                    try
                    {
                        DeletePurchaseReturnOrder(retOrderId, connection, tx);
                        tx.Commit();
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }


        public static async Task DeleteReturnOrder(int RetID, int? SLINV)
        {
            using (SqlConnection connection = new SqlConnection(Database.getConnectionString()))
            {
                await connection.OpenAsync().ConfigureAwait(true);

                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // An empty string comes back when the type cannot be read, including after
                        // an error inside GetReturnType. In that case neither flag below is set
                        // and the routine under step 3 runs.
                        string strType = await GetReturnType(RetID, connection, transaction)
                            .ConfigureAwait(true);

                        // --- SALE OR PURCHASE TYPE VALIDATION ---
                        bool isSale = !string.IsNullOrWhiteSpace(strType) &&
                                      strType.Contains("مبيعات");

                        // The sale flag is tested first, so a type text containing both words is
                        // handled as a sale return.
                        bool isPurchase = !string.IsNullOrWhiteSpace(strType) &&
                                          strType.Contains("مشتريات");

                        // ==========================================================
                        // 1) SALE RETURN — use stored procedure (faster & safer)
                        // ==========================================================
                        if (isSale)
                        {
                            // The stored procedure does the whole sale-return deletion. A false or
                            // null @Result makes DeleteSaleReturnOrder throw, and the catch below
                            // rolls back.
                            DeleteSaleReturnOrder(RetID, connection, transaction);
                            //  DELETE IS HANDLED BY THE STORED PROCEDURE — no manual SQL here.
                                transaction.Commit();
                            return;
                        }

                        // ==========================================================
                        // 2) PURCHASE RETURN — use stored procedure
                        // ==========================================================
                        if (isPurchase)
                        {
                            DeletePurchaseReturnOrder(RetID, connection, transaction);
                                transaction.Commit();
                            return;
                        }

                        // ==========================================================
                        // 3) UNKNOWN TYPE — use the legacy routine
                        // ==========================================================
                        if (!(await ApplyReturnQTY(RetID, connection, transaction)
                            .ConfigureAwait(true)))
                        {
                            // Reached only when the type text contains neither "مبيعات" nor
                            // "مشتريات". Stock, payments and rows are then reversed step by step
                            // in this one transaction.
                            alert.goAlert(
                                "لا يمكن تنفيذ العملية بسبب خطأ في الكميات المرتجعة",
                                "خطأ",
                                frmAlertNotifications.enmType.error);
                            transaction.Rollback();
                            return;
                        }

                        // Runs only after the stock reversal succeeded. ApplyPayments rethrows,
                        // so a payment failure stops the delete and commit that follow.
                        await ApplyPayments(RetID, connection, transaction)
                            .ConfigureAwait(true);

                        await DelRetAndDetails(RetID, connection, transaction)
                            .ConfigureAwait(true);
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Every failure is rolled back, shown and logged, and the exception is not
                        // rethrown. The returned Task completes normally either way, so callers
                        // cannot tell success from failure by awaiting it.
                        Logger.LogException(nameof(clsFillData), nameof(DeleteReturnOrder), ex);
                        transaction.Rollback();
                        alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ",
                                      frmAlertNotifications.enmType.error);
                    }
                }
            }
        }



        /// <summary>
        /// Check if this sale order is on credit or not.
        /// </summary>
        /// <param name="saleOrderId">The sale order ID to check</param>
        /// <returns>True if order is credit, otherwise false</returns>
        public static bool CheckSaleIfCredit(int saleOrderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@saleOrderId", saleOrderId } };

                // Query the credit table (Customers_Money)
                string query = @"
                        SELECT 1 
                        FROM Customers_Money 
                        WHERE SaleOrder_ID = @saleOrderId AND Remaining_Money > 0";

                var (dt, _) = db.readDataV3(query, parameters, false, tx);

                // If no record found, it's not a credit order
                return dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(CheckSaleIfCredit), ex);
                alert.goAlert("خطأ خلال التحقق من حالة أمر البيع (آجل): " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Get the total payment made for the order without safe validation
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <returns>The total payment amount made for the order</returns>
        public static decimal GetSaleOrderPayment(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                // Every Customers_Paid row for the order is summed, as in GetSaleOrderCredits.
                string query = "SELECT ISNULL(SUM(Paid_Money), 0) AS Paid_Money FROM Customers_Paid WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };

                var dbResult = db.readDataV3(query, parameters, false, tx);
                DataTable dt = dbResult.Item1;

                if (dt != null && dt.Rows.Count > 0 &&
                    decimal.TryParse(dt.Rows[0]["Paid_Money"].ToString(), out decimal payment))
                {
                    return payment;
                }

                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetSaleOrderPayment), ex);
                alert.goAlert("حدث خطأ أثناء استخراج المبلغ المدفوع للفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Get the username who created the order
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <returns>The username or empty string if not found</returns>
        public static string GetSaleOrderUSR(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = "SELECT User_Name FROM Sale_Details WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };

                var (dt, _) = db.readDataV3(query, parameters, false, tx);

                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["User_Name"].ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetSaleOrderUSR), ex);
                alert.goAlert("حدث خطأ أثناء جلب اسم المستخدم للفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return string.Empty;
            }
        }
        /// <summary>
        /// Get the current total amount for the order adjusted by factor
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <returns>The adjusted total or 0 if not found</returns>
        public static decimal GetSaleOrderOLDTOT(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                // The total is divided by the stored factor. Example: BillTotal 150000 with
                // Curr_Factor 1500 gives 100. A factor of 0 raises a SQL divide error, which the
                // catch turns into 0 and an alert.
                string query = @"
                            SELECT 
                                (BillTotal / Curr_Factor) AS AdjustedTotal 
                            FROM Sale_Details 
                            WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };

                var (dt, _) = db.readDataV3(query, parameters, false, tx);

                if (dt != null && dt.Rows.Count > 0 &&
                    decimal.TryParse(dt.Rows[0]["AdjustedTotal"].ToString(), out decimal total))
                {
                    return total;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetSaleOrderOLDTOT), ex);
                alert.goAlert("حدث خطأ أثناء حساب إجمالي الفاتورة المعدّل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Check if the order is VAT-applied
        /// </summary>
        /// <param name="orderId">The order ID</param>
        /// <returns>True if VAT is applied, otherwise false</returns>
        public static bool CheckIFVatSaleOrder(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                        SELECT COUNT(*) 
                        FROM Taxes_Report 
                        WHERE Bill_ID = @OrderID AND Bill_Type = @BillType";
                // The bill type text must match what ApplyDeletion and HandleZeroPayment delete,
                // character for character.
                var parameters = new Dictionary<string, object>
        {
            { "@OrderID", orderId },
            { "@BillType", "فاتورة مبيعات" }
        };

                var (dt, _) = db.readDataV3(query, parameters, false, tx);

                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    return count > 0;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(CheckIFVatSaleOrder), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من الفاتورة الخاضعة للضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Returns computed context for sale order: usernames, safes, payment, old total, credit/VAT flags.
        /// </summary>
        /// <param name="orderId">Order ID</param>
        /// <param name="newTotal">The new total amount</param>
        /// <returns>
        /// Tuple of (currentUser, lastUser, safeCurrentUser, safeLastUser, balanceCurrent, balanceLast, payment, oldTotal, diff, isCredit, isVAT)
        /// </returns>
        public static (string currentUser, string lastUser, int safeCurrentUser, int safeLastUser, decimal balanceCurrent, decimal balanceLast, decimal payment, decimal oldTotal, decimal diff, bool isCredit, bool isVAT)
        GetSaleOrderContext(int orderId, decimal newTotal, SqlConnection conn, SqlTransaction tx)
        {
            // Get usernames and safe info
            string currentUser = GetUser();
            // Read inside the caller's transaction. The safe IDs and balances below are read
            // through readDataV2, which is called without the transaction.
            string lastUser = GetSaleOrderUSR(orderId, conn, tx);
            // GetUSRSafeID returns −1 for an empty or unknown user. GetSafeBL(−1) then usually
            // finds no row and gives 0, so any paid amount fails the balance check.
            int safeCurrentUser = GetUSRSafeID(currentUser);
            int safeLastUser = GetUSRSafeID(lastUser);
            decimal balanceCurrent = GetSafeBL(safeCurrentUser);
            decimal balanceLast = GetSafeBL(safeLastUser);

            decimal payment = GetSaleOrderPayment(orderId, conn, tx);
            decimal oldTotal = GetSaleOrderOLDTOT(orderId, conn, tx);
            // Sale orders store the size of the change only. New 80 against old 100 gives 20, the
            // same as new 120. GetPurchaseOrderContext keeps the sign instead (−20 and 20).
            decimal diff = Math.Abs(newTotal - oldTotal);

            bool isCredit = CheckSaleIfCredit(orderId, conn, tx);
            bool isVAT = CheckIFVatSaleOrder(orderId, conn, tx);

            return (
                currentUser, lastUser,
                safeCurrentUser, safeLastUser,
                balanceCurrent, balanceLast,
                payment, oldTotal, diff,
                isCredit, isVAT
            );
        }
        /// <summary>
        /// Returns the quantity of each product in order to Return it back to QTY in Main Table for each Product (Add the QTY back - for Manual return only)
        /// </summary>
        /// <param name="orderId">The order ID</param>
        public  static  void  RETURN_PRODs_QTY(int orderId, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                // Query to get product IDs and sale quantities for the order
                string query = @"
                            SELECT Prod_ID, Sale_Qty, Unit_Name
                            FROM Sale_Details
                            WHERE Order_ID = @OrderID";
               
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };
                
                var dbResult = db.readDataV3(query, parameters, false, transaction);
                DataTable dt = dbResult.Item1; 

                if (dt == null || dt.Rows.Count == 0)
                {
                    return; // No items to process
                }

                // Loop through each item and update product quantity back
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int productId = Convert.ToInt32(dt.Rows[i]["Prod_ID"]);
                    decimal qty = Convert.ToDecimal(dt.Rows[i]["Sale_Qty"]);
                    string UnitName = dt.Rows[i]["Unit_Name"].ToString();

                    //set the qty from the product unit type
                    decimal RealQty = GetProdSmallUnitQty(productId, UnitName, qty);
                    // Update the product quantity by adding the sold qty back
                    var UpdateParams = new Dictionary<string, object>
                    {
                        { "@PID", productId },
                        { "@RealQty", RealQty }
                    };

                    // Query to update product stock
                    string updateProductsQuery = "UPDATE Products SET Prod_Qty = Prod_Qty + @RealQty WHERE Prod_ID = @PID";
                    // The quantity is converted to the smallest unit first. Example: 2 cartons
                    // with QtyInMain 12 add 24 to Prod_Qty.
                    db.excuteDataV3(updateProductsQuery, UpdateParams, conn, transaction, CommandType.Text);

                    // Query to update product stock as well
                    string updateProductsSubQTYQuery = "UPDATE Product_Qty SET Qty = Qty + @RealQty WHERE Prod_ID = @PID";
                    // Kept equal to the Products update above. Both use the same @RealQty in the
                    // same transaction.
                    db.excuteDataV3(updateProductsSubQTYQuery, UpdateParams, conn, transaction, CommandType.Text);
                   
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(RETURN_PRODs_QTY), ex);
                alert.goAlert("حدث خطأ أثناء إرجاع كمية المنتجات إلى المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let the caller handle transaction rollback if needed
            }
        }

        /// <summary>
        /// Deletes the order and its related details using a transaction
        /// </summary>
        /// <param name="orderId">The order ID</param>
        public static void DELSALEORDER_DETAILS(int orderId, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };

                // Delete order details
                string deleteDetailsQuery = "DELETE FROM Sale_Details WHERE Order_ID = @OrderID";

                // Delete main order
                string deleteOrderQuery = "DELETE FROM Sale WHERE SaleOrder_ID = @OrderID";
               
               
                // Execute the deletion commands using the transaction (quietly without UI)
                db.excuteDataV3(deleteDetailsQuery, parameters, conn, transaction);
                // Details are deleted before the header. Sale_Details is keyed by Order_ID and
                // Sale by SaleOrder_ID, and both take the same order ID.
                db.excuteDataV3(deleteOrderQuery, parameters, conn, transaction);
                
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DELSALEORDER_DETAILS), ex);
                alert.goAlert("حدث خطأ أثناء حذف تفاصيل أمر البيع والفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let the caller handle transaction rollback
            }
        }

        /// <summary>
        /// Applies the deletion logic for a sale order: restores safe balance, removes related records, and updates stock/visibility.
        /// </summary>
        private static void ApplyDeletion(int orderId, int safeId, decimal amount, bool hasCredit, bool isVAT, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                var parameters = new Dictionary<string, object>
        {
            { "@Amount", amount },
            { "@SafeID", safeId },
            { "@OrderID", orderId }
        };

                // 1. Restore safe balance
                string updateSafeQuery = "UPDATE Safe_Balance SET Safe_Money = Safe_Money - @Amount WHERE Safe_ID = @SafeID";
                // Subtracting reverses the cash the sale put into the safe. Amount is the paid
                // value from Customers_Paid.
                db.excuteDataV3(updateSafeQuery, parameters, conn, transaction);

                // 2. Delete payment record
                string deletePaymentQuery = "DELETE FROM Customers_Paid WHERE Order_ID = @OrderID";
                db.excuteDataV3(deletePaymentQuery, parameters, conn, transaction);

                // 3. Delete credit record (if any)
                if (hasCredit)
                {
                    string deleteCreditQuery = "DELETE FROM Customers_Money WHERE SaleOrder_ID = @OrderID";
                    db.excuteDataV3(deleteCreditQuery, parameters, conn, transaction);
                }

                // 4. Delete VAT report (if any)
                if (isVAT)
                {
                    string deleteTaxQuery = "DELETE FROM Taxes_Report WHERE Bill_ID = @OrderID AND Bill_Type = 'فاتورة مبيعات'";
                    db.excuteDataV3(deleteTaxQuery, parameters, conn, transaction);
                }
                // 5 & 6. Return product stock and delete sale records
                RETURN_PRODs_QTY(orderId, conn, transaction);
                // DELSALEORDER_DETAILS must stay after RETURN_PRODs_QTY, because RETURN_PRODs_QTY
                // reads the quantities to put back from Sale_Details. If the details are deleted
                // first, it finds no rows and stock is not restored.
                DELSALEORDER_DETAILS(orderId, conn, transaction);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(ApplyDeletion), ex);
                alert.goAlert("حدث خطأ أثناء تطبيق عملية الحذف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let the caller handle transaction rollback
            }
        }

        /// <summary>
        /// Handles sale order deletion when payment is zero: removes credit and VAT record if applicable, and returns stock.
        /// </summary>
        private static void HandleZeroPayment(int orderId, bool hasCredit, bool isVAT, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                // Only called when the paid amount is 0 or less, so the safe balance is left
                // unchanged.
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };

                // Delete credit record (if any)
                if (hasCredit)
                {
                    string deleteCreditQuery = "DELETE FROM Customers_Money WHERE SaleOrder_ID = @OrderID";
                    db.excuteDataV3(deleteCreditQuery, parameters, conn, transaction);
                }

                // Delete VAT record (if any)
                if (isVAT)
                {
                    string deleteTaxQuery = "DELETE FROM Taxes_Report WHERE Bill_ID = @OrderID AND Bill_Type = 'فاتورة مبيعات'";
                    db.excuteDataV3(deleteTaxQuery, parameters, conn, transaction);
                }

                // Restore stock and delete record
                RETURN_PRODs_QTY(orderId, conn, transaction);
                // Same order rule as in ApplyDeletion. Stock is restored from Sale_Details before
                // those rows are deleted.
                DELSALEORDER_DETAILS(orderId, conn, transaction);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(HandleZeroPayment), ex);
                alert.goAlert("حدث خطأ أثناء معالجة الحذف بدون دفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let the caller handle transaction rollback
            }
        }


        private static bool APPLY_DEL_SALE_ORDER(int orderId, SqlConnection conn, SqlTransaction transaction)
        {
            try
            {
                // Use GetSaleOrderContext to get all needed info
                var context = GetSaleOrderContext(orderId, 0, conn, transaction);
                string currentUser = context.currentUser;
                string lastUser = context.lastUser;
                int safeCurrentUser = context.safeCurrentUser;
                int safeLastUser = context.safeLastUser;
                decimal paid = context.payment;
                bool hasCredit = context.isCredit;
                bool isVAT = context.isVAT;

                // Check if there is money paid in the order
                if (paid > 0)
                {
                    // Compared as plain strings. When lastUser is empty because no Sale_Details
                    // row or no User_Name was found, it matches only an empty current user.
                    if (lastUser == currentUser)
                    {
                        // Scenario: the order user is the same as current user
                        if (context.balanceLast >= paid)
                        {
                            // The refund comes out of the creator's safe. It needs balanceLast ≥
                            // paid. Example: paid 50 with balance 40 is refused.
                            ApplyDeletion(orderId, safeLastUser, paid, hasCredit, isVAT, conn, transaction);
                            return true;
                        }
                        else
                        {
                            // Refused deletions return false without throwing. The caller decides
                            // whether to roll back.
                            alert.goAlert("لا يوجد رصيد كافي في صندوق الموظف الحالي", "تحذير", frmAlertNotifications.enmType.warning);
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            return false;
                        }
                    }
                    else
                    {
                        if (context.balanceCurrent >= paid)
                        {
                            // Confirm deletion from a different user's safe
                            if (XtraMessageBox.Show("هل تريد خصم القيمة المدفوعة من الفاتورة من الخزنة الحالية ؟",
                                                     "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Runs only after the user confirms. The paid amount is then taken
                                // from the current user's safe instead of the creator's.
                                ApplyDeletion(orderId, safeCurrentUser, paid, hasCredit, isVAT, conn, transaction);
                                return true;
                            }
                            else
                            {
                                alert.goAlert("تم الغاء عملية الحذف", "تنبيه", frmAlertNotifications.enmType.info);
                                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                                return false;
                            }
                        }
                        else
                        {
                            alert.goAlert("لا يوجد رصيد كافي في صندوق الموظف الحالي", "تحذير", frmAlertNotifications.enmType.warning);
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    // No payment for this order, just perform cleanup
                    HandleZeroPayment(orderId, hasCredit, isVAT, conn, transaction);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(APPLY_DEL_SALE_ORDER), ex);
                alert.goAlert("حدث خطأ أثناء تطبيق حذف الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let the caller handle transaction rollback
            }
        }
        // تقوم بالحذف من الجداول في قاعدة البيانات
        /// <summary>
        /// Deletes a Sale Order from database and handles related operations
        /// </summary>
        /// <param name="orderId">Order ID</param>
        /// <param name="newTotal">New total amount (for edit operations)</param>
        /// <returns>True if deletion succeeded, false otherwise</returns>
        public static bool DeleteSaleOrder(int orderId, SqlConnection conn, SqlTransaction tx, decimal newTotal = 0)
        {
            try
            {
                var context = GetSaleOrderContext(orderId, newTotal, conn, tx);
                // The safe charged is the order creator's when the same user is deleting,
                // otherwise the current user's. This matches APPLY_DEL_SALE_ORDER.
                int responsibleSafeId = (context.lastUser == context.currentUser) ? context.safeLastUser : context.safeCurrentUser;

                // Output parameter to signal success/failure
                var outResult = new SqlParameter("@Result", SqlDbType.Bit)
                {
                    Direction = ParameterDirection.Output
                };

                var spParams = new Dictionary<string, object>
        {
            { "@OrderID", orderId },
            { "@PaidAmount", context.payment },
            { "@ResponsibleSafeId", responsibleSafeId },
            { "@IsCredit", context.isCredit },
            { "@IsVAT", context.isVAT },
            { "@Result", outResult }
        };

                // 💡 Call stored procedure via wrapper so it uses the SAME transaction
                string query = "sp_DeleteSaleOrder";
                // When the procedure returns no result table, or an empty one, the @Result output
                // decides the outcome. A DBNull output counts as false.
                if (!(db.excuteDataV4(query, spParams, conn, tx, CommandType.StoredProcedure) is DataTable dt) || dt.Rows.Count == 0)
                {
                    bool SPresult = false;
                    if (outResult.Value != DBNull.Value)
                        SPresult = Convert.ToBoolean(outResult.Value);
                    return SPresult;
                }

                // A result row with Success = 0 is turned into an exception that carries the
                // procedure's ErrorMessage when that column exists. The catch rethrows it so the
                // caller can roll back.
                if (Convert.ToInt32(dt.Rows[0]["Success"]) == 0)
                    throw new ApplicationException(dt.Columns.Contains("ErrorMessage") ? dt.Rows[0]["ErrorMessage"].ToString() : "Unknown SQL error");
                
                return true;
            }
            catch (Exception ex)
            {

                Logger.LogException(nameof(clsFillData), nameof(DeleteSaleOrder), ex);
                alert.goAlert("فشل حذف فاتورة المبيعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw; // Let caller handle rollback/logging
            }
        }

        #region Purchase Orders
        /// <summary>
        /// Get the username who created the order
        /// </summary>
        /// <param name="orderId">the order ID</param>
        /// <returns>Username or empty string if not found</returns>
        public static string GetPurchaseOrderUSR(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = "SELECT User_Name FROM Buy_Details WHERE BuyOrder_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };
                var (dt, _) = db.readDataV3(query, parameters, false, tx);
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("User_Name") && dt.Rows[0]["User_Name"] != DBNull.Value)
                {
                    return dt.Rows[0]["User_Name"].ToString();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetPurchaseOrderUSR), ex);
                alert.goAlert("حدث خطأ أثناء جلب اسم المستخدم لأمر الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Get payment amount for the purchase order
        /// </summary>
        /// <param name="orderId">the order ID</param>
        /// <returns>Payment amount or 0 if not found</returns>
        public static decimal GetPurchaseOrderPayment(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                // Every Suppliers_Paid row for the order is summed, as GetSaleOrderPayment does.
                string query = "SELECT ISNULL(SUM(Paid_Money), 0) AS Paid_Money FROM Suppliers_Paid WHERE Order_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };
                var (dt, _) = db.readDataV3(query, parameters, false, tx);
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("Paid_Money") &&
                    dt.Rows[0]["Paid_Money"] != DBNull.Value &&
                    decimal.TryParse(dt.Rows[0]["Paid_Money"].ToString(), out decimal payment))
                {
                    return payment;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetPurchaseOrderPayment), ex);
                alert.goAlert("حدث خطأ أثناء استخراج المبلغ المدفوع لأمر الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Get the current order total adjusted with currency factor
        /// </summary>
        /// <param name="orderId">the order ID</param>
        /// <returns>Adjusted total or 0 if not found</returns>
        public static decimal GetPurchaseOrderOLDTOT(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                        SELECT (BillTotal / Curr_Factor) AS AdjustedTotal
                        FROM Buy_Details
                        WHERE BuyOrder_ID = @OrderID";
                var parameters = new Dictionary<string, object> { { "@OrderID", orderId } };
                var (dt, _) = db.readDataV3(query, parameters, false, tx);
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("AdjustedTotal") &&
                    dt.Rows[0]["AdjustedTotal"] != DBNull.Value &&
                    decimal.TryParse(dt.Rows[0]["AdjustedTotal"].ToString(), out decimal total))
                {
                    return total;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetPurchaseOrderOLDTOT), ex);
                alert.goAlert("حدث خطأ أثناء حساب إجمالي أمر الشراء المعدّل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Check if the purchase order has credit
        /// </summary>
        /// <param name="purchaseOrderId">the order ID</param>
        /// <returns>True if it has credit, false otherwise</returns>
        public static bool CheckPurchaseOrderIfCredit(int purchaseOrderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                            SELECT COUNT(*)
                            FROM Suppliers_Money
                            WHERE BuyOrder_ID = @OrderID AND Remaining_Money > 0";
                var parameters = new Dictionary<string, object> { { "@OrderID", purchaseOrderId } };
                var (dt, _) = db.readDataV3(query, parameters, false, tx);
                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    return count > 0;
                }
                return false;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(CheckPurchaseOrderIfCredit), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من وجود دين لأمر الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Check if the purchase order has VAT
        /// </summary>
        /// <param name="purchaseOrderId">the order ID</param>
        /// <returns>True if VAT is applied, false otherwise</returns>
        public static bool CheckIFVatPurchaseOrder(int purchaseOrderId, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                SELECT COUNT(*)
                FROM Taxes_Report
                WHERE Bill_ID = @OrderID AND Bill_Type = @BillType";
                var parameters = new Dictionary<string, object>
        {
            { "@OrderID", purchaseOrderId },
            { "@BillType", "فاتورة مشتريات" }
        };
                var (dt, _) = db.readDataV3(query, parameters, false, tx);
                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    return count > 0;
                }
                return false;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التحقق من كون أمر الشراء خاضعاً للضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Returns computed context for Purchase order: usernames, safes, payment, old total, credit/VAT flags.
        /// Determines the responsible user (safe) for repayment operations and ensures optimized balance variance calculation
        /// before deleting or updating purchase records.
        /// </summary>
        /// <param name="orderId">Order ID</param>
        /// <param name="newTotal">The new total amount (after edit)</param>
        /// <returns>
        /// Tuple of (currentUser, lastUser, safeCurrentUser, safeLastUser, balanceCurrent, balanceLast, payment, oldTotal, diff, isCredit, isVAT)
        /// </returns>
        public static (string currentUser, string lastUser, int safeCurrentUser, int safeLastUser, decimal balanceCurrent, decimal balanceLast, decimal payment, decimal oldTotal, decimal diff, bool isCredit, bool isVAT)
        GetPurchaseOrderContext(int orderId, decimal newTotal, SqlConnection conn, SqlTransaction tx)
        {
            // Get usernames and safe info
            string currentUser = clsFillData.GetUser();
            string lastUser = clsFillData.GetPurchaseOrderUSR(orderId, conn, tx);

            // Get safe IDs for respective users
            int safeCurrentUser = clsFillData.GetUSRSafeID(currentUser);
            int safeLastUser = clsFillData.GetUSRSafeID(lastUser);

            // Get balances from respective safes
            decimal balanceCurrent = clsFillData.GetSafeBL(safeCurrentUser);
            decimal balanceLast = clsFillData.GetSafeBL(safeLastUser);

            // ✅ Purchase-specific methods (different from sales)
            decimal payment = clsFillData.GetPurchaseOrderPayment(orderId, conn, tx); // Payment TO supplier
            decimal oldTotal = clsFillData.GetPurchaseOrderOLDTOT(orderId, conn, tx); // Original purchase total
            // The sign is kept. New 80 against old 100 gives −20.
            decimal diff = newTotal - oldTotal; // Difference (could be negative if total decreased)

            // Purchase-specific flags
            bool isCredit = clsFillData.CheckPurchaseOrderIfCredit(orderId, conn, tx); // Is it on credit to supplier?
            bool isVAT = clsFillData.CheckIFVatPurchaseOrder(orderId, conn, tx); // Is it VAT applicable?

            return (
                currentUser, lastUser,
                safeCurrentUser, safeLastUser,
                balanceCurrent, balanceLast,
                payment, oldTotal, diff,
                isCredit, isVAT
            );
        }
        /// <summary>
        /// Deletes a Purchase Order and restores DataTable with payment details.
        /// </summary>
        /// <param name="orderId">The purchase order ID to delete.</param>
        /// <param name="newTotal">Optional new total (used for edit scenario).</param>
        /// <param name="editMode">if True the order will not be removed just updated</param>
        /// <returns>DataTable containing deletion results.</returns>
        public static DataTable DeletePurchaseOrder(int orderId, SqlConnection conn, SqlTransaction tx, decimal newTotal = 0,bool editMode = false)
        {
            // Context and safe selection follow DeleteSaleOrder: the creator's safe if the same
            // user is deleting, otherwise the current user's. In edit mode @IsEditMode = 1.
            try
            {
                // Get all needed context
                var context = GetPurchaseOrderContext(orderId, newTotal, conn, tx);

                // Determine responsible safe (same logic as sale order)
                int responsibleSafeId = (context.lastUser == context.currentUser) ? context.safeLastUser : context.safeCurrentUser;

                // Prepare stored procedure parameters
                var parameters = new Dictionary<string, object>
        {
            { "@OrderID", orderId },
            { "@PaidAmount", context.payment },
            { "@ResponsibleSafeId", responsibleSafeId },
            { "@IsCredit", context.isCredit },
            { "@IsVAT", context.isVAT },
            { "@IsEditMode",editMode ? 1 : 0 },
            { "@Result", DBNull.Value } // Reserved for future output support
        };

                // Execute using existing database capabilities
                var result = db.readDataV4("sp_DeletePurchaseOrder", parameters, true, tx);

                // Validates the Success column of the result row
                if (result != null && result.Rows.Count > 0)
                {
                    // Reading Success throws if the column is missing or null. The catch then
                    // rethrows to the caller.
                    Convert.ToInt32(result.Rows[0]["Success"]);
                }

                // Returned as given by the procedure. It is null when readDataV4 returns null.
                return result;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(DeletePurchaseOrder), ex);
                alert.goAlert("فشل حذف فاتورة المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Get the safe name for a given safe ID
        /// </summary>
        public static string GetSafeName(int SFID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@safeId", SFID } };
                string query = "SELECT Safe_Name FROM SafeMoney WHERE Safe_ID = @safeId";
                DataTable dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToString(dt.Rows[0][0]);
                }
                else
                {
                    // An unknown safe ID shows a warning and returns an empty name.
                    alert.goAlert("لم يتم العثور على اسم الخزنة المحددة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء جلب اسم الخزنة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the current balance of a safe
        /// </summary>
        public static decimal GetSafeBL(int SFID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@safeId", SFID } };
                string query = "SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = @safeId";
                DataTable dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count > 0 && dt.Rows[0]["Safe_Money"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["Safe_Money"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء جلب رصيد الخزنة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Get the current logged-in user
        /// </summary>
        public static string GetUser()
        {
            try
            {
                return SessionManager.UserName ?? string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetUser), ex);
                return string.Empty;
            }
        }


        /// <summary>
        /// Get the current logged-in user ID directly from SessionManager.
        /// Falls back to DB lookup using the cached username if needed.
        /// </summary>
        public static int GetUserID()
        {
            try
            {
                // The session ID wins when it is positive. Otherwise the user is looked up by
                // name, and any failure gives 0.
                if (SessionManager.UserID > 0)
                {
                    return SessionManager.UserID;
                }

                string username = GetUser();
                if (string.IsNullOrWhiteSpace(username))
                {
                    return 0;
                }

                return GetUserID(username);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Get the user ID for the given username
        /// </summary>
        public static int GetUserID(string USR)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(USR)) return 0;
                var parameters = new Dictionary<string, object> { { "@username", USR } };
                DataTable dt = db.readDataV2("SELECT User_ID FROM Users WHERE User_Named = @username", parameters);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetUserID), ex);
                return 0;
            }
        }

        /// <summary>
        /// Get the safe ID for the given username
        /// </summary>
        public static int GetUSRSafeID(string USER)
        {
            // −1 for an empty name, an unknown user or an error. GetSafeBL turns that into a 0
            // balance.
            if (string.IsNullOrWhiteSpace(USER)) return -1; // if he passed an empty username
            try
            {
                var parameters = new Dictionary<string, object> { { "@username", USER } };
                string query = "SELECT Safe_ID FROM Users WHERE User_Named = @username";
                DataTable dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
                else
                {
                    alert.goAlert("لم يتم العثور على خزنة للمستخدم المحدد.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return -1;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء جلب خزنة المستخدم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
        }

        /// <summary>
        /// Get the currency factor by CID
        /// </summary>
        public static decimal GetCurrFactByCID(int CurrID, SqlConnection conn = null, SqlTransaction trans = null)
        {
            try
            {
                string query = "SELECT Curr_Factor FROM Currency WHERE Curr_ID = @currId";
                var parameters = new Dictionary<string, object> { { "@currId", CurrID } };

                DataTable dt;
                // The transaction is used only when both conn and trans are given. Otherwise the
                // read runs outside any transaction.
                if (conn != null && trans != null)
                {
                    var (table, _) = db.readDataV3(query, parameters, false, trans);
                    dt = table;
                }
                else
                {
                    dt = db.readDataV2(query, parameters);
                }

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                else
                {
                    // A missing currency gives 1, the neutral factor, so amounts pass through
                    // unchanged.
                    return 1;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء جلب معامل التحويل للعملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException(nameof(clsFillData), nameof(GetCurrFactByCID), ex);
                return 1;
            }
        }

        /// <summary>
        /// Get the currency factor by Name
        /// </summary>
        public static decimal GetCurrFactByCName(string CurrencyName)
        {
            try
            {
                string query = "SELECT Curr_Factor FROM Currency WHERE Curr_Name = @name";
                var parameters = new Dictionary<string, object> { { "@name", CurrencyName } };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
                else
                {
                    // A missing currency gives 0, not 1 as in GetCurrFactByCID, so callers that
                    // divide by it must check for zero.
                    return 0;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("خطأ أثناء جلب معامل التحويل حسب اسم العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }


        /// <summary>
        /// Sets second currency totals into UI labels
        /// </summary>
        public static void Set2ndCurrCalc(LabelControl lblCurr, LabelControl lblvalue, LabelControl lblTotalBill, LabelControl InvoiceCurreny)
        {
            if (Properties.Settings.Default.Show2ndTot)
            {
                try
                {
                    string query = "SELECT Curr_Factor FROM Currency WHERE Curr_Type = @type";
                    string query2 = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_Type != @type";
                    string query3 = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_Type = @type";

                    // query and query3 use the type "عملة ثانية", while query2 takes the first
                    // currency of any other type. cur1 is the second currency's name and cur2 the
                    // other one.
                    var parameters = new Dictionary<string, object> { { "@type", "عملة ثانية" } };

                    decimal factor = 1;
                    DataTable dt = db.readDataV2(query, parameters);
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                        factor = Convert.ToDecimal(dt.Rows[0][0]);

                    string cur1 = string.Empty;
                    string cur2 = string.Empty;

                    DataTable dt3 = db.readDataV2(query3, parameters);
                    if (dt3.Rows.Count > 0 && dt3.Rows[0][0] != DBNull.Value)
                        cur1 = Convert.ToString(dt3.Rows[0][0]);

                    DataTable dt2 = db.readDataV2(query2, parameters);
                    if (dt2.Rows.Count > 0 && dt2.Rows[0][0] != DBNull.Value)
                        cur2 = Convert.ToString(dt2.Rows[0][0]);

                    decimal totalbill;
                    decimal.TryParse(lblTotalBill.Text, out totalbill);

                    // An invoice in cur2 is multiplied into cur1. Example: 10 × 1500 shows
                    // 15,000.00.
                    if (InvoiceCurreny.Text == cur2)
                    {
                        lblCurr.Text = cur1;
                        lblvalue.Text = (totalbill * factor).ToString("N2");
                    }
                    else
                    {
                        lblCurr.Text = cur2;
                        // The other direction divides. Example: 15000 ÷ 1500 shows 10.00. A zero
                        // factor shows "0" instead of throwing, and an unparsable total counts as
                        // 0.
                        lblvalue.Text = factor == 0 ? "0" : (totalbill / factor).ToString("N2");
                    }
                }
                catch (Exception ex)
                {
                    alert.goAlert("خطأ في تحويل العملة الثانية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
        }

        /// <summary>
        /// Sets the visibility of given labels based on settings
        /// </summary>
        public static void Check2ndTotStatus(LabelControl lbl1, LabelControl lbl2)
        {
            try
            {
                bool isVisible = Properties.Settings.Default.Show2ndTot;
                if (lbl1 != null) lbl1.Visible = isVisible;
                if (lbl2 != null) lbl2.Visible = isVisible;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تعيين حالة الظهور للإجمالي الثاني: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Calculates a snapshot of the secondary currency for the current transaction
        /// </summary>
        public static void CalculateSecondaryCurrencySnapshot(decimal billTotal, int currentCurrId, out string secName, out decimal secFactor, out decimal secTotal)
        {
            // Defaults
            secName = "LBP";
            // These defaults are returned unchanged when the table is empty, when it has only the
            // current currency, or when the read fails.
            secFactor = 90000;
            secTotal = billTotal;

            try
            {
                Database dbs = new Database();
                DataTable dt = dbs.GetData("SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency", null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow currentRowCurr = null;
                    DataRow secondaryRowCurr = null;

                    foreach (DataRow row in dt.Rows)
                    {
                        // Every row that is not the current currency overwrites secondaryRowCurr,
                        // so with three or more currencies the last such row in table order wins.
                        if (Convert.ToInt32(row["Curr_ID"]) == currentCurrId)
                        {
                            currentRowCurr = row;
                        }
                        else
                        {
                            // We found the other currency
                            secondaryRowCurr = row;
                        }
                    }

                    if (secondaryRowCurr != null)
                    {
                        secName = secondaryRowCurr["Curr_Name"]?.ToString() ?? "LBP";
                        secFactor = decimal.TryParse(secondaryRowCurr["Curr_Factor"]?.ToString(), out decimal sf) && sf > 0 ? sf : 1;

                        decimal currentFactor = 1;
                        if (currentRowCurr != null)
                        {
                            decimal.TryParse(currentRowCurr["Curr_Factor"]?.ToString(), out currentFactor);
                            // Non-positive or unparsable factors become 1. Result: (billTotal ÷
                            // currentFactor) × secFactor, rounded to 2 places. Example: 150000 ÷
                            // 1500 × 1 = 100.00.
                            if (currentFactor <= 0) currentFactor = 1;
                        }

                        // Snapshot calculation: (Total / CurrentFactor) * SecondaryFactor
                        secTotal = Math.Round((billTotal / currentFactor) * secFactor, 2);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(CalculateSecondaryCurrencySnapshot), ex);
            }
        }
        /// <summary>
        /// return the main currency name in Currency Table
        /// </summary>
        /// <returns>The main currency name, or an empty string if not found</returns>
        public static string GetMainCurrencyName()
        {
            try
            {
                string query = "SELECT Curr_Name FROM Currency WHERE Curr_Type = @CurrType";
                var parameters = new Dictionary<string, object> { { "@CurrType", "عملة اساسية" } };
                DataTable dt = db.readDataV2(query, parameters);

                // The first row of type "عملة اساسية" is used. Empty on a miss or an error.
                if (dt != null && dt.Rows.Count > 0)
                {
                    object value = dt.Rows[0]["Curr_Name"];
                    if (value != DBNull.Value)
                        return Convert.ToString(value);
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetMainCurrencyName), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Updates the connection string in App.config
        /// </summary>
        /// <param name="ConnStr">New connection string</param>
        private static readonly object connStringFileLock = new object();
        public static void UpdateConnString(string ConnStr)
        {
            // Queries run in parallel each come here; one writer at a time keeps the file whole.
            lock (connStringFileLock)
            {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configFile.ConnectionStrings;
            // Every connection string in the exe config is removed, not just this one, before the
            // single named entry is added back.
            settings.ConnectionStrings.Clear();
            settings.ConnectionStrings.Add(new ConnectionStringSettings("DrataLio.Properties.Settings.DrataLioConnectionString", ConnStr, "System.Data.SqlClient"));
            configFile.Save(ConfigurationSaveMode.Modified);
            // The refresh makes ConfigurationManager re-read the section, so reads later in this
            // process see the new string.
            ConfigurationManager.RefreshSection(settings.SectionInformation.Name);
            }
        }

        /// <summary>
        /// Check if a product has multiple units
        /// </summary>
        public static bool ProdHasMultiUnits(int prodId)
        {
            try
            {
                string query = "SELECT COUNT(*) FROM Product_Unit WHERE Prod_ID = @ProdID";
                var parameters = new Dictionary<string, object> { { "@ProdID", prodId } };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    // Only more than one unit row counts. Exactly one row, or none, returns false.
                    return count > 1;
                }

                return false;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التحقق من وحدات المنتج المتعددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Check if a product has enough quantity for plus
        /// </summary>
        public static bool ProdHasQtyPlus(int prodId, decimal plus)
        {
            try
            {
                // Requires positive stock and enough for the amount. Stock 5 with plus 5 passes.
                // Stock 0 with plus 0 fails here but passes ProductHasEnoughQty.
                string query = @"
                        SELECT COUNT(*) 
                        FROM Products 
                        WHERE Prod_ID = @ProdID AND Prod_Qty > 0 AND Prod_Qty - @Plus >= 0";
                var parameters = new Dictionary<string, object>
        {
            { "@ProdID", prodId },
            { "@Plus", plus }
        };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    return count > 0;
                }

                return false;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء التحقق من كمية المنتج المتوفرة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Check if a product has minus QTY
        /// </summary>
        public static bool ProductHasEnoughQty(int prodId, decimal requiredQtyInMain)
        {
            try
            {
                // No positive-stock requirement. Stock 0 with 0 required returns true. Stock 3
                // with 4 required returns false.
                string query = @"
                        SELECT COUNT(*) 
                        FROM Products 
                        WHERE Prod_ID = @ProdID AND Prod_Qty - @Required >= 0";
                var parameters = new Dictionary<string, object>
        {
            { "@ProdID", prodId },
            { "@Required", requiredQtyInMain }
        };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt != null && dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int count))
                {
                    return count > 0;
                }

                return false;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(ProductHasEnoughQty), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من كمية المنتج الكافية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Get product qty from Product Table
        /// Used in Returns verification function
        /// </summary>
        public static decimal GetProdQty(int prodId)
        {
            try
            {
                string query = "SELECT Prod_Qty FROM Products WHERE Prod_ID = @ProdID";
                var parameters = new Dictionary<string, object> { { "@ProdID", prodId } };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt != null && dt.Rows.Count > 0 && decimal.TryParse(dt.Rows[0][0].ToString(), out decimal qty))
                {
                    return qty;
                }

                return 0;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء جلب كمية المنتج من الجدول: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Quantity of the product that sale order already holds, in the smallest unit (the unit
        /// Prod_Qty is kept in). Used when an invoice is edited, so its own lines count as stock.
        /// </summary>
        public static decimal GetProdQtyFromOrder(int orderId, int prodId)
        {
            var p = new Dictionary<string, object> { { "@OrderID", orderId }, { "@ProdID", prodId } };
            DataTable dt = db.readDataV2("SELECT Sale_Qty, Unit_Name FROM Sale_Details WHERE Order_ID = @OrderID AND Prod_ID = @ProdID", p);
            return dt.Rows.Cast<DataRow>().Sum(r => GetProdSmallUnitQty(prodId, Convert.ToString(r["Unit_Name"]), SafeDecimal(r["Sale_Qty"])));
        }

        /// <summary>The product's default sale unit name (Products.Sale_UnitName), or "".</summary>
        public static string GetSaleUnit(int prodId)
        {
            DataTable dt = db.readDataV2("SELECT Sale_UnitName FROM Products WHERE Prod_ID = @ProdID", new Dictionary<string, object> { { "@ProdID", prodId } });
            return dt.Rows.Count > 0 ? SafeString(dt.Rows[0][0]) : string.Empty;
        }

        /// <summary>The ID of the customer with that name, or 0 when there is none.</summary>
        public static int GetCusID(string cusName)
        {
            DataTable dt = db.readDataV2("SELECT TOP 1 Cust_ID FROM Customers WHERE Cust_Name = @Name", new Dictionary<string, object> { { "@Name", cusName } });
            return dt.Rows.Count > 0 ? SafeInt(dt.Rows[0][0]) : 0;
        }

        /// <summary>The ID of the main item group with that name, or 0 when there is none.</summary>
        public static int GetGroupID(string groupName)
        {
            DataTable dt = db.readDataV2("SELECT TOP 1 Group_ID FROM Items_Group WHERE Group_Name = @Name", new Dictionary<string, object> { { "@Name", groupName } });
            return dt.Rows.Count > 0 ? SafeInt(dt.Rows[0][0]) : 0;
        }

        /// <summary>The next sale invoice number: the highest SaleOrder_ID plus 1 (read, not reserved).</summary>
        public static int GetSaleOrderID()
        {
            DataTable dt = db.readDataV2("SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 FROM Sale");
            return dt.Rows.Count > 0 ? SafeInt(dt.Rows[0][0]) : 1;
        }

        /// <summary>The customer-debt setting: on, a named customer sells on credit.</summary>
        public static bool GetCusifDebtStatus() => Properties.Settings.Default.CusifDebtStatus;

        /// <summary>True when the logged-in user still has held (on-hold) sales.</summary>
        public static bool UserHoldSalesExist()
        {
            DataTable dt = db.readDataV2("SELECT COUNT(*) FROM Sales_OnHold WHERE User_Name = @User", new Dictionary<string, object> { { "@User", GetUser() } });
            return dt.Rows.Count > 0 && SafeInt(dt.Rows[0][0]) > 0;
        }

        /// <summary>Deletes every line of the held sale with that Hold_ID.</summary>
        public static void DelOnHoldID(int holdId)
        {
            db.excuteDataV2("DELETE FROM Sales_OnHold WHERE Hold_ID = @HoldID", new Dictionary<string, object> { { "@HoldID", holdId } });
        }

        /// <summary>
        /// Get the qtyinMain of the product by unitName
        /// </summary>
        public static decimal GetQtyinMain(int productId, string unitName)
        {
            try
            {
                string query = @"
                        SELECT QtyInMain 
                        FROM Product_Unit 
                        WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";
                var parameters = new Dictionary<string, object>
        {
            { "@ProdID", productId },
            { "@UnitName", unitName }
        };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt != null && dt.Rows.Count > 0 && decimal.TryParse(dt.Rows[0][0].ToString(), out decimal qtyInMain))
                {
                    return qtyInMain;
                }

                // A missing unit row gives 1. GetProductQtyInMainByUnit gives 0 for the same case.
                return 1;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء جلب معامل التحويل إلى الوحدة الأساسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 1;
            }
        }

        /// <summary>
        /// Get the proper Qty in Main by unit name
        /// </summary>
        public static decimal GetProdSmallUnitQty(int productId, string unitName, decimal quantity, SqlTransaction trans = null)
        {
            try
            {
                // Check if product uses only main unit
                if (!ProdHasMultiUnits(productId))
                {
                    // A single-unit product ignores the passed unitName and uses its only unit
                    // row, so a stale unit name still converts.
                    string q1 = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID";
                    var p1 = new Dictionary<string, object> { { "@ProdID", productId } };

                    DataTable d1 = trans == null
                        ? db.readDataV2(q1, p1)
                        : db.readDataV3(q1, p1, false, trans).Item1;

                    if (d1 != null && d1.Rows.Count > 0)
                        unitName = Convert.ToString(d1.Rows[0]["Unit_Name"]);
                }

                // Query to get main quantity of the selected unit
                string q2 = @"
                        SELECT QtyInMain 
                        FROM Product_Unit 
                        WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";
                var p2 = new Dictionary<string, object>
                {
                    { "@ProdID", productId },
                    { "@UnitName", unitName }
                };

                DataTable d2 = trans == null
                    ? db.readDataV2(q2, p2)
                    : db.readDataV3(q2, p2, false, trans).Item1;

                if (d2 != null && d2.Rows.Count > 0 &&
                    decimal.TryParse(Convert.ToString(d2.Rows[0]["QtyInMain"]), out decimal qtyInMain))
                {
                    // Example: 3 cartons with QtyInMain 24 give 72.
                    return qtyInMain * quantity;
                }

                // No unit row found: the quantity comes back unchanged, as if the factor were 1.
                // Errors do the same.
                return quantity;
            }
            catch (Exception ex)
            {
                Logger.Log("❌ GetProdSmallUnitQty Exception: " + ex.Message);
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء حساب كمية الوحدة الصغيرة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return quantity;
            }
        }

        /// <summary>
        /// Get the QtyInMain of the product's main unit
        /// </summary>
        public static decimal GetProdMainUnitQty(int prodID)
        {
            try
            {
                string query = "SELECT Main_UnitName FROM Products WHERE Prod_ID = @ProdID";
                var parameters = new Dictionary<string, object> { { "@ProdID", prodID } };
                DataTable dt = db.readDataV2(query, parameters);

                if (dt == null || dt.Rows.Count == 0)
                {
                    // A missing product gives 0. That is not the 1 that GetQtyinMain uses for a
                    // missing unit.
                    return 0;
                }

                string mainUnitName = dt.Rows[0]["Main_UnitName"].ToString();
                return GetQtyinMain(prodID, mainUnitName);
            }
            catch (Exception ex)
            {
                alert.goAlert("تعذر الحصول على كمية الوحدة الرئيسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Get the price of product based on unit since product has multi units
        /// </summary>
        public static decimal GetPriceByUnit(int prodID, string unitName, int saleType)
        {
            try
            {
                // Query to get main unit and buy price
                var parameters1 = new Dictionary<string, object> { { "@ProdID", prodID } };
                DataTable prodDetails = db.readDataV2(
                    "SELECT Buy_Price, Main_UnitName FROM Products WHERE Prod_ID = @ProdID",
                    parameters1
                );

                if (prodDetails.Rows.Count == 0)
                {
                    return 0; // Product not found
                }

                string mainUnitName = prodDetails.Rows[0]["Main_UnitName"].ToString();
                decimal buyPrice = Convert.ToDecimal(prodDetails.Rows[0]["Buy_Price"]);

                // Used only by case 3, where it is the divisor for non-main units.
                decimal qtyMainUnit = GetProdMainUnitQty(prodID);

                // Query to get QtyInMain and Sale Price
                var parameters2 = new Dictionary<string, object>
        {
            { "@ProdID", prodID },
            { "@UnitName", unitName }
        };
                DataTable unitDetails = db.readDataV2(
                    "SELECT QtyInMain, UnitSale_Price FROM Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName",
                    parameters2
                );

                if (unitDetails.Rows.Count == 0)
                {
                    return 0; // Unit not found
                }

                decimal qtyInMain = Convert.ToDecimal(unitDetails.Rows[0]["QtyInMain"]);
                decimal finalPrice=0;

                switch (saleType)
                {
                    case 1: // مفرق عادي  \\ StandardRetail
                    case 4: // Normal Return  \\ مرتجع عادي
                        // Cases 1 and 4 take the unit's own sale price with no conversion.
                        finalPrice = Convert.ToDecimal(unitDetails.Rows[0]["UnitSale_Price"]);
                        break;

                    case 2: // جملة \\ Gomla ( Wholesale )
                        // The wholesale price is per main unit and is scaled by the unit's
                        // QtyInMain. Example: 2.5 × 12 = 30.
                        finalPrice = GetGomlaPrice(prodID) * qtyInMain;
                        break;

                    case 3: // مرتجع شراء \\ Buy Return
                        // The main unit gets Buy_Price as it is. Other units divide it. Example:
                        // 24 ÷ 12 = 2. A main-unit factor of 0 throws, and the catch returns 0.
                        finalPrice = unitName == mainUnitName ? buyPrice : buyPrice / qtyMainUnit;
                        break;
                }

                    // Unknown saleType values leave the price at 0. Results are rounded to 3
                    // places.
                    return Math.Round(finalPrice, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ في احتساب سعر الوحدة: " + ex.Message, "خطأ",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Get the Gomla price for product
        /// </summary>
        public static decimal GetGomlaPrice(int prodID)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@ProdID", prodID } };
                DataTable dt = db.readDataV2("SELECT SaleGomla_Price FROM Products WHERE Prod_ID = @ProdID", parameters);

                if (dt.Rows.Count == 0)
                {
                    return 0;
                }

                // A DBNull price throws here, and the catch returns 0 with a message box.
                return Convert.ToDecimal(dt.Rows[0]["SaleGomla_Price"]);
            }

            catch (Exception ex)
            {
                MessageBox.Show("تعذر الحصول على سعر الجملة: " + ex.Message, "خطأ",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        public static decimal GetProductQtyInMainByUnit(int PID,string UNIT)
        {
            try
            {
                string query = @"
                            SELECT QtyInMain 
                            FROM Product_Unit 
                            WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", PID },
                    { "@UnitName", UNIT }
                };

                DataTable dt = db.readDataV2(query, parameters);

                if (dt?.Rows.Count > 0 && decimal.TryParse(dt.Rows[0]["QtyInMain"]?.ToString(), out decimal qtyInMain))
                {
                    Console.WriteLine("qtyInMain: " + qtyInMain);
                    return qtyInMain;
                }

                // A missing unit gives 0. GetProductCostByUnit replaces that with 1.
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in GetProductQtyByUnit: " + ex.Message);
                return 0;
            }
        }

        public static decimal GetProductCostByUnit(int PID, string UNIT)
        {
            try
            {
                var param = new Dictionary<string, object> { { "@ProdID", PID } };
                DataTable dt = db.readDataV2(@"
                                    SELECT Buy_Price, Buy_UnitName 
                                    FROM Products 
                                    WHERE Prod_ID = @ProdID", param);

                if (dt.Rows.Count == 0)
                    return 0;

                var buyUnit = dt.Rows[0]["Buy_UnitName"]?.ToString();
                decimal cost = Convert.ToDecimal(dt.Rows[0]["Buy_Price"]); // سعر الشراء من الجدول

                // إذا الوحدة مختلفة عن الوحدة الأصلية، رجّع سعرها النسبي
                if (buyUnit != UNIT)
                {
                    decimal buyUnitQtyInMain = GetProductQtyInMainByUnit(PID, buyUnit);
                    // A missing or zero factor becomes 1, so the division below never fails.
                    if (buyUnitQtyInMain <= 0) buyUnitQtyInMain = 1;

                    decimal selectedUnitQtyInMain = GetProductQtyInMainByUnit(PID, UNIT);
                    if (selectedUnitQtyInMain <= 0) selectedUnitQtyInMain = 1;

                    // The cost is brought back to one main unit, then scaled to the selected unit.
                    // Example: 24 per carton (QtyInMain 12) gives 24 ÷ 12 × 1 = 2 per piece.
                    cost = cost / buyUnitQtyInMain * selectedUnitQtyInMain; // نسبة التحويل
                }

                return cost;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(GetProductCostByUnit), ex);
                alert.goAlert("خطأ أثناء جلب تكلفة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0;
            }
        }

        /// <summary>
        /// Check if the product name already exists in the system
        /// </summary>
        /// <param name="prodname">the product name</param>
        /// <param name="prodID">optional product id to exclude if in edit mode</param>
        /// <returns>True if name exists, false otherwise</returns>
        public static bool IsProdNameExist(string prodname, int? prodID = null, SqlTransaction trans = null)
        {
            if (string.IsNullOrWhiteSpace(prodname))
                return false;

            try
            {
                string query = "SELECT Prod_Name FROM Products WHERE Prod_Name = @ProductName";
                // The name is trimmed before matching. Whether case matters depends on the column
                // collation.
                var parameters = new Dictionary<string, object> { { "@ProductName", prodname.Trim() } };

                if (prodID.HasValue)
                {
                    // In edit mode the product's own row is excluded, so saving an unchanged name
                    // is not a duplicate.
                    query += " AND Prod_ID != @ProdID";
                    parameters.Add("@ProdID", prodID.Value);
                }

                var (dt, usedtrans) = db.readDataV3(query, parameters, false, trans);
                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(IsProdNameExist), ex);
                // Errors give false, which means "does not exist".
                return false;
            }
        }
        /// <summary>
        /// Check if the barcode already exists in the system
        /// </summary>
        /// <param name="barcode">the barcode value</param>
        /// <param name="prodID">optional product id to exclude if in edit mode</param>
        /// <returns>True if barcode exists, false otherwise</returns>
        public static bool IsBarcodeExist(string barcode, int? prodID = null, SqlTransaction trans = null)
        {
            if (string.IsNullOrWhiteSpace(barcode))
                return false;

            try
            {
                string query = "SELECT Prod_Barcode FROM Products WHERE Prod_Barcode = @Barcode";
                var parameters = new Dictionary<string, object> { { "@Barcode", barcode.Trim() } };

                if (prodID.HasValue)
                {
                    query += " AND Prod_ID != @ProdID";
                    parameters.Add("@ProdID", prodID.Value);
                }

                var (dt, usedtrans) = db.readDataV3(query, parameters, false, trans);
                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(IsBarcodeExist), ex);
                // Errors give false here, while IsBarcodeExists gives true.
                return false;
            }
        }

        /// <summary>
        /// Sets the values of a newly created column (1 for User_ID 101, otherwise 0) when NeedUpdate is set
        /// </summary>
        /// <param name="tableName">table name</param>
        /// <param name="columnName">column name</param>
        public static async Task UpdateColumnValuesAsync(string tableName, string columnName)
        {
            try
            {
                // NeedUpdate is set only by CheckAndAddColumnAsync in this process, so that method
                // must run first. Every row is overwritten, and the table needs a User_ID column.
                if (NeedUpdate == true)
                {
                    // Update the column based on the condition
                    string query = $@"
                    UPDATE {tableName}
                    SET {columnName} = CASE 
                        WHEN User_ID = 101 THEN 1 
                        ELSE 0 
                    END";

                    await db.ReadDataAsyncV2(query).ConfigureAwait(false);
                    Console.WriteLine($"Column {columnName} in table {tableName} updated successfully.");
                }
             
               
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in UpdateColumnValuesAsync: {ex.Message}");
            }
        }
        /// <summary>
        /// Add new column to a table  if not exists
        /// </summary>
        /// <param name="tableName">add table name</param>
        /// <param name="columnName">the name for column you need to create</param>
        public static async Task CheckAndAddColumnAsync(string tableName, string columnName)
        {
            try
            {
                string query = $@"
                    SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS 
                    WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName";

                var parameters = new Dictionary<string, object>
        {
            { "@TableName", tableName },
            { "@ColumnName", columnName }
        };

                DataTable dt = await db.ReadDataAsyncV2(query, parameters).ConfigureAwait(false);

                if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) == 0)
                {
                    Console.WriteLine($"Column {columnName} not found in table {tableName}. Adding it now...");

                    string alterQuery = $"ALTER TABLE {tableName} ADD {columnName} INT DEFAULT 0";
                    await db.ReadDataAsyncV2(alterQuery).ConfigureAwait(true);
                    // Set only when the column was just added, so the one-time fill in
                    // UpdateColumnValuesAsync runs once.
                    NeedUpdate = true;
                    Console.WriteLine($"Column {columnName} added successfully to table {tableName}.");
                }
                else
                {
                    Console.WriteLine($"Column {columnName} already exists in table {tableName}.");
                    // An existing column clears the flag. After an error the flag keeps its
                    // previous value.
                    NeedUpdate = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in CheckAndAddColumnAsync: {ex.Message}");
            }
        }

        /// <summary>
        /// Converts DataTable rows into List<T> using reflection
        /// </summary>
        /// <typeparam name="T">Target type</typeparam>
        /// <param name="dt">Source DataTable</param>
        /// <returns>List of T</returns>
        public static List<T> ConvertDataTable<T>(DataTable dt)
        {
            List<T> data = new List<T>();

            if (dt == null || dt.Rows.Count == 0)
            {
                return data;
            }

            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    T item = GetItem<T>(row);
                    data.Add(item);
                }
                catch (Exception ex)
                {
                    // A row that fails is skipped after the alert, so the list can be shorter than
                    // dt.Rows.
                    alert.goAlert("خطأ أثناء تحويل صف البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }

            return data;
        }

        /// <summary>
        /// Maps a DataRow to an object of type T using reflection
        /// </summary>
        private static T GetItem<T>(DataRow dr)
        {
            T obj = Activator.CreateInstance<T>();

            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (DataColumn column in dr.Table.Columns)
            {
                // Names must match exactly, including case. Columns without a writable public
                // property are ignored.
                var prop = properties.FirstOrDefault(p => p.Name == column.ColumnName);

                if (prop != null && prop.CanWrite)
                {
                    try
                    {
                        object value = dr[column.ColumnName];
                        prop.SetValue(obj, value == DBNull.Value ? null : value, null);
                    }
                    catch (Exception ex)
                    {
                        // A type mismatch, for example an int column into a decimal property,
                        // leaves that property at its default and moves on.
                        alert.goAlert("خطأ أثناء تعيين الخاصية '" + column.ColumnName + "': " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// this function only converts DevEx type DateEdit to a string in yyyy/MM/dd format
        /// </summary>
        /// <param name="dt">the DateEdit</param>
        /// <returns>date string in yyyy/MM/dd format</returns>
        public static string ConvertDateEditToString(DateEdit dt)
        {
            try
            {
                if (dt?.EditValue is DateTime date)
                {
                    // "/" in a custom format is the current culture's date separator, and the
                    // current culture's calendar applies, so the output changes with the culture.
                    return date.ToString(_catolicaDate);
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحويل التاريخ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Calculates remaining balance for a sale order after deducting returns from items/invoice total and payments received.
        /// </summary>
        public static decimal GetSaleOrderCredits(int orderId)
        {
            // Missing or unparsable values count as 0. There is no try/catch, so query errors
            // reach the caller.
            decimal billTotal = 0, madfo3 = 0, itemReturns = 0, invoiceReturn = 0, totalPaid = 0;
            var param = new Dictionary<string, object> { { "@OrderID", orderId } };

            DataTable dtSale = db.readDataV2("SELECT BillTotal, Madfo3 FROM Sale_Details WHERE Order_ID = @OrderID", param);

            if (dtSale.Rows.Count > 0)
            {
                decimal.TryParse(dtSale.Rows[0]["BillTotal"]?.ToString(), out billTotal);
                decimal.TryParse(dtSale.Rows[0]["Madfo3"]?.ToString(), out madfo3);
            }

            //  Get the return for pre created static row in Returns_Deatils that can be edited/updated
            DataTable dtReturn = db.readDataV2(@"
                SELECT RD.BillTotal
                FROM Returns_Details RD
                INNER JOIN Returns R ON RD.RetOrder_ID = R.RetOrder_ID
                WHERE RD.Order_ID = @OrderID
                AND R.Ret_type LIKE N'%مبيعات%'", param);

            if (dtReturn.Rows.Count > 0)
            {
                // Only the first matching sale-return row is used.
                if (decimal.TryParse(dtReturn.Rows[0][0]?.ToString(), out decimal ret))
                {
                    invoiceReturn = ret;
                }
            }

            //  Get total payments
            DataTable dtPaid = db.readDataV2(@"
                SELECT ISNULL(SUM(Paid_Money), 0) AS TotalPaid
                FROM Customers_Paid
                WHERE Order_ID = @OrderID", param);

            if (dtPaid.Rows.Count > 0)
            {
                if (decimal.TryParse(dtPaid.Rows[0]["TotalPaid"]?.ToString(), out decimal paid))
                {
                    totalPaid = paid;
                }
            }

            //  Calculate final balance
            decimal baky = (billTotal - (invoiceReturn + Math.Max(madfo3, totalPaid)));

            // Balance = BillTotal − (return + the larger of Madfo3 and the summed payments).
            // Example: 100 − (20 + max(30, 50)) = 30. The result can be negative and is rounded to
            // 2 places.
            return Math.Round(baky, 2);
        }

        /// <summary>
        /// Checks if a product barcode already exists in the Products table.
        /// </summary>
        /// <param name="barcode">The barcode to check for duplicates.</param>
        /// <returns>True if barcode exists; otherwise False.</returns>
        public static bool IsBarcodeExists(string barcode)
        {
            if (string.IsNullOrWhiteSpace(barcode))
                return false;

            try
            {
                string getproductBarocde = "SELECT TOP 1 1 FROM dbo.Products WHERE Prod_Barcode = @Barcode";
                var prod = new Dictionary<string, object>
                {
                    { "@Barcode", barcode.Trim() }
                };

                DataTable dt = db.readDataV2(getproductBarocde, prod);
                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(IsBarcodeExists), ex);
                // Returns true on any database error, so GenBarcode treats a failed check as a
                // collision and tries another candidate. IsBarcodeExist, the overload with prodID
                // and trans, does the opposite and returns false on error. Callers must not swap
                // one for the other without accounting for this.
                return true; // Temporarily reserve the values — safe side if DB fails
            }
        }

        /// <summary>
        /// generates unique random barcode
        /// </summary>
        /// <returns>The generated barcode with its EAN-13 check digit</returns>
        public static string GenerateRandomBarcode()
        {
            // Terminal code identifies this POS station inside the barcode
            string terminalCode = MachineIdentifier.TerminalCode;

            // Generate 8 secure random digits
            byte[] randomBytes = new byte[8];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }

            System.Text.StringBuilder barcodeBuilder = new System.Text.StringBuilder(13);
            barcodeBuilder.Append("21");
            // The terminal code sits between the fixed prefix "21" and the eight random digits.
            // CalculateEAN13CheckDigit throws unless the base is exactly 12 characters, so
            // TerminalCode must be exactly two characters: 2 + 2 + 8 = 12. Any other length makes
            // every call throw. The checksum also treats each character as a digit, so the
            // terminal code must hold only '0'–'9'.
            barcodeBuilder.Append(terminalCode);

            // Each random byte (0–255) is reduced to one decimal digit with % 10, so 137 gives 7
            // and 40 gives 0. Exactly eight digits are appended, keeping the base at 12
            // characters.
            for (int i = 0; i < 8; i++)
            {
                // (val % 10) maps each random byte to a digit 0-9
                barcodeBuilder.Append((randomBytes[i] % 10).ToString());
            }

            // --- EAN-13 MOD 10 CHECKSUM CALCULATION ---
            int checkDigit = CalculateEAN13CheckDigit(barcodeBuilder.ToString());
            barcodeBuilder.Append(checkDigit.ToString());

            return barcodeBuilder.ToString();
        }

        private static int CalculateEAN13CheckDigit(string data)
        {
            // Only a 12-character base is accepted, so the finished code is always 13 characters:
            // 12 base characters plus one check digit.
            if (data == null || data.Length != 12)
                throw new ArgumentException("EAN-13 base must be exactly 12 digits.", nameof(data));

            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                int digit = data[i] - '0';
                // Index starts at 0 in C#, so positions 1,3,5,7,9,11 correspond to indices 0,2,4,6,8,10 (i % 2 == 0)
                sum += (i % 2 == 0) ? digit : digit * 3;
            }
            // Worked example for the base 211234567891. Digits at even indices (2,1,3,5,7,9) sum
            // to 27. Digits at odd indices (1,2,4,6,8,1) sum to 22, and 22 × 3 = 66. The total is
            // 93, so the remainder is 3 and the check digit is 10 − 3 = 7. A remainder of 0 gives
            // 0, never 10, so the result is always a single digit.
            int remainder = sum % 10;
            return remainder == 0 ? 0 : 10 - remainder;
        }
        private const int MaxBarcodeGenerationRetries = 10;
        private const string _catolicaDate = "yyyy/MM/dd";
        public static string GenBarcode()
        {
            int attempts = 0;

            // Retry a few times in case of a duplicate barcode
            while (attempts < MaxBarcodeGenerationRetries)
            {
                attempts++;
                string candidate = GenerateRandomBarcode();

                // Only candidates reported as absent are returned from the loop. The check and the
                // later insert are separate steps, so uniqueness holds only at the moment of this
                // query.
                if (!IsBarcodeExists(candidate))
                    return candidate;
            }

            // Fallback (extremely unlikely scenario)
            Logger.Warn($"{nameof(clsFillData)}.GenBarcode >> Reached max retry limit ({MaxBarcodeGenerationRetries}). Generating final candidate.");
            // Reached after ten candidates have all been reported as existing. This last candidate
            // is returned without a duplicate check. Because IsBarcodeExists answers true whenever
            // the query fails, a database that stays unreachable always ends here.
            return GenerateRandomBarcode();
        }

        /// <summary>
        /// Check if the customer name already exists in the system
        /// </summary>
        /// <param name="cusname">the customer name</param>
        /// <param name="cusID">optional customer id to exclude if in edit mode</param>
        /// <returns>True if name exists, false otherwise</returns>
        public static bool IsCusNameExist(string cusname, int? cusID = null, SqlTransaction trans = null)
        {
            if (string.IsNullOrWhiteSpace(cusname))
                return false;

            try
            {
                string query = "SELECT Cust_Name FROM Customers WHERE Cust_Name = @CustomerName";
                // Same rules as IsProdNameExist: the name is trimmed, the record being edited is
                // excluded, and errors give false.
                var parameters = new Dictionary<string, object> { { "@CustomerName", cusname.Trim() } };

                if (cusID.HasValue)
                {
                    query += " AND Cust_ID != @CustomerID";
                    parameters.Add("@CustomerID", cusID.Value);
                }

                var (dt, usedtrans) = db.readDataV3(query, parameters, false, trans);
                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(IsCusNameExist), ex);
                return false;
            }
        }

        /// <summary>
        /// Check if the Supplier name already exists in the system
        /// </summary>
        /// <param name="Supname">the Supplier name</param>
        /// <param name="SupD">optional Supplier id to exclude if in edit mode</param>
        /// <returns>True if name exists, false otherwise</returns>
        public static bool IsSupNameExist(string Supname, int? SupD = null, SqlTransaction trans = null)
        {
            if (string.IsNullOrWhiteSpace(Supname))
                return false;

            try
            {
                string query = "SELECT Sup_Name FROM Suppliers WHERE Sup_Name = @SupplierName";
                // Same rules as IsCusNameExist, applied to Suppliers.
                var parameters = new Dictionary<string, object> { { "@SupplierName", Supname.Trim() } };

                if (SupD.HasValue)
                {
                    query += " AND Sup_ID != @SupplierID";
                    parameters.Add("@SupplierID", SupD.Value);
                }

                var (dt, usedtrans) = db.readDataV3(query, parameters, false, trans);
                return dt != null && dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(clsFillData), nameof(IsSupNameExist), ex);
                return false;
            }
        }

        /// <summary>
        /// Alert helper used by the form-opening and permission methods
        /// </summary>
        private static Alert staticAlert = new Alert();

        /// <summary>
        /// Database handler
        /// </summary>
        static Database db = new Database();

        /// <summary>
        /// Data table
        /// </summary>
        static DataTable dt = new DataTable();

        /// <summary>
        /// Alert helper
        /// </summary>
        static Alert alert = new Alert();

        /// <summary>
        /// Check column if exits then do not create
        /// </summary>
        public static bool NeedUpdate = false;

        public static string UserN = string.Empty;
    }
    #endregion
    #endregion
    static class DataTableExtensions
    {
        /// <summary>The rows as a list of T, through clsFillData.ConvertDataTable.</summary>
        public static List<T> ToList<T>(this DataTable dt) => clsFillData.ConvertDataTable<T>(dt);
    }
}
