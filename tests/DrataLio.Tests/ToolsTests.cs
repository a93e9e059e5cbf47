/*
 * Each test drives an admin tool the way a user would, on the UI thread that Ui.Run provides. It
 * logs in as admin, seeds rows through the TestDb helpers or raw SQL, and opens the screen by
 * calling its private handler by name. It then sets controls through their fields and polls the
 * database or grid with Ui.Until until the expected state shows. Ui's timer answers message boxes
 * and confirmations with Yes or OK, so fixes that ask first still go through. All tests share one
 * database, so Uniq names keep each test's rows apart, and every assertion filters by the product,
 * employee or column that test created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using DrataLio.Forms.Dashboard;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    /// <summary>The database repair tool, employee goods (مسحوبات الموظفين), the quantity fix and the quantity history.</summary>
    public class ToolsTests
    {
        [Fact]
        public void Database_repair_adds_a_missing_column() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var panel = main.MdiChildren.OfType<frmDashboard>().Single();
            // The handler is private, so it is reached by reflection. It is posted with
            // BeginInvoke because it shows the tool as a modal dialog: a direct call would block
            // here until the dialog closed, while posting lets the test go on polling inside the
            // dialog's loop.
            MethodInfo open = typeof(frmDashboard).GetMethod("btnPrepairDb_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            panel.BeginInvoke(new Action(() => open.Invoke(panel, new object[] { null, EventArgs.Empty })));   // opens as a dialog
            await Ui.Until(() => Application.OpenForms.OfType<Forms.AdminTools.frmPrepairDb>().Any(f => f.Visible));
            var form = Application.OpenForms.OfType<Forms.AdminTools.frmPrepairDb>().Single();
            var tables = Ui.Get<ComboBoxEdit>(form, "cbxTable");
            // The table list fills after the form shows, so the test waits for Stores to appear
            // before choosing it.
            await Ui.Until(() => tables.Properties.Items.Cast<object>().Any(t => t.ToString() == "Stores"));

            // A fresh name such as "Fix_" plus eight hex digits is never already a column, so the
            // repair has a column to add on every run.
            string column = Uniq("Fix_");
            tables.Text = "Stores";
            Ui.Get<TextEdit>(form, "txtColumn").Text = column;
            await Ui.Call(form, "btnRun_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Stores' AND COLUMN_NAME = @c", "@c", column) == 1);
            // The button turning enabled again marks the end of the run, so the form is not closed
            // while it still works.
            await Ui.Until(() => Ui.Get<SimpleButton>(form, "btnRun").Enabled);
            form.Close();
        });

        [Fact]
        public void Employee_goods_take_stock_out_of_the_store() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var db = new Database();
            // The id is taken as MAX + 1. The card is inserted with quantity 0, and stock comes
            // only from sp_AdjustProductStock adding 10 to store 1.
            int prodId = Count("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products");
            db.ExecuteData(@"INSERT INTO Products (Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, SaleGomla_Price, Sale_Price, Sale_PriceByTax, Main_UnitName, Main_UnitID, MainGroup_ID, SubGroup_ID)
                VALUES (@id, @n, @b, 0, 2, 3, 3, 3, N'قطعة', 1, 1, 1);
                INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@id, 1, N'قطعة', 1, 3, 3);
                EXEC dbo.sp_AdjustProductStock @Prod_ID = @id, @Store_ID = 1, @Qty = 10, @Operation = N'ADD', @Doc_Type = N'TEST';",
                new Dictionary<string, object> { { "@id", prodId }, { "@n", Uniq("صنف ") }, { "@b", Uniq("B") } }, false);
            // The starting quantity is read back rather than assumed to be 10, so the later check
            // depends only on the 2 taken.
            decimal before = Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Qty), 0) FROM Product_Qty WHERE Prod_ID = @p AND Store_ID = 1", "@p", prodId));

            await Ui.Call(main, "btnOpen_frmAddEmployee_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.Employee.frmEmployeeManagement>().Single();
            string name = Uniq("موظف ");
            Ui.Get<TextEdit>(mgmt, "txtName").Text = name;
            Ui.Get<SpinEdit>(mgmt, "spnSalary").Value = 1000m;
            await Ui.Call(mgmt, "btnSave_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employees WHERE Employee_Name = @n", "@n", name) == 1);
            // Count is used to read the id because it converts the first value of the result to
            // int.
            int emp = Count("SELECT Employee_ID FROM Employees WHERE Employee_Name = @n", "@n", name);

            await Ui.Call(main, "btnOpen_frmEmployeeBorrowed_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Employee.frmEmployeePurchases>().Single();
            // The form fills its lookups after it opens, so the employee and store are set only
            // once the employee list is bound and a store is chosen.
            await Ui.Until(() => Ui.Get<LookUpEdit>(form, "lkpEmployee").Properties.DataSource != null && Ui.Get<LookUpEdit>(form, "lkpStore").EditValue != null);
            Ui.Get<LookUpEdit>(form, "lkpEmployee").EditValue = emp;
            Ui.Get<LookUpEdit>(form, "lkpStore").EditValue = 1;
            var unit = Ui.Get<LookUpEdit>(form, "lkpUnit");
            Ui.Get<SearchLookUpEdit>(form, "slkProduct").EditValue = prodId;
            // Choosing the product fills the unit list. The wait holds until the unit defaults to
            // the one written to Product_Unit above, before the quantity is entered.
            await Ui.Until(() => unit.Properties.DataSource != null && Convert.ToString(unit.EditValue) == "قطعة");
            Ui.Get<SpinEdit>(form, "spnQty").Value = 2;
            await Ui.Call(form, "btnAddLine_Click");
            await Ui.Call(form, "btnSave_Click");

            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employee_Purchases WHERE Employee_ID = @e", "@e", emp) == 1);
            // The store quantity falls by exactly the 2 taken, for example 10 to 8, and one
            // history row of type EMPLOYEE_PURCHASE records it.
            Assert.Equal(before - 2, Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Qty), 0) FROM Product_Qty WHERE Prod_ID = @p AND Store_ID = 1", "@p", prodId)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Products_Qty_History WHERE Prod_ID = @p AND Doc_Type = 'EMPLOYEE_PURCHASE'", "@p", prodId));
        });

        /// <summary>Fix all in the negative view.</summary>
        [Fact]
        public void Quantity_fix_sets_every_negative_stock_to_the_typed_quantity_and_logs_it() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // sold starts with 2 pieces in store 1 and broken with 4.
            int sold = AddProduct(Uniq("صنف "), 2, 2, 3), broken = AddProduct(Uniq("صنف "), 4, 2, 3);
            // Selling 5 of the 2 leaves store 1 at 2 - 5 = -3.
            Sell(sold, 5, 3);
            // The card of sold is set to 50 while its store stays at -3, and broken's store row is
            // forced to -1. Both products are now negative only in their stores.
            new Database().ExecuteData("UPDATE Products SET Prod_Qty = 50 WHERE Prod_ID = @a; UPDATE Product_Qty SET Qty = -1 WHERE Prod_ID = @b",
                new Dictionary<string, object> { { "@a", sold }, { "@b", broken } }, false);

            var form = await Ui.OpenFromPanel<Forms.AdminTools.frmFixProductQty>(main, "btnFixProductQty_Click");
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
            await Ui.Until(() => view.LocateByValue("Prod_ID", sold) >= 0 && view.LocateByValue("Prod_ID", broken) >= 0);
            // The grid shows -3, the store quantity, not the card's 50.
            Assert.Equal(-3m, Convert.ToDecimal(view.GetRowCellValue(view.LocateByValue("Prod_ID", sold), "Prod_Qty")));

            await Ui.Call(form, "btnFixAll_Click");   // confirmed with Yes
            // Both rows leave the negative view once fixed. The checks below show that the card
            // and the store total both end at 0.
            await Ui.Until(() => view.LocateByValue("Prod_ID", sold) < 0 && view.LocateByValue("Prod_ID", broken) < 0);
            foreach (int prod in new[] { sold, broken })
            {
                Assert.Equal(0m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", prod));
                Assert.Equal(0m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM Products_Qty_History WHERE Prod_ID = @p AND Doc_Type = 'FIX_QTY' AND New_Store_Qty = 0", "@p", prod));
            }
            // The log keeps each product's quantity before the fix: -3 for sold, and -1 for broken
            // on the next line.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FixQtyLog WHERE Prod_ID = @p AND CaseType = 'FixNegative' AND OldQty = -3 AND NewQty = 0", "@p", sold));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FixQtyLog WHERE Prod_ID = @p AND CaseType = 'FixNegative' AND OldQty = -1 AND NewQty = 0", "@p", broken));
            form.Close();

            // the log screen (nothing in the program opens it yet) lists both fixes
            var log = new Forms.AdminTools.frmFixProductQtyLog();
            log.Show();
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(log, "GRD_Log");
            // DataTable.Select filters the bound log rows by product id, and each product must
            // have exactly one row.
            await Ui.Until(() => grid.DataSource is DataTable t && t.Select("Prod_ID = " + sold).Length == 1 && t.Select("Prod_ID = " + broken).Length == 1);
        });

        [Fact]
        public void Quantity_fix_of_negative_stock_reloads_the_list_when_another_store_is_chosen() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = AddProduct(Uniq("صنف "), 4, 2, 3);
            // The new store gets id MAX + 1. AddProduct created only a store 1 row, and that row
            // is set to -2. The trailing SELECT 1 gives GetData a result to return.
            int store = Count("SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM Stores");
            Q("INSERT INTO Stores (Store_ID, Store_Name) VALUES (@p0, @p1); UPDATE Product_Qty SET Qty = -2 WHERE Prod_ID = @p2; SELECT 1", store, Uniq("مخزن "), prod);

            var form = await Ui.OpenFromPanel<Forms.AdminTools.frmFixProductQty>(main, "btnFixProductQty_Click");
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
            await Ui.Until(() => view.LocateByValue("Prod_ID", prod) >= 0);   // negative in store 1
            // Choosing the new store reloads the list. The product has no row there, so it drops
            // out.
            Ui.Get<LookUpEdit>(form, "cbxStore").EditValue = store;           // nothing is negative in the new store
            await Ui.Until(() => view.LocateByValue("Prod_ID", prod) < 0);
            form.Close();
        });

        /// <summary>
        /// Fixing one product in the card/stores conflict view with the card's quantity first deletes its duplicated
        /// store rows through a CTE (as fixing all of that view does), then gives the store the card's quantity less
        /// what the other stores hold, so the stores together hold the card's quantity.
        /// </summary>
        [Fact]
        public void Quantity_fix_of_a_conflicting_product_with_the_card_quantity_drops_its_duplicate_store_row() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = AddProduct(Uniq("صنف "), 5, 2, 3);
            // Copying the store row with quantity 2 leaves store 1 holding 5 and 2 in two rows, a
            // total of 7, while the card is set to 9. This is the card and stores conflict.
            new Database().ExecuteData(@"INSERT INTO Product_Qty (Prod_ID, Store_ID, Store_Name, Qty) SELECT Prod_ID, Store_ID, Store_Name, 2 FROM Product_Qty WHERE Prod_ID = @p;
                UPDATE Products SET Prod_Qty = 9 WHERE Prod_ID = @p", new Dictionary<string, object> { { "@p", prod } }, false);

            var form = await Ui.OpenFromPanel<Forms.AdminTools.frmFixProductQty>(main, "btnFixProductQty_Click");
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridProd").DataSource != null);
            Ui.Get<CheckEdit>(form, "chkErrorQty").Checked = true;
            await Ui.Until(() => view.LocateByValue("Prod_ID", prod) >= 0);
            // The current DataSource is kept so that the reload caused by the next click can be
            // told apart.
            object shown = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridProd").DataSource;
            Ui.Get<CheckEdit>(form, "chkErrorQty").Checked = false;   // unchecking the mode's box keeps its mode for the fix
            Assert.True(Ui.Get<CheckEdit>(form, "chkErrorQty").Checked);
            // The reload brings a new DataSource, and the product is still listed in the conflict
            // mode.
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridProd").DataSource != shown && view.LocateByValue("Prod_ID", prod) >= 0);
            view.FocusedRowHandle = view.LocateByValue("Prod_ID", prod);
            // UNITPRICE in this view holds the stores' total, 5 + 2 = 7.
            Assert.Equal(7m, Convert.ToDecimal(view.GetFocusedRowCellValue("UNITPRICE")));

            // This helper fixes one row and answers the choice dialog with the card's quantity. A
            // new FixQtyLog row marks that the fix has finished.
            async System.Threading.Tasks.Task FixWithCardQuantity(string fix)
            {
                int logs = Count("SELECT COUNT(*) FROM FixQtyLog WHERE Prod_ID = @p", "@p", prod);
                // The fix is posted rather than awaited, since it blocks in the modal choice
                // dialog until btnChooseMaster is clicked.
                form.BeginInvoke(new Action(() => Ui.Call(form, fix)));   // asks which quantity to keep
                await Ui.Until(() => Application.OpenForms.OfType<Forms.AdminTools.frmPriceChoiceDialog>().Any(f => f.Visible));
                Ui.Get<SimpleButton>(Application.OpenForms.OfType<Forms.AdminTools.frmPriceChoiceDialog>().Single(), "btnChooseMaster").PerformClick();
                await Ui.Until(() => Count("SELECT COUNT(*) FROM FixQtyLog WHERE Prod_ID = @p", "@p", prod) > logs);
            }
            await FixWithCardQuantity("btnFix_Click");
            await Ui.Until(() => view.LocateByValue("Prod_ID", prod) < 0);
            // The duplicate row is gone, and the single store row now holds the card's 9.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Product_Qty WHERE Prod_ID = @p", "@p", prod));
            Assert.Equal(9m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(9m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", prod));

            // with 3 more in another store, store 1 takes the card's quantity less those 3, by one product and by all
            Q("INSERT INTO Stores (Store_ID, Store_Name) VALUES (@p0, @p1); INSERT INTO Product_Qty (Prod_ID, Store_ID, Store_Name, Qty) VALUES (@p2, @p0, @p1, 3); SELECT 1",
                Count("SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM Stores"), Uniq("مخزن "), prod);
            // Store 1 holds 9 and the new store holds 3. A card of 10 fixed by one product gives
            // store 1 10 - 3 = 7. A card of 12 fixed by all then gives it 9.
            foreach (var (card, fix) in new[] { (10m, "btnFix_Click"), (12m, "btnFixAll_Click") })
            {
                Q("UPDATE Products SET Prod_Qty = @p0 WHERE Prod_ID = @p1; SELECT 1", card, prod);
                // Changing the card in SQL makes the product conflict again, so the list is
                // refreshed to show it.
                await Ui.Call(form, "btnRefresh_Click");
                await Ui.Until(() => view.LocateByValue("Prod_ID", prod) >= 0);
                view.FocusedRowHandle = view.LocateByValue("Prod_ID", prod);
                await FixWithCardQuantity(fix);
                Assert.Equal(card - 3m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
                Assert.Equal(card, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0", prod));
                await Ui.Until(() => view.LocateByValue("Prod_ID", prod) < 0);
            }
            // Only the single-product round moved store 1 from 9 to 7, a difference of -2. The
            // later round, from 7 to 9, does not match this row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Products_Qty_History WHERE Prod_ID = @p AND Doc_Type = 'FIX_QTY' AND Old_Store_Qty = 9 AND New_Store_Qty = 7 AND Diff_Qty = -2", "@p", prod));
            form.Close();
        });

        [Fact]
        public void Quantity_history_lists_the_chosen_products_movements_and_totals_them() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = AddProduct(Uniq("صنف "), 10, 2, 3);
            // The history now holds the +10 from AddProduct and the two sales of 3 and 2.
            Sell(prod, 3, 3);
            Sell(prod, 2, 3);

            var form = await Ui.OpenFromPanel<Forms.AdminTools.frmProductQtyHistory>(main, "btnProductQtyHistory_Click");
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridHistory");
            await Ui.Until(() => grid.DataSource != null);
            Ui.Get<SearchLookUpEdit>(form, "slkProduct").EditValue = prod;
            await Ui.Until(() => grid.DataSource is DataTable t && t.Rows.Count == 3 && t.Select("Prod_ID = " + prod).Length == 3);
            var rows = (DataTable)grid.DataSource;
            // The rows come newest first: -2, then -3, then the opening 10.
            Assert.Equal(new[] { -2m, -3m, 10m }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Diff_Qty"])).ToArray());
            Assert.Equal("مبيعات", rows.Rows[0]["Doc_Type_Display"]);
            // After the last sale, store 1 holds 10 - 3 - 2 = 5.
            Assert.Equal(5m, Convert.ToDecimal(rows.Rows[0]["New_Store_Qty"]));
            // The totals count 3 movements and an outflow of 3 + 2 = 5. The net is 10 - 5 = +5,
            // formatted with three decimals in the current culture.
            Assert.Equal("3", Ui.Get<LabelControl>(form, "lblTotalValue").Text);
            Assert.Equal(string.Format("{0:N3}", 5m), Ui.Get<LabelControl>(form, "lblOutflowValue").Text);
            Assert.Equal(string.Format("+{0:N3}", 5m), Ui.Get<LabelControl>(form, "lblNetValue").Text);
            form.Close();
        });
    }
}
