/*
 * Records damaged stock for one store as a batch of lines and deducts it in a single database
 * transaction. The user picks a store and a reason, then adds product lines (product, unit,
 * quantity) into an in-memory table that also feeds the grid. Store binding, unit lists, the
 * available-quantity label and line adding are delegated to static helpers on frmStoreTransfer. On
 * save, each line runs DamagedSql on one shared connection and transaction, so a failure on any
 * line rolls back every line.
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
    /// Writes off damaged or expired quantities from a store. Each line is one row of
    /// Products_Failed (read by frmStoreReports' damaged tab), takes Qty × unit factor off
    /// Product_Qty and Products.Prod_Qty, and writes a DAMAGED row to Products_Qty_History.
    /// </summary>
    public partial class frmStoreDamaged : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Pending lines; the grid shows it directly, so adding or removing rows here updates the
        /// display.
        /// </summary>
        private readonly DataTable _lines = new DataTable();

        public frmStoreDamaged()
        {
            InitializeComponent();
            _lines.Columns.Add("Prod_ID", typeof(int));
            _lines.Columns.Add("Prod_Name", typeof(string));
            _lines.Columns.Add("Unit", typeof(string));
            // Factor multiplies the entered Qty to get the amount deducted in the smallest unit;
            // it is never shown in the grid.
            _lines.Columns.Add("Factor", typeof(decimal));
            _lines.Columns.Add("Qty", typeof(decimal));
            // Bound after the columns exist so the grid's Prod_Name, Unit and Qty columns find
            // their fields.
            gcLines.DataSource = _lines;
        }

        private async void frmStoreDamaged_Load(object sender, EventArgs e)
        {
            try
            {
                // Stores load before products; the default store is preselected so the available
                // label can show a value as soon as a product is picked.
                DataTable stores = await _db.GetDataAsync("SELECT Store_ID, Store_Name, IsDefault FROM dbo.Stores ORDER BY Store_ID", null, false);
                frmStoreTransfer.BindStores(cbxStore, stores);
                cbxStore.EditValue = frmStoreTransfer.DefaultStoreId(stores);

                slkProduct.Properties.DataSource = await _db.GetDataAsync(
                    "SELECT Prod_ID, Prod_Name, Prod_Barcode FROM dbo.Products ORDER BY Prod_Name", null, false);
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreDamaged", "frmStoreDamaged_Load", ex);
                _alert.goAlert("فشل تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void slkProduct_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The unit list is cleared first so a unit from the previously selected product
                // can't stay attached to the new one.
                cbxUnit.Properties.DataSource = null;
                cbxUnit.EditValue = null;
                // A null or non-integer value skips unit binding, but the available label is still
                // refreshed below.
                if (slkProduct.EditValue != null && int.TryParse(slkProduct.EditValue.ToString(), out int prodId))
                    await frmStoreTransfer.BindUnitsAsync(_db, cbxUnit, prodId);
                await ShowAvailableAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreDamaged", "slkProduct_EditValueChanged", ex);
            }
        }

        private async void cbxStore_EditValueChanged(object sender, EventArgs e)
        {
            await ShowAvailableAsync();
        }

        /// <summary>Shows the selected product's quantity in the store (smallest unit).</summary>
        private Task ShowAvailableAsync() => frmStoreTransfer.ShowAvailableAsync(_db, lblAvailable, slkProduct, cbxStore, "frmStoreDamaged");

        private void btnAddLine_Click(object sender, EventArgs e) => frmStoreTransfer.AddLine(_lines, slkProduct, cbxUnit, txtQty, _alert);

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            DataRow row = gvLines.GetFocusedDataRow();
            // GetFocusedDataRow returns null when the grid has no rows, so the button does nothing
            // then.
            if (row != null) _lines.Rows.Remove(row);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The store selection is kept on purpose; setting the product to null also fires
            // slkProduct_EditValueChanged, which clears the units and refreshes the label.
            _lines.Rows.Clear();
            txtReason.Text = string.Empty;
            slkProduct.EditValue = null;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: store, at least one line, then a non-blank reason; the
            // first failure warns and stops.
            if (cbxStore.EditValue == null)
            {
                _alert.goAlert("يرجى اختيار المخزن.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            if (_lines.Rows.Count == 0)
            {
                _alert.goAlert("أضف صنفاً واحداً على الأقل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtReason.Text))
            {
                _alert.goAlert("يرجى كتابة سبب التلف.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtReason.Focus();
                return;
            }

            // Disabled across the awaits so a second click can't start another save; finally
            // re-enables it.
            btnSave.Enabled = false;
            try
            {
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // Lines run in order inside one transaction, so each line's stock
                            // check sees earlier deductions: with 30 in store, lines of 20 then 15
                            // make the second THROW and roll back both. RealQty example: Qty 2
                            // with Factor 12 deducts 24. The date is formatted with the invariant
                            // culture so the separators stay fixed.
                            foreach (DataRow line in _lines.Rows)
                                await _db.ExecuteDataAsync(DamagedSql, new Dictionary<string, object>
                                {
                                    { "@ProdID", line["Prod_ID"] },
                                    { "@StoreID", cbxStore.EditValue },
                                    { "@Unit", line["Unit"] },
                                    { "@Qty", line["Qty"] },
                                    { "@RealQty", Convert.ToDecimal(line["Qty"]) * Convert.ToDecimal(line["Factor"]) },
                                    { "@Date", DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                                    { "@User", Properties.Settings.Default.UserName ?? "" },
                                    { "@Reason", txtReason.Text.Trim() }
                                }, false, trans);
                            trans.Commit();
                        }
                        catch
                        {
                            // The rollback undoes the lines that already ran; rethrowing sends the
                            // error, including the SQL shortage message, to the outer catch for
                            // logging and an alert.
                            trans.Rollback();
                            throw;
                        }
                    }
                }
                _alert.goAlert("تم تسجيل التالف وخصمه من المخزن.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                // Runs only after a commit: the form resets for the next entry, then the label
                // shows the reduced quantity.
                btnNew_Click(sender, e);
                await ShowAvailableAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreDamaged", "btnSave_Click", ex);
                _alert.goAlert("تعذر تسجيل التالف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>One written-off line; the store must hold @RealQty.</summary>
        internal const string DamagedSql = @"
            DECLARE @Row int = (SELECT MIN(ID) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @StoreID);
            DECLARE @StoreQty decimal(18,3) = ISNULL((SELECT SUM(Qty) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @StoreID), 0);
            DECLARE @Master decimal(18,3) = ISNULL((SELECT Prod_Qty FROM dbo.Products WHERE Prod_ID = @ProdID), 0);
            DECLARE @StoreName nvarchar(250) = (SELECT Store_Name FROM dbo.Stores WHERE Store_ID = @StoreID);
            DECLARE @OrderID int;

            IF @Row IS NULL OR @StoreQty < @RealQty
                THROW 50001, N'الكمية المتاحة في المخزن غير كافية.', 1;

            UPDATE dbo.Product_Qty SET Qty = Qty - @RealQty WHERE ID = @Row;
            UPDATE dbo.Products SET Prod_Qty = Prod_Qty - @RealQty WHERE Prod_ID = @ProdID;

            INSERT INTO dbo.Products_Failed ([Date], Store, Prod_Name, Unit, Qty, Person_Name, Reason)
            SELECT @Date, @StoreName, Prod_Name, @Unit, @Qty, @User, @Reason FROM dbo.Products WHERE Prod_ID = @ProdID;
            SET @OrderID = SCOPE_IDENTITY();

            INSERT INTO dbo.Products_Qty_History (Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty, Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes)
            VALUES (@ProdID, @StoreID, @StoreQty, @StoreQty - @RealQty, -@RealQty, @Master, @Master - @RealQty, N'DAMAGED', @OrderID, @User, GETDATE(), @Reason);";
    }
}
