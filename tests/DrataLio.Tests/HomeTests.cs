/*
 * Drives the start page, the statistics board, the control panel and About through a logged-in
 * admin session. Rows are seeded straight into the database, then the labels and grids are
 * checked. Each test first reads a card's current number as a baseline, then inserts a sale,
 * purchase, expense or product and expects the card to move by exactly the inserted amount, so
 * rows left by other tests do not matter. Screens are reached by invoking their private handlers
 * through Ui.Call and polled with Ui.Until, since their loading can finish after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using DrataLio.Forms.Dashboard;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    /// <summary>The start page (frmMainMenu), the statistics board (frmStatisticMenu), the control panel (frmDashboard) and About.</summary>
    public class HomeTests
    {
        /// <summary>
        /// Dates go into the Buy rows as yyyy/MM/dd text in the invariant culture, so the stored
        /// value does not follow the machine's regional settings; the tests pass the same format
        /// for the dates of other sales.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Returns the first column of the first row, so the query must yield at least one row; the
        /// helpers below use it with MAX(...) + 1 wrapped in ISNULL, which gives 1 on an empty
        /// table.
        /// </summary>
        static object Scalar(string sql, Dictionary<string, object> p = null) => new Database().GetData(sql, p, false).Rows[0][0];

        /// <summary>
        /// Adds a product with the next free Prod_ID and returns that id; the sale price and price
        /// with tax are fixed at 100 and all three unit names are the same unit. In the stock test,
        /// qty times buyPrice is what the product adds to the stock value card, and a qty below
        /// miniQty puts it among the products under their minimum.
        /// </summary>
        static int NewProduct(string name, decimal qty, decimal buyPrice, decimal miniQty)
        {
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products"));
            new Database().ExecuteData(@"INSERT INTO Products (Prod_ID, Prod_Name, Prod_Qty, Buy_Price, Sale_Price, Sale_PriceByTax, MiniQty, Main_UnitName, Sale_UnitName, Buy_UnitName)
                                         VALUES (@id, @n, @q, @b, 100, 100, @m, N'قطعة', N'قطعة', N'قطعة')",
                new Dictionary<string, object> { { "@id", id }, { "@n", name }, { "@q", qty }, { "@b", buyPrice }, { "@m", miniQty } }, false);
            return id;
        }

        /// <summary>
        /// Books one purchase dated today for supplier 1 into store 1: a Buy header and a single
        /// Buy_Details line of quantity 1 whose price, total and bill total all equal total, with a
        /// currency factor of 1, so the purchase card should grow by exactly total. Both inserts
        /// share one parameter set, so the line carries the header's BuyOrder_ID.
        /// </summary>
        static void Buy(int prodId, decimal total)
        {
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(BuyOrder_ID), 0) + 1 FROM Buy"));
            var p = new Dictionary<string, object> { { "@id", id }, { "@p", prodId }, { "@t", total }, { "@d", Today } };
            new Database().ExecuteData("INSERT INTO Buy (BuyOrder_ID, Buy_Date, Sup_ID, Store_ID) VALUES (@id, @d, 1, 1)", p, false);
            new Database().ExecuteData(@"INSERT INTO Buy_Details (BuyOrder_ID, Prod_ID, Sup_ID, Unit_Name, Buy_Qty, Buy_Price, Price_ByTax, Total, BillTotal, Curr_Factor, Buy_Date)
                                         VALUES (@id, @p, 1, N'قطعة', 1, @t, @t, @t, @t, 1, @d)", p, false);
        }

        /// <summary>An expense dated yesterday (inside the test's period, behind today's expenses in the expenses screen).</summary>
        static void Spend(decimal amount)
        {
            // Amount and OriginalAmount get the same value, with expense type 1 and account 1.
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(ExpenseID), 0) + 1 FROM Expenses"));
            new Database().ExecuteData("INSERT INTO Expenses (ExpenseID, ExpenseTypeID, Amount, OriginalAmount, ExpenseDate, AccountID) VALUES (@id, 1, @a, @a, DATEADD(day, -1, CAST(GETDATE() AS date)), 1)",
                new Dictionary<string, object> { { "@id", id }, { "@a", amount } }, false);
        }

        /// <summary>The number a label shows ("1,234.50", "1,234.50 دولار", "100.00 ر.س").</summary>
        static decimal Num(object form, string label)
        {
            string t = Ui.Get<Control>(form, label).Text.Trim();
            // Keeps only the leading run of digits, points, commas and minus signs, stopping at
            // the first other character: "1,234.50 دولار" gives "1,234.50", which
            // NumberStyles.Number in the invariant culture parses as 1234.50. A label that starts
            // with any other character leaves an empty string, and the parse throws.
            string n = new string(t.TakeWhile(ch => char.IsDigit(ch) || ch == '.' || ch == ',' || ch == '-').ToArray());
            return decimal.Parse(n, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>The start page that the login opened, once its Load has run to the end (it adds the statistics-board button last).</summary>
        static async Task<frmMainMenu> StartPage(frmMain main)
        {
            // The page counts as loaded only once its statistics-board button exists; Single then
            // also fails if more than one start page is open.
            await Ui.Until(() => main.MdiChildren.OfType<frmMainMenu>().Any(m => StatisticsButton(m) != null));
            return main.MdiChildren.OfType<frmMainMenu>().Single();
        }

        /// <summary>
        /// Found by its caption among the page's direct controls; null until Load has added it.
        /// </summary>
        static SimpleButton StatisticsButton(frmMainMenu m) => m.Controls.OfType<SimpleButton>().FirstOrDefault(b => b.Text == "تجربة لوحة الاحصائيات الحديثة");

        [Fact]
        public void Start_page_cards_follow_the_period_filter_and_new_sales_purchases_and_expenses() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            frmMainMenu menu = await StartPage(main);
            Assert.Equal("دولار", Ui.Get<Control>(menu, "lblCurrSale").Text);
            // Yesterday to tomorrow covers today's sale and purchase and the expense dated
            // yesterday.
            Ui.Get<DateTimePicker>(menu, "dtpFrom").Value = DateTime.Today.AddDays(-1);
            Ui.Get<DateTimePicker>(menu, "dtpTo").Value = DateTime.Today.AddDays(1);
            // Reloads with the new range before the baselines are read, so the baselines and the
            // later totals cover the same period.
            await Ui.Call(menu, "ReloadDateFilteredDataAsync");
            decimal sale = Num(menu, "lblTotalSale"), buy = Num(menu, "lblTotalBuy"), exp = Num(menu, "lblTotalExpenses");

            int prod = NewProduct("صنف الصفحة الرئيسية", 50, 10, 0);
            Sell(prod, 1, 100);
            Buy(prod, 40);
            Spend(25);
            // Changing the end date is the only thing that refreshes the cards after the inserts;
            // the wait below relies on that change reloading them. The period still starts
            // yesterday, so all three new rows stay inside it.
            Ui.Get<DateTimePicker>(menu, "dtpTo").Value = DateTime.Today.AddDays(2);

            // Each card must grow by exactly what was inserted: 100 sold, 40 bought, 25 spent.
            await Ui.Until(() => Num(menu, "lblTotalSale") == sale + 100 && Num(menu, "lblTotalBuy") == buy + 40 && Num(menu, "lblTotalExpenses") == exp + 25);
        });

        [Fact]
        public void Start_page_totals_count_the_chosen_days_only_in_the_main_currency() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            frmMainMenu menu = await StartPage(main);
            int prod = NewProduct("صنف بعملة أخرى", 50, 10, 0);
            // A period of today only; the reload fixes the baseline for it.
            Ui.Get<DateTimePicker>(menu, "dtpFrom").Value = DateTime.Today;
            Ui.Get<DateTimePicker>(menu, "dtpTo").Value = DateTime.Today;
            await Ui.Call(menu, "ReloadDateFilteredDataAsync");
            decimal sale = Num(menu, "lblTotalSale");

            Sell(prod, 1, 300, factor: 3m);                                                                    // 100 in the main currency
            Sell(prod, 1, 500, DateTime.Today.AddDays(-3).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)); // outside the period
            // The start stays today, so the sale dated three days ago remains outside the period.
            Ui.Get<DateTimePicker>(menu, "dtpTo").Value = DateTime.Today.AddDays(1);

            // Waits for any change first, then checks the exact amount, so a total that also
            // counted the old sale, or the unconverted 300, fails instead of timing out.
            await Ui.Until(() => Num(menu, "lblTotalSale") != sale);
            Assert.Equal(sale + 100, Num(menu, "lblTotalSale"));
        });

        [Fact]
        public void Start_page_stock_cards_show_stock_value_most_stocked_and_products_under_their_minimum() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            frmMainMenu menu = await StartPage(main);
            decimal value = Num(menu, "lblTotalItemsCost");

            NewProduct("صنف وفير", 100000, 2, 0);
            NewProduct("صنف ناقص", -999, 0, 5);
            // The stock cards are read only when the page loads, so the start page is closed and
            // reopened through the main window's backstage handler.
            menu.Close();
            await Ui.Call(main, "backstageViewButtonItem1_ItemClick", null, null);
            menu = await StartPage(main);

            // 100000 units at a buy price of 2 add 200000, while −999 units at 0 add nothing. The
            // plentiful product must head the most-stocked list and the short one the list under
            // minimum.
            Assert.Equal(value + 200000, Num(menu, "lblTotalItemsCost"));
            Assert.Equal("صنف وفير", Ui.Get<Control>(menu, "lblHigh1").Text);
            Assert.Equal("صنف ناقص", Ui.Get<Control>(menu, "lblLow1").Text);
        });

        [Fact]
        public void Start_page_tiles_and_cards_open_their_screens() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            frmMainMenu menu = await StartPage(main);
            // Each private handler paired with the screen type it must open.
            var opens = new (string handler, Type screen)[]
            {
                ("tileItem9_ItemClick", typeof(frmInvoiceSale)), ("tileItem7_ItemClick", typeof(Forms.Customers.frmCustomers)),
                ("tileItem8_ItemClick", typeof(frmProductsModern)), ("tileItem13_ItemClick", typeof(Forms.Returns.frmReturnManagments)),
                ("tileItem14_ItemClick", typeof(frmInvoicePurchase)), ("tileItem5_ItemClick", typeof(Forms.Users.frmPermissionMangment)),
                ("tileItem15_ItemClick", typeof(frmProfitsReport)), ("tileItem10_ItemClick", typeof(Forms.Suppliers.frmSuppliers)),
                ("tileItem12_ItemClick", typeof(Forms.Products.frmProductStockIntelligence)), ("materialCard1_Click", typeof(frmSaleGraph)),
                ("materialCard2_Click", typeof(Forms.Expenses.frmExpenseReports)),
            };
            foreach (var (handler, screen) in opens)
            {
                // Handlers are called with null sender and arguments; opened screens stay open
                // between iterations, and the failure message names the handler and the expected
                // screen.
                await Ui.Call(menu, handler, null, null);
                Assert.True(main.MdiChildren.Any(f => f.GetType() == screen), handler + " → " + screen.Name);
            }
        });

        [Fact]
        public void Statistics_board_opens_in_the_start_page_and_its_refresh_counts_a_new_sale() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            frmMainMenu menu = await StartPage(main);
            StatisticsButton(menu).PerformClick();
            // The board is hosted as a control inside the start page's panel, not as an MDI child.
            var board = Ui.Get<PanelControl>(menu, "panelControl1").Controls.OfType<frmStatisticMenu>().Single();
            // The currency suffix on the sales label marks that the board has finished loading.
            await Ui.Until(() => Ui.Get<Control>(board, "lblTotalSale").Text.EndsWith("دولار"));
            decimal sale = Num(board, "lblTotalSale");

            Sell(NewProduct("صنف لوحة الإحصائيات", 50, 10, 0), 1, 100);
            // The refresh handler must pick up a sale inserted after the board loaded.
            await Ui.Call(board, "btnRefresh_Click");

            await Ui.Until(() => Num(board, "lblTotalSale") == sale + 100);
            await Ui.Call(board, "tileCustomers_ItemClick", null, null);
            // The customers screen opened from the board must be exactly one MDI child of the main
            // window.
            Assert.Single(main.MdiChildren.OfType<Forms.Customers.frmCustomers>());
        });

        [Fact]
        public void Control_panel_shows_today_sales_month_profit_last_sales_and_stock_alerts() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var panel = main.MdiChildren.OfType<frmDashboard>().Single();
            // laid out as designed, not scaled by the main window's font: a card keeps its width and the
            // recent-sales group stays inside its row
            Assert.Equal(346, Ui.Get<Control>(panel, "pnlKpi1").Width);
            Assert.True(Ui.Get<Control>(panel, "grpRecentTrans").Right <= Ui.Get<Control>(panel, "pnlBottomRow").Width);
            // Baselines for today's sales, purchases and the month's profit.
            decimal today = Num(panel, "lblKpi1Value"), bought = Num(panel, "lblKpi2Value"), profit = Num(panel, "lblKpi3Value");

            // Quantity −998 under a minimum of 5 makes this product a stock alert.
            int prod = NewProduct("صنف تحت الحد", -998, 0, 5);
            Sell(prod, 1, 300, null, 3m);                                                                  // 100 in the base currency
            Buy(prod, 40);
            Sell(prod, 1, 70, DateTime.Today.AddDays(-40).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)); // not today, not this month
            DateTime later = DateTime.Today.AddYears(1);                                                // the newest sale heads the list
            // With factor 3, its 90 appears in the recent list as 30; being a year ahead keeps it
            // out of today's and this month's figures.
            int order = Sell(prod, 1, 90, later.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), 3m);
            // An inactive customer, which the customer count card must leave out.
            new Database().ExecuteData("INSERT INTO Customers (Cust_ID, Cust_Name, IsActive) SELECT MAX(Cust_ID) + 1, N'موقوف', 0 FROM Customers", null, false);
            // Clicking the dashboard section button again reloads the cards, the recent-sales grid
            // and the stock alerts.
            await Ui.Call(panel, "btnNav_Click", Ui.Get<SimpleButton>(panel, "btnNavDashboard"), EventArgs.Empty);

            Assert.Equal(today + 100, Num(panel, "lblKpi1Value"));
            Assert.Equal(bought + 40, Num(panel, "lblKpi2Value"));
            // The expected 60 equals today's converted 100 less the 40 purchase.
            Assert.Equal(profit + 60, Num(panel, "lblKpi3Value"));
            // The card shows every customer but the inactive one just added.
            Assert.Equal((Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Customers")) - 1).ToString(), Ui.Get<Control>(panel, "lblKpi4Value").Text);
            var last = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(panel, "gridRecentTransactions").DataSource;
            // In the top row, column 0 is the order id, column 3 the converted amount (90 / 3 =
            // 30) and column 4 the date as dd/MM/yyyy text.
            Assert.Equal(order, Convert.ToInt32(last.Rows[0][0]));
            Assert.Equal(30m, Convert.ToDecimal(last.Rows[0][3]));
            Assert.Equal(later.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), last.Rows[0][4]);
            var alerts = (DataTable)Ui.Get<ListBoxControl>(panel, "listStockAlerts").DataSource;
            // The first alert is expected to be this product, with its name at the start of the
            // display text.
            Assert.StartsWith("صنف تحت الحد", alerts.Rows[0]["DisplayText"].ToString());
        });

        [Fact]
        public void Control_panel_section_buttons_open_their_screens() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var panel = main.MdiChildren.OfType<frmDashboard>().Single();
            Ui.Get<SimpleButton>(panel, "btnNavCustomers").PerformClick();
            var section = Ui.Get<PanelControl>(panel, "pnlSectionCustomers");
            // The navigation button must make the customers section panel visible.
            Assert.True(section.Visible);

            // The list button sits one level down, inside a container of the section panel, and is
            // found by its caption.
            SimpleButton open = section.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<SimpleButton>()).Single(b => b.Text == "قائمة الزبائن");
            panel.BeginInvoke(new Action(open.PerformClick));   // the screen opens as a dialog
            // A modal screen is not an MDI child, so it is looked up in Application.OpenForms;
            // closing it ends the modal loop started by the posted click.
            await Ui.Until(() => Application.OpenForms.OfType<Forms.Customers.frmCustomers>().Any(f => f.Visible));
            Application.OpenForms.OfType<Forms.Customers.frmCustomers>().Single().Close();
        });

        [Fact]
        public void About_in_the_backstage_shows_the_version() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // Showing the backstage view brings up its About page control.
            Ui.Get<DevExpress.XtraBars.Ribbon.BackstageViewControl>(main, "backstageViewControl1").Show();
            var about = Ui.Get<UCAbout>(main, "ucAbout1");
            // Two spaces separate the caption from the version taken from the application
            // settings.
            await Ui.Until(() => Ui.Get<Control>(about, "lblVersion").Text == "الإصدار  " + Properties.Settings.Default.AppVer);
        });
    }
}
