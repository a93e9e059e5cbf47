/*
 * Drives the admin screens through their real forms after an administrator login, then checks the
 * database, the session and rendered reports for what each action should have left behind. Each
 * test runs its body through Ui.Run and opens a screen in one of two ways: through a main-window
 * handler, after which the screen is found among the main form's MDI children, or by constructing
 * the form directly. It then sets controls fetched by name with Ui.Get, fires handlers by name
 * with Ui.Call, and polls with Ui.Until until the effect shows. Test data is kept distinct with
 * Unique. Tests that change shared settings or the whole database capture the old values first and
 * put them back in a finally block or through a backup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    /// <summary>Expenses, taxes, employees, users and permissions, settings, currencies and admin tools.</summary>
    public class AdminTests
    {
        /// <summary>
        /// Appends the first six hex digits of a fresh GUID to the prefix; the N format has no
        /// hyphens, so all six are digits or letters. Names from repeated runs on the same database
        /// therefore rarely clash, and the lookups by name throughout these tests depend on that,
        /// since they expect exactly one matching row.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>An employee as the employee screen saves it; returns its ID.</summary>
        private static int AddEmployee(string name, decimal salary)
        {
            new Database().ExecuteData("INSERT INTO Employees (Employee_Name, Basic_Salary) VALUES (@n, @s)", new Dictionary<string, object> { { "@n", name }, { "@s", salary } }, false);
            // The ID is read back by name rather than from the insert, so it is only right while
            // no other employee carries the same name, which the Unique names passed in keep true.
            return Count("SELECT Employee_ID FROM Employees WHERE Employee_Name = @n", "@n", name);
        }

        /// <summary>
        /// Expects exactly one open MDI child of type T. Single throws if the handler opened none,
        /// for example when a permission is refused, or if a second one is still open.
        /// </summary>
        private static T Open<T>(frmMain main) where T : Form => main.MdiChildren.OfType<T>().Single();

        /// <summary>
        /// Adds a new expense type, tries the same name again, then records an expense of 25 of
        /// that type and prints the expense list. Safe 1 is topped up by 1000 first, so the payment
        /// is not short of cash whatever earlier tests left there.
        /// </summary>
        [Fact]
        public void Expense_type_is_added_once_and_an_expense_is_paid_from_the_safe_and_printed() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnExpenseTypes_ItemClick", null, null);
            var types = Open<Forms.Expenses.frmExpenseTypes>(main);
            // Typing starts only once the form shows a proposed ID, so the fields are not set on a
            // form that has not finished opening.
            await Ui.Until(() => Ui.Get<TextEdit>(types, "txtID").Text != "");
            string name = Unique("إيجار ");
            Ui.Get<TextEdit>(types, "txtName").Text = name;
            await Ui.Call(types, "btnAdd_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM ExpenseTypes WHERE ExpenseTypeName = @n", "@n", name) == 1);
            // the same name again is refused
            Ui.Get<TextEdit>(types, "txtName").Text = name;
            await Ui.Call(types, "btnAdd_Click");
            // A refused add leaves nothing to wait for, so a fixed half second gives a wrong
            // insert time to land before the count is taken. A handler slower than that could
            // still add a second row unseen.
            await Task.Delay(500);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM ExpenseTypes WHERE ExpenseTypeName = @n", "@n", name));
            // Count returns the scalar as an int, so it also serves to read the new type's ID.
            int typeId = Count("SELECT ExpenseTypeID FROM ExpenseTypes WHERE ExpenseTypeName = @n", "@n", name);

            new Database().ExecuteData("UPDATE Safe_Balance SET Safe_Money = Safe_Money + 1000 WHERE Safe_ID = 1", null, false);
            // The balance is read after the top-up, so the only change expected is the 25 paid.
            // For example, 300 in the safe becomes 1300 with the top-up and must be 1275 after the
            // expense.
            decimal before = Convert.ToDecimal(Scalar("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            await Ui.Call(main, "btnExpenses_ItemClick", null, null);
            var exp = Open<Forms.Expenses.frmExpenses>(main);
            // Both the type list and the proposed expense ID must be loaded before typeId is set,
            // otherwise the lookup may have no row to match it.
            await Ui.Until(() => Ui.Get<SearchLookUpEdit>(exp, "lupExpenseType").Properties.DataSource != null && Ui.Get<TextEdit>(exp, "txtExpenseID").Text != "");
            string notes = Unique("فاتورة كهرباء ");
            Ui.Get<SearchLookUpEdit>(exp, "lupExpenseType").EditValue = typeId;
            // The entered amount of 25 is expected to be stored unchanged in the Amount column.
            Ui.Get<CalcEdit>(exp, "calcOriginalAmount").Value = 25m;
            Ui.Get<MemoEdit>(exp, "txtNotes").Text = notes;
            await Ui.Call(exp, "btnAdd_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Expenses WHERE Notes = @n", "@n", notes) == 1);
            Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT Amount FROM Expenses WHERE Notes = @n", "@n", notes)));
            Assert.Equal(before - 25m, Convert.ToDecimal(Scalar("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1")));

            var gv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(exp, "GV_Expenses");
            // Print is pressed only once the grid lists the new row, so the report is built while
            // GV_Expenses already holds it.
            await Ui.Until(() => Enumerable.Range(0, gv.RowCount).Any(i => Equals(gv.GetRowCellValue(i, "Notes"), notes)));
            await Ui.Call(exp, "btnPrint_Click");
            // The report that the print handler produced must show the expense type's name
            // somewhere in its rendered lines.
            var lines = DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines();
            Assert.Contains(lines, l => l.Contains(name));
        });

        /// <summary>
        /// Creates a user through the user screen and checks that a duplicate name is refused. It
        /// then changes the password through the reset form and logs in with the old password, the
        /// new one and the barcode.
        /// </summary>
        [Fact]
        public void New_user_logs_in_with_password_reset_password_and_barcode_and_a_duplicate_is_refused() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmNewUser_ItemClick", null, null);
            var users = Open<Forms.Users.frmUserManagment>(main);
            // The form is expected to propose MAX(User_ID) + 1 as the new user's number. With
            // users up to 105, for example, it must show 106, and the saved row must get that ID.
            int id = Count("SELECT MAX(User_ID) + 1 FROM Users");
            await Ui.Until(() => Ui.Get<TextEdit>(users, "txtID").Text == id.ToString());
            string name = Unique("كاشير");
            string barcode = Unique("BC");
            Ui.Get<TextEdit>(users, "txtName").Text = name;
            Ui.Get<TextEdit>(users, "txtPassword").Text = "pw1";
            Ui.Get<ComboBox>(users, "cbxUserType").SelectedIndex = 1;
            Ui.Get<TextEdit>(users, "txtBarcodeGenerated").Text = barcode;
            await Ui.Call(users, "btnAdd_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Users WHERE User_Named = @n", "@n", name) == 1);
            Assert.Equal(id, Count("SELECT User_ID FROM Users WHERE User_Named = @n", "@n", name));
            // Saving a user is expected to write that user's permission rows as well, so the test
            // waits for at least one.
            await Ui.Until(() => Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id", "@id", id) > 0);

            // the same name under the next number is refused
            await Ui.Until(() => Ui.Get<TextEdit>(users, "txtID").Text != id.ToString());
            Ui.Get<TextEdit>(users, "txtName").Text = name;
            Ui.Get<TextEdit>(users, "txtPassword").Text = "pw2";
            await Ui.Call(users, "btnAdd_Click");
            await Task.Delay(500);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users WHERE User_Named = @n", "@n", name));

            // reset password, as the user screen opens it for the chosen user
            var reset = new Forms.Users.frmResetPass(id);
            reset.Show();
            Ui.Get<TextEdit>(reset, "txtNewPass").Text = "pw9";
            Ui.Get<TextEdit>(reset, "txtConfirmPass").Text = "pw9";
            await Ui.Call(reset, "btnSave_Click");
            // Saving either closes or hides the reset form; either state counts as done.
            await Ui.Until(() => reset.IsDisposed || !reset.Visible);

            var login = new frmLogin();
            login.Show();
            await login.LoginWithPasswordAsync(name, "pw1");
            // The old password must fail. The session then still holds 101 from the earlier admin
            // login instead of switching to the new user.
            Assert.Equal(101, SessionManager.UserID);
            await login.LoginWithPasswordAsync(name, "pw9");
            Assert.Equal(id, SessionManager.UserID);

            // The session is cleared so the barcode login below is seen to set the user ID by
            // itself, rather than leaving the one from the password login.
            SessionManager.ClearSession();
            var login2 = new frmLogin();
            login2.Show();
            await login2.LoginByBarcodeAsync(barcode);
            Assert.Equal(id, SessionManager.UserID);
        });

        /// <summary>
        /// Creates a cashier directly in the table and grants only Sales.Sale on the permission
        /// screen. It then logs in as that user and checks that the purchase invoice stays closed
        /// while the sale invoice opens.
        /// </summary>
        [Fact]
        public void A_user_given_only_sales_opens_sales_but_not_purchases() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // ISNULL starts numbering at 101 when Users is empty; otherwise the number is one past
            // the highest.
            int id = Count("SELECT ISNULL(MAX(User_ID), 100) + 1 FROM Users");
            string name = Unique("بائع");
            // The password is stored through frmLogin.HashPassword so that logging in with the
            // plain s1 below matches it.
            new Database().ExecuteData("INSERT INTO Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount) VALUES (@id, @n, @p, N'كاشير', 1, 0, NULL, 0)",
                new Dictionary<string, object> { { "@id", id }, { "@n", name }, { "@p", frmLogin.HashPassword("s1") } }, false);

            await Ui.Call(main, "btnOpen_frmNewUser_ItemClick", null, null);
            var users = Open<Forms.Users.frmUserManagment>(main);
            await Ui.Until(() => Ui.Get<TextEdit>(users, "txtID").Text != "");
            // Typing the ID into the user screen selects which user the permissions button opens
            // for, which the wait on cbxUsers below confirms.
            Ui.Get<TextEdit>(users, "txtID").Text = id.ToString();
            await Ui.Call(users, "btnOpenPermissions_Click");
            var perms = Open<Forms.Users.frmPermissionMangment>(main);
            // _dtPermissions is the table behind the permission screen; the test edits its rows
            // directly instead of ticking grid cells.
            var table = Ui.Get<DataTable>(perms, "_dtPermissions");
            // Waits for the table to have rows and for cbxUsers to have selected the new user, so
            // the rows edited below belong to that user.
            await Ui.Until(() => table != null && table.Rows.Count > 0 && Equals(Ui.Get<ComboBox>(perms, "cbxUsers").SelectedValue, id));
            foreach (DataRow r in table.Rows)
                r["HasPermission"] = (string)r["TableName"] == "Sales" && (string)r["PermissionName"] == "Sale";
            await Ui.Call(perms, "btnSave_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id AND HasPermission = 1", "@id", id) == 1);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id AND TableName = 'Sales' AND PermissionName = 'Sale' AND HasPermission = 1", "@id", id));

            var login = new frmLogin();
            login.Show();
            await login.LoginWithPasswordAsync(name, "s1");
            Assert.Equal(id, SessionManager.UserID);
            // The login opens another main window, and the last visible one is taken as the new
            // user's.
            frmMain userMain = Application.OpenForms.OfType<frmMain>().Last(f => f.Visible);
            await Ui.Call(userMain, "btn_INV_PURCHASE_ItemClick", null, null);
            // Without the purchase permission the handler opens nothing, so no frmInvoicePurchase
            // child exists.
            Assert.Empty(userMain.MdiChildren.OfType<frmInvoicePurchase>());
            await Ui.Call(userMain, "btn_INV_SALE_ItemClick", null, null);
            Assert.Single(userMain.MdiChildren.OfType<frmInvoiceSale>());
        });

        /// <summary>
        /// Adds a currency with a factor, refuses the same name under the next ID, then deletes the
        /// first currency by its ID.
        /// </summary>
        [Fact]
        public void Currency_is_added_a_duplicate_name_refused_and_it_is_deleted() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmCurrency_ItemClick", null, null);
            var form = Open<Forms.Currency.frmCurrency>(main);
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtID").Text != "");
            string name = Unique("يورو");
            // The proposed ID is read before saving. The new row is looked up by it, and the
            // duplicate attempt is expected under id + 1.
            int id = int.Parse(Ui.Get<TextEdit>(form, "txtID").Text);
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            Ui.Get<ComboBoxEdit>(form, "cbxType").SelectedIndex = 1;
            Ui.Get<SpinEdit>(form, "nudFactor").Value = 0.92m;
            await Ui.Call(form, "btnAdd_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Currency WHERE Curr_Name = @n", "@n", name) == 1);
            // The factor must come back from Curr_Factor exactly as 0.92.
            Assert.Equal(0.92m, Convert.ToDecimal(Scalar("SELECT Curr_Factor FROM Currency WHERE Curr_ID = @id", "@id", id)));

            // After a successful add the form moves to the next ID; saving as 7, for example, must
            // leave 8 in the box.
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtID").Text == (id + 1).ToString());
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            Ui.Get<ComboBoxEdit>(form, "cbxType").SelectedIndex = 1;
            await Ui.Call(form, "btnAdd_Click");
            await Task.Delay(500);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Currency WHERE Curr_Name = @n", "@n", name));

            // Delete works from what the boxes show, so the first ID, its name and its type are
            // put back before delete is pressed.
            Ui.Get<TextEdit>(form, "txtID").Text = id.ToString();
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            Ui.Get<ComboBoxEdit>(form, "cbxType").SelectedIndex = 1;
            await Ui.Call(form, "btnDelete_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Currency WHERE Curr_ID = @id", "@id", id) == 0);
        });

        /// <summary>
        /// Saves an address, a maximum sale discount and a receipt copy count, then opens the
        /// settings screen again and checks that all three are read back. The old address, the
        /// discount setting and the terminal configuration are captured first and written back in
        /// finally.
        /// </summary>
        [Fact]
        public void General_settings_are_saved_and_read_back_on_the_next_start() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string oldAddress = Convert.ToString(Scalar("SELECT TOP 1 Comp_Address FROM Company_Info"));
            decimal oldMax = Properties.Settings.Default.maxDiscount;
            // The terminal configuration is loaded before any change and saved back in finally, so
            // whatever the save writes into it does not outlive the test.
            var oldCfg = CLS.TerminalConfigManager.Load();
            try
            {
                await Ui.Call(main, "btnOpen_frmGeneralSettings_ItemClick", null, null);
                var form = Open<Forms.Settings.frmGeneralSettingsModern>(main);
                string address = Unique("شارع ");
                Ui.Get<TextEdit>(form, "txtCompAddress").Text = address;
                Ui.Get<SpinEdit>(form, "nudMaxDiscountSale").Value = 37;
                Ui.Get<SpinEdit>(form, "nudReceiptCopier").Value = 3;
                // btnSaveAll_Click saves every section together. The form is then closed so the
                // next opening builds a new instance instead of showing this one again.
                await Ui.Call(form, "btnSaveAll_Click");
                form.Close();
                Assert.Equal(address, Convert.ToString(Scalar("SELECT TOP 1 Comp_Address FROM Company_Info")));

                // Reload drops the in-memory settings and reads the stored ones, so the second
                // form sees only what the save actually persisted.
                Properties.Settings.Default.Reload();
                await Ui.Call(main, "btnOpen_frmGeneralSettings_ItemClick", null, null);
                // Filters out the closed form in case it is still listed among the MDI children.
                var again = main.MdiChildren.OfType<Forms.Settings.frmGeneralSettingsModern>().Single(f => !f.IsDisposed);
                // A different instance proves the values were loaded afresh, not left over in the
                // old controls.
                Assert.NotSame(form, again);
                Assert.Equal(address, Ui.Get<TextEdit>(again, "txtCompAddress").Text);
                Assert.Equal(37m, Ui.Get<SpinEdit>(again, "nudMaxDiscountSale").Value);
                Assert.Equal(3m, Ui.Get<SpinEdit>(again, "nudReceiptCopier").Value);
            }
            finally
            {
                // The update has no WHERE, so the address read from the first row is written back
                // to every row of Company_Info.
                new Database().ExecuteData("UPDATE Company_Info SET Comp_Address = @a", new Dictionary<string, object> { { "@a", oldAddress } }, false);
                Properties.Settings.Default.maxDiscount = oldMax;
                Properties.Settings.Default.Save();
                CLS.TerminalConfigManager.Save(oldCfg);
            }
        });

        /// <summary>
        /// Puts a marked caption into Company_Info, runs the company save with the screen's own
        /// values, and checks that the caption survives even though the screen has no field for it.
        /// </summary>
        [Fact]
        public void Saving_the_company_details_keeps_the_bill_caption_the_screen_does_not_show() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string oldCaption = Convert.ToString(Scalar("SELECT TOP 1 Bill_Caption FROM Company_Info"));
            string caption = Unique("شكراً ");
            var db = new Database();
            db.ExecuteData("UPDATE Company_Info SET Bill_Caption = @c", new Dictionary<string, object> { { "@c", caption } }, false);
            try
            {
                await Ui.Call(main, "btnOpen_frmGeneralSettings_ItemClick", null, null);
                var form = Open<Forms.Settings.frmGeneralSettingsModern>(main);
                // Only the company details save runs, not the full save, so any change to
                // Bill_Caption here can come only from this method.
                await Ui.Call(form, "SaveCompanyDetailsToDB");
                form.Close();
                Assert.Equal(caption, Convert.ToString(Scalar("SELECT TOP 1 Bill_Caption FROM Company_Info")));
            }
            finally
            {
                db.ExecuteData("UPDATE Company_Info SET Bill_Caption = @c", new Dictionary<string, object> { { "@c", oldCaption } }, false);
            }
        });

        /// <summary>
        /// Adds an employee on a basic salary of 1000 and pays him an advance of 100. His salary is
        /// then settled with 50 in additions and 20 in deductions, so the net is 1000 + 50 - 20 -
        /// 100 = 930. The advance must be marked settled and the safe must drop by 930.
        /// </summary>
        [Fact]
        public void Employee_gets_an_advance_and_his_salary_is_paid_net_of_it_once_a_month() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // Tops up safe 1 so that both the advance and the salary can be paid from it.
            new Database().ExecuteData("UPDATE Safe_Balance SET Safe_Money = Safe_Money + 2000 WHERE Safe_ID = 1", null, false);
            await Ui.Call(main, "btnOpen_frmAddEmployee_ItemClick", null, null);
            var mgmt = Open<Forms.Employee.frmEmployeeManagement>(main);
            string name = Unique("موظف ");
            Ui.Get<TextEdit>(mgmt, "txtName").Text = name;
            Ui.Get<SpinEdit>(mgmt, "spnSalary").Value = 1000m;
            await Ui.Call(mgmt, "btnSave_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employees WHERE Employee_Name = @n", "@n", name) == 1);
            int emp = Count("SELECT Employee_ID FROM Employees WHERE Employee_Name = @n", "@n", name);

            await Ui.Call(main, "btnOpen_frmEmployeeSolfa_ItemClick", null, null);
            var adv = Open<Forms.Employee.frmEmployeeAdvances>(main);
            await Ui.Until(() => Ui.Get<LookUpEdit>(adv, "lkpEmployee").Properties.DataSource != null && Ui.Get<LookUpEdit>(adv, "lkpSafe").Properties.DataSource != null);
            Ui.Get<LookUpEdit>(adv, "lkpEmployee").EditValue = emp;
            Ui.Get<LookUpEdit>(adv, "lkpSafe").EditValue = 1;
            Ui.Get<SpinEdit>(adv, "spnAmount").Value = 100m;
            await Ui.Call(adv, "btnSave_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employee_Advances WHERE Employee_ID = @e", "@e", emp) == 1);

            // The balance is read after the advance was paid, so the only drop expected from here
            // on is the 930 salary.
            decimal before = Convert.ToDecimal(Scalar("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            await Ui.Call(main, "btnOpen_frmSalaryCashout_ItemClick", null, null);
            var pay = Open<Forms.Employee.frmEmployeeSalarySettlement>(main);
            await Ui.Until(() => Ui.Get<LookUpEdit>(pay, "lkpEmployee").Properties.DataSource != null && Ui.Get<LookUpEdit>(pay, "lkpSafe").Properties.DataSource != null);
            // The safe is set before the employee. Selecting the employee loads his figures, and
            // the wait for a basic of 1000 confirms that before additions and deductions are
            // typed.
            Ui.Get<LookUpEdit>(pay, "lkpSafe").EditValue = 1;
            Ui.Get<LookUpEdit>(pay, "lkpEmployee").EditValue = emp;
            await Ui.Until(() => Ui.Get<SpinEdit>(pay, "spnBasic").Value == 1000m);
            Ui.Get<SpinEdit>(pay, "spnAdditions").Value = 50m;
            Ui.Get<SpinEdit>(pay, "spnDeductions").Value = 20m;
            // txtNet is compared with 930 formatted as N2 in the current culture, so the figure is
            // checked as the screen shows it, before anything is saved.
            Assert.Equal((930m).ToString("N2"), Ui.Get<TextEdit>(pay, "txtNet").Text);
            await Ui.Call(pay, "btnPay_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employee_Payroll WHERE Employee_ID = @e", "@e", emp) == 1);
            Assert.Equal(930m, Convert.ToDecimal(Scalar("SELECT Net_Salary FROM Employee_Payroll WHERE Employee_ID = @e", "@e", emp)));
            // The whole open advance is taken from this salary and recorded as 100 in
            // Deducted_Advances.
            Assert.Equal(100m, Convert.ToDecimal(Scalar("SELECT Deducted_Advances FROM Employee_Payroll WHERE Employee_ID = @e", "@e", emp)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Employee_Advances WHERE Employee_ID = @e AND Is_Settled = 1", "@e", emp));
            Assert.Equal(before - 930m, Convert.ToDecimal(Scalar("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1")));

            // the same month a second time is refused
            await Ui.Until(() => Ui.Get<TextEdit>(pay, "txtAdvances").Text == (0m).ToString("N2"));
            await Ui.Call(pay, "btnPay_Click");
            await Task.Delay(500);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Employee_Payroll WHERE Employee_ID = @e", "@e", emp));

            // the employee statement lists the advance and the salary paid
            await Ui.Call(main, "btnOpen_frmEmployeeSalaryDeductionReport_ItemClick", null, null);
            var rep = Open<Forms.Employee.frmEmployeeReports>(main);
            var statement = Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcStatement");
            // The statement grid is bound to a DataTable once it has loaded; the rows are then
            // picked by employee name with DataTable.Select.
            await Ui.Until(() => statement.DataSource is System.Data.DataTable);
            var rows = ((System.Data.DataTable)statement.DataSource).Select("Employee_Name = '" + name + "'");
            // Both entries appear as debits, the advance as 100 and the salary as 930, each under
            // its own transaction type text.
            Assert.Contains(rows, r => (string)r["Trans_Type"] == "سلفة" && Convert.ToDecimal(r["Debit"]) == 100m);
            Assert.Contains(rows, r => (string)r["Trans_Type"] == "صرف راتب" && Convert.ToDecimal(r["Debit"]) == 930m);
        });

        /// <summary>
        /// Writes four tax rows for one party on one fixed day and expects the net VAT. Sales tax
        /// of 1000 less returns of 100 is 900, purchase tax of 400 less returns of 50 is 350, and
        /// 900 - 350 = 550.
        /// </summary>
        [Fact]
        public void Vat_return_nets_sales_less_returns_against_purchases_less_returns_and_prints_both_reports() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string party = Unique("مكلف ");
            // Each tuple is a bill type text and its tax. The bill total is ten times the tax and
            // the total with tax eleven times, so the 1000 row carries 10000 and 11000.
            var rows = new[] { ("فاتورة مبيعات", 1000m), ("مرتجع مبيعات", 100m), ("فاتورة مشتريات", 400m), ("مرتجع مشتريات", 50m) };
            // The party name goes into both Sup_Name and Cust_Name, so a search for it finds the
            // sales rows and the purchase rows alike.
            foreach (var (type, tax) in rows)
                new Database().ExecuteData("INSERT INTO Taxes_Report (Bill_ID, Bill_Type, [Date], Tax_Type, Sup_Name, Cust_Name, Total_Bill, Total_Discount, Total_Tax, Total_ByTax) VALUES (0, @t, '2001/03/04', N'ضريبة', @p, @p, @b, 0, @x, @bt)",
                    new Dictionary<string, object> { { "@t", type }, { "@p", party }, { "@b", tax * 10 }, { "@x", tax }, { "@bt", tax * 11 } }, false);

            await Ui.Call(main, "btnOpen_frmTaxesReport_ItemClick", null, null);
            var form = Open<Forms.Others.frmTaxesReport>(main);
            // Search is used only once its button is enabled.
            await Ui.Until(() => Ui.Get<SimpleButton>(form, "btnSearch").Enabled);
            Ui.Get<DateEdit>(form, "dtpFrom").DateTime = new DateTime(2001, 3, 4);
            Ui.Get<DateEdit>(form, "dtpTo").DateTime = new DateTime(2001, 3, 4);
            Ui.Get<TextEdit>(form, "txtSearch").Text = party;
            await Ui.Call(form, "btnSearch_Click");
            // The label is matched with Contains, so it may carry text around the 550 figure.
            await Ui.Until(() => Ui.Get<LabelControl>(form, "lblNetTaxValue").Text.Contains((550m).ToString("N2")));

            await Ui.Call(form, "btnPrintReport_Click");
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(party));
            // The summary report must show the same net of 550.
            await Ui.Call(form, "btnPrintSummary_Click");
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains((550m).ToString("N2")));
        });

        /// <summary>
        /// Types a three-statement batch into the editor and runs it, then runs a query on a
        /// missing table and checks that the failure is reported as a failure.
        /// </summary>
        [Fact]
        public void Sql_editor_runs_the_typed_batch_and_shows_its_rows() => Ui.Run(async () =>
        {
            await StartTests.LoginAsAdmin();
            string name = Unique("مخزن ");
            var form = new Forms.AdminTools.frmSqlEditor();
            form.Show();
            // Deleting store 97 first lets the insert succeed on every run. The final SELECT
            // returns the name that the result pane must show.
            Ui.Get<ScintillaNET.Scintilla>(form, "sqlEditor").Text = "DELETE FROM Stores WHERE Store_ID = 97; INSERT INTO Stores (Store_ID, Store_Name) VALUES (97, N'" + name + "'); SELECT Store_Name FROM Stores WHERE Store_ID = 97";
            await Ui.Call(form, "RunQuery");
            await Ui.Until(() => Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(form, "recResult").Text.Contains(name));
            Assert.Equal(name, Scalar("SELECT Store_Name FROM Stores WHERE Store_ID = 97"));

            // a statement the server refuses ends as a failure, not as a success
            var result = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(form, "recResult");
            await Ui.Until(() => result.Text.Contains("Query executed successfully"));
            // Only text added after this point is examined, since the pane still holds the success
            // message from the first run.
            int seen = result.Text.Length;
            Ui.Get<ScintillaNET.Scintilla>(form, "sqlEditor").Text = "SELECT Store_Name FROM NoSuchTable";
            await Ui.Call(form, "RunQuery");
            // Waits for either outcome, so the assertion below can tell a wrongly reported success
            // apart from a query that is still running.
            await Ui.Until(() => result.Text.Substring(seen).Contains("Query failed") || result.Text.Substring(seen).Contains("Query executed successfully"));
            Assert.DoesNotContain("Query executed successfully", result.Text.Substring(seen));
        });

        /// <summary>The reset empties the tables of the database it runs on, so the database is backed up first and restored after.</summary>
        [Fact]
        public void Data_reset_empties_the_transaction_history_and_the_chosen_groups_and_keeps_the_rest() => Ui.Run(async () =>
        {
            // Runs a data reset with the extra options, employees and stores ticked, inside a
            // backup that is restored afterwards. It checks that the chosen groups and the
            // transaction history are emptied, while customers, one store and user 101 remain.
            await StartTests.LoginAsAdmin();
            // This row is written before the backup, so it is back after the restore; the final
            // assertion relies on it even if Employees had no rows before.
            new Database().ExecuteData("INSERT INTO Employees (Employee_Name, Basic_Salary) VALUES (N'موظف قبل النسخة', 1)", null, false);   // back after the restore
            await Ui.WithBackup("dratalio-admin-reset", async () =>
            {
                var db = new Database();
                // Seeds one row in each table the reset must clear, so every count in rest starts
                // above zero.
                db.ExecuteData("INSERT INTO Taxes_Report (Bill_ID, Bill_Type, [Date], Total_Tax) VALUES (1, N'فاتورة مبيعات', '2001/01/01', 5)", null, false);
                db.ExecuteData("INSERT INTO Employees (Employee_Name, Basic_Salary) VALUES (N'موظف للحذف', 1)", null, false);
                db.ExecuteData("INSERT INTO Employee_Advances (Employee_ID, Amount) VALUES (1, 1)", null, false);
                // SCOPE_IDENTITY gives the identity made by the previous insert in the same batch,
                // linking each detail row to the header inserted just before it.
                db.ExecuteData(@"INSERT INTO Employee_Purchases (Employee_ID) VALUES (1); INSERT INTO Employee_Purchase_Details (Purchase_ID, Product_ID) VALUES (SCOPE_IDENTITY(), 1);
                    INSERT INTO Employee_Payroll (Employee_ID, Payroll_Month, Payroll_Year) VALUES (1, 1, 2001);
                    INSERT INTO SupplierOrders (OrderCode) VALUES ('T'); INSERT INTO SupplierOrderDetails (OrderId) VALUES (SCOPE_IDENTITY());
                    INSERT INTO Stocktake_Header (Store_ID) VALUES (1); INSERT INTO Stocktake_Detail (Stocktake_ID, Prod_ID) VALUES (SCOPE_IDENTITY(), 1)", null, false);
                // rest adds up the counts of all nine seeded tables, so it is zero only when every
                // one of them is empty.
                string rest = @"SELECT (SELECT COUNT(*) FROM Employees) + (SELECT COUNT(*) FROM Employee_Advances) + (SELECT COUNT(*) FROM Employee_Purchases) + (SELECT COUNT(*) FROM Employee_Purchase_Details)
                    + (SELECT COUNT(*) FROM Employee_Payroll) + (SELECT COUNT(*) FROM SupplierOrders) + (SELECT COUNT(*) FROM SupplierOrderDetails) + (SELECT COUNT(*) FROM Stocktake_Header) + (SELECT COUNT(*) FROM Stocktake_Detail)";
                int customers = Count("SELECT COUNT(*) FROM Customers");

                var form = new frmDeleteFromDatabase();
                form.Show();
                Ui.Get<CheckBox>(form, "chkBExtraOptions").Checked = true;
                Ui.Get<CheckBox>(form, "chkBEmployees").Checked = true;
                Ui.Get<CheckBox>(form, "chkBStores").Checked = true;
                await Ui.Call(form, "btnDeleteData_Click");
                await Ui.Until(() => Count(rest) == 0);
                // After rest reaches zero, a short pause lets the rest of the reset finish before
                // the other tables are checked.
                await Task.Delay(300);
                // Exactly one store is expected to remain after the stores group is cleared.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Stores"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Taxes_Report"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM Sale"));
                Assert.Equal(customers, Count("SELECT COUNT(*) FROM Customers"));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Users WHERE User_ID = 101"));
            });
            // After the restore, the employee written before the backup is back, so Employees is
            // not empty.
            Assert.True(Count("SELECT COUNT(*) FROM Employees") > 0);
        });

        /// <summary>
        /// Seeds two expenses of a new type (12.5 and 7.5) and one of type 1 (5) on one day. The
        /// older totals screen must show 25 for all types and 20 for the new type alone, and must
        /// print the per-type totals 5 and 20.
        /// </summary>
        [Fact]
        public void Older_expense_totals_screen_sums_the_expenses_of_the_period_by_type() => Ui.Run(async () =>
        {
            await StartTests.LoginAsAdmin();
            string type = Unique("صيانة ");
            var db = new Database();
            db.ExecuteData("INSERT INTO ExpenseTypes (ExpenseTypeName) VALUES (@n)", new Dictionary<string, object> { { "@n", type } }, false);
            int typeId = Count("SELECT ExpenseTypeID FROM ExpenseTypes WHERE ExpenseTypeName = @n", "@n", type);
            // ExpenseID is computed as MAX + 1 inside the insert itself, so each row gets the next
            // number; ISNULL gives 1 when the table is empty.
            foreach (var (t, amount) in new[] { (typeId, 12.5m), (typeId, 7.5m), (1, 5m) })
                db.ExecuteData("INSERT INTO Expenses (ExpenseID, ExpenseTypeID, Amount, ExpenseDate, PaymentType, AccountID) SELECT ISNULL(MAX(ExpenseID), 0) + 1, @t, @a, '2002-05-06', 1, 1 FROM Expenses",
                    new Dictionary<string, object> { { "@t", t }, { "@a", amount } }, false);

            var form = new frmTotalDeserve();
            form.Show();
            Ui.Get<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2002, 5, 6);
            Ui.Get<DateTimePicker>(form, "dtpTo").Value = new DateTime(2002, 5, 6);
            Ui.Get<RadioButton>(form, "rbtnAllDeserved").Checked = true;
            await Ui.Call(form, "btnSearch_Click");
            // The total label is parsed with the invariant culture, so it must use a dot as its
            // decimal separator.
            Assert.Equal(25m, decimal.Parse(Ui.Get<LabelControl>(form, "lblTotal").Text, System.Globalization.CultureInfo.InvariantCulture));
            // The new type is in the second grid row, index 1, after the row for type 1.
            Assert.Equal(type, Ui.Get<DataGridView>(form, "dgvSearch").Rows[1].Cells[1].Value);

            // rbtnOneDeserve limits the search to the type in cbxType, giving 12.5 + 7.5 = 20.
            Ui.Get<ComboBox>(form, "cbxType").SelectedValue = typeId;
            Ui.Get<RadioButton>(form, "rbtnOneDeserve").Checked = true;
            await Ui.Call(form, "btnSearch_Click");
            Assert.Equal(20m, decimal.Parse(Ui.Get<LabelControl>(form, "lblTotal").Text, System.Globalization.CultureInfo.InvariantCulture));
            await Ui.Call(form, "btnPrintAll_Click");
            // The print form shows its data in a DataGridView inside crystalReportViewer1, and the
            // totals are read from column 2 of its table.
            var rows = (DataTable)Application.OpenForms.OfType<frmPrinting>().Last().crystalReportViewer1.Controls.OfType<DataGridView>().Single().DataSource;
            // Print all lists every type's total regardless of the one chosen: 5 for type 1 and 20
            // for the new type, in that order.
            Assert.Equal(new[] { 5m, 20m }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[2])));
        });

        /// <summary>
        /// Has an employee owe an advance and goods, then settles them on the dues screen one
        /// button at a time, and finally both together. Every settlement must pay its amount into
        /// safe 1 and mark the rows settled.
        /// </summary>
        [Fact]
        public void Dues_screen_takes_back_an_employees_open_advances_and_goods_into_the_safe_by_each_button() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("موظف ");
            var db = new Database();
            int emp = AddEmployee(name, 500);
            // an advance and a goods withdrawal, as frmEmployeeAdvances and frmEmployeePurchases save them
            void Owe(decimal advance, decimal goods) => db.ExecuteData(@"INSERT INTO Employee_Advances (Employee_ID, Amount, Safe_ID, Is_Settled) VALUES (@e, @a, 1, 0);
                INSERT INTO Employee_Purchases (Employee_ID, Store_ID, Is_Settled) VALUES (@e, 1, 0);
                INSERT INTO Employee_Purchase_Details (Purchase_ID, Product_ID, Quantity, Unit_Price, Total_Price) VALUES (SCOPE_IDENTITY(), 1, 1, @g, @g)",
                new Dictionary<string, object> { { "@e", emp }, { "@a", advance }, { "@g", goods } }, false);
            decimal Safe() => Convert.ToDecimal(Scalar("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            // 70 is owed as an advance and 30 as goods, so the screen must show 70, 30 and a total
            // of 100.
            Owe(70m, 30m);
            decimal before = Safe();

            await Ui.Call(main, "btnOpen_frmEmployeePayMosta7aqat_ItemClick", null, null);
            var form = Open<frmEmployeePayMosta7aqat>(main);
            // Selects the employee and calls the commit handler by hand, since setting
            // SelectedValue from code does not raise SelectionChangeCommitted. It then reads the
            // advance, goods and total boxes in that order as invariant decimals.
            async Task<decimal[]> Pick()
            {
                Ui.Get<ComboBox>(form, "cbxEmployee").SelectedValue = emp;
                await Ui.Call(form, "cbxEmployee_SelectionChangeCommitted");
                return new[] { "txtSolfa", "txtBorrow", "txtTotal" }.Select(b => decimal.Parse(Ui.Get<TextBox>(form, b).Text, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            }
            Assert.Equal(new[] { 70m, 30m, 100m }, await Pick());
            // The advance button takes in only the 70, so the safe rises by 70 and the goods stay
            // owed.
            await Ui.Call(form, "btnSolfa_Click");
            Assert.Equal(before + 70m, Safe());
            Assert.Equal(new[] { 0m, 30m, 30m }, await Pick());
            // Taking in the goods brings the amount received to 70 + 30 = 100.
            await Ui.Call(form, "btnBorrow_Click");
            Assert.Equal(before + 100m, Safe());
            // A second round adds 10 in advances and 20 in goods, 30 in total.
            Owe(10m, 20m);
            Assert.Equal(new[] { 10m, 20m, 30m }, await Pick());
            // btnRun_Click settles both kinds at once, leaving the safe 100 + 30 = 130 above the
            // starting balance.
            await Ui.Call(form, "btnRun_Click");
            Assert.Equal(before + 130m, Safe());
            Assert.Equal(new[] { 0m, 0m, 0m }, await Pick());
            // The two Owe calls created two advances and two purchases, and all four must now be
            // settled.
            Assert.Equal(4, Count("SELECT (SELECT COUNT(*) FROM Employee_Advances WHERE Employee_ID = @e AND Is_Settled = 1) + (SELECT COUNT(*) FROM Employee_Purchases WHERE Employee_ID = @e AND Is_Settled = 1)", "@e", emp));
            // Each settlement is also logged in SafeMoney_Insert with a Safe_Type ending in the
            // employee's name; the three entries sum to 70 + 30 + 30 = 130.
            Assert.Equal(130m, Convert.ToDecimal(Scalar("SELECT SUM(Safe_Money) FROM SafeMoney_Insert WHERE Safe_Type LIKE @n", "@n", "%" + name)));
        });

        /// <summary>
        /// Ticks only the sale box on the older permissions screen for a fresh user and checks that
        /// exactly one permission row, Sales.Sale granted, is written.
        /// </summary>
        [Fact]
        public void Older_permissions_screen_saves_only_the_ticked_boxes() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int id = Count("SELECT ISNULL(MAX(User_ID), 100) + 1 FROM Users");
            string name = Unique("مستخدم");
            // The password is a plain placeholder because this user never logs in.
            new Database().ExecuteData("INSERT INTO Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount) VALUES (@id, @n, N'x', N'كاشير', 1, 0, NULL, 0)",
                new Dictionary<string, object> { { "@id", id }, { "@n", name } }, false);
            // The screen is made a child of the main window by setting MdiParent directly.
            var form = new frmUsersPermitions { MdiParent = main };
            form.Show();
            Ui.Get<ComboBox>(form, "cbxUsers").SelectedValue = id;
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // handler is called to load the user's boxes, and the pause gives that load time
            // before a box is ticked.
            await Ui.Call(form, "cbxUsers_SelectionChangeCommitted");
            await Task.Delay(300);
            Ui.Get<CheckBox>(form, "checkSale").Checked = true;
            await Ui.Call(form, "btnPermitions_Click");
            // Unticked boxes must produce no rows at all, so the count for this user is exactly
            // one.
            await Ui.Until(() => Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id", "@id", id) == 1);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id AND TableName = 'Sales' AND PermissionName = 'Sale' AND HasPermission = 1", "@id", id));
        });

        /// <summary>
        /// Adds a user with no permission rows and removes one granted row from user 101 before
        /// logging in, then checks what the login wrote.
        /// </summary>
        [Fact]
        public void Login_sync_restores_missing_catalogue_rows_granted_to_the_main_admin_and_adds_them_ungranted_for_others() => Ui.Run(async () =>
        {
            int id = Count("SELECT ISNULL(MAX(User_ID), 100) + 1 FROM Users");
            var db = new Database();
            db.ExecuteData("INSERT INTO Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount) VALUES (@id, @n, N'x', N'كاشير', 1, 0, NULL, 0)",
                new Dictionary<string, object> { { "@id", id }, { "@n", Unique("جديد") } }, false);
            // The login sync must restore this row, granted.
            db.ExecuteData("DELETE FROM UserPermissions WHERE UserID = 101 AND TableName = 'Settings' AND PermissionName = 'Currency'", null, false);

            // Here the login comes after the setup, because the sync runs as part of logging in.
            frmMain main = await StartTests.LoginAsAdmin();
            Assert.Equal(1, Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = 101 AND TableName = 'Settings' AND PermissionName = 'Currency' AND HasPermission = 1"));
            // The new user must get one row for each distinct table and permission pair in
            // MasterCatalog; Distinct counts a pair listed twice only once.
            Assert.Equal(CLS.clsPermissionRegistry.MasterCatalog.Select(c => c.TableName + "." + c.PermissionName).Distinct().Count(), Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id", "@id", id));
            // None of the added rows is granted; AdminTools is checked as one example.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM UserPermissions WHERE UserID = @id AND TableName = 'Settings' AND PermissionName = 'AdminTools' AND HasPermission = 1", "@id", id));
            // The session's own permission check must see the restored grant.
            Assert.True(clsFillData.HasPermission("Settings", "Currency"));
        });

        /// <summary>
        /// Makes two products with the same name, holding 3 and 2 in store 1, merges the group into
        /// the first, and checks that one product remains and holds 5.
        /// </summary>
        [Fact]
        public void Duplicate_products_are_merged_into_the_chosen_one_with_their_stock() => Ui.Run(async () =>
        {
            await StartTests.LoginAsAdmin();
            string name = Unique("صنف مكرر ");
            // Both IDs are chosen past the current maximum, so first and first + 1 are free.
            int first = Count("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products");
            var db = new Database();
            foreach (var (id, qty) in new[] { (first, 3m), (first + 1, 2m) })
            {
                var p = new Dictionary<string, object> { { "@id", id }, { "@n", name }, { "@q", qty } };
                db.ExecuteData("INSERT INTO Products (Prod_ID, Prod_Name, Prod_Qty) VALUES (@id, @n, @q)", p, false);
                db.ExecuteData("INSERT INTO Product_Qty (Prod_ID, Store_ID, Store_Name, Qty) VALUES (@id, 1, N'المخزن الرئيسي', @q)", p, false);
            }

            var form = new Forms.AdminTools.frmCheckProdDuplicates();
            form.Show();
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gcProducts");
            // Waits until the grid is bound to the list of duplicates and the new group appears in
            // it.
            await Ui.Until(() => grid.DataSource is List<CLS.CLS_CheckProdDuplicates> l && l.Any(r => r.Prod_ID == first));
            var target = ((List<CLS.CLS_CheckProdDuplicates>)grid.DataSource).Single(r => r.Prod_ID == first);
            // The merge is called with the row of the product to keep, and the other's stock is
            // added to it: 3 + 2 = 5.
            await Ui.Call(form, "MergeDuplicateGroupAsync", target);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Products WHERE Prod_Name = @n", "@n", name));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @id", "@id", first)));
        });

        /// <summary>
        /// Two type-1 expenses of 15 and 25 on one day must give a base total of 40 and a voucher
        /// count of 2 for that day.
        /// </summary>
        [Fact]
        public void Expense_report_totals_the_expenses_of_the_chosen_days() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            foreach (decimal amount in new[] { 15m, 25m })
                new Database().ExecuteData("INSERT INTO Expenses (ExpenseID, ExpenseTypeID, Amount, ExpenseDate, PaymentType, AccountID) SELECT ISNULL(MAX(ExpenseID), 0) + 1, 1, @a, '2003-07-08', 1, 1 FROM Expenses",
                    new Dictionary<string, object> { { "@a", amount } }, false);
            await Ui.Call(main, "btnExpenseReport_ItemClick", null, null);
            var form = Open<Forms.Expenses.frmExpenseReports>(main);
            // The dates are set only after this pause, so the form's own opening has had time to
            // run first.
            await Task.Delay(500);
            Ui.Get<DateEdit>(form, "dateFrom").DateTime = new DateTime(2003, 7, 8);
            Ui.Get<DateEdit>(form, "dateTo").DateTime = new DateTime(2003, 7, 8);
            await Ui.Call(form, "btnSearch_Click");
            // Matched with Contains on 40 formatted as N2 in the current culture, as the label
            // shows it.
            await Ui.Until(() => Ui.Get<LabelControl>(form, "lblTotalBaseValue").Text.Contains((40m).ToString("N2")));
            Assert.Equal("2", Ui.Get<LabelControl>(form, "lblVouchersCountValue").Text);
        });

        /// <summary>
        /// Sets up an advanced drawer with a custom code, tests it with no usable printer, saves,
        /// and reopens the screen to read the settings back. The receipt printer in the terminal
        /// configuration must be kept throughout, and the old configuration and 8 cm printer name
        /// are put back in finally.
        /// </summary>
        [Fact]
        public void Drawer_settings_are_read_back_at_the_next_opening_and_keep_the_printers_and_a_drawer_test_without_printer_fails_softly() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var oldCfg = CLS.TerminalConfigManager.Load();
            string oldPrinter = Properties.Settings.Default.printerName8CM;
            try
            {
                var cfg = CLS.TerminalConfigManager.Load();
                // A receipt printer is saved in the configuration so the test can check that the
                // drawer screen does not overwrite it.
                cfg.ReceiptPrinter = "طابعة الإيصالات";
                CLS.TerminalConfigManager.Save(cfg);
                // Pointing the 8 cm printer setting at a printer that does not exist makes the
                // drawer test fail to send.
                Properties.Settings.Default.printerName8CM = "لا توجد طابعة";

                var form = await Ui.OpenFromPanel<Forms.AdminTools.frmPrinterAdvanced>(main, "btnPrinterAdvanced_Click");
                Ui.Get<CheckEdit>(form, "chkEnableAdvancedDrawer").Checked = true;
                // Index 3 is the brand that is saved as PrinterBrandType.Custom, as the assertions
                // after the save show.
                Ui.Get<ComboBoxEdit>(form, "cbxPrinterBrand").SelectedIndex = 3;
                // The code box takes a label before the colon; only the part after it is saved as
                // CustomDrawerCode.
                Ui.Get<ComboBoxEdit>(form, "cbxCustomDrawerCode").Text = "Posiflex: 27,112,0,8,3";
                await Ui.Call(form, "BtnTestDrawer_Click");
                var console = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(form, "recConsolLog");
                // The failed drawer test is reported in the console log rather than thrown, and
                // the receipt printer stays as it was.
                await Ui.Until(() => console.Text.Contains("Failed to send command"));
                Assert.Equal("طابعة الإيصالات", CLS.TerminalConfigManager.Load().ReceiptPrinter);

                await Ui.Call(form, "BtnSave_Click");
                // Saving either closes or hides the form.
                await Ui.Until(() => form.IsDisposed || !form.Visible);
                var saved = CLS.TerminalConfigManager.Load();
                Assert.True(saved.AdvancedDrawerEnabled);
                Assert.Equal(CLS.PrinterBrandType.Custom, saved.PrinterBrand);
                Assert.Equal("27,112,0,8,3", saved.CustomDrawerCode);
                Assert.Equal("طابعة الإيصالات", saved.ReceiptPrinter);

                // A new instance must show the saved switch, brand index and code.
                var again = await Ui.OpenFromPanel<Forms.AdminTools.frmPrinterAdvanced>(main, "btnPrinterAdvanced_Click");
                Assert.NotSame(form, again);
                Assert.True(Ui.Get<CheckEdit>(again, "chkEnableAdvancedDrawer").Checked);
                Assert.Equal(3, Ui.Get<ComboBoxEdit>(again, "cbxPrinterBrand").SelectedIndex);
                Assert.Equal("27,112,0,8,3", Ui.Get<ComboBoxEdit>(again, "cbxCustomDrawerCode").Text);
                again.Close();
            }
            finally
            {
                // The 8 cm printer name is reset in memory, and the old terminal configuration is
                // written back whole.
                Properties.Settings.Default.printerName8CM = oldPrinter;
                CLS.TerminalConfigManager.Save(oldCfg);
            }
        });

        /// <summary>
        /// Seeds, dated today, an open advance of 120, a settled one of 80, and one goods
        /// withdrawal of two lines (2 × 15 = 30 and 25). It also seeds one salary of 800 less 80
        /// and 55, net 665. Each tab of the employee reports must show just this employee's
        /// matching rows.
        /// </summary>
        [Fact]
        public void Employee_reports_list_the_chosen_employees_open_advances_goods_lines_and_salaries() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("موظف ");
            var db = new Database();
            int emp = AddEmployee(name, 800);
            // dated as the employee screens date them (the day, no time)
            db.ExecuteData(@"INSERT INTO Employee_Advances (Employee_ID, Advance_Date, Amount, Safe_ID, Is_Settled) VALUES (@e, @d, 120, 1, 0);
                INSERT INTO Employee_Advances (Employee_ID, Advance_Date, Amount, Safe_ID, Is_Settled, Settled_Date) VALUES (@e, @d, 80, 1, 1, @d);
                INSERT INTO Employee_Purchases (Employee_ID, Purchase_Date, Store_ID) VALUES (@e, @d, 1);
                INSERT INTO Employee_Purchase_Details (Purchase_ID, Product_ID, Unit_Name, Quantity, Unit_Price, Total_Price)
                    SELECT MAX(Purchase_ID), 1, N'قطعة', 2, 15, 30 FROM Employee_Purchases WHERE Employee_ID = @e;
                INSERT INTO Employee_Purchase_Details (Purchase_ID, Product_ID, Unit_Name, Quantity, Unit_Price, Total_Price)
                    SELECT MAX(Purchase_ID), 1, N'قطعة', 1, 25, 25 FROM Employee_Purchases WHERE Employee_ID = @e;
                INSERT INTO Employee_Payroll (Employee_ID, Payroll_Month, Payroll_Year, Payment_Date, Basic_Salary, Additions, Deductions, Deducted_Advances, Deducted_Purchases, Net_Salary, Safe_ID, Created_By)
                    VALUES (@e, 3, 2026, @d, 800, 0, 0, 80, 55, 665, 1, N'admin');",
                new Dictionary<string, object> { { "@e", emp }, { "@d", DateTime.Today } }, false);
            // The employee boxes list items as the ID, a spaced hyphen and the name, and IndexOf
            // on this text finds the new employee.
            string item = emp + " - " + name;

            await Ui.Call(main, "btnOpen_frmEmployeeSalaryDeductionReport_ItemClick", null, null);
            var rep = Open<Forms.Employee.frmEmployeeReports>(main);
            // The statement grid being bound shows that the screen has loaded before the tabs are
            // switched.
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcStatement").DataSource != null);
            var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(rep, "xtraTabControl1");

            // advances still open, to today
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(rep, "tabAdvances");
            // The test waits for this tab's grid to be bound before setting its filters.
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcAdvances").DataSource != null);
            var advEmployee = Ui.Get<ComboBoxEdit>(rep, "cmbAdvEmployee");
            advEmployee.SelectedIndex = advEmployee.Properties.Items.IndexOf(item);
            // Status index 1 must leave only the unsettled advance of 120, not the settled 80.
            Ui.Get<ComboBoxEdit>(rep, "cmbAdvStatus").SelectedIndex = 1;
            // The end date is set to today, so rows dated today fall inside the range.
            Ui.Get<DateEdit>(rep, "dtpAdvTo").DateTime = DateTime.Today;
            await Ui.Call(rep, "btnSearchAdv_Click");
            // The search button becoming enabled again is how the end of the search is detected.
            await Ui.Until(() => Ui.Get<SimpleButton>(rep, "btnSearchAdv").Enabled);
            var adv = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcAdvances").DataSource;
            Assert.Single(adv.Rows.Cast<DataRow>());
            Assert.Equal(120m, Convert.ToDecimal(adv.Rows[0]["Money"]));
            // The employee's name comes back in the Emp_Name column.
            Assert.Equal(name, adv.Rows[0]["Emp_Name"]);

            // goods taken: one row per line
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(rep, "tabPurchases");
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcPurchases").DataSource != null);
            var purEmployee = Ui.Get<ComboBoxEdit>(rep, "cmbPurEmployee");
            purEmployee.SelectedIndex = purEmployee.Properties.Items.IndexOf(item);
            Ui.Get<DateEdit>(rep, "dtpPurTo").DateTime = DateTime.Today;
            await Ui.Call(rep, "btnSearchPur_Click");
            await Ui.Until(() => Ui.Get<SimpleButton>(rep, "btnSearchPur").Enabled);
            var pur = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcPurchases").DataSource).Rows.Cast<DataRow>().ToList();
            // There is one row per detail line: two rows, with 30 + 25 = 55 in Borrow_Value.
            Assert.Equal(2, pur.Count);
            Assert.Equal(55m, pur.Sum(r => Convert.ToDecimal(r["Borrow_Value"])));

            // salaries paid
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(rep, "tabPayroll");
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcPayroll").DataSource != null);
            var payEmployee = Ui.Get<ComboBoxEdit>(rep, "cmbPayEmployee");
            payEmployee.SelectedIndex = payEmployee.Properties.Items.IndexOf(item);
            Ui.Get<DateEdit>(rep, "dtpPayTo").DateTime = DateTime.Today;
            await Ui.Call(rep, "btnSearchPay_Click");
            await Ui.Until(() => Ui.Get<SimpleButton>(rep, "btnSearchPay").Enabled);
            var pay = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(rep, "gcPayroll").DataSource;
            Assert.Single(pay.Rows.Cast<DataRow>());
            // The period is shown as month/year text.
            Assert.Equal("3/2026", pay.Rows[0]["Payroll_Period"]);
            Assert.Equal(665m, Convert.ToDecimal(pay.Rows[0]["Net_Salary"]));
            // Solfa and Borrow carry the deducted advance (80) and goods (55) from the payroll
            // row.
            Assert.Equal(80m, Convert.ToDecimal(pay.Rows[0]["Solfa"]));
            Assert.Equal(55m, Convert.ToDecimal(pay.Rows[0]["Borrow"]));
        });

        /// <summary>
        /// Opens the update checker from the ribbon with no network. Both the check on opening and
        /// check now must end in the failure status, with the check button usable again and direct
        /// download off.
        /// </summary>
        [Fact]
        public void Update_checker_from_the_ribbon_fails_soft_without_a_network() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // the ribbon item shows the checker modally, so it is started after a yield and awaited at the end
            Task dialog = ((Func<Task>)(async () => { await Task.Yield(); await Ui.Call(main, "barButtonItem144_Misc_ItemClick", null, null); }))();
            // The checker is looked up in Application.OpenForms because a modal dialog is not
            // among the MDI children.
            await Ui.Until(() => Application.OpenForms.OfType<Forms.AdminTools.frmUpdateChecker>().Any(f => f.Visible));
            var form = Application.OpenForms.OfType<Forms.AdminTools.frmUpdateChecker>().Single(f => f.Visible);
            var status = Ui.Get<LabelControl>(form, "lblUpdateStatusValue");
            var check = Ui.Get<SimpleButton>(form, "btnCheckNow");
            // the check on opening cannot reach the update address, and neither can "check now"
            await Ui.Until(() => status.Text == "⚠️ تعذر الفحص" && check.Enabled, 60000);
            await Ui.Call(form, "btnCheckNow_Click");
            await Ui.Until(() => status.Text == "⚠️ تعذر الفحص" && check.Enabled, 60000);
            // With no update found, direct download stays disabled.
            Assert.False(Ui.Get<SimpleButton>(form, "btnDirectDownload").Enabled);
            await Ui.Call(form, "btnClose_Click");
            // The dialog task ends once closing the form ends the modal display, and the form must
            // then be disposed.
            await dialog;
            Assert.True(form.IsDisposed);
        });
    }
}
