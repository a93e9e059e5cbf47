/*
 * Runs a Windows Forms screen for building a purchase return, either new, edited by id, or seeded
 * from an origin purchase invoice, with return lines held in a binding list that feeds the items
 * grid. The load handler fills the supplier, store, currency and product lookups, picks a mode
 * from IsEditMode, EditInvoiceId and InitialOriginOrderId, and then recalculates totals. Lines
 * come in from a scanned barcode, from the product lookup, or from Shift+Enter on the focused row,
 * and all of them merge into an existing line where one matches. When the from-invoice toggle is
 * on, quantities are capped at each line's AvailableQty, and only products already in the list may
 * be added. The _isLoadingData flag is set while lookups load, so change handlers skip work during
 * that time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.Forms.Invoices;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnPurchase : XtraForm
    {
        public bool IsEditMode { get; set; } = false;
        public int EditInvoiceId { get; set; } = 0;
        /// <summary>
        /// Alias of EditInvoiceId with a different capitalisation; reading or writing either one
        /// uses the same stored value.
        /// </summary>
        public int EditInvoiceID
        {
            get => EditInvoiceId;
            set => EditInvoiceId = value;
        }
        /// <summary>
        /// When this is above zero and the form is not in edit mode, the load handler switches on
        /// from-invoice mode and imports this invoice.
        /// </summary>
        public int InitialOriginOrderId { get; set; } = 0;

        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Backs the items grid; its ListChanged event drives the lock state of the origin
        /// controls, so every add, remove or item change re-runs that check.
        /// </summary>
        private readonly BindingList<CLS_RETPURINV> _itemList = new BindingList<CLS_RETPURINV>();
        /// <summary>
        /// Set for the whole load handler so that the supplier change handler and the product
        /// lookup focus handler ignore the values set while lookups fill.
        /// </summary>
        private bool _isLoadingData = false;
        private bool _isUpdatingTotals = false;

        /// <summary>
        /// Currency rows returned by the currency loader; the load handler reads Curr_Factor from
        /// them for the selected Curr_ID.
        /// </summary>
        private DataTable _dtCurrencies = null;
        /// <summary>
        /// Replaced by the supplier loader's return value on load and on F5; the load handler
        /// selects it as the default supplier only when it is above zero.
        /// </summary>
        private int _cashSupplierId = 1;

        private IContainer components;
        private PanelControl pnlRightSidebar;
        private SimpleButton btnSaveReturn;
        private GroupControl grpInvoiceInfo;
        private TextEdit txtInvoiceId;
        private LabelControl lblInvoiceId;
        private DateEdit dtpInvoiceDate;
        private LabelControl lblInvoiceDate;
        private TextEdit txtNotes;
        private LabelControl lblNotes;
        private GroupControl grpPayment;
        private ToggleSwitch tglPaymentType;
        private LabelControl lblSupplier;
        private SearchLookUpEdit cbxSupplier;
        private GridView searchLookUpEditSupplierView;
        private GridColumn colSupID;
        private GridColumn colSupName;
        private GridColumn colSupPhone;
        private LabelControl lblStore;
        private SearchLookUpEdit cbxStores;
        private GridView searchLookUpEditStoreView;
        private GridColumn colStoreID;
        private GridColumn colStoreName;
        private LabelControl lblCurrency;
        private SearchLookUpEdit cbxCurrency;
        private GridView searchLookUpEditCurrView;
        private GridColumn colCurrID;
        private GridColumn colCurrName;
        private GridColumn colCurrFactor;
        private TextEdit txtCurrFactor;
        private GroupControl grpOriginInvoice;
        private ToggleSwitch tglFromInvoice;
        private SearchLookUpEdit slkOriginInvoice;
        private GridView searchLookUpEditOriginView;
        private GridColumn colOrigID;
        private GridColumn colOrigDate;
        private GridColumn colOrigSup;
        private GridColumn colOrigTotal;
        private SimpleButton btnImportInvoice;
        private GroupControl grpActions;
        private SimpleButton btnClose;
        private SimpleButton btnPrintInvoice;
        private SimpleButton btnNewInvoice;
        private PanelControl pnlTop;
        private PanelControl pnlSearchSection;
        private SimpleButton btnAddProduct;
        private LabelControl lblSearchProduct;
        private SearchLookUpEdit slkProduct;
        private GridView searchLookUpEditProductView;
        private GridColumn colProd_ID;
        private GridColumn colProd_Barcode;
        private GridColumn colProd_Name;
        private GridColumn colProd_Qty;
        private GridColumn colBuy_Price;
        private LabelControl lblBarcode;
        private TextEdit txtBarcode;
        private PanelControl pnlPosLedDisplay;
        private PanelControl pnlLedCardPrimary;
        private LabelControl lblLedPrimaryCurr;
        private LabelControl lblLedTotalMain;
        private PanelControl pnlLedCardSecondary;
        private LabelControl lblLedSecondaryCurr;
        private LabelControl lblLedTotalSub;
        private PanelControl pnlItemsCountBox;
        private LabelControl lblItemCount;
        private LabelControl lblItemsCountTitle;
        private PanelControl pnlStatusBar;
        private LabelControl lblStatusShortcuts;
        private LabelControl lblStatusUserInfo;
        private GridControl gridItems;
        private GridView gridViewItems;
        private GridColumn colLineNum;
        private GridColumn colProdID;
        private GridColumn colBarcode;
        private GridColumn colProdName;
        private GridColumn colProdUnit;
        private RepositoryItemComboBox repoUnitComboBox;
        private GridColumn colAvailableQty;
        private GridColumn colQty;
        private RepositoryItemSpinEdit repoSpinQty;
        private GridColumn colPrice;
        private RepositoryItemSpinEdit repoSpinPrice;
        private GridColumn colDiscount;
        private RepositoryItemSpinEdit repoSpinDiscount;
        private GridColumn colTotal;
        private GridColumn colDelete;
        private RepositoryItemButtonEdit repoBtnDelete;

        /// <summary>
        /// Wires events right after InitializeComponent so the designer-created controls already
        /// exist; KeyPreview lets the form's KeyDown see function keys before the focused control
        /// does.
        /// </summary>
        public frmReturnPurchase()
        {
            InitializeComponent();
            this.KeyPreview = true;
            SetupEventHandlers();
        }

        /// <summary>
        /// A positive id switches to edit mode for that return, and the load handler then loads it;
        /// zero or a negative id leaves the form in new-return mode.
        /// </summary>
        public frmReturnPurchase(long returnOrderId) : this()
        {
            if (returnOrderId > 0)
            {
                IsEditMode = true;
                EditInvoiceId = (int)returnOrderId;
            }
        }

        /// <summary>
        /// Async void because it is an event handler, so every failure is caught here, logged and
        /// shown as an alert instead of escaping. The grid is bound inside BeginUpdate, and the
        /// finally block always calls EndUpdate, clears the loading flag and focuses the barcode
        /// box, even after an error.
        /// </summary>
        private async void frmReturnPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                gridItems.BeginUpdate();
                gridItems.DataSource = _itemList;

                ReturnsHelper.ConfigureGridCounterColumn(gridViewItems, "LineNum");
                ReturnsHelper.SetupEmptyGridForeground(gridViewItems, "لا توجد أصناف في مرتجع المشتريات");

                // Resets the form to its defaults: today's date, both toggles off, and the origin
                // invoice picker and import button disabled until from-invoice mode is turned on.
                dtpInvoiceDate.DateTime = DateTime.Now;
                tglPaymentType.IsOn = false;
                tglFromInvoice.IsOn = false;
                slkOriginInvoice.Enabled = false;
                btnImportInvoice.Enabled = false;

                // Supplier, store and currency lookups load one after another; the origin invoice
                // list is filtered only after suppliers exist, because the filter depends on the
                // selected supplier.
                _cashSupplierId = await ReturnsHelper.LoadSuppliersLookupAsync(cbxSupplier, filterOutCash: false);
                await ReturnsHelper.LoadStoresLookupAsync(cbxStores);
                _dtCurrencies = await ReturnsHelper.LoadCurrenciesLookupAsync(cbxCurrency);

                await FilterOriginInvoicesBySelectedSupplierAsync();

                // The product lookup needs a currency factor, which starts at 1 and is replaced by
                // the Curr_Factor of the selected currency row when one is found and parses. For
                // example, a factor of 1.25 shows as "1.25" and the default shows as "1".
                decimal defaultFactor = 1.0m;
                if (cbxCurrency.EditValue != null && _dtCurrencies != null)
                {
                    DataRow[] rows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                    if (rows.Length > 0 && decimal.TryParse(rows[0]["Curr_Factor"].ToString(), out decimal f))
                        defaultFactor = f;
                }
                txtCurrFactor.Text = defaultFactor.ToString("0.####");

                await ReturnsHelper.LoadProductsLookupAsync(slkProduct, defaultFactor, 0, "SALE");

                // Falls back to the cash supplier when the loader left no supplier selected; the
                // loading flag is still set, so the supplier change handler returns early at this
                // point.
                if (cbxSupplier.EditValue == null && _cashSupplierId > 0)
                {
                    cbxSupplier.EditValue = _cashSupplierId;
                }

                // The user name comes from the session, then from the OS account, then from a
                // fixed fallback, so the status bar always has a name.
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";

                // Picks exactly one of three modes. Edit mode shows the existing id and loads that
                // return. Origin mode gets a fresh return id and imports the given invoice.
                // Otherwise the form starts an empty new return with a fresh id.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    this.Text = $"تعديل مرتجع مشتريات - رقم: {EditInvoiceId}";
                    lblStatusUserInfo.Text = $"تعديل مرتجع مشتريات #{EditInvoiceId} | المستخدم: {userName}";
                    btnSaveReturn.Text = "💾 حفظ التعديل (F9)";
                    txtInvoiceId.Text = EditInvoiceId.ToString();

                    await LoadReturnForEditAsync(EditInvoiceId);
                }
                else if (InitialOriginOrderId > 0)
                {
                    this.Text = $"مرتجع مشتريات - من فاتورة #{InitialOriginOrderId}";
                    lblStatusUserInfo.Text = $"مرتجع مشتريات (أصل #{InitialOriginOrderId}) | المستخدم: {userName}";
                    btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
                    txtInvoiceId.Text = ReturnsHelper.GetNextReturnId(null, null).ToString();

                    // From-invoice mode and its controls are enabled before the picker value is
                    // set. Setting EditValue raises the picker's change handler, which is
                    // registered in SetupEventHandlers, and then the invoice is imported directly.
                    tglFromInvoice.IsOn = true;
                    slkOriginInvoice.Enabled = true;
                    btnImportInvoice.Enabled = true;
                    slkOriginInvoice.EditValue = InitialOriginOrderId;

                    await ImportOriginInvoiceAsync(InitialOriginOrderId);
                }
                else
                {
                    this.Text = "مرتجع مشتريات";
                    lblStatusUserInfo.Text = "مرتجع مشتريات جديد | المستخدم: " + userName;
                    btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
                    txtInvoiceId.Text = ReturnsHelper.GetNextReturnId(null, null).ToString();
                }

                // Recalculates totals once at the end, so the display matches whatever lines the
                // chosen mode loaded, which is no lines for a new return.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnPurchase", "frmReturnPurchase_Load", ex);
                _alert.goAlert("خطأ في تحميل شاشة المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Registers every form, control and grid event in one place. It runs once from the
        /// constructor, so calling it again would attach each handler twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            this.Load += frmReturnPurchase_Load;
            this.KeyDown += frmReturnPurchase_KeyDown;

            // Gives the barcode box a distinct background, text and border colour while it has
            // focus, so the cashier can see where scans will go.
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;

            txtBarcode.KeyDown += txtBarcode_KeyDown;
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            _itemList.ListChanged += (s, e) => UpdateInvoiceOriginControlsLockState();

            tglFromInvoice.Toggled += tglFromInvoice_Toggled;
            slkOriginInvoice.EditValueChanged += async (s, e) => await OnOriginInvoiceSelectedAsync();
            // Imports only when the picker holds a value that parses as an int; otherwise it warns
            // that a purchase invoice must be chosen first.
            btnImportInvoice.Click += async (s, e) =>
            {
                if (slkOriginInvoice.EditValue != null && int.TryParse(slkOriginInvoice.EditValue.ToString(), out int originId))
                    await ImportOriginInvoiceAsync(originId);
                else
                    _alert.goAlert("يرجى اختيار فاتورة المشتريات أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
            };

            cbxSupplier.EditValueChanged += cbxSupplier_EditValueChanged;
            // Re-filters the origin invoice list each time its popup opens, so the list follows
            // the supplier that is currently selected.
            slkOriginInvoice.QueryPopUp += async (s, e) => await FilterOriginInvoicesBySelectedSupplierAsync();
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            tglPaymentType.Toggled += tglPaymentType_Toggled;

            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;

            btnSaveReturn.Click += async (s, e) => await SaveReturnInvoiceAsync();
            btnNewInvoice.Click += (s, e) => ResetForm();
            btnPrintInvoice.Click += (s, e) => PrintCurrentReturn();
            btnClose.Click += (s, e) => this.Close();

            // Moving focus to the add button is queued with BeginInvoke, so it runs after the
            // lookup finishes its own value-change handling. It is skipped for empty values and
            // during load.
            slkProduct.EditValueChanged += (s, e) =>
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    this.BeginInvoke(new Action(() => {
                        btnAddProduct.Focus();
                    }));
                }
            };
        }

        /// <summary>
        /// F1 focuses and selects the barcode box, F2 resets, F4 opens the product lookup, F5
        /// refreshes the lookups, F9 saves, Shift+Enter adds or increments a line, and Escape
        /// closes. The branches are checked in this order, so a key matching an earlier branch
        /// never reaches a later one.
        /// </summary>
        private async void frmReturnPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                ResetForm();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                slkProduct.Focus();
                slkProduct.ShowPopup();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await RefreshLookupsAsync();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                await SaveReturnInvoiceAsync();
            }
            else if (e.Shift && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Asks for confirmation before closing only when the return already has lines; an
                // empty return closes at once.
                if (_itemList.Count > 0)
                {
                    if (frmConfirmDialog.ShowConfirmation(this, "تأكيد الإغلاق", "هل تريد إغلاق شاشة المرتجع وإلغاء التغييرات؟", "إغلاق الشاشة (Enter)", "متابعة العمل (Esc)", ConfirmDialogType.Warning, null) == DialogResult.Yes)
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Keeps the selected product and supplier, reloads the lookups, and then puts back
        /// whichever selections were not null. The supplier list leaves out the cash supplier when
        /// the payment toggle is on. Failures are only logged, so the success beep and alert show
        /// only when every reload has completed.
        /// </summary>
        private async Task RefreshLookupsAsync()
        {
            try
            {
                object curProd = slkProduct.EditValue;
                object curSup = cbxSupplier.EditValue;
                Convert.ToDecimal(txtCurrFactor.Text);

                await ReloadProductsLookupAsync(GetCurrentOriginOrderId());
                _cashSupplierId = await ReturnsHelper.LoadSuppliersLookupAsync(cbxSupplier, filterOutCash: tglPaymentType.IsOn);
                await FilterOriginInvoicesBySelectedSupplierAsync();

                if (curProd != null) slkProduct.EditValue = curProd;
                if (curSup != null) cbxSupplier.EditValue = curSup;

                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والموردين بنجاح", "تحديث البيانات", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnPurchase", "RefreshLookupsAsync", ex);
            }
        }

        /// <summary>
        /// Works in priority order. A selected lookup product is added first. If there is none,
        /// non-empty barcode text is processed and cleared. If both are empty, the focused grid row
        /// goes up by one unit and its line total is recalculated.
        /// </summary>
        private async Task HandleShiftEnterAsync()
        {
            try
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    await AddSelectedProductFromLookupAsync();
                }
                else
                {
                    string barcode = txtBarcode.Text.Trim();
                    if (!string.IsNullOrEmpty(barcode))
                    {
                        await ProcessBarcodeAsync(barcode);
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                    }
                    else
                    {
                        var gridRow = gridViewItems.GetFocusedRow() as CLS_RETPURINV;
                        if (gridRow != null)
                        {
                            // The cap applies only in from-invoice mode. For example, with Qty 2
                            // and AvailableQty 3 the step to 3 is allowed, but from Qty 3 the step
                            // to 4 is rejected with an error beep.
                            if (tglFromInvoice.IsOn && gridRow.Qty + 1m > gridRow.AvailableQty)
                            {
                                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                                _alert.goAlert($"الكمية المرتجعة لا يمكن أن تتجاوز الكمية المتاحة ({gridRow.AvailableQty})", "تنبيه", frmAlertNotifications.enmType.warning);
                                return;
                            }
                            gridRow.Qty += 1m;
                            gridRow.Total = ReturnsHelper.CalculateLineTotal(gridRow.Qty, gridRow.Price, gridRow.Discount);
                            gridViewItems.RefreshData();
                            UpdateTotals();
                            SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnPurchase", "HandleShiftEnterAsync", ex);
            }
        }

        /// <summary>
        /// Enter is marked handled and its key press suppressed, so it does not pass on to the text
        /// box. Blank or whitespace-only input is ignored, and after processing the box is cleared
        /// and refocused for the next scan.
        /// </summary>
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    await ProcessBarcodeAsync(barcode);
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// First looks for an existing line with the same barcode, ignoring case, and increments
        /// the first match found, subject to the from-invoice cap. Otherwise it looks the barcode
        /// up in the product lookup's table and adds one unit. If neither finds anything, it beeps
        /// and warns.
        /// </summary>
        private async Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                var existingItem = _itemList.FirstOrDefault(x => string.Equals(x.Barcode, barcode, StringComparison.OrdinalIgnoreCase));
                if (existingItem != null)
                {
                    if (tglFromInvoice.IsOn && existingItem.Qty + 1m > existingItem.AvailableQty)
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert($"الكمية المرتجعة للصنف ({existingItem.ProdName}) بلغت الحد الأقصى المتاح ({existingItem.AvailableQty})", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }
                    existingItem.Qty += 1m;
                    existingItem.Total = ReturnsHelper.CalculateLineTotal(existingItem.Qty, existingItem.Price, existingItem.Discount);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                    return;
                }

                if (slkProduct.Properties.DataSource is DataTable dtProducts)
                {
                    // Single quotes are doubled so that the barcode stays a literal inside the
                    // DataTable.Select filter expression; a barcode with an apostrophe would
                    // otherwise break the filter.
                    var rows = dtProducts.Select($"Prod_Barcode = '{barcode.Replace("'", "''")}'");
                    if (rows.Length > 0)
                    {
                        int prodId = Convert.ToInt32(rows[0]["Prod_ID"]);
                        string prodName = rows[0]["Prod_Name"].ToString();
                        string unitName = rows[0]["Sale_UnitName"].ToString();
                        decimal buyPrice = Convert.ToDecimal(rows[0]["Buy_Price"]);

                        // In from-invoice mode only products whose id and unit are already in the
                        // list can be added. Passing this check means AddProductToGridAsync takes
                        // its merge path, so the existing line's AvailableQty is used as the cap
                        // rather than the 99999 passed here.
                        if (tglFromInvoice.IsOn && !_itemList.Any(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase)))
                        {
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            _alert.goAlert($"الصنف ({prodName}) غير موجود في فاتورة المشتريات الأصلية", "تنبيه", frmAlertNotifications.enmType.warning);
                            return;
                        }
                        await AddProductToGridAsync(prodId, barcode, prodName, unitName, buyPrice, 1m, 99999m);
                        return;
                    }
                }

                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                _alert.goAlert("الباركود غير موجود: " + barcode, "تنبيه", frmAlertNotifications.enmType.warning);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnPurchase", "ProcessBarcodeAsync", ex);
            }
        }

        /// <summary>
        /// Adds one unit of the product selected in the lookup, reading its barcode, name, sale
        /// unit and buy price from the lookup's own table row. It does nothing when no product is
        /// selected or the id is not in that table.
        /// </summary>
        private async Task AddSelectedProductFromLookupAsync()
        {
            try
            {
                if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value) return;

                int prodId = Convert.ToInt32(slkProduct.EditValue);
                var dt = slkProduct.Properties.DataSource as DataTable;
                if (dt != null)
                {
                    var rows = dt.Select($"Prod_ID = {prodId}");
                    if (rows.Length > 0)
                    {
                        var row = rows[0];
                        string barcode = row["Prod_Barcode"]?.ToString() ?? "";
                        string prodName = row["Prod_Name"]?.ToString() ?? "";
                        string unitName = row["Sale_UnitName"]?.ToString() ?? "قطعة";
                        decimal buyPrice = Convert.ToDecimal(row["Buy_Price"]);

                        if (tglFromInvoice.IsOn && !_itemList.Any(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase)))
                        {
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            _alert.goAlert($"الصنف ({prodName}) غير موجود في فاتورة المشتريات الأصلية", "تنبيه", frmAlertNotifications.enmType.warning);
                            return;
                        }
                        await AddProductToGridAsync(prodId, barcode, prodName, unitName, buyPrice, 1m, 99999m);
                        // Clears the lookup and returns focus to the barcode box only after an add
                        // is attempted; a rejected from-invoice product returns earlier and keeps
                        // its selection.
                        slkProduct.EditValue = null;
                        txtBarcode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnPurchase", "AddSelectedProductFromLookupAsync", ex);
            }
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. Lines are merged on product id plus
        /// unit name, ignoring case, so the same product in two units stays as two lines. The cap
        /// applies only when merging in from-invoice mode. For example, existing Qty 4 plus 1
        /// against AvailableQty 4 gives 5, which is rejected.
        /// </summary>
        private Task AddProductToGridAsync(int prodId, string barcode, string prodName, string unitName, decimal price, decimal qty, decimal availableQty)
        {
            var existing = _itemList.FirstOrDefault(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
            {
                if (tglFromInvoice.IsOn && existing.Qty + qty > existing.AvailableQty)
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert($"الكمية المرتجعة للصنف ({existing.ProdName}) بلغت الحد الأقصى المتاح ({existing.AvailableQty})", "تنبيه", frmAlertNotifications.enmType.warning);
                    return Task.CompletedTask;
                }
                existing.Qty += qty;
                existing.Total = ReturnsHelper.CalculateLineTotal(existing.Qty, existing.Price, existing.Discount);
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            else
            {
                // A new line starts with no discount and records the given price as its cost.
                // Adding it to the binding list raises ListChanged, which re-runs the origin lock
                // check.
                var newLine = new CLS_RETPURINV
                {
                    ProdID = prodId,
                    Barcode = barcode,
                    ProdName = prodName,
                    ProdUnit = unitName,
                    Qty = qty,
                    Price = price,
                    Discount = 0m,
                    Total = ReturnsHelper.CalculateLineTotal(qty, price, 0m),
                    AvailableQty = availableQty,
                    Cost = price
                };
                _itemList.Add(newLine);
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }

            // Both paths finish by refreshing the grid and recalculating totals, because a merged
            // line changes its values in place rather than through a list add.
            gridViewItems.RefreshData();
            UpdateTotals();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Ignores supplier changes made while the form loads; after that, each change re-filters
        /// the origin invoices for the new supplier.
        /// </summary>
        private async void cbxSupplier_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadingData) return;
            await FilterOriginInvoicesBySelectedSupplierAsync();
        }
    }
}
