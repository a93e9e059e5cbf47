/*
 * Builds a list of pending transfer lines in the in-memory _lines table, then applies them all at
 * once. Loading fills both store lookups from one query and fills the product lookup. Choosing a
 * product rebinds its units and, like changing the source store, refreshes the available-quantity
 * label. Each added line freezes the product, unit name, unit factor and quantity, so later edits
 * to the unit combo do not change it. Save runs TransferSql once per line inside a single SQL
 * transaction, so either every line is applied or none is. The static helpers take their controls
 * as parameters and keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Store
{
    /// <summary>
    /// Moves quantities of products from one store to another. Each line is one row of
    /// Products_Transfir (read by frmStoreReports' transfers tab), moves Qty × unit factor in
    /// Product_Qty and writes TRANSFER_OUT / TRANSFER_IN rows to Products_Qty_History. The
    /// product's total (Products.Prod_Qty) does not change.
    /// </summary>
    public partial class frmStoreTransfer : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Pending lines shown in gcLines. Nothing here touches the database until save.
        /// </summary>
        private readonly DataTable _lines = new DataTable();

        public frmStoreTransfer()
        {
            InitializeComponent();
            // AddLine adds rows by position, so its value order must match this column order.
            _lines.Columns.Add("Prod_ID", typeof(int));
            _lines.Columns.Add("Prod_Name", typeof(string));
            _lines.Columns.Add("Unit", typeof(string));
            _lines.Columns.Add("Factor", typeof(decimal));
            _lines.Columns.Add("Qty", typeof(decimal));
            gcLines.DataSource = _lines;
        }

        private async void frmStoreTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // Each lookup gets its own copy of the store rows. cbxTo gets no default, so the
                // user must pick a target before save accepts the transfer.
                DataTable stores = await _db.GetDataAsync("SELECT Store_ID, Store_Name, IsDefault FROM dbo.Stores ORDER BY Store_ID", null, false);
                BindStores(cbxFrom, stores.Copy());
                BindStores(cbxTo, stores.Copy());
                cbxFrom.EditValue = DefaultStoreId(stores);

                slkProduct.Properties.DataSource = await _db.GetDataAsync(
                    "SELECT Prod_ID, Prod_Name, Prod_Barcode FROM dbo.Products ORDER BY Prod_Name", null, false);
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreTransfer", "frmStoreTransfer_Load", ex);
                _alert.goAlert("فشل تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>The store marked default in frmStoreManagement, else the first one.</summary>
        internal static object DefaultStoreId(DataTable stores)
        {
            // The first row with IsDefault true wins, and a NULL flag counts as not default. With
            // no rows at all the result is null, which leaves the source combo empty.
            foreach (DataRow r in stores.Rows)
                if (r["IsDefault"] != DBNull.Value && Convert.ToBoolean(r["IsDefault"])) return r["Store_ID"];
            return stores.Rows.Count > 0 ? stores.Rows[0]["Store_ID"] : null;
        }

        /// <summary>
        /// Lists the product's units with their factor to the smallest unit; a product without
        /// units is moved in its main unit (factor 1).
        /// </summary>
        internal static async Task BindUnitsAsync(Database db, LookUpEdit cbxUnit, int prodId)
        {
            DataTable units = await db.GetDataAsync(@"
                SELECT Unit_Name, QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @ProdID
                UNION ALL
                SELECT ISNULL(Main_UnitName, N'الوحدة الأساسية'), 1 FROM dbo.Products
                WHERE Prod_ID = @ProdID AND NOT EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE Prod_ID = @ProdID)
                ORDER BY QtyInMain",
                new Dictionary<string, object> { { "@ProdID", prodId } }, false);
            cbxUnit.Properties.DataSource = units;
            cbxUnit.Properties.DisplayMember = "Unit_Name";
            cbxUnit.Properties.ValueMember = "Unit_Name";
            if (units.Rows.Count > 0) cbxUnit.EditValue = units.Rows[0]["Unit_Name"];
        }

        /// <summary>The chosen unit's factor to the smallest unit (1 when unknown).</summary>
        internal static decimal UnitFactor(LookUpEdit cbxUnit)
        {
            // Matches on the display name, and the first row with a positive factor is used. A
            // NULL, zero or negative factor, or a name that is not found, gives 1. For example,
            // "Box" with QtyInMain 12 returns 12.
            string unit = cbxUnit.EditValue?.ToString() ?? "";
            if (cbxUnit.Properties.DataSource is DataTable units)
                foreach (DataRow r in units.Rows)
                    if (r["Unit_Name"].ToString() == unit && r["QtyInMain"] != DBNull.Value && Convert.ToDecimal(r["QtyInMain"]) > 0)
                        return Convert.ToDecimal(r["QtyInMain"]);
            return 1m;
        }

        internal static void BindStores(LookUpEdit cbx, DataTable stores)
        {
            cbx.Properties.DataSource = stores;
            cbx.Properties.DisplayMember = "Store_Name";
            cbx.Properties.ValueMember = "Store_ID";
        }

        private async void slkProduct_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The previous product's unit list is dropped first so a stale factor can never be
                // used. A cleared or non-numeric product still refreshes the label, which then
                // shows "-".
                cbxUnit.Properties.DataSource = null;
                cbxUnit.EditValue = null;
                if (!(slkProduct.EditValue is object v) || !int.TryParse(v.ToString(), out int prodId)) { await ShowAvailableAsync(); return; }

                await BindUnitsAsync(_db, cbxUnit, prodId);
                await ShowAvailableAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreTransfer", "slkProduct_EditValueChanged", ex);
            }
        }

        private async void cbxFrom_EditValueChanged(object sender, EventArgs e)
        {
            await ShowAvailableAsync();
        }

        /// <summary>Shows the selected product's quantity in the source store (smallest unit).</summary>
        private Task ShowAvailableAsync() => ShowAvailableAsync(_db, lblAvailable, slkProduct, cbxFrom, "frmStoreTransfer");

        /// <summary>The product's quantity in the store (smallest unit) on the label; "-" until both are chosen.</summary>
        internal static async Task ShowAvailableAsync(Database db, LabelControl lblAvailable, SearchLookUpEdit slkProduct, LookUpEdit cbxStore, string form)
        {
            try
            {
                // The label is reset before the query, so a missing selection or a failed query
                // leaves "-" rather than an old figure. SUM covers every Product_Qty row of the
                // product in that store, and ISNULL turns "no rows" into 0. Errors are only
                // logged.
                lblAvailable.Text = "المتاح: -";
                if (slkProduct.EditValue == null || cbxStore.EditValue == null) return;
                DataTable dt = await db.GetDataAsync(
                    "SELECT ISNULL(SUM(Qty), 0) AS Qty FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @StoreID",
                    new Dictionary<string, object> { { "@ProdID", slkProduct.EditValue }, { "@StoreID", cbxStore.EditValue } }, false);
                lblAvailable.Text = "المتاح: " + Convert.ToDecimal(dt.Rows[0]["Qty"]).ToString("N2");
            }
            catch (Exception ex)
            {
                Logger.LogException(form, "ShowAvailableAsync", ex);
            }
        }

        private void btnAddLine_Click(object sender, EventArgs e) => AddLine(_lines, slkProduct, cbxUnit, txtQty, _alert);

        /// <summary>Adds the chosen product, unit and quantity as a line, then clears the product for the next one.</summary>
        internal static void AddLine(DataTable lines, SearchLookUpEdit slkProduct, LookUpEdit cbxUnit, SpinEdit txtQty, Alert alert)
        {
            // Only presence and a positive quantity are checked here. Stock is checked by
            // TransferSql at save, against the store chosen at that moment.
            if (slkProduct.EditValue == null || !int.TryParse(slkProduct.EditValue.ToString(), out int prodId))
            {
                alert.goAlert("يرجى اختيار الصنف.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            decimal qty = txtQty.Value;
            if (qty <= 0)
            {
                alert.goAlert("يرجى إدخال كمية أكبر من صفر.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            // The same product may be added more than once. Each line is then applied separately
            // against the running balance of the same transaction.
            lines.Rows.Add(prodId, slkProduct.Text, cbxUnit.EditValue?.ToString() ?? "", UnitFactor(cbxUnit), qty);
            // Resets the entry fields so the next line starts with no product and a quantity of 1.
            slkProduct.EditValue = null;
            txtQty.Value = 1;
            slkProduct.Focus();
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // GetFocusedDataRow gives null on an empty grid, so nothing is removed in that case.
            DataRow row = gvLines.GetFocusedDataRow();
            if (row != null) _lines.Rows.Remove(row);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The store choices are kept, so several batches can be sent between the same two
            // stores. Save also calls this after it commits.
            _lines.Rows.Clear();
            txtReason.Text = string.Empty;
            slkProduct.EditValue = null;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (cbxFrom.EditValue == null || cbxTo.EditValue == null)
            {
                _alert.goAlert("يرجى اختيار المخزن المحول منه والمخزن المحول إليه.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            // Compares the IDs as strings so the same ID boxed as different types still counts as
            // equal.
            if (Equals(cbxFrom.EditValue.ToString(), cbxTo.EditValue.ToString()))
            {
                _alert.goAlert("لا يمكن التحويل إلى نفس المخزن.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            if (_lines.Rows.Count == 0)
            {
                _alert.goAlert("أضف صنفاً واحداً على الأقل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // Disabled while the awaits run so a second click cannot start a second transaction.
            // The finally block re-enables it on every path.
            btnSave.Enabled = false;
            try
            {
                // One connection and one transaction cover all lines. Each call gets trans so it
                // runs inside it.
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // Lines run one after another, so each line sees the stock left by the
                            // lines before it. @RealQty is in the smallest unit: 2 boxes with
                            // factor 12 gives 24. TransferSql raises error 50001 when the source
                            // store has no row or its total is below @RealQty. It updates or
                            // creates only the lowest-ID row of each store and links both history
                            // rows to the new Products_Transfir identity. @Qty and @Unit keep the
                            // quantity as entered.
                            foreach (DataRow line in _lines.Rows)
                                await _db.ExecuteDataAsync(TransferSql, new Dictionary<string, object>
                                {
                                    { "@ProdID", line["Prod_ID"] },
                                    { "@FromID", cbxFrom.EditValue },
                                    { "@ToID", cbxTo.EditValue },
                                    { "@Unit", line["Unit"] },
                                    { "@Qty", line["Qty"] },
                                    { "@RealQty", Convert.ToDecimal(line["Qty"]) * Convert.ToDecimal(line["Factor"]) },
                                    { "@Date", DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                                    { "@User", Properties.Settings.Default.UserName ?? "" },
                                    { "@Reason", txtReason.Text?.Trim() ?? "" }
                                }, false, trans);
                            // Commit happens only after every line has succeeded. For example,
                            // with 10 available and two lines of 6, the second line throws and the
                            // first is undone as well.
                            trans.Commit();
                        }
                        catch
                        {
                            trans.Rollback();
                            // Rethrows to the outer catch, which logs the error and shows
                            // ex.Message. For error 50001 that is the text given in the THROW.
                            throw;
                        }
                    }
                }
                _alert.goAlert("تم تحويل الأصناف بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                // Clears the lines, the reason and the product only after a successful commit. A
                // failed save keeps them for another attempt.
                btnNew_Click(sender, e);
                await ShowAvailableAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreTransfer", "btnSave_Click", ex);
                _alert.goAlert("تعذر تنفيذ التحويل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// One line of a transfer. The source store must hold @RealQty; the target store's row is
        /// created with the source row's prices when missing.
        /// </summary>
        internal const string TransferSql = @"
            DECLARE @FromRow int = (SELECT MIN(ID) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @FromID);
            DECLARE @ToRow int = (SELECT MIN(ID) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @ToID);
            DECLARE @FromQty decimal(18,3) = ISNULL((SELECT SUM(Qty) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @FromID), 0);
            DECLARE @ToQty decimal(18,3) = ISNULL((SELECT SUM(Qty) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @ToID), 0);
            DECLARE @Master decimal(18,3) = ISNULL((SELECT Prod_Qty FROM dbo.Products WHERE Prod_ID = @ProdID), 0);
            DECLARE @FromName nvarchar(250) = (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @FromID);
            DECLARE @ToName nvarchar(250) = (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @ToID);
            DECLARE @OrderID int;

            IF @FromRow IS NULL OR @FromQty < @RealQty
                THROW 50001, N'الكمية المتاحة في المخزن المحول منه غير كافية.', 1;

            UPDATE dbo.Product_Qty SET Qty = Qty - @RealQty WHERE ID = @FromRow;
            IF @ToRow IS NULL
                INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                SELECT Prod_ID, @ToID, @ToName, @RealQty, Buy_Price, Sale_PriceByTax FROM dbo.Product_Qty WHERE ID = @FromRow;
            ELSE
                UPDATE dbo.Product_Qty SET Qty = Qty + @RealQty WHERE ID = @ToRow;

            INSERT INTO dbo.Products_Transfir ([Date], Store_From, Store_To, Prod_Name, Unit, Qty, Buy_Price, Sale_Price, Person_Name, Reason)
            SELECT @Date, @FromName, @ToName, Prod_Name, @Unit, @Qty, Buy_Price, Sale_Price, @User, @Reason
            FROM dbo.Products WHERE Prod_ID = @ProdID;
            SET @OrderID = SCOPE_IDENTITY();

            INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty, Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
            VALUES (@ProdID, @FromID, @FromQty, @FromQty - @RealQty, -@RealQty, @Master, @Master, N'TRANSFER_OUT', @OrderID, @User, GETDATE(), N'تحويل إلى ' + ISNULL(@ToName, N'')),
                   (@ProdID, @ToID, @ToQty, @ToQty + @RealQty, @RealQty, @Master, @Master, N'TRANSFER_IN', @OrderID, @User, GETDATE(), N'تحويل من ' + ISNULL(@FromName, N''));";
    }
}
