/*
 * Drives the purchase-invoice entry form. The constructor wires every event handler once, and the
 * Load handler fills the currency, store, supplier and product lookups and sets the defaults. Load
 * then takes one of three paths: load an existing invoice when in edit mode, convert a supplier
 * order, or show the next free invoice number for a new invoice. Invoice lines live in the
 * BindingList bound to the grid, and totals are recomputed after loading. The cached supplier
 * table is refiltered whenever the list is rebuilt, so the cash supplier is hidden while credit
 * mode passes filterOutCash. Load sets _isLoadingData so programmatic lookup changes do not move
 * focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load reads this only once, and only together with EditInvoiceId &gt; 0, so both must be
        /// set before the form is shown.
        /// </summary>
        public bool IsEditMode { get; set; }
        public int EditInvoiceId { get; set; }
        /// <summary>
        /// Load looks at this only when the edit branch was not taken, so edit mode wins if both
        /// are set.
        /// </summary>
        public int ConvertedSupplierOrderId { get; set; }

        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        private decimal _loadedPaidAmount = 0;
        private bool _isUpdatingTotals = false;
        /// <summary>
        /// Set true for the whole of Load and reset in its finally block. The product lookup
        /// handler checks it so that values assigned during loading do not move focus.
        /// </summary>
        private bool _isLoadingData = false;
        private bool _isTogglingCredit = false;

        /// <summary>
        /// This list is the grid's DataSource, so adding a line to it or removing one shows up in
        /// the grid directly.
        /// </summary>
        private BindingList<CLS_PURINV> _itemList = new BindingList<CLS_PURINV>();
        /// <summary>
        /// Filled by LoadCurrencies and also used as the currency lookup's DataSource.
        /// </summary>
        private DataTable _dtCurrencies;
        /// <summary>
        /// LoadSuppliers queries the database only while this is null, so setting it to null (as F5
        /// does) forces a fresh read; otherwise later calls only refilter the cached rows.
        /// </summary>
        private DataTable _dtSuppliers;
        /// <summary>
        /// -1 means no cash supplier was found. LoadSuppliers resets it and searches again every
        /// time it has rows to bind.
        /// </summary>
        private int _cashSupplierId = -1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlRightSidebar;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPay;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton btnLastInvoices;
        private DevExpress.XtraEditors.SimpleButton btnPrintInvoice;
        private DevExpress.XtraEditors.SimpleButton btnNewInvoice;
        private DevExpress.XtraEditors.PanelControl pnlDiscount;
        private DevExpress.XtraEditors.ToggleSwitch tglDiscountType;
        private DevExpress.XtraEditors.SimpleButton btnApplyGlobalDiscount;
        private DevExpress.XtraEditors.SpinEdit spnGlobalDiscountValue;
        private DevExpress.XtraEditors.LabelControl lblDiscountPrompt;
        private DevExpress.XtraEditors.GroupControl grpInvoiceSettings;
        private DevExpress.XtraEditors.CheckEdit chkPriceChange;
        private DevExpress.XtraEditors.SpinEdit spnVatPercent;
        private DevExpress.XtraEditors.ToggleSwitch tglVat;
        private DevExpress.XtraEditors.GroupControl grpPartyAndStore;
        private DevExpress.XtraEditors.ToggleSwitch tglIsCredit;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Factor;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxStores;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditStoresView;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_Name;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditSupplierView;
        private DevExpress.XtraGrid.Columns.GridColumn colSup_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSup_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colSup_Phone;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.GroupControl grpInvoiceInfo;
        private DevExpress.XtraEditors.TextEdit txtCurrFactor;
        private DevExpress.XtraEditors.DateEdit dtpDueDate;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.DateEdit dtpPurchaseDate;
        private DevExpress.XtraEditors.LabelControl lblPurchaseDate;
        private DevExpress.XtraEditors.TextEdit txtInvoiceId;
        private DevExpress.XtraEditors.LabelControl lblInvoiceId;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlSearchSection;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_Price;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.PanelControl pnlPosLedDisplay;
        private DevExpress.XtraEditors.PanelControl pnlLedCardSecondary;
        private DevExpress.XtraEditors.LabelControl lblLedSecondaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalSub;
        private DevExpress.XtraEditors.PanelControl pnlLedCardPrimary;
        private DevExpress.XtraEditors.LabelControl lblLedPrimaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalMain;
        private DevExpress.XtraEditors.PanelControl pnlVatBox;
        private DevExpress.XtraEditors.LabelControl lblVatTotal;
        private DevExpress.XtraEditors.LabelControl lblVatTitle;
        private DevExpress.XtraEditors.PanelControl pnlItemsCountBox;
        private DevExpress.XtraEditors.LabelControl lblItemCount;
        private DevExpress.XtraEditors.LabelControl lblItemsCountTitle;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colProdUnit;
        private RepositoryItemComboBox repoUnitComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private RepositoryItemSpinEdit repoSpinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private RepositoryItemSpinEdit repoSpinCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private RepositoryItemSpinEdit repoSpinDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceWithVat;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnDelete;
        private DevExpress.XtraEditors.PanelControl pnlStatusBar;
        private DevExpress.XtraEditors.LabelControl lblStatusShortcuts;
        private DevExpress.XtraEditors.LabelControl lblStatusUserInfo;

        public frmInvoicePurchase()
        {
            // The controls must exist before SetupEventHandlers attaches handlers to them.
            // KeyPreview lets the form's KeyDown see the function-key shortcuts before the focused
            // control does.
            this.InitializeComponent();
            this.KeyPreview = true;
            this.SetupEventHandlers();
        }

        private void frmInvoicePurchase_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag and grid.BeginUpdate bracket all loading work, and the finally block
                // undoes both even if a lookup or invoice load throws.
                _isLoadingData = true;
                gridItems.BeginUpdate();

                // Binding first means every line later put into _itemList, by any of the three
                // branches, appears in the grid.
                gridItems.DataSource = _itemList;

                // 1. Load Master Data
                LoadCurrencies();
                LoadStores();
                LoadSuppliers();
                LoadProducts();

                // 2. Defaults
                dtpPurchaseDate.DateTime = DateTime.Now;
                // The due date defaults to 30 days after the current moment; the purchase date
                // defaults to the current moment itself.
                dtpDueDate.DateTime = DateTime.Now.AddDays(30);

                // The quantity spin editor only accepts 0.1 up to 99,999,999, so a zero or
                // negative quantity cannot be entered through it.
                repoSpinQty.MinValue = 0.1M;
                repoSpinQty.MaxValue = 99999999;

                // Defaults for new settings
                chkPriceChange.Checked = true;
                // VAT starts off with 12 percent preset. The percent editor stays hidden and
                // disabled until the VAT toggle is switched on.
                tglDiscountType.IsOn = true;
                tglVat.IsOn = false;
                // Handlers are already wired at this point, so this assignment can trigger
                // RecalculateAllRows while the item list is still empty.
                spnVatPercent.EditValue = 12m;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;
                // The form starts in cash mode, which matches the earlier LoadSuppliers call: it
                // passes no filter, so the cash supplier is listed and preselected.
                tglIsCredit.IsOn = false;

                // The user name falls back from the session name to the OS user name and finally
                // to the literal "Admin".
                var currentUser = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                // The edit path needs both the flag and a positive id. Otherwise a positive
                // ConvertedSupplierOrderId selects conversion, and anything else is a blank new
                // invoice.
                if (this.IsEditMode && this.EditInvoiceId > 0)
                {
                    this.Text = "تعديل فاتورة مشتريات - رقم: " + this.EditInvoiceId;
                    lblStatusUserInfo.Text = $"تعديل فاتورة مشتريات #{this.EditInvoiceId} | المستخدم: {currentUser}";
                    btnSaveAndPay.Text = "💾 حفظ التعديل (F9)";
                    LoadInvoiceForEdit(this.EditInvoiceId);
                }
                else if (this.ConvertedSupplierOrderId > 0)
                {
                    this.Text = $"فاتورة مشتريات - تحويل من طلب شراء #{this.ConvertedSupplierOrderId}";
                    lblStatusUserInfo.Text = $"فاتورة مشتريات (تحويل طلب شراء #{this.ConvertedSupplierOrderId}) | المستخدم: {currentUser}";
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    // A converted order still gets a fresh invoice number before its lines are
                    // loaded, just like a new invoice.
                    GetNextInvoiceId();
                    LoadFromSupplierOrder(this.ConvertedSupplierOrderId);
                }
                else
                {
                    this.Text = "فاتورة مشتريات";
                    lblStatusUserInfo.Text = "فاتورة مشتريات | المستخدم: " + currentUser;
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    GetNextInvoiceId();
                }
                // Runs after whichever branch was taken, so the totals cover the loaded lines, or
                // zero for an empty invoice.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                // A load failure is logged and shown as an alert. The form stays open with
                // whatever data had already loaded.
                Logger.LogException("frmInvoicePurchase", "frmInvoicePurchase_Load", ex);
                _alert.goAlert("خطأ في تحميل فاتورة المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                // The barcode box gets focus last, ready for the first scan.
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Subscribes every handler. It is called once from the constructor, and calling it again
        /// would subscribe each handler twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            this.Load += frmInvoicePurchase_Load;
            this.KeyDown += frmInvoicePurchase_KeyDown;

            // Focus colours make the active barcode box stand out.
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;

            txtBarcode.KeyDown += txtBarcode_KeyDown;
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            // Switches events
            tglIsCredit.Toggled += tglIsCredit_Toggled;
            cbxSupplier.EditValueChanged += cbxSupplier_EditValueChanged;
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            tglVat.Toggled += tglVat_Toggled;

            // Recalculate when VAT percentage changes
            spnVatPercent.EditValueChanged += (s, e) => RecalculateAllRows();

            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            gridViewItems.ValidatingEditor += gridViewItems_ValidatingEditor;
            gridViewItems.InvalidValueException += gridViewItems_InvalidValueException;
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;

            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;

            btnSaveAndPay.Click += async (s, e) => await SaveAndPayAsync();
            btnNewInvoice.Click += (s, e) => OpenNewPurchaseWindow();
            btnPrintInvoice.Click += (s, e) => PrintLastInvoice();
            btnLastInvoices.Click += btnLastInvoices_Click;
            btnApplyGlobalDiscount.Click += btnApplyGlobalDiscount_Click;

            // When a product is picked, focus moves to the add button. BeginInvoke defers the move
            // until the lookup has finished its own event. Cleared values and changes made during
            // Load are ignored.
            slkProduct.EditValueChanged += (s, e) =>
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    this.BeginInvoke(new Action(() => btnAddProduct.Focus()));
                }
            };

            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// Keyboard shortcut map: F1 barcode, F2 new window, F3 supplier, F4 product, F5 refresh
        /// lists, F9 or F12 save, F10 global discount, F11 grid, Shift+Enter quick add, Delete
        /// removes a line. It is async void because it awaits the save and add operations.
        /// </summary>
        private async void frmInvoicePurchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // SuppressKeyPress keeps the F1 key itself from reaching the barcode box after
                // focus moves there.
                e.Handled = true;
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                OpenNewPurchaseWindow();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                cbxSupplier.Focus();
                cbxSupplier.ShowPopup();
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
                // Clearing the cache makes LoadSuppliers re-query. Passing the credit toggle keeps
                // the cash supplier hidden if the invoice is on credit, and the current selection
                // is preserved where allowed.
                _dtSuppliers = null;
                LoadSuppliers(tglIsCredit.IsOn);
                LoadProducts();
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والموردين", "نجاح", frmAlertNotifications.enmType.success);
            }
            else if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F12)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await SaveAndPayAsync();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                spnGlobalDiscountValue.Focus();
                spnGlobalDiscountValue.SelectAll();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.Handled = true;
                gridItems.Focus();
                // The guard avoids focusing row 0 on an empty grid.
                if (gridViewItems.RowCount > 0)
                {
                    gridViewItems.FocusedRowHandle = 0;
                    gridViewItems.FocusedColumn = colQty;
                }
            }
            else if (e.Shift && e.KeyCode == Keys.Return)
            {
                // Shift+Enter adds the product currently chosen in the lookup without going
                // through the add button.
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
            }
            else if (e.KeyCode == Keys.Delete && gridItems.ContainsFocus && gridViewItems.FocusedRowHandle >= 0 && !gridViewItems.IsEditing)
            {
                // Delete acts only while the grid has focus, a real row is focused, and no cell
                // editor is open, so Delete inside an editor still edits text.
                e.Handled = true;
                DeleteFocusedRow();
            }
        }

        /// <summary>
        /// Only a positive integer product id in the lookup is added. After the add, the popup
        /// closes and focus returns to the barcode box with its text selected, ready for the next
        /// scan. Failures are only logged.
        /// </summary>
        private async Task HandleShiftEnterAsync()
        {
            try
            {
                var val = slkProduct.EditValue;
                if (val != null && int.TryParse(val.ToString(), out int pId) && pId > 0)
                {
                    await ValidateAndAddProductAsync(pId);
                    slkProduct.ClosePopup();
                    // Return focus to barcode after quick add
                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "HandleShiftEnterAsync", ex);
            }
        }

        /// <summary>
        /// Double-clicking a data row copies its product into the product lookup and focuses the
        /// add button, ready to add that product again. Negative row handles are grid special rows
        /// and are skipped, as are lines without a positive ProdID.
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The grid raises DoubleClick with mouse event args; the cast recovers the click
                // location, which the hit test needs.
                var eForm = e as DevExpress.Utils.DXMouseEventArgs;
                var view = sender as GridView;
                if (view == null || eForm == null) return;

                GridHitInfo hit = view.CalcHitInfo(new Point(eForm.Location.X, eForm.Location.Y));
                if (hit.InRow || hit.InRowCell)
                {
                    if (hit.RowHandle >= 0)
                    {
                        var rowObj = view.GetRow(hit.RowHandle) as CLS_PURINV;
                        if (rowObj != null && rowObj.ProdID > 0)
                        {
                            slkProduct.EditValue = rowObj.ProdID;
                            this.BeginInvoke(new Action(() => btnAddProduct.Focus()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "gridViewItems_DoubleClick", ex);
            }
        }

        /// <summary>
        /// Finds the cash safe assigned to the current user. A session user id of 0 or less is
        /// treated as user 1. A null Safe_ID becomes 1 through ISNULL, and a missing row or any
        /// error also returns 1. For example, with no logged-in user it queries user 1's safe.
        /// </summary>
        private int GetCurrentUserSafeId()
        {
            try
            {
                int uId = SessionManager.UserID;
                if (uId <= 0) uId = 1;
                string safeQuery = "SELECT ISNULL(Safe_ID, 1) FROM Users WHERE User_ID = @uid";
                var paramsDict = new Dictionary<string, object> { { "@uid", uId } };
                var dt = _db.GetData(safeQuery, paramsDict, isStoredProcedure: false);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetCurrentUserSafeId", ex);
            }
            return 1; // Fallback Safe
        }

        /// <summary>
        /// Same lookup and the same fallbacks as GetCurrentUserSafeId, but awaited so the UI thread
        /// is not blocked.
        /// </summary>
        private async Task<int> GetCurrentUserSafeIdAsync()
        {
            try
            {
                int uId = SessionManager.UserID;
                if (uId <= 0) uId = 1;
                string safeQuery = "SELECT ISNULL(Safe_ID, 1) FROM Users WHERE User_ID = @uid";
                var paramsDict = new Dictionary<string, object> { { "@uid", uId } };
                var dt = await _db.GetDataAsync(safeQuery, paramsDict, isStoredProcedure: false);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "GetCurrentUserSafeIdAsync", ex);
            }
            return 1;
        }

        /// <summary>
        /// Fills the invoice number box. It tries the stored procedure's NextId first, then falls
        /// back to the highest BuyOrder_ID plus one, and shows "1" if both fail or anything throws.
        /// </summary>
        private void GetNextInvoiceId()
        {
            try
            {
                var dt = _db.GetData("sp_GetNextPurchaseOrderId", null, isStoredProcedure: true);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextId"] != DBNull.Value)
                {
                    txtInvoiceId.Text = dt.Rows[0]["NextId"].ToString();
                    return;
                }

                // ISNULL covers an empty table. With no rows the result is 0 + 1 = 1; with a
                // highest id of 57 it is 58.
                string query = "SELECT ISNULL(MAX(BuyOrder_ID), 0) + 1 AS NextID FROM dbo.Buy";
                var dtFallback = _db.GetData(query, null, isStoredProcedure: false);
                if (dtFallback != null && dtFallback.Rows.Count > 0)
                {
                    txtInvoiceId.Text = dtFallback.Rows[0]["NextID"].ToString();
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
        /// Rebinds the supplier lookup from the cached table. filterOutCash hides the cash
        /// supplier, and forceSelectCash selects it, or the first supplier when there is no cash
        /// supplier. With neither flag, an existing valid selection is kept. An empty or missing
        /// table leaves the lookup untouched.
        /// </summary>
        private void LoadSuppliers(bool filterOutCash = false, bool forceSelectCash = false)
        {
            try
            {
                // Retrieve all suppliers from database
                if (_dtSuppliers == null)
                {
                    string query = "SELECT Sup_ID, Sup_Name, ISNULL(Sup_Phone, '') AS Sup_Phone FROM Suppliers ORDER BY Sup_Name";
                    _dtSuppliers = _db.GetData(query, null, isStoredProcedure: false);
                }

                if (_dtSuppliers != null && _dtSuppliers.Rows.Count > 0)
                {
                    // Determine cash supplier ID (Sup_ID = 1 or named CASH)
                    _cashSupplierId = -1;
                    // The scan runs in Sup_Name order and stops at the first row that has Sup_ID 1
                    // or the name CASH (ignoring case). For example, a supplier named CASH with id
                    // 5 that sorts before supplier 1 becomes the cash supplier.
                    foreach (DataRow row in _dtSuppliers.Rows)
                    {
                        if (row["Sup_ID"] != DBNull.Value && Convert.ToInt32(row["Sup_ID"]) == 1)
                        {
                            _cashSupplierId = 1;
                            break;
                        }
                        string sName = row["Sup_Name"] != DBNull.Value ? row["Sup_Name"].ToString().Trim() : "";
                        if (string.Equals(sName, "CASH", StringComparison.OrdinalIgnoreCase))
                        {
                            _cashSupplierId = Convert.ToInt32(row["Sup_ID"]);
                            break;
                        }
                    }

                    // Preserve current selection safely
                    var currentSupVal = cbxSupplier.EditValue;

                    // Create DataView for dynamic filtering
                    var dv = new DataView(_dtSuppliers);
                    // The row filter embeds the integer id directly, for example "Sup_ID <> 1".
                    // Nothing is filtered when no cash supplier was found.
                    if (filterOutCash && _cashSupplierId > 0)
                    {
                        dv.RowFilter = $"Sup_ID <> {_cashSupplierId}";
                    }

                    // Dynamically reset data source
                    cbxSupplier.Properties.DataSource = dv;
                    cbxSupplier.Properties.DisplayMember = "Sup_Name";
                    cbxSupplier.Properties.ValueMember = "Sup_ID";

                    if (forceSelectCash)
                    {
                        // With no cash supplier the first supplier is the default, as below.
                        cbxSupplier.EditValue = _cashSupplierId > 0 ? (object)_cashSupplierId : _dtSuppliers.Rows[0]["Sup_ID"];
                    }
                    else
                    {
                        // A previously chosen supplier is restored, unless it is the cash supplier
                        // and cash is being filtered out. In that case the selection is cleared,
                        // and a supplier must be picked again.
                        if (currentSupVal != null && currentSupVal != DBNull.Value && int.TryParse(currentSupVal.ToString(), out int preservedSelection) && preservedSelection > 0)
                        {
                            if (filterOutCash && preservedSelection == _cashSupplierId)
                            {
                                cbxSupplier.EditValue = null;
                            }
                            else
                            {
                                cbxSupplier.EditValue = preservedSelection;
                            }
                        }
                        else if (!filterOutCash && _cashSupplierId > 0)
                        {
                            // With no usable previous selection in unfiltered mode, the cash
                            // supplier is preferred, and the first supplier by name is used only
                            // when there is no cash supplier. In filtered mode the lookup is left
                            // empty.
                            cbxSupplier.EditValue = _cashSupplierId;
                        }
                        else if (!filterOutCash)
                        {
                            cbxSupplier.EditValue = _dtSuppliers.Rows[0]["Sup_ID"];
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
        /// Binds the stores sorted by name and selects the first one. With no rows the DataSource
        /// is still set but nothing is selected, and errors are only logged.
        /// </summary>
        private void LoadStores()
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM Stores ORDER BY Store_Name";
                var dt = _db.GetData(query, null, isStoredProcedure: false);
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
        /// Binds the currencies sorted by Curr_ID. The default is the first row whose Curr_Type is
        /// not the secondary-currency label, or the first row if every currency has that label. The
        /// factor box shows the chosen currency's Curr_Factor.
        /// </summary>
        private void LoadCurrencies()
        {
            try
            {
                string query = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency ORDER BY Curr_ID";
                _dtCurrencies = _db.GetData(query, null, isStoredProcedure: false);
                cbxCurrency.Properties.DataSource = _dtCurrencies;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 0)
                {
                    // DataTable.Select returns the matching rows in table order, so the lowest
                    // matching Curr_ID becomes the default.
                    DataRow[] rows = _dtCurrencies.Select("Curr_Type <> 'عملة ثانية'");
                    if (rows.Length > 0)
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(rows[0]["Curr_ID"]);
                        txtCurrFactor.Text = rows[0]["Curr_Factor"].ToString();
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
    }
}
