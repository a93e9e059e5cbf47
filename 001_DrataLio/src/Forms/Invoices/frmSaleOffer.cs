/*
 * Edits one sale offer held in memory as a bound list of line items: on open it fills the
 * customer, currency and product lookups, then either reads a stored offer or starts a new
 * numbered one. Lines come from a scanned barcode, a lookup pick or Shift+Enter, and all of them
 * pass through AddOrIncrementProductAsync. That method merges a repeat into the first line for the
 * product and, unless the bypass box is ticked, checks summed small-unit quantities against stock.
 * Grid edits recompute a line through RecalculateItem and the footer through UpdateTotals. Saving
 * rewrites header and details inside one SQL transaction, and converting saves first and then
 * opens the sale invoice form with the offer number. The flags _isLoadingData and
 * _isUpdatingTotals silence change handlers while the code itself is setting values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.Properties;
using DrataLio.RPT;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace DrataLio.Forms.Invoices
{
    public partial class frmSaleOffer : DevExpress.XtraEditors.XtraForm
    {
        // --- الحالة الداخلية ---
        public int CurrentOfferId { get; set; }
        /// <summary>
        /// UpdateStatusBadge compares this string with "Converted", "Expired" and "Draft", and
        /// shows any other value as active. SaveOfferAsync writes it unchanged into the Status
        /// column.
        /// </summary>
        public string CurrentStatus { get; set; } = "Active";
        /// <summary>
        /// Null means the offer has not been converted. When it holds a value, each save writes it
        /// to ConvertedSaleInvoiceId together with a ConvertedDate equal to the time of that save.
        /// </summary>
        public int? LinkedSaleInvoiceId { get; set; }

        /// <summary>
        /// Every read and write in the form goes through this instance except the number lookup in
        /// SaveOfferAsync. That lookup runs on its own SqlConnection, and the transaction it opens
        /// is passed into ExecuteDataAsync.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// The Load handler sets this as the grid's data source, so adding or removing an item
        /// changes the grid. Its order is the order in which SaveOfferAsync numbers and writes the
        /// detail rows.
        /// </summary>
        private readonly BindingList<CLS_SaleOffer> _itemList = new BindingList<CLS_SaleOffer>();
        /// <summary>
        /// This is true while the form fills controls by code. The currency handler, the product
        /// lookup handler, CellValueChanged and ValidatingEditor return early while it is set, so
        /// values set by code do not reset the factor, move focus or run stock checks.
        /// </summary>
        private bool _isLoadingData = false;
        /// <summary>
        /// True when CurrentOfferId refers to an offer read from or written to the database.
        /// </summary>
        private bool _isStoredOffer = false;
        /// <summary>
        /// Only UpdateTotals sets this, and its finally block clears it again. CellValueChanged and
        /// ValidatingEditor do nothing while it is true.
        /// </summary>
        private bool _isUpdatingTotals = false;

        public frmSaleOffer()
        {
            InitializeComponent();
            // With KeyPreview on, the form's KeyDown sees keys before the focused editor does, so
            // F1–F10 and Ctrl+P work whichever control has focus.
            this.KeyPreview = true;
            // Handlers are attached in code, so this call must come after InitializeComponent has
            // created the controls it subscribes to.
            SetupEventHandlers();
        }

        /// <summary>
        /// Runs the parameterless constructor first and then stores the id. The Load handler sees
        /// the positive id and calls LoadOfferAsync instead of InitNewOfferAsync.
        /// </summary>
        public frmSaleOffer(int offerId) : this()
        {
            this.CurrentOfferId = offerId;
        }

        /// <summary>
        /// This is async void because it is an event handler, and nothing can catch its exceptions
        /// from outside. Any failure is therefore logged and shown in this method's own catch
        /// block.
        /// </summary>
        private async void frmSaleOffer_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                // The list is bound before the loaders run, so the items LoadOfferAsync adds show
                // in the grid as they arrive.
                gridItems.DataSource = _itemList;
                dtpOfferDate.DateTime = DateTime.Now;
                dtpValidityDate.DateTime = DateTime.Now.AddDays(15);

                // The three lookups are awaited one after another before the offer is read. This
                // lets LoadOfferAsync overwrite the first currency and the default customer that
                // these loaders pick with the values stored in the offer.
                await LoadCustomersAsync();
                await LoadCurrenciesAsync();
                await LoadProductsAsync();

                // An id of zero or less means the form was opened without an offer, so a new one
                // is started.
                if (CurrentOfferId > 0)
                {
                    await LoadOfferAsync(CurrentOfferId);
                }
                else
                {
                    await InitNewOfferAsync();
                }

                // Both load paths already call UpdateTotals. This call also covers a path where
                // they threw before reaching theirs.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "frmSaleOffer_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // InitNewOfferAsync and LoadOfferAsync clear the flag in their own finally blocks,
                // so it is already false once they return. This line resets it when the exception
                // came from a lookup loader before they were reached.
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        private void SetupEventHandlers()
        {
            // The Load handler is attached here rather than in the designer, so it only runs
            // because the constructors call this method.
            this.Load += frmSaleOffer_Load;
            this.KeyDown += frmSaleOffer_KeyDown;

            // Barcode
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;
            // Plain Enter in the barcode box goes to this handler. The form-level handler only
            // reacts to Shift+Enter.
            txtBarcode.KeyDown += txtBarcode_KeyDown;

            // Add Product Button
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            // Currency Selection
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;

            // Product Selection from Lookup
            slkProduct.EditValueChanged += (s, e) =>
            {
                // The lookup reports an empty value as either null or DBNull, so both are
                // excluded. The loading check keeps value changes made by code from taking focus
                // away from the barcode box.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    // BeginInvoke moves focus only after the lookup has finished its own
                    // value-change handling. A single Enter or click on the Add button then adds
                    // the picked product.
                    this.BeginInvoke(new Action(() =>
                    {
                        // Focus the add button for quick keyboard entry
                        btnAddProduct.Focus();
                    }));
                }
            };

            // Grid Events
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            // One unit combo is shared by every row, so ShownEditor refills its items for the
            // focused product each time the unit cell opens.
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.KeyDown += gridViewItems_KeyDown;
            // ValidatingEditor can reject a quantity before it is posted. InvalidValueException
            // then decides how the rejection is shown.
            gridViewItems.ValidatingEditor += gridViewItems_ValidatingEditor;
            gridViewItems.InvalidValueException += gridViewItems_InvalidValueException;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;

            // Grid Button (Delete)
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            // Choosing a unit re-prices the line from that unit's price, so a price typed into the
            // line is replaced.
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;

            // Bottom Buttons
            btnSave.Click += async (s, e) => await SaveOfferAsync();
            // Each button lambda awaits a method that catches and logs its own errors, so nothing
            // escapes the async void handler.
            btnNew.Click += async (s, e) => await InitNewOfferAsync();
            btnConvertToInvoice.Click += async (s, e) => await ConvertToSaleInvoiceAsync();
            btnPrint.Click += (s, e) => PrintOffer(CurrentOfferId);
            btnDelete.Click += async (s, e) => await DeleteOfferAsync();
            btnBrowseOffers.Click += (s, e) => BrowseOffers();
        }

        /// <summary>
        /// Keys are tested in this order. F1 and F3 do the same thing, and Shift+Enter is tested
        /// before the plain function keys.
        /// </summary>
        private async void frmSaleOffer_KeyDown(object sender, KeyEventArgs e)
        {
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
                slkProduct.Focus();
                slkProduct.ShowPopup();
            }
            else if (e.Shift && e.KeyCode == Keys.Return)
            {
                // Only Shift+Enter is taken here. Plain Enter goes on to the focused control, for
                // example txtBarcode_KeyDown.
                e.Handled = true;
                e.SuppressKeyPress = true;

                // 1. If lookup has a valid selected product, add it or increment quantity
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    // A value in the lookup wins over the grid's focused line.
                    // AddSelectedProductFromLookupAsync leaves that value in place, so repeated
                    // Shift+Enter keeps adding the same product until the lookup is cleared.
                    await AddSelectedProductFromLookupAsync();
                }
                // 2. Otherwise, check if grid is focused and increment selected line quantity
                else if (gridViewItems.FocusedRowHandle >= 0)
                {
                    // This branch adds 1 through the same merge path, which finds the first line
                    // holding this ProductId. That is the focused line unless the list holds the
                    // product on more than one line.
                    var row = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
                    if (row != null)
                    {
                        await AddOrIncrementProductAsync(row.ProductId, 1m);
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Starts a new offer straight away. Lines not yet saved are cleared without a
                // prompt.
                await InitNewOfferAsync();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                // Reloading customers keeps the chosen customer.
                await LoadCustomersAsync();
                // Only the lookup sources are refreshed. Lines already in the grid keep the names
                // and prices they were added with.
                await LoadProductsAsync();
                _alert.goAlert("تم تحديث بيانات الزبائن والأصناف بنجاح", "تحديث", frmAlertNotifications.enmType.info);
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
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
                // Ctrl+P does the same as the Print button and passes the current CurrentOfferId.
                PrintOffer(CurrentOfferId);
            }
        }

        /// <summary>
        /// The Delete key removes the focused line without asking, unlike the grid's delete button,
        /// which shows a confirmation first.
        /// </summary>
        private void gridViewItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int rowHandle = gridViewItems.FocusedRowHandle;
                // The focused row is looked up through the view, so the right line is removed
                // whatever the sort order.
                var focusedItem = gridViewItems.GetRow(rowHandle) as CLS_SaleOffer;
                // Negative row handles belong to grid rows that are not data rows, so only real
                // list items are removed.
                if (rowHandle >= 0 && focusedItem != null)
                {
                    _itemList.Remove(focusedItem);
                    // Lines are renumbered 1..n before the totals are redrawn, so
                    // AddOrIncrementProductAsync can go on numbering new lines as Count + 1.
                    ReorderLines();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);

                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                    // Handled is set only when a line was actually removed. Otherwise the grid
                    // still gets the key.
                    e.Handled = true;
                }
            }
        }

        // =================================================================================
        // 1. تحميل الزبائن، العملات، والأصناف
        // =================================================================================
        public async Task InitNewOfferAsync()
        {
            // Resets every header field, the status and the lines. _isLoadingData keeps the change
            // handlers quiet while this happens.
            try
            {
                _isLoadingData = true;
                // Clearing this sends the next SaveOfferAsync down its numbering branch, so the
                // offer that was on screen is left as it is in the database.
                _isStoredOffer = false;
                // The number is MAX(OfferId) + 1 at this moment and is provisional. The first
                // save takes a fresh number inside its transaction.
                CurrentOfferId = await GetNextOfferIdAsync();
                txtOfferId.Text = CurrentOfferId.ToString();
                dtpOfferDate.DateTime = DateTime.Now;
                dtpValidityDate.DateTime = DateTime.Now.AddDays(15);
                CurrentStatus = "Active";
                LinkedSaleInvoiceId = null;

                memoNotes.Text = "";
                // The binding list is emptied in place rather than replaced, so the grid stays
                // bound to the same list.
                _itemList.Clear();
                gridViewItems.RefreshData();

                // The badge is redrawn after the status and validity date are reset. With a
                // validity of today plus 15 days it falls through to the active branch.
                UpdateStatusBadge();
                UpdateTotals();
                this.Text = $"عرض أسعار جديد #{CurrentOfferId}";
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The form keeps whatever the steps before the
                // failure had set.
                Logger.LogException("frmSaleOffer", "InitNewOfferAsync", ex);
            }
            finally
            {
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Returns the highest OfferId plus one. For example, if the highest OfferId is 41 the
        /// result is 42. An empty table gives 0 + 1 = 1, and a null result or any exception also
        /// returns 1.
        /// </summary>
        private async Task<int> GetNextOfferIdAsync()
        {
            try
            {
                string sql = "SELECT ISNULL(MAX(OfferId), 0) + 1 FROM dbo.SaleOffers";
                DataTable dt = await _db.GetDataAsync(sql);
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
        /// Loads every customer ordered by name into the customer lookup, with the name shown and
        /// Cust_ID as the value.
        /// </summary>
        private async Task LoadCustomersAsync()
        {
            try
            {
                string sql = "SELECT Cust_ID, Cust_Name, Cust_Phone FROM dbo.Customers ORDER BY Cust_Name";
                DataTable dt = await _db.GetDataAsync(sql);
                // DataSource is assigned before DisplayMember and ValueMember. Each load replaces
                // the previous table.
                slkCustomer.Properties.DataSource = dt;
                slkCustomer.Properties.DisplayMember = "Cust_Name";
                slkCustomer.Properties.ValueMember = "Cust_ID";

                // The default is applied only when the table has rows and no customer is selected.
                // An empty table leaves the lookup empty, and SaveOfferAsync then refuses to save.
                if (dt != null && dt.Rows.Count > 0 && (slkCustomer.EditValue == null || slkCustomer.EditValue == DBNull.Value))
                {
                    // The first customer by name becomes the default when none is chosen.
                    // LoadOfferAsync overrides it for a saved offer.
                    slkCustomer.EditValue = dt.Rows[0]["Cust_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadCustomersAsync", ex);
            }
        }

        private async Task LoadCurrenciesAsync()
        {
            try
            {
                // A currency with no factor is read as 1.0. Ordering by Curr_ID makes the lowest
                // id the default selection.
                string sql = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1.0) AS Curr_Factor FROM dbo.Currency ORDER BY Curr_ID";
                DataTable dt = await _db.GetDataAsync(sql);
                cbxCurrency.Properties.DataSource = dt;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Always selects the first currency and writes its factor straight into the
                    // text box. During Load the change handler returns early because
                    // _isLoadingData is set, so the factor is not taken from it.
                    cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                    // The factor is stored as text rounded to two places, for example 3.7549
                    // becomes "3.75". Every price calculation parses this text again.
                    txtCurrFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadCurrenciesAsync", ex);
            }
        }

        /// <summary>
        /// Fills the product lookup with all products. A null quantity or price is shown as 0.
        /// </summary>
        private async Task LoadProductsAsync()
        {
            try
            {
                string sql = @"SELECT P.Prod_ID, P.Prod_Barcode, P.Prod_Name,
                                      ISNULL(P.Prod_Qty, 0) AS Prod_Qty,
                                      ISNULL(P.Sale_Price, 0) AS Sale_Price
                               FROM dbo.Products P
                               ORDER BY P.Prod_Name";
                DataTable dt = await _db.GetDataAsync(sql);

                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadProductsAsync", ex);
            }
        }

        // =================================================================================
        // 2. تحميل عرض محفوظ وبنوده
        // =================================================================================
        public async Task LoadOfferAsync(int offerId)
        {
            // Reads the header row first and then the detail rows, both with the same parameter
            // dictionary. _isLoadingData keeps the currency, lookup and grid handlers quiet while
            // this happens.
            try
            {
                _isLoadingData = true;
                CurrentOfferId = offerId;
                // The flag stays false unless a header row is found. For an unknown id the screen
                // is treated as a new offer, and the next save draws its own number.
                _isStoredOffer = false;

                // 1. رأس العرض
                var pOffer = new Dictionary<string, object> { { "@OfferId", offerId } };
                // The header is selected with SELECT *, and its columns are then read by name.
                string sqlHeader = "SELECT * FROM dbo.SaleOffers WHERE OfferId = @OfferId";
                DataTable dtHeader = await _db.GetDataAsync(sqlHeader, pOffer);

                if (dtHeader != null && dtHeader.Rows.Count > 0)
                {
                    DataRow r = dtHeader.Rows[0];
                    _isStoredOffer = true;
                    txtOfferId.Text = r["OfferId"].ToString();
                    // A missing offer date falls back to now, and a missing validity date falls
                    // back to now plus 15 days, as for a new offer.
                    dtpOfferDate.DateTime = r["OfferDate"] != DBNull.Value ? Convert.ToDateTime(r["OfferDate"]) : DateTime.Now;
                    dtpValidityDate.DateTime = r["ValidityDate"] != DBNull.Value ? Convert.ToDateTime(r["ValidityDate"]) : DateTime.Now.AddDays(15);

                    // The stored ids are set as lookup values and replace the defaults chosen by
                    // the loaders. DBNull becomes null, which leaves the lookup empty.
                    slkCustomer.EditValue = r["CustomerId"] != DBNull.Value ? Convert.ToInt32(r["CustomerId"]) : (object)null;
                    cbxCurrency.EditValue = r["CurrencyId"] != DBNull.Value ? Convert.ToInt32(r["CurrencyId"]) : (object)null;
                    txtCurrFactor.Text = r["CurrencyFactor"] != DBNull.Value ? Convert.ToDecimal(r["CurrencyFactor"]).ToString("0.00") : "1.00";

                    // DBNull.ToString returns an empty string, so a null status becomes "" rather
                    // than "Active". UpdateStatusBadge shows that as active, and the next save
                    // writes "" back.
                    CurrentStatus = r["Status"]?.ToString() ?? "Active";
                    memoNotes.Text = r["Notes"]?.ToString() ?? "";
                    LinkedSaleInvoiceId = r["ConvertedSaleInvoiceId"] == DBNull.Value ? null : (int?)Convert.ToInt32(r["ConvertedSaleInvoiceId"]);

                    // The badge uses the validity date set a few lines above. A past date
                    // therefore shows as expired even when the stored status is Active.
                    UpdateStatusBadge();
                }

                // 2. بنود العرض
                string sqlDetails = @"SELECT DetailId, OfferId, LineNumber, ProductId, ProductBarcode,
                                             ProductName, UnitName, Quantity, UnitPrice, DiscountAmount,
                                             TaxPercent, TaxAmount, UnitPriceWithTax, LineTotal, Notes
                                      FROM dbo.SaleOfferDetails
                                      WHERE OfferId = @OfferId
                                      ORDER BY LineNumber";
                // Detail rows are read ordered by LineNumber, so the list order matches the stored
                // numbering.
                DataTable dtDetails = await _db.GetDataAsync(sqlDetails, pOffer);

                // The list is cleared even when no header was found, so an unknown id shows an
                // empty grid.
                _itemList.Clear();
                if (dtDetails != null)
                {
                    foreach (DataRow dr in dtDetails.Rows)
                    {
                        // Stored values are copied without recalculation, so LineTotal is shown as
                        // saved. A null discount or tax becomes 0, and a null price with tax falls
                        // back to the unit price.
                        var item = new CLS_SaleOffer
                        {
                            LineNumber = Convert.ToInt32(dr["LineNumber"]),
                            ProductId = Convert.ToInt32(dr["ProductId"]),
                            ProductBarcode = dr["ProductBarcode"]?.ToString() ?? "",
                            ProductName = dr["ProductName"]?.ToString() ?? "",
                            UnitName = dr["UnitName"]?.ToString() ?? "",
                            Quantity = Convert.ToDecimal(dr["Quantity"]),
                            UnitPrice = Convert.ToDecimal(dr["UnitPrice"]),
                            DiscountAmount = dr.Table.Columns.Contains("DiscountAmount") && dr["DiscountAmount"] != DBNull.Value ? Convert.ToDecimal(dr["DiscountAmount"]) : 0m,
                            TaxPercent = dr.Table.Columns.Contains("TaxPercent") && dr["TaxPercent"] != DBNull.Value ? Convert.ToDecimal(dr["TaxPercent"]) : 0m,
                            TaxAmount = dr.Table.Columns.Contains("TaxAmount") && dr["TaxAmount"] != DBNull.Value ? Convert.ToDecimal(dr["TaxAmount"]) : 0m,
                            UnitPriceWithTax = dr.Table.Columns.Contains("UnitPriceWithTax") && dr["UnitPriceWithTax"] != DBNull.Value ? Convert.ToDecimal(dr["UnitPriceWithTax"]) : Convert.ToDecimal(dr["UnitPrice"]),
                            LineTotal = Convert.ToDecimal(dr["LineTotal"]),
                            Notes = dr.Table.Columns.Contains("Notes") ? dr["Notes"]?.ToString() ?? "" : ""
                        };
                        _itemList.Add(item);
                    }
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                // The title uses the customer lookup's display text, which depends on the stored
                // CustomerId being present in the loaded customers.
                this.Text = $"عرض أسعار #{CurrentOfferId} - {slkCustomer.Text}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "LoadOfferAsync", ex);
                _alert.goAlert("خطأ في قراءة بيانات العرض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// The checks run in this order: Converted first, then expired by status or by a validity
        /// date before today, then Draft, and anything else counts as active. Only a converted
        /// offer disables the convert button. For example, an offer stored as Active with a
        /// validity date of yesterday shows as expired, but CurrentStatus stays "Active".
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

        // =================================================================================
        // 3. إضافة الأصناف (لوجيك التحويل للوحدة الصغرى والفحص)
        // =================================================================================

        private async Task<decimal> GetProductSmallUnitQtyAsync(int prodId, string unitName, decimal qty)
        {
            // Converts a quantity in a given unit to the product's smallest unit with the SQL
            // function fn_GetProdSmallUnitQty. If that call throws, it multiplies by QtyInMain
            // from Product_Unit instead. For example, 2 of a unit with QtyInMain 12 gives 24. A
            // NULL from the function, a missing unit row or a second failure returns qty
            // unchanged, and the first failure here is not logged.
            try
            {
                string sql = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var p = new Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                DataTable dt = await _db.GetDataAsync(sql, p);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    string sql2 = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var p2 = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    DataTable dt2 = await _db.GetDataAsync(sql2, p2);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        // The factor must parse and be positive. A zero, negative or unreadable
                        // factor falls through to returning qty as it was given.
                        if (decimal.TryParse(dt2.Rows[0]["QtyInMain"]?.ToString(), out decimal factor) && factor > 0m)
                        {
                            return qty * factor;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmSaleOffer", "GetProductSmallUnitQty_Fallback", ex);
                }
            }
            return qty;
        }

        // Synchronous version for editors and balance checks
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            // A blocking copy of the async conversion for ValidatingEditor, which has to set
            // e.Valid before it returns. Unlike the async version, it logs the first failure
            // before trying the fallback.
            try
            {
                string sql = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var p = new Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                DataTable dt = _db.GetData(sql, p);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetProductSmallUnitQty_Primary", ex);
                try
                {
                    string sql2 = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var p2 = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    DataTable dt2 = _db.GetData(sql2, p2);
                    if (dt2 != null && dt2.Rows.Count > 0)
                    {
                        if (decimal.TryParse(dt2.Rows[0]["QtyInMain"]?.ToString(), out decimal factor) && factor > 0m)
                        {
                            return qty * factor;
                        }
                    }
                }
                catch (Exception ex2)
                {
                    Logger.LogException("frmSaleOffer", "GetProductSmallUnitQty_Fallback", ex2);
                }
            }
            return qty;
        }

        /// <summary>
        /// Returns Prod_Qty for the product, or 0 when the product is missing or the query fails.
        /// In that case any positive quantity counts as exceeding stock.
        /// </summary>
        private decimal GetProductAvailableStock(int prodId)
        {
            try
            {
                string sql = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var p = new Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = _db.GetData(sql, p);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["Stock"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetProductAvailableStock", ex);
            }
            return 0m;
        }

        /// <summary>
        /// The awaitable form of the stock read, used by CellValueChanged and the conversion check.
        /// It has the same fallback to 0.
        /// </summary>
        private async Task<decimal> GetProductAvailableStockAsync(int prodId)
        {
            try
            {
                string sql = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var p = new Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = await _db.GetDataAsync(sql, p);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["Stock"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "GetProductAvailableStockAsync", ex);
            }
            return 0m;
        }

        // -- Event: Pressing Enter on Barcode Box --
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is handled, and SuppressKeyPress stops the editor from also processing
            // the key. Blank or whitespace-only input does nothing.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    await AddProductByBarcodeAsync(barcode);
                }
            }
        }

        /// <summary>
        /// Looks up an exact Prod_Barcode match, and TOP 1 picks one row if several products share
        /// it. The box is cleared only on success, while a miss selects the text so the next scan
        /// replaces it.
        /// </summary>
        private async Task AddProductByBarcodeAsync(string barcode)
        {
            try
            {
                var p = new Dictionary<string, object> { { "@Barcode", barcode } };
                string sql = "SELECT TOP 1 Prod_ID FROM Products WHERE Prod_Barcode = @Barcode";
                DataTable dt = await _db.GetDataAsync(sql, p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    int prodId = Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
                    await AddOrIncrementProductAsync(prodId, 1m);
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
        /// Requires a product in the lookup and does not clear it afterwards. A second press adds
        /// one more to the same line.
        /// </summary>
        private async Task AddSelectedProductFromLookupAsync()
        {
            if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value)
            {
                _alert.goAlert("يرجى اختيار صنف من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                slkProduct.Focus();
                return;
            }

            int prodId = Convert.ToInt32(slkProduct.EditValue);
            await AddOrIncrementProductAsync(prodId, 1m);
            txtBarcode.Focus();
        }

        /// <summary>
        /// Re-reads the product so name, unit, stock and price are current. It then finds the first
        /// line with this ProductId, checks stock unless bypassed, and either increments that line
        /// or appends a new one. Errors are only logged, and the list stays as it was before the
        /// failing step.
        /// </summary>
        private async Task AddOrIncrementProductAsync(int prodId, decimal qtyToAdd)
        {
            try
            {
                // The factor is parsed from the read-only text box with the current culture.
                // Unreadable text, zero or a negative value is treated as 1.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1.0m;

                var p = new Dictionary<string, object> { { "@ProdID", prodId } };
                // The unit for a new line is Sale_UnitName, then Main_UnitName, then 'PCS',
                // whichever is first non-null.
                string sql = @"SELECT P.Prod_ID, P.Prod_Barcode, P.Prod_Name,
                                      ISNULL(P.Prod_Qty, 0) AS Prod_Qty,
                                      ISNULL(P.Sale_Price, 0) AS Sale_Price,
                                      ISNULL(P.Sale_UnitName, ISNULL(P.Main_UnitName, 'PCS')) AS UnitName
                               FROM Products P
                               WHERE P.Prod_ID = @ProdID";
                DataTable dt = await _db.GetDataAsync(sql, p);

                if (dt == null || dt.Rows.Count == 0)
                {
                    _alert.goAlert("تعذر العثور على بيانات الصنف!", "خطأ", frmAlertNotifications.enmType.error);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                DataRow r = dt.Rows[0];
                string prodName = r["Prod_Name"]?.ToString() ?? "";
                string defaultUnit = r["UnitName"]?.ToString() ?? "PCS";
                decimal availableStock = Convert.ToDecimal(r["Prod_Qty"]);

                // Check if exists
                var existingItem = _itemList.FirstOrDefault(x => x.ProductId == prodId);

                // Validate balance if bypass is not checked
                if (!chkBypassQtyCheck.Checked)
                {
                    // An existing line is checked in its own unit, which the user may have changed
                    // from the default. Example: that line holds 2 of a unit that converts to 12
                    // small units, and 1 is added. The new total of 3 becomes 36 small units,
                    // which is blocked when Prod_Qty is 30.
                    string targetUnit = (existingItem != null) ? existingItem.UnitName : defaultUnit;
                    decimal currentQty = existingItem != null ? existingItem.Quantity : 0m;
                    decimal newTotalQty = currentQty + qtyToAdd;

                    // Sum other lines with same product
                    decimal otherLinesBaseQty = 0m;
                    // These are other lines for the same product besides the first one. They exist
                    // only if the list already held duplicates, for example from a loaded offer.
                    foreach (var item in _itemList.Where(x => x.ProductId == prodId && x != existingItem))
                    {
                        otherLinesBaseQty += await GetProductSmallUnitQtyAsync(item.ProductId, item.UnitName, item.Quantity);
                    }

                    decimal newLineBaseQty = await GetProductSmallUnitQtyAsync(prodId, targetUnit, newTotalQty);
                    decimal totalRequiredStockBase = otherLinesBaseQty + newLineBaseQty;

                    // Stock comes from Prod_Qty in the same query and is compared in small units.
                    // A blocked add returns with the list unchanged.
                    if (totalRequiredStockBase > availableStock)
                    {
                        _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {prodName}\nالمتوفر: {availableStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {totalRequiredStockBase:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        return;
                    }
                }

                if (existingItem != null)
                {
                    // Incrementing keeps the line's current price, unit and discount.
                    // RecalculateItem then recomputes tax and totals from them.
                    existingItem.Quantity += qtyToAdd;
                    RecalculateItem(existingItem);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    decimal basePrice = Convert.ToDecimal(r["Sale_Price"]);
                    // The base sale price is converted by the currency factor and rounded to two
                    // places. For example, 10.00 × 1.5 gives 15.00, and 3.333 × 3 = 9.999 gives
                    // 10.00.
                    decimal convertedPrice = Math.Round(basePrice * currFactor, 2);

                    // Count + 1 relies on lines already being numbered 1..n, which ReorderLines
                    // keeps true after removals. With no discount or tax, setting LineTotal
                    // directly gives the same result RecalculateItem would.
                    var newItem = new CLS_SaleOffer
                    {
                        LineNumber = _itemList.Count + 1,
                        ProductId = prodId,
                        ProductBarcode = r["Prod_Barcode"]?.ToString() ?? "",
                        ProductName = prodName,
                        UnitName = defaultUnit,
                        Quantity = qtyToAdd,
                        UnitPrice = convertedPrice,
                        DiscountAmount = 0m,
                        TaxPercent = 0m,
                        TaxAmount = 0m,
                        UnitPriceWithTax = convertedPrice,
                        LineTotal = convertedPrice * qtyToAdd
                    };

                    _itemList.Add(newItem);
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

        // =================================================================================
        // 4. المعالجة الشبكية (Grid Editing & Validations)
        // =================================================================================

        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            // Only the unit column triggers a refill, and only when the focused row is a list
            // item.
            if (sender is GridView view && view.FocusedColumn == colUnitName)
            {
                var item = view.GetFocusedRow() as CLS_SaleOffer;
                if (item != null)
                {
                    PopulateUnitsComboBox(item.ProductId);
                }
            }
        }

        /// <summary>
        /// Lists the product's units from Product_Unit, smallest QtyInMain first and without
        /// duplicates. When the product has no unit rows, it uses its main and sale unit names
        /// instead. If nothing is found it offers "PCS", and on error the list is left as far as it
        /// was filled.
        /// </summary>
        private void PopulateUnitsComboBox(int prodId)
        {
            try
            {
                // The shared combo still holds the previous row's units, so it is emptied first.
                repoUnitComboBox.Items.Clear();

                var p = new Dictionary<string, object> { { "@ProdID", prodId } };

                // Read units from Product_Unit table
                string sqlUnits = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @ProdID ORDER BY QtyInMain ASC";
                // This is a blocking query, because the editor is already showing and its items
                // are needed before it drops down.
                DataTable dtUnits = _db.GetData(sqlUnits, p);

                if (dtUnits != null && dtUnits.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtUnits.Rows)
                    {
                        string unit = dr["Unit_Name"]?.ToString();
                        if (!string.IsNullOrEmpty(unit) && !repoUnitComboBox.Items.Contains(unit))
                        {
                            repoUnitComboBox.Items.Add(unit);
                        }
                    }
                }
                else
                {
                    // Fallback to standard columns from Products table: Main_UnitName and Sale_UnitName
                    string sqlStd = "SELECT Main_UnitName, Sale_UnitName FROM dbo.Products WHERE Prod_ID = @ProdID";
                    // Only used when Product_Unit has no rows for the product. The sale unit is
                    // skipped when it matches the main unit.
                    DataTable dtStd = _db.GetData(sqlStd, p);
                    if (dtStd != null && dtStd.Rows.Count > 0)
                    {
                        string mainUnit = dtStd.Rows[0]["Main_UnitName"]?.ToString();
                        string saleUnit = dtStd.Rows[0]["Sale_UnitName"]?.ToString();

                        if (!string.IsNullOrEmpty(mainUnit))
                        {
                            repoUnitComboBox.Items.Add(mainUnit);
                        }
                        if (!string.IsNullOrEmpty(saleUnit) && !repoUnitComboBox.Items.Contains(saleUnit))
                        {
                            repoUnitComboBox.Items.Add(saleUnit);
                        }
                    }
                }

                // "PCS" is added only when every source gave nothing, so the combo is never empty.
                if (repoUnitComboBox.Items.Count == 0)
                {
                    repoUnitComboBox.Items.Add("PCS");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "PopulateUnitsComboBox", ex);
            }
        }

        /// <summary>
        /// Writes the chosen unit to the focused item at once and re-prices it, without waiting for
        /// the grid to post the value.
        /// </summary>
        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is ComboBoxEdit comboBox && comboBox.EditValue != null)
            {
                var item = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
                if (item != null)
                {
                    string newUnitName = comboBox.EditValue.ToString();
                    item.UnitName = newUnitName;

                    UpdateUnitPriceForUnit(item, newUnitName);
                }
            }
        }

        /// <summary>
        /// Takes the price from UnitSale_Price for that unit, or falls back to the product's
        /// Sale_Price, and converts it by the current factor. For example, 120 at factor 0.5 gives
        /// 60.00. When neither price exists, UnitPrice stays as it was, and the line is still
        /// recalculated.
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

                // Read unit price from Product_Unit
                string sqlPrice = "SELECT UnitSale_Price FROM dbo.Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";
                DataTable dt = _db.GetData(sqlPrice, p);

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["UnitSale_Price"] != DBNull.Value)
                {
                    decimal unitPrice = Convert.ToDecimal(dt.Rows[0]["UnitSale_Price"]);
                    item.UnitPrice = Math.Round(unitPrice * currFactor, 2);
                }
                else
                {
                    // Fallback to standard Sale_Price
                    string sqlMain = "SELECT Sale_Price FROM dbo.Products WHERE Prod_ID = @ProdID";
                    DataTable dtMain = _db.GetData(sqlMain, p);
                    if (dtMain != null && dtMain.Rows.Count > 0 && dtMain.Rows[0]["Sale_Price"] != DBNull.Value)
                    {
                        decimal basePrice = Convert.ToDecimal(dtMain.Rows[0]["Sale_Price"]);
                        item.UnitPrice = Math.Round(basePrice * currFactor, 2);
                    }
                }

                // Totals are recomputed after the price change, so discount and tax follow the new
                // unit price.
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
        /// When quantity or unit changes with the bypass box off, stock is rechecked in small units
        /// across all lines of the product. Unlike ValidatingEditor, this check only warns, and the
        /// edited value stays in the line.
        /// </summary>
        private async void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Values set by the code itself skip both the stock check and the recalculation.
            if (_isUpdatingTotals || _isLoadingData) return;

            var row = gridViewItems.GetRow(e.RowHandle) as CLS_SaleOffer;
            if (row == null) return;

            if (e.Column == colQuantity || e.Column == colUnitName)
            {
                if (!chkBypassQtyCheck.Checked)
                {
                    decimal availableStock = await GetProductAvailableStockAsync(row.ProductId);

                    decimal otherLinesBaseQty = 0m;
                    foreach (var item in _itemList.Where(x => x.ProductId == row.ProductId && x != row))
                    {
                        otherLinesBaseQty += await GetProductSmallUnitQtyAsync(item.ProductId, item.UnitName, item.Quantity);
                    }

                    decimal currentLineBaseQty = await GetProductSmallUnitQtyAsync(row.ProductId, row.UnitName, row.Quantity);
                    decimal totalRequiredStockBase = otherLinesBaseQty + currentLineBaseQty;

                    if (totalRequiredStockBase > availableStock)
                    {
                        _alert.goAlert($"الكمية المعدلة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {row.ProductName}\nالمتوفر: {availableStock:0.##}\nالمطلوب: {totalRequiredStockBase:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    }
                }
            }

            // Every column change, including price and discount, recalculates the line and the
            // footer.
            RecalculateItem(row);
            UpdateTotals();
        }

        /// <summary>
        /// Worked through for 3 × 10 with a discount of 5 and 10% tax: 30 becomes 25 after the
        /// discount, tax is 2.50 and the total is 27.50. The price with tax is 27.50 / 3 = 9.1666,
        /// rounded to 9.17. A discount larger than the base clamps to 0. A percentage overrides a
        /// fixed TaxAmount, and zero quantity keeps the plain unit price.
        /// </summary>
        private void RecalculateItem(CLS_SaleOffer item)
        {
            decimal baseTotal = item.Quantity * item.UnitPrice;
            decimal baseAfterDiscount = Math.Max(0m, baseTotal - item.DiscountAmount);

            decimal taxAmount = 0m;
            if (item.TaxPercent > 0m)
            {
                taxAmount = Math.Round(baseAfterDiscount * (item.TaxPercent / 100m), 2);
            }
            else if (item.TaxAmount > 0m)
            {
                taxAmount = item.TaxAmount;
            }

            item.TaxAmount = taxAmount;
            item.UnitPriceWithTax = item.Quantity > 0 ? Math.Round((baseAfterDiscount + taxAmount) / item.Quantity, 2) : item.UnitPrice;
            item.LineTotal = baseAfterDiscount + taxAmount;
        }

        /// <summary>
        /// Runs before a quantity edit is posted and, because it is synchronous, uses the blocking
        /// database helpers. Text that does not parse as a number passes untouched. With the bypass
        /// box ticked, neither the positive-value check nor the stock check runs.
        /// </summary>
        private void gridViewItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // الكمية
            if (!chkBypassQtyCheck.Checked && !_isLoadingData && !_isUpdatingTotals)
            {
                if (gridViewItems.FocusedColumn == colQuantity)
                {
                    var row = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
                    if (row == null) return;

                    if (decimal.TryParse(e.Value?.ToString(), out decimal newQty))
                    {
                        if (newQty <= 0m)
                        {
                            e.Valid = false;
                            e.ErrorText = "يجب أن تكون الكمية أكبر من الصفر";
                            return;
                        }

                        decimal availableStock = GetProductAvailableStock(row.ProductId);

                        decimal otherLinesBaseQty = 0m;
                        foreach (var item in _itemList.Where(x => x.ProductId == row.ProductId && x != row))
                        {
                            otherLinesBaseQty += GetProductSmallUnitQty(item.ProductId, item.UnitName, item.Quantity);
                        }

                        // The new quantity is converted with the line's current unit, while the
                        // other lines use their stored quantities.
                        decimal currentLineBaseQty = GetProductSmallUnitQty(row.ProductId, row.UnitName, newQty);
                        decimal totalRequiredStockBase = otherLinesBaseQty + currentLineBaseQty;

                        if (totalRequiredStockBase > availableStock)
                        {
                            // Marking the value invalid keeps the editor open with ErrorText.
                            // InvalidValueException then shows that text.
                            e.Valid = false;
                            e.ErrorText = $"الكمية المطلوبة ({newQty}) تتجاوز الرصيد المتوفر بالمخزن ({availableStock:0.##})!";
                            _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {row.ProductName}\nالمتوفر: {availableStock:0.##} (بالوحدة الصغرى)\nالمطلوب: {totalRequiredStockBase:0.##}", "تنبيه الرصيد", frmAlertNotifications.enmType.warning);
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        }
                    }
                }
            }
        }

        private void gridViewItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // DisplayError shows the error text and keeps the editor open, instead of the default
            // handling.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Copies the line's product into the lookup. The lookup handler then focuses the Add
        /// button, so Enter adds one more of that product.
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
        /// Asks for confirmation first and removes the line only on Yes. Renumbering, totals and
        /// the return of focus follow the same order as the Delete key.
        /// </summary>
        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var selectedItem = gridViewItems.GetFocusedRow() as CLS_SaleOffer;
            if (selectedItem != null)
            {
                DialogResult confirm = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف البند",
                    $"هل أنت متأكد من حذف البند ({selectedItem.ProductName}) من عرض السعر؟",
                    "نعم، حذف البند",
                    "إلغاء",
                    ConfirmDialogType.Danger
                );

                if (confirm == DialogResult.Yes)
                {
                    // Removes by reference, as the Delete key does.
                    _itemList.Remove(selectedItem);
                    ReorderLines();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
                    _alert.goAlert("تم حذف البند بنجاح", "حذف", frmAlertNotifications.enmType.info);

                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
        }

        /// <summary>
        /// Numbers follow the list order, not the grid's sort order. SaveOfferAsync numbers rows
        /// from the list order as well.
        /// </summary>
        private void ReorderLines()
        {
            for (int i = 0; i < _itemList.Count; i++)
            {
                _itemList[i].LineNumber = i + 1;
            }
            gridViewItems.RefreshData();
        }

        // =================================================================================
        // 5. النموذج والحسابات العامة
        // =================================================================================

        private void UpdateTotals()
        {
            // Subtotal is quantity × price before discounts. The grand total is the sum of line
            // totals. For lines of 30 (discount 5, tax 2.50) and 20, it shows 50.00, 5.00, 2.50
            // and 47.50. Because each line clamps at zero, grand total equals subtotal − discount
            // + tax only when no discount exceeds its line's base.
            try
            {
                _isUpdatingTotals = true;
                decimal totalBase = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                decimal totalDiscount = _itemList.Sum(x => x.DiscountAmount);
                decimal totalTax = _itemList.Sum(x => x.TaxAmount);
                decimal grandTotal = _itemList.Sum(x => x.LineTotal);

                lblSubTotal.Text = $"المجموع الأساسي: {totalBase:n2}";
                lblTotalDiscount.Text = $"إجمالي الخصم: {totalDiscount:n2}";
                lblTotalTax.Text = $"إجمالي الضريبة: {totalTax:n2}";
                lblGrandTotal.Text = $"{grandTotal:n2}";
                // The count is the number of lines, not the sum of quantities.
                lblItemCount.Text = $"عدد الأصناف: {_itemList.Count}";
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// The factor is read from the popup view's focused row, not looked up by EditValue. Only
        /// the text box changes: existing line prices are not converted, while new lines and unit
        /// changes use the new factor.
        /// </summary>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadingData) return;
            try
            {
                var row = searchLookUpEditCurrencyView.GetFocusedRow() as System.Data.DataRowView;
                if (row != null && row["Curr_Factor"] != DBNull.Value)
                {
                    txtCurrFactor.Text = Convert.ToDecimal(row["Curr_Factor"]).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "cbxCurrency_EditValueChanged", ex);
            }
        }

        public async Task<bool> SaveOfferAsync()
        {
            try
            {
                // 1. Validate
                if (slkCustomer.EditValue == null || slkCustomer.EditValue == DBNull.Value)
                {
                    // A customer is required, and so is at least one line. Each failed check
                    // focuses the field to fix and returns false to the caller.
                    _alert.goAlert("يرجى اختيار الزبون أولاً قبل حفظ العرض", "تنبيه", frmAlertNotifications.enmType.warning);
                    slkCustomer.Focus();
                    return false;
                }

                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا يمكن حفظ عرض سعر فارغ بدون أصناف!", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    return false;
                }

                // 2. Extract header fields
                int custId = Convert.ToInt32(slkCustomer.EditValue);
                string custName = slkCustomer.Text;
                // No currency selected means currency id 1 is stored.
                int currId = cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value ? Convert.ToInt32(cbxCurrency.EditValue) : 1;
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1.0m;
                // An empty user name is stored as "admin".
                string userName = clsFillData.GetUser();
                if (string.IsNullOrWhiteSpace(userName))
                {
                    userName = "admin";
                }

                // The header totals are recomputed from the list with the same formulas as
                // UpdateTotals, so they match the footer.
                decimal subTotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                decimal discount = _itemList.Sum(x => x.DiscountAmount);
                decimal tax = _itemList.Sum(x => x.TaxAmount);
                decimal grandTotal = _itemList.Sum(x => x.LineTotal);

                // A dedicated connection and transaction cover the number lookup, the deletes and
                // the inserts. If any step fails, the database is left as it was.
                using (var conn = new System.Data.SqlClient.SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (var tx = conn.BeginTransaction())
                    {
                        try
                        {
                            // A new offer takes its number here, under a lock held until commit.
                            if (!_isStoredOffer)
                            {
                                // UPDLOCK with HOLDLOCK keeps the range read locked until commit,
                                // so two concurrent first saves cannot take the same number. The
                                // number may differ from the one shown, and the text box is
                                // updated after commit.
                                using (var cmdNext = new System.Data.SqlClient.SqlCommand("SELECT ISNULL(MAX(OfferId), 0) + 1 FROM dbo.SaleOffers WITH (UPDLOCK, HOLDLOCK)", conn, tx))
                                {
                                    CurrentOfferId = Convert.ToInt32(await cmdNext.ExecuteScalarAsync());
                                }
                            }

                            // Cleanup previous records
                            var pOfferId = new Dictionary<string, object> { { "@OfferId", CurrentOfferId } };
                            // Saving is a full replace: details and header are deleted and written
                            // again. For a first save the deletes match nothing.
                            await _db.ExecuteDataAsync("DELETE FROM dbo.SaleOfferDetails WHERE OfferId = @OfferId", pOfferId, false, tx);
                            await _db.ExecuteDataAsync("DELETE FROM dbo.SaleOffers WHERE OfferId = @OfferId", pOfferId, false, tx);

                            // insert Header
                            string sqlInsHeader = @"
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

                            // IDENTITY_INSERT lets the chosen OfferId be written explicitly. The
                            // date is stored without its time, and OfferTime is the current time
                            // as HH:mm:ss text. A validity date equal to default(DateTime) is
                            // stored as NULL.
                            var pHeader = new Dictionary<string, object>
                            {
                                { "@OfferId", CurrentOfferId },
                                { "@OfferDate", dtpOfferDate.DateTime.Date },
                                { "@OfferTime", DateTime.Now.ToString("HH:mm:ss") },
                                { "@ValidityDate", dtpValidityDate.DateTime.Date == default ? (object)DBNull.Value : dtpValidityDate.DateTime.Date },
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
                                { "@ConvertedSaleInvoiceId", LinkedSaleInvoiceId == null ? (object)DBNull.Value : LinkedSaleInvoiceId },
                                { "@ConvertedDate", LinkedSaleInvoiceId == null ? (object)DBNull.Value : DateTime.Now }
                            };

                            // The header goes in before the details, inside the same transaction.
                            await _db.ExecuteDataAsync(sqlInsHeader, pHeader, false, tx);

                            // insert Details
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

                            // Rows are written 1..n in list order whatever each item's LineNumber
                            // holds.
                            int line = 1;
                            foreach (var item in _itemList)
                            {
                                var pDetail = new Dictionary<string, object>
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
                                await _db.ExecuteDataAsync(sqlInsDetails, pDetail, false, tx);
                            }

                            // Only after commit does the offer count as stored, so later saves
                            // overwrite this number instead of taking a new one.
                            tx.Commit();
                            _isStoredOffer = true;
                            txtOfferId.Text = CurrentOfferId.ToString();
                            _alert.goAlert("تم حفظ عرض السعر بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                            SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                            // The badge is redrawn because the saved validity date may have moved
                            // the offer into or out of the expired state.
                            UpdateStatusBadge();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The transaction is rolled back, and the exception is rethrown so the
                            // outer catch shows it and returns false.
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
                _alert.goAlert("فشل حفظ عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// The order is: require lines, refuse an already converted offer, check stock unless
        /// bypassed, save, confirm, then open the sale invoice form with this offer's number. This
        /// method never sets CurrentStatus to "Converted".
        /// </summary>
        private async Task ConvertToSaleInvoiceAsync()
        {
            try
            {
                // 1. Check items and status
                if (_itemList.Count == 0)
                {
                    // An empty offer stops here, before any stock query or save.
                    _alert.goAlert("لا توجد بنود في هذا العرض لتحويلها لفاتورة مبيعات!", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (CurrentStatus == "Converted")
                {
                    _alert.goAlert($"هذا العرض تم تحويله مسبقاً إلى فاتورة مبيعات رقم #{LinkedSaleInvoiceId}", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                // 2. Check Low Stock
                if (!chkBypassQtyCheck.Checked)
                {
                    List<string> shortItems = new List<string>();
                    // Quantities are summed per product in small units across all its lines, so a
                    // product split over two lines is checked once against its stock.
                    var productIds = _itemList.Select(x => x.ProductId).Distinct();

                    foreach (int prodId in productIds)
                    {
                        decimal available = await GetProductAvailableStockAsync(prodId);
                        decimal totalNeededBase = 0m;
                        string prodName = "";

                        foreach (var item in _itemList.Where(x => x.ProductId == prodId))
                        {
                            prodName = item.ProductName;
                            totalNeededBase += await GetProductSmallUnitQtyAsync(item.ProductId, item.UnitName, item.Quantity);
                        }

                        if (totalNeededBase > available)
                        {
                            shortItems.Add($"• {prodName}: المطلوب ({totalNeededBase:0.##}) | المتوفر بالمخزن ({available:0.##})");
                        }
                    }

                    // Shortages do not block conversion on their own. They are listed, and the
                    // user chooses whether to continue.
                    if (shortItems.Count > 0)
                    {
                        string shortMsg = string.Join("\n", shortItems);
                        DialogResult resStock = frmConfirmDialog.ShowConfirmation(
                            this,
                            "تنبيه نقص كميات المخزن",
                            $"الأصناف التالية في عرض السعر كمياتها غير متوفرة بالكامل في المخزن:\n\n{shortMsg}\n\nهل ترغب في تجاوز فحص الكميات ومتابعة التحويل لفاتورة مبيعات على أي حال؟",
                            "متابعة التحويل",
                            "إلغاء",
                            ConfirmDialogType.Warning
                        );
                        if (resStock != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }

                // 3. Auto-save, then confirmation
                bool saved = await SaveOfferAsync();
                // The offer is saved before the confirmation dialog, so it stays saved even if the
                // user then cancels the conversion.
                if (!saved) return;

                DialogResult confirm = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد تحويل العرض",
                    $"هل ترغب في تحويل عرض السعر #{CurrentOfferId} إلى فاتورة مبيعات رسمية الآن؟",
                    "نعم، تحويل لفاتورة",
                    "إلغاء",
                    ConfirmDialogType.Question
                );

                if (confirm != DialogResult.Yes) return;

                // 4. Pass data to Sale Invoice
                var frmSale = new DrataLio.Forms.frmInvoiceSale();
                frmSale.ConvertedOfferId = this.CurrentOfferId;

                // The sale invoice form opens as an MDI child of this form's parent, or of the
                // first open frmMain. Only when neither exists is it shown modally.
                Form parent = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parent != null)
                {
                    frmSale.MdiParent = parent;
                    frmSale.Show();
                }
                else
                {
                    // ShowDialog blocks until the invoice form closes, so the success alert
                    // appears after it closes.
                    frmSale.ShowDialog(this);
                }

                _alert.goAlert("تم فتح شاشة المبيعات وبها كافة بنود العرض جاهزة للدفع والحفظ.", "تم التحويل", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "ConvertToSaleInvoiceAsync", ex);
                _alert.goAlert("حدث خطأ أثناء تحويل العرض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Rejects an id of zero or less. Otherwise it builds the offer report from the database by
        /// id and shows a ribbon preview without the parameters panel.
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

                var report = new DrataLio.RPT.RPT_SaleOffer();
                report.LoadOfferData(offerId);

                // The print tool is disposed when the preview dialog closes.
                using (var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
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

        private async Task DeleteOfferAsync()
        {
            try
            {
                // Without a positive id there is nothing to delete, and no prompt is shown.
                if (CurrentOfferId <= 0) return;

                DialogResult confirm = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف عرض السعر",
                    $"هل أنت متأكد من رغبتك في حذف عرض السعر رقم #{CurrentOfferId} بشكل نهائي؟",
                    "نعم، حذف نهائي",
                    "إلغاء",
                    ConfirmDialogType.Danger
                );

                if (confirm != DialogResult.Yes) return;

                // The delete statement comes from frmSaleOffersManagement.DeleteOfferSql with this
                // offer's id. On success the screen starts a new offer, and a failure is shown
                // while the current offer stays on screen.
                var p = new Dictionary<string, object> { { "@OfferId", CurrentOfferId } };
                // Details are removed before their header, in one transaction. The screen is then
                // reset to a fresh numbered offer.
                await _db.ExecuteDataAsync(frmSaleOffersManagement.DeleteOfferSql, p);

                _alert.goAlert("تم حذف عرض السعر بنجاح", "تم الحذف", frmAlertNotifications.enmType.success);
                await InitNewOfferAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "DeleteOfferAsync", ex);
                _alert.goAlert("فشل حذف عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the offers management form using the same parent rule as conversion: an MDI child
        /// when a parent is found, otherwise a modal dialog. Errors are only logged.
        /// </summary>
        private void BrowseOffers()
        {
            try
            {
                var frmMgmt = new DrataLio.Forms.Invoices.frmSaleOffersManagement();
                Form parent = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parent != null)
                {
                    frmMgmt.MdiParent = parent;
                    frmMgmt.Show();
                }
                else
                {
                    frmMgmt.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffer", "BrowseOffers", ex);
            }
        }
    }
}
