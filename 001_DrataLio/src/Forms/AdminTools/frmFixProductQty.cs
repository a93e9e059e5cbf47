/*
 * Lists products that need stock or price correction and writes the chosen fixes back to the
 * product, per-store quantity and unit-price tables. On load the form lays out four summary cards,
 * fills the store list and calls SetModeAsync with "Negative". SetModeAsync checks exactly one
 * filter box and then calls FillGRDAsync, which runs sp_Stock_FixQtySource with the mode and
 * store, binds the result, refreshes the card counts and switches the visible grid columns. The
 * fix buttons branch on which filter box is checked rather than on _currentMode. Each one runs its
 * SQL, clears _isLoading and then reloads through FillGRDAsync. Three fields hold shared state:
 * _currentMode, _suppressCheckboxEvents and _isLoading, which stops re-entry while any load or
 * write is running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;

namespace DrataLio.Forms.AdminTools
{
    public partial class frmFixProductQty : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database helper used for every read and write on this form, both the synchronous store
        /// query and the asynchronous grid load and fix scripts.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// Shows every success, warning and error message. Every catch block here logs the
        /// exception first and then reports it through this object, so no exception escapes to the
        /// caller.
        /// </summary>
        private readonly Alert alert = new Alert();

        private string _currentMode = "Negative";
        /// <summary>
        /// Set only while SetModeAsync rewrites the six filter boxes. Without it, each programmatic
        /// Checked change would raise that box's handler, call SetModeAsync again and reload the
        /// grid several times over. The store lookup's handler also checks it.
        /// </summary>
        private bool _suppressCheckboxEvents = false;
        /// <summary>
        /// Re-entry guard. FillGRDAsync, SetModeAsync, both fix buttons and the store handler all
        /// return at once while it is true. The fix handlers set it before their awaited writes and
        /// must clear it before calling FillGRDAsync, or the reload would return without doing
        /// anything.
        /// </summary>
        private bool _isLoading = false;

        /// <summary>
        /// Besides building the designer layout, wires the handlers that the designer does not
        /// attach: the context menu, double-click, Delete suppression, store change and resize.
        /// </summary>
        public frmFixProductQty()
        {
            InitializeComponent();

            // Looks the column up by field name and skips the setting if the column is absent.
            if (gridView1.Columns["Prod_ID"] != null)
            {
                // The column's View is gridView1 itself, so this editor-show mode applies to the
                // whole view and not only to the Prod_ID column.
                gridView1.Columns["Prod_ID"].View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            }

            // Interactive GridView context menu
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;

            // Double-click to quickly open product card
            gridView1.DoubleClick += gridView1_DoubleClick;

            // Prevent accidental row deletion with the Delete key
            gridView1.KeyDown += gridView1_KeyDown;
            // Delete is handled at both the view and the control level, so the key is swallowed
            // whichever one receives it first.
            gridProd.KeyDown += gridProd_KeyDown;

            // Refresh data when the user changes the selected store in the dropdown
            cbxStore.EditValueChanged += cbxStore_EditValueChanged;
            // Re-spreads the four cards on every resize, because their positions are set by code
            // and not by docking.
            this.Resize += frmFixProductQty_Resize;
        }

        /// <summary>
        /// Async void handler, so its try block is the only place where a failure during the first
        /// load is caught and reported.
        /// </summary>
        private async void frmFixProductQty_Load(object sender, EventArgs e)
        {
            try
            {
                // Lays out the cards before any data arrives, so they are already sized when the
                // counts are written.
                AdjustCardLayout();
                // Runs before SetModeAsync. Setting the store raises the store handler, but no
                // filter box is checked yet, so that handler does not reload. The only initial
                // load is the one that SetModeAsync starts with the chosen store.
                FillStores();
                // Checks the negative-quantity box and triggers the first grid load.
                await SetModeAsync("Negative");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "frmFixProductQty_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void frmFixProductQty_Resize(object sender, EventArgs e)
        {
            AdjustCardLayout();
        }

        /// <summary>
        /// Spreads four equal cards across the panel with a 12-pixel margin on each side and
        /// 10-pixel gaps between them. For a panel 1326 wide, clientWidth is 1302, so each card is
        /// (1302 − 30) / 4 = 318 wide and the cards start at x 12, 340, 668 and 996. Integer
        /// division drops any remainder.
        /// </summary>
        private void AdjustCardLayout()
        {
            // Leaves the layout alone if the panel does not exist yet.
            if (panelCards == null) return;

            // Subtracts the two 12-pixel side margins from the panel width.
            int clientWidth = panelCards.ClientSize.Width - 24;
            int gap = 10;
            // Three gaps sit between four cards. The 120-pixel floor takes over once clientWidth
            // falls below 510; from then on the cards keep that width and extend past the right
            // edge.
            int cardWidth = Math.Max(120, (clientWidth - (gap * 3)) / 4);
            int cardHeight = 65;

            // Each later card is shifted by one more card width plus one gap from the 12-pixel
            // start.
            pnlCardTotal.SetBounds(12, 10, cardWidth, cardHeight);
            pnlCardNegative.SetBounds(12 + cardWidth + gap, 10, cardWidth, cardHeight);
            pnlCardZero.SetBounds(12 + (cardWidth + gap) * 2, 10, cardWidth, cardHeight);
            pnlCardDiscrepancy.SetBounds(12 + (cardWidth + gap) * 3, 10, cardWidth, cardHeight);
        }

        /// <summary>
        /// Loads every store sorted by name into the lookup and preselects one. The query runs
        /// synchronously, so this call blocks the UI thread until the store list returns.
        /// </summary>
        private void FillStores()
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_Name";
                // A null or empty result leaves the lookup without a selection. FillGRDAsync then
                // falls back to store 1.
                DataTable dt = db.GetData(query);
                // Binds the table first and then names the display and value columns, so EditValue
                // holds Store_ID and the box shows Store_Name.
                cbxStore.Properties.DataSource = dt;
                cbxStore.Properties.DisplayMember = "Store_Name";
                cbxStore.Properties.ValueMember = "Store_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Prefer Store_ID = 1 if present
                    bool foundMain = false;
                    // Scans for Store_ID 1 and skips DBNull ids. The first match sets the
                    // selection and ends the scan.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Store_ID"] != DBNull.Value && Convert.ToInt32(row["Store_ID"]) == 1)
                        {
                            // Assigning EditValue raises cbxStore_EditValueChanged. During Load no
                            // filter box is checked yet, so that handler does not reload.
                            cbxStore.EditValue = 1;
                            foundMain = true;
                            break;
                        }
                    }

                    // When no store has id 1, the first row is taken. Because the query sorts by
                    // Store_Name, that is the alphabetically first store.
                    if (!foundMain)
                    {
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
        /// Switches the form into one filter mode and reloads the grid. It clears all six boxes,
        /// checks the one for the mode, sets the fix buttons and then awaits FillGRDAsync. A blank
        /// mode becomes "All". An unknown string is still stored in _currentMode and sent to the
        /// procedure, while the default branch checks the "All" box.
        /// </summary>
        private async Task SetModeAsync(string mode)
        {
            // A mode change requested while a load or write is running is dropped here, with no
            // reload.
            if (_isLoading) return;

            try
            {
                if (string.IsNullOrWhiteSpace(mode)) mode = "All";
                // The trimmed value is stored, so " Zero " matches the "Zero" case.
                _currentMode = mode.Trim();

                // From here until the finally block, the checkbox handlers return at once, so the
                // clearing and checking below does not call back into this method.
                _suppressCheckboxEvents = true;

                // All six boxes are cleared before the switch, so exactly one of them is checked
                // afterwards.
                chkNegative.Checked = false;
                chkAll.Checked = false;
                chkZero.Checked = false;
                chkErrorQty.Checked = false;
                chkDiffPrice.Checked = false;
                chkDiffPriceQty.Checked = false;

                // Defaults for any path; each case then sets both buttons explicitly.
                btnFixAll.Enabled = false;
                btnFix.Enabled = true;

                // Only the "All" and default branches disable the bulk fix. Every other mode
                // enables both buttons.
                switch (_currentMode)
                {
                    case "Negative":
                        chkNegative.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
                        // The target quantity starts at zero in the quantity modes. A row click
                        // then loads that row's quantity into the spin editor.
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
                        btnFix.Enabled = true;
                        nudQty.Value = 0;
                        break;
                    // The two price modes leave nudQty untouched because their fixes read prices
                    // from the grid and not the spin value.
                    case "DiffPrice":
                        chkDiffPrice.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
                        break;
                    case "DiffPriceQty":
                        chkDiffPriceQty.Checked = true;
                        btnFixAll.Enabled = true;
                        btnFix.Enabled = true;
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
                // Cleared in finally, so the checkbox handlers work again even if a Checked
                // assignment threw.
                _suppressCheckboxEvents = false;
            }

            // Runs after the finally block, so the grid reloads even when the checkbox update
            // failed partway through.
            await FillGRDAsync();
        }

        /// <summary>
        /// Loads the grid for the current mode and store, then refreshes the cards and the column
        /// layout. It does nothing while _isLoading is already set, and it holds the flag and the
        /// wait cursor for the whole query.
        /// </summary>
        private async Task FillGRDAsync()
        {
            if (_isLoading) return;

            try
            {
                // Set before the await, so store changes, mode changes and fix clicks made during
                // the query are ignored.
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // Store 1 is used when nothing is selected or the selected value does not parse as
                // an int.
                int storeId = 1;
                if (cbxStore.EditValue != null)
                {
                    if (int.TryParse(cbxStore.EditValue.ToString(), out int parsedStore))
                    {
                        storeId = parsedStore;
                    }
                }

                // Only the mode string and the store id are sent; the procedure alone decides
                // which rows and columns each mode returns.
                var parameters = new Dictionary<string, object>
                {
                    { "@Mode", _currentMode },
                    { "@StoreID", storeId }
                };

                // The returned table is bound as is. The row filter, the extra columns and the
                // meaning of UNITPRICE in each mode come from the procedure's result.
                DataTable dt = await db.GetDataAsync("sp_Stock_FixQtySource", parameters, true, null);

                // Rebinding replaces all rows, so the focused row and the side-panel values left
                // from a previous row click no longer match the grid.
                gridProd.DataSource = dt;

                // Counts are taken from the whole returned table, not from rows left after the
                // grid's find panel or auto-filter row.
                UpdateKpiStats(dt);
                // Sets the column layout from the checkbox states, which SetModeAsync changed
                // before this load.
                ShowDiffPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "FillGRDAsync", ex);
                alert.goAlert("خطأ أثناء تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Released in finally, so a failed query does not leave the form locked against
                // further loads and fixes.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Computes the four card values from the bound table. For rows with Prod_Qty −2, 0 and 5,
        /// and price pairs 10/10, 10/12 and null/8, the cards read total 3, negative 1, zero 1 and
        /// discrepancy 1. An empty or null table sets all four cards to "0".
        /// </summary>
        private void UpdateKpiStats(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                lblTotalItemsValue.Text = "0";
                lblNegativeValue.Text = "0";
                lblZeroValue.Text = "0";
                lblDiscrepancyValue.Text = "0";
                return;
            }

            int totalCount = dt.Rows.Count;
            int negativeCount = 0;
            int zeroCount = 0;
            int discrepancyCount = 0;

            // Each column is checked once before the loop. A result set without a column leaves
            // the counts that depend on it at zero instead of throwing.
            bool hasQty = dt.Columns.Contains("Prod_Qty");
            bool hasBuyPrice = dt.Columns.Contains("Buy_Price");
            bool hasSalePrice = dt.Columns.Contains("Sale_PriceByTax");
            bool hasUnitPrice = dt.Columns.Contains("UNITPRICE");

            foreach (DataRow row in dt.Rows)
            {
                // DBNull quantities are skipped, so they count toward the total but toward neither
                // the negative nor the zero card.
                if (hasQty && row["Prod_Qty"] != DBNull.Value)
                {
                    // Parses through ToString, so a value whose text does not parse in the current
                    // culture is skipped.
                    if (decimal.TryParse(row["Prod_Qty"].ToString(), out decimal qty))
                    {
                        // Negative and zero are exclusive, and positive quantities add to neither
                        // card.
                        if (qty < 0) negativeCount++;
                        else if (qty == 0) zeroCount++;
                    }
                }

                // A price pair counts only when both cells are non-null. A row with either price
                // missing never raises the discrepancy count.
                if (hasSalePrice && hasUnitPrice && row["Sale_PriceByTax"] != DBNull.Value && row["UNITPRICE"] != DBNull.Value)
                {
                    if (decimal.TryParse(row["Sale_PriceByTax"].ToString(), out decimal p1) &&
                        decimal.TryParse(row["UNITPRICE"].ToString(), out decimal p2))
                    {
                        // Decimal comparison ignores scale, so 10.00 and 10 count as equal.
                        if (p1 != p2)
                        {
                            discrepancyCount++;
                        }
                    }
                }
            }

            lblTotalItemsValue.Text = totalCount.ToString("N0");
            lblNegativeValue.Text = negativeCount.ToString("N0");
            lblZeroValue.Text = zeroCount.ToString("N0");
            // In ErrorQty and both Diff modes the fourth card shows the full row count instead of
            // the price comparison. For example, 12 rows in ErrorQty show 12 whatever their prices
            // are.
            lblDiscrepancyValue.Text = (_currentMode.Contains("Diff") || _currentMode == "ErrorQty") ? totalCount.ToString("N0") : discrepancyCount.ToString("N0");
        }

        /// <summary>
        /// Arranges the grid columns for one of three layouts picked from the checkboxes: the
        /// store-quantity conflict view, the price-difference view, or the plain quantity view.
        /// ErrorQty is tested first, so it wins if several boxes were ever checked together.
        /// </summary>
        private void ShowDiffPrice()
        {
            try
            {
                // Covers both price modes. The unit-table mode and the store-price mode differ
                // only in the UNITPRICE caption and in whether the unit name is shown.
                bool diffMode = chkDiffPrice.Checked || chkDiffPriceQty.Checked;

                // In this layout UNITPRICE is shown under a store-total caption, and btnFix_Click
                // reads that column as the summed store quantity in the same mode.
                if (chkErrorQty.Checked)
                {
                    if (gridView1.Columns["Prod_Barcode"] != null)
                    {
                        gridView1.Columns["Prod_Barcode"].Visible = true;
                        gridView1.Columns["Prod_Barcode"].VisibleIndex = 1;
                    }
                    if (gridView1.Columns["Prod_Qty"] != null)
                    {
                        gridView1.Columns["Prod_Qty"].Caption = "الكمية ببطاقة الصنف";
                        gridView1.Columns["Prod_Qty"].Visible = true;
                        gridView1.Columns["Prod_Qty"].VisibleIndex = 3;
                    }
                    if (gridView1.Columns["UNITPRICE"] != null)
                    {
                        gridView1.Columns["UNITPRICE"].Caption = "إجمالي كميات المخازن";
                        gridView1.Columns["UNITPRICE"].Visible = true;
                        gridView1.Columns["UNITPRICE"].VisibleIndex = 4;
                    }
                    // The price and unit columns are hidden in the conflict view because only the
                    // two quantities are compared there.
                    if (gridView1.Columns["Sale_PriceByTax"] != null) gridView1.Columns["Sale_PriceByTax"].Visible = false;
                    if (gridView1.Columns["Buy_Price"] != null) gridView1.Columns["Buy_Price"].Visible = false;
                    if (gridView1.Columns["Sale_UnitName"] != null) gridView1.Columns["Sale_UnitName"].Visible = false;
                }
                else if (diffMode)
                {
                    if (gridView1.Columns["Prod_Barcode"] != null)
                    {
                        // The barcode is hidden in the price views, so Prod_Qty moves to index 2
                        // and the prices follow it.
                        gridView1.Columns["Prod_Barcode"].Visible = false;
                    }
                    if (gridView1.Columns["Prod_Qty"] != null)
                    {
                        gridView1.Columns["Prod_Qty"].Caption = "الكمية بالمخزن";
                        gridView1.Columns["Prod_Qty"].Visible = true;
                        gridView1.Columns["Prod_Qty"].VisibleIndex = 2;
                    }
                    if (gridView1.Columns["Buy_Price"] != null)
                    {
                        gridView1.Columns["Buy_Price"].Visible = true;
                        gridView1.Columns["Buy_Price"].VisibleIndex = 3;
                    }
                    if (gridView1.Columns["Sale_PriceByTax"] != null)
                    {
                        // Sale_PriceByTax is relabelled as the product-card price, the "master"
                        // side of the price choice dialogs.
                        gridView1.Columns["Sale_PriceByTax"].Caption = "سعر بطاقة الصنف";
                        gridView1.Columns["Sale_PriceByTax"].Visible = true;
                        gridView1.Columns["Sale_PriceByTax"].VisibleIndex = 4;
                    }
                    if (gridView1.Columns["UNITPRICE"] != null)
                    {
                        // The caption names the compared source: the unit table in DiffPrice mode,
                        // the selected store in DiffPriceQty mode.
                        gridView1.Columns["UNITPRICE"].Caption = chkDiffPrice.Checked ? "سعر جدول الوحدات" : "سعر بالمخزن المحدد";
                        gridView1.Columns["UNITPRICE"].Visible = true;
                        gridView1.Columns["UNITPRICE"].VisibleIndex = 5;
                    }
                    if (gridView1.Columns["Sale_UnitName"] != null)
                    {
                        // The unit name appears only for the unit-table comparison, because
                        // btnFix_Click uses it to pick which Product_Unit row to update.
                        gridView1.Columns["Sale_UnitName"].Visible = chkDiffPrice.Checked;
                        if (chkDiffPrice.Checked) gridView1.Columns["Sale_UnitName"].VisibleIndex = 6;
                    }
                }
                else
                {
                    // Plain quantity view for the Negative, Zero and All modes: id, barcode, name
                    // and quantity only.
                    if (gridView1.Columns["Prod_Barcode"] != null)
                    {
                        gridView1.Columns["Prod_Barcode"].Visible = true;
                        gridView1.Columns["Prod_Barcode"].VisibleIndex = 1;
                    }
                    if (gridView1.Columns["Prod_Qty"] != null)
                    {
                        gridView1.Columns["Prod_Qty"].Caption = "الكمية بالمخزن";
                        gridView1.Columns["Prod_Qty"].Visible = true;
                        gridView1.Columns["Prod_Qty"].VisibleIndex = 3;
                    }
                    if (gridView1.Columns["UNITPRICE"] != null) gridView1.Columns["UNITPRICE"].Visible = false;
                    if (gridView1.Columns["Sale_PriceByTax"] != null) gridView1.Columns["Sale_PriceByTax"].Visible = false;
                    if (gridView1.Columns["Buy_Price"] != null) gridView1.Columns["Buy_Price"].Visible = false;
                    if (gridView1.Columns["Sale_UnitName"] != null) gridView1.Columns["Sale_UnitName"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "ShowDiffPrice", ex);
                alert.goAlert("خطأ أثناء عرض أعمدة الجدول: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// A store change reloads in the DiffPriceQty, ErrorQty, All, Negative and Zero modes. In
        /// DiffPrice mode the grid keeps its rows until a refresh or a mode change.
        /// </summary>
        private async void cbxStore_EditValueChanged(object sender, EventArgs e)
        {
            // Skips store changes made while SetModeAsync rewrites the boxes or while a load or
            // write is running, so one selection does not start a second overlapping query.
            if (_suppressCheckboxEvents || _isLoading) return;

            if (chkDiffPriceQty.Checked || chkErrorQty.Checked || chkAll.Checked || chkNegative.Checked || chkZero.Checked)
            {
                await FillGRDAsync();
            }
        }

        /// <summary>
        /// Copies the focused row's id and quantity into the side panel and loads that quantity
        /// into the spin editor, which the default branch of btnFix_Click uses as the new quantity.
        /// The values are read from the focused row, not from e.RowHandle.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            try
            {
                // Missing columns or no focused row give null, which clears the two read-only
                // boxes.
                object idValue = view.GetFocusedRowCellValue("Prod_ID");
                object qtyValue = view.GetFocusedRowCellValue("Prod_Qty");

                txtID.EditValue = idValue;
                txtQty.EditValue = qtyValue;

                // A null, DBNull or unparsable quantity resets the spin editor to 0 instead of
                // keeping the previous row's value.
                if (qtyValue != null && qtyValue != DBNull.Value)
                {
                    if (decimal.TryParse(qtyValue.ToString(), out decimal q))
                    {
                        nudQty.Value = q;
                    }
                    else nudQty.Value = 0;
                }
                else nudQty.Value = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "gridView1_RowClick", ex);
                alert.goAlert("حدث خطأ أثناء اختيار الصف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Colours only the Prod_Qty cells by sign: bold red below zero, bold orange at zero, green
        /// above. The red and orange match the negative and zero cards. Null and unparsable values
        /// keep the default style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            if (e.Column.FieldName == "Prod_Qty")
            {
                // Reads the raw cell value by row handle, so the colour follows the stored value
                // and not the N3 display text.
                object val = view.GetRowCellValue(e.RowHandle, "Prod_Qty");
                if (val != null && val != DBNull.Value)
                {
                    if (decimal.TryParse(val.ToString(), out decimal qty))
                    {
                        if (qty < 0)
                        {
                            // High contrast Alert Red / Bold
                            e.Appearance.ForeColor = Color.FromArgb(198, 40, 40);
                            // A new bold Font is built from the current appearance font each time
                            // a negative or zero cell is styled.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (qty == 0)
                        {
                            // High contrast Orange
                            e.Appearance.ForeColor = Color.FromArgb(230, 81, 0);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else
                        {
                            // In-stock Green
                            e.Appearance.ForeColor = Color.FromArgb(46, 125, 50);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fixes the focused product in one of four ways, chosen by the checked box: unit-price
        /// match, store-price match, store-quantity conflict, or a direct quantity set from the
        /// spin editor. Each path runs one SQL script, logs to FixQtyLog, clears _isLoading and
        /// reloads. A cancelled dialog returns with nothing written.
        /// </summary>
        private async void btnFix_Click(object sender, EventArgs e)
        {
            // A click during a load or another fix is ignored.
            if (_isLoading) return;

            try
            {
                object idValue = gridView1.GetFocusedRowCellValue("Prod_ID");

                // No focused row, or a row without an id, gives an info message and no write.
                if (idValue == null || idValue == DBNull.Value)
                {
                    alert.goAlert("عليك اختيار منتج أولاً من الجدول", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                // An id that is not an int is logged as an InvalidCastException and reported, with
                // no write.
                if (!int.TryParse(idValue.ToString(), out int prodId))
                {
                    var ex = new InvalidCastException($"قيمة Prod_ID غير صالحة: {idValue}");
                    Logger.LogException("frmFixProductQty", "btnFix_Click", ex);
                    alert.goAlert("خطأ في قراءة رقم المنتج", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Each TryParse leaves the value at 0 when it fails. A null cell becomes "0", and
                // DBNull gives an empty string, which also fails and yields 0.
                decimal buyPrice = 0, salePriceByTax = 0, oldQty = 0;
                decimal.TryParse((gridView1.GetFocusedRowCellValue("Buy_Price") ?? "0").ToString(), out buyPrice);
                decimal.TryParse((gridView1.GetFocusedRowCellValue("Sale_PriceByTax") ?? "0").ToString(), out salePriceByTax);
                decimal.TryParse((gridView1.GetFocusedRowCellValue("Prod_Qty") ?? "0").ToString(), out oldQty);
                // The product name is stored only in the log rows; an empty name is allowed.
                string prodName = (gridView1.GetFocusedRowCellValue("Prod_Name"))?.ToString() ?? string.Empty;

                // ======================================================================
                // DIFF PRICE MODE (Unit Prices vs Pricecard Prices)
                // ======================================================================
                if (chkDiffPrice.Checked)
                {
                    // In this mode UNITPRICE holds the unit-table price and Sale_UnitName picks
                    // which Product_Unit row the update targets.
                    string unitName = (gridView1.GetFocusedRowCellValue("Sale_UnitName") ?? string.Empty).ToString();
                    object uPrVal = gridView1.GetFocusedRowCellValue("UNITPRICE");
                    decimal unitPrice = 0;
                    decimal.TryParse((uPrVal ?? "0").ToString(), out unitPrice);

                    // The dialog compares the card price (salePriceByTax) with the unit price.
                    // Only the two choice values handled below lead to a write.
                    var choice = frmPriceChoiceDialog.ShowItemPriceChoice(
                        this,
                        prodName,
                        $"كود الصنف: {prodId} | اسم الوحدة: {unitName}",
                        salePriceByTax,
                        unitPrice,
                        "سعر جدول الوحدات (" + unitName + ")",
                        "المصدر: جدول الوحدات (dbo.Product_Unit)");

                    // Any other result, such as closing the dialog, returns before _isLoading is
                    // set, so there is nothing to undo.
                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    // Set before the awaited write, so other handlers stay blocked until the
                    // reload.
                    _isLoading = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Card price wins: both unit price columns of this product's named unit are
                    // set to the card price. The log row records quantities 0 and 0 because only
                    // prices change.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Update unit prices in Product_Unit to Master Sale Price
                        string updUnit = @"
                            UPDATE dbo.Product_Unit 
                            SET UnitSale_Price = @Sale, 
                                TotalSale_Price = @Sale 
                            WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName;

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, 0, 0, @UserName, 'DiffPrice_UseMaster');";

                        var param = new Dictionary<string, object>
                        {
                            { "@Sale", salePriceByTax },
                            { "@ProdID", prodId },
                            { "@UnitName", unitName },
                            { "@ProdName", prodName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        // The UPDATE and the log INSERT are sent as one script in a single call.
                        await db.ExecuteDataAsync(updUnit, param);
                    }
                    else
                    {
                        // Update Prod master prices to show unit price
                        string updProd = @"
                            UPDATE dbo.Products 
                            SET Sale_Price = @UnitPrice, 
                                Sale_PriceByTax = @UnitPrice 
                            WHERE Prod_ID = @ProdID;

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, 0, 0, @UserName, 'DiffPrice_UseUnit');";

                        // Unit price wins: the product's Sale_Price and Sale_PriceByTax are both
                        // set to the unit price, for the whole product and not only the named
                        // unit.
                        var param = new Dictionary<string, object>
                        {
                            { "@UnitPrice", unitPrice },
                            { "@ProdID", prodId },
                            { "@ProdName", prodName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(updProd, param);
                    }

                    // Cleared before FillGRDAsync, which would otherwise return at once because of
                    // its own guard.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث ومطابقة أسعار الوحدة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // ======================================================================
                // DIFF PRICE QTY MODE (Store Prices vs Pricecard Prices)
                // ======================================================================
                if (chkDiffPriceQty.Checked)
                {
                    // int.TryParse writes 0 into storeId when parsing fails, so only a null
                    // EditValue keeps the default of 1.
                    int storeId = 1;
                    if (cbxStore.EditValue != null) int.TryParse(cbxStore.EditValue.ToString(), out storeId);
                    // Falls back to the placeholder name only when Text is null; an empty Text is
                    // kept as is.
                    string storeName = cbxStore.Text ?? "المخزن المحدد";

                    // In this mode UNITPRICE holds the selected store's price from Product_Qty.
                    object stPrVal = gridView1.GetFocusedRowCellValue("UNITPRICE");
                    decimal storePrice = 0;
                    decimal.TryParse((stPrVal ?? "0").ToString(), out storePrice);

                    // Compares the card price with the store's price for the chosen store. The
                    // store id appears in the dialog text.
                    var choice = frmPriceChoiceDialog.ShowItemPriceChoice(
                        this,
                        prodName,
                        $"كود الصنف: {prodId} | المخزن المستهدف: {storeName} (ID: {storeId})",
                        salePriceByTax,
                        storePrice,
                        "سعر المخزن (" + storeName + ")",
                        "المصدر: جدول كميات المخازن (dbo.Product_Qty)");

                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    _isLoading = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Card price wins: the store row gets the card's sale and buy prices, or a new
                    // row is created with Qty 0 when the store has none, so the store's stock is
                    // never changed by a price fix.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Update Store price to Master Price
                        string updStore = @"
                            MERGE dbo.Product_Qty AS target
                            USING (SELECT @ProdID AS Prod_ID, @StoreID AS Store_ID) AS source
                            ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                            WHEN MATCHED THEN
                                UPDATE SET Sale_PriceByTax = @Sale, 
                                           Buy_Price = @Buy,
                                           Store_Name = @StoreName
                            WHEN NOT MATCHED THEN
                                INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                                VALUES (@ProdID, @StoreID, @StoreName, 0, @Buy, @Sale);

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, 0, 0, @UserName, 'DiffPriceQty_UseMaster');";

                        var param = new Dictionary<string, object>
                        {
                            { "@Sale", salePriceByTax },
                            { "@Buy", buyPrice },
                            { "@ProdID", prodId },
                            { "@StoreID", storeId },
                            { "@StoreName", storeName },
                            { "@ProdName", prodName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        // The MERGE and the log INSERT run as one script.
                        await db.ExecuteDataAsync(updStore, param);
                    }
                    else
                    {
                        // Update Master prices to Store price
                        string updProd = @"
                            UPDATE dbo.Products 
                            SET Sale_Price = @StorePrice, 
                                Sale_PriceByTax = @StorePrice 
                            WHERE Prod_ID = @ProdID;

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, 0, 0, @UserName, 'DiffPriceQty_UseStore');";

                        // Store price wins: only the card's two sale price columns are written
                        // from the store price. The card's buy price and the store row are left as
                        // they are.
                        var param = new Dictionary<string, object>
                        {
                            { "@StorePrice", storePrice },
                            { "@ProdID", prodId },
                            { "@ProdName", prodName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(updProd, param);
                    }

                    // Released before the reload for the same reason as in the unit-price branch.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث ومطابقة أسعار المخزن بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // ======================================================================
                // SINGLE ERROR QTY MODE
                // ======================================================================
                if (chkErrorQty.Checked)
                {
                    // In this mode UNITPRICE carries the summed quantity of all stores, as its
                    // caption in ShowDiffPrice says, so it is parsed as storeQty.
                    object uPrVal = gridView1.GetFocusedRowCellValue("UNITPRICE");
                    decimal storeQty = 0;
                    decimal.TryParse((uPrVal ?? "0").ToString(), out storeQty);

                    int storeId = 1;
                    // Same parsing as the price branch: a non-numeric store value becomes 0, and
                    // only null keeps 1.
                    if (cbxStore.EditValue != null) int.TryParse(cbxStore.EditValue.ToString(), out storeId);
                    string storeName = cbxStore.Text ?? "المخزن المحدد";

                    // The quantity dialog compares the card quantity (oldQty) with the store total
                    // (storeQty).
                    var choice = frmPriceChoiceDialog.ShowItemQtyChoice(
                        this,
                        prodName,
                        $"كود الصنف: {prodId} | المخزن المستهدف: {storeName} (ID: {storeId})",
                        oldQty,
                        storeQty,
                        "إجمالي كميات المخازن",
                        "المصدر: مجموع أرصدة المخازن الفعلية (dbo.Product_Qty)");

                    // Any result other than the two choices returns with nothing written.
                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    _isLoading = true;
                    // Holds the guard and the wait cursor for the duration of the reconciliation
                    // script.
                    Cursor.Current = Cursors.WaitCursor;

                    // Use the card quantity. @MasterQty is bound to oldQty, the grid's Prod_Qty,
                    // so the card keeps its value and the target store row takes it less the
                    // other stores' quantity, so the stores together hold the card quantity.
                    // Duplicates are removed first, keeping the highest Qty, so one row per store
                    // remains.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Stock Reconciliation: Flush all existing duplicates for this product, then update target store to Master Qty
                        string updQty = @"
                            -- 1. Deduplicate duplicate rows for this product
                            ;WITH CTE_Dupes AS (
                                SELECT Prod_ID, Store_ID,
                                       ROW_NUMBER() OVER(PARTITION BY Prod_ID, Store_ID ORDER BY Qty DESC) AS rn
                                FROM dbo.Product_Qty
                                WHERE Prod_ID = @ProdID
                            )
                            DELETE FROM CTE_Dupes WHERE rn > 1;

                            -- 2. Upsert target store row with Master Qty less the other stores' Qty
                            DECLARE @OtherStoresQty DECIMAL(18, 3) = 0.000;
                            SELECT @OtherStoresQty = ISNULL(SUM(ISNULL(Qty, 0)), 0) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID <> @StoreID;

                            MERGE dbo.Product_Qty AS target
                            USING (SELECT @ProdID AS Prod_ID, @StoreID AS Store_ID) AS source
                            ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                            WHEN MATCHED THEN
                                UPDATE SET Qty = @MasterQty - @OtherStoresQty, 
                                           Buy_Price = @BuyPrice, 
                                           Sale_PriceByTax = @SalePriceByTax, 
                                           Store_Name = @StoreName
                            WHEN NOT MATCHED THEN
                                INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                                VALUES (@ProdID, @StoreID, @StoreName, @MasterQty - @OtherStoresQty, @BuyPrice, @SalePriceByTax);

                            -- 3. Ensure Master Prod_Qty is aligned
                            UPDATE dbo.Products 
                            SET Prod_Qty = @MasterQty 
                            WHERE Prod_ID = @ProdID;

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, @OldQty, @MasterQty, @UserName, 'FixSingleErrorQty_UseMaster');

                            IF OBJECT_ID('dbo.Products_Qty_History', 'U') IS NOT NULL
                            BEGIN
                                INSERT INTO dbo.Products_Qty_History 
                                (
                                    Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                    Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes
                                )
                                VALUES 
                                (
                                    @ProdID, @StoreID, @StoreQty - @OtherStoresQty, @MasterQty - @OtherStoresQty, (@MasterQty - @StoreQty),
                                    @OldQty, @MasterQty, N'FIX_QTY', @ProdID, @UserName, CONVERT(DATETIME2(0), GETDATE()), N'مطابقة كمية المخزن برصيد بطاقة الصنف'
                                );
                            END";

                        // In this mode @StoreQty is the summed store total read from the UNITPRICE
                        // column, so Diff_Qty is the card value minus that total. Example: card 10
                        // and stores 7, of which 2 in other stores, set the target store row from 5
                        // to 8 and log a difference of 3.
                        var param = new Dictionary<string, object>
                        {
                            { "@ProdID", prodId },
                            { "@StoreID", storeId },
                            { "@StoreName", storeName },
                            { "@BuyPrice", buyPrice },
                            { "@SalePriceByTax", salePriceByTax },
                            { "@ProdName", prodName },
                            { "@OldQty", oldQty },
                            { "@StoreQty", storeQty },
                            { "@MasterQty", oldQty },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        // The dedupe, upsert, card update and log always run. The
                        // Products_Qty_History insert runs only when OBJECT_ID finds that table,
                        // so the script also works on databases without it.
                        await db.ExecuteDataAsync(updQty, param);
                    }
                    else
                    {
                        // Stock Reconciliation: Flush all existing duplicates for this product, then sum to Master Qty
                        string updQty = @"
                            -- 1. Deduplicate duplicate rows for this product
                            ;WITH CTE_Dupes AS (
                                SELECT Prod_ID, Store_ID,
                                       ROW_NUMBER() OVER(PARTITION BY Prod_ID, Store_ID ORDER BY Qty DESC) AS rn
                                FROM dbo.Product_Qty
                                WHERE Prod_ID = @ProdID
                            )
                            DELETE FROM CTE_Dupes WHERE rn > 1;

                            -- 2. Ensure store row exists
                            IF NOT EXISTS (SELECT 1 FROM dbo.Product_Qty WHERE Prod_ID = @ProdID AND Store_ID = @StoreID)
                            BEGIN
                                INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                                VALUES (@ProdID, @StoreID, @StoreName, 0, @BuyPrice, @SalePriceByTax);
                            END

                            -- 3. Align Master Products.Prod_Qty with total store qty
                            DECLARE @SumStoreQty DECIMAL(18, 3) = 0.000;
                            SELECT @SumStoreQty = ISNULL(SUM(ISNULL(Qty, 0)), 0) FROM dbo.Product_Qty WHERE Prod_ID = @ProdID;

                            UPDATE dbo.Products 
                            SET Prod_Qty = @SumStoreQty 
                            WHERE Prod_ID = @ProdID;

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            VALUES (@ProdID, @ProdName, @OldQty, @SumStoreQty, @UserName, 'FixSingleErrorQty_UseStore');

                            IF OBJECT_ID('dbo.Products_Qty_History', 'U') IS NOT NULL
                            BEGIN
                                INSERT INTO dbo.Products_Qty_History 
                                (
                                    Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                    Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes
                                )
                                VALUES 
                                (
                                    @ProdID, @StoreID, @OldQty, @SumStoreQty, (@SumStoreQty - @OldQty),
                                    @OldQty, @SumStoreQty, N'FIX_QTY', @ProdID, @UserName, CONVERT(DATETIME2(0), GETDATE()), N'مطابقة رصيد بطاقة الصنف مع كميات المخازن'
                                );
                            END";

                        // Store total wins. The script dedupes every store's rows for the product,
                        // adds a zero row for the target store if it is missing, sums all store
                        // quantities into the card and logs the change. Example: stores 3 and 4
                        // with card 10 set the card to 7, and the history records a difference of
                        // −3. The sum is computed in SQL, so no store quantity is passed.
                        var param = new Dictionary<string, object>
                        {
                            { "@ProdID", prodId },
                            { "@StoreID", storeId },
                            { "@StoreName", storeName },
                            { "@BuyPrice", buyPrice },
                            { "@SalePriceByTax", salePriceByTax },
                            { "@ProdName", prodName },
                            { "@OldQty", oldQty },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        // The whole reconciliation runs as one script call.
                        await db.ExecuteDataAsync(updQty, param);
                    }

                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم إصلاح كمية الصنف ومطابقة رصيد المخازن بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // Reached in the Negative, Zero and All modes: the product gets the quantity typed
                // in the spin editor.
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // The spin editor holds the row's quantity after a row click, or 0 after a mode
                // change, and allows values between −1,000,000 and 1,000,000.
                decimal newQty = nudQty.Value;
                // Unlike the branches above, a non-numeric store value here keeps store 1, because
                // the parse writes into a separate variable.
                int defaultStoreId = 1;
                if (cbxStore.EditValue != null)
                {
                    if (int.TryParse(cbxStore.EditValue.ToString(), out int parsedStore))
                    {
                        defaultStoreId = parsedStore;
                    }
                }

                // An empty store name is allowed and is written into Store_Name by the MERGE.
                string storeNameDef = cbxStore.Text ?? string.Empty;

                // Dedupes only the target store's rows, records that store's old quantity, then
                // sets both the card and the store row to @Qty. Other stores are not counted, so
                // afterwards the card equals this one store's quantity. Example: spin value 5 with
                // the store at −3 sets card and store to 5 and logs a difference of 8. When no row
                // exists, the SELECT assigns nothing and @OldStoreQty stays 0.
                string query = @"
                    -- Deduplicate duplicate rows for this product in target store
                    ;WITH CTE_Dupes AS (
                        SELECT Prod_ID, Store_ID,
                               ROW_NUMBER() OVER(PARTITION BY Prod_ID, Store_ID ORDER BY Qty DESC) AS rn
                        FROM dbo.Product_Qty
                        WHERE Prod_ID = @ProdID AND Store_ID = @StoreID
                    )
                    DELETE FROM CTE_Dupes WHERE rn > 1;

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

                // @OldQty is the grid's card quantity before the fix, while @OldStoreQty is read
                // inside the script after the dedupe.
                var singleParams = new Dictionary<string, object>
                {
                    { "@Qty", newQty },
                    { "@ProdID", prodId },
                    { "@StoreID", defaultStoreId },
                    { "@StoreName", storeNameDef },
                    { "@BuyPrice", buyPrice },
                    { "@SalePriceByTax", salePriceByTax },
                    { "@ProdName", prodName },
                    { "@OldQty", oldQty },
                    { "@UserName", SessionManager.UserName ?? "Admin" }
                };

                // Runs the dedupe, card update, store upsert and both logs in one call.
                await db.ExecuteDataAsync(query, singleParams);
                // Cleared here rather than left to finally, so the reload that follows is not
                // blocked by the guard.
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
                // Always releases the guard and restores the cursor, covering the early returns
                // after a cancelled dialog and any failure in the script.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies a fix to many rows at once, chosen by the checked box. The two price modes and
        /// ErrorQty each run one set-based SQL script over whole tables, while the quantity modes
        /// loop over the grid's rows and send parameterised scripts in chunks of 100. Every path
        /// ends with a reload.
        /// </summary>
        private async void btnFixAll_Click(object sender, EventArgs e)
        {
            if (_isLoading) return;

            try
            {
                // An empty grid gives a warning and no dialog.
                if (gridView1.RowCount == 0)
                {
                    alert.goAlert("لا يوجد أي أصناف ليتم معالجتها في الوضع الحالي", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (chkDiffPrice.Checked)
                {
                    // The bulk dialog shows the row count from the grid, but the scripts below are
                    // not limited to the grid's rows.
                    var choice = frmPriceChoiceDialog.ShowBulkPriceChoice(
                        this,
                        "فروق أسعار جدول الوحدات",
                        "سيتم نسخ سعر بطاقة الصنف (Products) وتطبيقه على كافة سجلات الوحدات (Product_Unit)",
                        "سيتم نسخ سعر الوحدة الأساسية (Product_Unit) وتحديث سعر بطاقة الصنف (Products)",
                        $"سيتم معالجة وتحديث عدد {gridView1.RowCount:N0} سجل بالجدول دفعة واحدة.");

                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    _isLoading = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Card price wins: every Product_Unit row of every product whose unit price or
                    // total price differs from its card price, with NULL compared as −1, gets the
                    // card price; a NULL card price is written as 0.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Update all unit prices in batch
                        string batchUpd = @"
                            UPDATE pu
                            SET pu.UnitSale_Price = ISNULL(p.Sale_PriceByTax, 0),
                                pu.TotalSale_Price = ISNULL(p.Sale_PriceByTax, 0)
                            FROM dbo.Product_Unit pu
                            INNER JOIN dbo.Products p ON pu.Prod_ID = p.Prod_ID
                            WHERE ISNULL(pu.UnitSale_Price, -1) <> ISNULL(p.Sale_PriceByTax, -1)
                               OR ISNULL(pu.TotalSale_Price, -1) <> ISNULL(p.Sale_PriceByTax, -1);

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, 0, 0, @UserName, 'DiffPriceAll_UseMaster'
                            FROM dbo.Products p
                            INNER JOIN dbo.Product_Unit pu ON pu.Prod_ID = p.Prod_ID
                            WHERE ISNULL(pu.UnitSale_Price, -1) <> ISNULL(p.Sale_PriceByTax, -1);";

                        var param = new Dictionary<string, object>
                        {
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        // Only the user name is passed; the scope of the update is fixed by the
                        // SQL joins.
                        await db.ExecuteDataAsync(batchUpd, param);
                    }
                    else
                    {
                        // Update all master prices from unit prices
                        string batchUpd = @"
                            UPDATE p
                            SET p.Sale_Price = ISNULL(pu.UnitSale_Price, 0),
                                p.Sale_PriceByTax = ISNULL(pu.UnitSale_Price, 0)
                            FROM dbo.Products p
                            INNER JOIN dbo.Product_Unit pu ON p.Prod_ID = pu.Prod_ID AND pu.Unit_Name = p.Sale_UnitName
                            WHERE ISNULL(p.Sale_PriceByTax, -1) <> ISNULL(pu.UnitSale_Price, -1);

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, 0, 0, @UserName, 'DiffPriceAll_UseUnit'
                            FROM dbo.Products p
                            INNER JOIN dbo.Product_Unit pu ON p.Prod_ID = pu.Prod_ID AND pu.Unit_Name = p.Sale_UnitName
                            WHERE ISNULL(p.Sale_PriceByTax, -1) <> ISNULL(pu.UnitSale_Price, -1);";

                        // Unit price wins: each product is joined only to the unit whose name
                        // equals its Sale_UnitName. Products with no such unit keep their card
                        // price, and a NULL unit price is written to the card as 0.
                        var param = new Dictionary<string, object>
                        {
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(batchUpd, param);
                    }

                    // Released before the reload, as in the single-row fixes.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث وإصلاح كافة أسعار الوحدات بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                if (chkDiffPriceQty.Checked)
                {
                    int defaultStoreId = 1;
                    // As in btnFix_Click, a non-numeric store value becomes 0 here.
                    if (cbxStore.EditValue != null) int.TryParse(cbxStore.EditValue.ToString(), out defaultStoreId);
                    string storeName = cbxStore.Text ?? "المخزن المحدد";

                    var choice = frmPriceChoiceDialog.ShowBulkPriceChoice(
                        this,
                        "فروق أسعار المخزن (" + storeName + ")",
                        "سيتم نسخ أسعار بطاقة الصنف (Products) وتطبيقها على مخزن (" + storeName + ") في Product_Qty",
                        "سيتم نسخ أسعار مخزن (" + storeName + ") من Product_Qty وتحديث أسعار بطاقة الصنف (Products)",
                        $"سيتم معالجة وتحديث عدد {gridView1.RowCount:N0} صنف في المخزن المحدد دفعة واحدة.");

                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    _isLoading = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Card price wins: the MERGE source is every product. Rows in the target store
                    // whose sale or buy price differs are updated, and every product without a row
                    // in that store gets one with Qty 0 and the card prices.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Update all store prices in batch
                        string batchUpd = @"
                            MERGE dbo.Product_Qty AS target
                            USING (
                                SELECT p.Prod_ID, @StoreID AS Store_ID, @StoreName AS Store_Name, 
                                       ISNULL(p.Buy_Price, 0) AS Buy_Price, 
                                       ISNULL(p.Sale_PriceByTax, 0) AS Sale_PriceByTax
                                FROM dbo.Products p
                            ) AS source
                            ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                            WHEN MATCHED AND (ISNULL(target.Sale_PriceByTax, -1) <> ISNULL(source.Sale_PriceByTax, -1) OR ISNULL(target.Buy_Price, -1) <> ISNULL(source.Buy_Price, -1)) THEN
                                UPDATE SET target.Buy_Price = source.Buy_Price,
                                           target.Sale_PriceByTax = source.Sale_PriceByTax,
                                           target.Store_Name = source.Store_Name
                            WHEN NOT MATCHED THEN
                                INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                                VALUES (source.Prod_ID, source.Store_ID, source.Store_Name, 0, source.Buy_Price, source.Sale_PriceByTax);

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, ISNULL(pq.Qty, 0), ISNULL(pq.Qty, 0), @UserName, 'DiffPriceQtyAll_UseMaster'
                            FROM dbo.Products p
                            LEFT JOIN dbo.Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @StoreID
                            WHERE ISNULL(pq.Sale_PriceByTax, -1) <> ISNULL(p.Sale_PriceByTax, -1);";

                        // The store id and name are bound once for the whole set-based statement.
                        var param = new Dictionary<string, object>
                        {
                            { "@StoreID", defaultStoreId },
                            { "@StoreName", storeName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(batchUpd, param);
                    }
                    else
                    {
                        // Update all master prices from store prices in batch
                        string batchUpd = @"
                            UPDATE p
                            SET p.Sale_Price = ISNULL(pq.Sale_PriceByTax, 0),
                                p.Sale_PriceByTax = ISNULL(pq.Sale_PriceByTax, 0)
                            FROM dbo.Products p
                            INNER JOIN dbo.Product_Qty pq ON p.Prod_ID = pq.Prod_ID
                            WHERE pq.Store_ID = @StoreID AND ISNULL(p.Sale_PriceByTax, -1) <> ISNULL(pq.Sale_PriceByTax, -1);

                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, pq.Qty, pq.Qty, @UserName, 'DiffPriceQtyAll_UseStore'
                            FROM dbo.Product_Qty pq
                            INNER JOIN dbo.Products p ON pq.Prod_ID = p.Prod_ID
                            WHERE pq.Store_ID = @StoreID AND ISNULL(p.Sale_PriceByTax, -1) <> ISNULL(pq.Sale_PriceByTax, -1);";

                        // Store price wins: only products that have a row in the selected store
                        // and whose card sale price differs from it are updated, and both card
                        // sale columns take the store price.
                        var param = new Dictionary<string, object>
                        {
                            { "@StoreID", defaultStoreId },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(batchUpd, param);
                    }

                    // The success message includes the store name taken from the lookup text.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تم تحديث وإصلاح أسعار المخزون (" + storeName + ") بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                if (chkErrorQty.Checked)
                {
                    int defaultStoreId = 1;
                    // Same parsing rule: a non-numeric store value becomes 0, and only null keeps
                    // 1.
                    if (cbxStore.EditValue != null) int.TryParse(cbxStore.EditValue.ToString(), out defaultStoreId);
                    string storeName = cbxStore.Text ?? "المخزن المحدد";

                    // The bulk quantity dialog offers copying card quantities into the store, or
                    // summing the stores into the card.
                    var choice = frmPriceChoiceDialog.ShowBulkQtyChoice(
                        this,
                        "تعارض كميات المخازن (" + storeName + ")",
                        "سيتم نسخ كميات بطاقة الصنف (Products) وتطبيقها على رصيد مخزن (" + storeName + ") وحذف أي تكرارات",
                        "سيتم جمع كميات المخازن الفعلية (Product_Qty) وتحديث رصيد بطاقة الصنف (Products) وحذف أي تكرارات",
                        $"سيتم معالجة ومطابقة عدد {gridView1.RowCount:N0} صنف متعارض بالجدول دفعة واحدة.");

                    if (choice != PriceChoiceOption.UseMasterPrice && choice != PriceChoiceOption.UseOtherPrice)
                        return;

                    _isLoading = true;
                    Cursor.Current = Cursors.WaitCursor;

                    // Card quantity wins for every product. The script dedupes the whole
                    // Product_Qty table, then sets each product's target store quantity to its
                    // card quantity minus the other stores' total, so the stores add up to the
                    // card. Example: card 10 with other stores holding 4 gives the target store 6.
                    // Matched rows keep their prices; new rows take the card prices.
                    if (choice == PriceChoiceOption.UseMasterPrice)
                    {
                        // Deduplicate & Align Target Store with Master Qty
                        string batchUpd = @"
                            -- 1. Deduplicate duplicate rows
                            ;WITH CTE_Duplicates AS (
                                SELECT Prod_ID, Store_ID,
                                       ROW_NUMBER() OVER (PARTITION BY Prod_ID, Store_ID ORDER BY Qty DESC) AS rn
                                FROM dbo.Product_Qty
                            )
                            DELETE FROM CTE_Duplicates WHERE rn > 1;

                            -- 2. Upsert target store rows with Master Products.Prod_Qty less the other stores' Qty
                            MERGE dbo.Product_Qty AS target
                            USING (
                                SELECT p.Prod_ID, @StoreID AS Store_ID, @StoreName AS Store_Name, 
                                       ISNULL(p.Prod_Qty, 0) - ISNULL((SELECT SUM(ISNULL(o.Qty, 0)) FROM dbo.Product_Qty o WHERE o.Prod_ID = p.Prod_ID AND o.Store_ID <> @StoreID), 0) AS Prod_Qty,
                                       ISNULL(p.Buy_Price, 0) AS Buy_Price, 
                                       ISNULL(p.Sale_PriceByTax, 0) AS Sale_PriceByTax
                                FROM dbo.Products p
                            ) AS source
                            ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                            WHEN MATCHED THEN
                                UPDATE SET target.Qty = source.Prod_Qty,
                                           target.Store_Name = source.Store_Name
                            WHEN NOT MATCHED THEN
                                INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                                VALUES (source.Prod_ID, source.Store_ID, source.Store_Name, source.Prod_Qty, source.Buy_Price, source.Sale_PriceByTax);

                            -- 3. Audit Log
                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, p.Prod_Qty, p.Prod_Qty, @UserName, 'FixErrorQtyAll_UseMaster'
                            FROM dbo.Products p;";

                        // The audit insert in this script writes one log row for every product in
                        // Products.
                        var param = new Dictionary<string, object>
                        {
                            { "@StoreID", defaultStoreId },
                            { "@StoreName", storeName },
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(batchUpd, param);
                    }
                    else
                    {
                        // Deduplicate & Align Master Products.Prod_Qty with authoritative Store Total
                        string batchUpd = @"
                            -- 1. Deduplicate any duplicate rows in Product_Qty per (Prod_ID, Store_ID)
                            ;WITH CTE_Duplicates AS (
                                SELECT Prod_ID, Store_ID,
                                       ROW_NUMBER() OVER (PARTITION BY Prod_ID, Store_ID ORDER BY Qty DESC) AS rn
                                FROM dbo.Product_Qty
                            )
                            DELETE FROM CTE_Duplicates WHERE rn > 1;

                            -- 2. Insert missing store matrix rows with Qty = 0
                            INSERT INTO dbo.Product_Qty (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                            SELECT p.Prod_ID, s.Store_ID, s.Store_Name, 0.000, ISNULL(p.Buy_Price, 0), ISNULL(p.Sale_PriceByTax, 0)
                            FROM dbo.Products p
                            CROSS JOIN dbo.Stores s
                            LEFT JOIN dbo.Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND s.Store_ID = pq.Store_ID
                            WHERE pq.Prod_ID IS NULL;

                            -- 3. Synchronize Master Products.Prod_Qty with authoritative Multi-Store Total
                            UPDATE p
                            SET p.Prod_Qty = ISNULL(sq.TotalStoreQty, 0)
                            FROM dbo.Products p
                            INNER JOIN (
                                SELECT Prod_ID, SUM(ISNULL(Qty, 0)) AS TotalStoreQty
                                FROM dbo.Product_Qty
                                GROUP BY Prod_ID
                            ) sq ON p.Prod_ID = sq.Prod_ID
                            WHERE ISNULL(p.Prod_Qty, 0) <> ISNULL(sq.TotalStoreQty, 0);

                            -- 4. Audit Log
                            INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                            SELECT p.Prod_ID, p.Prod_Name, p.Prod_Qty, p.Prod_Qty, @UserName, 'FixErrorQtyAll_UseStore'
                            FROM dbo.Products p;";

                        // Store total wins for every product. The script dedupes, inserts a
                        // zero-quantity row for every missing product and store pair, and then
                        // rewrites the card quantity only where it differs from the summed store
                        // quantities. The audit insert logs one row for every product.
                        var param = new Dictionary<string, object>
                        {
                            { "@UserName", SessionManager.UserName ?? "Admin" }
                        };
                        await db.ExecuteDataAsync(batchUpd, param);
                    }

                    // Released before the reload; the finally block releases the guard again on
                    // every other path.
                    _isLoading = false;
                    await FillGRDAsync();
                    alert.goAlert("تمت مطابقة كميات المخازن وإزالة التكرارات بنجاح تام", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    return;
                }

                // The quantity modes set every listed row to this one value, so it is read once
                // and shown in the confirmation text.
                decimal desiredQty = nudQty.Value;
                // Only DialogResult.Yes continues; any other answer returns before the guard is
                // set.
                if (frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد العملية الشاملة",
                    $"هل أنت متأكد من رغبتك في إصلاح وتحديث كافة الأصناف المعروضة بالجدول إلى الكمية ({desiredQty:N0})؟",
                    "نعم، تطبيق الإصلاح (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Warning,
                    $"سيتم تطبيق التعديل على عدد {gridView1.RowCount:N0} صنف في المخزن المحدد.") != DialogResult.Yes)
                {
                    return;
                }

                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // A non-numeric store value keeps store 1 here, because the parse writes into a
                // separate variable.
                int defaultStoreIdBatch = 1;
                if (cbxStore.EditValue != null)
                {
                    if (int.TryParse(cbxStore.EditValue.ToString(), out int parsedStore))
                    {
                        defaultStoreIdBatch = parsedStore;
                    }
                }

                string defaultStoreNameBatch = cbxStore.Text ?? string.Empty;
                string currentUserName = SessionManager.UserName ?? "Admin";
                // DataRowCount with handles 0 to n − 1 walks the data rows currently in the view,
                // so rows hidden by the find panel or the auto-filter are not fixed.
                int rowCount = gridView1.DataRowCount;

                // Accumulates one SQL block per row plus that row's parameters until the chunk is
                // flushed.
                StringBuilder sbBatch = new StringBuilder();
                Dictionary<string, object> batchParams = new Dictionary<string, object>();
                int batchCount = 0;

                for (int i = 0; i < rowCount; i++)
                {
                    object idVal = gridView1.GetRowCellValue(i, "Prod_ID");
                    // Rows with a missing or non-integer id are skipped and do not advance
                    // batchCount.
                    if (idVal != null && idVal != DBNull.Value && int.TryParse(idVal.ToString(), out int prodIdBatch))
                    {
                        decimal buyPriceBatch = 0, salePriceByTaxBatch = 0, oldQtyBatch = 0;
                        decimal.TryParse((gridView1.GetRowCellValue(i, "Buy_Price") ?? "0").ToString(), out buyPriceBatch);
                        decimal.TryParse((gridView1.GetRowCellValue(i, "Sale_PriceByTax") ?? "0").ToString(), out salePriceByTaxBatch);
                        decimal.TryParse((gridView1.GetRowCellValue(i, "Prod_Qty") ?? "0").ToString(), out oldQtyBatch);

                        // Rounds to three places to match the DECIMAL(18, 3) quantities used in
                        // the script.
                        oldQtyBatch = Math.Round(oldQtyBatch, 3);

                        string prodNameBatch = (gridView1.GetRowCellValue(i, "Prod_Name"))?.ToString() ?? string.Empty;

                        // Starts from the spin value with the "FixAll" case type; the checks below
                        // replace the case type and notes text for the Negative and Zero modes.
                        decimal targetMasterQty = desiredQty;
                        string caseTypeFix = "FixAll";
                        string notesFix = $"إصلاح كمية شامل إلى {desiredQty}";

                        if (chkNegative.Checked)
                        {
                            targetMasterQty = desiredQty;
                            caseTypeFix = "FixNegative";
                            notesFix = $"إصلاح كمية سالبة إلى {desiredQty}";
                        }
                        else if (chkZero.Checked)
                        {
                            targetMasterQty = desiredQty;
                            caseTypeFix = "FixZero";
                            notesFix = $"إصلاح كمية صفرية إلى {desiredQty}";
                        }
                        else if (chkErrorQty.Checked)
                        {
                            targetMasterQty = desiredQty != 0 ? desiredQty : oldQtyBatch;
                            caseTypeFix = "FixErrorQty";
                            notesFix = $"إصلاح تعارض كميات المخازن إلى {targetMasterQty}";
                        }
                        else if (chkAll.Checked)
                        {
                            targetMasterQty = desiredQty;
                            caseTypeFix = "FixAll";
                            notesFix = $"إصلاح كمية شامل إلى {desiredQty}";
                        }

                        // Every parameter carries the row's batch suffix, so up to 100 row blocks
                        // can share one command without name clashes.
                        string parIdName = $"@pId_{batchCount}";
                        string parQtyName = $"@pQty_{batchCount}";
                        string parBuyName = $"@pBuy_{batchCount}";
                        string parSaleName = $"@pSale_{batchCount}";
                        string parStoreIdName = $"@pStoreId_{batchCount}";
                        string parStoreNameName = $"@pStoreName_{batchCount}";
                        string parProdNameName = $"@pProdName_{batchCount}";
                        string parOldQtyName = $"@pOldQty_{batchCount}";
                        string parUserName = $"@pUser_{batchCount}";
                        string parCaseName = $"@pCase_{batchCount}";
                        string parNotesName = $"@pNotes_{batchCount}";

                        // The per-row block matches the single-row fix without its dedupe step.
                        // Its local variable is also suffixed, because a T-SQL batch cannot
                        // DECLARE the same name twice.
                        sbBatch.AppendLine($@"
                        DECLARE @OldStoreQty_{batchCount} DECIMAL(18, 3) = 0.000;
                        SELECT @OldStoreQty_{batchCount} = ISNULL(Qty, 0.000) 
                        FROM dbo.Product_Qty 
                        WHERE Prod_ID = {parIdName} AND Store_ID = {parStoreIdName};

                        UPDATE dbo.Products 
                        SET Prod_Qty = {parQtyName} 
                        WHERE Prod_ID = {parIdName};

                        MERGE dbo.Product_Qty AS target
                        USING (SELECT {parIdName} AS Prod_ID, {parStoreIdName} AS Store_ID) AS source
                        ON target.Prod_ID = source.Prod_ID AND target.Store_ID = source.Store_ID
                        WHEN MATCHED THEN
                            UPDATE SET Qty = {parQtyName}, 
                                       Buy_Price = {parBuyName}, 
                                       Sale_PriceByTax = {parSaleName}, 
                                       Store_Name = {parStoreNameName}
                        WHEN NOT MATCHED THEN
                            INSERT (Prod_ID, Store_ID, Store_Name, Qty, Buy_Price, Sale_PriceByTax)
                            VALUES ({parIdName}, {parStoreIdName}, {parStoreNameName}, {parQtyName}, {parBuyName}, {parSaleName});

                        INSERT INTO dbo.FixQtyLog (Prod_ID, Prod_Name, OldQty, NewQty, UserName, CaseType)
                        VALUES ({parIdName}, {parProdNameName}, {parOldQtyName}, {parQtyName}, {parUserName}, {parCaseName});

                        IF OBJECT_ID('dbo.Products_Qty_History', 'U') IS NOT NULL
                        BEGIN
                            INSERT INTO dbo.Products_Qty_History 
                            (
                                Prod_ID, Store_ID, Old_Store_Qty, New_Store_Qty, Diff_Qty,
                                Old_Master_Qty, New_Master_Qty, Doc_Type, Doc_ID, User_Name, Change_Date, Notes
                            )
                            VALUES 
                            (
                                {parIdName}, {parStoreIdName}, @OldStoreQty_{batchCount}, {parQtyName}, ({parQtyName} - @OldStoreQty_{batchCount}),
                                {parOldQtyName}, {parQtyName}, N'FIX_QTY', {parIdName}, {parUserName}, CONVERT(DATETIME2(0), GETDATE()), {parNotesName}
                            );
                        END");

                        // Eleven parameters are added per row, so a full chunk of 100 rows carries
                        // 1,100 of them.
                        batchParams.Add(parIdName, prodIdBatch);
                        batchParams.Add(parQtyName, targetMasterQty);
                        batchParams.Add(parBuyName, buyPriceBatch);
                        batchParams.Add(parSaleName, salePriceByTaxBatch);
                        batchParams.Add(parStoreIdName, defaultStoreIdBatch);
                        batchParams.Add(parStoreNameName, defaultStoreNameBatch);
                        batchParams.Add(parProdNameName, prodNameBatch);
                        batchParams.Add(parOldQtyName, oldQtyBatch);
                        batchParams.Add(parUserName, currentUserName);
                        batchParams.Add(parCaseName, caseTypeFix);
                        batchParams.Add(parNotesName, notesFix);

                        // The suffix counter also serves as the chunk size.
                        batchCount++;

                        // At 100 rows the chunk is sent and the builder, the parameters and the
                        // counter are reset. Suffixes restart at 0 because each chunk is a
                        // separate command. Example: 250 valid rows go out as 100, 100 and 50.
                        if (batchCount >= 100)
                        {
                            await db.ExecuteDataAsync(sbBatch.ToString(), batchParams);
                            sbBatch.Clear();
                            batchParams.Clear();
                            batchCount = 0;
                        }
                    }
                }

                // Sends the last partial chunk. If every row was skipped, nothing is sent.
                if (batchCount > 0)
                {
                    await db.ExecuteDataAsync(sbBatch.ToString(), batchParams);
                    sbBatch.Clear();
                    batchParams.Clear();
                }

                // The guard is released only after all chunks are written, so the reload shows the
                // final state.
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
        /// Goes through FillGRDAsync's guard, so a refresh clicked during a load or a fix does
        /// nothing.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await FillGRDAsync();
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user, after a permission check and an
        /// empty-grid check, and then offers to open the file.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission())
                    return;

                if (gridView1.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للتصدير", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The suggested name joins the current mode and a yyyyMMdd_HHmm timestamp, for
                    // example FixProductQty_Zero_<timestamp>.xlsx.
                    sfd.FileName = string.Format("FixProductQty_{0}_{1:yyyyMMdd_HHmm}.xlsx", _currentMode, DateTime.Now);
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Exports the grid control, so the file follows the columns that
                        // ShowDiffPrice made visible for the current mode.
                        gridProd.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير البيانات بنجاح إلى ملف إكسيل", "تصدير البيانات", frmAlertNotifications.enmType.myType);

                        // The open prompt appears only if the file is found on disk after the
                        // export.
                        if (System.IO.File.Exists(sfd.FileName))
                        {
                            var result = frmConfirmDialog.ShowConfirmation(
                                this,
                                "فتح ملف الإكسيل",
                                "تم تصدير البيانات بنجاح إلى ملف إكسيل.\nهل ترغب في فتح الملف الآن؟",
                                "فتح الملف (Enter)",
                                "إغلاق (Esc)",
                                ConfirmDialogType.Success);

                            if (result == DialogResult.Yes)
                            {
                                // UseShellExecute lets the system open the file with the program
                                // registered for .xlsx.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(sfd.FileName) { UseShellExecute = true });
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

        /// <summary>
        /// Draws a mode-specific message centred in the empty grid. It returns when there are rows,
        /// and "All" or any unknown mode keeps the generic text.
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || view.RowCount > 0) return;

            string message = "لا توجد أصناف لعرضها";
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
            }

            var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            // The font is disposed once the message has been drawn.
            using (var font = new Font("29LT Bukra Bold", 14F, FontStyle.Bold))
            {
                e.Graphics.DrawString(message, font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
            }
        }

        // ==========================
        // CHECKBOXES MODE TOGGLES
        // ==========================

        private async void chkNegative_EditValueChanged(object sender, EventArgs e)
        {
            // Returns while SetModeAsync rewrites the boxes, so clearing this box from code does
            // not start another mode switch.
            if (_suppressCheckboxEvents) return;
            // Unchecking the current mode's box checks it again, so one box always stays checked
            // for the fix buttons, which branch on the boxes.
            if (chkNegative.Checked || _currentMode == "Negative")
            {
                await SetModeAsync("Negative");
            }
        }

        private async void chkAll_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            // Checking this box while another mode is active switches to "All", and SetModeAsync
            // clears the previous box under suppression.
            if (chkAll.Checked || _currentMode == "All")
            {
                await SetModeAsync("All");
            }
        }

        private async void chkZero_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            // Example: with mode "Negative", checking this box calls SetModeAsync with "Zero",
            // which unchecks the negative box without re-entering its handler and then reloads.
            if (chkZero.Checked || _currentMode == "Zero")
            {
                await SetModeAsync("Zero");
            }
        }

        private async void chkErrorQty_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            // Entering this mode also changes btnFix_Click and btnFixAll_Click, which test this
            // box before the default quantity path.
            if (chkErrorQty.Checked || _currentMode == "ErrorQty")
            {
                await SetModeAsync("ErrorQty");
            }
        }

        private async void chkDiffPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            // A store change does not reload in this mode; the grid refreshes only through a mode
            // change or the refresh button.
            if (chkDiffPrice.Checked || _currentMode == "DiffPrice")
            {
                await SetModeAsync("DiffPrice");
            }
        }

        private async void chkDiffPriceQty_EditValueChanged(object sender, EventArgs e)
        {
            if (_suppressCheckboxEvents) return;
            // In this mode a store change reloads the grid, because the compared store price
            // depends on the selected store.
            if (chkDiffPriceQty.Checked || _currentMode == "DiffPriceQty")
            {
                await SetModeAsync("DiffPriceQty");
            }
        }

        // ==========================
        // INTERACTIVE GRID CONTEXT MENU & DOUBLE-CLICK EVENTS
        // ==========================

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Builds a custom context menu for right-clicks on a data row whose Prod_ID parses as
            // a positive int; clicks elsewhere get no menu. Failures are only logged, with no
            // message to the user.
            try
            {
                if (!e.HitInfo.InRow && !e.HitInfo.InRowCell)
                    return;

                int rowHandle = e.HitInfo.RowHandle;
                object idVal = gridView1.GetRowCellValue(rowHandle, "Prod_ID");

                // Non-data rows and ids of zero or below give no menu.
                if (idVal == null || idVal == DBNull.Value || !int.TryParse(idVal.ToString(), out int prodId) || prodId <= 0)
                    return;

                var pathMenu = new DevExpress.Utils.Menu.DXPopupMenu();

                // Option 1: Fix Product Quantity (only when current mode is not "All")
                bool currentIsNotAll = !chkAll.Checked && _currentMode != "All";
                // The fix entry is added only when neither the "All" box nor the "All" mode is
                // active.
                if (currentIsNotAll)
                {
                    // btnFix_Click acts on whatever row is focused, not on the row handle read
                    // above.
                    pathMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("إصلاح الصنف المحدد", (s, args) =>
                    {
                        btnFix_Click(s, args);
                    }, DrataLio.Properties.Resources.item_configuration_icon));
                }

                // Option 2: Open Product History
                pathMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("سجل حركة وكميات الصنف", (s, args) => {
                    // prodId from the right-clicked row is captured by the lambda, so the history
                    // opens for that row even if focus moves.
                    OpenProductHistory(prodId);
                }, DrataLio.Properties.Resources.important_book_32px, false, currentIsNotAll));

                // Option 3: Open Product Card
                pathMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل بطاقة الصنف", (s, args) => {
                    OpenProductCard(prodId);
                }, DrataLio.Properties.Resources.product_32px));

                // Option 4: Export Grid to Excel
                pathMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, args) => {
                    btnExportExcel_Click(s, args);
                }, DrataLio.Properties.Resources.microsoft_excel_32px, false, true));

                // Option 5: Refresh Grid Data
                pathMenu.Items.Add(DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تحديث الجدول", (s, args) => {
                    btnRefresh_Click(s, args);
                }, DrataLio.Properties.Resources.icons8_small_icons1));

                // Display standard DevExpress popup menu at mouse cursor location
                var screenPoint = gridProd.PointToClient(Control.MousePosition);
                pathMenu.ShowPopup(gridProd, screenPoint);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "gridView1_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Opens the product card for a double-clicked data row with a positive id; clicks on
        /// headers or empty space do nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var pt = gridProd.PointToClient(Control.MousePosition);
                // The hit test uses the current mouse position in grid coordinates rather than the
                // focused row.
                GridHitInfo info = gridView1.CalcHitInfo(pt);
                if (info.InRow || info.InRowCell)
                {
                    object idVal = gridView1.GetRowCellValue(info.RowHandle, "Prod_ID");
                    if (idVal != null && idVal != DBNull.Value && int.TryParse(idVal.ToString(), out int prodId) && prodId > 0)
                    {
                        OpenProductCard(prodId);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "gridView1_DoubleClick", ex);
            }
        }

        /// <summary>
        /// Opens the product editor for one id as an MDI child of this form's MDI parent, or of an
        /// open form named "frmMain". If neither is an MDI container, the form opens as a centred
        /// standalone window. Ids of zero or below are ignored.
        /// </summary>
        private void OpenProductCard(int prodId)
        {
            try
            {
                if (prodId <= 0) return;
                var frm = new frmProductsModern(prodId);
                // Application.OpenForms looks the form up by its Name; the lookup returns null if
                // no such form is open.
                var parentForm = this.MdiParent ?? Application.OpenForms["frmMain"];
                if (parentForm != null && parentForm.IsMdiContainer)
                {
                    frm.MdiParent = parentForm;
                }
                else
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                frm.Show();
                frm.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "OpenProductCard", ex);
                alert.goAlert("خطأ أثناء فتح بطاقة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Same parent logic as OpenProductCard, but opens the quantity-history form for the given
        /// product.
        /// </summary>
        private void OpenProductHistory(int prodId)
        {
            try
            {
                if (prodId <= 0) return;
                var frm = new frmProductQtyHistory(prodId);
                var parentForm = this.MdiParent ?? Application.OpenForms["frmMain"];
                if (parentForm != null && parentForm.IsMdiContainer)
                {
                    frm.MdiParent = parentForm;
                }
                else
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                frm.Show();
                frm.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmFixProductQty", "OpenProductHistory", ex);
                alert.goAlert("خطأ أثناء فتح سجل الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Marks Delete as handled and suppresses the key press, so the view never acts on it.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Delete suppression at the grid control level, for key events that reach the control
        /// rather than the view.
        /// </summary>
        private void gridProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
    }
}
