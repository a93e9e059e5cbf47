/*
 * Wipes transaction history from the database and, when extra options are enabled, resets chosen
 * master tables to a single seeded default row each. The group of extra checkboxes starts disabled
 * and is enabled only while chkBExtraOptions is checked. The delete button runs every SQL
 * statement one after another through the shared db field, with each call awaited before the next
 * starts. The general deletes always run first, then each checked option in a fixed order. Two
 * CheckedChanged handlers keep overlapping options from being chosen together: users versus
 * permissions, and zero quantities versus products.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace DrataLio
{
    public partial class frmDeleteFromDatabase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One Database instance runs every statement the form issues, and alert shows both the
        /// success and the error messages.
        /// </summary>
        Database db = new Database();
        Alert alert = new Alert();
        public frmDeleteFromDatabase()
        {
            InitializeComponent();
        }

        private void frmDeleteFromDatabase_Load(object sender, EventArgs e)
        {
            // Disabled at load so the extra options cannot be changed until chkBExtraOptions is
            // checked.
            groupBox2.Enabled = false;
        }

        /// <summary>
        /// Only toggles whether the group can be edited and leaves the inner checkboxes as they
        /// were. The click handler also tests chkBExtraOptions.Checked, so options left checked
        /// inside a disabled group are ignored.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBExtraOptions.Checked)
            {
                groupBox2.Enabled = true;
            }
            else
            {
                groupBox2.Enabled = false;
            }
        }

        // هذه دالة مساعدة تسهل عملية الحذف
        private async Task DeleteFromTableAsync(string tableName)
        {
            // Removes every row of the table, since there is no WHERE clause. The name is placed
            // into the SQL text rather than passed as a parameter, and in this class it is only
            // ever called with string literals.
            string query = $"DELETE FROM [{tableName}]";

            await db.ExecuteDataAsync(query,null,false,null);
        }

        /// <summary>
        /// This is an async void event handler, so the whole body sits in try/catch and any failure
        /// is logged and shown here instead of escaping the handler.
        /// </summary>
        private async void btnDeleteData_Click(object sender, EventArgs e)
        {
            try
            {
                // تعريف بيانات التهيئة (الثوابت)
                string store = "المخزن الرئيسي";
                // These are the names given to the default rows re-inserted after a table is
                // emptied. Each seeded row uses ID 1, or 101 for the user.
                string unit = "PCS";
                string group = "مجموعة رئيسية";
                string subGroup = "مجموعة فرعية";
                string safe = "الخزنة الرئيسية";
                string supplier = "CASH SUP";
                string customer = "CASH";
                string userType = "مدير النظام";

                // =========================================================================
                // الجزء الأول: الحذف العام (موحد الخطوات)
                // =========================================================================

                // مسح المخزون
                await DeleteFromTableAsync("Buy_Details");
                // Detail tables are cleared before their header tables, for example Buy_Details
                // before Buy and Sale_Details before Sale. This order stays valid if the database
                // enforces references from details to headers.
                await DeleteFromTableAsync("Buy_Order");
                await DeleteFromTableAsync("Buy");
                await DeleteFromTableAsync("Sale_Details");
                await DeleteFromTableAsync("Sale_Profits");
                await DeleteFromTableAsync("Sales_OnHold");
                await DeleteFromTableAsync("Taxes_Report");
                await DeleteFromTableAsync("Sale");
                await DeleteFromTableAsync("Returns_Details");
                await DeleteFromTableAsync("Returns");
                await DeleteFromTableAsync("RealyGard_Details");
                await DeleteFromTableAsync("ActualInventoryCount");

                // مسح الأول مدة
                await DeleteFromTableAsync("Products_FirstTirm_Details");
                // Opening-balance details go before their header table, following the same
                // child-first order.
                await DeleteFromTableAsync("Products_FirstTirm");

                // =========================================================================
                // الجزء الثاني: الخيارات الإضافية (شروط)
                // =========================================================================

                if (chkBExtraOptions.Checked)
                {
                    // Keeps the product rows but sets every Prod_Qty to 0 and empties the
                    // quantity, damaged and transfer tables. chkBProducts is unchecked and
                    // disabled while this is checked, because that branch deletes the same tables
                    // and Products itself.
                    if (chkBZeroQty.Checked)
                    {
                        await db.ExecuteDataAsync("UPDATE [dbo].[Products] SET [Prod_Qty] = 0", null, false, null);
                        await DeleteFromTableAsync("Product_Qty");
                        await DeleteFromTableAsync("Products_Failed");
                        await DeleteFromTableAsync("Products_Transfir");
                    }

                    // Empties Stores and the two period tables, then inserts one store with the
                    // explicit ID 1.
                    if (chkBStores.Checked)
                    {
                        await DeleteFromTableAsync("Stores");
                        await DeleteFromTableAsync("Total_Period");
                        await DeleteFromTableAsync("Total_Period_Nums");

                        var args = new Dictionary<string, object> { { "@StoreName", store } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Stores]([Store_ID],[Store_Name]) VALUES (1, @StoreName)", args, false, null);
                    }

                    // Units_Type is cleared along with every product table, and a single unit with
                    // ID 1 is then re-inserted.
                    if (chkBProducts.Checked)
                    {
                        await DeleteFromTableAsync("Units_Type");
                        await DeleteFromTableAsync("Products_Transfir");
                        await DeleteFromTableAsync("Products_Failed");
                        await DeleteFromTableAsync("Product_Unit");
                        await DeleteFromTableAsync("Product_Qty");
                        await DeleteFromTableAsync("Products");

                        var args = new Dictionary<string, object> { { "@UnitName", unit } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Units_Type]([Unit_ID],[Unit_Name]) VALUES (1, @UnitName)", args, false, null);
                    }

                    if (chkBGroups.Checked)
                    {
                        await DeleteFromTableAsync("Items_Group");
                        await DeleteFromTableAsync("Items_SupGroup");

                        // One dictionary feeds both inserts, and each statement uses only its own
                        // parameter. The sub-group's MainGroupID of 1 points at the group inserted
                        // just before it.
                        var args = new Dictionary<string, object> { { "@GroupName", group }, { "@SubGroupName", subGroup } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Items_Group]([Group_ID],[Group_Name]) VALUES (1, @GroupName)", args, false, null);
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Items_SupGroup]([Group_ID],[MainGroupID],[Group_Name]) VALUES (1,1, @SubGroupName)", args, false, null);
                    }

                    if (chkBExpenses.Checked)
                    {
                        await DeleteFromTableAsync("Expenses");
                        await DeleteFromTableAsync("ExpenseTypes");

                        // Unlike the other seeds, this insert supplies no ID column.
                        var args = new Dictionary<string, object> { { "@TypeName", "مصروفات عامة" } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[ExpenseTypes]([ExpenseTypeName]) VALUES (@TypeName)", args, false, null);
                    }

                    // Banks are SafeMoney rows with AccountType 2. Their cash-out, deposit,
                    // transfer and balance rows are deleted first because those subqueries read
                    // SafeMoney; deleting SafeMoney first would make them match nothing. A
                    // transfer is removed if either its source or its target is a bank. No bank is
                    // re-seeded.
                    if (chkBBanks.Checked)
                    {
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney_Cashout WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 2)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney_Insert WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 2)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM Safe_Transfir WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 2) OR Safe_ID_To IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 2)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM Safe_Balance WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 2)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney WHERE AccountType = 2", null, false, null);
                    }

                    // Uses the same order as the bank branch but for AccountType 1. Afterwards one
                    // safe with ID 1 is inserted with a zero balance row. If banks are also
                    // checked, that branch has already run.
                    if (chkBSafes.Checked)
                    {
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney_Cashout WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 1)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney_Insert WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 1)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM Safe_Transfir WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 1) OR Safe_ID_To IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 1)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM Safe_Balance WHERE Safe_ID IN (SELECT Safe_ID FROM SafeMoney WHERE AccountType = 1)", null, false, null);
                        await db.ExecuteDataAsync("DELETE FROM SafeMoney WHERE AccountType = 1", null, false, null);

                        var args = new Dictionary<string, object> { { "@SafeName", safe } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[SafeMoney]([Safe_ID],[Safe_Name],[AccountType]) VALUES (1, @SafeName, 1)", args, false, null);
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Safe_Balance]([Safe_ID],[Safe_Money]) VALUES (1,0)", null, false, null);
                    }

                    // Supplier balances, payments and Sanad_Sarf rows are cleared before
                    // Suppliers. A single supplier with ID 1 is seeded, using '0' text fields and
                    // Account 0.
                    if (chkBSuppliers.Checked)
                    {
                        await DeleteFromTableAsync("Suppliers_Money");
                        await DeleteFromTableAsync("Suppliers_Paid");
                        await DeleteFromTableAsync("Sanad_Sarf");
                        await DeleteFromTableAsync("Suppliers");

                        var args = new Dictionary<string, object> { { "@SupName", supplier } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Suppliers]([Sup_ID],[Sup_Name],[Sup_Phone],[Sup_Address],[Notes],[Account]) VALUES (1, @SupName,'0','0','0',0)", args, false, null);
                    }

                    // Mirrors the supplier branch for customers, clearing Sanad_Kabd, and seeds
                    // customer ID 1.
                    if (chkBCustomers.Checked)
                    {
                        await DeleteFromTableAsync("Customers_Money");
                        await DeleteFromTableAsync("Customers_Paid");
                        await DeleteFromTableAsync("Sanad_Kabd");
                        await DeleteFromTableAsync("Customers");

                        var args = new Dictionary<string, object> { { "@CustName", customer } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Customers]([Cust_ID],[Cust_Name],[Cust_Phone],[Cust_Address],[Notes],[Account]) VALUES (1, @CustName,'0','0','0',0)", args, false, null);
                    }

                    // Leaves UserPermissions empty and Users holding only user 101. The insert
                    // lists no columns, so its values depend on the column order of the Users
                    // table.
                    if (chkBUsers.Checked)
                    {
                        await DeleteFromTableAsync("UserPermissions");
                        await DeleteFromTableAsync("Users");

                        var args = new Dictionary<string, object> { { "@UserType", userType } };
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Users] VALUES (101,'admin','1', @UserType,1,0,10732875880101,100)", args, false, null);
                    }

                    // Never runs together with the users branch, because checking chkBUsers clears
                    // this option. It keeps only the rows for user 101 and sets every one of those
                    // permissions to 1.
                    if (chkBUserPermisions.Checked)
                    {
                        await db.ExecuteDataAsync("DELETE FROM UserPermissions WHERE UserID != 101", null, false, null);
                        await db.ExecuteDataAsync("UPDATE UserPermissions SET HasPermission = 1 WHERE UserID = 101", null, false, null);
                    }

                    // Employee tables are only emptied, and no default employee is inserted.
                    if (chkBEmployees.Checked)
                    {
                        await DeleteFromTableAsync("Employee");
                        await DeleteFromTableAsync("Employee_BorrowItems");
                        await DeleteFromTableAsync("Employee_deductions");
                        await DeleteFromTableAsync("Employee_Money_Deductions");
                        await DeleteFromTableAsync("Employee_SalaryCashout");
                        await DeleteFromTableAsync("Employee_Solfa");
                    }

                    if (chkBInfo.Checked)
                    {
                        // The company info table is emptied and nothing is re-inserted.
                        await DeleteFromTableAsync("Company_Info");
                    }

                    if (chkBCurrency.Checked)
                    {
                        string currName = "USD";
                        string currType = "عملة اساسية";
                        await db.ExecuteDataAsync("DELETE FROM [dbo].[Currency]", null, false, null);

                        var args = new Dictionary<string, object> { { "@CurrName", currName }, { "@CurrType", currType } };
                        // This is a positional insert like the Users seed, so the four values must
                        // match the Currency column order.
                        await db.ExecuteDataAsync("INSERT INTO [dbo].[Currency] VALUES (1, @CurrName, 1, @CurrType)", args, false, null);
                    }
                }

                // إظهار رسالة النجاح
                alert.goAlert("تم حذف جميع البيانات المطلوبة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                // تسجيل الخطأ ورسالته
                DrataLio.CLS.Logger.LogException(this.Name, "btnDeleteData_Click", ex);
                // Statements that finished before the exception are not reversed here, so a
                // failure partway through can leave some tables cleared and others untouched.
                alert.goAlert($"حدث خطأ أثناء عملية الحذف: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The users branch already deletes all permission rows, so the permissions option is
        /// cleared and locked while users is checked. Unchecking users re-enables it but leaves it
        /// unchecked, so the user has to tick it again.
        /// </summary>
        private void chkBUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBUsers.Checked == true)
            {
                chkBUserPermisions.Checked = false;
                chkBUserPermisions.Enabled = false;
            }
            else
            {
                chkBUserPermisions.Checked = false;
                chkBUserPermisions.Enabled = true;
            }
        }

        /// <summary>
        /// Products cannot be deleted while quantities are being zeroed, and the rule works the
        /// same way as the users and permissions pairing above.
        /// </summary>
        private void chkBZeroQty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBZeroQty.Checked == true)
            {
                chkBProducts.Checked = false;
                chkBProducts.Enabled = false;
            }
            else
            {
                chkBProducts.Checked = false;
                chkBProducts.Enabled = true;
            }
        }
    }
}
