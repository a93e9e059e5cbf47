/*
 * Edits the units of one product in a dialog. Loading fills the unit-name list and the product
 * lookup, and setting the lookup's value drives LoadProductAsync, which reads the product's base
 * prices and unit rows and then resets the input panel. _unitRowId is the shared state that
 * separates adding (0) from editing a row picked in the grid: ClearInput sets it to 0, the row
 * click sets it to the row's ID, and the Add, Edit and Delete buttons are toggled to match. Saving
 * runs one SQL batch that checks uniqueness and then inserts or updates, and every successful
 * change reloads the product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// A product's units (Product_Unit): unit name, factor to the smallest unit (QtyInMain),
    /// barcode, sale price of the unit (UnitSale_Price) and its wholesale price
    /// (TotalSale_Price). Opened for a product, or without one to pick it here.
    /// </summary>
    public partial class frmProductUnits : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Product given by the caller, or 0 when none was given; in that case the lookup's own
        /// value decides what is shown.
        /// </summary>
        private readonly int _prodId;
        /// <summary>
        /// ID of the Product_Unit row being edited, or 0 while the panel is for a new unit. It
        /// steers the buttons, the price suggestion and which statement SaveUnitAsync runs.
        /// </summary>
        private int _unitRowId;

        /// <param name="owner">The calling screen, or null; the dialog is shown by the caller.</param>
        public frmProductUnits(Form owner)
        {
            InitializeComponent();
        }

        public frmProductUnits(int prodId, Form owner) : this(owner)
        {
            _prodId = prodId;
        }

        private async void frmProductUnits_Load(object sender, EventArgs e)
        {
            try
            {
                // Unit names are only added as combo items, so the name saved is whatever text the
                // combo holds. SaveUnitAsync finds Unit_ID by that name, and it stays NULL if the
                // name is not in Units_Type.
                DataTable units = await _db.GetDataAsync("SELECT Unit_Name FROM dbo.Units_Type ORDER BY Unit_ID", null, false);
                foreach (DataRow r in units.Rows) cbxUnitName.Properties.Items.Add(r["Unit_Name"].ToString());

                // The lookup's value is read before DataSource is replaced, so a value already set
                // can still trigger a load when no _prodId was given.
                object current = txtProductID.EditValue;
                txtProductID.Properties.DataSource = await _db.GetDataAsync(
                    "SELECT Prod_ID, Prod_Name, Prod_Barcode FROM dbo.Products ORDER BY Prod_Name", null, false);
                txtProductID.Properties.DisplayMember = "Prod_Name";
                txtProductID.Properties.ValueMember = "Prod_ID";
                // Setting EditValue raises txtProductID_EditValueChanged, which performs the load,
                // so no direct call is made here.
                if (_prodId > 0) txtProductID.EditValue = _prodId;
                else if (current != null) await LoadProductAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductUnits", "frmProductUnits_Load", ex);
                _alert.goAlert("فشل تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Gives 0 when the lookup is empty or its value is not an integer; callers treat any value
        /// of 0 or less as no product.
        /// </summary>
        private int CurrentProdId =>
            txtProductID.EditValue != null && int.TryParse(txtProductID.EditValue.ToString(), out int id) ? id : 0;

        private async void txtProductID_EditValueChanged(object sender, EventArgs e)
        {
            await LoadProductAsync();
        }

        /// <summary>Shows the product's name, base prices and units.</summary>
        private async Task LoadProductAsync()
        {
            try
            {
                // With no product, the grid and inputs are cleared and no query runs.
                int prodId = CurrentProdId;
                if (prodId <= 0)
                {
                    gcUnits.DataSource = null;
                    ClearInput();
                    return;
                }
                var prm = new Dictionary<string, object> { { "@ProdID", prodId } };
                DataTable p = await _db.GetDataAsync("SELECT Prod_Name, Sale_Price, SaleGomla_Price FROM dbo.Products WHERE Prod_ID = @ProdID", prm, false);
                // If the product row is missing, the name and prices keep their previous values,
                // but the units are still queried.
                if (p.Rows.Count > 0)
                {
                    txtProductName.Text = p.Rows[0]["Prod_Name"].ToString();
                    // NULL prices become 0 so that later arithmetic on them always has a number.
                    txtSalePrice.EditValue = p.Rows[0]["Sale_Price"] == DBNull.Value ? 0m : p.Rows[0]["Sale_Price"];
                    txtGomla.EditValue = p.Rows[0]["SaleGomla_Price"] == DBNull.Value ? 0m : p.Rows[0]["SaleGomla_Price"];
                }
                // Ordering by QtyInMain lists smaller units first, e.g. factor 1 before factor 12.
                gcUnits.DataSource = await _db.GetDataAsync(
                    "SELECT ID, Unit_Name, QtyInMain, BarCode, UnitSale_Price, TotalSale_Price FROM dbo.Product_Unit WHERE Prod_ID = @ProdID ORDER BY QtyInMain",
                    new Dictionary<string, object> { { "@ProdID", prodId } }, false);
                // ClearInput must follow the price assignments above because it copies those
                // prices into the unit price fields.
                ClearInput();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductUnits", "LoadProductAsync", ex);
                _alert.goAlert("فشل تحميل وحدات الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Converts a cell or editor value through its string form. Null, DBNull and unparsable
        /// text all give 0, e.g. "12.5" gives 12.5 and "abc" gives 0.
        /// </summary>
        private static decimal Dec(object v) =>
            v == null || v == DBNull.Value || !decimal.TryParse(v.ToString(), out decimal d) ? 0m : d;

        /// <summary>
        /// Returns the panel to add mode: no row selected, factor 1, unit prices equal to the base
        /// prices (base × 1), and only Add enabled.
        /// </summary>
        private void ClearInput()
        {
            _unitRowId = 0;
            cbxUnitName.Text = string.Empty;
            // This may raise txtFactor_EditValueChanged. Since _unitRowId is already 0, it
            // recomputes base × 1, which matches the next two lines.
            txtFactor.Value = 1;
            txtBarcode.Text = string.Empty;
            txtUnitPrice.Value = Dec(txtSalePrice.EditValue);
            txtUnitGomla.Value = Dec(txtGomla.EditValue);
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>For a new unit, suggests its prices as the base prices × factor.</summary>
        private void txtFactor_EditValueChanged(object sender, EventArgs e)
        {
            // A row loaded from the grid keeps its stored prices, so changing its factor suggests
            // nothing.
            if (_unitRowId != 0) return;
            // Example: a sale price of 2.50 with factor 12 suggests 30.00 for the unit, and the
            // wholesale price is scaled the same way.
            txtUnitPrice.Value = Dec(txtSalePrice.EditValue) * txtFactor.Value;
            txtUnitGomla.Value = Dec(txtGomla.EditValue) * txtFactor.Value;
        }

        private void gvUnits_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DataRow row = gvUnits.GetDataRow(e.RowHandle);
            // Clicks that yield no data row are ignored.
            if (row == null) return;
            // _unitRowId is set before txtFactor so that the factor change this triggers does not
            // overwrite the stored prices with suggested ones.
            _unitRowId = Convert.ToInt32(row["ID"]);
            cbxUnitName.Text = row["Unit_Name"].ToString();
            txtFactor.Value = Dec(row["QtyInMain"]);
            txtBarcode.Text = row["BarCode"].ToString();
            txtUnitPrice.Value = Dec(row["UnitSale_Price"]);
            txtUnitGomla.Value = Dec(row["TotalSale_Price"]);
            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Add always passes 0, so the batch inserts a new row even if a grid row is selected; Edit
        /// passes the selected row's ID.
        /// </summary>
        private async void btnAdd_Click(object sender, EventArgs e) => await SaveUnitAsync(0);

        private async void btnEdit_Click(object sender, EventArgs e) => await SaveUnitAsync(_unitRowId);

        /// <summary>Adds (rowId 0) or updates a unit; the name must be unique for the product
        /// and the barcode unique among products and units.</summary>
        private async Task SaveUnitAsync(int rowId)
        {
            int prodId = CurrentProdId;
            string unitName = cbxUnitName.Text?.Trim();
            // A null barcode is sent as an empty string. The batch stores that as NULL and skips
            // the barcode uniqueness check for it.
            string barcode = txtBarcode.Text?.Trim();
            if (prodId <= 0)
            {
                _alert.goAlert("يرجى اختيار الصنف أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            // A factor of zero or less stops here with a warning, before any database call.
            if (string.IsNullOrWhiteSpace(unitName) || txtFactor.Value <= 0)
            {
                _alert.goAlert("يرجى إدخال اسم الوحدة ومعامل أكبر من صفر.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            try
            {
                // The name check excludes the row itself through ID <> @ID, so with @ID 0 every
                // existing unit of the product counts. The barcode check covers other unit rows
                // and other products' barcodes. Either THROW ends the batch and surfaces as the
                // exception caught below, which shows its message. Only after both checks pass is
                // Unit_ID looked up, and the row is then inserted, or updated only if Prod_ID also
                // matches.
                string sql = @"
                    IF EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName AND ID <> @ID)
                        THROW 50001, N'هذه الوحدة مضافة لهذا الصنف من قبل.', 1;
                    IF @BarCode <> N'' AND (EXISTS (SELECT 1 FROM dbo.Product_Unit WHERE BarCode = @BarCode AND ID <> @ID)
                                         OR EXISTS (SELECT 1 FROM dbo.Products WHERE Prod_Barcode = @BarCode AND Prod_ID <> @ProdID))
                        THROW 50002, N'هذا الباركود مستخدم لصنف أو وحدة أخرى.', 1;
                    DECLARE @UnitID int = (SELECT TOP 1 Unit_ID FROM dbo.Units_Type WHERE Unit_Name = @UnitName);
                    IF @ID = 0
                        INSERT INTO dbo.Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price, BarCode)
                        VALUES (@ProdID, @UnitID, @UnitName, @QtyInMain, @UnitSale, @TotalSale, NULLIF(@BarCode, N''));
                    ELSE
                        UPDATE dbo.Product_Unit SET Unit_ID = @UnitID, Unit_Name = @UnitName, QtyInMain = @QtyInMain,
                               UnitSale_Price = @UnitSale, TotalSale_Price = @TotalSale, BarCode = NULLIF(@BarCode, N'')
                        WHERE ID = @ID AND Prod_ID = @ProdID;";
                await _db.ExecuteDataAsync(sql, new Dictionary<string, object>
                {
                    { "@ID", rowId },
                    { "@ProdID", prodId },
                    { "@UnitName", unitName },
                    { "@QtyInMain", txtFactor.Value },
                    { "@UnitSale", txtUnitPrice.Value },
                    { "@TotalSale", txtUnitGomla.Value },
                    { "@BarCode", barcode ?? "" }
                }, false);
                _alert.goAlert(rowId == 0 ? "تمت إضافة الوحدة." : "تم تعديل الوحدة.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                // The reload refreshes the grid and clears the inputs back to add mode.
                await LoadProductAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductUnits", "SaveUnitAsync", ex);
                _alert.goAlert("تعذر حفظ الوحدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens while no grid row is selected.
            if (_unitRowId == 0) return;
            var confirm = frmConfirmDialog.ShowConfirmation(this, "تأكيد حذف الوحدة",
                $"هل تريد حذف الوحدة «{cbxUnitName.Text}» من هذا الصنف؟", "نعم، حذف", "إلغاء", ConfirmDialogType.Danger, null);
            // Any result other than Yes cancels the delete.
            if (confirm != DialogResult.Yes) return;
            try
            {
                await _db.ExecuteDataAsync("DELETE FROM dbo.Product_Unit WHERE ID = @ID",
                    new Dictionary<string, object> { { "@ID", _unitRowId } }, false);
                // The reload clears the selection, so the deleted ID is no longer held in
                // _unitRowId.
                await LoadProductAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProductUnits", "btnDelete_Click", ex);
                _alert.goAlert("تعذر حذف الوحدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Drops the current selection and returns to add mode without querying the database.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) => ClearInput();
    }
}
