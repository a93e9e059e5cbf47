/*
 * Drives the point-of-sale application's sales screens end to end and checks the database rows
 * they write. It covers the sale invoice, both touch POS screens, sale offers, the sales, profit
 * and graph reports, and the older invoice form. Each test logs in as admin and seeds products and
 * customers with SQL through the statically imported TestDb helpers. It then invokes form handlers
 * by name through Ui.Call and answers modal dialogs ahead of time with Ui.PayWhenAsked or Ui.When.
 * Finally it queries stock, Safe_Money, debt, tax and profit rows. Tests that change terminal or
 * user settings put them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.Forms;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    public class SalesTests
    {
        /// <summary>
        /// Opens a new sale invoice through the main menu's handler. Last rather than Single is
        /// used, so the call does not throw when more than one frmInvoiceSale child is open.
        /// </summary>
        private static async Task<frmInvoiceSale> OpenSaleInvoice(frmMain main)
        {
            await Ui.Call(main, "btn_INV_SALE_ItemClick", null, null);
            return main.MdiChildren.OfType<frmInvoiceSale>().Last();
        }

        /// <summary>
        /// Scans a twice and b once. Going by the asserted numbers, AddProduct takes stock, buy
        /// price and sale price. That gives lines of 2 × 6 = 12 and 15, a cash total of 27 and buy
        /// costs of 2 × 4 + 10 = 18.
        /// </summary>
        [Fact]
        public void Sale_invoice_cash_saves_lines_stock_safe_and_profit() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("SA"), b = Uniq("SB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 5, 10, 15);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            var inv = await OpenSaleInvoice(main);
            await Ui.Call(inv, "ProcessBarcodeAsync", a);
            await Ui.Call(inv, "ProcessBarcodeAsync", a);
            await Ui.Call(inv, "ProcessBarcodeAsync", b);
            // Read before saving so that the queries below target the invoice just filled.
            int id = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(inv, "txtInvoiceId").Text);
            // With no amount the tests expect the whole total to be paid; here the Safe_Money
            // balance grows by 27.
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");

            var lines = Q("SELECT Prod_ID, Sale_Qty, Total FROM Sale_Details WHERE Order_ID = @p0 ORDER BY LineNum", id);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(2m, Convert.ToDecimal(lines.Rows[0]["Sale_Qty"]));
            Assert.Equal(12m, Convert.ToDecimal(lines.Rows[0]["Total"]));
            // Product a's stock is checked in the per-store Product_Qty table, and b's in
            // Products.Prod_Qty; both drop by the sold quantity.
            Assert.Equal(8m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));
            Assert.Equal(4m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pb));
            Assert.Equal(safe0 + 27m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            Assert.Equal(18m, Dec("SELECT SUM(Buy_Price) FROM Sale_Profits WHERE Order_ID = @p0", id));
            // A fully paid cash sale books no customer debt row.
            Assert.Equal(0, Q("SELECT 1 FROM Customers_Money WHERE SaleOrder_ID = @p0", id).Rows.Count);
        });
    
        /// <summary>
        /// Scans each barcode in order and returns the invoice number shown on the form, for later
        /// SQL lookups.
        /// </summary>
        private static async Task<int> FillInvoice(frmInvoiceSale inv, params string[] barcodes)
        {
            foreach (var b in barcodes) await Ui.Call(inv, "ProcessBarcodeAsync", b);
            return int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(inv, "txtInvoiceId").Text);
        }

        /// <summary>
        /// Takes MAX + 1 as the next Cust_ID, so the table's id is filled in by the test, not
        /// generated. The customer starts with a zero account.
        /// </summary>
        private static int AddCustomer(string name)
        {
            int id = (int)Dec("SELECT ISNULL(MAX(Cust_ID), 0) + 1 FROM Customers");
            Q("INSERT INTO Customers (Cust_ID, Cust_Name, Account) VALUES (@p0, @p1, 0)", id, name);
            return id;
        }

        /// <summary>
        /// The fifth AddProduct argument acts as the wholesale price (5 and 12). The 2.2 discount
        /// is split by line share: 10 / 22 × 2.2 = 1.0 and 12 / 22 × 2.2 = 1.2. VAT of 12 % on the
        /// net amounts 9 and 10.8 gives 1.08 and 1.296, which rounds to 1.30. That makes totals of
        /// 10.08 and 12.10, and 22.18 in all.
        /// </summary>
        [Fact]
        public void Sale_invoice_credit_wholesale_with_vat_and_discount_books_the_debt() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("CA"), b = Uniq("CB");
            AddProduct(a, 10, 4, 6, 5); AddProduct(b, 10, 10, 15, 12);
            int cust = AddCustomer(Uniq("زبون"));
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            var inv = await OpenSaleInvoice(main);
            int id = await FillInvoice(inv, a, a, b);
            Ui.Get<DevExpress.XtraEditors.RadioGroup>(inv, "rgSaleType").EditValue = 2;   // wholesale: 2 x 5 + 12
            // Switching the sale type reprices the grid asynchronously, so the test waits until
            // the second line shows its wholesale price before going on.
            await Ui.Until(() => Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(inv, "gridViewItems").GetRowCellValue(1, "Price") is decimal p && p == 12m);
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(inv, "tglVat").IsOn = true;       // 12 %
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(inv, "tglDiscountType").IsOn = false;   // an amount, not %
            Ui.Get<DevExpress.XtraEditors.SpinEdit>(inv, "spnGlobalDiscountValue").EditValue = 2.2m;
            await Ui.Call(inv, "btnApplyGlobalDiscount_Click");                          // 1.0 and 1.2 off
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(inv, "tglIsCredit").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(inv, "cbxCustomer").EditValue = cust;
            // Only 10 is paid, so the remaining 22.18 − 10 = 12.18 is booked as the customer's
            // debt, and only 10 reaches the Safe_Money balance.
            Ui.PayWhenAsked(10m);
            await Ui.Call(inv, "SaveAndPayAsync");

            Assert.Equal(2, Convert.ToInt32(Q("SELECT SaleTypeID FROM Sale WHERE SaleOrder_ID = @p0", id).Rows[0][0]));
            // Each row's item array is joined with slashes, and the rows are ordered by LineNum.
            // This compares price, discount, tax and total for both lines in one string.
            Assert.Equal("5.00/1.00/1.08/10.08 12.00/1.20/1.30/12.10", string.Join(" ", Q("SELECT Sale_Price, Discount, Tax_Value, Total FROM Sale_Details WHERE Order_ID = @p0 ORDER BY LineNum", id).Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray))));
            Assert.Equal(22.18m, Dec("SELECT SUM(Total) FROM Sale_Details WHERE Order_ID = @p0", id));   // 9 + 1.08 and 10.8 + 1.30
            Assert.Equal(12.18m, Dec("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0 AND Cust_ID = @p1", id, cust));
            Assert.Equal(10m, Dec("SELECT Paid_Money FROM Customers_Paid WHERE Order_ID = @p0", id));
            Assert.Equal(safe0 + 10m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            // The tax report holds the sum of the line taxes, 1.08 + 1.30 = 2.38, under the
            // sales-invoice bill type.
            Assert.Equal(2.38m, Dec("SELECT Total_Tax FROM Taxes_Report WHERE Bill_ID = @p0 AND Bill_Type = N'فاتورة مبيعات'", id));
        });

        /// <summary>
        /// The extra Product_Unit row is a 12-piece unit priced 90, and it is made the product's
        /// sale unit. The first scan therefore shows 90, and the cost-price sale type reprices it
        /// at 12 pieces × 5 buy price = 60.
        /// </summary>
        [Fact]
        public void Sale_invoice_without_profit_prices_a_carton_at_its_pieces_cost() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("NP");
            int pa = AddProduct(a, 24, 5, 8);
            Q("INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, NULL, N'كرتونة', 12, 90, 90)", pa);
            Q("UPDATE Products SET Sale_UnitName = N'كرتونة' WHERE Prod_ID = @p0", pa);

            var inv = await OpenSaleInvoice(main);
            await FillInvoice(inv, a);
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(inv, "gridViewItems");
            Assert.Equal(90m, view.GetRowCellValue(0, "Price"));
            Ui.Get<DevExpress.XtraEditors.RadioGroup>(inv, "rgSaleType").EditValue = 3;   // without profit: 12 pieces at 5
            // Waits until the price moves off 90, because the repricing after the sale type change
            // is not immediate.
            await Ui.Until(() => !(view.GetRowCellValue(0, "Price") is decimal p && p == 90m));
            Assert.Equal(60m, view.GetRowCellValue(0, "Price"));
        });

        /// <summary>
        /// With currency 2 selected, the stored Sale_Price is the converted amount 6 × 89500.
        /// Madfo3 and the Safe_Money balance hold the system-currency 6.
        /// </summary>
        [Fact]
        public void Sale_invoice_in_the_second_currency_stores_system_currency_money() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("LA");
            AddProduct(a, 10, 4, 6);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            var inv = await OpenSaleInvoice(main);
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(inv, "cbxCurrency").EditValue = 2;   // 89500 a dollar
            int id = await FillInvoice(inv, a);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");

            var row = Q("SELECT Sale_Price, Curr_ID, Madfo3 FROM Sale_Details WHERE Order_ID = @p0", id).Rows[0];
            Assert.Equal(6m * 89500m, Convert.ToDecimal(row["Sale_Price"]));
            Assert.Equal(2, Convert.ToInt32(row["Curr_ID"]));
            Assert.Equal(6m, Convert.ToDecimal(row["Madfo3"]));
            Assert.Equal(safe0 + 6m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });

        /// <summary>
        /// Product a has zero stock, so its scan adds nothing. Product b has one in stock, so its
        /// second scan must not raise the quantity past 1, leaving a single line with quantity 1.
        /// </summary>
        [Fact]
        public void Sale_invoice_refuses_a_product_without_stock_and_an_empty_customer() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("ZA"), b = Uniq("ZB");
            AddProduct(a, 0, 4, 6); AddProduct(b, 1, 4, 6);
            var inv = await OpenSaleInvoice(main);
            int id = await FillInvoice(inv, a, b, b);   // a has no stock, b only one
            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_SALEINV>>(inv, "_itemList");
            Assert.Single(items);
            Assert.Equal(1m, items[0].Qty);

            // With the customer cleared, saving must stop before the payment form opens and before
            // any Sale row is written.
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(inv, "cbxCustomer").EditValue = null;
            await Ui.Call(inv, "SaveAndPayAsync");
            Assert.Empty(Application.OpenForms.OfType<frmInvoicePayment>());
            Assert.Equal(0, Q("SELECT 1 FROM Sale WHERE SaleOrder_ID = @p0", id).Rows.Count);
        });

        /// <summary>
        /// The first save sells one a and one b for 6 + 15 = 21. Editing adds a second a, making
        /// a's quantity 2, its stock 8 and the Safe_Money increase 27. Deleting must then return
        /// both stocks to 10 and the balance to its starting value.
        /// </summary>
        [Fact]
        public void Saved_sale_invoice_is_edited_and_deleted_from_the_sales_report() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("EA"), b = Uniq("EB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 10, 10, 15);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            var inv = await OpenSaleInvoice(main);
            int id = await FillInvoice(inv, a, b);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");

            // The sales report loads its rows asynchronously, so the test waits until the saved
            // invoice appears before focusing it.
            await Ui.Call(main, "btnOpen_frmSaleReports_ItemClick", null, null);
            var rep = main.MdiChildren.OfType<frmSaleReports>().Single();
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(rep, "GRD_MAIN");
            await Ui.Until(() => FindRow(view, id) >= 0);
            view.FocusedRowHandle = FindRow(view, id);

            await Ui.Call(rep, "OpenEditInvoice");
            // OpenEditInvoice opens a separate invoice form; the edit-mode one is picked among the
            // open forms.
            var edit = Application.OpenForms.OfType<frmInvoiceSale>().Single(f => f.IsEditMode);
            await Ui.Call(edit, "ProcessBarcodeAsync", a);           // a: 1 -> 2
            Ui.PayWhenAsked();
            await Ui.Call(edit, "SaveAndPayAsync");
            Assert.Equal(2m, Dec("SELECT Sale_Qty FROM Sale_Details WHERE Order_ID = @p0 AND Prod_ID = @p1", id, pa));
            Assert.Equal(8m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));
            Assert.Equal(safe0 + 27m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));

            // Reloaded so that the grid reflects the edited invoice before its row is found and
            // focused again.
            await rep.LoadSalesReportAsync();
            view.FocusedRowHandle = FindRow(view, id);
            await Ui.Call(rep, "DeleteSelectedInvoiceAsync");
            Assert.Equal(0, Q("SELECT 1 FROM Sale_Details WHERE Order_ID = @p0", id).Rows.Count);
            Assert.Equal(10m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));
            Assert.Equal(10m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pb));
            Assert.Equal(safe0, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });

        /// <summary>
        /// Scans the view's rows for the given order number in the OID column. It returns the row
        /// handle, or -1 when the row is not loaded yet, which is what the Until loops above poll
        /// on.
        /// </summary>
        private static int FindRow(DevExpress.XtraGrid.Views.Grid.GridView view, int orderId)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToInt32(view.GetRowCellValue(i, "OID")) == orderId) return i;
            return -1;
        }

        /// <summary>
        /// The text (pdftotext) of the PDF holding mark that the default printer (cups-pdf: ~/PDF of the
        /// printing user, else its ANONYMOUS folder) wrote since then; cups prints in the background.
        /// </summary>
        private static async Task<string> PrintedPdfText(DateTime since, string mark)
        {
            // Polls Ui.Until with a 60000 limit. Each poll lists PDFs in whichever of the two
            // folders exist and keeps those written at or after since. It converts them newest
            // first and stops at the first whose text contains mark, so older files are not
            // converted once a match is found. A null result means no match yet, and the poll
            // repeats.
            string text = null;
            await Ui.Until(() => (text = new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf/ANONYMOUS" }
                .Where(Directory.Exists).SelectMany(d => new DirectoryInfo(d).GetFiles("*.pdf")).Where(f => f.LastWriteTimeUtc >= since)
                .OrderByDescending(f => f.LastWriteTimeUtc).Select(f => PdfText(f.FullName)).FirstOrDefault(t => t.Contains(mark))) != null, 60000);
            return text;
        }

        /// <summary>
        /// Runs pdftotext with "-" as the output, which sends the text to standard output. The path
        /// is quoted so that spaces in it stay one argument.
        /// </summary>
        private static string PdfText(string pdf)
        {
            using (var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot block the child while the test waits on it.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        /// <summary>
        /// Lines of 2 × 6 = 12.00 and 2.50 give a total of 14.50. The printed PDF must contain b's
        /// name and these amounts, both from the default 8 cm receipt and from the A4 layout.
        /// </summary>
        [Fact]
        public void Sale_invoice_prints_8cm_or_A4_by_the_terminal_setting_and_the_drawer_fails_soft() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("PA"), b = Uniq("PB");
            AddProduct(a, 10, 4, 6);
            AddProduct(b, 10, 1, 2.5m);
            var inv = await OpenSaleInvoice(main);
            int id = await FillInvoice(inv, a, a, b);
            Ui.PayWhenAsked();
            // Taken just before saving, so that only PDFs written by this print count.
            DateTime since = DateTime.UtcNow;
            await Ui.Call(inv, "SaveAndPayAsync");                 // the confirm dialog answers "print"
            Assert.IsType<Forms.Invoices.RPT_SL_8CM_Modern>(DevExpress.XtraReports.UI.XtraReport.LastCreated);
            string[] lines = { b, "12.00", "2.50", "14.50" };     // a twice at 6, b at 2.5: total 14.50
            string printed = await PrintedPdfText(since, a);
            foreach (string s in lines) Assert.Contains(s, printed);

            // The terminal's print kind is switched to A4 for the reprint and restored in finally.
            // Later tests then print with the setting they found.
            var cfg = CLS.TerminalConfigManager.Load(); string kind = cfg.SalePrintKind;
            cfg.SalePrintKind = "A4";
            CLS.TerminalConfigManager.Save(cfg);
            try
            {
                since = DateTime.UtcNow;
                await Ui.Call(inv, "PrintLastInvoice");
                Assert.IsType<RPT.RPT_SL_A4>(DevExpress.XtraReports.UI.XtraReport.LastCreated);
                printed = await PrintedPdfText(since, a);
                foreach (string s in lines) Assert.Contains(s, printed);
            }
            finally { cfg.SalePrintKind = kind; CLS.TerminalConfigManager.Save(cfg); }

            await Ui.Call(inv, "btnOpenDrawer_Click");           // no receipt printer here: a warning, no exception
        });

        /// <summary>
        /// The POS is shown modally from the dashboard. openPos yields first, so the returned task
        /// lets the test continue while the dialog's message loop runs; open completes only once
        /// the POS closes at the end.
        /// </summary>
        [Fact]
        public void Touch_pos_sells_by_barcode_and_tile_holds_recalls_and_pays() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("TA"), b = Uniq("TB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 10, 10, 15);
            string name = Uniq("زبون");
            await Ui.Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var dash = main.MdiChildren.OfType<Forms.Dashboard.frmDashboard>().Single();
            Func<Task> openPos = async () => { await Task.Yield(); await Ui.Call(dash, "btnOpenPOS_Click"); };
            Task open = openPos();                                   // ShowDialog: returns when the POS closes
            await Ui.Until(() => Application.OpenForms.OfType<Forms.Invoices.frmPos>().Any(f => f.Visible));
            var pos = Application.OpenForms.OfType<Forms.Invoices.frmPos>().Single();
            var tiles = Ui.Get<DevExpress.XtraGrid.Views.Tile.TileView>(pos, "tileViewCatalog");
            // Waits for the catalog to finish loading, because the tile lookup below needs its
            // rows.
            await Ui.Until(() => !Ui.Get<bool>(pos, "_isLoading") && tiles.RowCount > 0);
            // Read as a plain IList so that only its count is checked; the cart's element type is
            // not referenced.
            var cart = Ui.Get<System.Collections.IList>(pos, "_cartItems");

            await Ui.Call(pos, "AddProductByBarcode", a);
            await Ui.Call(pos, "AddProductByBarcode", a);
            // Finds b's tile row by Prod_ID. The TileViewItem is then built with its non-public
            // constructor taking that row, so the click handler can be fed event args as a real
            // click would.
            int tile = Enumerable.Range(0, tiles.RowCount).First(r => Convert.ToInt32(tiles.GetRowCellValue(r, "Prod_ID")) == pb);
            var item = (DevExpress.XtraGrid.Views.Tile.TileViewItem)Activator.CreateInstance(typeof(DevExpress.XtraGrid.Views.Tile.TileViewItem),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { tile }, null);
            await Ui.Call(pos, "tileViewCatalog_ItemClick", tiles, new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs(item));
            // Two lines: the repeated barcode raised a's quantity on one line, and the tile added
            // b.
            Assert.Equal(2, cart.Count);

            await Ui.Call(pos, "HoldCurrentOrderAsync");
            Assert.Equal(0, cart.Count);
            // RecallOrder shows a modal hold-orders dialog, so the test cannot act after the call.
            // The timer fires inside that dialog's loop every 100 and waits until the grid has
            // rows. It then stops itself, focuses the highest HoldId, which is the order just
            // held, and recalls it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += async (s, e) =>
            {
                var hold = Application.OpenForms.OfType<Forms.Invoices.frmPosHoldOrders>().FirstOrDefault(f => f.Visible);
                var v = hold == null ? null : Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(hold, "gridViewHoldOrders");
                if (v == null || v.RowCount == 0) return;
                timer.Stop();
                v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).OrderBy(r => Convert.ToInt32(v.GetRowCellValue(r, "HoldId"))).Last();
                await Ui.Call(hold, "RecallSelectedOrderAsync");
            };
            timer.Start();
            await Ui.Call(pos, "RecallOrder");
            Assert.Equal(2, cart.Count);

            // on credit the general cash customer is refused, a customer added by the quick-customer dialog is not
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(pos, "tglIsCredit").IsOn = true;
            // The next Sale id is computed before checkout, so the test can prove that the refused
            // credit sale to the general customer wrote no row with that id.
            int next = (int)Dec("SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 FROM Sale");
            await Ui.Call(pos, "ProcessPaymentAndCheckoutAsync");
            Assert.Equal(0, Q("SELECT 1 FROM Sale WHERE SaleOrder_ID = @p0", next).Rows.Count);
            bool emptyRefused = false;
            // Registered before btnQuickCustomer_Click, because that call shows the dialog
            // modally. The first save with no name must leave the dialog visible; the second, with
            // name and phone, creates the customer.
            Ui.When<Forms.Invoices.frmPosQuickCustomer>(async q =>
            {
                await Ui.Call(q, "btnSave_Click");                   // no name: refused, the dialog stays
                emptyRefused = q.Visible;
                Ui.Get<DevExpress.XtraEditors.TextEdit>(q, "txtName").Text = name;
                Ui.Get<DevExpress.XtraEditors.TextEdit>(q, "txtPhone").Text = "0791234567";
                await Ui.Call(q, "btnSave_Click");
            });
            await Ui.Call(pos, "btnQuickCustomer_Click");
            Assert.True(emptyRefused);
            // The new customer is found by name and phone, and must be the one the POS now
            // selects.
            int cust = (int)Dec("SELECT Cust_ID FROM Customers WHERE Cust_Name = @p0 AND Cust_Phone = @p1", name, "0791234567");
            Assert.Equal(cust, Convert.ToInt32(Ui.Get<DevExpress.XtraEditors.BaseEdit>(pos, "cbxCustomer").EditValue));
            // Paying 5 of a 12 + 15 = 27 total leaves 22 as the customer's debt.
            Ui.PayWhenAsked(5m);
            await Ui.Call(pos, "ProcessPaymentAndCheckoutAsync");

            int id = Convert.ToInt32(Q("SELECT MAX(SaleOrder_ID) FROM Sale").Rows[0][0]);
            Assert.Equal(12m, Dec("SELECT Total FROM Sale_Details WHERE Order_ID = @p0 AND Prod_ID = @p1", id, pa));
            Assert.Equal(9m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pb));
            Assert.Equal(22m, Dec("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0 AND Cust_ID = @p1", id, cust));
            Assert.Equal(0, cart.Count);
            pos.Close();
            await open;
        });

        /// <summary>
        /// Builds click event args for the first tile row whose field equals value, by the same
        /// non-public TileViewItem constructor used above. First throws when no row matches.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs Tile(DevExpress.XtraGrid.Views.Tile.TileView view, string field, int value)
        {
            int row = Enumerable.Range(0, view.RowCount).First(r => Convert.ToInt32(view.GetRowCellValue(r, field)) == value);
            var item = (DevExpress.XtraGrid.Views.Tile.TileViewItem)Activator.CreateInstance(typeof(DevExpress.XtraGrid.Views.Tile.TileViewItem),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { row }, null);
            return new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs(item);
        }

        /// <summary>
        /// Focuses the first grid row whose field equals value; throws when none matches.
        /// </summary>
        private static void FocusRow(DevExpress.XtraGrid.Views.Grid.GridView view, string field, int value)
            => view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(r => Convert.ToInt32(view.GetRowCellValue(r, field)) == value);

        /// <summary>
        /// Product a gets a 6-piece unit priced 30, and b is put in a new item group so that it can
        /// be reached by group tile and then item tile. isSaveBillByUser makes payment ask for a
        /// user and password. It is reset and saved in finally.
        /// </summary>
        [Fact]
        public void Older_touch_pos_rings_up_holds_recalls_discounts_and_pays_with_change_and_vat() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("QA"), b = Uniq("QB"), name = Uniq("زبون");
            int pa = AddProduct(a, 20, 4, 6), pb = AddProduct(b, 10, 10, 15), cust = AddCustomer(name);
            Q("INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, NULL, N'علبة', 6, 30, 30)", pa);
            int grp = (int)Dec("SELECT ISNULL(MAX(Group_ID), 0) + 1 FROM Items_Group");
            Q("INSERT INTO Items_Group (Group_ID, Group_Name) VALUES (@p0, @p1)", grp, Uniq("مجموعة"));
            Q("UPDATE Products SET MainGroup_ID = @p0 WHERE Prod_ID = @p1", grp, pb);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            Properties.Settings.Default.isSaveBillByUser = true;
            try
            {
                await Ui.Call(main, "btnOpen_frmPOS_ItemClick", null, null);
                var pos = main.MdiChildren.OfType<frmPOS>().Single();
                var lines = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(pos, "GRD_INV");
                for (int i = 0; i < 2; i++)
                {
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(pos, "txtBarcode").Text = a;
                    await Ui.Call(pos, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
                }
                await Ui.Call(pos, "ViewGRP_ItemClick", null, Tile(Ui.Get<DevExpress.XtraGrid.Views.Tile.TileView>(pos, "ViewGRP"), "Group_ID", grp));
                await Ui.Call(pos, "GRD_Items_ItemClick", null, Tile(Ui.Get<DevExpress.XtraGrid.Views.Tile.TileView>(pos, "GRD_Items"), "Prod_ID", pb));
                Assert.Equal(2, lines.DataRowCount);
                Ui.Get<DevExpress.XtraEditors.CheckEdit>(pos, "chkVat").Checked = true;           // 10 %

                await Ui.Call(pos, "btnHoldOrder_Click");
                Assert.Equal(0, lines.DataRowCount);
                int hold = (int)Dec("SELECT MAX(Hold_ID) FROM Sales_OnHold");
                // The held order stores the 2 × 6 + 15 = 27 total, before VAT.
                Assert.Equal(27m, Dec("SELECT SUM(Total) FROM Sales_OnHold WHERE Hold_ID = @p0", hold));
                Ui.When<frmOnHoldSales>(async h =>
                {
                    FocusRow(Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(h, "OnHold"), "Hold_ID", hold);
                    await Ui.Call(h, "GetHoldID_ButtonClick", null, null);
                });
                await Ui.Call(pos, "btnOpenOnHold_Click");
                Assert.Equal(2, lines.DataRowCount);
                Assert.Equal(0, Q("SELECT 1 FROM Sales_OnHold WHERE Hold_ID = @p0", hold).Rows.Count);
                // The recalled order's total in the matlop setting is 27 × 1.1 = 29.7, which shows
                // the 10 % VAT was applied once, not again on recall.
                Assert.Equal(29.7m, Properties.Settings.Default.matlop);                           // 27 + 10 % VAT, once
                FocusRow(lines, "ProdID", pa);                                                     // the recalled QA line (2.000): 2 pieces become 2 boxes of 6
                lines.SetFocusedRowCellValue("Discount", 6m);                                      // a line discount, kept by the unit change
                lines.FocusedColumn = Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(pos, "Col_Prod_Unit");
                lines.ShowEditor();                                                                // loads the product's units
                ((DevExpress.XtraEditors.ComboBoxEdit)lines.ActiveEditor).SelectedItem = "علبة";  // cbxUNT_SelectedValueChanged
                lines.CloseEditor();
                Assert.Equal("علبة", lines.GetFocusedRowCellValue("Unit_Name"));
                Assert.Equal(30m, Convert.ToDecimal(lines.GetFocusedRowCellValue("Price")));
                // After the unit change a's line is 2 units of 6 at 30, minus the 6 discount: 54.
                // The bill becomes (54 + 15) × 1.1 = 75.9.
                Assert.Equal(54m, Convert.ToDecimal(lines.GetFocusedRowCellValue("Total")));     // 2 × 30 - 6
                Assert.Equal(75.9m, Properties.Settings.Default.matlop);                           // (54 + 15) + 10 % VAT

                Ui.When<frmSelectCustomer>(async c =>
                {
                    FocusRow(Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gridViewCustomers"), "Cust_ID", cust);
                    await Ui.Call(c, "btnSelect_Click");
                });
                await Ui.Call(pos, "btnAddCus_Click");
                // A 10 % discount on the 60 + 15 = 75 gross gives line discounts of 6 and 1.5 and
                // a net of 67.50. VAT at 10 % is 6.75, so 74.25 is paid and 80 leaves 5.75 change.
                Ui.When<frmDiscountAllItems>(async d =>
                {
                    Ui.Get<DevExpress.XtraEditors.SpinEdit>(d, "spnDiscount").Value = 10m;     // 10 % of 75
                    await Ui.Call(d, "btnOK_Click");
                });
                await Ui.Call(pos, "btnDiscount_Click");

                string change = null;
                Ui.When<frmPayBillCust>(async p =>
                {
                    Ui.Get<DevExpress.XtraEditors.SpinEdit>(p, "spinPaid").Value = 80m;
                    change = Ui.Get<DevExpress.XtraEditors.LabelControl>(p, "lblChangeP").Text;
                    await Ui.Call(p, "DoConfirm");
                });
                bool refusedStays = false;
                // The wrong password must be refused with the dialog still open. The second save
                // with the admin password lets the bill go through.
                Ui.When<frmSaveBillByUser>(async u =>
                {
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(u, "txtUserName").Text = "admin";
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(u, "txtPassword").Text = "wrong";
                    await Ui.Call(u, "btnSave_Click");                           // refused: the dialog stays
                    refusedStays = u.Visible;
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(u, "txtPassword").Text = "admin";
                    await Ui.Call(u, "btnSave_Click");
                });
                // Read before paying, because the queries need the number of the bill being paid.
                int id = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(pos, "txtID").Text);
                await Ui.Call(pos, "btnPay_Click");

                Assert.StartsWith("+5.75", change);                              // 80 - (67.50 + 6.75)
                Assert.True(refusedStays);
                Assert.Equal(name, Q("SELECT Cust_Name FROM Sale WHERE SaleOrder_ID = @p0", id).Rows[0][0]);
                // Rows are ordered by unit name so that the joined string has a fixed order. a's
                // line keeps its discount of 6 and total of 54; b's line carries 1.50 and 13.50.
                Assert.Equal("علبة/6.00/54.00 قطعة/1.50/13.50", string.Join(" ", Q("SELECT Unit_Name, Discount, Total FROM Sale_Details WHERE Order_ID = @p0 ORDER BY Unit_Name", id).Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray))));
                // a sold 2 units of 6 pieces each, which takes 12 from its stock of 20.
                Assert.Equal(8m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));   // 20 - 2 × 6
                Assert.Equal(9m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pb));
                Assert.Equal(74.25m, Dec("SELECT Paid_Money FROM Customers_Paid WHERE Order_ID = @p0 AND Cust_ID = @p1", id, cust));
                Assert.Equal(6.75m, Dec("SELECT Total_Tax FROM Taxes_Report WHERE Bill_ID = @p0 AND Bill_Type = N'فاتورة مبيعات'", id));
                Assert.Equal(0, Q("SELECT 1 FROM Customers_Money WHERE SaleOrder_ID = @p0", id).Rows.Count);
                Assert.Equal(safe0 + 74.25m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
                Assert.Equal(0, lines.DataRowCount);
            }
            finally { Properties.Settings.Default.isSaveBillByUser = false; Properties.Settings.Default.Save(); }
        });

        /// <summary>
        /// Two scans of a in currency 2 make one line of 2 pieces at 537000 each, 12 dollars in
        /// all. Switching the unit to the 6-piece one and back must leave that price in the bill's
        /// currency. Paying 89500, one dollar, books 1 paid and 11 due in system currency.
        /// </summary>
        [Fact]
        public void Older_touch_pos_credit_sale_in_the_second_currency_books_the_debt_in_system_currency() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("QC");
            int pa = AddProduct(a, 10, 4, 6), cust = AddCustomer(Uniq("زبون"));
            Q("INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, NULL, N'علبة', 6, 30, 30)", pa);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            try
            {
                await Ui.Call(main, "btnOpen_frmPOS_ItemClick", null, null);
                var pos = main.MdiChildren.OfType<frmPOS>().Single();
                Ui.Get<ComboBox>(pos, "cbxCurrency").SelectedValue = 2;                      // 89500 a dollar
                // SelectionChangeCommitted is not raised when SelectedValue is set in code, so the
                // handler is called directly to apply the currency.
                await Ui.Call(pos, "cbxCurrency_SelectionChangeCommitted");
                for (int i = 0; i < 2; i++)
                {
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(pos, "txtBarcode").Text = a;
                    await Ui.Call(pos, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
                }
                var lines = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(pos, "GRD_INV");
                lines.FocusedColumn = Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(pos, "Col_Prod_Unit");
                foreach (string unit in new[] { "علبة", "قطعة" })                              // a unit change keeps the bill's currency
                {
                    lines.ShowEditor();
                    ((DevExpress.XtraEditors.ComboBoxEdit)lines.ActiveEditor).SelectedItem = unit;
                    lines.CloseEditor();
                }
                Assert.Equal(537000m, Convert.ToDecimal(lines.GetFocusedRowCellValue("Price")));
                Ui.When<frmSelectCustomer>(async c =>
                {
                    FocusRow(Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(c, "gridViewCustomers"), "Cust_ID", cust);
                    await Ui.Call(c, "btnSelect_Click");
                });
                Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(pos, "tglSaleType").IsOn = true;   // credit: asks for the customer
                // A leftover paid amount is planted in settings, so the test can prove the pay
                // dialog starts a new bill at 0 regardless.
                Properties.Settings.Default.madfo3 = 30m;                                      // as the last paid bill left it
                decimal startPaid = -1;
                string shown = null;
                Ui.When<frmPayBillCust>(async p =>
                {
                    startPaid = Ui.Get<DevExpress.XtraEditors.SpinEdit>(p, "spinPaid").Value;
                    shown = Ui.Get<DevExpress.XtraEditors.LabelControl>(p, "lblInvoiceTotal").Text;
                    Ui.Get<DevExpress.XtraEditors.SpinEdit>(p, "spinPaid").Value = 89500m;   // one dollar of 12
                    await Ui.Call(p, "DoConfirm");
                });
                int id = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(pos, "txtID").Text);
                await Ui.Call(pos, "btnPay_Click");

                Assert.Equal(0m, startPaid);                                                   // a new bill starts unpaid
                Assert.EndsWith("ليرة لبنانية", shown);                                        // named in the bill's currency
                Assert.Equal(537000m, Dec("SELECT Sale_Price FROM Sale_Details WHERE Order_ID = @p0 AND Curr_ID = 2", id));
                // The product's stored sale price and the piece unit's price stay at 6 in system
                // currency, not the converted amount.
                Assert.Equal(6m, Dec("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", pa));   // the price update in dollars
                Assert.Equal(6m, Dec("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = N'قطعة'", pa));
                Assert.Equal(1m, Dec("SELECT Paid_Money FROM Customers_Paid WHERE Order_ID = @p0 AND Cust_ID = @p1", id, cust));
                Assert.Equal(11m, Dec("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0 AND Cust_ID = @p1", id, cust));
                Assert.Equal(safe0 + 1m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
                Assert.Equal(8m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pa));
            }
            finally
            {
                // Resets both currency settings to 1 and saves them, so later tests start in the
                // first currency.
                Properties.Settings.Default.DefualtSaleCurrency = 1;
                Properties.Settings.Default.CurrentCurrency = 1;
                Properties.Settings.Default.Save();
            }
        });

        /// <summary>
        /// The offer holds a twice and b once, for 2 × 6 + 15 = 27 over two detail rows. It must
        /// refuse to save without a customer. Converting it opens an invoice with the same two
        /// lines. That invoice's save must mark the offer Converted and link the invoice id.
        /// </summary>
        [Fact]
        public void Sale_offer_is_saved_printed_and_converted_to_an_invoice() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("OA"), b = Uniq("OB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 10, 10, 15);
            int cust = AddCustomer(Uniq("زبون"));
            await Ui.Call(main, "barbtn_SaleOffers_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.Invoices.frmSaleOffersManagement>().Single();
            await Ui.Call(mgmt, "OpenNewOffer");
            var offer = main.MdiChildren.OfType<Forms.Invoices.frmSaleOffer>().Single();
            // A new offer loads its number and data asynchronously, so adding products waits until
            // both are ready.
            await Ui.Until(() => offer.CurrentOfferId > 0 && !Ui.Get<bool>(offer, "_isLoadingData"));

            await Ui.Call(offer, "AddProductByBarcodeAsync", a);
            await Ui.Call(offer, "AddProductByBarcodeAsync", a);
            await Ui.Call(offer, "AddProductByBarcodeAsync", b);
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(offer, "slkCustomer").EditValue = null;
            Assert.False(await offer.SaveOfferAsync());             // no customer
            Ui.Get<DevExpress.XtraEditors.BaseEdit>(offer, "slkCustomer").EditValue = cust;
            Assert.True(await offer.SaveOfferAsync());
            int offerId = offer.CurrentOfferId;
            Assert.Equal(27m, Dec("SELECT TotalAmount FROM SaleOffers WHERE OfferId = @p0", offerId));
            Assert.Equal(2, Q("SELECT 1 FROM SaleOfferDetails WHERE OfferId = @p0", offerId).Rows.Count);

            await Ui.Call(offer, "PrintOffer", offerId);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(b));

            await Ui.Call(offer, "ConvertToSaleInvoiceAsync");
            var inv = main.MdiChildren.OfType<frmInvoiceSale>().Single();
            // The converted invoice fills its items asynchronously; the test waits for both lines
            // before reading its number.
            await Ui.Until(() => Ui.Get<System.ComponentModel.BindingList<CLS.CLS_SALEINV>>(inv, "_itemList").Count == 2);
            int id = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(inv, "txtInvoiceId").Text);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");
            Assert.Equal(27m, Dec("SELECT SUM(Total) FROM Sale_Details WHERE Order_ID = @p0", id));
            Assert.Equal(8m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pa));
            var st = Q("SELECT Status, ConvertedSaleInvoiceId FROM SaleOffers WHERE OfferId = @p0", offerId).Rows[0];
            Assert.Equal("Converted", st["Status"]);
            Assert.Equal(id, Convert.ToInt32(st["ConvertedSaleInvoiceId"]));
        });

        /// <summary>
        /// Both new offers first show the same number. Saving must give them different ids, each
        /// keeping its own total: 6 for a alone and 15 for b alone.
        /// </summary>
        [Fact]
        public void Two_new_sale_offers_opened_together_are_both_kept() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("OC"), b = Uniq("OD");
            AddProduct(a, 10, 4, 6); AddProduct(b, 10, 10, 15);
            int cust = AddCustomer(Uniq("زبون"));
            await Ui.Call(main, "barbtn_SaleOffers_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.Invoices.frmSaleOffersManagement>().Single();
            await Ui.Call(mgmt, "OpenNewOffer");
            await Ui.Call(mgmt, "OpenNewOffer");                    // a second station opens a new offer at the same time
            var offers = main.MdiChildren.OfType<Forms.Invoices.frmSaleOffer>().ToList();
            await Ui.Until(() => offers.All(o => o.CurrentOfferId > 0 && !Ui.Get<bool>(o, "_isLoadingData")));
            Assert.Equal(offers[0].CurrentOfferId, offers[1].CurrentOfferId);

            await Ui.Call(offers[0], "AddProductByBarcodeAsync", a);
            await Ui.Call(offers[1], "AddProductByBarcodeAsync", b);
            foreach (var o in offers) Ui.Get<DevExpress.XtraEditors.BaseEdit>(o, "slkCustomer").EditValue = cust;
            Assert.True(await offers[0].SaveOfferAsync());
            Assert.True(await offers[1].SaveOfferAsync());

            Assert.NotEqual(offers[0].CurrentOfferId, offers[1].CurrentOfferId);
            Assert.Equal(6m, Dec("SELECT TotalAmount FROM SaleOffers WHERE OfferId = @p0", offers[0].CurrentOfferId));
            Assert.Equal(15m, Dec("SELECT TotalAmount FROM SaleOffers WHERE OfferId = @p0", offers[1].CurrentOfferId));
        });

        /// <summary>
        /// Sorting by line number descending puts b at visible row 0. The Delete key must remove b
        /// from the underlying list, not the list item at index 0, which is a.
        /// </summary>
        [Fact]
        public void Sale_offer_delete_key_removes_the_focused_line_of_a_sorted_grid() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("OE"), b = Uniq("OF");
            AddProduct(a, 10, 4, 6); AddProduct(b, 10, 10, 15);
            await Ui.Call(main, "barbtn_SaleOffers_ItemClick", null, null);
            await Ui.Call(main.MdiChildren.OfType<Forms.Invoices.frmSaleOffersManagement>().Single(), "OpenNewOffer");
            var offer = main.MdiChildren.OfType<Forms.Invoices.frmSaleOffer>().Single();
            await Ui.Until(() => offer.CurrentOfferId > 0 && !Ui.Get<bool>(offer, "_isLoadingData"));
            await Ui.Call(offer, "AddProductByBarcodeAsync", a);
            await Ui.Call(offer, "AddProductByBarcodeAsync", b);

            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(offer, "gridViewItems");
            view.Columns["LineNumber"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;   // the user sorts by line number
            view.FocusedRowHandle = 0;                                                          // the top row: b
            Assert.Equal(b, view.GetRowCellValue(0, "ProductName"));
            await Ui.Call(offer, "gridViewItems_KeyDown", view, new KeyEventArgs(Keys.Delete));

            var items = Ui.Get<System.ComponentModel.BindingList<CLS.CLS_SaleOffer>>(offer, "_itemList");
            Assert.Equal(new[] { a }, items.Select(x => x.ProductName));
        });

        /// <summary>
        /// The invoice sells a twice and b once: 27 sold at a cost of 2 × 4 + 10 = 18. The profit
        /// row must therefore show 27 and 9.
        /// </summary>
        [Fact]
        public void Profit_report_and_sale_graph_show_a_new_sale() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("RA"), b = Uniq("RB");
            AddProduct(a, 10, 4, 6); AddProduct(b, 10, 10, 15);
            var inv = await OpenSaleInvoice(main);
            int id = await FillInvoice(inv, a, a, b);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "SaveAndPayAsync");

            await Ui.Call(main, "btnOpen_frmProfitsReport_ItemClick", null, null);
            var prof = main.MdiChildren.OfType<Forms.frmProfitsReport>().Single();
            var gv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(prof, "gvProfits");
            // Matches on both order number and order type, because the profit report lists
            // different bill types together. It returns -1 when the row is absent.
            Func<int> row = () => Enumerable.Range(0, gv.DataRowCount).Where(i => Convert.ToInt32(gv.GetRowCellValue(i, "OrderID")) == id && gv.GetRowCellValue(i, "OrderType").ToString() == "فاتورة مبيعات").DefaultIfEmpty(-1).First();
            await Ui.Until(() => row() >= 0);   // the screen loads today's report itself
            int r = row();
            Assert.Equal(27m, Convert.ToDecimal(gv.GetRowCellValue(r, "TotalDiscounted")));
            Assert.Equal(9m, Convert.ToDecimal(gv.GetRowCellValue(r, "Profit")));      // 27 - (2 x 4 + 10)

            // The graph is reached from a card on the main menu, which opens on its own, so the
            // test waits for that menu form first.
            await Ui.Until(() => main.MdiChildren.OfType<frmMainMenu>().Any());
            await Ui.Call(main.MdiChildren.OfType<frmMainMenu>().First(), "materialCard1_Click");
            var graph = main.MdiChildren.OfType<frmSaleGraph>().Single();
            // the chart's rows for today (drawing them needs WPF brushes, which Mono lacks)
            var fetch = typeof(frmSaleGraph).GetMethod("FetchSalesDataAsync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            string today = DateTime.Now.ToString("yyyy/MM/dd");
            // The interval enum is taken from the method's first parameter type, so the test can
            // pass Daily without naming the type. Today is used as both start and end, with null
            // as the last argument.
            var daily = Enum.Parse(fetch.GetParameters()[0].ParameterType, "Daily");
            var rows = await (Task<DataTable>)fetch.Invoke(graph, new object[] { daily, today, today, null });
            Assert.Equal(today, rows.Rows[0]["IntervalLabel"]);
            // At least 27, because other sales made today are counted in the same day.
            Assert.True(Convert.ToDecimal(rows.Rows[0]["Total"]) >= 27m);
        });

        [Fact]
        public void Older_sale_invoice_saves_through_its_pay_dialog() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("VA"), b = Uniq("VB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 10, 10, 15), cust = AddCustomer(Uniq("زبون"));
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            // AddProd2Grid adds a product by id. The first sale is a cash sale of 2 × 6 + 15 = 27.
            clsFillData.OpenMdiForm<frmINV_Sale>(main, "", "");      // the start page of a user with SalePage only (frmMain.UserMainPage)
            var inv = main.MdiChildren.OfType<frmINV_Sale>().Single();
            int id = int.Parse(Ui.Get<Control>(inv, "TextID").Text);
            await Ui.Call(inv, "AddProd2Grid", pa);
            await Ui.Call(inv, "AddProd2Grid", pa);
            await Ui.Call(inv, "AddProd2Grid", pb);
            Ui.PayWhenAsked();
            await Ui.Call(inv, "btnPay_Click");

            Assert.Equal(27m, Dec("SELECT SUM(Total) FROM Sale_Details WHERE Order_ID = @p0", id));
            Assert.Equal(8m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));
            Assert.Equal(safe0 + 27m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));

            // a credit sale in the second currency: paid and due are booked in dollars
            inv.cbxCurrency.SelectedValue = 2;                                                // 89500 a dollar
            // Re-read before each sale, so the assertions query the invoice that the following
            // btnPay_Click saves.
            id = int.Parse(Ui.Get<Control>(inv, "TextID").Text);
            await Ui.Call(inv, "AddProd2Grid", pa);                                           // 537000
            inv.cbxCustomer.SelectedValue = cust;
            inv.tglSaleType.IsOn = true;
            Ui.PayWhenAsked(89500m);                                          // one dollar of 6
            await Ui.Call(inv, "btnPay_Click");
            Assert.Equal(1m, Dec("SELECT Paid_Money FROM Customers_Paid WHERE Order_ID = @p0 AND Cust_ID = @p1", id, cust));
            Assert.Equal(5m, Dec("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0 AND Cust_ID = @p1", id, cust));

            // the same with the pay dialog switched to its second currency: one dollar typed as 1
            inv.cbxCurrency.SelectedValue = 2;
            id = int.Parse(Ui.Get<Control>(inv, "TextID").Text);
            await Ui.Call(inv, "AddProd2Grid", pa);
            inv.cbxCustomer.SelectedValue = cust;
            inv.tglSaleType.IsOn = true;
            // This time the pay dialog is switched to its second currency and 1 is typed. That
            // must book the same 1 paid and 5 due as typing 89500 in the first currency did above.
            // The handler is synchronous, so it returns a completed task.
            Ui.When<frm_Pay>(pay =>
            {
                Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(pay, "tglCurrency").IsOn = true;
                Ui.Get<DevExpress.XtraEditors.SpinEdit>(pay, "spinPaid").Value = 1m;
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(pay, "btnConfirm").PerformClick();
                return Task.CompletedTask;
            });
            await Ui.Call(inv, "btnPay_Click");
            Assert.Equal(1m, Dec("SELECT Paid_Money FROM Customers_Paid WHERE Order_ID = @p0 AND Cust_ID = @p1", id, cust));
            Assert.Equal(5m, Dec("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0 AND Cust_ID = @p1", id, cust));
        });
}
}
