/*
 * A sales-return entry form that builds a list of return lines bound to the items grid. The lines
 * are either free-form or limited to products already imported from an original sales invoice.
 * Load fills the customer, store, currency and product lookups first, then picks edit,
 * from-invoice or new mode. Lines come from barcode entry, the product lookup or Shift+Enter, and
 * new lines are created only in AddProductToGridAsync. Every quantity change recalculates the line
 * total, refreshes the grid and calls UpdateTotals. While the from-invoice toggle is on, each
 * increase is checked against the line's AvailableQty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnSale : DevExpress.XtraEditors.XtraForm
    {
        public bool IsEditMode { get; set; }
        public int EditInvoiceId { get; set; }

        /// <summary>
        /// Second spelling of the same value, with no storage of its own: reading or writing it
        /// goes straight through EditInvoiceId, so both names always agree.
        /// </summary>
        public int EditInvoiceID
        {
            get { return EditInvoiceId; }
            set { EditInvoiceId = value; }
        }

        /// <summary>
        /// Read only in Load, so it must be set before the form is shown to open in from-invoice
        /// mode; edit mode takes priority over it.
        /// </summary>
        public int InitialOriginOrderId { get; set; }

        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Bound as the items grid's data source in Load. Each add or remove raises ListChanged,
        /// which is wired to UpdateInvoiceOriginControlsLockState in SetupEventHandlers.
        /// </summary>
        private readonly BindingList<CLS_RETSALEINV> _itemList = new BindingList<CLS_RETSALEINV>();
        private DataTable _dtCurrencies;
        /// <summary>
        /// True for the whole of Load; the product-lookup handler checks it so values set in code
        /// during loading do not move focus to the add button.
        /// </summary>
        private bool _isLoadingData = false;
        private bool _isUpdatingTotals = false;
        /// <summary>
        /// Replaced by whatever LoadCustomersLookupAsync returns, both in Load and on F5 refresh.
        /// </summary>
        private int _cashCustomerId = 1; // نقدي افتراضي
        private bool _isSyncingCustomer = false;
        private string _lastLoadedCustomerName = null;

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
        private LabelControl lblCustomer;
        private SearchLookUpEdit cbxCustomer;
        private GridView searchLookUpEditCustomerView;
        private GridColumn colCustID;
        private GridColumn colCustName;
        private GridColumn colCustPhone;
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
        private GridColumn colOrigCust;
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
        private GridColumn colSale_Price;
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

        public frmReturnSale()
        {
            InitializeComponent();
            // Lets the form's KeyDown see the F-keys, Shift+Enter and Esc before the focused
            // editor does.
            this.KeyPreview = true;
            // Handlers are attached here, after InitializeComponent, because they reference the
            // designer-created controls, including the form's own Load event.
            SetupEventHandlers();
        }

        public frmReturnSale(long returnOrderId) : this()
        {
            // Zero or negative ids leave the form in add mode with IsEditMode unchanged.
            if (returnOrderId > 0)
            {
                IsEditMode = true;
                EditInvoiceId = (int)returnOrderId;
            }
        }

        /// <summary>
        /// An async void event handler, so exceptions are caught here: they are logged and shown as
        /// an alert rather than reaching the caller.
        /// </summary>
        private async void frmReturnSale_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                // BeginUpdate suspends grid repainting while data is loaded; the matching
                // EndUpdate sits in finally so the grid is re-enabled even when a lookup load
                // throws.
                gridItems.BeginUpdate();
                gridItems.DataSource = _itemList;

                ReturnsHelper.ConfigureGridCounterColumn(gridViewItems, "LineNum");
                ReturnsHelper.SetupEmptyGridForeground(gridViewItems, "لا توجد أصناف في مرتجع المبيعات");

                dtpInvoiceDate.DateTime = DateTime.Now;
                tglPaymentType.IsOn = false; // نقدي افتراضي
                tglFromInvoice.IsOn = false; // مرتجع عام افتراضي
                slkOriginInvoice.Enabled = false;
                btnImportInvoice.Enabled = false;

                // Called once with the toggle off and again in the from-invoice branch after the
                // toggle is turned on, so the column follows the mode actually chosen.
                UpdateAvailableQtyColumnVisibility();

                // 1. تحميل الزبائن والمستودعات والعملات والأصناف
                _cashCustomerId = await ReturnsHelper.LoadCustomersLookupAsync(cbxCustomer, false);
                await ReturnsHelper.LoadStoresLookupAsync(cbxStores);
                _dtCurrencies = await ReturnsHelper.LoadCurrenciesLookupAsync(cbxCurrency);

                // Starts at 1 and is replaced only when the selected currency has a row whose
                // Curr_Factor parses. For example, a factor of 1.25 is shown as "1.25", while the
                // default 1.0 is shown as "1" because of the "0.####" format.
                decimal initialCurrFactor = 1.0m;
                if (cbxCurrency.EditValue != null && _dtCurrencies != null)
                {
                    DataRow[] currRows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                    if (currRows.Length > 0 && decimal.TryParse(currRows[0]["Curr_Factor"].ToString(), out decimal factor))
                    {
                        initialCurrFactor = factor;
                    }
                }
                txtCurrFactor.Text = initialCurrFactor.ToString("0.####");
                // The product lookup is loaded after the currencies because it needs the resolved
                // factor.
                await ReturnsHelper.LoadProductsLookupAsync(slkProduct, initialCurrFactor, 0, "SALE");

                // ضبط الزبون النقدي الافتراضي
                if (cbxCustomer.EditValue == null)
                {
                    if (_cashCustomerId > 0)
                    {
                        cbxCustomer.EditValue = _cashCustomerId;
                    }
                }

                // The origin-invoice list is filtered for the customer chosen so far, before any
                // mode branch sets or imports an origin invoice.
                await FilterOriginInvoicesBySelectedCustomerAsync(false);

                // 2. تحميل وضع التعديل / الإضافة / مرتجع من فاتورة
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                // Edit mode needs both the flag and a positive id; otherwise a positive
                // InitialOriginOrderId selects from-invoice mode, and anything else is a new
                // return.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    this.Text = $"تعديل مرتجع مبيعات - رقم: {EditInvoiceId}";
                    lblStatusUserInfo.Text = $"تعديل مرتجع مبيعات #{EditInvoiceId} | المستخدم: {userName}";
                    btnSaveReturn.Text = "💾 حفظ التعديل (F9)";
                    txtInvoiceId.Text = EditInvoiceId.ToString();

                    await LoadReturnForEditAsync(EditInvoiceId);
                }
                else if (InitialOriginOrderId > 0)
                {
                    this.Text = $"مرتجع مبيعات - من فاتورة #{InitialOriginOrderId}";
                    lblStatusUserInfo.Text = $"مرتجع مبيعات (أصل #{InitialOriginOrderId}) | المستخدم: {userName}";
                    btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
                    txtInvoiceId.Text = ReturnsHelper.GetNextReturnId(null, null).ToString();

                    // The toggle and the origin controls are enabled before the import so the
                    // import and the quantity checks run in from-invoice mode. Setting
                    // slkOriginInvoice.EditValue also raises the EditValueChanged handler wired in
                    // SetupEventHandlers.
                    tglFromInvoice.IsOn = true;
                    slkOriginInvoice.Enabled = true;
                    btnImportInvoice.Enabled = true;
                    slkOriginInvoice.EditValue = InitialOriginOrderId;

                    UpdateAvailableQtyColumnVisibility();
                    await ImportOriginInvoiceAsync(InitialOriginOrderId);
                }
                else
                {
                    this.Text = "مرتجع مبيعات";
                    lblStatusUserInfo.Text = "مرتجع مبيعات جديد | المستخدم: " + userName;
                    btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
                    txtInvoiceId.Text = ReturnsHelper.GetNextReturnId(null, null).ToString();
                }

                // Totals are recomputed once after all three branches, because items added during
                // loading run while _isLoadingData is still set.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "frmReturnSale_Load", ex);
                _alert.goAlert("خطأ في تحميل شاشة المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                // Focus lands on the barcode box whether loading succeeded or failed, ready for
                // scanning.
                txtBarcode.Focus();
            }
        }

        private void SetupEventHandlers()
        {
            this.Load += new EventHandler(frmReturnSale_Load);
            this.KeyDown += new KeyEventHandler(frmReturnSale_KeyDown);

            // Gives the barcode box its own focused colours so the scanner's target is easy to
            // spot.
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;
            txtBarcode.KeyDown += new KeyEventHandler(txtBarcode_KeyDown);

            // Async lambdas are used because the wired methods return Task; any exception inside
            // them is caught and logged by the methods themselves.
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            _itemList.ListChanged += (s, e) => UpdateInvoiceOriginControlsLockState();

            tglFromInvoice.Toggled += tglFromInvoice_Toggled;
            slkOriginInvoice.EditValueChanged += async (s, e) => await OnOriginInvoiceSelectedAsync();
            btnImportInvoice.Click += async (s, e) =>
            {
                // The import runs only when the selected origin value parses as an int; otherwise
                // the user is warned and nothing is imported.
                if (slkOriginInvoice.EditValue != null && int.TryParse(slkOriginInvoice.EditValue.ToString(), out int originId))
                {
                    await ImportOriginInvoiceAsync(originId);
                }
                else
                {
                    _alert.goAlert("يرجى اختيار فاتورة المبيعات أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            };

            cbxCustomer.EditValueChanged += cbxCustomer_EditValueChanged;
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            tglPaymentType.Toggled += tglPaymentType_Toggled;

            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            gridViewItems.CustomColumnDisplayText += gridViewItems_CustomColumnDisplayText;

            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;

            btnSaveReturn.Click += async (s, e) => await SaveReturnInvoiceAsync();
            btnNewInvoice.Click += (s, e) => ResetForm();
            btnPrintInvoice.Click += (s, e) => PrintCurrentReturn();
            btnClose.Click += (s, e) => this.Close();
            slkProduct.EditValueChanged += (s, e) =>
            {
                // BeginInvoke defers the focus change until the lookup has finished its own
                // value-change processing. Null and DBNull values, and changes made while loading,
                // leave focus where it is.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    this.BeginInvoke(new Action(() => { btnAddProduct.Focus(); }));
                }
            };
        }

        /// <summary>
        /// Because KeyPreview is on, setting Handled here consumes the key, so for example
        /// Shift+Enter never reaches the barcode box's own Enter handler. A plain Enter still falls
        /// through to that handler.
        /// </summary>
        private async void frmReturnSale_KeyDown(object sender, KeyEventArgs e)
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
            else if (e.Shift && e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Esc asks for confirmation only when there are unsaved lines; an empty list
                // closes the form at once.
                if (_itemList.Count > 0)
                {
                    DialogResult result = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد الإغلاق",
                        "هل تريد إغلاق شاشة المرتجع وإلغاء التغييرات؟",
                        "إغلاق الشاشة (Enter)",
                        "متابعة العمل (Esc)",
                        ConfirmDialogType.Warning);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The current product and customer selections are saved first and put back after the
        /// reloads replace the lookups' data sources, so a refresh does not lose them. Customers
        /// are reloaded with the payment-type toggle's state, whereas Load always passes false.
        /// </summary>
        private async Task RefreshLookupsAsync()
        {
            try
            {
                object curProd = slkProduct.EditValue;
                object curCust = cbxCustomer.EditValue;
                Convert.ToDecimal(txtCurrFactor.Text);

                // The product lookup is reloaded for the currently selected origin order, so the
                // product list stays tied to that invoice when one is set.
                await ReloadProductsLookupAsync(GetCurrentOriginOrderId());
                _cashCustomerId = await ReturnsHelper.LoadCustomersLookupAsync(cbxCustomer, tglPaymentType.IsOn);
                await FilterOriginInvoicesBySelectedCustomerAsync(true);

                if (curProd != null) slkProduct.EditValue = curProd;
                if (curCust != null) cbxCustomer.EditValue = curCust;
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والزبائن بنجاح", "تحديث البيانات",frmAlertNotifications.enmType.success);
            }
            catch (Exception ex) { Logger.LogException("frmReturnSale", "RefreshLookupsAsync", ex); }
        }

        /// <summary>
        /// Handles Shift+Enter in priority order: a product chosen in the lookup is added first;
        /// otherwise text in the barcode box is processed; otherwise the focused grid line is
        /// raised by one.
        /// </summary>
        private async Task HandleShiftEnterAsync()
        {
            try
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    await AddSelectedProductFromLookupAsync();
                    return;
                }

                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    await ProcessBarcodeAsync(barcode);
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    return;
                }

                CLS_RETSALEINV focusedItem = gridViewItems.GetFocusedRow() as CLS_RETSALEINV;
                if (focusedItem != null)
                {
                    // The cap applies only in from-invoice mode. With AvailableQty 3, a line at
                    // Qty 2 goes to 3, while a line already at 3 is rejected because 4 exceeds 3.
                    if (tglFromInvoice.IsOn && (focusedItem.Qty + 1 > focusedItem.AvailableQty))
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert($"الكمية المرتجعة لا يمكن أن تتجاوز الكمية المتاحة ({focusedItem.AvailableQty})", "تنبيه",frmAlertNotifications.enmType.warning);
                        return;
                    }

                    focusedItem.Qty += 1;
                    focusedItem.Total = ReturnsHelper.CalculateLineTotal(focusedItem.Qty, focusedItem.Price, focusedItem.Discount);
                    // RefreshData is needed because Qty and Total were changed on an object
                    // already in the list, and the grid is not told about that otherwise.
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
            }
            catch (Exception ex) { Logger.LogException("frmReturnSale", "HandleShiftEnterAsync", ex); }
        }

        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, but Shift+Enter is consumed by the form's KeyDown first,
            // so only a plain Enter is handled here.
            if (e.KeyCode == Keys.Return)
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
        /// Resolves a scanned code in two steps: first an existing line with the same barcode,
        /// compared case-insensitively and regardless of unit, is raised by one; failing that, the
        /// code is looked up in the product lookup's table and passed to AddProductToGridAsync.
        /// </summary>
        private async Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                CLS_RETSALEINV existingLine = _itemList.FirstOrDefault(x => string.Equals(x.Barcode, barcode, StringComparison.OrdinalIgnoreCase));
                if (existingLine != null)
                {
                    if (tglFromInvoice.IsOn && (existingLine.Qty + 1 > existingLine.AvailableQty))
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert($"الكمية المرتجعة للصنف ({existingLine.ProdName}) بلغت الحد الأقصى المتاح ({existingLine.AvailableQty})", "تنبيه",frmAlertNotifications.enmType.warning);
                        return;
                    }

                    existingLine.Qty += 1;
                    existingLine.Total = ReturnsHelper.CalculateLineTotal(existingLine.Qty, existingLine.Price, existingLine.Discount);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                    return;
                }

                DataTable productsTable = slkProduct.Properties.DataSource as DataTable;
                if (productsTable != null)
                {
                    // Single quotes are doubled so the code stays a valid literal in the DataTable
                    // filter; for example, AB'1 becomes the filter Prod_Barcode = 'AB''1'.
                    var rows = productsTable.Select("Prod_Barcode = '" + barcode.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        int prodId = Convert.ToInt32(rows[0]["Prod_ID"]);
                        string prodName = rows[0]["Prod_Name"].ToString();
                        // A scanned product is always added in its sale unit, which is taken from
                        // the lookup row.
                        string unitName = rows[0]["Sale_UnitName"].ToString();
                        decimal price = Convert.ToDecimal(rows[0]["Sale_Price"]);

                        // In from-invoice mode, a product is accepted only if a line with the same
                        // ProdID and unit already exists. Since AddProductToGridAsync matches on
                        // exactly that key, a scan in this mode always merges into an imported
                        // line and is checked against that line's AvailableQty.
                        if (tglFromInvoice.IsOn && !_itemList.Any(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase)))
                        {
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            _alert.goAlert($"الصنف ({prodName}) غير موجود في فاتورة المبيعات الأصلية", "تنبيه",frmAlertNotifications.enmType.warning);
                            return;
                        }
                        await AddProductToGridAsync(prodId, barcode, prodName, unitName, price, 1, 99999);
                        return;
                    }
                }

                // Reached when no line matched and either the lookup has no DataTable source or
                // the table has no matching barcode.
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                _alert.goAlert("الباركود غير موجود: " + barcode, "تنبيه",frmAlertNotifications.enmType.warning);
            }
            catch (Exception ex) { Logger.LogException("frmReturnSale", "ProcessBarcodeAsync", ex); }
        }

        /// <summary>
        /// Adds the product selected in the lookup by its Prod_ID. A DBNull Sale_Price makes
        /// Convert.ToDecimal throw; that exception is caught below and only logged.
        /// </summary>
        private async Task AddSelectedProductFromLookupAsync()
        {
            try
            {
                if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value) return;
                int prodId = Convert.ToInt32(slkProduct.EditValue);
                DataTable productsTable = slkProduct.Properties.DataSource as DataTable;
                if (productsTable != null)
                {
                    DataRow[] rows = productsTable.Select($"Prod_ID = {prodId}");
                    if (rows.Length > 0)
                    {
                        DataRow row = rows[0];
                        string barcode = row["Prod_Barcode"]?.ToString() ?? "";
                        string prodName = row["Prod_Name"]?.ToString() ?? "";
                        string unitName = row["Sale_UnitName"]?.ToString() ?? "قطعة";
                        decimal price = Convert.ToDecimal(row["Sale_Price"]);

                        // Same rule as for scanned codes: in from-invoice mode, only products
                        // already listed with the same unit are accepted, so the add call merges
                        // into the imported line.
                        if (tglFromInvoice.IsOn && !_itemList.Any(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase)))
                        {
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            _alert.goAlert($"الصنف ({prodName}) غير موجود في فاتورة المبيعات الأصلية", "تنبيه",frmAlertNotifications.enmType.warning);
                            return;
                        }
                        await AddProductToGridAsync(prodId, barcode, prodName, unitName, price, 1, 99999);

                        // The lookup is cleared and focus returns to the barcode box only after a
                        // successful add path; rejected or unmatched products leave the selection
                        // in place.
                        slkProduct.EditValue = null;
                        txtBarcode.Focus();
                    }
                }
            }
            catch (Exception ex) { Logger.LogException("frmReturnSale", "AddSelectedProductFromLookupAsync", ex); }
        }

        /// <summary>
        /// Runs synchronously and returns a completed Task. Lines are merged by ProdID plus unit
        /// name, compared case-insensitively, so the same product in a different unit becomes a
        /// separate line.
        /// </summary>
        private Task AddProductToGridAsync(int prodId, string barcode, string prodName, string unitName, decimal price, decimal qty, decimal availableQty)
        {
            CLS_RETSALEINV existingLine = _itemList.FirstOrDefault(x => x.ProdID == prodId && string.Equals(x.ProdUnit, unitName, StringComparison.OrdinalIgnoreCase));
            if (existingLine != null)
            {
                // Merges are capped by the existing line's AvailableQty, not by the availableQty
                // argument, so the limit set at import time stays in force. For example, Qty 2
                // with AvailableQty 5 plus qty 1 gives 3, while Qty 5 plus 1 is rejected.
                if (tglFromInvoice.IsOn && (existingLine.Qty + qty > existingLine.AvailableQty))
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert($"الكمية المرتجعة للصنف ({existingLine.ProdName}) بلغت الحد الأقصى المتاح ({existingLine.AvailableQty})", "تنبيه",frmAlertNotifications.enmType.warning);
                    return Task.CompletedTask;
                }

                existingLine.Qty += qty;
                existingLine.Total = ReturnsHelper.CalculateLineTotal(existingLine.Qty, existingLine.Price, existingLine.Discount);
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            else
            {
                // LineNum is the list count plus one, so the fourth line added gets 4. Discount
                // starts at 0, so Total is computed from qty and price alone. Cost is looked up
                // for this product and unit when the line is created.
                var newReturnLine = new CLS_RETSALEINV
                {
                    LineNum = _itemList.Count + 1,
                    ProdID = prodId,
                    Barcode = barcode,
                    ProdName = prodName,
                    ProdUnit = unitName,
                    Qty = qty,
                    Price = price,
                    Discount = 0,
                    Total = ReturnsHelper.CalculateLineTotal(qty, price, 0),
                    AvailableQty = availableQty,
                    Cost = ReturnsHelper.GetProductCostByUnit(prodId, unitName, null)
                };
                _itemList.Add(newReturnLine);
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }

            // Refreshing the grid and recomputing totals cover both the merged and the new-line
            // cases; the rejected path returns before reaching them.
            gridViewItems.RefreshData();
            UpdateTotals();
            return Task.CompletedTask;
        }
    }
}
