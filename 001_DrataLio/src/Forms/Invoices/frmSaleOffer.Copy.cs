/*
 * Drives an editable price offer for one customer: lookups of customers, currencies and products
 * fill the header controls, and scanned or picked products become CLS_SaleOffer lines in
 * _itemList, the BindingList the grid shows. Each add, quantity edit or unit change can be checked
 * against Products.Prod_Qty after converting every line of the same product to its smallest unit,
 * unless chkBypassQtyCheck is ticked. RecalculateItem derives each line's tax and totals, and
 * UpdateTotals sums the list into the bottom labels. Saving replaces the stored header and lines
 * inside one SQL transaction, and conversion saves first, then opens the sale invoice form with
 * the offer number. The flags _isLoadingData and _isUpdatingTotals let the event handlers skip
 * work while values are being set by code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.RPT;
using DrataLio.Properties;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace DrataLio.Forms.Invoices
{
    public partial class frmSaleOffer : DevExpress.XtraEditors.XtraForm
    {
        #region "Properties & Variables"

        /// <summary>
        /// Offer number the form works on. A value above zero at load time makes frmSaleOffer_Load
        /// read that offer. InitNewOfferAsync fills it with a provisional number, and
        /// SaveOfferAsync replaces that with a locked number while the offer is not yet stored.
        /// </summary>
        public int CurrentOfferId { get; set; }
        /// <summary>
        /// Compared against "Converted", "Expired" and "Draft" in UpdateStatusBadge; any other
        /// text, including this default, shows the active badge. It is written as Status on every
        /// save.
        /// </summary>
        public string CurrentStatus { get; set; } = "Active";
        /// <summary>
        /// Invoice number read from ConvertedSaleInvoiceId. While it has a value, each save also
        /// stamps ConvertedDate with the current time.
        /// </summary>
        public int? LinkedSaleInvoiceId { get; set; }

        /// <summary>
        /// Query helper for the database calls, except the numbering command in SaveOfferAsync,
        /// which runs on that method's own connection. The save passes its transaction to this
        /// helper so all writes commit or roll back together.
        /// </summary>
        private readonly Database _db = new Database();
        /// <summary>
        /// Shows the pop-up notifications used for warnings, errors and success messages.
        /// </summary>
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Line items of the offer and the grid's data source. Adds, removals, totals and the save
        /// loop all read or change this list, so grid rows and list entries stay in step.
        /// </summary>
        private readonly BindingList<CLS_SaleOffer> _itemList = new BindingList<CLS_SaleOffer>();

        /// <summary>
        /// True while code is setting control values (form load, new offer, loading a stored
        /// offer). The currency, product-lookup and grid handlers check it and skip their work, so
        /// programmatic changes do not trigger stock alerts or focus jumps. Each setter resets it
        /// in a finally block.
        /// </summary>
        private bool _isLoadingData = false;
        /// <summary>
        /// True only while UpdateTotals writes the labels; the grid handlers return early while it
        /// is set.
        /// </summary>
        private bool _isUpdatingTotals = false;
        // True when CurrentOfferId refers to an offer read from or written to the database.
        private bool _isStoredOffer = false;

        #endregion

        #region "Constructor & Load"

        public frmSaleOffer()
        {
            // The designer controls must exist before SetupEventHandlers attaches handlers and
            // appearance settings to them.
            InitializeComponent();
            // Lets the form's KeyDown handler see function keys before the focused editor does, so
            // the shortcuts work from the grid or any text box.
            this.KeyPreview = true;
            SetupEventHandlers();
        }

        /// <summary>
        /// Chained to the default constructor so controls and handlers are set up before the id is
        /// stored; the id is only read later in frmSaleOffer_Load.
        /// </summary>
        public frmSaleOffer(int offerId) : this()
        {
            this.CurrentOfferId = offerId;
        }

        /// <summary>
        /// Runs when the form loads. It binds the grid, sets default dates, loads the three lookups
        /// one after another, then either loads the stored offer or starts a new one.
        /// _isLoadingData stays true throughout, so selections made here do not fire the currency
        /// or product handlers. A failure is logged and shown, and focus still ends on the barcode
        /// box.
        /// </summary>
        private async void frmSaleOffer_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;

                // 1. Bind grid to our list
                gridItems.DataSource = _itemList;
                // Defaults that LoadOfferAsync overwrites when a stored header exists. The
                // validity date is fifteen days ahead, so an offer made on day 1 stays valid
                // through day 16.
                dtpOfferDate.DateTime = DateTime.Now;
                dtpValidityDate.DateTime = DateTime.Now.AddDays(15);

                // 2. Load comboboxes
                await LoadCustomersAsync();
                // Also selects the first currency and writes its factor; a loaded offer then
                // replaces that with its stored factor.
                await LoadCurrenciesAsync();
                // The product lookup gets no selection here, so the slkProduct change handler has
                // nothing to react to.
                await LoadProductsAsync();

                // 3. Load or Init
                if (CurrentOfferId > 0)
                {
                    // LoadOfferAsync sets and clears _isLoadingData itself, so the flag is already
                    // false when UpdateTotals runs below; the finally block clears it again.
                    await LoadOfferAsync(CurrentOfferId);
                }
                else
                {
                    // Reserves a provisional number and clears the lines; the customer and
                    // currency chosen above are kept.
                    await InitNewOfferAsync();
                }

                // Recomputes the bottom labels from whatever lines ended up in _itemList,
                // including none.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "frmSaleOffer_Load", ex);
                // A failure in any step above skips the remaining steps; the form stays open with
                // whatever was loaded so far.
                _alert.goAlert($"حدث خطأ أثناء تحميل عرض السعر: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs on success and failure alike, so later user edits are not treated as
                // loading. Focus goes to the barcode box so scanner input lands there.
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Attaches the form's handlers in code, once, from the constructor. Calling it a second
        /// time would attach each handler again and double every action.
        /// </summary>
        private void SetupEventHandlers()
        {
            this.Load += frmSaleOffer_Load;
            this.KeyDown += frmSaleOffer_KeyDown;

            // Barcode search highlight
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            // Colours the barcode box only while it has focus, so the user sees where scanner
            // input will go.
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;

            // Enter in this box looks the barcode up and adds one unit.
            txtBarcode.KeyDown += txtBarcode_KeyDown;

            // Adds one unit of the product chosen in slkProduct.
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            // Currency factor on change
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;

            // Move focus to the add button once a product is picked in the lookup
            slkProduct.EditValueChanged += (s, e) =>
            {
                // Skips cleared values and values set during loading, so only a user's pick moves
                // focus.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    // BeginInvoke posts the focus change to the message queue, so it runs after
                    // the lookup has finished handling its own value change.
                    BeginInvoke(new Action(() =>
                    {
                        btnAddProduct.Focus();
                    }));
                }
            };

            // Grid events
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            // The unit editor is shared by all rows, so its list is refilled for the focused row
            // each time the editor opens.
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.KeyDown += gridViewItems_KeyDown;
            // Quantity is checked before the grid commits it; gridViewItems_InvalidValueException
            // then decides how a rejection is shown.
            gridViewItems.ValidatingEditor += gridViewItems_ValidatingEditor;
            gridViewItems.InvalidValueException += gridViewItems_InvalidValueException;
            // Double-clicking a row puts its product back into the lookup.
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            // Handles the in-cell unit editor; a change reprices the line for the new unit.
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;

            // Action buttons
            btnSave.Click += async (s, e) => await SaveOfferAsync();
            // Starts a blank offer without saving or asking, so unsaved lines are discarded.
            btnNew.Click += async (s, e) => await InitNewOfferAsync();
            // Conversion saves the offer before opening the invoice form.
            btnConvertToInvoice.Click += async (s, e) => await ConvertToSaleInvoiceAsync();
            btnPrint.Click += (s, e) => PrintOffer(CurrentOfferId);
            // Asks for confirmation, then deletes the stored offer and starts a new one.
            btnDelete.Click += async (s, e) => await DeleteOfferAsync();
            // Opens the offers list; nothing is loaded into this form by that call.
            btnBrowseOffers.Click += (s, e) => BrowseOffers();
        }

        /// <summary>
        /// Form-level shortcuts, reached because KeyPreview is on. Each handled key sets Handled
        /// and SuppressKeyPress so the focused control does not also act on it. The handler is
        /// async void, so a save or reload keeps running after the key event returns.
        /// </summary>
        private async void frmSaleOffer_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F3 do the same thing: beep, focus the barcode box and select its text so the
            // next scan replaces it.
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 focuses the product lookup and opens its search popup.
                slkProduct.Focus();
                slkProduct.ShowPopup();
            }
            else if (e.Shift && e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Shift+Enter adds one unit of the product in the lookup when one is chosen;
                // otherwise it adds one more unit of the focused grid row's product. Both paths go
                // through the same stock check.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    await AddSelectedProductFromLookupAsync();
                }
                else if (gridViewItems.FocusedRowHandle >= 0)
                {
                    // A non-negative handle is a data row; the cast yields null for anything that
                    // is not a line item.
                    var focusedRow = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
                    if (focusedRow != null)
                    {
                        await AddOrIncrementProductAsync(focusedRow.ProductId, 1);
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F2 behaves like btnNew: current lines are cleared without a prompt.
                await InitNewOfferAsync();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 reloads customers and products from the database so new records and current
                // stock appear in the lookups.
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                // Currencies are not reloaded; the chosen customer is kept.
                await LoadCustomersAsync();
                // Replacing the product lookup's data does not touch lines already in the grid;
                // they keep the names and prices they were added with.
                await LoadProductsAsync();
                _alert.goAlert("تم تحديث بيانات الزبائن والأصناف بنجاح", "تحديث", frmAlertNotifications.enmType.info);
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F9 and F10 call the same methods as the Save and Convert buttons.
                await SaveOfferAsync();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await ConvertToSaleInvoiceAsync();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ctrl+P prints through PrintOffer, whose report receives only the offer number.
                PrintOffer(CurrentOfferId);
            }
        }

        /// <summary>
        /// Delete removes the focused line at once, with no confirmation, unlike the row's delete
        /// button. Lines are renumbered and totals updated, and focus returns to the barcode box
        /// after the grid has finished with the key.
        /// </summary>
        private void gridViewItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int rowHandle = gridViewItems.FocusedRowHandle;
                // Negative handles belong to group or new-item rows and are ignored; the upper
                // bound keeps the handle within the list's size.
                if (rowHandle >= 0 && rowHandle < _itemList.Count)
                {
                    // GetDataSourceRowIndex maps the visible row to its list position, which can
                    // differ from the handle when the grid is sorted.
                    _itemList.RemoveAt(gridViewItems.GetDataSourceRowIndex(rowHandle));
                    ReorderLines();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);

                    BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                    // Marks the key handled only when a line was removed, so Delete otherwise
                    // still reaches the grid.
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region "Initializers & Data Loads"

        /// <summary>
        /// Resets the form to a fresh, unsaved offer: provisional number, today's date with fifteen
        /// days of validity, active status, no invoice link, empty notes and no lines. The
        /// customer, currency, factor and bypass checkbox keep their current values. It is public
        /// so other forms can start a new offer here; errors are logged without an alert.
        /// </summary>
        public async System.Threading.Tasks.Task InitNewOfferAsync()
        {
            try
            {
                _isLoadingData = true;
                // The form no longer refers to a stored row, so the next save takes a new locked
                // number instead of overwriting one.
                _isStoredOffer = false;
                // Shown to the user but not reserved; SaveOfferAsync may give the offer a
                // different number.
                CurrentOfferId = await GetNextOfferIdAsync();
                txtOfferId.Text = CurrentOfferId.ToString();

                dtpOfferDate.DateTime = DateTime.Now;
                dtpValidityDate.DateTime = DateTime.Now.AddDays(15);
                CurrentStatus = "Active";
                LinkedSaleInvoiceId = null;
                memoNotes.Text = "";

                // Clearing the BindingList empties the grid; RefreshData redraws it.
                _itemList.Clear();
                gridViewItems.RefreshData();
                // With status "Active" and a validity date in the future, the badge shows active
                // and conversion is enabled.
                UpdateStatusBadge();
                UpdateTotals();

                this.Text = $"عرض أسعار جديد #{CurrentOfferId}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "InitNewOfferAsync", ex);
            }
            finally
            {
                // Runs even if numbering failed, so the handlers work again.
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        private async System.Threading.Tasks.Task<int> GetNextOfferIdAsync()
        {
            try
            {
                // MAX+1 is read outside any transaction, so the number is provisional; the first
                // save takes a fresh number inside its transaction. If the query fails or the
                // table is empty the method returns 1.
                string sql = "SELECT ISNULL(MAX(OfferId), 0) + 1 FROM dbo.SaleOffers";
                // Runs without a transaction, as the null last argument shows.
                DataTable dt = await _db.GetDataAsync(sql, null, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetNextOfferIdAsync", ex);
            }
            return 1;
        }

        /// <summary>
        /// Loads customers sorted by name into slkCustomer. The first customer is chosen only when
        /// nothing is selected yet, so F5 keeps the current choice and the first load picks the
        /// first name alphabetically. On an error it is logged and the previous list stays.
        /// </summary>
        private async System.Threading.Tasks.Task LoadCustomersAsync()
        {
            try
            {
                string sql = "SELECT Cust_ID, Cust_Name, Cust_Phone FROM dbo.Customers ORDER BY Cust_Name";
                DataTable dt = await _db.GetDataAsync(sql, null, false, null);
                // The lookup stores Cust_ID and shows Cust_Name; SaveOfferAsync reads the id from
                // EditValue and the name from Text.
                slkCustomer.Properties.DataSource = dt;
                slkCustomer.Properties.DisplayMember = "Cust_Name";
                slkCustomer.Properties.ValueMember = "Cust_ID";

                if (dt != null && dt.Rows.Count > 0 && (slkCustomer.EditValue == null || slkCustomer.EditValue == DBNull.Value))
                {
                    slkCustomer.EditValue = dt.Rows[0]["Cust_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadCustomersAsync", ex);
            }
        }

        /// <summary>
        /// Loads currencies ordered by Curr_ID and, whenever rows exist, selects the first one,
        /// replacing any earlier choice. The factor is written straight to txtCurrFactor because
        /// cbxCurrency_EditValueChanged ignores changes while _isLoadingData is set. A NULL factor
        /// reads as 1.0, so a factor of 1.5 shows as "1.50" and a missing one as "1.00".
        /// </summary>
        private async System.Threading.Tasks.Task LoadCurrenciesAsync()
        {
            try
            {
                string sql = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1.0) AS Curr_Factor " +
                             "FROM dbo.Currency ORDER BY Curr_ID";
                DataTable dt = await _db.GetDataAsync(sql, null, false, null);
                cbxCurrency.Properties.DataSource = dt;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                    txtCurrFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadCurrenciesAsync", ex);
            }
        }

        /// <summary>
        /// Fills the product lookup with id, barcode, name, stock and price, NULL stock and price
        /// reading as zero, sorted by name. It is display data only: adding a line queries the
        /// product again for current values.
        /// </summary>
        private async System.Threading.Tasks.Task LoadProductsAsync()
        {
            try
            {
                string sql = "SELECT P.Prod_ID, P.Prod_Barcode, P.Prod_Name, " +
                             "ISNULL(P.Prod_Qty, 0) AS Prod_Qty, " +
                             "ISNULL(P.Sale_Price, 0) AS Sale_Price " +
                             "FROM dbo.Products P " +
                             "ORDER BY P.Prod_Name";
                DataTable dt = await _db.GetDataAsync(sql, null, false, null);
                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadProductsAsync", ex);
            }
        }

        /// <summary>
        /// Loads the header first, then the detail lines, with _isLoadingData set. Stored values
        /// are taken as they are: lines are not recalculated, so totals match what was saved. If no
        /// header row exists, the header controls keep their current values and _isStoredOffer
        /// stays false, while the detail query still replaces the lines.
        /// </summary>
        public async System.Threading.Tasks.Task LoadOfferAsync(int offerId)
        {
            try
            {
                _isLoadingData = true;
                CurrentOfferId = offerId;
                // Cleared before the query, so a missing header leaves the offer unstored and the
                // next save takes a new number.
                _isStoredOffer = false;

                // One parameter dictionary serves both the header and the detail query.
                var pId = new Dictionary<string, object> { { "@OfferId", offerId } };
                string sql = "SELECT * FROM dbo.SaleOffers WHERE OfferId = @OfferId";
                DataTable dt = await _db.GetDataAsync(sql, pId, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    // Marks the row as stored so SaveOfferAsync rewrites this OfferId instead of
                    // allocating a new one.
                    _isStoredOffer = true;
                    txtOfferId.Text = row["OfferId"].ToString();
                    // A NULL offer date falls back to now and a NULL validity date to fifteen days
                    // ahead, as for a new offer.
                    dtpOfferDate.DateTime = row["OfferDate"] != DBNull.Value ? Convert.ToDateTime(row["OfferDate"]) : DateTime.Now;
                    dtpValidityDate.DateTime = row["ValidityDate"] != DBNull.Value ? Convert.ToDateTime(row["ValidityDate"]) : DateTime.Now.AddDays(15);

                    // Setting EditValue during loading does not run the currency handler, so the
                    // stored factor set below is shown, not the currency's current factor.
                    slkCustomer.EditValue = row["CustomerId"] != DBNull.Value ? Convert.ToInt32(row["CustomerId"]) : (object)null;
                    cbxCurrency.EditValue = row["CurrencyId"] != DBNull.Value ? Convert.ToInt32(row["CurrencyId"]) : (object)null;
                    txtCurrFactor.Text = row["CurrencyFactor"] != DBNull.Value ? Convert.ToDecimal(row["CurrencyFactor"]).ToString("0.00") : "1.00";

                    // A NULL Status arrives as DBNull, whose ToString is an empty string, so the
                    // ?? fallback does not apply; UpdateStatusBadge then shows the active badge.
                    CurrentStatus = row["Status"]?.ToString() ?? "Active";
                    memoNotes.Text = row["Notes"]?.ToString() ?? "";
                    // The link decides whether the badge reports a conversion and whether later
                    // saves write ConvertedDate.
                    LinkedSaleInvoiceId = row["ConvertedSaleInvoiceId"] != DBNull.Value
                        ? Convert.ToInt32(row["ConvertedSaleInvoiceId"])
                        : (int?)null;

                    // Runs before the lines load, as the badge depends only on status, link and
                    // validity date.
                    UpdateStatusBadge();
                }

                // Lines come back in stored LineNumber order, which becomes their order in the
                // list and grid.
                string sqlDet = "SELECT DetailId, OfferId, LineNumber, ProductId, ProductBarcode, " +
                                "ProductName, UnitName, Quantity, UnitPrice, DiscountAmount, " +
                                "TaxPercent, TaxAmount, UnitPriceWithTax, LineTotal, Notes " +
                                "FROM dbo.SaleOfferDetails " +
                                "WHERE OfferId = @OfferId " +
                                "ORDER BY LineNumber";
                DataTable dtDet = await _db.GetDataAsync(sqlDet, pId, false, null);

                // Runs even when the header was missing, so an id with no lines leaves an empty
                // grid.
                _itemList.Clear();
                if (dtDet != null)
                {
                    foreach (DataRow r in dtDet.Rows)
                    {
                        // LineNumber is taken as stored. DiscountAmount, TaxPercent, TaxAmount and
                        // Notes default to zero or empty when the column is missing or NULL, and
                        // UnitPriceWithTax falls back to UnitPrice.
                        var item = new CLS_SaleOffer
                        {
                            LineNumber = Convert.ToInt32(r["LineNumber"]),
                            ProductId = Convert.ToInt32(r["ProductId"]),
                            ProductBarcode = r["ProductBarcode"]?.ToString() ?? "",
                            ProductName = r["ProductName"]?.ToString() ?? "",
                            UnitName = r["UnitName"]?.ToString() ?? "",
                            Quantity = Convert.ToDecimal(r["Quantity"]),
                            UnitPrice = Convert.ToDecimal(r["UnitPrice"]),
                            DiscountAmount = r.Table.Columns.Contains("DiscountAmount") && r["DiscountAmount"] != DBNull.Value ? Convert.ToDecimal(r["DiscountAmount"]) : 0,
                            TaxPercent = r.Table.Columns.Contains("TaxPercent") && r["TaxPercent"] != DBNull.Value ? Convert.ToDecimal(r["TaxPercent"]) : 0,
                            TaxAmount = r.Table.Columns.Contains("TaxAmount") && r["TaxAmount"] != DBNull.Value ? Convert.ToDecimal(r["TaxAmount"]) : 0,
                            UnitPriceWithTax = r.Table.Columns.Contains("UnitPriceWithTax") && r["UnitPriceWithTax"] != DBNull.Value ? Convert.ToDecimal(r["UnitPriceWithTax"]) : Convert.ToDecimal(r["UnitPrice"]),
                            LineTotal = Convert.ToDecimal(r["LineTotal"]),
                            Notes = r.Table.Columns.Contains("Notes") ? r["Notes"]?.ToString() ?? "" : ""
                        };
                        _itemList.Add(item);
                    }
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                // slkCustomer.Text is the displayed customer name, so the caption shows the name
                // rather than the id.
                this.Text = $"عرض أسعار #{CurrentOfferId} - {slkCustomer.Text}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadOfferAsync", ex);
                _alert.goAlert("خطأ في قراءة بيانات العرض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Cleared even after a failed read, so user edits are handled again.
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Picks the badge text and colour, checked in this order: converted, expired (by status or
        /// by a validity date before today), draft, then active. A draft whose validity date was
        /// yesterday shows as expired; one valid until today is still active. Only the converted
        /// state disables btnConvertToInvoice. It runs after new, load and save, so a changed
        /// validity date shows at the next of these.
        /// </summary>
        private void UpdateStatusBadge()
        {
            if (CurrentStatus == "Converted")
            {
                lblStatusBadge.Text = $"محول لفاتورة #{LinkedSaleInvoiceId}";
                lblStatusBadge.Appearance.BackColor = Color.FromArgb(0, 120, 215);
                btnConvertToInvoice.Enabled = false;
            }
            else if (CurrentStatus == "Expired" || dtpValidityDate.DateTime.Date < DateTime.Now.Date)
            {
                lblStatusBadge.Text = "منتهي الصلاحية (Expired)";
                lblStatusBadge.Appearance.BackColor = Color.IndianRed;
                btnConvertToInvoice.Enabled = true;
            }
            else if (CurrentStatus == "Draft")
            {
                lblStatusBadge.Text = "مسودة (Draft)";
                lblStatusBadge.Appearance.BackColor = Color.SlateGray;
                btnConvertToInvoice.Enabled = true;
            }
            else
            {
                lblStatusBadge.Text = "عرض ساري (Active)";
                lblStatusBadge.Appearance.BackColor = Color.SeaGreen;
                btnConvertToInvoice.Enabled = true;
            }
        }

        // =========================================================================
        // HELPER METHODS FOR UNIT CONVERSION
        // =========================================================================
        private async System.Threading.Tasks.Task<decimal> GetProductSmallUnitQtyAsync(int prodId, string unitName, decimal qty)
        {
            // Converts a quantity in a named unit of a product into the product's smallest unit,
            // so lines in different units can be added up and compared with stock. The database
            // function answers first; only if that call throws does QtyInMain from Product_Unit
            // multiply the quantity, so 2 of a unit with factor 12 gives 24. A NULL result, a
            // missing unit row or a factor of zero or less leaves the quantity unchanged.
            try
            {
                // A null unit name is sent as an empty string.
                string sql = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var p = new Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                DataTable dt = await _db.GetDataAsync(sql, p, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                // Fallback inline check if UDF is not recognized
                try
                {
                    // ISNULL makes a NULL factor count as 1; TOP 1 takes a single row if a unit
                    // name repeats for the product.
                    string fallbackSql = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var fp = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    DataTable fdt = await _db.GetDataAsync(fallbackSql, fp, false, null);
                    if (fdt != null && fdt.Rows.Count > 0)
                    {
                        decimal factor;
                        // The factor is parsed from its text form; a value that does not parse or
                        // is not positive is ignored.
                        if (decimal.TryParse(fdt.Rows[0]["QtyInMain"]?.ToString(), out factor) && factor > 0)
                        {
                            return qty * factor;
                        }
                    }
                }
                catch (Exception fex)
                {
                    // Only fallback failures are logged; the first exception is dropped.
                    Logger.LogException("frmSaleOffer", "GetProductSmallUnitQty_Fallback", fex);
                }
            }
            return qty; // Default 1:1 fallback
        }

        /// <summary>
        /// Blocking twin of GetProductSmallUnitQtyAsync, with the same query, fallback and 1:1
        /// default, except that fallback failures are dropped without logging.
        /// gridViewItems_ValidatingEditor uses it because the validation result has to be set
        /// before that handler returns.
        /// </summary>
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            try
            {
                string sql = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var p = new Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                DataTable dt = _db.GetData(sql, p, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    string fallbackSql = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var fp = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    DataTable fdt = _db.GetData(fallbackSql, fp, false, null);
                    if (fdt != null && fdt.Rows.Count > 0)
                    {
                        decimal factor;
                        if (decimal.TryParse(fdt.Rows[0]["QtyInMain"]?.ToString(), out factor) && factor > 0)
                        {
                            return qty * factor;
                        }
                    }
                }
                catch { }
            }
            return qty;
        }

        /// <summary>
        /// Reads Prod_Qty for one product as a blocking call, for the same reason as
        /// GetProductSmallUnitQty. A missing product, NULL stock or an error gives 0, so any
        /// positive requested quantity then exceeds it. Callers compare it with totals already
        /// converted to the smallest unit.
        /// </summary>
        private decimal GetProductAvailableStock(int prodId)
        {
            try
            {
                string sql = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var p = new Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = _db.GetData(sql, p, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["Stock"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetProductAvailableStock", ex);
            }
            return 0;
        }

        /// <summary>
        /// Awaitable version with the same result rules, used by the grid edit check and the
        /// conversion check.
        /// </summary>
        private async System.Threading.Tasks.Task<decimal> GetProductAvailableStockAsync(int prodId)
        {
            try
            {
                string sql = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var p = new Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = await _db.GetDataAsync(sql, p, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["Stock"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetProductAvailableStockAsync", ex);
            }
            return 0;
        }

        #endregion

        #region "Item Management Actions"

        /// <summary>
        /// Enter in the barcode box adds the product; the key is suppressed so the editor itself
        /// does not act on it.
        /// </summary>
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Surrounding spaces are trimmed; an empty box does nothing.
                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    await AddProductByBarcodeAsync(barcode);
                }
            }
        }

        /// <summary>
        /// Finds the product by exact barcode and adds one unit through AddOrIncrementProductAsync.
        /// On a hit the box is cleared for the next scan; on a miss it warns, beeps and selects the
        /// text so the next scan overwrites it. TOP 1 takes a single product if a barcode is
        /// shared.
        /// </summary>
        private async System.Threading.Tasks.Task AddProductByBarcodeAsync(string barcode)
        {
            try
            {
                var p = new Dictionary<string, object> { { "@Barcode", barcode } };
                string sql = "SELECT TOP 1 Prod_ID FROM Products WHERE Prod_Barcode = @Barcode";
                DataTable dt = await _db.GetDataAsync(sql, p, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    int prodId = Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
                    await AddOrIncrementProductAsync(prodId, 1);
                    // The box is cleared even when the stock check blocked the add, because
                    // AddOrIncrementProductAsync reports that itself and returns normally.
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
                else
                {
                    _alert.goAlert("الباركود غير مسجل في قائمة الأصناف!", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    txtBarcode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "AddProductByBarcodeAsync", ex);
            }
        }

        /// <summary>
        /// Adds one unit of the lookup's current product. The lookup selection is not cleared, so
        /// pressing Add again adds another unit of the same product.
        /// </summary>
        private async System.Threading.Tasks.Task AddSelectedProductFromLookupAsync()
        {
            if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value)
            {
                _alert.goAlert("يرجى اختيار صنف من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                slkProduct.Focus();
                return;
            }

            // EditValue holds Prod_ID because LoadProductsAsync set ValueMember to it.
            int prodId = Convert.ToInt32(slkProduct.EditValue);
            await AddOrIncrementProductAsync(prodId, 1);
            txtBarcode.Focus();
        }

        /// <summary>
        /// Adds qtyToAdd of a product as a new line, or adds it to the first existing line of that
        /// product. It re-reads the product for current name, price, stock and default unit. Unless
        /// bypass is ticked, the target line's new quantity plus every other line of the product,
        /// each in smallest units, must not exceed Prod_Qty; otherwise it warns and returns with
        /// nothing changed. Example: a line of 2 boxes of 12 (24) with stock 30; adding a box needs
        /// 36 and is blocked.
        /// </summary>
        private async System.Threading.Tasks.Task AddOrIncrementProductAsync(int prodId, decimal qtyToAdd)
        {
            try
            {
                // The factor comes from the text box, not the currency row; text that does not
                // parse or is zero or negative counts as 1.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1.0m;

                var p = new Dictionary<string, object> { { "@ProdID", prodId } };
                // The unit falls back from Sale_UnitName to Main_UnitName to 'PCS'; NULL stock and
                // price read as zero.
                string getProd = "SELECT P.Prod_ID, P.Prod_Barcode, P.Prod_Name, " +
                                 "ISNULL(P.Prod_Qty, 0) AS Prod_Qty, " +
                                 "ISNULL(P.Sale_Price, 0) AS Sale_Price, " +
                                 "ISNULL(P.Sale_UnitName, ISNULL(P.Main_UnitName, 'PCS')) AS UnitName " +
                                 "FROM Products P " +
                                 "WHERE P.Prod_ID = @ProdID";
                DataTable dtProd = await _db.GetDataAsync(getProd, p, false, null);

                // A product deleted since the lookup was loaded ends here.
                if (dtProd == null || dtProd.Rows.Count == 0)
                {
                    _alert.goAlert("تعذر العثور على بيانات الصنف!", "خطأ", frmAlertNotifications.enmType.error);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                DataRow r = dtProd.Rows[0];
                string prodName = r["Prod_Name"]?.ToString() ?? "";
                string defaultUnit = r["UnitName"]?.ToString() ?? "PCS";
                decimal availableStock = Convert.ToDecimal(r["Prod_Qty"]);

                // 1. Check if product already exists in list
                var existingItem = _itemList.FirstOrDefault(x => x.ProductId == prodId);

                // 2. Perform Stock Verification if Bypass is not checked
                if (!chkBypassQtyCheck.Checked)
                {
                    // An existing line keeps its own unit, so its total is converted in that unit;
                    // a new line uses the product's default unit.
                    string targetUnit = existingItem != null ? existingItem.UnitName : defaultUnit;
                    decimal currentQty = existingItem != null ? existingItem.Quantity : 0;
                    // For an existing line of 3 and qtyToAdd of 1, the line is checked at 4.
                    decimal newTotalQty = currentQty + qtyToAdd;

                    // calculate base quantities of other rows in the list with the same product
                    decimal otherLinesBaseQty = 0;
                    // Other lines of the same product can exist, for example in a loaded offer;
                    // each costs one conversion query.
                    foreach (var other in _itemList.Where(x => x.ProductId == prodId && x != existingItem))
                    {
                        otherLinesBaseQty += await GetProductSmallUnitQtyAsync(other.ProductId, other.UnitName, other.Quantity);
                    }

                    decimal thisLineBaseQty = await GetProductSmallUnitQtyAsync(prodId, targetUnit, newTotalQty);
                    decimal totalBaseQtyRequired = otherLinesBaseQty + thisLineBaseQty;

                    // Equality passes: a requirement exactly equal to stock is allowed.
                    if (totalBaseQtyRequired > availableStock)
                    {
                        _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {prodName}\nالمتوفر: {availableStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {totalBaseQtyRequired:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        return; // Block if it exceeds stock
                    }
                }

                // 3. Finalize inserting/updating row
                if (existingItem != null)
                {
                    // Only the quantity changes; the line's unit price, discount and tax settings
                    // stay, and RecalculateItem derives the totals from them.
                    existingItem.Quantity += qtyToAdd;
                    RecalculateItem(existingItem);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    decimal basePrice = Convert.ToDecimal(r["Sale_Price"]);
                    // The base price is converted with the current factor and rounded to two
                    // places: 10.00 at factor 1.5 gives 15.00.
                    decimal convertedPrice = Math.Round(basePrice * currFactor, 2);

                    var item = new CLS_SaleOffer
                    {
                        LineNumber = _itemList.Count + 1,
                        ProductId = prodId,
                        ProductBarcode = r["Prod_Barcode"]?.ToString() ?? "",
                        ProductName = prodName,
                        UnitName = defaultUnit,
                        Quantity = qtyToAdd,
                        UnitPrice = convertedPrice,
                        DiscountAmount = 0,
                        TaxPercent = 0,
                        TaxAmount = 0,
                        UnitPriceWithTax = convertedPrice,
                        LineTotal = convertedPrice * qtyToAdd
                    };

                    // Adding to the BindingList adds the grid row; totals are refreshed straight
                    // after.
                    _itemList.Add(item);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.ItemAdded);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "AddOrIncrementProductAsync", ex);
            }
        }

        /// <summary>
        /// Runs when any cell editor opens; only the unit column gets its list filled for the
        /// focused row's product.
        /// </summary>
        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view?.FocusedColumn == colUnitName)
            {
                var focusedItem = view.GetFocusedRow() as CLS_SaleOffer;
                if (focusedItem != null)
                {
                    PopulateUnitsComboBox(focusedItem.ProductId);
                }
            }
        }

        /// <summary>
        /// Refills the shared unit list for one product with a blocking query. Units from
        /// Product_Unit come smallest factor first, skipping blanks and duplicates. With no
        /// Product_Unit rows it offers the product's main and sale unit names, and 'PCS' when those
        /// give nothing. Example: no unit rows, main 'Box' and sale 'Box' gives a single entry.
        /// </summary>
        private void PopulateUnitsComboBox(int prodId)
        {
            try
            {
                // Clearing first keeps units of the previously edited product out of the list.
                repoUnitComboBox.Items.Clear();

                var p = new Dictionary<string, object> { { "@ProdID", prodId } };
                string sql = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @ProdID ORDER BY QtyInMain ASC";
                DataTable dt = _db.GetData(sql, p, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        string uName = row["Unit_Name"]?.ToString();
                        if (!string.IsNullOrEmpty(uName) && !repoUnitComboBox.Items.Contains(uName))
                        {
                            repoUnitComboBox.Items.Add(uName);
                        }
                    }
                }
                else
                {
                    string fallbackSql = "SELECT Main_UnitName, Sale_UnitName FROM dbo.Products WHERE Prod_ID = @ProdID";
                    DataTable dtFallback = _db.GetData(fallbackSql, p, false, null);
                    if (dtFallback != null && dtFallback.Rows.Count > 0)
                    {
                        string mainU = dtFallback.Rows[0]["Main_UnitName"]?.ToString();
                        string saleU = dtFallback.Rows[0]["Sale_UnitName"]?.ToString();
                        if (!string.IsNullOrEmpty(mainU))
                        {
                            // The list is empty at this point, so the main unit needs no duplicate
                            // check.
                            repoUnitComboBox.Items.Add(mainU);
                        }
                        if (!string.IsNullOrEmpty(saleU) && !repoUnitComboBox.Items.Contains(saleU))
                        {
                            repoUnitComboBox.Items.Add(saleU);
                        }
                    }
                }

                // When nothing was found, 'PCS' gives the editor one entry to choose.
                if (repoUnitComboBox.Items.Count == 0)
                {
                    repoUnitComboBox.Items.Add("PCS");
                }
            }
            catch (Exception ex)
            {
                // After an error the list may be left empty or partly filled.
                Logger.LogException("frmSaleOffer", "PopulateUnitsComboBox", ex);
            }
        }

        /// <summary>
        /// Fires as the user picks a unit, before the grid posts the cell. The unit is written
        /// straight to the focused line and its price updated, so the new price shows while the
        /// editor is still open.
        /// </summary>
        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            var cmb = sender as ComboBoxEdit;
            if (cmb != null && cmb.EditValue != null)
            {
                var currentCellValue = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
                if (currentCellValue != null)
                {
                    string chosenUnit = cmb.EditValue.ToString();
                    currentCellValue.UnitName = chosenUnit;
                    UpdateUnitPriceForUnit(currentCellValue, chosenUnit);
                }
            }
        }

        /// <summary>
        /// Sets the line's unit price for the chosen unit: Product_Unit.UnitSale_Price if present,
        /// otherwise the product's Sale_Price, each times the current currency factor and rounded
        /// to two places. A manually edited price is replaced; if neither price exists the old one
        /// stays. Example: unit price 40 at factor 1.25 gives 50.00. The line and the offer totals
        /// are then recalculated.
        /// </summary>
        private void UpdateUnitPriceForUnit(CLS_SaleOffer item, string unitName)
        {
            try
            {
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1.0m;

                var p = new Dictionary<string, object>
                {
                    { "@ProdID", item.ProductId },
                    { "@UnitName", unitName }
                };

                // A blocking query, run on the UI thread while the unit editor is open.
                string sql = "SELECT UnitSale_Price FROM dbo.Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";
                DataTable dt = _db.GetData(sql, p, false, null);

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["UnitSale_Price"] != DBNull.Value)
                {
                    decimal price = Convert.ToDecimal(dt.Rows[0]["UnitSale_Price"]);
                    item.UnitPrice = Math.Round(price * currFactor, 2);
                }
                else
                {
                    string sqlBase = "SELECT Sale_Price FROM dbo.Products WHERE Prod_ID = @ProdID";
                    DataTable dtBase = _db.GetData(sqlBase, p, false, null);
                    if (dtBase != null && dtBase.Rows.Count > 0 && dtBase.Rows[0]["Sale_Price"] != DBNull.Value)
                    {
                        decimal price = Convert.ToDecimal(dtBase.Rows[0]["Sale_Price"]);
                        item.UnitPrice = Math.Round(price * currFactor, 2);
                    }
                }

                RecalculateItem(item);
                gridViewItems.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "UpdateUnitPriceForUnit", ex);
            }
        }

        /// <summary>
        /// Reacts after the grid commits a cell. For quantity or unit it compares every line of the
        /// product, in smallest units, with current stock, but only warns: the new value stays.
        /// Every change, including price and discount, then recalculates the line and the totals;
        /// being async void, that happens after the stock queries finish.
        /// </summary>
        private async void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skipped while code is loading data or writing totals.
            if (_isUpdatingTotals || _isLoadingData) return;

            var item = gridViewItems.GetRow(e.RowHandle) as CLS_SaleOffer;
            if (item == null) return;

            if (e.Column == colQuantity || e.Column == colUnitName)
            {
                if (!chkBypassQtyCheck.Checked)
                {
                    decimal availableStock = await GetProductAvailableStockAsync(item.ProductId);

                    decimal otherLinesBaseQty = 0;
                    foreach (var other in _itemList.Where(x => x.ProductId == item.ProductId && x != item))
                    {
                        otherLinesBaseQty += await GetProductSmallUnitQtyAsync(other.ProductId, other.UnitName, other.Quantity);
                    }

                    decimal thisLineBaseQty = await GetProductSmallUnitQtyAsync(item.ProductId, item.UnitName, item.Quantity);
                    decimal totalBaseQtyRequired = otherLinesBaseQty + thisLineBaseQty;

                    if (totalBaseQtyRequired > availableStock)
                    {
                        _alert.goAlert($"الكمية المعدلة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {item.ProductName}\nالمتوفر: {availableStock:0.##}\nالمطلوب: {totalBaseQtyRequired:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    }
                }
            }

            RecalculateItem(item);
            UpdateTotals();
        }

        /// <summary>
        /// Derives tax, unit price with tax and line total from quantity, unit price, discount and
        /// tax settings. Example: 3 × 10.00 with a 5.00 discount gives 25.00; at 10% tax 2.50 is
        /// added, so the line total is 27.50 and the unit price with tax is 27.50 / 3 = 9.17.
        /// </summary>
        private void RecalculateItem(CLS_SaleOffer item)
        {
            decimal baseSubTotal = item.Quantity * item.UnitPrice;
            // A discount of 40 on a subtotal of 30 gives 0, not −10.
            decimal afterDiscount = Math.Max(0, baseSubTotal - item.DiscountAmount);

            decimal taxAmt = 0;
            // TaxPercent takes precedence. When it is zero, a previously stored TaxAmount is kept
            // as a fixed amount, so lines stored with only a tax amount keep their tax.
            if (item.TaxPercent > 0)
            {
                taxAmt = Math.Round(afterDiscount * (item.TaxPercent / 100m), 2);
            }
            else if (item.TaxAmount > 0)
            {
                taxAmt = item.TaxAmount;
            }

            item.TaxAmount = taxAmt;
            // A zero quantity would divide by zero, so the plain unit price is used instead.
            item.UnitPriceWithTax = item.Quantity > 0 ? Math.Round((afterDiscount + taxAmt) / item.Quantity, 2) : item.UnitPrice;
            // The line total is not rounded here; UpdateTotals formats the sums to two places.
            item.LineTotal = afterDiscount + taxAmt;
        }

        /// <summary>
        /// Checks a typed quantity before the grid accepts it and blocks the commit when invalid.
        /// Values of zero or less are refused, and so is a total, in smallest units over every line
        /// of the product, above stock. It uses blocking queries because e.Valid must be set before
        /// returning, and does nothing while bypass is ticked or data is loading.
        /// </summary>
        private void gridViewItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (chkBypassQtyCheck.Checked || _isLoadingData || _isUpdatingTotals) return;

            var view = sender as GridView;
            if (view?.FocusedColumn == colQuantity)
            {
                var item = view.GetFocusedRow() as CLS_SaleOffer;
                if (item == null) return;

                decimal inputQty;
                // A value that does not parse skips both checks and is left to the editor.
                if (decimal.TryParse(e.Value?.ToString(), out inputQty))
                {
                    if (inputQty <= 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "يجب أن تكون الكمية أكبر من الصفر";
                        return;
                    }

                    decimal availableStock = GetProductAvailableStock(item.ProductId);
                    decimal otherLinesBaseQty = 0;
                    foreach (var other in _itemList.Where(x => x.ProductId == item.ProductId && x != item))
                    {
                        otherLinesBaseQty += GetProductSmallUnitQty(other.ProductId, other.UnitName, other.Quantity);
                    }

                    // The typed value stands in for the line's current quantity in the sum,
                    // converted in the line's current unit.
                    decimal thisLineBaseQty = GetProductSmallUnitQty(item.ProductId, item.UnitName, inputQty);
                    decimal totalBaseQtyRequired = otherLinesBaseQty + thisLineBaseQty;

                    if (totalBaseQtyRequired > availableStock)
                    {
                        // Setting Valid to false keeps the old value; the alert repeats the
                        // message as a pop-up.
                        e.Valid = false;
                        e.ErrorText = $"الكمية المطلوبة ({inputQty}) تتجاوز الرصيد المتوفر بالمخزن ({availableStock:0.##})!";
                        _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {item.ProductName}\nالمتوفر: {availableStock:0.##} (بالوحدة الصغرى)\nالمطلوب: {totalBaseQtyRequired:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// DisplayError shows the ErrorText set in gridViewItems_ValidatingEditor and lets the user
        /// correct the value.
        /// </summary>
        private void gridViewItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Puts the row's product into the lookup; the lookup's change handler then focuses the Add
        /// button, so one more press adds another unit.
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            var item = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
            if (item != null && item.ProductId > 0)
            {
                slkProduct.EditValue = item.ProductId;
            }
        }

        /// <summary>
        /// Removes the focused line after a danger-style confirmation, then renumbers, updates
        /// totals and returns focus to the barcode box once the click has finished.
        /// </summary>
        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var item = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
            if (item != null)
            {
                var result = frmConfirmDialog.ShowConfirmation(this,
                    "تأكيد حذف البند",
                    $"هل أنت متأكد من حذف البند ({item.ProductName}) من عرض السعر؟",
                    "نعم، حذف البند", "إلغاء", ConfirmDialogType.Danger);

                if (result == DialogResult.Yes)
                {
                    // Removal is by reference, so the clicked line goes even when the grid is
                    // sorted.
                    _itemList.Remove(item);
                    ReorderLines();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
                    _alert.goAlert("تم حذف البند بنجاح", "حذف", frmAlertNotifications.enmType.info);

                    BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
        }

        private void ReorderLines()
        {
            for (int i = 0; i < _itemList.Count; i++)
            {
                _itemList[i].LineNumber = i + 1;
            }
            gridViewItems.RefreshData();
        }

        /// <summary>
        /// Sums the list into the labels: subtotal is quantity × unit price before discount, then
        /// total discount, total tax and the grand total of line totals. Example: lines of 27.50
        /// (30.00 gross, 5.00 discount, 2.50 tax) and 20.00 give 50.00, 5.00, 2.50 and 47.50. An
        /// empty list shows zeros.
        /// </summary>
        private void UpdateTotals()
        {
            try
            {
                // Grid handlers triggered during the update return early; the finally block clears
                // the flag even on an exception.
                _isUpdatingTotals = true;

                decimal subtotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                decimal discount = _itemList.Sum(x => x.DiscountAmount);
                decimal tax = _itemList.Sum(x => x.TaxAmount);
                decimal grand = _itemList.Sum(x => x.LineTotal);

                lblSubTotal.Text = $"المجموع الأساسي: {subtotal:n2}";
                lblTotalDiscount.Text = $"إجمالي الخصم: {discount:n2}";
                lblTotalTax.Text = $"إجمالي الضريبة: {tax:n2}";
                lblGrandTotal.Text = $"{grand:n2}";
                lblItemCount.Text = $"عدد الأصناف: {_itemList.Count}";
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// Copies the chosen currency's factor into txtCurrFactor. Only new lines and unit changes
        /// use the new factor; prices already in the grid are not converted. The row comes from the
        /// popup view's focused row, and a NULL factor leaves the text unchanged.
        /// </summary>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadingData) return;

            try
            {
                var row = searchLookUpEditCurrencyView.GetFocusedRow() as System.Data.DataRowView;
                if (row != null && row["Curr_Factor"] != DBNull.Value)
                {
                    decimal factor = Convert.ToDecimal(row["Curr_Factor"]);
                    txtCurrFactor.Text = factor.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "cbxCurrency_EditValueChanged", ex);
            }
        }

        #endregion

        #region "Database Execution & Save"

        /// <summary>
        /// Validates, then writes the header and every line in one transaction, returning true on
        /// commit. A new offer gets its number inside the transaction; a stored one is rewritten
        /// under its own number by deleting and reinserting. Any failure rolls back, is logged and
        /// shown, and returns false, which stops ConvertToSaleInvoiceAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> SaveOfferAsync()
        {
            try
            {
                // A customer is required; the save stops before touching the database.
                if (slkCustomer.EditValue == null || slkCustomer.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار الزبون أولاً قبل حفظ العرض", "تنبيه", frmAlertNotifications.enmType.warning);
                    slkCustomer.Focus();
                    return false;
                }

                // An offer with no lines cannot be saved.
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا يمكن حفظ عرض سعر فارغ بدون أصناف!", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    return false;
                }

                int custId = Convert.ToInt32(slkCustomer.EditValue);
                // Text is the displayed name, stored alongside the id as CustomerName.
                string custName = slkCustomer.Text;

                // With no currency chosen, id 1 is written.
                int currId = cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value
                    ? Convert.ToInt32(cbxCurrency.EditValue) : 1;
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1.0m;

                // An empty user name is stored as 'admin'.
                string userName = clsFillData.GetUser();
                if (string.IsNullOrWhiteSpace(userName))
                {
                    userName = "admin";
                }

                // Same sums as UpdateTotals, so the stored header matches the labels.
                decimal subTotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                decimal discount = _itemList.Sum(x => x.DiscountAmount);
                decimal tax = _itemList.Sum(x => x.TaxAmount);
                decimal grandTotal = _itemList.Sum(x => x.LineTotal);

                // A dedicated connection carries the transaction that the numbering command and
                // the _db calls share.
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (var tx = conn.BeginTransaction())
                    {
                        try
                        {
                            // A new offer takes its number here, under a lock held until commit.
                            if (!_isStoredOffer)
                            {
                                // For an unstored offer the provisional number from
                                // GetNextOfferIdAsync is replaced here. If the transaction later
                                // fails, CurrentOfferId keeps this number but _isStoredOffer stays
                                // false, so the next attempt numbers again.
                                using (var cmdNext = new SqlCommand("SELECT ISNULL(MAX(OfferId), 0) + 1 FROM dbo.SaleOffers WITH (UPDLOCK, HOLDLOCK)", conn, tx))
                                {
                                    CurrentOfferId = Convert.ToInt32(await cmdNext.ExecuteScalarAsync());
                                }
                            }

                            var pOfferId = new Dictionary<string, object> { { "@OfferId", CurrentOfferId } };

                            // Details are removed before the header; for a new number both deletes
                            // find nothing.
                            await _db.ExecuteDataAsync("DELETE FROM dbo.SaleOfferDetails WHERE OfferId = @OfferId", pOfferId, false, tx);
                            await _db.ExecuteDataAsync("DELETE FROM dbo.SaleOffers WHERE OfferId = @OfferId", pOfferId, false, tx);

                            // IDENTITY_INSERT lets the explicit OfferId go into the table's
                            // identity column, and it is switched off again in the same batch.
                            string sqlIns = @"
                                SET IDENTITY_INSERT dbo.SaleOffers ON;
                                INSERT INTO dbo.SaleOffers (
                                    OfferId, OfferDate, OfferTime, ValidityDate, CustomerId, CustomerName,
                                    UserName, CurrencyId, CurrencyFactor, SubTotal, DiscountAmount, TaxAmount,
                                    TotalAmount, Status, Notes, ConvertedSaleInvoiceId, ConvertedDate, CreatedAt, UpdatedAt
                                ) VALUES (
                                    @OfferId, @OfferDate, @OfferTime, @ValidityDate, @CustomerId, @CustomerName,
                                    @UserName, @CurrencyId, @CurrencyFactor, @SubTotal, @DiscountAmount, @TaxAmount,
                                    @TotalAmount, @Status, @Notes, @ConvertedSaleInvoiceId, @ConvertedDate, GETDATE(), GETDATE()
                                );
                                SET IDENTITY_INSERT dbo.SaleOffers OFF;";

                            // OfferTime is the time of this save, not of the offer date. CreatedAt
                            // and UpdatedAt both take GETDATE() on each save because the row is
                            // inserted anew.
                            var p = new Dictionary<string, object>
                            {
                                { "@OfferId", CurrentOfferId },
                                { "@OfferDate", dtpOfferDate.DateTime.Date },
                                { "@OfferTime", DateTime.Now.ToString("HH:mm:ss") },
                                { "@ValidityDate", (object)dtpValidityDate.DateTime.Date ?? DBNull.Value },
                                { "@CustomerId", custId },
                                { "@CustomerName", custName },
                                { "@UserName", userName },
                                { "@CurrencyId", currId },
                                { "@CurrencyFactor", currFactor },
                                { "@SubTotal", subTotal },
                                { "@DiscountAmount", discount },
                                { "@TaxAmount", tax },
                                { "@TotalAmount", grandTotal },
                                { "@Status", CurrentStatus },
                                { "@Notes", memoNotes.Text ?? "" },
                                { "@ConvertedSaleInvoiceId", LinkedSaleInvoiceId ?? (object)DBNull.Value },
                                { "@ConvertedDate", LinkedSaleInvoiceId.HasValue ? (object)DateTime.Now : DBNull.Value }
                            };

                            await _db.ExecuteDataAsync(sqlIns, p, false, tx);

                            string sqlInsDetails = @"
                                INSERT INTO dbo.SaleOfferDetails (
                                    OfferId, LineNumber, ProductId, ProductBarcode, ProductName,
                                    UnitName, Quantity, UnitPrice, DiscountAmount, TaxPercent,
                                    TaxAmount, UnitPriceWithTax, LineTotal, Notes
                                ) VALUES (
                                    @OfferId, @LineNumber, @ProductId, @ProductBarcode, @ProductName,
                                    @UnitName, @Quantity, @UnitPrice, @DiscountAmount, @TaxPercent,
                                    @TaxAmount, @UnitPriceWithTax, @LineTotal, @Notes
                                );";

                            // Numbering from 1 here ignores each item's LineNumber, so stored
                            // lines are numbered 1 to n in list order.
                            int line = 1;
                            foreach (var item in _itemList)
                            {
                                var pDet = new Dictionary<string, object>
                                {
                                    { "@OfferId", CurrentOfferId },
                                    { "@LineNumber", line++ },
                                    { "@ProductId", item.ProductId },
                                    { "@ProductBarcode", item.ProductBarcode ?? "" },
                                    { "@ProductName", item.ProductName ?? "" },
                                    { "@UnitName", item.UnitName ?? "" },
                                    { "@Quantity", item.Quantity },
                                    { "@UnitPrice", item.UnitPrice },
                                    { "@DiscountAmount", item.DiscountAmount },
                                    { "@TaxPercent", item.TaxPercent },
                                    { "@TaxAmount", item.TaxAmount },
                                    { "@UnitPriceWithTax", item.UnitPriceWithTax },
                                    { "@LineTotal", item.LineTotal },
                                    { "@Notes", item.Notes ?? "" }
                                };

                                await _db.ExecuteDataAsync(sqlInsDetails, pDet, false, tx);
                            }

                            // Form state changes only after the commit, so a rollback leaves the
                            // form still unsaved.
                            tx.Commit();
                            _isStoredOffer = true;
                            // Shows the number actually used, which may differ from the
                            // provisional one.
                            txtOfferId.Text = CurrentOfferId.ToString();
                            _alert.goAlert("تم حفظ عرض السعر بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                            SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                            UpdateStatusBadge();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The rollback also undoes the deletes, so an existing offer keeps its
                            // old contents; rethrowing lets the outer handler alert and return
                            // false.
                            tx.Rollback();
                            Logger.LogException("frmSaleOffer", "SaveOfferAsync_Tx", ex);
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "SaveOfferAsync", ex);
                _alert.goAlert($"فشل حفظ عرض السعر: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        #endregion

        #region "Print, Convert, Delete & Browse Management"

        /// <summary>
        /// Converts the offer into a sale invoice. It stops on an empty or already converted offer,
        /// checks stock per product unless bypass is ticked, saves, asks for confirmation and opens
        /// frmInvoiceSale with only the offer number set. CurrentStatus is not changed here. Any
        /// error is logged and shown.
        /// </summary>
        private async System.Threading.Tasks.Task ConvertToSaleInvoiceAsync()
        {
            try
            {
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا توجد بنود في هذا العرض لتحويلها لفاتورة مبيعات!", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (CurrentStatus == "Converted")
                {
                    _alert.goAlert($"هذا العرض تم تحويله مسبقاً إلى فاتورة مبيعات رقم #{LinkedSaleInvoiceId}", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                // Verify Stock Balances before converting (if bypass not checked)
                if (!chkBypassQtyCheck.Checked)
                {
                    List<string> shortItems = new List<string>();
                    // Each product is checked once against the sum of its lines in smallest units:
                    // lines of 2 boxes of 12 and 5 pieces need 29, so stock of 20 is listed as
                    // short.
                    var distinctProducts = _itemList.Select(x => x.ProductId).Distinct();
                    foreach (var prodId in distinctProducts)
                    {
                        decimal availableStock = await GetProductAvailableStockAsync(prodId);
                        decimal totalRequiredBase = 0;
                        string prodName = "";
                        foreach (var line in _itemList.Where(x => x.ProductId == prodId))
                        {
                            prodName = line.ProductName;
                            totalRequiredBase += await GetProductSmallUnitQtyAsync(line.ProductId, line.UnitName, line.Quantity);
                        }

                        if (totalRequiredBase > availableStock)
                        {
                            shortItems.Add($"• {prodName}: المطلوب ({totalRequiredBase:0.##}) | المتوفر بالمخزن ({availableStock:0.##})");
                        }
                    }

                    if (shortItems.Count > 0)
                    {
                        string msgErr = string.Join("\n", shortItems);
                        var res = frmConfirmDialog.ShowConfirmation(this,
                            "تنبيه نقص كميات المخزن",
                            $"الأصناف التالية في عرض السعر كمياتها غير متوفرة بالكامل في المخزن:\n\n{msgErr}\n\nهل ترغب في تجاوز فحص الكميات ومتابعة التحويل لفاتورة مبيعات على أي حال؟",
                            "متابعة التحويل", "إلغاء", ConfirmDialogType.Warning);

                        // The user may continue past shortages; any answer other than Yes stops
                        // before saving.
                        if (res != DialogResult.Yes) return;
                    }
                }

                // Saving first stores the current lines under the number passed to the invoice
                // form; a failed save ends the conversion here.
                bool saved = await SaveOfferAsync();
                if (!saved) return;

                var confirmConv = frmConfirmDialog.ShowConfirmation(this,
                    "تأكيد تحويل العرض",
                    $"هل ترغب في تحويل عرض السعر #{CurrentOfferId} إلى فاتورة مبيعات رسمية الآن؟",
                    "نعم، تحويل لفاتورة", "إلغاء", ConfirmDialogType.Question);

                if (confirmConv == DialogResult.Yes)
                {
                    frmInvoiceSale saleForm = new frmInvoiceSale();
                    saleForm.ConvertedOfferId = CurrentOfferId;

                    // Opens as an MDI child of this form's parent or of an open frmMain; without
                    // either it opens modally.
                    var mdiParent = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                    if (mdiParent != null)
                    {
                        saleForm.MdiParent = mdiParent;
                        saleForm.Show();
                    }
                    else
                    {
                        // ShowDialog blocks, so in this case the success alert appears only after
                        // the invoice form closes.
                        saleForm.ShowDialog(this);
                    }

                    _alert.goAlert("تم فتح شاشة المبيعات وبها كافة بنود العرض جاهزة للدفع والحفظ.", "تم التحويل", frmAlertNotifications.enmType.success);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "ConvertToSaleInvoiceAsync", ex);
                _alert.goAlert($"حدث خطأ أثناء تحويل العرض: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints the stored offer: the report gets only the offer number, so unsaved grid edits do
        /// not appear. Ids of zero or less are refused. Parameter prompts are turned off, the
        /// preview opens as a modal dialog, and the print tool is disposed once it closes.
        /// </summary>
        private void PrintOffer(int offerId)
        {
            try
            {
                if (offerId <= 0)
                {
                    _alert.goAlert("يرجى حفظ عرض السعر أولاً قبل الطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                RPT_SaleOffer report = new RPT_SaleOffer();
                report.LoadOfferData(offerId);

                using (ReportPrintTool printTool = new ReportPrintTool(report, false))
                {
                    printTool.AutoShowParametersPanel = false;
                    report.RequestParameters = false;
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "PrintOffer", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The two deletes run in one transaction, so a failure leaves the offer and its lines in
        /// place. After success a new offer number is reserved.
        /// </summary>
        private async System.Threading.Tasks.Task DeleteOfferAsync()
        {
            try
            {
                // Without an id there is nothing to delete.
                if (CurrentOfferId <= 0) return;

                var res = frmConfirmDialog.ShowConfirmation(this,
                    "تأكيد حذف عرض السعر",
                    $"هل أنت متأكد من رغبتك في حذف عرض السعر رقم #{CurrentOfferId} بشكل نهائي؟",
                    "نعم، حذف نهائي", "إلغاء", ConfirmDialogType.Danger);

                if (res != DialogResult.Yes) return;

                var p = new Dictionary<string, object> { { "@OfferId", CurrentOfferId } };
                // Runs the delete SQL defined on frmSaleOffersManagement, so both forms delete an
                // offer the same way.
                await _db.ExecuteDataAsync(frmSaleOffersManagement.DeleteOfferSql, p, false, null);

                _alert.goAlert("تم حذف عرض السعر بنجاح", "تم الحذف", frmAlertNotifications.enmType.success);
                // The form is reset to a new offer, so the deleted lines leave the grid.
                await InitNewOfferAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "DeleteOfferAsync", ex);
                _alert.goAlert("فشل حذف عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the offers management form, as an MDI child when a parent or frmMain exists,
        /// otherwise as a modal dialog.
        /// </summary>
        private void BrowseOffers()
        {
            try
            {
                frmSaleOffersManagement mgt = new frmSaleOffersManagement();
                var mdiParent = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (mdiParent != null)
                {
                    mgt.MdiParent = mdiParent;
                    mgt.Show();
                }
                else
                {
                    mgt.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "BrowseOffers", ex);
            }
        }

        #endregion
    }
}
