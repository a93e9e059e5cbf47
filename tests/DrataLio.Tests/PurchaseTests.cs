/*
 * Checks purchases, sale and purchase returns, supplier orders, and the reports that print, edit
 * and delete them, by driving the screens and reading the tables afterwards. Small helpers build
 * fixtures straight in the database: Scalar and Dec run parameterised SQL, NewProduct and
 * NewSupplier add rows, NewSale calls sp_InsertSaleOrder with a table-valued detail list, and
 * NewSaleReturn saves a return through ReturnsHelper. A typical test logs in, creates its
 * fixtures, opens a screen from frmMain, fills it, saves, then compares stock in Product_Qty, the
 * safe in Safe_Balance, and supplier or customer balances with readings taken before. Safe 1 and
 * store 1 are shared by all tests, so those checks are relative unless the value was set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.Forms;
using Xunit;

namespace DrataLio.Tests
{
    public class PurchaseTests
    {
        /// <summary>
        /// A new Database is built on every access; the helpers keep nothing open between calls.
        /// </summary>
        private static Database db => new Database();

        private static object Scalar(string sql, params object[] args)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++) p["@p" + i] = args[i];
            DataTable dt = db.GetData(sql, p, false);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Null and DBNull both read as 0, so a SUM over no rows gives 0m. Checks such as Equal(0m,
        /// ...) on stock rely on this.
        /// </summary>
        private static decimal Dec(string sql, params object[] args)
        {
            object v = Scalar(sql, args);
            return v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>A product as sp_AddProduct (the product card) creates it: one unit, stock in store 1.</summary>
        private static int NewProduct(string tag, decimal qty, decimal buy, decimal sale)
        {
            // The unique name is also the barcode; tests read Prod_Barcode back and scan it.
            string name = "purch-" + tag + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable dt = db.GetData("sp_AddProduct", new Dictionary<string, object>
            {
                { "@ProdID", 0 }, { "@ProdName", name }, { "@Barcode", name }, { "@Qty", qty },
                { "@BuyPrice", buy }, { "@SalePrice", sale }, { "@SalePriceByTax", sale },
                { "@MainUnitID", 1 }, { "@MainUnitName", "قطعة" }, { "@StoreID", 1 }
            }, true);
            // The procedure returns the new product's id in its first row.
            return Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
        }

        private static int NewSupplier()
        {
            // Next id as MAX + 1 (1 on an empty table) and a name with a random suffix, so each
            // test filters by a supplier no other test uses.
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Sup_ID), 0) + 1 FROM Suppliers"));
            db.GetData("INSERT INTO Suppliers (Sup_ID, Sup_Name, Sup_Phone, Account) VALUES (@p0, @p1, N'0', 0)",
                new Dictionary<string, object> { { "@p0", id }, { "@p1", "مورد-" + Guid.NewGuid().ToString("N").Substring(0, 6) } }, false);
            return id;
        }

        /// <summary>
        /// Adds rather than sets, so earlier balances stay.
        /// </summary>
        private static void TopUpSafe(decimal amount) =>
            db.GetData("UPDATE Safe_Balance SET Safe_Money = Safe_Money + @p0 WHERE Safe_ID = 1", new Dictionary<string, object> { { "@p0", amount } }, false);

        /// <summary>A sale as frmInvoiceSale saves it (sp_InsertSaleOrder), fully paid or on credit.</summary>
        private static int NewSale(int prod, decimal qty, decimal price, int custId = 1, string custName = "CASH", bool credit = false)
        {
            // The sale id is worked out here and passed explicitly to the procedure.
            int id = Convert.ToInt32(Scalar("SELECT NextId FROM (SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 AS NextId FROM Sale) x"));
            var details = new DataTable();
            // Prod_ID and LineNum are int, Unit_Name is string and the rest are decimal. A
            // DataTable table-valued parameter is matched by column position, so this order has to
            // follow dbo.SaleDetailType.
            foreach (var c in new[] { "Prod_ID", "Unit_Name", "Qty", "Price", "Discount", "Tax_Value", "PriceWithVat", "Total", "LineNum" })
                details.Columns.Add(c, c == "Unit_Name" ? typeof(string) : c == "Prod_ID" || c == "LineNum" ? typeof(int) : typeof(decimal));
            // One line with no discount or tax: PriceWithVat equals the price and the total is qty
            // x price, for example 3 x 9 = 27.
            details.Rows.Add(prod, "قطعة", qty, price, 0m, 0m, price, qty * price, 1);
            using (var conn = new System.Data.SqlClient.SqlConnection(Database.getConnectionString()))
            using (var cmd = new System.Data.SqlClient.SqlCommand("sp_InsertSaleOrder", conn) { CommandType = CommandType.StoredProcedure })
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@SaleOrder_ID", id);
                cmd.Parameters.AddWithValue("@Cust_ID", custId);
                cmd.Parameters.AddWithValue("@Cust_Name", custName);
                cmd.Parameters.AddWithValue("@User_Name", "admin");
                cmd.Parameters.AddWithValue("@Curr_ID", 1);
                // A cash sale is fully paid with nothing due; a credit sale is the reverse, for
                // example 27 due and 0 paid.
                cmd.Parameters.AddWithValue("@Paid", credit ? 0m : qty * price);
                cmd.Parameters.AddWithValue("@Due", credit ? qty * price : 0m);
                cmd.Parameters.AddWithValue("@Safe_ID", 1);
                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Details", SqlDbType.Structured) { TypeName = "dbo.SaleDetailType", Value = details });
                cmd.ExecuteNonQuery();
            }
            return id;
        }

        /// <summary>A cash sale return of qty pieces as frmReturnSale saves it (ReturnsHelper).</summary>
        private static int NewSaleReturn(int prod, int sale, decimal qty, decimal price)
        {
            var line = new CLS.CLS_RETSALEINV { LineNum = 1, ProdID = prod, ProdName = "x", ProdUnit = "قطعة", Qty = qty, Price = price, Total = qty * price };
            // .Result blocks on the async save. The assertion passes r.ErrorMessage so a failed
            // save shows its reason.
            var r = Forms.Returns.ReturnsHelper.SaveSaleReturnTransactionAsync(0, DateTime.Now, sale, "CASH", 1, "المخزن الرئيسي", 1, 1m, qty * price, 0m, 0m, null,
                true, "", new List<CLS.CLS_RETSALEINV> { line }, false, "admin").Result;
            Assert.True(r.Success, r.ErrorMessage);
            return r.ReturnOrderId;
        }

        [Fact]
        public void Purchase_invoice_saves_stock_safe_and_supplier_credit_then_delete_undoes_them() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // Starts with 2 pieces, buy price 5 and sale price 9.
            int prod = NewProduct("inv", 2, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(1000);
            decimal safeBefore = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            // Credit is on so the unpaid part is booked to the supplier.
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglIsCredit").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            string barcode = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            // Two scans of the same barcode must give one line of quantity 2.
            for (int i = 0; i < 2; i++) await Ui.Call(form, "ProcessBarcodeAsync", barcode);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(form, "_itemList");
            Assert.Single(items);
            // The cost is changed by hand and rows are recalculated before saving: 2 x 6 = 12.
            items[0].Cost = 6m;
            await Ui.Call(form, "RecalculateAllRows");
            // Pays 4 of the 12.
            Ui.PayWhenAsked(4m);
            await Ui.Call(form, "SaveAndPayAsync");

            int inv = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            // Stock 2 + 2 = 4, bill total 12, product cost updated to 6, 12 - 4 = 8 owed, 4 paid,
            // and the safe down by 4.
            Assert.Equal(4m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(12m, Dec("SELECT BillTotal FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(6m, Dec("SELECT Buy_Price FROM Products WHERE Prod_ID = @p0", prod));
            Assert.Equal(8m, Dec("SELECT SUM(Remaining_Money) FROM Suppliers_Money WHERE BuyOrder_ID = @p0 AND Sup_ID = @p1", inv, sup));
            Assert.Equal(4m, Dec("SELECT SUM(Paid_Money) FROM Suppliers_Paid WHERE Order_ID = @p0", inv));
            Assert.Equal(safeBefore - 4m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            // The printed invoice must list the barcode.
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(barcode));

            await Ui.Call(main, "btnOpen_frmPurchaseReports_ItemClick", null, null);
            var rep = main.MdiChildren.OfType<frmPurchaseReports>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(rep, "GRD_MAIN");
            // Waits until the reports grid lists the invoice before focusing its row.
            await Ui.Until(() => Enumerable.Range(0, grid.RowCount).Any(i => Convert.ToInt32(grid.GetRowCellValue(i, "OID")) == inv));
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetRowCellValue(i, "OID")) == inv);
            await Ui.Call(rep, "btnDEL_ButtonClick", null, null);
            // Waits for the Buy row to go before checking the reversal.
            await Ui.Until(() => Scalar("SELECT 1 FROM Buy WHERE BuyOrder_ID = @p0", inv) == null);
            // Deleting puts stock back to 2, removes the supplier balance row and returns the 4 to
            // the safe.
            Assert.Equal(2m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Null(Scalar("SELECT 1 FROM Suppliers_Money WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(safeBefore, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Sale_return_from_invoice_puts_stock_back_pays_from_safe_and_caps_at_what_is_left() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("rs", 10, 5, 9);
            // A cash sale of 3 at 9 from the 10 in stock. The stock reading below is taken after
            // it, so the return is checked as +2.
            int sale = NewSale(prod, 3, 9);
            TopUpSafe(100);
            decimal safeBefore = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            decimal stockBefore = Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod);

            await Ui.Call(main, "btn_RetSale_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnSale>().Last();
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_RETSALEINV>>(form, "_itemList");
            // The toggles are set only after the form reports _isLoadingData false.
            await Ui.Until(() => !Ui.Get<bool>(form, "_isLoadingData"));
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglFromInvoice").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkOriginInvoice").EditValue = sale;
            // Choosing the origin invoice fills one line offering the 3 sold.
            await Ui.Until(() => items.Count == 1);
            Assert.Equal(3m, items[0].AvailableQty);
            // Qty and Total are both set by hand: 2 x 9 = 18.
            items[0].Qty = 2m;
            items[0].Total = 18m;
            await Ui.Call(form, "SaveReturnInvoiceAsync");

            // The join limits the sum to returns of kind SALE for this invoice.
            Assert.Equal(2m, Dec("SELECT SUM(d.Ret_Qty) FROM Returns_Details d JOIN Returns r ON r.RetOrder_ID = d.RetOrder_ID WHERE d.Order_ID = @p0 AND r.Return_Kind = 'SALE'", sale));
            Assert.Equal(stockBefore + 2m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            // A cash return is paid out of the safe, so it drops by 18.
            Assert.Equal(safeBefore - 18m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));

            // a second return from the same invoice offers only the one piece left, and refuses more
            await Ui.Until(() => items.Count == 0);
            // Once the saved return clears the list, the same invoice is chosen again and offers
            // only 3 - 2 = 1.
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglFromInvoice").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkOriginInvoice").EditValue = sale;
            await Ui.Until(() => items.Count == 1);
            Assert.Equal(1m, items[0].AvailableQty);
            // A change from 1 to 2 goes beyond the 1 still available, so the handler must set
            // Cancel.
            var change = new DevExpress.XtraEditors.Controls.ChangingEventArgs(1m, 2m);
            await Ui.Call(form, "repoSpinQty_EditValueChanging", null, change);
            Assert.True(change.Cancel);
        });

        [Fact]
        public void Purchase_return_from_invoice_takes_stock_out_and_brings_money_back_to_the_safe() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // No stock at first; five scans of buy price 4 are then bought and fully paid.
            int prod = NewProduct("rp", 0, 4, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var inv = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(inv, "cbxSupplier").EditValue = sup;
            for (int i = 0; i < 5; i++) await Ui.Call(inv, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");
            int buy = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            // Read after the purchase, so only the return moves it.
            decimal safeBefore = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            await Ui.Call(main, "btn_RetPurchase_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnPurchase>().Last();
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_RETPURINV>>(form, "_itemList");
            await Ui.Until(() => !Ui.Get<bool>(form, "_isLoadingData"));
            // Supplier first, then the invoice toggle, then the invoice, the order in which the
            // screen narrows its choices.
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglFromInvoice").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkOriginInvoice").EditValue = buy;
            await Ui.Until(() => items.Count == 1);
            Assert.Equal(5m, items[0].AvailableQty);
            // Two pieces at the buy price: 2 x 4 = 8.
            items[0].Qty = 2m;
            items[0].Total = 8m;
            await Ui.Call(form, "SaveReturnInvoiceAsync");

            Assert.Equal(2m, Dec("SELECT SUM(d.Ret_Qty) FROM Returns_Details d JOIN Returns r ON r.RetOrder_ID = d.RetOrder_ID WHERE d.Order_ID = @p0 AND r.Return_Kind = 'PURCHASE'", buy));
            // Stock 5 - 2 = 3, and the 8 comes back into the safe.
            Assert.Equal(3m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safeBefore + 8m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Purchase_return_from_invoice_refuses_a_scan_of_what_was_already_returned() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("rp2", 0, 4, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            string barcode = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var inv = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(inv, "cbxSupplier").EditValue = sup;
            for (int i = 0; i < 2; i++) await Ui.Call(inv, "ProcessBarcodeAsync", barcode);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");
            int buy = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));

            await Ui.Call(main, "btn_RetPurchase_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnPurchase>().Last();
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_RETPURINV>>(form, "_itemList");
            var products = Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkProduct");
            await Ui.Until(() => !Ui.Get<bool>(form, "_isLoadingData"));
            // Round 0 returns the whole 2-piece invoice unchanged. Round 1 only selects the
            // supplier and invoice again, leaving the form on an invoice with nothing left to
            // return.
            for (int round = 0; round < 2; round++)
            {
                Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
                Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglFromInvoice").IsOn = true;
                Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkOriginInvoice").EditValue = buy;
                if (round == 0)
                {
                    // the whole invoice goes back
                    await Ui.Until(() => items.Count == 1);
                    await Ui.Call(form, "SaveReturnInvoiceAsync");
                    await Ui.Until(() => items.Count == 0);
                }
            }
            // the invoice has nothing left to return, so scanning its product adds no line
            await Ui.Until(() => products.Properties.DataSource is DataTable t && t.Rows.Count == 1);
            await Task.Delay(500);
            await Ui.Call(form, "ProcessBarcodeAsync", barcode);
            // No line is added, and stock is 2 in minus 2 out = 0.
            Assert.Empty(items);
            Assert.Equal(0m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
        });
        [Fact]
        public void Supplier_order_save_clicked_twice_saves_one_order() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("so2", 0, 3, 9);
            int sup = NewSupplier();
            string barcode = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(main, "btnOpen_frmSupplyOrderCashier_ItemClick", null, null);
            var order = main.MdiChildren.OfType<Forms.SupplierOrders.frmSupplierOrder>().Last();
            await Ui.Until(() => !Ui.Get<bool>(order, "_isLoadingData") && Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(order, "cbxSupplier").Properties.DataSource != null);
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(order, "cbxSupplier").EditValue = sup;
            await Ui.Call(order, "AddProductByBarcodeAsync", barcode);
            var save = Ui.Get<DevExpress.XtraEditors.SimpleButton>(order, "btnSaveOrder");
            // OnClick is raised twice in a row on the save button.
            await Ui.Call(save, "OnClick", EventArgs.Empty);
            await Ui.Call(save, "OnClick", EventArgs.Empty);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_SupplierOrderItem>>(order, "_itemList");
            // The list clears after a save; the extra pause gives a second save time to reach the
            // table before counting.
            await Ui.Until(() => items.Count == 0);
            await Task.Delay(500);
            // The supplier is new, so the count covers only this test's orders and must be exactly
            // 1.
            Assert.Equal(1m, Dec("SELECT COUNT(*) FROM SupplierOrders WHERE SupplierId = @p0", sup));
        });
        [Fact]
        public void Supplier_order_saved_printed_and_converted_becomes_a_purchase_invoice() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("so", 0, 3, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            string barcode = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(main, "btnOpen_frmSupplyOrderCashier_ItemClick", null, null);
            var order = main.MdiChildren.OfType<Forms.SupplierOrders.frmSupplierOrder>().Last();
            await Ui.Until(() => !Ui.Get<bool>(order, "_isLoadingData") && Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(order, "cbxSupplier").Properties.DataSource != null);
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(order, "cbxSupplier").EditValue = sup;
            // Four scans make one line of 4, and 4 x 3 = 12 is the order total.
            for (int i = 0; i < 4; i++) await Ui.Call(order, "AddProductByBarcodeAsync", barcode);
            await Ui.Call(order, "SaveOrderAsync");
            int orderId = Convert.ToInt32(Scalar("SELECT MAX(OrderId) FROM SupplierOrders WHERE SupplierId = @p0", sup));
            Assert.Equal(4m, Dec("SELECT Quantity FROM SupplierOrderDetails WHERE OrderId = @p0", orderId));
            Assert.Equal(12m, Dec("SELECT TotalAmount FROM SupplierOrders WHERE OrderId = @p0", orderId));

            await Ui.Call(main, "btnOpen_frmSupplyOrderReport_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.SupplierOrders.frmSupplierOrdersManagement>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(mgmt, "gridViewOrders");
            await Ui.Until(() => Enumerable.Range(0, grid.RowCount).Any(i => Convert.ToInt32(grid.GetRowCellValue(i, "OrderId")) == orderId));
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetRowCellValue(i, "OrderId")) == orderId);
            await Ui.Call(mgmt, "PrintSelectedOrder");
            // The printed order must carry the "PO-" text.
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains("PO-"));

            // Conversion opens a purchase screen tied to the order through
            // ConvertedSupplierOrderId, carrying its quantity of 4.
            await Ui.Call(mgmt, "ConvertSelectedOrder");
            var inv = main.MdiChildren.OfType<frmInvoicePurchase>().Single(f => f.ConvertedSupplierOrderId == orderId);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(inv, "_itemList");
            Assert.Equal(4m, items.Single().Qty);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");
            int buy = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            Assert.Equal(4m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            // Saving the converted invoice marks the order Converted and stores the new purchase
            // id on it.
            Assert.Equal("Converted", Scalar("SELECT Status FROM SupplierOrders WHERE OrderId = @p0", orderId));
            Assert.Equal(buy, Convert.ToInt32(Scalar("SELECT ConvertedPurchaseInvoiceId FROM SupplierOrders WHERE OrderId = @p0", orderId)));
        });
        [Fact]
        public void Returns_management_prints_and_deletes_a_sale_return_undoing_stock_and_safe() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("rm", 10, 5, 9);
            int sale = NewSale(prod, 3, 9);
            TopUpSafe(100);
            // Stock and safe are read after the sale but before the return, so deleting the return
            // must bring both back to these values.
            decimal stock = Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            int ret = NewSaleReturn(prod, sale, 2, 9);
            Assert.Equal(stock + 2m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));

            await Ui.Call(main, "btnOpen_frmReturnsRep_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnManagments>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewReturnsMaster");
            // Yields the grid row of the return, or -1 through DefaultIfEmpty, so the wait can
            // poll without First throwing.
            Func<int> row = () => Enumerable.Range(0, grid.RowCount).Where(i => Convert.ToInt32(grid.GetRowCellValue(i, "RetOrder_ID")) == ret).DefaultIfEmpty(-1).First();
            await Ui.Until(() => row() >= 0);
            grid.FocusedRowHandle = row();
            await Ui.Call(form, "PrintFocusedReturn");
            // The printed return must show its id.
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(ret.ToString()));

            await Ui.Call(form, "DeleteFocusedReturnAsync");
            // Deletion removes both the header and the detail rows.
            Assert.Null(Scalar("SELECT 1 FROM Returns WHERE RetOrder_ID = @p0", ret));
            Assert.Null(Scalar("SELECT 1 FROM Returns_Details WHERE RetOrder_ID = @p0", ret));
            // Stock loses the 2 returned pieces and the safe gets back what the return paid out.
            Assert.Equal(stock, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safe, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });

        [Fact]
        public void Returns_report_prints_and_deletes_a_sale_return() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("rr", 10, 5, 9);
            int sale = NewSale(prod, 3, 9);
            TopUpSafe(100);
            decimal stock = Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            // One piece returned, then printed and deleted from the older report screen.
            int ret = NewSaleReturn(prod, sale, 1, 9);

            await Ui.Call(main, "btnOpen_frmReturnsRep_2_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmReturnsRep>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gViewMain");
            Func<int> row = () => Enumerable.Range(0, grid.RowCount).Where(i => Convert.ToInt32(grid.GetRowCellValue(i, "RetOrder_ID")) == ret).DefaultIfEmpty(-1).First();
            await Ui.Until(() => row() >= 0);
            grid.FocusedRowHandle = row();
            DevExpress.XtraReports.UI.XtraReport before = DevExpress.XtraReports.UI.XtraReport.LastCreated;
            await Ui.Call(form, "PerformPrint");
            // NotSame shows that PerformPrint built a new report.
            Assert.NotSame(before, DevExpress.XtraReports.UI.XtraReport.LastCreated);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(ret.ToString()));
            await Ui.Call(form, "PerformDel");
            Assert.Null(Scalar("SELECT 1 FROM Returns WHERE RetOrder_ID = @p0", ret));
            // As on the management screen, deleting puts stock and safe back to the readings taken
            // before the return.
            Assert.Equal(stock, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safe, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Older_sale_return_screen_saves_a_return_without_invoice() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("ors", 10, 5, 9);
            TopUpSafe(100);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            await Ui.Call(main, "btnOpen_frmINV_ReturnSale_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmINV_ReturnSale>().Last();
            // Waits for the currency, customer and store lists before choosing customer 1.
            await Ui.Until(() => form.cbxCurrency.Items.Count > 0 && form.cbxCustomer.Items.Count > 0 && form.cbxStores.Items.Count > 0);
            form.cbxCustomer.SelectedValue = 1;
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(form, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "DGV_INV");
            Assert.Equal(1, grid.DataRowCount);
            Ui.PayWhenAsked();
            await Ui.Call(form, "btnPay_Click");

            // Customer 1 is stored as CASH. One piece comes back, stock becomes 10 + 1 = 11, and
            // the safe pays out its sale price of 9.
            Assert.Equal(1m, Dec("SELECT SUM(Ret_Qty) FROM Returns_Details WHERE Prod_ID = @p0 AND Cust_Name = N'CASH'", prod));
            Assert.Equal(11m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safe - 9m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));

            // reopened and saved into another store: the returned piece leaves store 1 for it
            int ret = Convert.ToInt32(Scalar("SELECT MAX(RetOrder_ID) FROM Returns_Details WHERE Prod_ID = @p0", prod));
            // A new store with id MAX + 1; the batch ends with SELECT 1 so the query returns a
            // row.
            int store = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM Stores"));
            Scalar("INSERT INTO Stores (Store_ID, Store_Name) VALUES (@p0, @p1); SELECT 1", store, "مخزن-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var edit = new frmINV_ReturnSale { IsEditMode = true, EditInvoiceID = ret, MdiParent = main };
            edit.Show();
            // The store is changed only after the new store is listed, the customer is selected
            // and the one line is loaded.
            await Ui.Until(() => edit.cbxStores.Items.Count > 1 && edit.cbxCustomer.SelectedIndex >= 0 && Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "DGV_INV").DataRowCount == 1);
            edit.cbxStores.SelectedValue = store;
            Ui.PayWhenAsked();
            await Ui.Call(edit, "btnPay_Click");
            // Saving into the new store moves the piece out of store 1 (back to 10) into the new
            // store.
            Assert.Equal(10m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(1m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = @p1", prod, store));
        });
        [Fact]
        public void Purchase_invoice_with_vat_and_discount_books_the_tax_and_keeps_the_cost_when_price_change_is_off() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("vat", 0, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            // With price change off, the product's buy price must stay 5 even though the line
            // costs 10.
            Ui.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkPriceChange").Checked = false;
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglVat").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SpinEdit>(form, "spnVatPercent").EditValue = 10m;
            for (int i = 0; i < 2; i++) await Ui.Call(form, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(form, "_itemList");
            // The single line holds both scans, so it has quantity 2 at cost 10.
            items[0].Cost = 10m;
            await Ui.Call(form, "RecalculateAllRows");
            Ui.Get<DevExpress.XtraEditors.SpinEdit>(form, "spnGlobalDiscountValue").Value = 10m;
            await Ui.Call(form, "btnApplyGlobalDiscount_Click");
            // 2 x 10 = 20, VAT of 10 % on that is the tax of 2 checked below, and 19.80 is 22 less
            // 10 %.
            Assert.Equal(19.80m, items[0].Total);
            Ui.PayWhenAsked();
            await Ui.Call(form, "SaveAndPayAsync");

            int inv = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            Assert.Equal(19.80m, Dec("SELECT BillTotal FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            // The tax row is found by bill id and the purchase bill type.
            Assert.Equal(2m, Dec("SELECT Total_Tax FROM Taxes_Report WHERE Bill_ID = @p0 AND Bill_Type = N'فاتورة مشتريات'", inv));
            // Cost unchanged and the safe pays the full 19.80.
            Assert.Equal(5m, Dec("SELECT Buy_Price FROM Products WHERE Prod_ID = @p0", prod));
            Assert.Equal(safe - 19.80m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });

        [Fact]
        public void Purchase_invoice_is_refused_without_a_supplier_and_when_the_safe_cannot_pay_it_in_dollars() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("ref", 0, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            await Ui.Call(form, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            // The supplier is cleared after the scan, so the save is refused and no detail row
            // exists.
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = null;
            await Ui.Call(form, "SaveAndPayAsync");
            Assert.Null(Scalar("SELECT 1 FROM Buy_Details WHERE Prod_ID = @p0", prod));

            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(form, "_itemList");
            // A line costing 1000 more than the safe holds is refused: no Buy row and no stock.
            items[0].Cost = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1") + 1000m;
            await Ui.Call(form, "RecalculateAllRows");
            Ui.PayWhenAsked();
            await Ui.Call(form, "SaveAndPayAsync");
            Assert.Null(Scalar("SELECT 1 FROM Buy WHERE Sup_ID = @p0", sup));
            Assert.Equal(0m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0", prod));

            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxCurrency").EditValue = 2;   // 89500 a dollar
            items[0].Cost = 1790000m;                                                            // 20 dollars, less than the safe
            await Ui.Call(form, "RecalculateAllRows");
            Ui.PayWhenAsked();
            await Ui.Call(form, "SaveAndPayAsync");
            // 1,790,000 / 89,500 = 20 dollars leaves the safe.
            Assert.Equal(safe - 20m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Older_purchase_return_screen_asks_for_a_supplier_then_saves_the_return() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // 10 pieces in stock at buy price 4.
            int prod = NewProduct("orp", 10, 4, 9);
            int sup = NewSupplier();
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            await Ui.Call(main, "btnOpen_frmINV_ReturnPurchase_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmINV_ReturnPurchase>().Last();
            await Ui.Until(() => form.cbxCurrency.Items.Count > 0 && form.cbxSupplier.Items.Count > 0 && form.cbxStores.Items.Count > 0);
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(form, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
            Assert.Equal(1, Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "DGV_INV").DataRowCount);
            // With no supplier chosen the save is refused and nothing is written.
            form.cbxSupplier.SelectedIndex = -1;
            await Ui.Call(form, "btnPay_Click");
            Assert.Null(Scalar("SELECT 1 FROM Returns_Details WHERE Prod_ID = @p0", prod));

            form.cbxSupplier.SelectedValue = sup;
            Ui.PayWhenAsked();
            await Ui.Call(form, "btnPay_Click");
            // One piece leaves store 1 (10 - 1 = 9) and money comes back into the safe; only the
            // direction is checked.
            Assert.Equal(1m, Dec("SELECT SUM(Ret_Qty) FROM Returns_Details WHERE Prod_ID = @p0 AND Sup_Name IS NOT NULL", prod));
            Assert.Equal(9m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.True(Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1") > safe);
        });
        [Fact]
        public void Older_purchase_return_screen_opens_a_saved_return_in_its_own_currency_and_rate() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("orc", 10, 4, 9);
            int sup = NewSupplier();
            await Ui.Call(main, "btnOpen_frmINV_ReturnPurchase_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmINV_ReturnPurchase>().Last();
            await Ui.Until(() => form.cbxCurrency.Items.Count > 0 && form.cbxSupplier.Items.Count > 0 && form.cbxStores.Items.Count > 0);
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(form, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
            form.cbxSupplier.SelectedValue = sup;
            Ui.PayWhenAsked();
            await Ui.Call(form, "btnPay_Click");
            int ret = Convert.ToInt32(Scalar("SELECT MAX(RetOrder_ID) FROM Returns_Details WHERE Prod_ID = @p0", prod));
            // The saved return is changed to currency 2 at 80000, a rate different from the one in
            // use, so reopening must read them from the row.
            db.GetData("UPDATE Returns_Details SET Curr_ID = 2, Curr_Factor = 80000 WHERE RetOrder_ID = @p0", new Dictionary<string, object> { { "@p0", ret } }, false);   // pounds at an earlier rate
            int store = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM Stores"));
            // Creates the store and gives it 5 pieces through sp_AdjustProductStock in the same
            // batch.
            Scalar("INSERT INTO Stores (Store_ID, Store_Name) VALUES (@p0, @p1); EXEC dbo.sp_AdjustProductStock @Prod_ID = @p2, @Store_ID = @p0, @Qty = 5; SELECT 1", store, "مخزن-" + Guid.NewGuid().ToString("N").Substring(0, 6), prod);

            var edit = new frmINV_ReturnPurchase { IsEditMode = true, EditInvoiceID = ret, MdiParent = main };
            edit.Show();
            // Waits for the line and the product lookup, then pauses before reading the currency
            // fields.
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "DGV_INV").DataRowCount == 1
                && Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(edit, "sl_Product").Properties.DataSource != null);
            await Task.Delay(500);
            // The reopened return shows its own currency and rate, not the current ones.
            Assert.Equal(2, Convert.ToInt32(edit.cbxCurrency.SelectedValue));
            Assert.Equal(80000m, Convert.ToDecimal(Ui.Get<DevExpress.XtraEditors.TextEdit>(edit, "CurrFac").EditValue));

            // saved again from another store: the piece goes back into store 1 and leaves that store
            edit.cbxStores.SelectedValue = store;
            Ui.PayWhenAsked();
            await Ui.Call(edit, "btnPay_Click");
            // Saving from the new store puts the piece back into store 1 (10) and takes it from
            // the new store (5 - 1 = 4).
            Assert.Equal(10m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(4m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = @p1", prod, store));
        });
        [Fact]
        public void Oldest_return_screen_titles_the_invoice_kind_and_records_a_line_capped_at_the_sold_quantity() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("old", 10, 5, 9);
            // A cash sale of 3 and a credit sale of 1. ret is the highest return id beforehand (0
            // when there is none), so the new return is expected at ret + 1.
            int sale = NewSale(prod, 3, 9), owed = NewSale(prod, 1, 9, credit: true);
            decimal ret = Dec("SELECT MAX(RetOrder_ID) FROM Returns");
            await Ui.Call(main, "btnOpen_frmSaleReturn_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmSaleReturn>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "SLE_Cus").EditValue = 1;
            var title = Ui.Get<DevExpress.XtraLayout.SimpleLabelItem>(form, "lbl_Title");
            // The title ends with a different word for the credit invoice and for the cash one.
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "SLE_INV").EditValue = owed;
            Assert.EndsWith("آجل", title.Text);
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "SLE_INV").EditValue = sale;
            Assert.EndsWith("كاش", title.Text);
            var lines = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "Inv_Grid");
            Assert.Equal(1, lines.DataRowCount);
            lines.FocusedRowHandle = 0;
            // The row click caps the return quantity at the 3 sold.
            await Ui.Call(form, "Inv_Grid_RowClick", lines, null);
            var qty = Ui.Get<NumericUpDown>(form, "nud_ReturnQty");
            Assert.Equal(3m, qty.Maximum);
            qty.Value = 2;
            await Ui.Call(form, "btn_Add_Click");
            await Ui.Call(form, "btn_Save_Click");

            // Two pieces recorded under return ret + 1 for customer CASH, totalling 2 x 9 = 18.
            Assert.Equal(2m, Dec("SELECT SUM(Ret_Qty) FROM Returns_Details WHERE Order_ID = @p0 AND Prod_ID = @p1 AND Cust_Name = N'CASH' AND RetOrder_ID = @p2", sale, prod, ret + 1));
            Assert.Equal(18m, Dec("SELECT SUM(Total) FROM Returns_Details WHERE Order_ID = @p0 AND Prod_ID = @p1", sale, prod));
        });
        [Fact]
        public void Purchase_invoice_edited_from_the_report_replaces_its_lines_stock_and_payment() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // Two pieces at 5, fully paid: 10 leaves the safe before the edit.
            int prod = NewProduct("edit", 0, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            for (int i = 0; i < 2; i++) await Ui.Call(form, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            Ui.PayWhenAsked();
            await Ui.Call(form, "SaveAndPayAsync");
            int inv = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));

            await Ui.Call(main, "btnOpen_frmPurchaseReports_ItemClick", null, null);
            var rep = main.MdiChildren.OfType<frmPurchaseReports>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(rep, "GRD_MAIN");
            await Ui.Until(() => Enumerable.Range(0, grid.RowCount).Any(i => Convert.ToInt32(grid.GetRowCellValue(i, "OID")) == inv));
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToInt32(grid.GetRowCellValue(i, "OID")) == inv);
            // The report's edit button opens the invoice in edit mode, found below by its id.
            await Ui.Call(rep, "btnEDIT_ButtonClick", null, null);
            var edit = main.MdiChildren.OfType<frmInvoicePurchase>().Single(f => f.IsEditMode && f.EditInvoiceId == inv);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(edit, "_itemList");
            Assert.Equal(2m, items.Single().Qty);
            items[0].Qty = 3m;
            await Ui.Call(edit, "RecalculateAllRows");
            Ui.PayWhenAsked();
            await Ui.Call(edit, "SaveAndPayAsync");

            // 3 x 5 = 15. Stock is 3, not 2 + 3, so the old lines were replaced, and the safe is
            // down 15 in all, not 25.
            Assert.Equal(15m, Dec("SELECT BillTotal FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(3m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safe - 15m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Sale_return_edited_from_management_replaces_its_quantity_stock_and_cash() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("re", 10, 5, 9);
            int sale = NewSale(prod, 3, 9);
            TopUpSafe(100);
            decimal stock = Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod);
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            // Stock and safe are read before this return of 2, which is then edited down to 1.
            int ret = NewSaleReturn(prod, sale, 2, 9);

            await Ui.Call(main, "btnOpen_frmReturnsRep_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.Returns.frmReturnManagments>().Single();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(mgmt, "gridViewReturnsMaster");
            Func<int> row = () => Enumerable.Range(0, grid.RowCount).Where(i => Convert.ToInt32(grid.GetRowCellValue(i, "RetOrder_ID")) == ret).DefaultIfEmpty(-1).First();
            await Ui.Until(() => row() >= 0);
            grid.FocusedRowHandle = row();
            await Ui.Call(mgmt, "EditFocusedReturn");
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnSale>().Single(f => f.IsEditMode);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_RETSALEINV>>(form, "_itemList");
            // Edits only after the screen shows the return's id, has its one line and has finished
            // loading.
            await Ui.Until(() => Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtInvoiceId").Text == ret.ToString() && items.Count == 1 && !Ui.Get<bool>(form, "_isLoadingData"));
            Assert.Equal(2m, items[0].Qty);
            items[0].Qty = 1m;
            items[0].Total = 9m;
            await Ui.Call(form, "SaveReturnInvoiceAsync");

            // One piece returned in all: stock +1 and the safe -9 against the readings taken
            // before the return.
            Assert.Equal(1m, Dec("SELECT SUM(Ret_Qty) FROM Returns_Details WHERE RetOrder_ID = @p0", ret));
            Assert.Equal(stock + 1m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(safe - 9m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Purchase_in_a_larger_unit_brings_its_pieces_into_stock_and_keeps_the_piece_cost() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("unit", 0, 5, 9);
            // Adds a larger unit worth 12 pieces to the product.
            db.GetData("INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, NULL, N'كرتونة', 12, 100, 100)",
                new Dictionary<string, object> { { "@p0", prod } }, false);
            int sup = NewSupplier();
            TopUpSafe(100);
            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            await Ui.Call(form, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewItems").FocusedRowHandle = 0;
            // The unit handler gets, as sender, an editor holding the unit name and acts on the
            // focused row 0.
            await Ui.Call(form, "repoUnitComboBox_EditValueChanged", new DevExpress.XtraEditors.ComboBoxEdit { EditValue = "كرتونة" }, EventArgs.Empty);
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(form, "_itemList");
            // One larger unit at the piece cost: 12 x 5 = 60.
            Assert.Equal(60m, items[0].Total);
            Ui.PayWhenAsked();
            await Ui.Call(form, "SaveAndPayAsync");

            int inv = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            // The line keeps the unit name, stock rises by 12 pieces, and the buy price stays the
            // piece cost of 5.
            Assert.Equal("كرتونة", Scalar("SELECT Unit_Name FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(12m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(5m, Dec("SELECT Buy_Price FROM Products WHERE Prod_ID = @p0", prod));
        });
        [Fact]
        public void Credit_sale_return_lowers_the_customer_balance_and_leaves_the_safe() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("cr", 10, 5, 9);
            // A fresh customer with id MAX + 1 and a unique name, so its balance starts from this
            // test's sale alone.
            int cust = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Cust_ID), 0) + 1 FROM Customers"));
            string custName = "زبون-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            db.GetData("INSERT INTO Customers (Cust_ID, Cust_Name, Cust_Phone, Account) VALUES (@p0, @p1, N'0', 0)",
                new Dictionary<string, object> { { "@p0", cust }, { "@p1", custName } }, false);
            int sale = NewSale(prod, 3, 9, cust, custName, credit: true);
            // Reads the customer's TotalBalance from sp_Customer_GetAll, picking its row with a
            // DataTable filter on Cust_ID.
            Func<decimal> balance = () => Convert.ToDecimal(db.GetData("sp_Customer_GetAll", null, true).Select("Cust_ID = " + cust)[0]["TotalBalance"]);
            // The credit sale of 3 x 9 leaves 27 owed.
            Assert.Equal(27m, balance());
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            await Ui.Call(main, "btn_RetSale_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Returns.frmReturnSale>().Last();
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_RETSALEINV>>(form, "_itemList");
            await Ui.Until(() => !Ui.Get<bool>(form, "_isLoadingData"));
            var customers = Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxCustomer");
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglPaymentType").IsOn = true;
            // The customer is set only after the payment toggle has cleared the lookup.
            await Ui.Until(() => customers.EditValue == null);
            customers.EditValue = cust;
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglFromInvoice").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "slkOriginInvoice").EditValue = sale;
            await Ui.Until(() => items.Count == 1);
            items[0].Qty = 1m;
            items[0].Total = 9m;
            await Ui.Call(form, "SaveReturnInvoiceAsync");

            Assert.Equal(1m, Dec("SELECT SUM(Ret_Qty) FROM Returns_Details WHERE Order_ID = @p0 AND Cust_Name = @p1", sale, custName));
            // The return takes 9 off the balance (27 - 9 = 18) and moves no money in the safe.
            Assert.Equal(18m, balance());
            Assert.Equal(safe, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
        [Fact]
        public void Older_purchase_screen_saves_an_invoice() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("oldp", 0, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(100);
            // nothing in the program opens this screen; it is shown as an MDI child as its neighbours are
            var form = new frmINV_Purchase { MdiParent = main };
            form.Show();
            var suppliers = Ui.Get<ComboBox>(form, "cbxSupplier");
            await Ui.Until(() => suppliers.Items.Count > 0 && Ui.Get<ComboBox>(form, "cbxCurrency").Items.Count > 0);
            suppliers.SelectedValue = sup;
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(form, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
            Ui.PayWhenAsked();
            await Ui.Call(form, "btnPay_Click");

            // One piece bought from the supplier and stocked in store 1.
            Assert.Equal(1m, Dec("SELECT SUM(Buy_Qty) FROM Buy_Details WHERE Prod_ID = @p0 AND Sup_ID = @p1", prod, sup));
            Assert.Equal(1m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
        });
    }
}
