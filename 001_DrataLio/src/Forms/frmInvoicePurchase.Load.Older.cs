/*
 * Drives a purchase-invoice entry form: it declares the controls and shared state, sets defaults
 * on load, wires every event, maps function keys to actions and fills the supplier, store,
 * currency and product lookups from the database. The constructor attaches the handlers. The Load
 * handler then binds the item grid to the in-memory line list, fills the lookups, and either loads
 * an existing invoice for editing or proposes the next invoice id, finishing with a totals
 * refresh. The supplier table is cached with the cash-supplier id found on its first load, and the
 * credit toggle and F5 both rebuild the supplier list from that cache. The loading flag is raised
 * for the whole of Load so that value-change handlers can tell programmatic changes from user
 * input.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : DevExpress.XtraEditors.XtraForm
    {
        private decimal _loadedPaidAmount = 0;
        private bool _isUpdatingTotals = false;
        /// <summary>
        /// Set true for the whole Load handler and cleared in its finally block. The product
        /// lookup's change handler checks it, so lookup values set during loading do not move focus
        /// to the add button.
        /// </summary>
        private bool _isLoadingData = false;
        private bool _isTogglingCredit = false;
        /// <summary>
        /// Filled by LoadCurrencies and used directly as the currency lookup's data source, so it
        /// holds every currency row returned, in Curr_ID order.
        /// </summary>
        private DataTable _dtCurrencies;
        /// <summary>
        /// Supplier cache: LoadSuppliers queries the database only while this is null, and F5 sets
        /// it back to null to force a fresh read. The cash-supplier id is worked out only during
        /// that uncached read.
        /// </summary>
        private DataTable _dtSuppliers;

        #region Controls

        private IContainer components;
        private PanelControl pnlRightSidebar;
        private SimpleButton btnSaveAndPay;
        private GroupControl grpActions;
        private SimpleButton btnLastInvoices;
        private SimpleButton btnPrintInvoice;
        private SimpleButton btnNewInvoice;
        private PanelControl pnlDiscount;
        private ToggleSwitch tglDiscountType;
        private SimpleButton btnApplyGlobalDiscount;
        private SpinEdit spnGlobalDiscountValue;
        private LabelControl lblDiscountPrompt;
        private GroupControl grpInvoiceSettings;
        private CheckEdit chkPriceChange;
        private SpinEdit spnVatPercent;
        private ToggleSwitch tglVat;
        private GroupControl grpPartyAndStore;
        private ToggleSwitch tglIsCredit;
        private SearchLookUpEdit cbxCurrency;
        private GridView searchLookUpEditCurrencyView;
        private GridColumn colCurr_ID;
        private GridColumn colCurr_Name;
        private GridColumn colCurr_Factor;
        private LabelControl lblCurrency;
        private SearchLookUpEdit cbxStores;
        private GridView searchLookUpEditStoresView;
        private GridColumn colStore_ID;
        private GridColumn colStore_Name;
        private LabelControl lblStore;
        private SearchLookUpEdit cbxSupplier;
        private GridView searchLookUpEditSupplierView;
        private GridColumn colSup_ID;
        private GridColumn colSup_Name;
        private GridColumn colSup_Phone;
        private LabelControl lblSupplier;
        private GroupControl grpInvoiceInfo;
        private TextEdit txtCurrFactor;
        private DateEdit dtpDueDate;
        private LabelControl lblDueDate;
        private DateEdit dtpPurchaseDate;
        private LabelControl lblPurchaseDate;
        private TextEdit txtInvoiceId;
        private LabelControl lblInvoiceId;
        private PanelControl pnlTop;
        private PanelControl pnlSearchSection;
        private SimpleButton btnAddProduct;
        private SearchLookUpEdit slkProduct;
        private GridView searchLookUpEditProductView;
        private GridColumn colProd_ID;
        private GridColumn colProd_Barcode;
        private GridColumn colProd_Ref;
        private GridColumn colProd_Name;
        private GridColumn colProd_Qty;
        private GridColumn colBuy_UnitName;
        private GridColumn colBuy_Price;
        private GridColumn colSale_Price;
        private LabelControl lblBarcode;
        private TextEdit txtBarcode;
        private PanelControl pnlPosLedDisplay;
        private PanelControl pnlLedCardSecondary;
        private LabelControl lblLedSecondaryCurr;
        private LabelControl lblLedTotalSub;
        private PanelControl pnlLedCardPrimary;
        private LabelControl lblLedPrimaryCurr;
        private LabelControl lblLedTotalMain;
        private PanelControl pnlVatBox;
        private LabelControl lblVatTotal;
        private LabelControl lblVatTitle;
        private PanelControl pnlItemsCountBox;
        private LabelControl lblItemCount;
        private LabelControl lblItemsCountTitle;
        private GridControl gridItems;
        /// <summary>
        /// Its rows come from the bound line list assigned in Load, so adding to or removing from
        /// that list is what changes the rows shown.
        /// </summary>
        private GridView gridViewItems;
        private GridColumn colLineNum;
        private GridColumn colProdID;
        private GridColumn colBarcode;
        private GridColumn colProdName;
        private GridColumn colProdUnit;
        private RepositoryItemComboBox repoUnitComboBox;
        private GridColumn colQty;
        /// <summary>
        /// Load restricts this editor to 0.1 through 99999999, so a quantity typed in the grid
        /// cannot be zero or negative.
        /// </summary>
        private RepositoryItemSpinEdit repoSpinQty;
        private GridColumn colCost;
        private RepositoryItemSpinEdit repoSpinCost;
        private GridColumn colDiscount;
        private RepositoryItemSpinEdit repoSpinDiscount;
        private GridColumn colTaxValue;
        private GridColumn colPriceWithVat;
        private GridColumn colTotal;
        private GridColumn colDelete;
        private RepositoryItemButtonEdit repoBtnDelete;
        private PanelControl pnlStatusBar;
        private LabelControl lblStatusShortcuts;
        private LabelControl lblStatusUserInfo;

        #endregion

        /// <summary>
        /// Load takes the edit path only when this is true and EditInvoiceId is above zero. Both
        /// must be set before the form loads; with an id of zero the form opens as a new invoice
        /// even in edit mode.
        /// </summary>
        public bool IsEditMode { get; set; } = false;

        public int EditInvoiceId { get; set; } = 0;

        // ✅ Database الكلاس
        private readonly Database _db = new Database();
        /// <summary>
        /// Shows the user-facing success and error messages; failures in the loaders are only
        /// logged, while a failure anywhere in Load also reaches the user through this.
        /// </summary>
        private readonly Alert _alert = new Alert();




        // ✅ BindingList لربط الـ GridControl مباشرة
        private BindingList<DrataLio.CLS.CLS_PURINV> _itemList = new BindingList<DrataLio.CLS.CLS_PURINV>();


        // معرّف حساب المورد النقدي
        private int _cashSupplierId = -1;

        // True only when the cash supplier was found by its name
        private bool _cashSupplierByName = false;


        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because SetupEventHandlers attaches to the controls
        /// it creates. KeyPreview routes key presses to the form's KeyDown before the focused
        /// control, which the function-key shortcuts depend on.
        /// </summary>
        public frmInvoicePurchase()
        {
            InitializeComponent();
            this.KeyPreview = true;
            SetupEventHandlers();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Sets up a blank or edit-mode invoice. Any exception stops the remaining setup, is logged
        /// and shown as an alert, and the finally block still ends the grid update, clears the
        /// loading flag and focuses the barcode box.
        /// </summary>
        private void frmInvoicePurchase_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                // Suspends grid redraws while the list and lookups are filled. The matching
                // EndUpdate sits in finally, so the grid is never left suspended, even after an
                // error.
                this.gridItems.BeginUpdate();
                this.gridItems.DataSource = _itemList;

                // Currencies load first so the default currency and its factor are in place.
                // Suppliers are loaded unfiltered, which lets the cash supplier become the default
                // selection because no supplier is chosen yet.
                LoadCurrencies();
                LoadStores();
                LoadSuppliers(filterOutCash: false);
                LoadProducts();

                dtpPurchaseDate.DateTime = DateTime.Now;
                dtpDueDate.DateTime = DateTime.Now.AddDays(30);

                // A minimum of 0.1 rather than 1 still allows fractional quantities.
                repoSpinQty.MinValue = 0.1m;
                repoSpinQty.MaxValue = 99999999;

                chkPriceChange.Checked = true;
                tglDiscountType.IsOn = true;

                // VAT starts off with a default rate of 12. The rate spinner's visibility and
                // enabled state are copied from the toggle, so with VAT off the spinner is hidden
                // and cannot be edited.
                tglVat.IsOn = false;
                spnVatPercent.EditValue = 12m;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;

                tglIsCredit.IsOn = false;

                // The name shown in the status bar comes from the session first, then from the
                // operating-system account, then the literal "Admin".
                string loggedInUser = SessionManager.UserName ?? System.Environment.UserName ?? "Admin";

                // Edit mode changes the window title, status text and save-button caption before
                // loading the stored invoice into the form.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    this.Text = "تعديل فاتورة مشتريات - رقم: " + EditInvoiceId;
                    lblStatusUserInfo.Text = $"تعديل فاتورة مشتريات #{EditInvoiceId} | المستخدم: {loggedInUser}";
                    btnSaveAndPay.Text = "💾 حفظ التعديل (F9)";

                    LoadInvoiceForEdit(EditInvoiceId);
                }
                else
                {
                    this.Text = "فاتورة مشتريات";
                    lblStatusUserInfo.Text = "فاتورة مشتريات | المستخدم: " + loggedInUser;
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    // A new invoice only displays a proposed id here; no row is written at this
                    // point.
                    GetNextInvoiceId();
                }

                // Runs after either path, so the totals panels match the loaded lines in edit
                // mode, or show an empty invoice otherwise.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "frmInvoicePurchase_Load", ex);
                _alert.goAlert("خطأ في تحميل فاتورة المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                // Runs even after a load error, so barcode scanning can start at once.
                txtBarcode.Focus();
            }
        }



        #endregion

        #region Event Handlers Setup


        /// <summary>
        /// Called once, from the constructor. Calling it again would attach each handler a second
        /// time, and every event would then fire twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            // Form load
            this.Load += frmInvoicePurchase_Load;

            // Global Keyboard handlers
            this.KeyDown += frmInvoicePurchase_KeyDown;

            // Barcode entry
            txtBarcode.KeyDown += txtBarcode_KeyDown;

            // Buttons
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            // Switches
            tglIsCredit.Toggled += tglIsCredit_Toggled;

            // Dropdown changes
            cbxSupplier.EditValueChanged += cbxSupplier_EditValueChanged;
            // Selecting a different currency is handled by its own handler; the default currency
            // set in LoadCurrencies is assigned before Load's later steps run.
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;

            // VAT Toggle
            tglVat.Toggled += tglVat_Toggled;

            // VAT Spin change
            spnVatPercent.EditValueChanged += (s, e) => RecalculateAllRows();

            // Grid events
            gridItems.ProcessGridKey += gridItems_ProcessGridKey;

            // These grid handlers react to cell edits, editor validation and editor display.
            // Because the view is bound to the line list, cell edits change the line objects
            // directly.
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            gridViewItems.ValidatingEditor += gridViewItems_ValidatingEditor;
            gridViewItems.InvalidValueException += gridViewItems_InvalidValueException;
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick; 

            // Repository events
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;
            // EditValueChanging fires before the new quantity is committed, so that handler can
            // still reject the value.
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;

            // Bottom Actions Buttons
            btnSaveAndPay.Click += async (s, e) => await SaveAndPayAsync();
            // The new-invoice button and F2 both call the same method, so the two behave alike.
            btnNewInvoice.Click += (s, e) => OpenNewPurchaseWindow();
            btnPrintInvoice.Click += (s, e) => PrintCurrentInvoice();
            btnLastInvoices.Click += btnLastInvoices_Click;

            // Discount Button
            btnApplyGlobalDiscount.Click += btnApplyGlobalDiscount_Click;

            // Auto focus add button when product is selected via keyboard (Up/Down/Enter)
            slkProduct.EditValueChanged += (s, e) =>
            {
                // Ignores cleared values (null or DBNull) and any change made while the form is
                // loading. Only a real product pick moves focus.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    // BeginInvoke queues the focus change to run after the current value-change
                    // event returns, instead of running it inside the lookup's own processing.
                    this.BeginInvoke(new Action(() =>
                    {
                        btnAddProduct.Focus();
                    }));
                }
            };

            // Auto-select text on focus and numeric-only input enforcement for editable fields
            HookNumericUpDownEvents(this);
        }



        /// <summary>
        /// Form-level shortcut dispatcher, reachable because KeyPreview is on. It is async void
        /// because it is an event handler. Each branch marks the key handled and returns, so only
        /// one action runs per key press.
        /// </summary>
        private async void frmInvoicePurchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // تركيز مربع الباركود والبحث عنه وتظليل النص
                e.Handled = true;
                // SuppressKeyPress also stops the key from reaching the barcode box as typed
                // input. Only F1, F9/F12 and Shift+Enter set it.
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                // فاتورة شراء جديدة
                e.Handled = true;
                OpenNewPurchaseWindow();
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                // تركيز على قائمة الموردين
                e.Handled = true;
                cbxSupplier.Focus();
                cbxSupplier.ShowPopup();
                return;
            }

            if (e.KeyCode == Keys.F4)
            {
                // تركيز على قائمة الأصناف
                e.Handled = true;
                slkProduct.Focus();
                slkProduct.ShowPopup();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                // تحديث قوائم الأصناف والموردين
                e.Handled = true;
                // Dropping the cache makes LoadSuppliers re-query. Passing the credit toggle's
                // state keeps a name-matched cash supplier hidden while the invoice is on credit.
                _dtSuppliers = null; // Invalidate cache to refresh suppliers from DB
                LoadSuppliers(filterOutCash: tglIsCredit.IsOn);
                LoadProducts();
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والموردين", "نجاح", frmAlertNotifications.enmType.success);
                return;
            }

            // F9 and F12 are interchangeable and both go through the same save routine. In edit
            // mode, that routine is also what saves the changes.
            if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F12)
            {
                // حفظ ودفع (أو حفظ التعديل في وضع التعديل)
                e.Handled = true;
                e.SuppressKeyPress = true;
                await SaveAndPayAsync();
                return;
            }

            if (e.KeyCode == Keys.F10)
            {
                // تركيز على مربع خصم الفاتورة
                e.Handled = true;
                spnGlobalDiscountValue.Focus();
                spnGlobalDiscountValue.SelectAll();
                return;
            }

            if (e.KeyCode == Keys.F11)
            {
                // الرجوع للمنتجات (تركيز على جدول الأصناف)
                e.Handled = true;
                gridItems.Focus();
                // Row 0 and the quantity column are focused only when the grid has rows; with an
                // empty grid, focus just moves to the control.
                if (gridViewItems.RowCount > 0)
                {
                    gridViewItems.FocusedRowHandle = 0;
                    gridViewItems.FocusedColumn = colQty;
                }
                return;
            }

            // Checked before the Delete branch. It covers Shift+Enter pressed anywhere on the
            // form, and adds whatever product the lookup currently holds.
            if (e.Shift && e.KeyCode == Keys.Return)
            {
                // Shift + Enter لإضافة الصنف المختار
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
                return;
            }

            // Delete removes a line only when the grid holds focus, a data row is focused
            // (negative handles are not data rows), and no cell editor is open. Inside an open
            // editor, Delete still edits the text.
            if (e.KeyCode == Keys.Delete && gridItems.ContainsFocus && gridViewItems.FocusedRowHandle >= 0 && !gridViewItems.IsEditing)
            {
                e.Handled = true;
                DeleteFocusedRow();
                return;
            }
        }

        /// <summary>
        /// يضيف الصنف المختار عبر Shift + Enter إلى الفاتورة
        /// </summary>
        private async Task HandleShiftEnterAsync()
        {
            try
            {
                object prodIdObj = slkProduct.EditValue;
                // Proceeds only when the lookup value parses to a positive id. For example, "15"
                // adds product 15, while null, an empty value or 0 does nothing.
                if (prodIdObj != null && int.TryParse(prodIdObj.ToString(), out int prodId) && prodId > 0)
                {
                    await ValidateAndAddProductAsync(prodId);
                    slkProduct.ClosePopup();
                    // Focus returns to the barcode box after the product has been validated and
                    // added, so scanning can continue.
                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged; the user sees no alert.
                Logger.LogException("frmInvoicePurchase", "HandleShiftEnterAsync", ex);
            }
        }

        /// <summary>
        /// عند النقر المزدوج على صف في جدول الفاتورة يتم اختيار صنفه في قائمة الأصناف
        /// ونقل التركيز إلى زر الإضافة
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The event arguments are cast to get the click location. If either cast fails,
                // the click is ignored.
                if (view == null || ea == null) return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
                // Only clicks on a row or a row cell count; clicks on headers or empty space fall
                // through.
                if (info.InRow || info.InRowCell)
                {
                    // Negative handles are skipped because they do not map to a line object.
                    if (info.RowHandle >= 0)
                    {
                        var row = view.GetRow(info.RowHandle) as DrataLio.CLS.CLS_PURINV;
                        if (row != null && row.ProdID > 0)
                        {
                            // Putting the line's product back into the lookup prepares the same
                            // product for another add. Focus then moves to the add button, queued
                            // the same way as in the lookup handler.
                            slkProduct.EditValue = row.ProdID;
                            this.BeginInvoke(new Action(() => {
                                btnAddProduct.Focus();
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "gridViewItems_DoubleClick", ex);
            }
        }

        #endregion

        #region Data Loading

        /// <summary>
        /// Returns the cash-safe id for the session user. A user id of zero or less is replaced by
        /// 1. A NULL Safe_ID, a missing user row, a DBNull result or any exception all yield 1. For
        /// example, user 7 with a NULL Safe_ID gives 1.
        /// </summary>
        private int GetCurrentUserSafeId()
        {
            try
            {
                int uid = SessionManager.UserID;
                if (uid <= 0) uid = 1;
                string query = "SELECT ISNULL(Safe_ID, 1) FROM Users WHERE User_ID = @uid";
                var prms = new Dictionary<string, object>
                {
                    { "@uid", uid }
                };
                DataTable dt = _db.GetData(query, prms);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetCurrentUserSafeId", ex);
            }
            return 1;
        }


        /// <summary>
        /// Same rules and results as the synchronous version. The query is awaited, so the UI
        /// thread is not blocked while it runs.
        /// </summary>
        private async Task<int> GetCurrentUserSafeIdAsync()
        {
            try
            {
                int uid = SessionManager.UserID;
                if (uid <= 0) uid = 1;
                string query = "SELECT ISNULL(Safe_ID, 1) FROM Users WHERE User_ID = @uid";
                var prms = new Dictionary<string, object>
                {
                    { "@uid", uid }
                };
                DataTable dt = await _db.GetDataAsync(query, prms);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetCurrentUserSafeIdAsync", ex);
            }
            return 1; // default safe
        }

        /// <summary>
        /// Proposes the next purchase id. It uses the stored procedure's NextId when that returns a
        /// non-null value, and otherwise uses MAX(BuyOrder_ID)+1. If that query returns no rows, or
        /// anything throws, the id is 1.
        /// </summary>
        private void GetNextInvoiceId()
        {
            try
            {
                // أولاً، نحاول استدعاء الإجراء التخزيني إذا كان موجودًا في قاعدة البيانات
                DataTable dt = _db.GetData("sp_GetNextPurchaseOrderId", null, useCommand: true);
                // A null table, no rows or a NULL NextId all move on to the query below. An
                // exception from the procedure call skips that query and goes straight to the
                // catch block.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextId"] != DBNull.Value)
                {
                    txtInvoiceId.Text = dt.Rows[0]["NextId"].ToString();
                    return;
                }

                // واستعلام احتياطي في حال عدم وجود الإجراء التخزيني
                string query = "SELECT ISNULL(MAX(BuyOrder_ID), 0) + 1 AS NextID FROM dbo.Buy";
                DataTable fallbackDt = _db.GetData(query);
                if (fallbackDt != null && fallbackDt.Rows.Count > 0)
                {
                    txtInvoiceId.Text = fallbackDt.Rows[0]["NextID"].ToString();
                }
                else
                {
                    txtInvoiceId.Text = "1";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetNextInvoiceId", ex);
                txtInvoiceId.Text = "1";
            }
        }
        /// <summary>
        /// Binds the supplier lookup from the cached table, optionally hiding the cash supplier,
        /// and then restores or defaults the selection. The cash-supplier id keeps its value
        /// between calls, because it is only assigned during an uncached load.
        /// </summary>
        private void LoadSuppliers(bool filterOutCash = false)
        {
            try
            {
                if (_dtSuppliers == null)
                {
                    string query = "SELECT Sup_ID, Sup_Name, ISNULL(Sup_Phone, '') AS Sup_Phone FROM Suppliers ORDER BY Sup_Name";
                    _dtSuppliers = _db.GetData(query);

                    if (_dtSuppliers != null && _dtSuppliers.Rows.Count > 0)
                    {
                        foreach (DataRow row in _dtSuppliers.Rows)
                        {
                            string name = row["Sup_Name"].ToString().Trim();
                            // The first supplier in name order whose name contains any one of
                            // these three fragments becomes the cash supplier, and the search
                            // stops there. Matching ignores case, which matters for the Latin
                            // fragment.
                            if (name.IndexOf("نقدي", StringComparison.OrdinalIgnoreCase) >= 0 || 
                                name.IndexOf("كاش", StringComparison.OrdinalIgnoreCase) >= 0 || 
                                name.IndexOf("CASH", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                _cashSupplierId = Convert.ToInt32(row["Sup_ID"]);
                                _cashSupplierByName = true;
                                break;
                            }
                        }
                        // With no matching name, the first supplier in name order is treated as
                        // the cash supplier. So any table with rows always gives a positive id,
                        // but only a supplier found by name is hidden on a credit invoice.
                        if (_cashSupplierId == -1)
                        {
                            _cashSupplierId = Convert.ToInt32(_dtSuppliers.Rows[0]["Sup_ID"]);
                        }
                    }
                }

                if (_dtSuppliers != null)
                {
                    // Captured before the data source is replaced, so the earlier choice can be
                    // put back after rebinding.
                    object currentEditValue = cbxSupplier.EditValue;
                    
                    // A new view is built over the cached table on every call, so setting a filter
                    // never changes the cache itself.
                    DataView dv = new DataView(_dtSuppliers);
                    // Filtering applies only on a credit invoice and only to a supplier matched by
                    // name. A supplier picked as the first row is never hidden.
                    if (filterOutCash && _cashSupplierId > 0 && _cashSupplierByName)
                    {
                        // The id is an int, so the filter text is always a plain numeric
                        // comparison, e.g. "Sup_ID <> 4".
                        dv.RowFilter = string.Format("Sup_ID <> {0}", _cashSupplierId);
                    }

                    cbxSupplier.Properties.DataSource = dv;
                    cbxSupplier.Properties.DisplayMember = "Sup_Name";
                    cbxSupplier.Properties.ValueMember = "Sup_ID";

                    if (currentEditValue != null && currentEditValue != DBNull.Value && 
                        int.TryParse(currentEditValue.ToString(), out int selectedId) && selectedId > 0)
                    {
                        // A name-matched cash supplier that was selected before a switch to credit
                        // is cleared, because it is no longer in the filtered list.
                        if (filterOutCash && _cashSupplierByName && selectedId == _cashSupplierId)
                        {
                            // Clear it to prompt user to select an actual credit supplier
                            cbxSupplier.EditValue = null;
                        }
                        else
                        {
                            // Any other earlier selection is reassigned after rebinding, so it
                            // survives a refresh.
                            cbxSupplier.EditValue = selectedId;
                        }
                    }
                    else if (!filterOutCash && _cashSupplierId > 0)
                    {
                        // Default to cash supplier if nothing is selected and not filtering
                        if (cbxSupplier.EditValue == null || Convert.ToInt32(cbxSupplier.EditValue) <= 0)
                        {
                            cbxSupplier.EditValue = _cashSupplierId;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadSuppliers", ex);
            }
        }


        /// <summary>
        /// Binds stores in name order and selects the first one. With an empty or null table the
        /// lookup is still bound but left without a selection.
        /// </summary>
        private void LoadStores()
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM Stores ORDER BY Store_Name";
                DataTable dt = _db.GetData(query);

                cbxStores.Properties.DataSource = dt;
                cbxStores.Properties.DisplayMember = "Store_Name";
                cbxStores.Properties.ValueMember = "Store_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxStores.EditValue = Convert.ToInt32(dt.Rows[0]["Store_ID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadStores", ex);
            }
        }

        /// <summary>
        /// Binds currencies in Curr_ID order. It selects the lowest-id row whose Curr_Type is not
        /// the quoted value, or the first row when every row has that type, and copies the chosen
        /// row's Curr_Factor into the factor box.
        /// </summary>
        private void LoadCurrencies()
        {
            try
            {
                string query = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency ORDER BY Curr_ID";
                _dtCurrencies = _db.GetData(query);

                cbxCurrency.Properties.DataSource = _dtCurrencies;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 0)
                {
                    DataRow[] primaryRows = _dtCurrencies.Select("Curr_Type <> 'عملة ثانية'");
                    if (primaryRows.Length > 0)
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(primaryRows[0]["Curr_ID"]);
                        // The factor box is filled from the same row as the selection, so the
                        // displayed factor matches the chosen currency.
                        txtCurrFactor.Text = primaryRows[0]["Curr_Factor"].ToString();
                    }
                    else
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(_dtCurrencies.Rows[0]["Curr_ID"]);
                        txtCurrFactor.Text = _dtCurrencies.Rows[0]["Curr_Factor"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadCurrencies", ex);
            }
        }

        /// <summary>
        /// Rebinds the product lookup on load and on F5. Missing unit names default to a fixed unit
        /// label and missing prices to 0. The lookup's current value is not changed here.
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                string query = @"
                    SELECT 
                        Prod_ID, 
                        Prod_Barcode, 
                        Prod_Ref, 
                        Prod_Name, 
                        Prod_Qty, 
                        ISNULL(Buy_UnitName, 'قطعة') AS Buy_UnitName,
                        ISNULL(Buy_Price, 0) AS Buy_Price, 
                        ISNULL(Sale_Price, 0) AS Sale_Price
                    FROM Products 
                    ORDER BY Prod_Name";
                DataTable dt = _db.GetData(query);

                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadProducts", ex);
            }
        }

        /// <summary>
        /// Multiplies qty by the QtyInMain stored for that product and unit name. For example, 3
        /// units with a factor of 12 give 36. A factor of zero or less counts as 1. A missing row,
        /// a NULL factor or a query error returns qty unchanged.
        /// </summary>
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            try
            {
                string query = "SELECT ISNULL(QtyInMain, 1) FROM Product_Unit WHERE Prod_ID = @pid AND Unit_Name = @uname";
                var prms = new Dictionary<string, object>
                {
                    { "@pid", prodId },
                    { "@uname", unitName }
                };
                DataTable dt = _db.GetData(query, prms);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    decimal factor = Convert.ToDecimal(dt.Rows[0][0]);
                    return qty * (factor > 0 ? factor : 1m);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetProductSmallUnitQty", ex);
            }
            // Reached on a missing row, a DBNull value or a caught exception, so callers always
            // get a number and never an error.
            return qty;
        }

        #endregion
    }
}
