/*
 * Imports product or customer rows from an Excel workbook into the database. loadFromExcel reads
 * every sheet into tableCollection and lists the sheet names in cboSheet. Picking "Products" or
 * "Customers" turns that sheet's rows into CLS_IMPORT objects, binds them to dgvData and shows
 * only the matching columns. btnSaveData_Click then dispatches on the sheet name. The products
 * path checks that the target tables hold at most one row, then writes units, products, product
 * units, store quantities and a Products_FirstTirm order, reading every value back from the grid
 * cells. The customers path inserts one row per customer, and btnClear_Click empties the product
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using ExcelDataReader;
using DrataLio.CLS;
using DrataLio.Properties;
using System.Threading.Tasks;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Dapper;





namespace DrataLio.Forms.AdminTools
{
    public partial class frmImportFromExcell : DevExpress.XtraEditors.XtraForm
    {
        public frmImportFromExcell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by loadFromExcel and read by cboSheet_SelectedIndexChanged. It stays null until a
        /// workbook is opened, and cboSheet only holds sheet names once it is set, so picking a
        /// sheet implies it is filled.
        /// </summary>
        DataTableCollection tableCollection;

        Alert alert = new Alert();
        /// <summary>
        /// One Database instance serves every count query and single-row command in the form. The
        /// bulk copies instead open their own SqlConnection from Database.getConnectionString,
        /// because SqlBulkCopy takes the connection and the transaction directly.
        /// </summary>
        Database db = new Database();
            /// <summary>
            /// Writes the distinct units found in the grid to Units_Type, one INSERT per unit ID.
            /// For a duplicate ID the first row seen wins: rows (1,"Box"), (1,"Carton") and
            /// (2,"Piece") give two inserts, 1/Box and 2/Piece. Rows with a null or empty UNITID
            /// are skipped, and a null UNITNAME is sent as an empty string. Errors are shown in a
            /// message box and not rethrown, so SaveProductsData goes on to SaveProductsAsync
            /// either way.
            /// </summary>
            private async Task SaveUnitsAsync()
    {
        try
        {
            // progressBar is a Marquee bar, so making it visible starts the animation; the finally
            // block hides it on every exit path.
            progressBar.Visible = true;
            var uniqueUnits = new Dictionary<string, string>();

            // Collect unique unit IDs and names
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                // The grid's trailing new-row placeholder holds no imported data.
                if (row.IsNewRow) continue;

                string unitId = row.Cells["UNITID"].Value?.ToString();
                string unitName = row.Cells["UNITNAME"].Value?.ToString();

                // The ContainsKey test is what makes the first occurrence win; without it a later
                // row with the same ID would overwrite the name.
                if (!string.IsNullOrEmpty(unitId) && !uniqueUnits.ContainsKey(unitId))
                {
                    uniqueUnits[unitId] = unitName;
                }
            }

            foreach (var unit in uniqueUnits)
            {
                var query = "INSERT INTO Units_Type (Unit_ID, Unit_Name) VALUES (@UNITID, @UNITNAME)";
                var parameters = new Dictionary<string, object>
                {
                    { "@UNITID", unit.Key },
                    { "@UNITNAME", unit.Value ?? "" }
                };
                // Each unit is its own command with no surrounding transaction, so when an insert
                // fails part way the units already written stay in the table and the catch only
                // reports the error.
                await db.ExecuteDataAsyncV2(query, parameters, false);
            }
            alert.goAlert("لقد تم اضافة الوحدات الى قاعدة البيانات بنجاح", " Success ", frmAlertNotifications.enmType.success);

        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

    /// <summary>
    /// Builds a DataTable shaped like the Products table from every grid row, then writes it with
    /// one SqlBulkCopy inside a transaction, so either all collected rows land or none do. A row
    /// without PRODID is skipped with a warning, and a row that throws while being built is
    /// reported and skipped; neither stops the loop. A bulk-copy failure is rolled back, rethrown
    /// and shown by the outer catch. SaveProductsData notices that failure by recounting Products
    /// afterwards.
    /// </summary>
    private async Task SaveProductsAsync()
    {
        try
        {
            progressBar.Visible = true;
            // Create DataTable to hold product data
            DataTable dt = new DataTable();
            // These DataTable column names are the source side of the ColumnMappings below, so
            // renaming one here means changing its mapping too.
            dt.Columns.Add("Prod_ID", typeof(string));
            dt.Columns.Add("Prod_Name", typeof(string));
            dt.Columns.Add("Prod_Barcode", typeof(string));
            dt.Columns.Add("Prod_Qty", typeof(int));
            dt.Columns.Add("Buy_Price", typeof(decimal));
            dt.Columns.Add("SaleGomla_Price", typeof(decimal));
            dt.Columns.Add("Sale_Price", typeof(decimal));
            dt.Columns.Add("Is_Tax", typeof(string));
            dt.Columns.Add("Tax_Value", typeof(decimal));
            dt.Columns.Add("Sale_PriceByTax", typeof(decimal));
            dt.Columns.Add("MiniQty", typeof(int));
            dt.Columns.Add("MaxDiscount", typeof(decimal));
            dt.Columns.Add("MainGroup_ID", typeof(int));
            dt.Columns.Add("SubGroup_ID", typeof(int));
            dt.Columns.Add("Main_UnitName", typeof(string));
            dt.Columns.Add("Main_UnitID", typeof(string));
            dt.Columns.Add("Sale_UnitName", typeof(string));
            dt.Columns.Add("Sale_UnitID", typeof(string));
            dt.Columns.Add("Buy_UnitName", typeof(string));
            dt.Columns.Add("Buy_UnitID", typeof(string));
            dt.Columns.Add("Prod_Ref", typeof(string));

            // Process each row from DataGridView
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.IsNewRow) continue;

                try
                {
                    DataRow dr = dt.NewRow();

                    // Validate mandatory fields
                    if (row.Cells["PRODID"].Value == null || string.IsNullOrWhiteSpace(row.Cells["PRODID"].Value.ToString()))
                    {
                        // The warning appears once per bad row, and continue drops that row before
                        // it is added to dt.
                        MessageBox.Show("Product ID is missing or invalid.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    dr["Prod_ID"] = row.Cells["PRODID"].Value.ToString();
                    dr["Prod_Name"] = row.Cells["PRODNAME"].Value?.ToString() ?? "";
                    dr["Prod_Barcode"] = row.Cells["BARCODE"].Value?.ToString() ?? "";
                    // An empty or unparseable numeric cell becomes 0 and does not fail the row;
                    // COST, GOMLAPRICE, PRICE, PTAX and GROUPID follow the same pattern.
                    if (!decimal.TryParse(row.Cells["QTY"].Value?.ToString(), out decimal prodQty))
                        prodQty = 0;
                    dr["Prod_Qty"] = prodQty;
                    if (!decimal.TryParse(row.Cells["COST"].Value?.ToString(), out decimal buyPrice))
                        buyPrice = 0;
                    dr["Buy_Price"] = buyPrice;
                    if (!decimal.TryParse(row.Cells["GOMLAPRICE"].Value?.ToString(), out decimal wholesalePrice))
                        wholesalePrice = 0;
                    dr["SaleGomla_Price"] = wholesalePrice;
                    if (!decimal.TryParse(row.Cells["PRICE"].Value?.ToString(), out decimal salePrice))
                        salePrice = 0;
                    dr["Sale_Price"] = salePrice;

                    // Tax calculations
                    if (!decimal.TryParse(row.Cells["PTAX"].Value?.ToString(), out decimal taxValue))
                        taxValue = 0;
                    // PTAX is taken as a percentage: PRICE 100 with PTAX 14 gives 100 + 100 * 14 /
                    // 100 = 114.
                    dr["Sale_PriceByTax"] = salePrice + (salePrice * taxValue / 100);
                    // Is_Tax gets one of two fixed labels, chosen only by whether the parsed tax
                    // is zero; any non-zero value, negative included, takes the second label.
                    dr["Is_Tax"] = taxValue == 0 ? "غير خاضع للضريبة" : "خاضع للضريبة";
                    dr["Tax_Value"] = taxValue;

                    // These are fixed values, not read from the sheet: minimum quantity 5,
                    // MaxDiscount 0, and SubGroup_ID 1 below.
                    dr["MiniQty"] = 5;
                    dr["MaxDiscount"] = 0;

                    // Category mapping
                    if (!int.TryParse(row.Cells["GROUPID"].Value?.ToString(), out int groupId))
                        groupId = 0;
                    dr["MainGroup_ID"] = groupId;
                    dr["SubGroup_ID"] = 1;

                    // Unit handling
                    string unitName = row.Cells["UNITNAME"].Value?.ToString() ?? "";
                    string unitId = row.Cells["UNITID"].Value?.ToString() ?? "";
                    dr["Main_UnitName"] = unitName;
                    dr["Main_UnitID"] = unitId;
                    dr["Sale_UnitName"] = unitName;
                    dr["Sale_UnitID"] = unitId;
                    dr["Buy_UnitName"] = unitName;
                    dr["Buy_UnitID"] = unitId;

                    // Optional fields
                    dr["Prod_Ref"] = row.Cells["PREF"].Value?.ToString() ?? "";

                    dt.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error processing row: {ex.Message}", "Row Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Bulk insert to database
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                await conn.OpenAsync();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = "Products";

                            // Explicitly map all columns
                            bulkCopy.ColumnMappings.Add("Prod_ID", "Prod_ID");
                            bulkCopy.ColumnMappings.Add("Prod_Name", "Prod_Name");
                            bulkCopy.ColumnMappings.Add("Prod_Barcode", "Prod_Barcode");
                            bulkCopy.ColumnMappings.Add("Prod_Qty", "Prod_Qty");
                            bulkCopy.ColumnMappings.Add("Buy_Price", "Buy_Price");
                            bulkCopy.ColumnMappings.Add("SaleGomla_Price", "SaleGomla_Price");
                            bulkCopy.ColumnMappings.Add("Sale_Price", "Sale_Price");
                            bulkCopy.ColumnMappings.Add("Is_Tax", "Is_Tax");
                            bulkCopy.ColumnMappings.Add("Tax_Value", "Tax_Value");
                            bulkCopy.ColumnMappings.Add("Sale_PriceByTax", "Sale_PriceByTax");
                            bulkCopy.ColumnMappings.Add("MiniQty", "MiniQty");
                            bulkCopy.ColumnMappings.Add("MaxDiscount", "MaxDiscount");
                            bulkCopy.ColumnMappings.Add("MainGroup_ID", "MainGroup_ID");
                            bulkCopy.ColumnMappings.Add("SubGroup_ID", "SubGroup_ID");
                            bulkCopy.ColumnMappings.Add("Main_UnitName", "Main_UnitName");
                            bulkCopy.ColumnMappings.Add("Main_UnitID", "Main_UnitID");
                            bulkCopy.ColumnMappings.Add("Sale_UnitName", "Sale_UnitName");
                            bulkCopy.ColumnMappings.Add("Sale_UnitID", "Sale_UnitID");
                            bulkCopy.ColumnMappings.Add("Buy_UnitName", "Buy_UnitName");
                            bulkCopy.ColumnMappings.Add("Buy_UnitID", "Buy_UnitID");
                            bulkCopy.ColumnMappings.Add("Prod_Ref", "Prod_Ref");

                            await bulkCopy.WriteToServerAsync(dt);
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        // Rollback, then rethrow so that the outer catch shows the error and the
                        // success alert is skipped.
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            alert.goAlert("تمت إضافة المنتجات إلى قاعدة البيانات بنجاح", " Success ", frmAlertNotifications.enmType.success);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

    /// <summary>
    /// Creates one Product_Unit row per grid row, linking the product to its single unit with
    /// QtyInMain 1 and the sale price as both unit and total price. Unlike the other savers, a row
    /// missing PRODID, UNITID or UNITNAME ends the whole method before anything is written, because
    /// the check returns rather than continues. The method never shows progressBar, but its finally
    /// block still hides it.
    /// </summary>
    private async Task SaveProductUnitsAsync()
    {
        try
        {
            // Create DataTable to hold product unit data
            DataTable dt = new DataTable();
            dt.Columns.Add("Prod_ID", typeof(string));
            dt.Columns.Add("Unit_ID", typeof(string));
            dt.Columns.Add("Unit_Name", typeof(string));
            dt.Columns.Add("QtyInMain", typeof(int)); // Default: 1
            dt.Columns.Add("UnitSale_Price", typeof(decimal));
            dt.Columns.Add("TotalSale_Price", typeof(decimal));

            // Populate DataTable with rows from DataGridView
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.IsNewRow) continue;

                string prodId = row.Cells["PRODID"].Value?.ToString();
                string unitId = row.Cells["UNITID"].Value?.ToString();
                string unitName = row.Cells["UNITNAME"].Value?.ToString();
                string priceValue = row.Cells["PRICE"].Value?.ToString();

                // Because this is a return and not a continue, one incomplete row means no
                // Product_Unit rows at all; SaveProductsData still goes on to SaveProductQtyAsync
                // afterwards.
                if (string.IsNullOrWhiteSpace(prodId) || string.IsNullOrWhiteSpace(unitId) || string.IsNullOrWhiteSpace(unitName))
                {
                    MessageBox.Show("يوجد قيم فارغة في عمود إلزامي. يرجى تعبئة جميع الحقول!", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                decimal unitSalePrice = 0;
                // The parse result is discarded, so an unparseable PRICE leaves unitSalePrice at
                // 0.
                _ = decimal.TryParse(priceValue, out unitSalePrice);

                DataRow dr = dt.NewRow();
                dr["Prod_ID"] = prodId;
                dr["Unit_ID"] = unitId;
                dr["Unit_Name"] = unitName;
                // With QtyInMain fixed at 1, TotalSale_Price gets the same value as
                // UnitSale_Price: PRICE 25 gives 25 in both.
                dr["QtyInMain"] = 1; // Default QtyInMain
                dr["UnitSale_Price"] = unitSalePrice;
                dr["TotalSale_Price"] = unitSalePrice;

                dt.Rows.Add(dr);
            }

            // Insert data to the SQL Server database
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                await conn.OpenAsync();

                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = "Product_Unit";

                            // Explicitly map DataTable columns to the database columns
                            bulkCopy.ColumnMappings.Add("Prod_ID", "Prod_ID");
                            bulkCopy.ColumnMappings.Add("Unit_ID", "Unit_ID");
                            bulkCopy.ColumnMappings.Add("Unit_Name", "Unit_Name");
                            bulkCopy.ColumnMappings.Add("QtyInMain", "QtyInMain");
                            bulkCopy.ColumnMappings.Add("UnitSale_Price", "UnitSale_Price");
                            bulkCopy.ColumnMappings.Add("TotalSale_Price", "TotalSale_Price");

                            await bulkCopy.WriteToServerAsync(dt);
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            alert.goAlert("تمت إضافة وحدات الاصناف إلى قاعدة البيانات بنجاح", " Success ", frmAlertNotifications.enmType.success);


        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

    /// <summary>
    /// Records each product's quantity in the store chosen in cbxStores and bulk-copies the rows
    /// into Product_Qty in one transaction. A store must be selected first; otherwise the method
    /// warns and returns without writing anything. Here Prod_ID must parse as an int, which is
    /// stricter than SaveProductsAsync, where any non-blank text was accepted. A product with a
    /// non-numeric ID can therefore be in Products yet be skipped here.
    /// </summary>
    private async Task SaveProductQtyAsync()
    {
        try
        {
            // Both the bound value and the visible text must be present; a blank typed entry is
            // rejected even if a value is bound.
            if (cbxStores.SelectedValue == null || string.IsNullOrWhiteSpace(cbxStores.Text))
            {
                MessageBox.Show("Please select a valid store.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Convert.ToInt32 throws if the bound value is not numeric, and the outer catch
            // reports it.
            int storeId = Convert.ToInt32(cbxStores.SelectedValue);
            string storeName = cbxStores.Text;

            // Create DataTable for bulk insertion
            DataTable dt = new DataTable();
            dt.Columns.Add("Prod_ID", typeof(int));
            dt.Columns.Add("Store_ID", typeof(int));
            dt.Columns.Add("Store_Name", typeof(string));
            dt.Columns.Add("Qty", typeof(int));
            dt.Columns.Add("Buy_Price", typeof(decimal));
            dt.Columns.Add("Sale_PriceByTax", typeof(decimal));

            // Populate DataTable
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.IsNewRow) continue;

                try
                {
                    DataRow dr = dt.NewRow();

                    // Validate and convert Product ID (KEEP AS INT32)
                    if (row.Cells["PRODID"].Value == null ||
                        !int.TryParse(row.Cells["PRODID"].Value.ToString(), out int prodId))
                    {
                        MessageBox.Show("Invalid Product ID in one of the rows.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    dr["Prod_ID"] = prodId; // Store as INT32
                    dr["Store_ID"] = storeId;
                    dr["Store_Name"] = storeName;

                    // Convert Quantity
                    if (!decimal.TryParse(row.Cells["QTY"].Value?.ToString(), out decimal qty))
                        qty = 0; // Default to 0 if empty or invalid
                    dr["Qty"] = qty;

                    // Convert Buy_Price to decimal
                    if (!decimal.TryParse(row.Cells["COST"].Value?.ToString(), out decimal buyPrice))
                        buyPrice = 0;
                    dr["Buy_Price"] = buyPrice;

                    // Convert Sale_PriceByTax to decimal
                    decimal salePrice = 0, taxAmount = 0;
                    // The return values are ignored, so an unparseable PRICE or PTAX counts as 0.
                    // The formula is the same as in SaveProductsAsync: 50 with 10 gives 55.
                    decimal.TryParse(row.Cells["PRICE"].Value?.ToString(), out salePrice);
                    decimal.TryParse(row.Cells["PTAX"].Value?.ToString(), out taxAmount);
                    dr["Sale_PriceByTax"] = salePrice + (salePrice * taxAmount / 100);

                    dt.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error processing row: {ex.Message}", "Row Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Bulk insert the data using transaction
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                await conn.OpenAsync();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = "Product_Qty";

                            // Map DataTable Columns to Product_Qty Table
                            foreach (DataColumn col in dt.Columns)
                            {
                                bulkCopy.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                            }

                            await bulkCopy.WriteToServerAsync(dt);
                        }
                        transaction.Commit();
                    }
                    catch (Exception dbEx)
                    {
                        transaction.Rollback();
                        // The original exception is wrapped as the inner exception, with a prefix
                        // on the message; the outer catch shows only the combined message.
                        throw new Exception($"Database transaction failed: {dbEx.Message}", dbEx);
                    }
                }
            }
            alert.goAlert("تمت إضافة كميات الاصناف إلى قاعدة البيانات بنجاح", " Success ", frmAlertNotifications.enmType.success);
        }
        catch (Exception e)
        {
            MessageBox.Show($"Error: {e.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

    /// <summary>
    /// Writes a Products_FirstTirm order: one header row with Order_ID 1, then one
    /// Products_FirstTirm_Details row per product carrying quantity, tax-inclusive price, line
    /// total and a running bill total. The header goes through db, outside the bulk-copy
    /// transaction, so a failed detail copy is undone by rollback plus a delete of the header
    /// table. SaveProductsData refuses to run while Products_FirstTirm has any row, and both header
    /// and details here use Order_ID 1.
    /// </summary>
    private async Task SaveFirstTermAsync()
    {
        try
        {
            // Validate store selection
            if (cbxStores.SelectedValue == null || string.IsNullOrWhiteSpace(cbxStores.Text))
            {
                MessageBox.Show("Please select a valid store.", "Validation Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Get store information
            int STOREID = Convert.ToInt32(cbxStores.SelectedValue);
            string STORENAME = cbxStores.Text;

            // Prepare transaction metadata
            string dat = DateTime.Now.ToString("yyyy/MM/dd");
            string tim = DateTime.Now.ToString("hh:mm:ss tt");
            // The user name from clsFillData.GetUser is copied onto every detail row.
            string USRNAME = clsFillData.GetUser();
            decimal billTotal = 0;

            // Save order header
            await db.excuteDataAsync($@"INSERT INTO Products_FirstTirm (
                                         [Order_ID], [Order_Date], [Store_ID]
                                         ) VALUES(1, '{dat}', {STOREID})");

            // Create DataTable for bulk insertion
            DataTable dt = new DataTable();
            dt.Columns.Add("Order_ID", typeof(int));
            dt.Columns.Add("Store_ID", typeof(int));
            dt.Columns.Add("Prod_ID", typeof(int));
            dt.Columns.Add("Unit_Name", typeof(string));
            dt.Columns.Add("Qty", typeof(int));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Order_Date", typeof(string));
            dt.Columns.Add("Time", typeof(string));
            dt.Columns.Add("User_Name", typeof(string));
            dt.Columns.Add("Total", typeof(decimal));
            dt.Columns.Add("BillTotal", typeof(decimal));

            // Populate DataTable
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.IsNewRow) continue;

                try
                {
                    // Validate and convert Product ID
                    if (row.Cells["PRODID"].Value == null ||
                        !int.TryParse(row.Cells["PRODID"].Value.ToString(), out int prodId))
                    {
                        MessageBox.Show("Invalid Product ID in one of the rows.", "Validation Error",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    // Convert Quantity
                    if (!int.TryParse(row.Cells["QTY"].Value?.ToString(), out int qty))
                        qty = 0;

                    // Convert Prices
                    decimal price = 0, taxAmount = 0;
                    decimal.TryParse(row.Cells["PRICE"].Value?.ToString(), out price);
                    decimal.TryParse(row.Cells["PTAX"].Value?.ToString(), out taxAmount);

                    // Worked case: QTY 3, PRICE 100 and PTAX 14 give priceWithTax 114 and total
                    // 342. billTotal is added to before the row is stored, so if the next line's
                    // total is 50 it carries BillTotal 392, while the first line carries 342. Only
                    // the last row holds the whole bill.
                    decimal priceWithTax = price + (price * taxAmount / 100);
                    decimal total = qty * priceWithTax;
                    billTotal += total;

                    DataRow dr = dt.NewRow();
                    dr["Order_ID"] = 1;
                    dr["Store_ID"] = STOREID;
                    dr["Prod_ID"] = prodId;
                    dr["Unit_Name"] = row.Cells["UNITNAME"].Value?.ToString() ?? "";
                    dr["Qty"] = qty;
                    dr["Price"] = priceWithTax;
                    dr["Order_Date"] = dat;
                    dr["Time"] = tim;
                    dr["User_Name"] = USRNAME;
                    dr["Total"] = total;
                    dr["BillTotal"] = billTotal;

                    dt.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error processing row: {ex.Message}", "Row Error",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Bulk insert the data using transaction
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                await conn.OpenAsync();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn,
                            SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = "Products_FirstTirm_Details";

                            // Explicit column mappings
                            bulkCopy.ColumnMappings.Add("Order_ID", "Order_ID");
                            bulkCopy.ColumnMappings.Add("Store_ID", "Store_ID");
                            bulkCopy.ColumnMappings.Add("Prod_ID", "Prod_ID");
                            bulkCopy.ColumnMappings.Add("Unit_Name", "Unit_Name");
                            bulkCopy.ColumnMappings.Add("Qty", "Qty");
                            bulkCopy.ColumnMappings.Add("Price", "Price");
                            bulkCopy.ColumnMappings.Add("Order_Date", "Order_Date");
                            bulkCopy.ColumnMappings.Add("Time", "Time");
                            bulkCopy.ColumnMappings.Add("User_Name", "User_Name");
                            bulkCopy.ColumnMappings.Add("Total", "Total");
                            bulkCopy.ColumnMappings.Add("BillTotal", "BillTotal");

                            await bulkCopy.WriteToServerAsync(dt);
                        }
                        transaction.Commit();
                    }
                    catch (Exception dbEx)
                    {
                        transaction.Rollback();
                        // Rollback undoes only the details. The header was written through db
                        // outside this transaction, so it is removed with a DELETE of the whole
                        // table, which SaveProductsData had required to be empty before this run.
                        await db.excuteDataAsync("DELETE FROM Products_FirstTirm");
                        throw new Exception($"Database transaction failed: {dbEx.Message}", dbEx);
                    }
                }
            }
            alert.goAlert("تمت إضافة وحدات الاصناف إلى قاعدة البيانات بنجاح", " Success ", frmAlertNotifications.enmType.success);
        }
        catch (Exception e)
        {

            MessageBox.Show($"Error: {e.Message}", "Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

        /// <summary>
        /// Checks the target tables, then runs the product import chain. For Units_Type, Products,
        /// Product_Unit and Product_Qty the row count decides: 0 proceeds, exactly 1 is deleted and
        /// replaced, and more than 1 stops the import with an error alert. Products_FirstTirm must
        /// be empty outright. All checks run before any saver, so a blocked import writes no new
        /// rows, but a single-row table already cleared by an earlier check stays cleared.
        /// </summary>
        private async Task SaveProductsData()
        {
            // Validate old data
            int rows1 = Convert.ToInt32(db.readData("select count(*) from Units_Type").Rows[0][0]);
            if (rows1 > 1)
            {
                alert.goAlert("يوجد وحدات مضافة مسبقا", " Error Units_Type ", frmAlertNotifications.enmType.error);
                return;
            }
            else if (rows1 == 1)
            {
                await db.excuteDataAsync("delete from Units_Type");
            }

            int rows2 = Convert.ToInt32(db.readData("SELECT COUNT(*) FROM Products").Rows[0][0]);
            if (rows2 > 1)
            {
                progressBar.Visible = false;
                alert.goAlert("يوجد وحدات مضافة مسبقا", " Error Products ", frmAlertNotifications.enmType.error);
                return;
            }
            else if (rows2 == 1)
            {
                await db.excuteDataAsync("DELETE FROM Products");
            }

            int rows3 = Convert.ToInt32(db.readData("select count(*) from Product_Unit").Rows[0][0]);
            if (rows3 > 1)
            {
                alert.goAlert("يوجد بيانات مضافة مسبقا", " Error Product_Unit ", frmAlertNotifications.enmType.error);
                return;
            }
            else if (rows3 == 1)
            {
                await db.excuteDataAsync("delete from Product_Unit");
            }

            int rows4 = Convert.ToInt32(db.readData("SELECT COUNT(*) FROM Product_Qty").Rows[0][0]);
            if (rows4 > 1)
            {
                alert.goAlert("يوجد بيانات مضافة مسبقا", " Error Product_Qty ", frmAlertNotifications.enmType.error);
                return;
            }
            else if (rows4 == 1)
            {
                await db.excuteDataAsync("DELETE FROM Product_Qty");
            }

            if (Convert.ToInt32(db.readData("SELECT COUNT(*) FROM Products_FirstTirm").Rows[0][0]) > 0)
            {
                alert.goAlert("يوجد بيانات مضافة مسبقا", " Error Products_FirstTirm ", frmAlertNotifications.enmType.error);
                return;
            }

            // Perform all save operations
            await SaveUnitsAsync();
            await SaveProductsAsync();
            if (Convert.ToInt32(db.readData("SELECT COUNT(*) FROM Products").Rows[0][0]) == 0)
                return;
            await SaveProductUnitsAsync();
            await SaveProductQtyAsync();
            await SaveFirstTermAsync();


        }

     /// <summary>
     /// Replaces the Customers table with the grid's rows, one parameterised INSERT per row. If the
     /// table holds more than one customer the import is blocked; otherwise the table is emptied
     /// first, so an existing single row is discarded. A row with a blank CUSNAME or OLDBALANCE is
     /// skipped with a warning, and a row whose insert throws is reported and skipped, so the
     /// success alert appears even when some rows were not saved.
     /// </summary>
     private async Task SaveCustomers()
    {
        try
        {
            progressBar.Visible = true;

            // Validate existing data
            if (Convert.ToInt32(db.readData("SELECT COUNT(*) FROM Customers").Rows[0][0]) > 1)
            {
                alert.goAlert("يوجد زبائن مضافة مسبقا", "Error Customers", frmAlertNotifications.enmType.error);
                return;
            }

            // Clear existing data
            string deleteQuery = "Delete from Customers";
                    await db.ExecuteDataAsyncV2(deleteQuery, null, false);


            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.IsNewRow) continue;

                try
                {
                    // Get and validate fields
                    int cusId = Convert.ToInt32(row.Cells["CUSID"].Value ?? 0);
                    string cusName = row.Cells["CUSNAME"].Value?.ToString();
                    string oldBalance = row.Cells["OLDBALANCE"].Value?.ToString();

                    // Validate required fields
                    if (string.IsNullOrWhiteSpace(cusName) ||
                        string.IsNullOrWhiteSpace(oldBalance))
                    {
                        MessageBox.Show("يوجد قيم فارغة في عمود إلزامي. يرجى تعبئة جميع الحقول!",
                                       "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    // Parse and validate balance
                    decimal balance = 0;
                    // A balance that passed the blank check but is not numeric, such as "n/a", is
                    // stored as 0.
                    if (!decimal.TryParse(oldBalance, out balance))
                    {
                        balance = 0;
                    }

                    // Insert new customer
                    string query = @"INSERT INTO Customers 
                    (Cust_ID, Cust_Name, Account) 
                    VALUES 
                    (@CUSID, @CUSNAME, @OLDBALANCE)";

                    var parameters = new Dictionary<string, object>
                    {
                        { "@CUSID", cusId },
                        { "@CUSNAME", cusName },
                        { "@OLDBALANCE", balance }
                    };

                    await db.ExecuteDataAsyncV2(query, parameters, false);

                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error processing row: {ex.Message}", "Row Error",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            alert.goAlert("تمت إضافة الزبائن إلى قاعدة البيانات بنجاح", "Success",
                         frmAlertNotifications.enmType.success);
        }
        catch (Exception e)
        {
            MessageBox.Show($"Error: {e.Message}", "Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            progressBar.Visible = false;
        }
    }

        /// <summary>
        /// After loading, the sheet combo is focused and dropped open so that the user picks a
        /// sheet, which fills the grid. This also happens when the file dialog was cancelled.
        /// </summary>
        private void btnImportFromExcell_Click(object sender, EventArgs e)
        {
            loadFromExcel();
            cboSheet.Focus();
            cboSheet.DroppedDown = true;
        }

        /// <summary>
        /// Loads the chosen sheet into the grid. Only a sheet named exactly "Products" or
        /// "Customers" does anything: each shows its own set of columns and rebuilds the bound
        /// CLS_IMPORT list from the sheet's header-named columns. The list replaces
        /// cLSIMPORTBindingSource.DataSource only after every row has converted, so a missing
        /// column or a bad value shows an error and leaves the previous grid contents in place.
        /// </summary>
        private void cboSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSheet.Text == "Products")
            {
                foreach (DataGridViewColumn column in dgvData.Columns)
                {
                    column.Visible = column.Name == "PRODID" ||
                                    column.Name == "PRODNAME" ||
                                    column.Name == "BARCODE" ||
                                    column.Name == "COST" ||
                                    column.Name == "PRICE" ||
                                    column.Name == "PTAX" ||
                                    column.Name == "GOMLAPRICE" ||
                                    column.Name == "QTY" ||
                                    column.Name == "UNITID" ||
                                    column.Name == "UNITNAME" ||
                                    column.Name == "PREF" ||
                                    column.Name == "GROUPID";
                }

                // The sheet is looked up by name in the collection filled by loadFromExcel;
                // DataTableCollection's string indexer yields null for an unknown name, hence the
                // null check.
                DataTable unitSheets = tableCollection[cboSheet.SelectedItem.ToString()];

                if (unitSheets != null)
                {
                    List<CLS_IMPORT> list = new List<CLS_IMPORT>();

                    try
                    {
                        for (int r = 0; r < unitSheets.Rows.Count; r++)
                        {
                            CLS_IMPORT obj = new CLS_IMPORT();


                            // Cells are read by the header text from the sheet's first row, so the
                            // workbook must use these exact column names; a missing one throws
                            // ArgumentException, caught below. An empty cell is DBNull and becomes
                            // an empty string through ToString.
                            obj.PRODID = unitSheets.Rows[r]["PRODID"].ToString();
                            obj.PRODNAME = unitSheets.Rows[r]["PRODNAME"].ToString();
                            obj.BARCODE = unitSheets.Rows[r]["BARCODE"].ToString();
                            obj.COST = unitSheets.Rows[r]["COST"].ToString();
                            obj.PRICE = unitSheets.Rows[r]["PRICE"].ToString();
                            obj.PTAX = unitSheets.Rows[r]["PTAX"].ToString();
                            obj.GOMLAPRICE = unitSheets.Rows[r]["GOMLAPRICE"].ToString();
                            obj.QTY = unitSheets.Rows[r]["QTY"].ToString();
                            obj.UNITID = unitSheets.Rows[r]["UNITID"].ToString();
                            obj.UNITNAME = unitSheets.Rows[r]["UNITNAME"].ToString();
                            obj.PREF = unitSheets.Rows[r]["PREF"].ToString();
                            obj.GROUPID = unitSheets.Rows[r]["GROUPID"].ToString();

                            list.Add(obj);
                        }

                        // Assigning the list rebinds dgvData through the binding source, and each
                        // grid column takes its value by DataPropertyName.
                        cLSIMPORTBindingSource.DataSource = list;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (cboSheet.Text == "Customers")
            {
                foreach (DataGridViewColumn column in dgvData.Columns)
                {
                    column.Visible = column.Name == "CUSID" ||
                                    column.Name == "CUSNAME" ||
                                    column.Name == "OLDBALANCE";
                }


                DataTable unitSheets = tableCollection[cboSheet.SelectedItem.ToString()];
                if (unitSheets != null)
                {
                    List<CLS_IMPORT> list = new List<CLS_IMPORT>();

                    try
                    {
                        for (int r = 0; r < unitSheets.Rows.Count; r++)
                        {
                            CLS_IMPORT obje = new CLS_IMPORT();

                            // Convert.ToInt32 throws on an empty cell, so one blank CUSID makes
                            // the whole sheet fail to load.
                            obje.CUSID = Convert.ToInt32(unitSheets.Rows[r]["CUSID"]);
                            obje.CUSNAME = unitSheets.Rows[r]["CUSNAME"].ToString();
                            obje.OLDBALANCE = unitSheets.Rows[r]["OLDBALANCE"].ToString();

                            list.Add(obje);
                        }

                        cLSIMPORTBindingSource.DataSource = list;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a workbook chosen by the user and reads all its sheets into tableCollection,
        /// taking each sheet's first row as column names. cboSheet is cleared and refilled with the
        /// sheet names; the grid is not touched until a sheet is picked. Cancelling the dialog
        /// changes nothing. When reading fails the error is shown, txtFilename already holds the
        /// new path, and tableCollection keeps its previous value.
        /// </summary>
        void loadFromExcel()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "Select File";
                dlg.Filter = "Excel Files |*.xlsx| All Files |*.*";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtFilename.Text = dlg.FileName;

                    // The file is opened read-only, and both stream and reader are disposed once
                    // AsDataSet has copied the sheets into memory.
                    using (var stream = File.Open(dlg.FileName, FileMode.Open, FileAccess.Read))
                    {
                        // ExcelReaderFactory.CreateReader detects the workbook format from the
                        // stream's contents, not from the file extension.
                        using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                        {
                            var dataSetConfig = new ExcelDataSetConfiguration()
                            {
                                ConfigureDataTable = (_) => new ExcelDataTableConfiguration()
                                {
                                    UseHeaderRow = true
                                }
                            };

                            DataSet dataSet = reader.AsDataSet(dataSetConfig);
                            tableCollection = dataSet.Tables;
                            cboSheet.Items.Clear();

                            foreach (DataTable table in tableCollection)
                            {
                                cboSheet.Items.Add(table.TableName);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dispatches on the selected sheet's name, and any other name gets a warning. As an async
        /// void handler it catches everything itself, because an exception leaving it would have no
        /// awaiting caller.
        /// </summary>
        private async void btnSaveData_Click(object sender, EventArgs e)
    {
        try
        {
            if (cboSheet.Text == "Products")
            {
                await SaveProductsData();
            }
            else if (cboSheet.Text == "Customers")
            {
                await SaveCustomers();
            }
            else
            {
                MessageBox.Show("يرجى اختيار ورقة البيانات الصحيحة", "خطأ",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error: " + ex.Message, "Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

        /// <summary>
        /// cbxStores is passed to clsFillData.FillStore here; SaveProductQtyAsync and
        /// SaveFirstTermAsync later read its SelectedValue and Text.
        /// </summary>
        private void frmImportFromExcell_Load(object sender, EventArgs e)
        {
            clsFillData.FillStore(cbxStores);
        }

        /// <summary>
        /// Double-clicking the read-only path box does the same as the import button.
        /// </summary>
        private void txtFilename_DoubleClick(object sender, EventArgs e)
        {
            loadFromExcel();
            cboSheet.Focus();
            cboSheet.DroppedDown = true;
        }

        /// <summary>
        /// The success alert appears only after all six tables are processed; a failure on any
        /// table stops the remaining clears and shows the error.
        /// </summary>
        private async void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            await ClearProductsData();
            alert.goAlert("تم مسح البيانات بنجاح", "Success", frmAlertNotifications.enmType.success);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Empties the product-related tables in a fixed order, with Products_FirstTirm_Details before
    /// Products_FirstTirm and Products last. Each call finishes before the next starts, so a
    /// failure leaves the earlier tables cleared and the later ones untouched. Customers is not
    /// cleared here.
    /// </summary>
    private async Task ClearProductsData()
    {
        // Clear Units_Type
        await ClearTableIfExists("Units_Type", "يوجد وحدات مضافة مسبقا", "Error Units_Type");

        // Clear Product_Unit
        await ClearTableIfExists("Product_Unit", "يوجد بيانات مضافة مسبقا", "Error Product_Unit");

        // Clear Product_Qty
        await ClearTableIfExists("Product_Qty", "يوجد بيانات مضافة مسبقا", "Error Product_Qty");

        // Clear Products_FirstTirm_Details
        await ClearTableIfExists("Products_FirstTirm_Details", "يوجد بيانات مضافة مسبقا", "Error Products_FirstTirm_Details");

        // Clear Products_FirstTirm
        await ClearTableIfExists("Products_FirstTirm", "يوجد بيانات مضافة مسبقا", "Error Products_FirstTirm");

        // Clear Products
        await ClearTableIfExists("Products", "يوجد وحدات مضافة مسبقا", "Error Products");
    }

    /// <summary>
    /// Deletes all rows of tableName when its count is at least 1; an empty table gets no DELETE.
    /// tableName is placed straight into the SQL text, so callers pass fixed table names written in
    /// code. Any failure is rethrown as a new exception whose message names the table.
    /// </summary>
    private async Task ClearTableIfExists(string tableName, string errorMessage, string errorType)
    {
        try
        {
            int count = Convert.ToInt32(db.readData($"SELECT COUNT(*) FROM {tableName}").Rows[0][0]);
            if (count >= 1)
            {
                await db.excuteDataAsync($"DELETE FROM {tableName}");
            }
        }
        catch (Exception ex)
        {
            throw new Exception($"Failed to validate or clear table '{tableName}': {ex.Message}");
        }
    }
}
}
