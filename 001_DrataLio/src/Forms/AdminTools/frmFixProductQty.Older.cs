/*
 * Lets an administrator inspect one store's product stock and rewrite quantities or sale prices,
 * either for the focused product or for every row the grid shows. SetModeAsync checks exactly one
 * of six boxes, stores the mode string and calls FillGRDAsync, which sends that mode and the
 * selected store to sp_fixQtySource, binds the returned table, refreshes four count cards and
 * shows or hides the price columns. The fix buttons branch on which box is checked, build
 * parameterised SQL that updates Products, Product_Qty or Product_Unit and writes log rows, then
 * reload the grid. Two flags coordinate this: one mutes the check box handlers while SetModeAsync
 * sets boxes itself, and the other keeps loads and fixes from overlapping.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmFixProductQty : XtraForm
    {
        /// <summary>
        /// Single data helper used by every query, load and update on the form.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// Every success, warning and error message on the form goes through this one instance.
        /// </summary>
        private readonly Alert alert = new Alert();

        /// <summary>
        /// Set only by SetModeAsync while it clears and re-checks the boxes; without it each
        /// programmatic Checked change would fire a handler that calls SetModeAsync again and
        /// starts another reload.
        /// </summary>
        private bool _suppressCheckboxEvents = false;
        /// <summary>
        /// True while FillGRDAsync or a fix button is working. SetModeAsync, FillGRDAsync, the
        /// store handler and both fix buttons return at once while it is set, so only one load or
        /// update runs at a time.
        /// </summary>
        private bool _isLoading = false;

        // Mode: Negative / All / Zero / ErrorQty / DiffPrice / DiffPriceQty
        private string _currentMode = "Negative";

        /// <summary>
        /// Builds the designer controls, then attaches the store and resize handlers, so neither
        /// runs while InitializeComponent is still setting initial values.
        /// </summary>
        public frmFixProductQty()
        {
            InitializeComponent();

            // EditorShowMode lives on the view, reached here through the column, so the MouseUp
            // setting applies to every editable column of gridView1, not only Prod_ID.
            if (gridView1.Columns["Prod_ID"] != null)
            {
                gridView1.Columns["Prod_ID"].View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            }

            cbxStore.EditValueChanged += cbxStore_EditValueChanged;
            this.Resize += frmFixProductQty_Resize;
        }

        #region Loading & Resize Event Handlers

        /// <summary>
        /// Order matters: the cards are sized first, FillStores gives cbxStore a store id, and only
        /// then does SetModeAsync load data for that store. When FillStores sets the store, the
        /// store handler finds no box checked yet and does not load, so the grid is loaded exactly
        /// once here.
        /// </summary>
        private async void frmFixProductQty_Load(object sender, EventArgs e)
        {
            try
            {
                AdjustCardLayout();
                FillStores();

                // Initialize toggle selection and data on open
                await SetModeAsync("Negative");
            }
            catch (Exception ex)
            {
                // A failure in any step is logged and shown; the form stays open with whatever was
                // loaded before the error.
                Logger.LogException("frmFixProductQty", "frmFixProductQty_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Keeps the four cards sharing the card panel's width whenever the form is resized.
        /// </summary>
        private void frmFixProductQty_Resize(object sender, EventArgs e)
        {
            AdjustCardLayout();
        }

        /// <summary>
        /// Splits the card panel into four equal cards with 10-pixel gaps. Example: a client width
        /// of 1326 gives 1302 usable pixels, (1302 - 30) / 4 = 318 per card, so cards start at x
        /// 12, 340, 668 and 996.
        /// </summary>
        private void AdjustCardLayout()
        {
            // Skips layout if the card panel has not been created.
            if (panelCards == null) return;

            // The 24 pixels are the 12-pixel left and right padding the designer gives panelCards.
            int parentWidth = panelCards.ClientSize.Width - 24;
            int spacing = 10;
            // Integer division drops any remainder; below 120 pixels per card the width stays at
            // 120 and the cards run past the panel instead of shrinking further.
            int singleCardWidth = Math.Max(120, (parentWidth - (spacing * 3)) / 4);
            int cardHeight = 65;

            // Calculate card positions (Order for RTL: Card 3, Card 2, Card 1, Card 0 from right to left)
            // Card 3: Diff/Error (Rightmost)
            // Card 2: Zero
            // Card 1: Negative
            // Card 0: Total (Leftmost)

            pnlCardTotal.SetBounds(12, 10, singleCardWidth, cardHeight);
            pnlCardNegative.SetBounds(12 + singleCardWidth + spacing, 10, singleCardWidth, cardHeight);
            pnlCardZero.SetBounds(12 + (singleCardWidth + spacing) * 2, 10, singleCardWidth, cardHeight);
            pnlCardDiscrepancy.SetBounds(12 + (singleCardWidth + spacing) * 3, 10, singleCardWidth, cardHeight);
        }

        #endregion

        #region Data Handling Methods

        /// <summary>
        /// Binds the store lookup to every row of dbo.Stores, sorted by name, and preselects a
        /// store so FillGRDAsync has an id to send.
        /// </summary>
        private void FillStores()
        {
            try
            {
                string sql = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_Name";
                DataTable dt = db.GetData(sql);

                cbxStore.Properties.DataSource = dt;
                cbxStore.Properties.DisplayMember = "Store_Name";
                cbxStore.Properties.ValueMember = "Store_ID";

                // With a null or empty table the lookup keeps no value, and FillGRDAsync then
                // falls back to store 1.
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool found = false;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows with a null Store_ID are skipped; a value that cannot convert to an
                        // integer throws and ends up in the catch below.
                        if (row["Store_ID"] != DBNull.Value && Convert.ToInt32(row["Store_ID"]) == 1)
                        {
                            cbxStore.EditValue = 1;
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        // Store 1 is absent, so the first store in name order is chosen.
                        cbxStore.EditValue = dt.Rows[0]["Store_ID"];
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "FillStores", ex);
                alert.goAlert("خطأ أثناء تحميل بيانات المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The only place the mode changes. A blank mode becomes "All". A name outside the six
        /// known ones takes the default branch, which checks chkAll, but _currentMode keeps the
        /// unknown name and that name is what FillGRDAsync sends to the procedure.
        /// </summary>
        private async Task SetModeAsync(string mode)
        {
            // While a load or fix runs the request is dropped entirely: neither the mode nor the
            // boxes change.
            if (_isLoading) return;

            try
            {
                if (string.IsNullOrWhiteSpace(mode))
                    mode = "All";

                _currentMode = mode.Trim();

                // Every box is cleared before one is checked, so at most one box is ever checked
                // afterwards.
                _suppressCheckboxEvents = true;
                chkNegative.Checked = false;
                chkAll.Checked = false;
                chkZero.Checked = false;
                chkErrorQty.Checked = false;
                chkDiffPrice.Checked = false;
                chkDiffPriceQty.Checked = false;

                // Defaults before the switch: fix-all off and single fix on.
                btnFixAll.Enabled = false;
                btnFix.Enabled = true;

                // Button rules per mode: Negative, Zero and DiffPrice allow both fixes; All allows
                // only the single fix; ErrorQty and DiffPriceQty allow only fix-all. Negative,
                // All, Zero and the default reset the target to 0, while ErrorQty, DiffPrice and
                // DiffPriceQty keep whatever target is set.
                switch (_currentMode)
                {
                    case "Negative":
                        chkNegative.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
                        nudQty.Value = 0;
                        break;
                    case "All":
                        chkAll.Checked = true;
                        btnFixAll.Enabled = false;
                        btnFix.Enabled = true;
                        nudQty.Value = 0;
                        break;
                    case "Zero":
                        chkZero.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
                        nudQty.Value = 0;
                        break;
                    case "ErrorQty":
                        chkErrorQty.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = false;
                        break;
                    case "DiffPrice":
                        chkDiffPrice.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
                        break;
                    case "DiffPriceQty":
                        chkDiffPriceQty.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = false;
                        break;
                    default:
                        chkAll.Checked = true;
                        btnFixAll.Enabled = false;
                        btnFix.Enabled = true;
                        nudQty.Value = 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "SetModeAsync", ex);
                alert.goAlert("حدث خطأ أثناء تغيير وضع العرض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Cleared in finally so a failure while setting boxes cannot leave every check box
                // handler muted.
                _suppressCheckboxEvents = false;
            }

            // The reload runs outside the try; FillGRDAsync handles its own errors.
            await FillGRDAsync();
        }

        /// <summary>
        /// Loads the grid for _currentMode and the selected store, then refreshes the cards and the
        /// column set.
        /// </summary>
        private async Task FillGRDAsync()
        {
            if (_isLoading) return;

            try
            {
                // Set before the first await, so a click or store change during the query returns
                // at once instead of starting a second load.
                _isLoading = true;

                // تشغيل مؤشر الانتظار
                Cursor.Current = Cursors.WaitCursor;

                // Store 1 is used when the lookup is empty or its value is not an integer.
                int storeId = 1;
                if (cbxStore.EditValue != null && Int32.TryParse(cbxStore.EditValue.ToString(), out int parsedStore))
                    storeId = parsedStore;

                var parameters = new Dictionary<string, object>
                {
                    { "@Mode", _currentMode },
                    { "@StoreID", storeId }
                };

                // The procedure receives only the mode name and the store id; which rows and
                // columns come back for each mode is decided there.
                DataTable dt = await db.GetDataAsync("sp_fixQtySource", parameters, true);

                // Binding replaces the previous table entirely; any value edited in the grid but
                // not yet saved is lost.
                gridProd.DataSource = dt;
                // The cards count the whole returned table, not the rows left after the find panel
                // or auto-filter row, so they can differ from the grid footer count.
                UpdateKpiStats(dt);

                // عرض / إخفاء الأعمدة المطلوبة للفحص
                ShowDiffPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "FillGRDAsync", ex);
                alert.goAlert("خطأ أثناء تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Reset in finally so a failed query cannot leave the form blocked.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the four cards from the loaded table. Example: rows with quantities -2, 0, 0 and 5
        /// give total 4, negative 1 and zero 2.
        /// </summary>
        private void UpdateKpiStats(DataTable dt)
        {
            // A null or empty table sets every card to 0.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblTotalItemsValue.Text = "0";
                lblNegativeValue.Text = "0";
                lblZeroValue.Text = "0";
                lblDiscrepancyValue.Text = "0";
                return;
            }

            int total = dt.Rows.Count;
            int negativeCount = 0;
            int zeroCount = 0;
            int discrepancyCount = 0;

            // Columns are checked by name, so a mode whose result lacks a column simply leaves the
            // matching count at 0 instead of throwing.
            bool hasQty = dt.Columns.Contains("Prod_Qty");
            bool hasBuyPrice = dt.Columns.Contains("Buy_Price");
            bool hasSalePrice = dt.Columns.Contains("Sale_PriceByTax");
            bool hasUnitPrice = dt.Columns.Contains("UNITPRICE");

            foreach (DataRow row in dt.Rows)
            {
                // A null or non-numeric quantity counts toward the total only. Parsing goes
                // through ToString, so it follows the current culture.
                if (hasQty && row["Prod_Qty"] != DBNull.Value && decimal.TryParse(row["Prod_Qty"].ToString(), out decimal q))
                {
                    if (q < 0) negativeCount++;
                    else if (q == 0) zeroCount++;
                }

                // A row counts as a discrepancy only when both prices are present and differ as
                // decimals: 11.50 against 11.5 is equal, 11.50 against 12 counts.
                if (hasSalePrice && hasUnitPrice && row["Sale_PriceByTax"] != DBNull.Value && row["UNITPRICE"] != DBNull.Value)
                {
                    if (decimal.TryParse(row["Sale_PriceByTax"].ToString(), out decimal st) &&
                        decimal.TryParse(row["UNITPRICE"].ToString(), out decimal ut) &&
                        st != ut)
                    {
                        discrepancyCount++;
                    }
                }
            }

            // N0 adds group separators, so 12345 shows as 12,345 in an English culture.
            lblTotalItemsValue.Text = total.ToString("N0");
            lblNegativeValue.Text = negativeCount.ToString("N0");
            lblZeroValue.Text = zeroCount.ToString("N0");

            // In DiffPrice, Diff mode, or ErrorQty mode, the entire filtered list represents a Discrepancy
            if (_currentMode.Contains("Diff") || _currentMode == "ErrorQty")
            {
                lblDiscrepancyValue.Text = total.ToString("N0");
            }
            else
            {
                // In the quantity modes the card counts only rows whose two price columns differ,
                // so it can read 0 even when the grid holds many rows.
                lblDiscrepancyValue.Text = discrepancyCount.ToString("N0");
            }
        }

        /// <summary>
        /// Shows the price columns only while DiffPrice or DiffPriceQty is checked. It reads the
        /// boxes rather than _currentMode and runs after every load, so the column set always
        /// matches the checked box.
        /// </summary>
        private void ShowDiffPrice()
        {
            try
            {
                // Outside these two modes the barcode returns and all four price and unit columns
                // are hidden.
                bool extendedMode = chkDiffPrice.Checked || chkDiffPriceQty.Checked;

                // Hide barcode to give space to prices
                if (gridView1.Columns["Prod_Barcode"] != null)
                    gridView1.Columns["Prod_Barcode"].Visible = !extendedMode;

                // Sale_PriceByTax
                if (gridView1.Columns["Sale_PriceByTax"] != null)
                {
                    // The VisibleIndex values are requested positions; the grid shifts other
                    // visible columns to make room, so the final order follows the order of these
                    // assignments.
                    gridView1.Columns["Sale_PriceByTax"].Visible = extendedMode;
                    if (extendedMode)
                        gridView1.Columns["Sale_PriceByTax"].VisibleIndex = 4;
                }

                // UNITPRICE
                if (gridView1.Columns["UNITPRICE"] != null)
                {
                    gridView1.Columns["UNITPRICE"].Visible = extendedMode;
                    if (extendedMode)
                        gridView1.Columns["UNITPRICE"].VisibleIndex = 5;
                }

                // Unit Name
                if (gridView1.Columns["Sale_UnitName"] != null)
                {
                    gridView1.Columns["Sale_UnitName"].Visible = extendedMode;
                    if (extendedMode)
                        gridView1.Columns["Sale_UnitName"].VisibleIndex = 6;
                }

                // Buy_Price
                if (gridView1.Columns["Buy_Price"] != null)
                {
                    gridView1.Columns["Buy_Price"].Visible = extendedMode;
                    if (extendedMode)
                        gridView1.Columns["Buy_Price"].VisibleIndex = 3;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "ShowDiffPrice", ex);
                alert.goAlert("خطأ أثناء عرض فروق الأسعار: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Store & Checkboxes Event Handlers

        /// <summary>
        /// Reloads for the new store only when one of five boxes is checked. DiffPrice is not in
        /// the list, so changing the store in that mode leaves the grid as it is until the user
        /// refreshes.
        /// </summary>
        private async void cbxStore_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents || _isLoading) return;

            if (chkDiffPriceQty.Checked || chkErrorQty.Checked || chkAll.Checked || chkNegative.Checked || chkZero.Checked)
            {
                await FillGRDAsync();
            }
        }

        #endregion

        #region Grid Custom Events

        /// <summary>
        /// Copies the focused row's id and quantity into the read-only side fields and seeds the
        /// target quantity with the current one, so the single fix starts from the row's own value.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            try
            {
                object prodId = view.GetFocusedRowCellValue("Prod_ID");
                object qty = view.GetFocusedRowCellValue("Prod_Qty");

                txtID.EditValue = prodId;
                txtQty.EditValue = qty;

                // A null or unparseable quantity resets the target to 0 instead of keeping the
                // previous row's value.
                if (qty != null && qty != DBNull.Value)
                {
                    if (decimal.TryParse(qty.ToString(), out decimal q))
                        nudQty.Value = q;
                    else
                        nudQty.Value = 0;
                }
                else
                {
                    nudQty.Value = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "gridView1_RowClick", ex);
                alert.goAlert("حدث خطأ أثناء اختيار الصف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Colours only the quantity cell: negative red and bold, zero orange and bold, positive
        /// green, using the same colours as the negative card, the zero card and btnFix.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            // Every other column keeps its designer appearance.
            if (e.Column.FieldName == "Prod_Qty")
            {
                object val = view.GetRowCellValue(e.RowHandle, "Prod_Qty");
                if (val != null && val != DBNull.Value && decimal.TryParse(val.ToString(), out decimal q))
                {
                    if (q < 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(198, 40, 40); // Vibrant crimson red
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else if (q == 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(230, 81, 0); // Deep orange
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.FromArgb(46, 125, 50); // Success dark green
                    }
                }
            }
        }

        #endregion

        #region Action Buttons & Tools

        /// <summary>
        /// Fixes the focused product. With DiffPrice checked it rewrites sale prices; in every
        /// other mode it sets the master and store quantity to the target. SetModeAsync disables
        /// this button in ErrorQty and DiffPriceQty.
        /// </summary>
        private async void btnFix_Click(object sender, EventArgs e)
        {
            if (_isLoading) return;

            try
            {
                object prodIdObj = gridView1.GetFocusedRowCellValue("Prod_ID");
                // No focused row, or a row without an id, stops here before the busy flag is set.
                if (prodIdObj == null || prodIdObj == DBNull.Value)
                {
                    alert.goAlert("عليك اختيار منتج أولاً من الجدول", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                if (!Int32.TryParse(prodIdObj.ToString(), out int prodID))
                {
                    var invalidEx = new InvalidCastException($"قيمة Prod_ID غير صالحة: {prodIdObj}");
                    Logger.LogException("frmFixProductQty", "btnFix_Click", invalidEx);
                    alert.goAlert("خطأ في قراءة رقم المنتج", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Missing or unparseable prices become 0, and those zeros are what the quantity
                // path writes into Product_Qty.
                decimal buyPrice = 0m;
                decimal salePriceByTax = 0m;
                object buyPriceObj = gridView1.GetFocusedRowCellValue("Buy_Price");
                object saleObj = gridView1.GetFocusedRowCellValue("Sale_PriceByTax");
                decimal.TryParse(buyPriceObj?.ToString() ?? "0", out buyPrice);
                decimal.TryParse(saleObj?.ToString() ?? "0", out salePriceByTax);

                string prodName = gridView1.GetFocusedRowCellValue("Prod_Name")?.ToString() ?? string.Empty;

                // From here the busy flag blocks loads and other fixes; finally clears it on every
                // exit.
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // ========================================================
                // 1. إصلاح فروقات أسعار الوحدات (DiffPrice)
                // ========================================================
                if (chkDiffPrice.Checked)
                {
                    // The unit name chooses which Product_Unit row gets the new price; a product
                    // with several units is updated only for the unit shown in the row.
                    string unitName = gridView1.GetFocusedRowCellValue("Sale_UnitName")?.ToString() ?? string.Empty;

                    // All four sale columns take the focused row's Sale_PriceByTax as it stands in
                    // the grid. That column is the only grid column left editable through its spin
                    // editor, so a price typed there is what gets saved. The log row records 0 for
                    // both quantities.
                    string updateUnitQuery = @"
                        UPDATE dbo.Products 
                        SET Sale_Price = @Sale, 
                            Sale_PriceByTax = @Sale 
                        WHERE Prod_ID = @ProdID;

                        UPDATE dbo.Product_Unit 
                        SET UnitSale_Price = @Sale, 
                            TotalSale_Price = @Sale 
                        WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName;

                        INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                        VALUES (@ProdID, @ProdName, 0, 0, @UserName, 'DiffPrice');";

                    var diffParams = new Dictionary<string, object>
                    {
                        { "@Sale", salePriceByTax },
                        { "@ProdID", prodID },
                        { "@UnitName", unitName },
                        { "@ProdName", prodName },
                        { "@UserName", SessionManager.UserName ?? "Admin" }
                    };

                    // One call runs all three statements, then the grid is reloaded.
                    await db.ExecuteDataAsync(updateUnitQuery, diffParams);

                    // Cleared before the reload because FillGRDAsync returns at once while the
                    // flag is set.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث أسعار الوحدة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // ========================================================
                // 2. إصلاح كميات الأصناف العادية (الشامل)
                // ========================================================
                decimal oldQty = 0m;
                // The old quantity is the value shown in the grid, not re-read from the database.
                decimal.TryParse(gridView1.GetFocusedRowCellValue("Prod_Qty")?.ToString() ?? "0", out oldQty);
                decimal newQty = nudQty.Value;

                // Same store fallback as FillGRDAsync: store 1 when the lookup has no integer
                // value.
                int sID = 1;
                if (cbxStore.EditValue != null && Int32.TryParse(cbxStore.EditValue.ToString(), out int stID))
                    sID = stID;
                // The store name written into Product_Qty is the lookup's display text.
                string sName = cbxStore.Text ?? string.Empty;

                // Steps: read the store row's current quantity, set the master quantity, update or
                // insert the store row with the new quantity and the row's prices, write the log,
                // then add history only if the history table exists. Example: grid shows -3,
                // target 5, store row holds -3 — both quantities become 5 and history stores old
                // -3, new 5, difference 8.
                string updateQuery = @"
                    DECLARE @OldStoreQty DECIMAL(18, 3) = 0.000;
                    SELECT @OldStoreQty = ISNULL(Qty, 0.000) 
                    FROM dbo.Product_Qty 
                    WHERE Prod_ID = @ProdID AND Store_ID = @StoreID;

                    UPDATE dbo.Products 
                    SET Prod_Qty = @Qty 
                    WHERE Prod_ID = @ProdID;

                    MERGE dbo.Product_Qty AS target
                    USING (SELECT @ProdID AS Prod_ID, @StoreID AS Store_ID) AS source
                    ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                    WHEN MATCHED THEN
                        UPDATE SET Qty = @Qty, 
                                   Buy_Price = @BuyPrice, 
                                   Sale_PriceByTax = @SalePriceByTax, 
                                   Store_Name = @StoreName
                    WHEN NOT MATCHED THEN
                        INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                        VALUES (@ProdID, @StoreID, @StoreName, @Qty, @BuyPrice, @SalePriceByTax);

                    INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                    VALUES (@ProdID, @ProdName, @OldQty, @Qty, @UserName, 'FixQuantities');

                    IF OBJECT_ID('dbo.Products_Qty_History', 'U') IS NOT NULL
                    BEGIN
                        INSERT INTO dbo.Products_Qty_History 
                        (
                            Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                            Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes
                        )
                        VALUES 
                        (
                            @ProdID, @StoreID, @OldStoreQty, @Qty, (@Qty - @OldStoreQty),
                            @OldQty, @Qty, N'FIX_QTY', @ProdID, @UserName, CONVERT(DATETIME2(0), GETDATE()), N'إصلاح وتعديل كمية الصنف'
                        );
                    END";

                // Every value travels as a parameter; none is concatenated into the SQL text.
                var updateParams = new Dictionary<string, object>
                {
                    { "@Qty", newQty },
                    { "@ProdID", prodID },
                    { "@StoreID", sID },
                    { "@StoreName", sName },
                    { "@BuyPrice", buyPrice },
                    { "@SalePriceByTax", salePriceByTax },
                    { "@ProdName", prodName },
                    { "@OldQty", oldQty },
                    { "@UserName", SessionManager.UserName ?? "Admin" }
                };

                await db.ExecuteDataAsync(updateQuery, updateParams);

                // Cleared before the reload for the same reason as in the price path.
                _isLoading = false;
                await FillGRDAsync();
                alert.goAlert("تم تحديث الكميات وإصلاح الصنف بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "btnFix_Click", ex);
                alert.goAlert("حدث خطأ أثناء عملية الإصلاح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies a fix to many rows at once, branching on the checked box: DiffPrice rewrites
        /// unit prices per row, DiffPriceQty rewrites one store's prices in a single statement, and
        /// every other mode sets quantities row by row in batches.
        /// </summary>
        private async void btnFixAll_Click(object sender, EventArgs e)
        {
            if (_isLoading) return;

            try
            {
                // RowCount and the DataRowCount loops below follow the view, so rows hidden by the
                // find panel or the auto-filter row are not fixed.
                if (gridView1.RowCount == 0)
                {
                    alert.goAlert("لا يوجد أي أصناف ليتم معالجتها في الوضع الحالي", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The target is read before the confirmation so the dialog shows the exact value
                // that will be written.
                decimal desiredQty = nudQty.Value;

                // The dialog shows the target quantity and the visible row count in every mode,
                // including the price modes where the target is not used.
                DialogResult confirm = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد العملية الشاملة",
                    $"هل أنت متأكد من رغبتك في إصلاح وتحديث كافة الأصناف المعروضة بالجدول إلى الكمية ({desiredQty:N0})؟",
                    "نعم، تطبيق الإصلاح (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Warning,
                    $"سيتم تطبيق التعديل على عدد {gridView1.RowCount:N0} صنف في المخزن المحدد.");

                // Anything but Yes leaves the database untouched.
                if (confirm != DialogResult.Yes)
                    return;

                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // ========================================================
                // 1. إصلاح فروقات أسعار الوحدات (DiffPrice)
                // ========================================================
                if (chkDiffPrice.Checked)
                {
                    // A template whose {0} and {1} are replaced by parameter names, not values.
                    // Unlike the single fix, the new price comes from Products.Sale_PriceByTax in
                    // the database, so edits typed into the grid are not used here.
                    string updateUnitQuery = @"
                        UPDATE dbo.Products 
                        SET Sale_Price = Sale_PriceByTax, 
                            Sale_PriceByTax = Sale_PriceByTax
                        WHERE Prod_ID = {0};

                        UPDATE pu
                        SET pu.UnitSale_Price = p.Sale_PriceByTax,
                            pu.TotalSale_Price = p.Sale_PriceByTax
                        FROM dbo.Product_Unit pu
                        INNER JOIN dbo.Products p ON pu.Prod_ID = p.Prod_ID
                        WHERE pu.Prod_ID = {0} AND pu.Unit_Name = {1};

                        INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                        SELECT Prod_ID, Prod_Name, 0, 0, @UserName, 'DiffPrice'
                        FROM dbo.Products
                        WHERE Prod_ID = {0};";

                    // @UserName is shared by every row block in a batch and is added again after
                    // each batch is cleared.
                    string diffUser = SessionManager.UserName ?? "Admin";
                    var diffParams = new Dictionary<string, object>
                    {
                        { "@UserName", diffUser }
                    };

                    System.Text.StringBuilder sbDiff = new System.Text.StringBuilder();
                    int diffCount = 0;
                    // Rows with a missing or non-integer id are skipped and do not use up a
                    // parameter suffix.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        var diffIdObj = gridView1.GetRowCellValue(i, "Prod_ID");
                        if (diffIdObj == null || diffIdObj == DBNull.Value || !Int32.TryParse(diffIdObj.ToString(), out int diffProdID))
                            continue;

                        // Example: the third usable row of a batch gets @dId_2 and @dUnit_2.
                        sbDiff.AppendLine(string.Format(updateUnitQuery, $"@dId_{diffCount}", $"@dUnit_{diffCount}"));
                        diffParams.Add($"@dId_{diffCount}", diffProdID);
                        diffParams.Add($"@dUnit_{diffCount}", gridView1.GetRowCellValue(i, "Sale_UnitName")?.ToString() ?? string.Empty);
                        diffCount++;

                        // At 100 rows the batch is sent and numbering restarts at 0. Each batch is
                        // a separate call, so batches already sent stay applied if a later one
                        // fails.
                        if (diffCount >= 100)
                        {
                            await db.ExecuteDataAsync(sbDiff.ToString(), diffParams);
                            sbDiff.Clear();
                            diffParams.Clear();
                            diffParams.Add("@UserName", diffUser);
                            diffCount = 0;
                        }
                    }

                    // Sends the last partial batch, if any.
                    if (diffCount > 0)
                        await db.ExecuteDataAsync(sbDiff.ToString(), diffParams);

                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث وإصلاح الأسعار بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // ========================================================
                // 2. إصلاح فروقات أسعار المخازن (DiffPriceQty)
                // ========================================================
                if (chkDiffPriceQty.Checked)
                {
                    // This branch ignores the grid rows: it updates every Product_Qty row of the
                    // selected store, copying each product's master prices, and logs one row per
                    // product with its quantity unchanged.
                    int storeId = 1;
                    if (cbxStore.EditValue != null && Int32.TryParse(cbxStore.EditValue.ToString(), out int stStore))
                        storeId = stStore;

                    string updateStoreQuery = @"
                        UPDATE pq
                        SET pq.Buy_Price = p.Buy_Price,
                            pq.Sale_PriceByTax = p.Sale_PriceByTax
                        FROM dbo.Product_Qty pq
                        INNER JOIN dbo.Products p ON pq.Prod_ID = p.Prod_ID
                        WHERE pq.Store_ID = @StoreID;

                        INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                        SELECT p.Prod_ID, p.Prod_Name, pq.Qty, pq.Qty, @UserName, 'DiffPriceQty'
                        FROM dbo.Product_Qty pq
                        INNER JOIN dbo.Products p ON pq.Prod_ID = p.Prod_ID
                        WHERE pq.Store_ID = @StoreID;";

                    var storeParams = new Dictionary<string, object>
                    {
                        { "@StoreID", storeId },
                        { "@UserName", SessionManager.UserName ?? "Admin" }
                    };

                    await db.ExecuteDataAsync(updateStoreQuery, storeParams);

                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث وإصلاح أسعار المخزون بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // ========================================================
                // 3. إصلاح كميات الأصناف العادية (الشامل)
                // ========================================================
                int defaultStoreId = 1;
                if (cbxStore.EditValue != null && Int32.TryParse(cbxStore.EditValue.ToString(), out int stID))
                    defaultStoreId = stID;

                string defaultStoreName = cbxStore.Text ?? string.Empty;
                string currentUserName = SessionManager.UserName ?? "Admin";
                // The row count is taken once before the loop starts.
                int rowCount = gridView1.DataRowCount;

                // استخدام Batching لتنفيذ العمليات على دفعات لضمان الأداء مع الحفاظ على الـ History
                System.Text.StringBuilder sbBatch = new System.Text.StringBuilder();
                Dictionary<string, object> batchParams = new Dictionary<string, object>();

                int batchCount = 0;
                for (int i = 0; i < rowCount; i++)
                {
                    // Rows without a usable integer id are skipped silently.
                    var prodIdObj = gridView1.GetRowCellValue(i, "Prod_ID");
                    if (prodIdObj != null && prodIdObj != DBNull.Value && Int32.TryParse(prodIdObj.ToString(), out int prodID))
                    {
                        decimal buyPrice = 0m, salePriceByTax = 0m, currentQty = 0m;
                        decimal.TryParse(gridView1.GetRowCellValue(i, "Buy_Price")?.ToString() ?? "0", out buyPrice);
                        decimal.TryParse(gridView1.GetRowCellValue(i, "Sale_PriceByTax")?.ToString() ?? "0", out salePriceByTax);
                        decimal.TryParse(gridView1.GetRowCellValue(i, "Prod_Qty")?.ToString() ?? "0", out currentQty);

                        // تدوير الكمية إلى 3 منازل عشرية للحفاظ على أصناف الوزن (كجم/جرام)
                        currentQty = Math.Round(currentQty, 3);

                        string prodName = gridView1.GetRowCellValue(i, "Prod_Name")?.ToString() ?? string.Empty;
                        decimal oldQty = currentQty;
                        decimal newQty = desiredQty;
                        string caseType = "FixAll";
                        string notes = $"إصلاح كمية شامل إلى {desiredQty}";

                        // Only one box can be checked, so at most one branch runs. Negative, Zero
                        // and All all write the target and differ only in the log case type and
                        // the note.
                        if (chkNegative.Checked)
                        {
                            newQty = desiredQty;
                            caseType = "FixNegative";
                            notes = $"إصلاح كمية سالبة إلى {desiredQty}";
                        }
                        else if (chkZero.Checked)
                        {
                            newQty = desiredQty;
                            caseType = "FixZero";
                            notes = $"إصلاح كمية صفرية إلى {desiredQty}";
                        }
                        else if (chkErrorQty.Checked)
                        {
                            // In ErrorQty mode a target of 0 means keep the row's current master
                            // quantity and rewrite it to the store record, not zero it. The store
                            // record takes it less the other stores' quantity (pStoreQty below).
                            newQty = (desiredQty != 0) ? desiredQty : currentQty;
                            caseType = "FixErrorQty";
                            notes = $"إصلاح تعارض كميات المخازن إلى {newQty}";
                        }
                        else if (chkAll.Checked)
                        {
                            newQty = desiredQty;
                            caseType = "FixAll";
                            notes = $"إصلاح كمية شامل إلى {desiredQty}";
                        }

                        // Each row's parameter names carry the batch counter, so the fourth row of
                        // a batch uses @pId_3, @pQty_3 and so on.
                        string pProdId = $"@pId_{batchCount}";
                        string pQty = $"@pQty_{batchCount}";
                        string pBuy = $"@pBuy_{batchCount}";
                        string pSale = $"@pSale_{batchCount}";
                        string pStoreId = $"@pStoreId_{batchCount}";
                        string pStoreName = $"@pStoreName_{batchCount}";
                        string pProdName = $"@pProdName_{batchCount}";
                        string pOldQty = $"@pOldQty_{batchCount}";
                        string pUser = $"@pUser_{batchCount}";
                        string pCase = $"@pCase_{batchCount}";
                        string pNotes = $"@pNotes_{batchCount}";
                        // In ErrorQty mode the stores together must hold the card quantity.
                        string pStoreQty = chkErrorQty.Checked ? $"({pQty} - @OtherStoresQty_{batchCount})" : pQty;

                        // Each row block declares its own @OldStoreQty_n and @OtherStoresQty_n,
                        // and the suffix keeps the names unique within one batch. Example in
                        // ErrorQty mode with target 0: card 10, other stores 4, this store 5 —
                        // master stays 10, store becomes 6, and history records a difference of 1.
                        sbBatch.AppendLine($@"
                        DECLARE @OldStoreQty_{batchCount} DECIMAL(18, 3) = 0.000;
                        SELECT @OldStoreQty_{batchCount} = ISNULL(Qty, 0.000) 
                        FROM dbo.Product_Qty 
                        WHERE Prod_ID = {pProdId} AND Store_ID = {pStoreId};

                        DECLARE @OtherStoresQty_{batchCount} DECIMAL(18, 3) = 0.000;
                        SELECT @OtherStoresQty_{batchCount} = ISNULL(SUM(ISNULL(Qty, 0)), 0) 
                        FROM dbo.Product_Qty 
                        WHERE Prod_ID = {pProdId} AND Store_ID <> {pStoreId};

                        UPDATE dbo.Products 
                        SET Prod_Qty = {pQty} 
                        WHERE Prod_ID = {pProdId};

                        MERGE dbo.Product_Qty AS target
                        USING (SELECT {pProdId} AS Prod_ID, {pStoreId} AS Store_ID) AS source
                        ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                        WHEN MATCHED THEN
                            UPDATE SET Qty = {pStoreQty}, 
                                       Buy_Price = {pBuy}, 
                                       Sale_PriceByTax = {pSale}, 
                                       Store_Name = {pStoreName}
                        WHEN NOT MATCHED THEN
                            INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                            VALUES ({pProdId}, {pStoreId}, {pStoreName}, {pStoreQty}, {pBuy}, {pSale});

                        INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                        VALUES ({pProdId}, {pProdName}, {pOldQty}, {pQty}, {pUser}, {pCase});

                        IF OBJECT_ID('dbo.Products_Qty_History', 'U') IS NOT NULL
                        BEGIN
                            INSERT INTO dbo.Products_Qty_History 
                            (
                                Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes
                            )
                            VALUES 
                            (
                                {pProdId}, {pStoreId}, @OldStoreQty_{batchCount}, {pStoreQty}, ({pStoreQty} - @OldStoreQty_{batchCount}),
                                {pOldQty}, {pQty}, N'FIX_QTY', {pProdId}, {pUser}, CONVERT(DATETIME2(0), GETDATE()), {pNotes}
                            );
                        END");

                        // Eleven parameters per row, so a full batch of 100 rows sends 1,100,
                        // within SQL Server's limit of 2,100 parameters per request.
                        batchParams.Add(pProdId, prodID);
                        batchParams.Add(pQty, newQty);
                        batchParams.Add(pBuy, buyPrice);
                        batchParams.Add(pSale, salePriceByTax);
                        batchParams.Add(pStoreId, defaultStoreId);
                        batchParams.Add(pStoreName, defaultStoreName);
                        batchParams.Add(pProdName, prodName);
                        batchParams.Add(pOldQty, oldQty);
                        batchParams.Add(pUser, currentUserName);
                        batchParams.Add(pCase, caseType);
                        batchParams.Add(pNotes, notes);

                        batchCount++;

                        // تنفيذ البلوك عندما يصل إلى 100 صنف لضمان الأداء القصوى
                        if (batchCount >= 100)
                        {
                            // As in the price branch, each batch is its own call and earlier
                            // batches stay applied if a later one fails.
                            await db.ExecuteDataAsync(sbBatch.ToString(), batchParams);
                            sbBatch.Clear();
                            batchParams.Clear();
                            batchCount = 0;
                        }
                    }
                }

                // تنفيذ ما تبقى
                if (batchCount > 0)
                {
                    await db.ExecuteDataAsync(sbBatch.ToString(), batchParams);
                    sbBatch.Clear();
                    batchParams.Clear();
                }

                // Cleared so the reload is not skipped, then the grid shows the result.
                _isLoading = false;
                await FillGRDAsync();
                alert.goAlert("تم تحديث وإصلاح كافة الكميات بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "btnFixAll_Click", ex);
                alert.goAlert("حدث خطأ أثناء عملية التحديث الشامل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads with the current mode and store; does nothing while another load or fix is
        /// running.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await FillGRDAsync();
        }

        /// <summary>
        /// Writes the grid as it is displayed to an .xlsx file, with the mode name and a timestamp
        /// in the suggested file name.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Also stops when a filter hides every row, even if the table has data.
                if (gridView1.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للتصدير", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    sfd.FileName = $"FixProductQty_{_currentMode}_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gridProd.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير البيانات بنجاح إلى ملف إكسيل", "تصدير البيانات", frmAlertNotifications.enmType.myType);

                        // The open prompt appears only if the file is really on disk after the
                        // export.
                        if (File.Exists(sfd.FileName))
                        {
                            DialogResult dr = frmConfirmDialog.ShowConfirmation(
                                this,
                                "فتح ملف الإكسيل",
                                "تم تصدير البيانات بنجاح إلى ملف إكسيل.\nهل ترغب في فتح الملف الآن؟",
                                "فتح الملف (Enter)",
                                "إغلاق (Esc)",
                                ConfirmDialogType.Success);

                            if (dr == DialogResult.Yes)
                            {
                                // UseShellExecute lets the system open the file with whatever
                                // application is registered for .xlsx.
                                Process.Start(new ProcessStartInfo(sfd.FileName) { UseShellExecute = true });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "btnExportExcel_Click", ex);
                alert.goAlert("حدث خطأ أثناء تصدير البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Empty State Custom Message Drawing

        /// <summary>
        /// Replaces the empty grid area with a message for the current mode. It is also drawn when
        /// a filter hides every row, so the message can appear while the loaded table still has
        /// data.
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view == null || view.RowCount != 0) return;

            // All and any unknown mode fall to the default message.
            string message;
            switch (_currentMode)
            {
                case "Negative":
                    message = "🎉 ممتاز! لا توجد أية أصناف بكميات سالبة في هذا المخزن";
                    break;
                case "Zero":
                    message = "لا يوجد أية أصناف بكمية صفرية في هذا المخزن";
                    break;
                case "ErrorQty":
                    message = "🎉 ممتاز! لا يوجد أي تعارض في كميات الأصناف بين المخازن والمنتجات";
                    break;
                case "DiffPrice":
                    message = "🎉 ممتاز! لا يوجد أي اختلاف في أسعار الوحدات";
                    break;
                case "DiffPriceQty":
                    message = "🎉 ممتاز! لا يوجد أي اختلاف في أسعار المخزن المحدد";
                    break;
                default:
                    message = "لا توجد أصناف لعرضها";
                    break;
            }

            var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            // The font is disposed after each paint; the message is centred in the empty area.
            using (Font f = new Font("29LT Bukra Bold", 14.0f, FontStyle.Bold))
            {
                e.Graphics.DrawString(message, f, SystemBrushes.ControlDark,
                    new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, (float)e.Bounds.Height),
                    format
                );
            }
        }

        #endregion

        #region Toggle Checkbox Events
        private async void chkNegative_EditValueChanged(object sender, EventArgs e)
        {
            // A box becoming checked changes mode. Unchecking the current mode's box by hand
            // checks it again, so the fix buttons, which branch on the boxes, keep their mode.
            if (_suppressCheckboxEvents) return;
            if (chkNegative.Checked || _currentMode == "Negative")
            {
                await SetModeAsync("Negative");
            }
        }

        /// <summary>
        /// Checking this box disables fix-all and resets the target to 0.
        /// </summary>
        private async void chkAll_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            if (chkAll.Checked || _currentMode == "All")
            {
                await SetModeAsync("All");
            }
        }

        /// <summary>
        /// Zero mode allows both fixes and resets the target to 0.
        /// </summary>
        private async void chkZero_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            if (chkZero.Checked || _currentMode == "Zero")
            {
                await SetModeAsync("Zero");
            }
        }

        /// <summary>
        /// ErrorQty keeps the current target, so a target of 0 makes fix-all keep each row's own
        /// quantity.
        /// </summary>
        private async void chkErrorQty_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            if (chkErrorQty.Checked || _currentMode == "ErrorQty")
            {
                await SetModeAsync("ErrorQty");
            }
        }

        /// <summary>
        /// Both fix buttons test this box first, so checking it moves them to their price branches.
        /// </summary>
        private async void chkDiffPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            if (chkDiffPrice.Checked || _currentMode == "DiffPrice")
            {
                await SetModeAsync("DiffPrice");
            }
        }

        /// <summary>
        /// In this mode only fix-all is enabled, and it updates the whole selected store regardless
        /// of what the grid shows.
        /// </summary>
        private async void chkDiffPriceQty_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            if (chkDiffPriceQty.Checked || _currentMode == "DiffPriceQty")
            {
                await SetModeAsync("DiffPriceQty");
            }
        }
        #endregion
    }
}
