/*
 * Lets a user pick another account from a combo box and edit that account's permissions as a grid
 * of check boxes, saved as rows in a UserPermissions table. FillUsers fills the combo box once on
 * load. Committing a selection runs FillChecked, which clears every mapped box and then checks
 * those whose table and permission names come back with HasPermission true. The save button
 * rewrites the chosen user's rows from the current box states. FillChecked and btnPermitions_Click
 * each build their own table-name to permission-name to check box map, and the strings in the two
 * maps must match for saved rows to show again on reload.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmUsersPermitions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the user list, the permission load and the save.
        /// </summary>
        private Database db = new Database();
        /// <summary>
        /// Shows the success, warning and error messages; load and save failures are reported here
        /// rather than thrown.
        /// </summary>
        private Alert alert = new Alert();
        /// <summary>
        /// Incremented at the start of each FillChecked call, so after its await a call can tell
        /// whether a newer call has started and its own result is stale.
        /// </summary>
        private int fillCheckedVersion;

        public frmUsersPermitions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillUsers runs first so the combo box has a data source before its text is cleared.
        /// FillChecked then returns early because no user is selected. Since the text was just set
        /// to empty, the permission tabs and the select-all box start disabled until a user is
        /// chosen or typed.
        /// </summary>
        private void frmUsersPermitions_Load(object sender, EventArgs e)
        {
            FillUsers();
            cbxUsers.Text = String.Empty;
            FillChecked();
            if (cbxUsers.Text.Trim() == string.Empty)
            {
                PermitionsControl.Enabled = false;
                checkAll.Enabled = false;
            }
            else
            {
                PermitionsControl.Enabled = true;
                checkAll.Enabled = true;
            }
        }

        /// <summary>
        /// This event fires only when the user commits a choice in the list, not when code sets the
        /// selection, so loading a user's permissions is tied to that choice.
        /// </summary>
        private void cbxUsers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillChecked();
        }

        /// <summary>
        /// Whitespace-only text counts as empty. Enabling the tabs here does not load any
        /// permissions; only a committed selection does. Typed text that is not committed therefore
        /// leaves whatever boxes were last loaded.
        /// </summary>
        private void cbxUsers_TextChanged(object sender, EventArgs e)
        {
            if ( cbxUsers.Text.Trim() == string.Empty)
            {
                PermitionsControl.Enabled = false;
                checkAll.Enabled = false;
            }
            else
            {
                PermitionsControl.Enabled = true;
                checkAll.Enabled = true;
            }

        }

        private void FillUsers()
        {
            try
            {
                // An empty or whitespace name, or one containing a single quote or an equals sign,
                // stops the method with an alert and an emptied combo box.
                string currentUser = clsFillData.GetUser();

                const string allowedUser = "admin";

                // تحقق من وجود اسم مستخدم
                if (string.IsNullOrWhiteSpace(currentUser))
                {
                    alert.goAlert("تعذر جلب اسم المستخدم. يرجى تسجيل الدخول مرة أخرى.", "خطأ", frmAlertNotifications.enmType.error);
                    cbxUsers.DataSource = null;
                    cbxUsers.Items.Clear();
                    return;
                }

                // تحقق من رموز خطرة محتملة
                if (currentUser.Contains("'") || currentUser.Contains("="))
                {
                    Logger.Log("Blocked suspicious username: " + currentUser);
                    alert.goAlert("اسم المستخدم يحتوي على رموز غير صالحة.", "خطأ", frmAlertNotifications.enmType.error);
                    cbxUsers.DataSource = null;
                    cbxUsers.Items.Clear();
                    return;
                }

                DataTable dtable;
                string query;
                Dictionary<string, object> parameters = null;

                // The comparison ignores case, so "Admin" and "ADMIN" both get the full list. That
                // list includes the admin account itself, while every other caller gets the list
                // with the "admin" row filtered out by the parameterised query.
                if (currentUser.Equals(allowedUser, StringComparison.OrdinalIgnoreCase))
                {
                    query = "SELECT User_ID, User_Named FROM Users WHERE User_Named IS NOT NULL";
                    dtable = db.readDataV2(query, null, false);
                }
                else
                {
                    // استخدم باراميتر لمنع الحقن SQL
                    query = "SELECT User_ID, User_Named FROM Users WHERE User_Named IS NOT NULL AND User_Named <> @username";
                    parameters = new Dictionary<string, object>
                    {
                        { "@username", allowedUser }
                    };
                    dtable = db.readDataV2(query, parameters, false);
                }

                // A null result and a table with no rows are handled the same way: a warning and
                // an empty combo box.
                if (dtable == null || dtable.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على مستخدمين.", "تنبيه", frmAlertNotifications.enmType.warning);
                    cbxUsers.DataSource = null;
                    cbxUsers.Items.Clear();
                    return;
                }

                // DisplayMember and ValueMember must name columns of the query, so FillChecked can
                // read User_ID through SelectedValue. Setting SelectedIndex to -1 leaves nothing
                // selected, so SelectedValue is null until the user picks someone.
                cbxUsers.DataSource = dtable;
                cbxUsers.DisplayMember = "User_Named";
                cbxUsers.ValueMember = "User_ID";
                cbxUsers.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUsersPermitions", "FillUsers", ex);
                alert.goAlert("حدث خطأ أثناء تحميل المستخدمين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                cbxUsers.DataSource = null;
                cbxUsers.Items.Clear();
            }
        }

        /// <summary>
        /// Runs synchronously up to the await, so the boxes are cleared before the query starts.
        /// Being async void, any exception it raises is handled only by its own catch.
        /// </summary>
        private async void FillChecked()
        {
            // Example: picking user 3 and then user 5 before user 3's query returns makes the
            // counter 1 and then 2. When user 3's result arrives, 1 no longer equals 2, so it is
            // dropped and the boxes keep user 5's state.
            int version = ++fillCheckedVersion;
            try
            {
                var tableCheckboxMapping = new Dictionary<string, Dictionary<string, CheckBox>>
        {
            { "MainPage", new Dictionary<string, CheckBox>{ { "Analysis", checkAnalysis }, { "WithoutAnalysis", checkWithoutAnalysis }, { "SalePage", checkSalePage }, { "BuyPage", checkBuyPage } } },
            { "Sales", new Dictionary<string, CheckBox>{ { "Sale", checkSale },{ "PointOfSale", checkPointOfSale }, { "SaleReport", checkSaleReport }, { "SaleProfit", checkSaleProfit }, {"DeleteSale",chkSaleReportDEL} } },
            { "Purchases", new Dictionary<string, CheckBox>{ { "Buy", checkBuy }, { "BuyReport", checkBuyReport }, { "SupplyOrder", checkSupplyOrder }, { "SupplyOrderReport", checkSupOrderReport },{ "DeletePurchase", chkBuyReportDEL } } },
            { "Returns", new Dictionary<string, CheckBox>{ { "Returns_", checkReturn }, { "ReturnsReport", checkReturnReports }, { "SaleReturn", checkSaleOutBill }, { "PurchaseReturn", checkBuyOutBill },{ "ReturnsDel", checkReturnsDel } } },
            { "Customers", new Dictionary<string, CheckBox>{ { "Customers", checkCustomers }, { "CustTrans", checkCustTrans }, { "DeleteAllCustomers", chkDellAllCus }, {"CustomersDebtReport",checkCustomersDebtReport} } },
            { "Suppliers", new Dictionary<string, CheckBox>{ { "Suppliers", checkSupplier }, { "SupTrans", checkSupTrans }, { "DeleteAllSuppliers", chkDellAllSup }, {"SuppliersDebtReport",checkSuppliersDebtReport} } },
            { "Inventory", new Dictionary<string, CheckBox>{ { "AddStore", checkStore }, { "ProductsView", checkProductView }, { "OpeningBalance", checkFirstTerm }, { "ItemMovement", checkItemsMove }, { "WarehouseInventoryCount", checkGardStore }, { "ItemTransfer", checkTransfirItems }, { "DamagedItems", checkBadItems }, { "StoreReports", checkStoreReport }, { "ActualInventoryCount", checkRealyGard } } },
            { "Expenses", new Dictionary<string, CheckBox>{ { "ExpenseTypes", checkAddExpenseType }, { "ManageExpenses", checkManageExpenses }, { "ExpenseReports", checkExpenseReports }, { "TaxReports", checkTaxReport } } },
            { "Vouchers", new Dictionary<string, CheckBox>{ { "ReceiptVoucher", checkSanadKabd }, { "PaymentVoucher", checkSanadSarf }, { "VoucherReports", checkSanadSarfKabdReport } } },
            { "Treasury", new Dictionary<string, CheckBox>{ { "Managment", checkViewSafes }, { "ChangeSafes", checkChangeSafes }, { "Deposit", checkDeposit }, { "Withdraw", checkWithdraw }, { "Transfer", checkTransfer }, { "ViewAllBalances", checkViewAllBalances }, { "TreasuryReports", checkTreasuryReports }, { "UseBank", checkUseBank } } },
            { "HR", new Dictionary<string, CheckBox>{ { "Employee", checkEmployee }, { "Borrowing", checkBorrow }, { "Advances", checkSolfa }, { "Deductions", checkDeductions }, { "Salary", checkSalary }, { "Reports", checkEmployeeReports } } },
            { "Reports", new Dictionary<string, CheckBox>{ { "CustomerReport", checkCustinRp }, { "SupplierReport", checkSupinRp }, {"DailyReport",checkDailyReport} } },
            { "Settings", new Dictionary<string, CheckBox>{ { "Setting", checkSettings }, { "Products", checkProducts }, { "Excel", checkExcel }, { "Units", checkUnits }, { "Groups", checkGroups }, { "Currency", checkCurrency }, { "Registiration", checkRegistiration },{ "Server", checkServer },{ "ResetData", checkDataZero },{"FixQuantities",checkFixQty } } },
            { "System", new Dictionary<string, CheckBox>{ { "BackupDB", checkBackup }, { "RestorDB", checkRestore },{"BackupSettings",checkBackUpSettings} } },
            { "UserManagement", new Dictionary<string, CheckBox>{ { "AddUser", checkAddUser }, { "EditUser", checkEditUser }, { "DeleteUser", checkDeleteUser }, { "ChangePassword", checkChangePassword }, { "UserPermissions", checkUserPermissions },{"PrintBarcode",checkPrintBarcode},{"ViewUsers",checkViewUsers} } }
        };

                // Returns without clearing any box when nothing valid is selected. This covers a
                // null value, a non-integer value and an id of zero or below, so the boxes shown
                // before stay as they were.
                if (cbxUsers.SelectedValue == null || !int.TryParse(cbxUsers.SelectedValue.ToString(), out int userId) || userId <= 0)
                {
                    return;
                }

                // مسح حالة كل الـ checkboxes أول مرة
                foreach (var table in tableCheckboxMapping)
                {
                    foreach (var checkbox in table.Value)
                    {
                        checkbox.Value.Checked = false;
                    }
                }

                string query = @"SELECT TableName, PermissionName, HasPermission FROM UserPermissions WHERE UserID = @userId";

                var parameters = new Dictionary<string, object>
        {
            { "@userId", userId }
        };

                DataTable dt = await db.GetDataAsync(query, parameters);

                // Checked after the await and before any box is touched, so a superseded call
                // never overwrites a newer user's boxes.
                if (version != fillCheckedVersion)
                {
                    return;
                }

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        string tableName = row["TableName"].ToString();
                        string permissionName = row["PermissionName"].ToString();
                        // A value that cannot convert to bool throws, which ends the loop and
                        // reaches the catch with part of the boxes already set.
                        bool hasPermission = Convert.ToBoolean(row["HasPermission"]);

                        // Rows with HasPermission false, or with a table or permission name
                        // missing from the map, are skipped silently.
                        if (hasPermission && tableCheckboxMapping.ContainsKey(tableName) && tableCheckboxMapping[tableName].ContainsKey(permissionName))
                        {
                            tableCheckboxMapping[tableName][permissionName].Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل الصلاحيات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnPermitions_Click(object sender, EventArgs e)
        {
            try
            {
                var tableCheckboxMapping = new Dictionary<string, Dictionary<string, CheckBox>>
                {
                    { "MainPage", new Dictionary<string, CheckBox>{ { "Analysis", checkAnalysis }, { "WithoutAnalysis", checkWithoutAnalysis }, { "SalePage", checkSalePage }, { "BuyPage", checkBuyPage }  } },
                     { "Sales", new Dictionary<string, CheckBox>{ { "Sale", checkSale }, { "PointOfSale", checkPointOfSale }, { "SaleReport", checkSaleReport }, { "SaleProfit", checkSaleProfit }, {"DeleteSale",chkSaleReportDEL} } },
                    { "Purchases", new Dictionary<string, CheckBox>{ { "Buy", checkBuy }, { "BuyReport", checkBuyReport }, { "SupplyOrder", checkSupplyOrder }, { "SupplyOrderReport", checkSupOrderReport },{ "DeletePurchase", chkBuyReportDEL } } },
                    { "Returns", new Dictionary<string, CheckBox>{ { "Returns_", checkReturn }, { "ReturnsReport", checkReturnReports }, { "SaleReturn", checkSaleOutBill }, { "PurchaseReturn", checkBuyOutBill },{ "ReturnsDel", checkReturnsDel } } },
                    { "Customers", new Dictionary<string, CheckBox>{ { "Customers", checkCustomers }, { "CustTrans", checkCustTrans }, { "DeleteAllCustomers", chkDellAllCus }, {"CustomersDebtReport",checkCustomersDebtReport}  } },
                    { "Suppliers", new Dictionary<string, CheckBox>{ { "Suppliers", checkSupplier }, { "SupTrans", checkSupTrans }, { "DeleteAllSuppliers", chkDellAllSup }, {"SuppliersDebtReport",checkSuppliersDebtReport}  } },
                    { "Inventory", new Dictionary<string, CheckBox>{ { "AddStore", checkStore }, { "ProductsView", checkProductView }, { "OpeningBalance", checkFirstTerm }, { "ItemMovement", checkItemsMove }, { "WarehouseInventoryCount", checkGardStore }, { "ItemTransfer", checkTransfirItems }, { "DamagedItems", checkBadItems }, { "StoreReports", checkStoreReport }, { "ActualInventoryCount", checkRealyGard } } },
                    { "Expenses", new Dictionary<string, CheckBox>{ { "ExpenseTypes", checkAddExpenseType }, { "ManageExpenses", checkManageExpenses }, { "ExpenseReports", checkExpenseReports }, { "TaxReports", checkTaxReport } } },
                    { "Vouchers", new Dictionary<string, CheckBox>{ { "ReceiptVoucher", checkSanadKabd }, { "PaymentVoucher", checkSanadSarf }, { "VoucherReports", checkSanadSarfKabdReport } } },
                    { "Treasury", new Dictionary<string, CheckBox>{ { "Managment", checkViewSafes }, { "ChangeSafes", checkChangeSafes }, { "Deposit", checkDeposit }, { "Withdraw", checkWithdraw }, { "Transfer", checkTransfer },{ "ViewAllBalances", checkViewAllBalances }, { "TreasuryReports", checkTreasuryReports }, { "UseBank", checkUseBank } } },
                    { "HR", new Dictionary<string, CheckBox>{ { "Employee", checkEmployee }, { "Borrowing", checkBorrow }, { "Advances", checkSolfa }, { "Deductions", checkDeductions }, { "Salary", checkSalary }, { "Reports", checkEmployeeReports } } },
                    { "Reports", new Dictionary<string, CheckBox>{ { "CustomerReport", checkCustinRp }, { "SupplierReport", checkSupinRp }, {"DailyReport",checkDailyReport}} },
                    { "Settings", new Dictionary<string, CheckBox>{ { "Setting", checkSettings }, { "Products", checkProducts }, { "Excel", checkExcel }, { "Units", checkUnits }, { "Groups", checkGroups }, { "Currency", checkCurrency }, { "Registiration", checkRegistiration }, { "Server", checkServer }, { "ResetData", checkDataZero }, { "FixQuantities", checkFixQty } } },
                    { "System", new Dictionary<string, CheckBox>{ { "BackupDB", checkBackup }, { "RestorDB", checkRestore },{"BackupSettings",checkBackUpSettings} } },
                    { "UserManagement", new Dictionary<string, CheckBox>{ { "AddUser", checkAddUser }, { "EditUser", checkEditUser }, { "DeleteUser", checkDeleteUser }, { "ChangePassword", checkChangePassword }, { "UserPermissions", checkUserPermissions },{"PrintBarcode",checkPrintBarcode },{"ViewUsers",checkViewUsers} } },

                };

                // The id comes from the combo box's ValueMember, User_ID. The same value feeds
                // both the delete and every insert through the single @UserID parameter.
                int userId = Convert.ToInt32(cbxUsers.SelectedValue);

                StringBuilder queryBuilder = new StringBuilder();
                // All of the user's existing rows are deleted first, so the saved set is exactly
                // the boxes checked now. A box left unchecked produces no row, which FillChecked
                // reads as no permission.
                queryBuilder.AppendLine("DELETE FROM UserPermissions WHERE UserID = @UserID;");

                foreach (var table in tableCheckboxMapping)
                {
                    string tableName = table.Key;

                    foreach (var checkbox in table.Value)
                    {
                        string permissionName = checkbox.Key;

                        if (checkbox.Value.Checked)
                        {
                            // One row per checked box, with the map keys as TableName and
                            // PermissionName. Example: with only checkSale and checkBuy checked,
                            // the batch is one DELETE followed by two INSERTs, for Sales/Sale and
                            // Purchases/Buy.
                            queryBuilder.AppendLine($"INSERT INTO UserPermissions (UserID, TableName, PermissionName, HasPermission) VALUES (@UserID, '{tableName}', '{permissionName}', 1);");
                        }
                    }
                }

                var parameters = new Dictionary<string, object>
                {
                    { "@UserID", userId }
                };

                // The delete and all the inserts are sent as one command text.
                await db.ExecuteDataAsync(queryBuilder.ToString(), parameters);

                // Shown only after the batch returns without throwing.
                alert.goAlert("تم حفظ صلاحيات المستخدم بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء حفظ الصلاحيات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isChecked = checkAll.Checked;

                // تغيير النص بناءً على حالة الـ CheckBox
                checkAll.Text = isChecked ? "إزالة التحديد من الكل" : "تحديد الكل";

                // تحديد أو إلغاء تحديد كل الـ CheckBoxes في الحاويات المختلفة
                ToggleCheckboxesInGroup(this, isChecked);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تغيير حالة التحديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The four main-page boxes act as a single choice: checking one unchecks the other three.
        /// Unchecking a box does nothing, so all four can end up unchecked.
        /// </summary>
        private void checkAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            
                if (checkAnalysis.Checked)
                {
                    checkSalePage.Checked = false;
                    checkBuyPage.Checked = false;
                    checkWithoutAnalysis.Checked = false;
                }
            
        }

        private void checkWithoutAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            
                if (checkWithoutAnalysis.Checked)
                {
                    checkSalePage.Checked = false;
                    checkBuyPage.Checked = false;
                    checkAnalysis.Checked = false;
                }
            
        }

        private void checkSalePage_CheckedChanged(object sender, EventArgs e)
        {
            
                if (checkSalePage.Checked)
                {
                    checkWithoutAnalysis.Checked = false;
                    checkBuyPage.Checked = false;
                    checkAnalysis.Checked = false;
                }
            
        }

        private void checkBuyPage_CheckedChanged(object sender, EventArgs e)
        {
            
                if (checkBuyPage.Checked)
                {
                    checkWithoutAnalysis.Checked = false;
                    checkSalePage.Checked = false;
                    checkAnalysis.Checked = false;
                }
            
        }
        /// <summary>
        /// Recurses into every control that has children, so check boxes inside group boxes and tab
        /// pages are reached. It skips only checkAll, whose own CheckedChanged would otherwise fire
        /// again while it is being handled.
        /// </summary>
        private void ToggleCheckboxesInGroup(Control containerControl, bool isChecked)
        {
            foreach (Control control in containerControl.Controls)
            {
                if (control is CheckBox checkBox)
                {
                    if (checkBox != checkAll) // تأكد من عدم تغيير حالة الـ CheckBox الخاص بـ "تحديد الكل" نفسها
                    {
                        checkBox.Checked = isChecked;
                    }
                }

                if (control.HasChildren)
                {
                    ToggleCheckboxesInGroup(control, isChecked);
                }
            }
        }
    }
}
