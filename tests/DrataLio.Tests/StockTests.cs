/*
 * Drives the stock screens the way a user would and checks each result directly in the database.
 * Every test logs in as admin and opens a screen from the main window's menu handler. It sets the
 * screen's controls, invokes its handlers, and then reads tables such as Products, Product_Qty,
 * Product_Unit and Products_Qty_History through Q and Scalar. Products made with MakeProduct have
 * a base unit with QtyInMain 1 and a second unit with QtyInMain 12. Many expected numbers come
 * from that factor of 12. Names and barcodes come from Unique, so a test can find its own rows by
 * name even when earlier rows are left in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using Xunit;

namespace DrataLio.Tests
{
    /// <summary>Products, groups, units and the stock jobs.</summary>
    public class StockTests
    {
        /// <summary>
        /// A new Database is created on every access, so Q and Scalar share no connection object
        /// between calls.
        /// </summary>
        private static Database Db => new Database();

        private static DataTable Q(string sql, params object[] values)
        {
            var p = new Dictionary<string, object>();
            // The parameter name is built from the argument index: Q("... @p0 ... @p1", a, b)
            // binds a to @p0 and b to @p1.
            for (int i = 0; i < values.Length; i++) p["@p" + i] = values[i];
            return Db.GetData(sql, p, false);
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows at
        /// all. A row holding a SQL NULL comes back as DBNull.Value, not null. The null checks in
        /// the tests therefore test whether a row exists, not whether a value is set.
        /// </summary>
        private static object Scalar(string sql, params object[] values)
        {
            DataTable t = Q(sql, values);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>Logs in as admin; the main window is the one the login opened.</summary>
        private static async Task<frmMain> Login()
        {
            // Every frmMain that is open before the login is recorded here. The window returned at
            // the end must be a new one, so a main window left open by an earlier test is not
            // picked up.
            var before = Application.OpenForms.OfType<frmMain>().ToList();
            var login = new frmLogin();
            login.Show();
            await login.LoginWithPasswordAsync("admin", "admin");
            // Last throws if the login opened no visible new frmMain, which makes a failed login
            // fail the test at once.
            return Application.OpenForms.OfType<frmMain>().Last(f => f.Visible && !before.Contains(f));
        }

        /// <summary>A one-sheet .xlsx (first row headers) written with the xlsx XML parts.</summary>
        private static string MakeXlsx(params object[][] rows) => MakeXlsx("Sheet1", rows);

        /// <summary>
        /// Builds the minimal package parts by hand: content types, the root relationship, a
        /// workbook with one sheet named sheetName, its relationships, the sheet data and the
        /// shared string table. Column letters are computed as 'A' + c, so a row may hold at most
        /// 26 cells (A to Z).
        /// </summary>
        private static string MakeXlsx(string sheetName, params object[][] rows)
        {
            // Text cells are not written inline. Each string is appended here, and the cell stores
            // its index in this list as a shared string (t="s"). The first string is index 0, the
            // second is index 1, and so on.
            var strings = new List<string>();
            var sheet = new System.Text.StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Cell references combine the column letter with the 1-based row: the third
                    // cell of the second row is "C2".
                    string cell = (char)('A' + c) + (r + 1).ToString();
                    if (rows[r][c] is string text)
                    {
                        // The text is escaped before it goes into the shared string table, so
                        // characters such as < and & do not break the XML.
                        strings.Add(System.Security.SecurityElement.Escape(text));
                        sheet.Append("<c r=\"" + cell + "\" t=\"s\"><v>" + (strings.Count - 1) + "</v></c>");
                    }
                    else sheet.Append("<c r=\"" + cell + "\"><v>" + Convert.ToString(rows[r][c], System.Globalization.CultureInfo.InvariantCulture) + "</v></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + sheetName + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings\" Target=\"sharedStrings.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
                ["xl/sharedStrings.xml"] = "<sst xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">" + string.Concat(strings.Select(x => "<si><t>" + x + "</t></si>")) + "</sst>"
            };
            // A unique name in the temp folder keeps files from different tests or runs from
            // overwriting one another.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("import") + ".xlsx");
            // Each entry's writer is disposed before the next entry is created, because a
            // ZipArchive in Create mode allows only one open entry at a time. Disposing the
            // archive at the end writes the zip's central directory, and without that the file
            // could not be opened.
            using (var zip = new System.IO.Compression.ZipArchive(System.IO.File.Create(file), System.IO.Compression.ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var w = new System.IO.StreamWriter(zip.CreateEntry(part.Key).Open()))
                        w.Write(part.Value);
            return file;
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID to the prefix. This gives names and
        /// barcodes that the tests can look up again without clashing with earlier rows.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Invokes a menu handler on the main window and returns the last MDI child of type T. Last
        /// throws if no such child is open afterwards.
        /// </summary>
        private static async Task<T> Open<T>(frmMain main, string handler) where T : Form
        {
            await Ui.Call(main, handler, null, null);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Adds a product through the product card (the way a user does) and returns its id.</summary>
        private static async Task<int> AddProductAsync(frmMain main, string name, string barcode, decimal buy, decimal sale)
        {
            // The same handler is used to open the product card throughout this file.
            var form = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            var id = Ui.Get<TextEdit>(form, "txtProdID");
            var mainUnit = Ui.Get<ComboBox>(form, "cbxMainUnit");
            // Fields are only filled once the card shows an id, the main unit list has items and a
            // sub group is chosen. Filling them earlier could let the card's own loading overwrite
            // the values.
            await Ui.Until(() => id.Text != "" && mainUnit.Items.Count > 0 && Ui.Get<SearchLookUpEdit>(form, "cbxSubGroup").EditValue != null);
            Ui.Get<TextEdit>(form, "txtProdName").Text = name;
            Ui.Get<TextEdit>(form, "txtBarcode").Text = barcode;
            Ui.Get<SpinEdit>(form, "nudBuyPrice").Value = buy;
            Ui.Get<SpinEdit>(form, "nudSalePrice").Value = sale;
            // The wholesale price is set equal to the sale price, so the card has all three prices
            // filled before the add.
            Ui.Get<SpinEdit>(form, "nudGomlaPrice").Value = sale;
            // The count is taken before the click. The condition that follows then ends only when
            // a new product row has appeared, not when any earlier product exists.
            int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products"));
            await Ui.Call(form, "btnAdd_Click");
            await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products")) > before);
            // The card is closed so that later calls to Open<frmProductsModern> do not find this
            // instance.
            form.Close();
            // The id is looked up by name, which works because every caller passes a name from
            // Unique.
            return Convert.ToInt32(Scalar("SELECT Prod_ID FROM Products WHERE Prod_Name = @p0", name));
        }

        /// <summary>
        /// Covers the full life of one product on the card: add, refusing a duplicate barcode,
        /// loading, editing and deleting.
        /// </summary>
        [Fact]
        public void Product_card_adds_edits_and_deletes_a_product_and_refuses_a_duplicate_barcode() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            string name = Unique("صنف "), barcode = Unique("B");
            int prodId = await AddProductAsync(main, name, barcode, 4m, 6m);
            DataRow p = Q("SELECT * FROM Products WHERE Prod_ID = @p0", prodId).Rows[0];
            Assert.Equal(barcode, p["Prod_Barcode"]);
            Assert.Equal(6m, Convert.ToDecimal(p["Sale_Price"]));
            // A product added on the card gets exactly one unit row with QtyInMain 1, its main
            // unit, and one Product_Qty row.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Unit WHERE Prod_ID = @p0 AND QtyInMain = 1", prodId)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Qty WHERE Prod_ID = @p0", prodId)));

            // a second product with the same barcode is refused
            var form = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtProdID").Text != "" && Ui.Get<ComboBox>(form, "cbxMainUnit").Items.Count > 0);
            Ui.Get<TextEdit>(form, "txtProdName").Text = Unique("صنف ");
            Ui.Get<TextEdit>(form, "txtBarcode").Text = barcode;
            int count = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products"));
            await Ui.Call(form, "btnAdd_Click");
            // No row is expected to appear, so there is nothing to wait for. The test gives the
            // add a fixed 300 ms and then checks that the product count has not changed.
            await Task.Delay(300);
            Assert.Equal(count, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products")));

            // edit: load the product, change its price, save
            await form.LoadProductByIdAsync(prodId);
            Assert.Equal(name, Ui.Get<TextEdit>(form, "txtProdName").Text);
            Ui.Get<SpinEdit>(form, "nudSalePrice").Value = 7.5m;
            Ui.Get<SpinEdit>(form, "nudGomlaPrice").Value = 7m;
            await Ui.Call(form, "btnEdit_Click");
            // The sale price is checked by waiting, and only after it reaches 7.5 is the wholesale
            // price of 7 checked as saved by the same edit.
            await Ui.Until(() => Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)) == 7.5m);
            Assert.Equal(7m, Convert.ToDecimal(Scalar("SELECT SaleGomla_Price FROM Products WHERE Prod_ID = @p0", prodId)));

            // delete
            {
                // The delete runs on the loaded product, and the condition waits until its
                // Products row is gone.
                await Ui.Call(form, "btnDelete_Click");
                await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products WHERE Prod_ID = @p0", prodId)) == 0);
            }
            // Deleting the product also removes its Product_Qty rows.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Qty WHERE Prod_ID = @p0", prodId)));
        });

        /// <summary>
        /// Checks that saving a main group also creates a sub group carrying the same name under
        /// it, and that a sub group saved with a chosen parent is linked to that parent.
        /// </summary>
        [Fact]
        public void Groups_screen_saves_a_main_group_with_its_default_sub_group_and_a_sub_group() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            var form = await Open<Forms.Groups.frmItemGroupsManagement>(main, "barbtnProductGroups_ItemClick");
            string name = Unique("مجموعة ");
            Ui.Get<TextEdit>(form, "txtMainName").Text = name;
            await Ui.Call(form, "btnMainSave_Click");
            // The new group's id is read back by its unique name and then used both as the
            // expected MainGroupID and as the parent for the sub group.
            int groupId = Convert.ToInt32(Scalar("SELECT Group_ID FROM Items_Group WHERE Group_Name = @p0", name));
            Assert.Equal(name, Scalar("SELECT Group_Name FROM Items_SupGroup WHERE MainGroupID = @p0", groupId));

            string sub = Unique("فرعية ");
            Ui.Get<LookUpEdit>(form, "lueParentGroup").EditValue = groupId;
            Ui.Get<TextEdit>(form, "txtSubName").Text = sub;
            await Ui.Call(form, "btnSubSave_Click");
            Assert.Equal(groupId, Convert.ToInt32(Scalar("SELECT MainGroupID FROM Items_SupGroup WHERE Group_Name = @p0", sub)));
        });

        /// <summary>
        /// A unit is added on the units screen and then attached to a fresh product with factor 12
        /// on the product units screen.
        /// </summary>
        [Fact]
        public void Units_screen_adds_a_unit_and_product_units_screen_adds_a_unit_with_its_factor() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            var units = await Open<Forms.Units.frmStoreUnits>(main, "barbtnProductUnits_ItemClick");
            // The units screen is filled only after it shows an id.
            await Ui.Until(() => Ui.Get<TextEdit>(units, "txtID").Text != "");
            string unitName = Unique("كرتونة ");
            Ui.Get<TextEdit>(units, "txtName").Text = unitName;
            await Ui.Call(units, "btnAdd_Click");
            await Ui.Until(() => Scalar("SELECT Unit_ID FROM Units_Type WHERE Unit_Name = @p0", unitName) != null);

            int prodId = await AddProductAsync(main, Unique("صنف "), Unique("B"), 2m, 3m);
            // This form is created and shown directly with the main window passed in. The product
            // id is set before Show, so the screen opens on this product.
            var pu = new frmProductUnits(main);
            pu.txtProductID.EditValue = prodId;
            pu.Show();
            // The unit name is set only after the unit list has items, so the new unit can be
            // selected from it.
            await Ui.Until(() => Ui.Get<ComboBoxEdit>(pu, "cbxUnitName").Properties.Items.Count > 0);
            Ui.Get<ComboBoxEdit>(pu, "cbxUnitName").Text = unitName;
            Ui.Get<SpinEdit>(pu, "txtFactor").Value = 12;
            // The unit price is computed on the form before any save: factor 12 × sale price 3 =
            // 36.
            Assert.Equal(36m, Ui.Get<SpinEdit>(pu, "txtUnitPrice").Value);
            await Ui.Call(pu, "btnAdd_Click");
            // The condition waits for the unit row, and the next two assertions check its factor
            // and price.
            await Ui.Until(() => Scalar("SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName) != null);
            Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName)));
            Assert.Equal(36m, Convert.ToDecimal(Scalar("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName)));
            // the smallest-unit quantity of 2 cartons
            Assert.Equal(24m, Convert.ToDecimal(Scalar("SELECT dbo.fn_GetProdSmallUnitQty(@p0, @p1, 2)", prodId, unitName)));
        });
    
        /// <summary>A product made directly (test data) with a carton unit of 12 and stock in store 1.</summary>
        private static int MakeProduct(decimal buy, decimal sale, decimal qtyInStore1)
        {
            // The next id is MAX(Prod_ID) + 1, or 1 on an empty table. The id is not produced by
            // the database.
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products"));
            // Inserts the product with Main_UnitID 1 and groups 1, then two unit rows. The base
            // unit has QtyInMain 1 at the sale price. The 12-factor unit has a NULL Unit_ID, and
            // its price is sale × 12, for example 3 × 12 = 36. Buy, wholesale, sale and taxed sale
            // prices all come from @p3 and @p4. The batch ends with SELECT 1 so that it yields a
            // result set for Q to return.
            Q(@"INSERT INTO Products (Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, SaleGomla_Price, Sale_Price, Sale_PriceByTax, Main_UnitName, Main_UnitID, MainGroup_ID, SubGroup_ID)
                VALUES (@p0, @p1, @p2, 0, @p3, @p4, @p4, @p4, N'قطعة', 1, 1, 1);
                INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, 1, N'قطعة', 1, @p4, @p4);
                INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@p0, NULL, N'كرتونة', 12, @p4 * 12, @p4 * 12);
                SELECT 1", id, Unique("صنف "), Unique("B"), buy, sale);
            // Stock is only posted for a nonzero quantity. A product made with 0 has no stock
            // movement and no history row from this helper.
            if (qtyInStore1 != 0)
                Q("EXEC dbo.sp_AdjustProductStock @Prod_ID = @p0, @Store_ID = 1, @Qty = @p1, @Operation = N'ADD', @Doc_Type = N'TEST'; SELECT 1", id, qtyInStore1);
            return id;
        }

        /// <summary>
        /// Sums every Product_Qty row of the product in that store. ISNULL makes the result 0 when
        /// there is no row, not DBNull.
        /// </summary>
        private static decimal StoreQty(int prodId, int storeId) =>
            Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Qty), 0) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = @p1", prodId, storeId));

        /// <summary>
        /// Reads the product-level quantity Prod_Qty. If the product row is missing, Scalar returns
        /// null and Convert.ToDecimal turns it into 0.
        /// </summary>
        private static decimal TotalQty(int prodId) => Convert.ToDecimal(Scalar("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", prodId));

        /// <summary>
        /// Posts an opening balance with one line in each unit and checks that the store holds the
        /// total in base units.
        /// </summary>
        [Fact]
        public void Opening_balance_posts_quantities_in_the_smallest_unit_to_the_store() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 3m, 0);
            string name = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            var form = await Open<Forms.Stock.frmOpeningBalance>(main, "btnOpen_frmItemsFirstTermCasheir_ItemClick");
            var store = Ui.Get<SearchLookUpEdit>(form, "slkStore");
            var product = Ui.Get<SearchLookUpEdit>(form, "slkProduct");
            // Inputs are set only after the product list is bound and the session shows an id.
            await Ui.Until(() => product.Properties.DataSource != null && Ui.Get<TextEdit>(form, "txtOpeningID").Text != "");
            store.EditValue = 1;
            // The same product is entered twice, once per unit. These are two separate lines, not
            // one line whose quantity is changed.
            foreach (var (unit, qty) in new[] { ("كرتونة", 2m), ("قطعة", 3m) })
            {
                product.EditValue = prodId;
                Ui.Get<ComboBoxEdit>(form, "cboUnit").EditValue = unit;
                Ui.Get<SpinEdit>(form, "txtQty").Value = qty;
                await Ui.Call(form, "AddCurrentInputItem");
            }
            // The argument false posts the session. The draft tests pass true and get status DRAFT
            // instead.
            await Ui.Call(form, "SaveOpeningBalanceAsync", false);

            // Two of the 12-factor unit plus 3 base units: 2 × 12 + 3 = 27, both in store 1 and in
            // Prod_Qty.
            Assert.Equal(27m, StoreQty(prodId, 1));
            Assert.Equal(27m, TotalQty(prodId));
            Assert.Equal("POSTED", Scalar("SELECT h.Status FROM OpeningBalance_Header h JOIN OpeningBalance_Detail d ON d.Opening_ID = h.Opening_ID WHERE d.Prod_ID = @p0", prodId));
            DataTable hist = Q("SELECT Diff_Qty, New_Store_Qty FROM Products_Qty_History WHERE Prod_ID = @p0 AND Doc_Type = N'OPENING_BALANCE' ORDER BY History_ID", prodId);
            // Each line writes its own history row, in the order added: 2 × 12 = 24, then 3. The
            // second row's store balance is 24 + 3 = 27.
            Assert.Equal(new[] { 24m, 3m }, hist.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Diff_Qty"])));
            Assert.Equal(27m, Convert.ToDecimal(hist.Rows[1]["New_Store_Qty"]));

            // its history lists the posted session and prints it
            long openingId = Convert.ToInt64(Scalar("SELECT Opening_ID FROM OpeningBalance_Detail WHERE Prod_ID = @p0", prodId));
            var history = await Open<Forms.Stock.frmOpeningBalanceHistory>(main, "btnOpen_frmFirstTermReport_ItemClick");
            // A fixed delay lets the history screen finish opening before its sessions are loaded
            // explicitly.
            await Task.Delay(300);
            await Ui.Call(history, "LoadSessionsAsync");
            var sessions = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gvSessions");
            // Single throws unless exactly one grid row has this Opening_ID, so a missing or
            // duplicated session fails the test.
            sessions.FocusedRowHandle = Enumerable.Range(0, sessions.RowCount).Single(i => Convert.ToInt64(sessions.GetDataRow(i)["Opening_ID"]) == openingId);
            Assert.Equal("POSTED", sessions.GetFocusedDataRow()["Status"]);
            await Ui.Call(history, "PrintSelectedSession");
            // The printed report must contain the product's name on some rendered line.
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name));
        });

        /// <summary>
        /// Posts a count below the system quantity and checks the store, the variance stored with
        /// the detail row, the history row and the screens that show it.
        /// </summary>
        [Fact]
        public void Stocktake_post_sets_the_store_to_the_counted_quantity_and_records_the_difference() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            // The product starts with 10 in store 1 and costs 2.5.
            int prodId = MakeProduct(2.5m, 4m, 10m);
            var form = await Open<Forms.Stock.frmPhysicalStocktake>(main, "btnOpen_frmRealyGard_ItemClick");
            var product = Ui.Get<SearchLookUpEdit>(form, "slkProduct");
            await Ui.Until(() => product.Properties.DataSource != null);
            product.EditValue = prodId;
            Ui.Get<SpinEdit>(form, "spnCountedQty").Value = 7m;
            await Ui.Call(form, "btnAddItem_Click");
            await Ui.Call(form, "SaveStocktakeAsync", false);

            // A posted count replaces the store quantity rather than adding to it: 10 becomes 7.
            Assert.Equal(7m, StoreQty(prodId, 1));
            Assert.Equal(7m, TotalQty(prodId));
            DataRow d = Q("SELECT d.System_Qty, d.Variance_Qty, d.Variance_Cost, h.Status FROM Stocktake_Detail d JOIN Stocktake_Header h ON h.Stocktake_ID = d.Stocktake_ID WHERE d.Prod_ID = @p0", prodId).Rows[0];
            Assert.Equal(10m, Convert.ToDecimal(d["System_Qty"]));
            // The variance is counted minus system, 7 − 10 = −3, and its cost is −3 × 2.5 = −7.5.
            Assert.Equal(-3m, Convert.ToDecimal(d["Variance_Qty"]));
            Assert.Equal(-7.5m, Convert.ToDecimal(d["Variance_Cost"]));
            Assert.Equal("POSTED", d["Status"]);
            // A shortfall is recorded under STOCKTAKE_DEFICIT with the same −3.
            Assert.Equal(-3m, Convert.ToDecimal(Scalar("SELECT Diff_Qty FROM Products_Qty_History WHERE Prod_ID = @p0 AND Doc_Type = N'STOCKTAKE_DEFICIT'", prodId)));

            // the item movement card of the product shows the adjustment
            var movement = await Open<Forms.frmProductTransaction>(main, "btnOpen_frmProductTransaction_ItemClick");
            // A fixed delay lets the movement card finish opening before a product is chosen in
            // code.
            await Task.Delay(500);
            movement.SelectProduct(prodId);
            var moves = Ui.Get<DevExpress.XtraGrid.GridControl>(movement, "gridHistory");
            // The condition requires every row to belong to this product and at least one to be
            // the deficit. This rules out a grid still showing another product's movements.
            await Ui.Until(() => moves.DataSource is DataTable t && t.Rows.Cast<DataRow>().All(r => Convert.ToInt32(r["Prod_ID"]) == prodId)
                && t.Rows.Cast<DataRow>().Any(r => r["Doc_Type"].ToString() == "STOCKTAKE_DEFICIT"));

            // its history lists the posted session and prints it
            long stocktakeId = Convert.ToInt64(Scalar("SELECT Stocktake_ID FROM Stocktake_Detail WHERE Prod_ID = @p0", prodId));
            var history = await Open<Forms.Stock.frmStocktakeHistory>(main, "btnOpen_frmRealyGardReport_ItemClick");
            await Task.Delay(300);
            await Ui.Call(history, "LoadSessionsAsync");
            var sessions = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gridViewSessions");
            sessions.FocusedRowHandle = Enumerable.Range(0, sessions.RowCount).Single(i => Convert.ToInt64(sessions.GetDataRow(i)["Stocktake_ID"]) == stocktakeId);
            // One product was counted with a difference, so the session shows one discrepancy.
            Assert.Equal(1, Convert.ToInt32(sessions.GetFocusedDataRow()["Total_Discrepancies"]));
            await Ui.Call(history, "PrintSelectedSession");
            string prodName = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(prodName));
        });

        /// <summary>
        /// Makes a new store, refuses a transfer larger than the stock, then transfers 24 and
        /// writes off 4, checking each store and Prod_Qty.
        /// </summary>
        [Fact]
        public void Transfer_moves_stock_between_stores_and_write_off_takes_it_out() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            // The product starts with 30 base units in store 1.
            int prodId = MakeProduct(1m, 2m, 30m);
            var stores = await Open<Forms.Store.frmStoreManagement>(main, "btnOpen_frmStore_ItemClick");
            string storeName = Unique("مخزن ");
            Ui.Get<TextEdit>(stores, "txtName").Text = storeName;
            await Ui.Call(stores, "btnAdd_Click");
            // The new store's id is only known once its row exists, so it is read back by its
            // unique name.
            await Ui.Until(() => Scalar("SELECT Store_ID FROM Stores WHERE Store_Name = @p0", storeName) != null);
            int storeId = Convert.ToInt32(Scalar("SELECT Store_ID FROM Stores WHERE Store_Name = @p0", storeName));

            var tr = await Open<Forms.Store.frmStoreTransfer>(main, "btnOpen_frmTransfirProductsStore_ItemClick");
            var product = Ui.Get<SearchLookUpEdit>(tr, "slkProduct");
            // Stores and product are set only once the product list is bound. The unit is chosen
            // once the unit list has loaded for that product.
            await Ui.Until(() => product.Properties.DataSource != null);
            Ui.Get<LookUpEdit>(tr, "cbxFrom").EditValue = 1;
            Ui.Get<LookUpEdit>(tr, "cbxTo").EditValue = storeId;
            product.EditValue = prodId;
            await Ui.Until(() => Ui.Get<LookUpEdit>(tr, "cbxUnit").Properties.DataSource != null);
            Ui.Get<LookUpEdit>(tr, "cbxUnit").EditValue = "كرتونة";
            Ui.Get<SpinEdit>(tr, "txtQty").Value = 3m;   // 36 > 30 available: refused
            await Ui.Call(tr, "btnAddLine_Click");
            await Ui.Call(tr, "btnSave_Click");
            await Task.Delay(300);
            // The refused transfer leaves store 1 at 30. As with the refused barcode, the check
            // follows a fixed delay because no change is expected.
            Assert.Equal(30m, StoreQty(prodId, 1));

            // btnNew starts a new document. Only the product, unit and quantity are set again; the
            // stores chosen before are not set again here.
            await Ui.Call(tr, "btnNew_Click");
            product.EditValue = prodId;
            await Ui.Until(() => Ui.Get<LookUpEdit>(tr, "cbxUnit").Properties.DataSource != null);
            Ui.Get<LookUpEdit>(tr, "cbxUnit").EditValue = "كرتونة";
            Ui.Get<SpinEdit>(tr, "txtQty").Value = 2m;
            await Ui.Call(tr, "btnAddLine_Click");
            await Ui.Call(tr, "btnSave_Click");
            // Two of the 12-factor unit move 24 to the new store, leaving 30 − 24 = 6 in store 1.
            // A transfer does not change Prod_Qty, which stays at 30.
            await Ui.Until(() => StoreQty(prodId, storeId) == 24m);
            Assert.Equal(6m, StoreQty(prodId, 1));
            Assert.Equal(30m, TotalQty(prodId));

            var wo = await Open<Forms.Store.frmStoreDamaged>(main, "btnOpen_frmFailProductsStore_ItemClick");
            var woProduct = Ui.Get<SearchLookUpEdit>(wo, "slkProduct");
            await Ui.Until(() => woProduct.Properties.DataSource != null);
            Ui.Get<LookUpEdit>(wo, "cbxStore").EditValue = storeId;
            woProduct.EditValue = prodId;
            // The write-off is entered in the base unit, so 4 means 4 pieces, not 4 × 12.
            await Ui.Until(() => Ui.Get<LookUpEdit>(wo, "cbxUnit").Properties.DataSource != null);
            Ui.Get<LookUpEdit>(wo, "cbxUnit").EditValue = "قطعة";
            Ui.Get<SpinEdit>(wo, "txtQty").Value = 4m;
            Ui.Get<TextEdit>(wo, "txtReason").Text = "تالف";
            await Ui.Call(wo, "btnAddLine_Click");
            await Ui.Call(wo, "btnSave_Click");
            // The write-off takes 4 from the new store, 24 − 4 = 20, and lowers Prod_Qty from 30
            // to 26.
            await Ui.Until(() => StoreQty(prodId, storeId) == 20m);
            Assert.Equal(26m, TotalQty(prodId));
            // The TEST row from MakeProduct is excluded, leaving the transfer's two sides and the
            // write-off in the order they were written.
            Assert.Equal(new[] { "TRANSFER_OUT", "TRANSFER_IN", "DAMAGED" },
                Q("SELECT Doc_Type FROM Products_Qty_History WHERE Prod_ID = @p0 AND Doc_Type <> N'TEST' ORDER BY History_ID", prodId).Rows.Cast<DataRow>().Select(r => (string)r[0]));

            // the store reports list the moves and the balance of the new store
            string prodName = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            var reports = await Open<Forms.Store.frmStoreReports>(main, "btnOpen_frmTransfirProductsStoreReport_ItemClick");
            // A fixed delay lets the reports screen open. Each report is then loaded explicitly
            // before its grid is read.
            await Task.Delay(300);
            await Ui.Call(reports, "LoadTransfersReportAsync");
            await Ui.Call(reports, "LoadDamagedReportAsync");
            await Ui.Call(reports, "LoadHistoryReportAsync");
            await Ui.Call(reports, "LoadBalancesReportAsync");
            // Reads the DataTable behind a grid on the reports screen as an array of rows. It
            // throws if that grid is not bound to a DataTable.
            DataRow[] Rows(string grid) => ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(reports, grid).DataSource).Rows.Cast<DataRow>().ToArray();
            // The transfers and write-offs reports show the quantity as entered in its unit: 2 of
            // the 12-factor unit, and 4 base units.
            Assert.Equal(2m, Convert.ToDecimal(Rows("gcTransfers").Single(r => (string)r["Prod_Name"] == prodName)["Qty"]));
            Assert.Equal(4m, Convert.ToDecimal(Rows("gcDamaged").Single(r => (string)r["Prod_Name"] == prodName)["Qty"]));
            // The history report holds four rows for this product: the TEST stock from
            // MakeProduct, both sides of the transfer and the write-off.
            Assert.Equal(4, Rows("gcHistory").Count(r => Convert.ToInt32(r["Prod_ID"]) == prodId));
            Assert.Equal(20m, Convert.ToDecimal(Rows("gcBalances").Single(r => Convert.ToInt32(r["Prod_ID"]) == prodId && Convert.ToInt32(r["Store_ID"]) == storeId)["Store_Qty"]));
        });

        /// <summary>
        /// Raises the sale price by 10 % on the product and its units, then undoes the batch from
        /// the history.
        /// </summary>
        [Fact]
        public void Bulk_price_edit_applies_a_percentage_to_the_product_and_its_units_and_undoes_it() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 4m, 0);
            string name = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            var form = await Open<Forms.Products.frmBulkPriceEdit>(main, "btnOpen_frmEditProducts_ItemClick");
            // A fixed delay lets the screen open before the search text is set and the products
            // are loaded.
            await Task.Delay(300);
            Ui.Get<TextEdit>(form, "txtSearch").Text = name;
            await Ui.Call(form, "LoadProductsAsync");
            // Only the sale price is targeted. The buy price check afterwards confirms that an
            // untargeted price is left alone.
            Ui.Get<CheckEdit>(form, "chkTargetSale").Checked = true;
            Ui.Get<CheckEdit>(form, "chkTargetBuy").Checked = false;
            Ui.Get<CheckEdit>(form, "chkTargetGomla").Checked = false;
            Ui.Get<CheckEdit>(form, "chkSyncUnits").Checked = true;
            Ui.Get<ComboBoxEdit>(form, "cmbCalcMode").EditValue = "نسبة مئوية (%)";
            Ui.Get<ComboBoxEdit>(form, "cmbOperation").EditValue = "زيادة (+)";
            Ui.Get<ComboBoxEdit>(form, "cmbRounding").EditValue = "بدون تقريب";
            Ui.Get<SpinEdit>(form, "spnAdjustmentValue").Value = 10m;
            // A preview is calculated before the update runs.
            await Ui.Call(form, "CalculatePreview");
            await Ui.Call(form, "ExecuteBulkUpdateAsync");

            // 4 × 1.10 = 4.4 with no rounding. The 12-factor unit goes from 4 × 12 = 48 to 48 ×
            // 1.10 = 52.8.
            Assert.Equal(4.4m, Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT Buy_Price FROM Products WHERE Prod_ID = @p0", prodId)));
            Assert.Equal(52.8m, Convert.ToDecimal(Scalar("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = @p0 AND QtyInMain = 12", prodId)));

            await Ui.Call(form, "LoadHistoryAsync");
            var history = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvHistory");
            // The batch id is read from the log detail of this product. The history grid is then
            // focused on the row with that BatchID; First throws if none matches.
            int batchId = Convert.ToInt32(Scalar("SELECT BatchID FROM BulkPriceUpdateLogDetail WHERE Prod_ID = @p0", prodId));
            history.FocusedRowHandle = Enumerable.Range(0, history.RowCount).First(i => ((CLS.BulkPriceBatchLogDto)history.GetRow(i)).BatchID == batchId);
            await Ui.Call(form, "RevertSelectedBatchAsync");
            // Reverting restores both the product (4) and the unit price (48) and marks the batch
            // as reverted.
            Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)));
            Assert.Equal(48m, Convert.ToDecimal(Scalar("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = @p0 AND QtyInMain = 12", prodId)));
            Assert.True(Convert.ToBoolean(Scalar("SELECT IsReverted FROM BulkPriceUpdateLog WHERE BatchID = @p0", batchId)));
        });

        /// <summary>
        /// Checks that the cost is taken per base unit when the buy price belongs to the 12-factor
        /// unit, and that the same stock is valued at sale price.
        /// </summary>
        [Fact]
        public void Valuation_values_store_stock_at_cost_and_at_sale_price_per_smallest_unit() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(24m, 3m, 0);
            // The buy unit is set to the 12-factor unit and the sale unit to the base unit, so a
            // buy price of 24 means 24 / 12 = 2 per base unit.
            Q("UPDATE Products SET Buy_UnitName = N'كرتونة', Sale_UnitName = N'قطعة' WHERE Prod_ID = @p0; SELECT 1", prodId);
            // A fresh store id, MAX + 1, is inserted directly. The 30 units posted there are the
            // only stock in that store, which is why the report is expected to hold a single row.
            int storeId = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM Stores"));
            Q("INSERT INTO Stores (Store_ID, Store_Name) VALUES (@p0, @p1); EXEC dbo.sp_AdjustProductStock @Prod_ID = @p2, @Store_ID = @p0, @Qty = 30; SELECT 1", storeId, Unique("مخزن "), prodId);

            var form = await Open<Forms.Stock.frmInventoryValuation>(main, "barbtnInventoryValuation_ItemClick");
            var store = Ui.Get<SearchLookUpEdit>(form, "slkStore");
            await Ui.Until(() => store.Properties.DataSource != null);
            store.EditValue = storeId;
            await Ui.Call(form, "LoadValuationReportAsync");
            DataRow row = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridValuation").DataSource).Rows.Cast<DataRow>().Single();
            // 30 × 2 = 60 at cost, 30 × 3 = 90 at sale price, and 90 − 60 = 30 expected profit.
            // The cost label shows the cost total with two decimals.
            Assert.Equal(60m, Convert.ToDecimal(row["Total_Cost_Value"]));
            Assert.Equal(90m, Convert.ToDecimal(row["Total_Retail_Value"]));
            Assert.Equal(30m, Convert.ToDecimal(row["Expected_Profit"]));
            Assert.Equal("60.00", Ui.Get<LabelControl>(form, "lblCostValue").Text);

            // the stock cost report: the same stock at cost, then (toggle) at sale price
            var cost = await Open<Forms.frmStockCostRPT>(main, "btnOpen_frmStoredCost_ItemClick");
            var list = Ui.Get<BindingSource>(cost, "cLSProductStockValuationBS");
            // Returns the total value of this product in the bound list. It throws unless exactly
            // one entry has this Prod_ID.
            decimal Total() => ((List<CLS.CLS_ProductStockValuation>)list.DataSource).Single(v => v.Prod_ID == prodId).TotalValue;
            await Ui.Until(() => list.DataSource is List<CLS.CLS_ProductStockValuation>);
            Assert.Equal(60m, Total());
            // Turning the toggle on switches the value to sale price. The condition waits until
            // the product's total becomes 30 × 3 = 90.
            Ui.Get<ToggleSwitch>(cost, "tglPriceType").IsOn = true;
            await Ui.Until(() => Total() == 90m);
        });

        /// <summary>
        /// Imports a generated sheet with one valid row and one row with a negative quantity, and
        /// checks what reaches the database.
        /// </summary>
        [Fact]
        public void Bulk_product_import_reads_an_excel_sheet_adds_the_valid_rows_with_opening_stock_and_skips_a_negative_quantity() => Ui.Run(async () =>
        {
            await Login();
            string good = Unique("مستورد "), bad = Unique("مستورد "), barcode = Unique("X");
            // The first row holds the headers. Numbers stay numeric cells, and text goes through
            // the shared string table.
            string file = MakeXlsx(
                new object[] { "Barcode", "Name", "Group", "Unit", "Buy", "Sale", "Qty", "Min" },
                new object[] { barcode, good, "مجموعة رئيسية", "قطعة", 1.5, 2.5, 8, 1 },
                new object[] { Unique("X"), bad, "مجموعة رئيسية", "قطعة", 1, 2, -3, 0 });
            var form = new Forms.Stock.frmBulkProductImport();   // as the dashboard tile opens it
            form.Show();
            // The file is given only once a store is selected on the screen.
            await Ui.Until(() => Ui.Get<SearchLookUpEdit>(form, "slkStore").EditValue != null);
            Ui.AnswerFileDialog(file);
            await Ui.Call(form, "BrowseAndValidateExcelAsync");
            DataTable preview = Ui.Get<DataTable>(form, "dtImportData");
            // Validation marks the rows in sheet order: the quantity 8 row is valid and the −3 row
            // is not.
            Assert.Equal(new[] { true, false }, preview.Rows.Cast<DataRow>().Select(r => (bool)r["IsValid"]));
            await Ui.Call(form, "ExecuteImportAsync");

            int prodId = Convert.ToInt32(Scalar("SELECT Prod_ID FROM Products WHERE Prod_Barcode = @p0", barcode));
            Assert.Equal(good, Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId));
            Assert.Equal(2.5m, Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)));
            // The valid row's quantity of 8 lands in store 1, with a BULK_IMPORT history row of 8.
            Assert.Equal(8m, StoreQty(prodId, 1));
            Assert.Equal(8m, Convert.ToDecimal(Scalar("SELECT Diff_Qty FROM Products_Qty_History WHERE Prod_ID = @p0 AND Doc_Type = N'BULK_IMPORT'", prodId)));
            // The row with −3 adds no product at all.
            Assert.Null(Scalar("SELECT Prod_ID FROM Products WHERE Prod_Name = @p0", bad));
        });

        /// <summary>
        /// Empties the catalogue, loads a two-row Products sheet and checks the products, units,
        /// stock and opening stock that the save writes.
        /// </summary>
        [Fact]
        public void Admin_excel_import_replaces_the_catalogue_with_the_products_sheet() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            await Ui.WithBackup("dratalio-excel-import", async () =>
            {
                // The sheet name must be "Products", because that name is selected from the sheet
                // list below.
                string file = MakeXlsx("Products",
                    new object[] { "PRODID", "PRODNAME", "BARCODE", "COST", "PRICE", "PTAX", "GOMLAPRICE", "QTY", "UNITID", "UNITNAME", "PREF", "GROUPID" },
                    new object[] { 1, "صنف أ", "IMP1", 2.5, 10, 14, 9, 5, 1, "قطعة", "R1", 1 },
                    new object[] { 2, "صنف ب", "IMP2", 3, 20, 0, 18, 7, 1, "قطعة", "R2", 1 });
                // nothing in the program opens this screen; it is shown as an MDI child as its neighbours are
                var form = new Forms.AdminTools.frmImportFromExcell { MdiParent = main };
                form.Show();
                // The catalogue is emptied first, and the condition waits until Products has no
                // rows.
                await Ui.Call(form, "btnClear_Click");    // the save refuses a catalogue that holds products
                await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products")) == 0);
                Ui.AnswerFileDialog(file);
                await Ui.Call(form, "btnImportFromExcell_Click");
                Assert.Equal(file, Ui.Get<TextBox>(form, "txtFilename").Text);
                var sheet = Ui.Get<ComboBox>(form, "cboSheet");
                // The list is closed before the sheet is picked in code.
                sheet.DroppedDown = false;
                sheet.SelectedItem = "Products";
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dgvData").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                await Ui.Call(form, "btnSaveData_Click");
                // The save is judged complete once both rows have an opening stock detail.
                await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products_FirstTirm_Details")) == 2);

                DataTable p = Q("SELECT * FROM Products ORDER BY Prod_ID");
                Assert.Equal(2, p.Rows.Count);
                // The first row with PRICE 10 and PTAX 14 gives a taxed price of 10 × 1.14 = 11.4
                // and the taxed label. QTY 5 fills both Prod_Qty and MiniQty. UNITID 1 becomes the
                // sale and buy unit, and GROUPID 1 becomes both the main and sub group.
                Assert.Equal(new object[] { "صنف أ", "IMP1", 5m, 2.5m, 9m, 10m, 14m, 11.4m, "خاضع للضريبة", 5m, 1, 1, "قطعة", 1, 1, "R1" },
                    new[] { "Prod_Name", "Prod_Barcode", "Prod_Qty", "Buy_Price", "SaleGomla_Price", "Sale_Price", "Tax_Value", "Sale_PriceByTax", "Is_Tax", "MiniQty", "MainGroup_ID", "SubGroup_ID", "Sale_UnitName", "Sale_UnitID", "Buy_UnitID", "Prod_Ref" }
                        .Select(c => p.Rows[0][c]).ToArray());   // decimals compare by value
                // The second row has PTAX 0, so it is marked untaxed and its taxed price stays at
                // its sale price of 20.
                Assert.Equal("غير خاضع للضريبة", p.Rows[1]["Is_Tax"]);
                Assert.Equal(20m, Convert.ToDecimal(p.Rows[1]["Sale_PriceByTax"]));
                Assert.Equal("قطعة", Scalar("SELECT Unit_Name FROM Units_Type WHERE Unit_ID = 1"));
                // After the import, Units_Type holds exactly one unit, id 1, with the UNITNAME
                // from the sheet.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Units_Type")));
                Assert.Equal(20m, Convert.ToDecimal(Scalar("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = 2 AND Unit_Name = N'قطعة' AND QtyInMain = 1")));
                // Quantities go to store 1: product 2 holds its QTY of 7. Product 1's store row
                // carries the same taxed price, 11.4.
                Assert.Equal(7m, StoreQty(2, 1));
                Assert.Equal(11.4m, Convert.ToDecimal(Scalar("SELECT Sale_PriceByTax FROM Product_Qty WHERE Prod_ID = 1 AND Store_ID = 1")));
                // The largest bill total equals 5 × 11.4 + 7 × 20 = 57 + 140 = 197.
                Assert.Equal(197m, Convert.ToDecimal(Scalar("SELECT MAX(BillTotal) FROM Products_FirstTirm_Details")));
            });
        });

        /// <summary>
        /// Three products cover the three lists: one below its minimum, one with no stock and one
        /// with 60 in stock.
        /// </summary>
        [Fact]
        public void Stock_intelligence_and_low_stock_prints_list_a_product_below_its_minimum() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 3m, 2m), plenty = MakeProduct(1m, 2m, 60m), none = MakeProduct(1m, 2m, 0);
            // Only the first product gets a minimum, 5 against its stock of 2.
            Q("UPDATE Products SET MiniQty = 5 WHERE Prod_ID = @p0; SELECT 1", prodId);
            string name = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);

            var form = await Open<Forms.frmProductsDetails>(main, "btnOpen_frmProductsDetails_ItemClick");
            var low = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gcLowStock");
            await Ui.Until(() => low.DataSource != null);
            DataRow row = Ui.Get<DataTable>(form, "_dtLowStock").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["Prod_ID"]) == prodId);
            // The shortage is 5 − 2 = 3. The reorder cost follows the formula in the existing
            // comment.
            Assert.Equal(3m, Convert.ToDecimal(row["ShortageQty"]));
            Assert.Equal(16m, Convert.ToDecimal(row["EstimatedReorderCost"]));   // (5 × 2 − 2) × 2
            // Printing follows the selected tab: first the low stock tab, then the zero stock and
            // overstock tabs, each checked by report type and by a product name.
            form.PrintActiveTabReport();
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name));
            // the other tabs print their own lists: stock at zero, and overstock (50 and more)
            var tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabStockHub");
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "pageZeroStock");
            form.PrintActiveTabReport();
            Assert.IsType<Forms.Products.RPT_StockZeroNegative>(DevExpress.XtraReports.UI.XtraReport.LastCreated);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains((string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", none)));
            tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "pageOverStock");
            form.PrintActiveTabReport();
            Assert.IsType<Forms.Products.RPT_StockOverstockStagnant>(DevExpress.XtraReports.UI.XtraReport.LastCreated);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains((string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", plenty)));

            // Of the two reports from the main menu, the first includes the product holding 2 and
            // the second does not.
            await Ui.Call(main, "barbtn_LowStockG0_ItemClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name));
            await Ui.Call(main, "barbtn_LowStock0_ItemClick", null, null);
            Assert.DoesNotContain(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name));
        });

        /// <summary>
        /// Opens the barcode screen from the product card and checks that it receives the product's
        /// barcode and price, makes an image and prints a label.
        /// </summary>
        [Fact]
        public void Barcode_label_opened_from_the_product_card_prints_the_product_barcode_and_price() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 3.25m, 0);
            string barcode = (string)Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prodId);
            var card = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            await Ui.Until(() => Ui.Get<TextEdit>(card, "txtProdID").Text != "" && Ui.Get<ComboBox>(card, "cbxMainUnit").Items.Count > 0);
            // The card is waited on until it has loaded before the made product is loaded into it.
            await card.LoadProductByIdAsync(prodId);
            await Ui.Call(card, "btnBarcodePrint_Click");
            // The barcode screen opens as an MDI child of the main window. Single throws if there
            // is not exactly one.
            var studio = main.MdiChildren.OfType<frmBarcode>().Single();
            await Ui.Until(() => Ui.Get<TextEdit>(studio, "TxtProdBarcode").Text == barcode);
            // The price text is parsed with the invariant culture, so "3.25" is read the same on
            // any machine.
            Assert.Equal(3.25m, decimal.Parse(Ui.Get<TextEdit>(studio, "TxtProdPrice").Text, System.Globalization.CultureInfo.InvariantCulture));
            await Ui.Call(studio, "btnCreateBarcode_Click");
            Assert.NotNull(Ui.Get<PictureBox>(studio, "PicBarcode").Image);
            await Ui.Call(studio, "btnPrint_Click");
            var report = DevExpress.XtraReports.UI.XtraReport.LastCreated;
            Assert.IsType<RPT.RPT_BarCode_LBL>(report);
            Assert.Contains(report.GetRenderedLines(), l => l.Contains(barcode));
        });

        /// <summary>
        /// Filters the catalogue down to one product by name and checks its stock totals.
        /// </summary>
        [Fact]
        public void Catalogue_finds_a_product_by_name_and_totals_its_stock_at_cost_and_sale_price() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 3m, 10m);
            string name = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            var form = await Open<Forms.Products.frmProductCatalogExplorer>(main, "btnOpen_frmProductsView_ItemClick");
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(form, "gridProducts");
            // The search is applied only once the grid is bound to a DataView. Single then
            // requires the filter to leave exactly this product.
            await Ui.Until(() => grid.DataSource is DataView);
            Ui.Get<TextEdit>(form, "txtSearch").Text = name;
            await Ui.Call(form, "ApplyClientFilter");
            DataRowView row = ((DataView)grid.DataSource).Cast<DataRowView>().Single();
            Assert.Equal(prodId, Convert.ToInt32(row["Prod_ID"]));
            // 10 units at cost 2 = 20.00 and at sale price 3 = 30.00.
            Assert.Equal("20.00", Ui.Get<LabelControl>(form, "lblCostValue").Text);
            Assert.Equal("30.00", Ui.Get<LabelControl>(form, "lblRetailValue").Text);
        });

        /// <summary>
        /// Adds a product on the older card, checks that a product in another group keeps its
        /// second sub group when loaded, then deletes it.
        /// </summary>
        [Fact]
        public void Older_product_card_adds_and_deletes_a_product() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            // This form is opened through clsFillData.OpenMdiForm rather than through a menu
            // handler.
            clsFillData.OpenMdiForm<Forms.frmProducts>(main, "Settings", "Products");   // as the statistics menu tile opens it
            var form = main.MdiChildren.OfType<Forms.frmProducts>().Single();
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtProdID").Text != "" && Ui.Get<ComboBox>(form, "cbxMainUnit").Items.Count > 0
                && Ui.Get<SearchLookUpEdit>(form, "cbxSubGroup").EditValue != null);
            string name = Unique("صنف ");
            Ui.Get<TextEdit>(form, "txtProdName").Text = name;
            Ui.Get<TextEdit>(form, "txtBarcode").Text = Unique("B");
            // The older card uses NumericUpDown controls for its prices, not SpinEdit.
            Ui.Get<NumericUpDown>(form, "nudBuyPrice").Value = 5m;
            Ui.Get<NumericUpDown>(form, "nudSalePrice").Value = 8m;
            Ui.Get<NumericUpDown>(form, "nudGomlaPrice").Value = 7m;
            await Ui.Call(form, "btnAdd_Click");
            await Ui.Until(() => Scalar("SELECT Prod_ID FROM Products WHERE Prod_Name = @p0", name) != null);
            int prodId = Convert.ToInt32(Scalar("SELECT Prod_ID FROM Products WHERE Prod_Name = @p0", name));
            Assert.Equal(8m, Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)));

            // The card clears its name after a successful add. The extra delay lets it settle
            // before the next load.
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtProdName").Text == "");   // the card is reset for the next product
            await Task.Delay(300);
            // the product moves to another main group's second sub group: loading it keeps that sub group
            int g = Convert.ToInt32(Scalar("SELECT MAX(Group_ID) + 1 FROM Items_Group")), s = Convert.ToInt32(Scalar("SELECT MAX(Group_ID) + 1 FROM Items_SupGroup"));
            Q(@"INSERT INTO Items_Group (Group_ID, Group_Name) VALUES (@p0, @p2); INSERT INTO Items_SupGroup (Group_ID, MainGroupID, Group_Name) VALUES (@p1, @p0, @p2), (@p1 + 1, @p0, @p2);
                UPDATE Products SET MainGroup_ID = @p0, SubGroup_ID = @p1 + 1 WHERE Prod_ID = @p3", g, s, Unique("مجموعة "), prodId);
            await form.LoadProductByIdAsync(prodId);
            var sub = Ui.Get<SearchLookUpEdit>(form, "cbxSubGroup");
            // The sub group list must hold just the new group's two sub groups, with s first,
            // before the chosen value is checked.
            await Ui.Until(() => sub.Properties.DataSource is DataTable t && t.Rows.Count == 2 && Convert.ToInt32(t.Rows[0]["Group_ID"]) == s);
            // Loading keeps s + 1 selected instead of falling back to the first sub group in the
            // list.
            Assert.Equal(s + 1, Convert.ToInt32(sub.EditValue));
            {
                await Ui.Call(form, "btnDelete_Click");
                await Ui.Until(() => Scalar("SELECT Prod_ID FROM Products WHERE Prod_ID = @p0", prodId) == null);
            }
        });

        /// <summary>
        /// Builds two products with known movements and checks each money column of the stock
        /// values screen, as well as the totals across both products.
        /// </summary>
        [Fact]
        public void Stock_values_screen_shows_each_movement_as_money_and_the_profit_in_stock() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(2m, 5m, 0);
            string name = (string)Scalar("SELECT Prod_Name FROM Products WHERE Prod_ID = @p0", prodId);
            // 10 pieces of opening stock at 2, 3 sold at 5, 2 written off; a posted stocktake counts 4 of the 5 left
            // and the product card then sets the quantity to 7
            Q(@"DECLARE @d dbo.OpeningBalanceDetailType; DECLARE @id bigint;
                INSERT INTO @d (Seq, Prod_ID, Unit_Name, Qty, Buy_Price, Sale_Price) VALUES (1, @p0, N'قطعة', 10, 2, 5);
                EXEC dbo.sp_ProcessOpeningBalance @Opening_ID = @id OUTPUT, @Store_ID = 1, @User_ID = 101, @IsDraft = 0, @Details = @d;
                INSERT INTO Sale_Details (Order_ID, Prod_ID, Unit_Name, Sale_Qty, Sale_Price) VALUES (0, @p0, N'قطعة', 3, 5);
                INSERT INTO Products_Failed (Prod_Name, Unit, Qty) VALUES (@p1, N'قطعة', 2);
                EXEC dbo.sp_AdjustProductStock @Prod_ID = @p0, @Store_ID = 1, @Qty = 5, @Operation = N'SUBTRACT', @Doc_Type = N'TEST';
                DECLARE @s dbo.StocktakeDetailType; DECLARE @sid bigint;
                INSERT INTO @s (Prod_ID, System_Qty, Counted_Qty, Unit_Cost) VALUES (@p0, 5, 4, 2);
                EXEC dbo.sp_ProcessStocktake @Stocktake_ID = @sid OUTPUT, @Store_ID = 1, @User_ID = 101, @IsDraft = 0, @Details = @s;
                EXEC dbo.sp_UpdateProduct @ProdID = @p0, @ProdName = @p1, @Qty = 7, @BuyPrice = 2, @SalePrice = 5, @MainUnitName = N'قطعة';
                SELECT 1", prodId, name);
            // a second product entered on the card with 50 at 10: 2 sold at 25 in L.L (89500 a dollar), 1 at 25 in dollars,
            // 1 returned in L.L
            int card = TestDb.AddProduct(name + " بطاقة", 50m, 10m, 25m);
            // Two units are sold at 25 × 89500 in the local currency with a rate of 89500, and one
            // at 25 in dollars, so all three come to 25 each.
            TestDb.Sell(card, 2m, 25m * 89500m, null, 89500m);
            TestDb.Sell(card, 1m, 25m);
            var back = new CLS.CLS_RETSALEINV { LineNum = 1, ProdID = card, ProdName = "x", ProdUnit = "قطعة", Qty = 1m, Price = 25m * 89500m, Total = 25m * 89500m };
            // One unit is returned in the local currency at the same rate. The save must report
            // Success before the screen is read.
            Assert.True((await Forms.Returns.ReturnsHelper.SaveSaleReturnTransactionAsync(0, DateTime.Now, null, "CASH", 1, "المخزن الرئيسي", 2, 89500m, back.Total,
                0m, 0m, null, false, "", new List<CLS.CLS_RETSALEINV> { back }, false, "admin")).Success);

            var form = await Open<frmGardValues>(main, "btnOpen_frmGardValues_2_ItemClick");
            // Both products share the first name as a prefix, so typing it lists both rows.
            Ui.Get<ComboBox>(form, "cbxProduct").Text = name;   // lists both products
            await Ui.Call(form, "cbxProduct_TextUpdate");
            var rows = Ui.Get<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>().ToList();
            // Finds the row whose second cell holds the product name and reads cells 2 to 10 as
            // decimals, which are the nine money columns in order. Single throws unless exactly
            // one row matches.
            decimal[] Cells(string product) => Enumerable.Range(2, 9).Select(i => Convert.ToDecimal(rows.Single(r => r.Cells[1].Value?.ToString() == product).Cells[i].Value)).ToArray();
            // opening stock at cost, purchases, sales, purchase and sale returns, written off at cost, the balance difference,
            // the stock held at cost (7 at 2; 48 at 10) and the profit in it
            Assert.Equal(new[] { 20m, 0m, 15m, 0m, 0m, 4m, 1m, 14m, 13m }, Cells(name));
            // For the second product: opening 50 × 10 = 500, sales 3 × 25 = 75, one return of 25,
            // and 48 held at 10 = 480.
            Assert.Equal(new[] { 500m, 0m, 75m, 0m, 25m, 0m, 450m, 480m, 30m }, Cells(name + " بطاقة"));
            // Each label is the sum of the two rows: 20 + 500 = 520, 15 + 75 = 90, 1 + 450 = 451,
            // 14 + 480 = 494 and 13 + 30 = 43.
            Assert.Equal(new[] { 520m, 0m, 90m, 0m, 25m, 4m, 451m, 494m, 43m },
                new[] { "lblFirstTerm", "lblTotalBuy", "lblTotalSale", "lblReturnBuy", "lblReturnSale", "lblFail", "lblDiffrence", "lblCurrent", "lblTotalProfit" }
                    .Select(l => Convert.ToDecimal(Ui.Get<LabelControl>(form, l).Text)));
        });

        /// <summary>
        /// Moves through the card with its navigation buttons, then saves a taxed price and a
        /// picture on the product reached.
        /// </summary>
        [Fact]
        public void Product_card_navigates_and_saves_the_taxed_price_and_a_picture() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            // The two products are made one after the other, so last has the next id after first.
            // Moving back from the last product should land on first.
            int first = MakeProduct(2m, 3m, 0), last = MakeProduct(4m, 6m, 0);
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("pic") + ".png");
            // A 40 × 30 PNG written to the temp folder serves as the picture to attach.
            using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(picture, System.Drawing.Imaging.ImageFormat.Png);

            var card = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            var id = Ui.Get<TextEdit>(card, "txtProdID");
            await Ui.Until(() => id.Text != "" && Ui.Get<ComboBox>(card, "cbxMainUnit").Items.Count > 0);
            await Task.Delay(300);
            await Ui.Call(card, "btnLast_Click");
            await Ui.Until(() => id.Text == last.ToString());
            await Ui.Call(card, "btnPrevious_Click");
            await Ui.Until(() => id.Text == first.ToString() && Ui.Get<TextEdit>(card, "txtProdName").Text != "");

            Ui.Get<SpinEdit>(card, "nudSalePrice").Value = 10m;
            Ui.Get<SpinEdit>(card, "nudGomlaPrice").Value = 9m;
            Ui.Get<CheckBox>(card, "chbTax").Checked = true;
            Ui.Get<SpinEdit>(card, "nudTaxPercent").Value = 15m;
            // 10 with 15 % tax gives 10 × 1.15 = 11.50, shown before any save.
            Assert.Equal("11.50", Ui.Get<TextEdit>(card, "txtSalePriceByTax").Text);
            Ui.AnswerFileDialog(picture);
            await Ui.Call(card, "btnAddImg_Click");
            await Ui.Call(card, "btnEdit_Click");
            // The edit is waited on through the taxed price. The tax label, the rate and the
            // picture path are then checked to have been saved with it.
            await Ui.Until(() => Convert.ToDecimal(Scalar("SELECT Sale_PriceByTax FROM Products WHERE Prod_ID = @p0", first)) == 11.5m);
            DataRow p = Q("SELECT Is_Tax, Tax_Value, Prod_Img_Path FROM Products WHERE Prod_ID = @p0", first).Rows[0];
            Assert.Equal("خاضع للضريبة", p["Is_Tax"]);
            Assert.Equal(15m, Convert.ToDecimal(p["Tax_Value"]));
            Assert.False(p["Prod_Img_Path"] is DBNull);
        });

        /// <summary>
        /// Saves a stocktake as a draft, reopens it from the history screen and posts it from the
        /// reopened form.
        /// </summary>
        [Fact]
        public void Stocktake_draft_is_reopened_from_its_history_and_posted_then() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(1m, 2m, 5m);
            var form = await Open<Forms.Stock.frmPhysicalStocktake>(main, "btnOpen_frmRealyGard_ItemClick");
            var product = Ui.Get<SearchLookUpEdit>(form, "slkProduct");
            await Ui.Until(() => product.Properties.DataSource != null);
            product.EditValue = prodId;
            Ui.Get<SpinEdit>(form, "spnCountedQty").Value = 8m;
            Ui.Get<DateEdit>(form, "dtStockDate").DateTime = DateTime.Today.AddDays(-3);   // within the history's default month
            await Ui.Call(form, "btnAddItem_Click");
            // The argument true saves a draft: the status is DRAFT, the chosen date is kept, and
            // the store still holds 5.
            await Ui.Call(form, "SaveStocktakeAsync", true);
            long stocktakeId = Convert.ToInt64(Scalar("SELECT Stocktake_ID FROM Stocktake_Detail WHERE Prod_ID = @p0", prodId));
            Assert.Equal("DRAFT", Scalar("SELECT Status FROM Stocktake_Header WHERE Stocktake_ID = @p0", stocktakeId));
            Assert.Equal(DateTime.Today.AddDays(-3), Convert.ToDateTime(Scalar("SELECT Stocktake_Date FROM Stocktake_Header WHERE Stocktake_ID = @p0", stocktakeId)).Date);
            Assert.Equal(5m, StoreQty(prodId, 1));
            // The first form is closed, so the reopened session shows up as the only open,
            // undisposed stocktake form.
            form.Close();

            var history = await Open<Forms.Stock.frmStocktakeHistory>(main, "btnOpen_frmRealyGardReport_ItemClick");
            await Task.Delay(300);
            await Ui.Call(history, "LoadSessionsAsync");
            var sessions = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gridViewSessions");
            sessions.FocusedRowHandle = Enumerable.Range(0, sessions.RowCount).Single(i => Convert.ToInt64(sessions.GetDataRow(i)["Stocktake_ID"]) == stocktakeId);
            await Ui.Call(history, "OpenSelectedSession");
            var reopened = main.MdiChildren.OfType<Forms.Stock.frmPhysicalStocktake>().Single(f => !f.IsDisposed);
            // The reopened form is posted only after its one item and its product list have
            // loaded.
            await Ui.Until(() => Ui.Get<DataTable>(reopened, "dtStocktakeItems").Rows.Count == 1);
            await Ui.Until(() => Ui.Get<SearchLookUpEdit>(reopened, "slkProduct").Properties.DataSource != null);
            await Ui.Call(reopened, "SaveStocktakeAsync", false);
            Assert.Equal("POSTED", Scalar("SELECT Status FROM Stocktake_Header WHERE Stocktake_ID = @p0", stocktakeId));
            Assert.Equal(8m, StoreQty(prodId, 1));
            // Posting the draft sets the store from 5 to the counted 8 and records a surplus of 8
            // − 5 = 3.
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT Diff_Qty FROM Products_Qty_History WHERE Prod_ID = @p0 AND Doc_Type = N'STOCKTAKE_SURPLUS'", prodId)));
        });

        /// <summary>
        /// Saves an opening balance as a draft, reopens it from the history screen and posts it.
        /// </summary>
        [Fact]
        public void Opening_balance_draft_is_reopened_from_its_history_and_posted_then() => Ui.Run(async () =>
        {
            frmMain main = await Login();
            int prodId = MakeProduct(1m, 2m, 0);
            var form = await Open<Forms.Stock.frmOpeningBalance>(main, "btnOpen_frmItemsFirstTermCasheir_ItemClick");
            var product = Ui.Get<SearchLookUpEdit>(form, "slkProduct");
            await Ui.Until(() => product.Properties.DataSource != null && Ui.Get<TextEdit>(form, "txtOpeningID").Text != "");
            product.EditValue = prodId;
            Ui.Get<SpinEdit>(form, "txtQty").Value = 4m;
            Ui.Get<DateEdit>(form, "dtOpeningDate").DateTime = DateTime.Today.AddDays(-3);   // within the history's default month
            await Ui.Call(form, "AddCurrentInputItem");
            await Ui.Call(form, "SaveOpeningBalanceAsync", true);
            long openingId = Convert.ToInt64(Scalar("SELECT Opening_ID FROM OpeningBalance_Detail WHERE Prod_ID = @p0", prodId));
            Assert.Equal("DRAFT", Scalar("SELECT Status FROM OpeningBalance_Header WHERE Opening_ID = @p0", openingId));
            Assert.Equal(DateTime.Today.AddDays(-3), Convert.ToDateTime(Scalar("SELECT Opening_Date FROM OpeningBalance_Header WHERE Opening_ID = @p0", openingId)).Date);
            // A draft moves no stock, so the store holds 0 until the session is posted.
            Assert.Equal(0m, StoreQty(prodId, 1));
            form.Close();

            var history = await Open<Forms.Stock.frmOpeningBalanceHistory>(main, "btnOpen_frmFirstTermReport_ItemClick");
            await Task.Delay(300);
            await Ui.Call(history, "LoadSessionsAsync");
            var sessions = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gvSessions");
            sessions.FocusedRowHandle = Enumerable.Range(0, sessions.RowCount).Single(i => Convert.ToInt64(sessions.GetDataRow(i)["Opening_ID"]) == openingId);
            await Ui.Call(history, "OpenSelectedSession");
            // Single with !IsDisposed picks the form opened from the history and not the one
            // closed above.
            var reopened = main.MdiChildren.OfType<Forms.Stock.frmOpeningBalance>().Single(f => !f.IsDisposed);
            await Ui.Until(() => Ui.Get<DataTable>(reopened, "dtOpeningItems").Rows.Count == 1);
            await Ui.Call(reopened, "SaveOpeningBalanceAsync", false);
            Assert.Equal("POSTED", Scalar("SELECT Status FROM OpeningBalance_Header WHERE Opening_ID = @p0", openingId));
            // Posting keeps the draft's date and puts the 4 units into store 1.
            Assert.Equal(DateTime.Today.AddDays(-3), Convert.ToDateTime(Scalar("SELECT Opening_Date FROM OpeningBalance_Header WHERE Opening_ID = @p0", openingId)).Date);
            Assert.Equal(4m, StoreQty(prodId, 1));
            // Posting updates the draft's header instead of adding a second one: exactly one
            // header is linked to this product.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM OpeningBalance_Header WHERE Opening_ID IN (SELECT Opening_ID FROM OpeningBalance_Detail WHERE Prod_ID = @p0)", prodId)));
        });
}
}
