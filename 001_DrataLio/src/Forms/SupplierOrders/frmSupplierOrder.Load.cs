/*
 * Runs a supplier order entry screen. On load it fills the supplier, store, currency and product
 * lookups from the database, then either loads an existing order or resets the screen for a new
 * one, and syncs the VAT controls before the first totals pass. Products reach the order by
 * barcode or by picking one in the product lookup. Both paths query one product row with a
 * store-specific price and pass it to AddOrIncrementProduct, which either bumps an existing line
 * or appends a new one, then renumbers and recalculates. _itemList is the shared state behind the
 * grid. _isLoadingData and _isUpdatingTotals guard event handlers against firing mid-update, and
 * most keyboard paths send focus back to the barcode box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using DrataLio;
using DrataLio.CLS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrder : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private PanelControl pnlRightSidebar;
        private SimpleButton btnSaveOrder;
        private GroupControl grpActions;
        private SimpleButton btnConvertToPurchaseInvoice;
        private SimpleButton btnBrowseOrders;
        private SimpleButton btnPrintOrder;
        private SimpleButton btnNewOrder;
        private PanelControl pnlDiscount;
        private ToggleSwitch tglDiscountType;
        private SimpleButton btnApplyGlobalDiscount;
        private SpinEdit spnGlobalDiscountValue;
        private LabelControl lblDiscountPrompt;
        private GroupControl grpOrderSettings;
        private MemoEdit memoNotes;
        private LabelControl lblNotes;
        private SpinEdit spnVatPercent;
        private ToggleSwitch tglVat;
        private GroupControl grpPartyAndStore;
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
        private GroupControl grpOrderInfo;
        private LabelControl lblStatusBadge;
        private TextEdit txtCurrFactor;
        private DateEdit dtpDeliveryDate;
        private LabelControl lblDeliveryDate;
        private DateEdit dtpOrderDate;
        private LabelControl lblOrderDate;
        private TextEdit txtOrderId;
        private LabelControl lblOrderId;
        private PanelControl pnlTop;
        private PanelControl pnlSearchSection;
        private SimpleButton btnAddProduct;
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
        private GridView gridViewItems;
        private GridColumn colLineNum;
        private GridColumn colBarcode;
        private GridColumn colProdName;
        private GridColumn colProdUnit;
        private RepositoryItemComboBox repoUnitComboBox;
        private GridColumn colQty;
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

        /// <summary>
        /// Shared database helper used by every lookup and product query in this class; _alert
        /// shows user-facing warnings and errors.
        /// </summary>
        readonly Database _db = new Database();
        readonly Alert _alert = new Alert();
        /// <summary>
        /// Line items bound to gridItems during Load. Adding, deleting, renumbering and the
        /// cell-change handler all work on this list by index, so the grid, line numbers and totals
        /// stay in step with it.
        /// </summary>
        readonly BindingList<CLS_SupplierOrderItem> _itemList = new BindingList<CLS_SupplierOrderItem>();

        /// <summary>
        /// Zero means a new order and makes IsEditMode false. The int constructor sets it before
        /// Load runs, which is how Load picks the edit path.
        /// </summary>
        public int CurrentOrderId { get; private set; } = 0;
        public int? LinkedPurchaseInvoiceId { get; private set; } = null;
        public string CurrentStatus { get; private set; } = "Pending";
        public bool IsEditMode => CurrentOrderId > 0;

        /// <summary>
        /// True while Load is filling lookups and the order, so slkProduct's EditValueChanged
        /// handler does not move focus to the Add button as values are assigned.
        /// </summary>
        private bool _isLoadingData = false;
        /// <summary>
        /// While set, GridViewItems_CellValueChanged returns at once, so cell values changed during
        /// a totals update do not trigger another per-line Calculate and recalculation.
        /// </summary>
        private bool _isUpdatingTotals = false;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before the font pass walks
        /// them and before SetupEventHandlers subscribes to them, including the form's own Load
        /// event.
        /// </summary>
        public frmSupplierOrder()
        {
            InitializeComponent();
            ApplyBukraFont(this);
            SetupEventHandlers();
        }

        /// <summary>
        /// Chains to the default constructor first, so the controls and handlers exist. Only then
        /// is the id stored, and Load later sees it when the form is shown.
        /// </summary>
        public frmSupplierOrder(int orderId) : this()
        {
            this.CurrentOrderId = orderId;
        }

        /// <summary>
        /// Recursively walks the control tree and swaps each font for a bold or regular face of the
        /// custom family, keeping size and style. Buttons, group boxes and bold text get the bold
        /// face. Controls already using the family or Times New Roman are skipped, but their
        /// children are still visited. Any exception ends the whole walk silently, leaving the
        /// remaining controls untouched.
        /// </summary>
        private static void ApplyBukraFont(Control parent)
        {
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    string currentFont = ctrl.Font.FontFamily.Name;
                    float currentSize = ctrl.Font.Size;
                    FontStyle currentStyle = ctrl.Font.Style;

                    if (!currentFont.StartsWith("29LT Bukra", StringComparison.OrdinalIgnoreCase) && !currentFont.Equals("Times New Roman"))
                    {
                        // Example: a SimpleButton at 10pt Regular becomes the bold face at 10pt
                        // Regular; a LabelControl at 9pt Bold also becomes the bold face.
                        string targetFont = (ctrl is SimpleButton || ctrl is GroupControl || currentStyle == FontStyle.Bold)
                            ? "29LT Bukra Bold"
                            : "29LT Bukra Regular";

                        ctrl.Font = new Font(targetFont, currentSize, currentStyle);
                    }

                    if (ctrl.HasChildren)
                    {
                        ApplyBukraFont(ctrl);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Async void because it is an event handler, so any failure is caught here, logged and
        /// shown instead of escaping. The four lookups are awaited one after another before the
        /// order is loaded or reset, so their data sources are in place when those steps set the
        /// editors' values.
        /// </summary>
        private async void frmSupplierOrder_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                // Bound before anything is added, so items from LoadExistingOrderAsync appear in
                // the grid.
                gridItems.DataSource = _itemList;

                // Falls back from the session user name to the operating-system user name, then to
                // a fixed label.
                string loggedInUser = SessionManager.UserName ?? Environment.UserName ?? "مدير النظام";
                lblStatusUserInfo.Text = $"👤 المستخدم: {loggedInUser}";

                await LoadSuppliersAsync();
                await LoadStoresAsync();
                await LoadCurrenciesAsync();
                await LoadProductsLookupAsync();

                if (this.CurrentOrderId > 0)
                {
                    await LoadExistingOrderAsync(this.CurrentOrderId);
                }
                else
                {
                    ResetFormForNewOrder();
                }

                // Mirrors the visibility part of the tglVat Toggled handler, so the VAT columns
                // and percent editor match the toggle after the load or reset. It does not run the
                // per-line rate update that handler also performs.
                colTaxValue.Visible = tglVat.IsOn;
                colPriceWithVat.Visible = tglVat.IsOn;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;

                RecalculateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "frmSupplierOrder_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل شاشة طلب الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs even when loading fails, so the guard flag is always cleared and the cursor
                // lands in the barcode box ready for scanning.
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Called once from the constructor. Calling it again would subscribe every handler a
        /// second time, making each action run twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            this.Load += frmSupplierOrder_Load;
            this.KeyDown += frmSupplierOrder_KeyDown;

            // Only Enter with non-blank text triggers a lookup. SuppressKeyPress keeps the Enter
            // key from reaching the text box, and blank Enter presses pass through unchanged.
            txtBarcode.KeyDown += async (s, e) =>
            {
                if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(txtBarcode.Text))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    await AddProductByBarcodeAsync(txtBarcode.Text.Trim());
                }
            };

            // BeginInvoke defers the focus change until the lookup has finished handling the new
            // value, so picking a product leaves the Add button ready for Enter.
            slkProduct.EditValueChanged += (s, e) =>
            {
                if (!_isLoadingData && slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        btnAddProduct.Focus();
                    }));
                }
            };

            btnAddProduct.Click += async (s, e) =>
            {
                await AddSelectedProductAsync();
            };

            // Relies on the clicked delete button's row being the focused row, since
            // DeleteFocusedRow removes whatever row has focus.
            repoBtnDelete.ButtonClick += (s, e) =>
            {
                DeleteFocusedRow();
            };

            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += GridViewItems_CellValueChanged;
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;

            cbxCurrency.EditValueChanged += CbxCurrency_EditValueChanged;
            txtCurrFactor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            };

            // Per-line VAT rates are updated before RecalculateTotals, so the totals read the new
            // rates rather than the previous ones.
            tglVat.Toggled += (s, e) =>
            {
                spnVatPercent.Enabled = tglVat.IsOn;
                spnVatPercent.Visible = tglVat.IsOn;
                colTaxValue.Visible = tglVat.IsOn;
                colPriceWithVat.Visible = tglVat.IsOn;
                UpdateLineItemsVatRate();
                RecalculateTotals();
            };

            // Ignored while VAT is off. A percent changed then still reaches the lines later,
            // because turning the toggle on runs UpdateLineItemsVatRate with the current value.
            spnVatPercent.EditValueChanged += (s, e) =>
            {
                if (tglVat.IsOn)
                {
                    UpdateLineItemsVatRate();
                    RecalculateTotals();
                }
            };

            btnApplyGlobalDiscount.Click += (s, e) =>
            {
                ApplyGlobalDiscount();
            };

            // Enter applies the discount immediately and then, deferred through BeginInvoke,
            // returns focus to the barcode box for the next scan.
            spnGlobalDiscountValue.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    ApplyGlobalDiscount();

                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            };

            btnSaveOrder.Click += async (s, e) =>
            {
                await SaveOrderAsync();
            };

            // The id is cleared before the reset, so IsEditMode is already false while
            // ResetFormForNewOrder runs.
            btnNewOrder.Click += (s, e) =>
            {
                CurrentOrderId = 0;
                ResetFormForNewOrder();
            };

            btnPrintOrder.Click += (s, e) =>
            {
                PrintCurrentOrder();
            };

            btnBrowseOrders.Click += (s, e) =>
            {
                OpenOrdersManagement();
            };

            btnConvertToPurchaseInvoice.Click += (s, e) =>
            {
                ConvertToPurchaseInvoice();
            };

            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// Excludes suppliers with Sup_ID of zero or less and turns a null phone into an empty
        /// string. A default supplier is chosen only when none is selected. On failure the error is
        /// only logged; the lookup stays unfilled and Load carries on.
        /// </summary>
        private async Task LoadSuppliersAsync()
        {
            try
            {
                string q = "SELECT Sup_ID, Sup_Name, ISNULL(Sup_Phone, '') AS Sup_Phone FROM dbo.Suppliers WHERE Sup_ID > 0 ORDER BY Sup_Name ASC";
                DataTable dt = await _db.GetDataAsync(q, null, true, null);
                cbxSupplier.Properties.DataSource = dt;
                cbxSupplier.Properties.DisplayMember = "Sup_Name";
                cbxSupplier.Properties.ValueMember = "Sup_ID";

                // Because the query sorts by name, the default is the alphabetically first
                // supplier, and an existing selection is never overwritten.
                if (dt != null && dt.Rows.Count > 0 && cbxSupplier.EditValue == null)
                {
                    cbxSupplier.EditValue = dt.Rows[0]["Sup_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "LoadSuppliersAsync", ex);
            }
        }

        /// <summary>
        /// Same pattern as LoadSuppliersAsync, but rows are ordered by Store_ID, so the default
        /// store is the lowest id.
        /// </summary>
        private async Task LoadStoresAsync()
        {
            try
            {
                string q = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = await _db.GetDataAsync(q, null, true, null);
                cbxStores.Properties.DataSource = dt;
                cbxStores.Properties.DisplayMember = "Store_Name";
                cbxStores.Properties.ValueMember = "Store_ID";

                if (dt != null && dt.Rows.Count > 0 && cbxStores.EditValue == null)
                {
                    cbxStores.EditValue = dt.Rows[0]["Store_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "LoadStoresAsync", ex);
            }
        }

        /// <summary>
        /// A null factor is read as 1.0. Setting the default currency can raise
        /// CbxCurrency_EditValueChanged, since handlers are already wired, and then the factor text
        /// is written straight from the row with four decimals, e.g. 1 becomes "1.0000".
        /// </summary>
        private async Task LoadCurrenciesAsync()
        {
            try
            {
                string q = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1.0) AS Curr_Factor FROM dbo.Currency ORDER BY Curr_ID ASC";
                DataTable dt = await _db.GetDataAsync(q, null, true, null);
                cbxCurrency.Properties.DataSource = dt;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (dt != null && dt.Rows.Count > 0 && cbxCurrency.EditValue == null)
                {
                    cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                    txtCurrFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("F4");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "LoadCurrenciesAsync", ex);
            }
        }

        /// <summary>
        /// No default product is selected. The quantity and price columns here are for browsing
        /// only, because lines added to the order take their price from the store-specific query in
        /// AddSelectedProductAsync.
        /// </summary>
        private async Task LoadProductsLookupAsync()
        {
            try
            {
                string q = "SELECT Prod_ID, Prod_Barcode, Prod_Name, ISNULL(Prod_Qty, 0) AS Prod_Qty, ISNULL(Buy_Price, 0) AS Buy_Price FROM dbo.Products ORDER BY Prod_Name ASC";
                DataTable dt = await _db.GetDataAsync(q, null, true, null);
                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "LoadProductsLookupAsync", ex);
            }
        }

        /// <summary>
        /// Looks up one product by barcode and merges it into the order. If found, the barcode box
        /// is cleared for the next scan. If not, the user hears an error beep, sees a warning, and
        /// the text is selected for retyping. Exceptions are only logged.
        /// </summary>
        private async Task AddProductByBarcodeAsync(string barcode)
        {
            if (string.IsNullOrWhiteSpace(barcode)) return;
            try
            {
                // Uses the selected store, or store 1 when none is selected or its value is not an
                // integer. Example: EditValue 3 gives 3, and null gives 1.
                int storeId = cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int s) ? s : 1;
                var parameters = new Dictionary<string, object>
                {
                    ["@Barcode"] = barcode.Trim(),
                    ["@StoreId"] = storeId
                };
                // LEFT JOIN keeps products with no stock row for the store. The price falls back
                // from the store's Buy_Price to the product's Buy_Price to 0, and the unit from
                // Buy_UnitName to Main_UnitName to a fixed default. TOP 1 means only the first
                // match is used if a barcode is shared.
                string q = @"
                    SELECT TOP 1 
                        p.Prod_ID, 
                        p.Prod_Barcode, 
                        p.Prod_Name, 
                        ISNULL(p.Buy_UnitName, ISNULL(p.Main_UnitName, N'قطعة')) AS BuyUnit,
                        ISNULL(pq.Buy_Price, ISNULL(p.Buy_Price, 0)) AS BuyPrice
                    FROM dbo.Products p
                    LEFT JOIN dbo.Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @StoreId
                    WHERE p.Prod_Barcode = @Barcode";
                DataTable dt = await _db.GetDataAsync(q, parameters, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AddOrIncrementProduct(dt.Rows[0]);
                    txtBarcode.Text = string.Empty;
                    txtBarcode.Focus();
                }
                else
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("الصنف غير موجود بالباركود المدخل", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtBarcode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "AddProductByBarcodeAsync", ex);
            }
        }

        /// <summary>
        /// Ignores a null, DBNull, non-numeric or non-positive selection. The lookup value is not
        /// cleared afterwards, so pressing Add again adds the same product, which
        /// AddOrIncrementProduct turns into one more unit. If no row is found, nothing happens and
        /// no message is shown.
        /// </summary>
        private async Task AddSelectedProductAsync()
        {
            if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value) return;
            if (!int.TryParse(slkProduct.EditValue.ToString(), out int prodId) || prodId <= 0) return;

            try
            {
                int storeId = cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int s) ? s : 1;
                var parameters = new Dictionary<string, object>
                {
                    ["@ProdId"] = prodId,
                    ["@StoreId"] = storeId
                };
                string q = @"
                    SELECT TOP 1 
                        p.Prod_ID, 
                        p.Prod_Barcode, 
                        p.Prod_Name, 
                        ISNULL(p.Buy_UnitName, ISNULL(p.Main_UnitName, N'قطعة')) AS BuyUnit,
                        ISNULL(pq.Buy_Price, ISNULL(p.Buy_Price, 0)) AS BuyPrice
                    FROM dbo.Products p
                    LEFT JOIN dbo.Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @StoreId
                    WHERE p.Prod_ID = @ProdId";
                DataTable dt = await _db.GetDataAsync(q, parameters, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AddOrIncrementProduct(dt.Rows[0]);
                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "AddSelectedProductAsync", ex);
            }
        }

        /// <summary>
        /// Merges by ProductId, so adding a product already on the order raises that line's
        /// quantity by one instead of adding a duplicate line. Either branch ends with renumbering,
        /// a totals pass, and focus moved to the grid's last row handle.
        /// </summary>
        private void AddOrIncrementProduct(DataRow row)
        {
            int prodId = Convert.ToInt32(row["Prod_ID"]);
            var existing = _itemList.FirstOrDefault(x => x.ProductId == prodId);

            if (existing != null)
            {
                existing.Quantity += 1;
                existing.Calculate();
                // Refreshes the grid so the changed quantity and the recalculated line values
                // show.
                gridItems.RefreshDataSource();
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            else
            {
                // New lines take the current VAT percent only while VAT is on, otherwise 0.
                // Existing lines keep their rate until UpdateLineItemsVatRate runs.
                decimal vatRate = tglVat.IsOn ? spnVatPercent.Value : 0;
                var newItem = new CLS_SupplierOrderItem
                {
                    LineNumber = _itemList.Count + 1,
                    ProductId = prodId,
                    ProductBarcode = row["Prod_Barcode"]?.ToString() ?? "",
                    ProductName = row["Prod_Name"]?.ToString() ?? "",
                    UnitName = row["BuyUnit"]?.ToString() ?? "قطعة",
                    Quantity = 1,
                    UnitPrice = Convert.ToDecimal(row["BuyPrice"]),
                    DiscountAmount = 0,
                    TaxPercent = vatRate
                };
                newItem.Calculate();
                _itemList.Add(newItem);
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }

            RenumberLines();
            RecalculateTotals();
            gridViewItems.FocusedRowHandle = gridViewItems.RowCount - 1;
        }

        private void DeleteFocusedRow()
        {
            // The focused row handle is converted to its index in _itemList, so the removed item
            // is the clicked one whatever sorting, grouping or filtering the grid shows.
            int idx = gridViewItems.GetDataSourceRowIndex(gridViewItems.FocusedRowHandle);
            // GetDataSourceRowIndex gives a negative value when no data row is focused, so this
            // guard turns a click without a valid row into a no-op.
            if (idx >= 0 && idx < _itemList.Count)
            {
                _itemList.RemoveAt(idx);
                RenumberLines();
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Keeps LineNumber a gap-free 1..n sequence in list order. Example: after deleting the
        /// second of three lines, the remaining lines become 1 and 2.
        /// </summary>
        private void RenumberLines()
        {
            for (int i = 0; i < _itemList.Count; i++)
            {
                _itemList[i].LineNumber = i + 1;
            }
            gridItems.RefreshDataSource();
        }

        /// <summary>
        /// Maps the edited row handle to its list index, as DeleteFocusedRow does, so the right
        /// item is recalculated under any sort or filter. The order totals are then rebuilt.
        /// </summary>
        private void GridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_isUpdatingTotals) return;
            int row = gridViewItems.GetDataSourceRowIndex(e.RowHandle);
            if (row >= 0 && row < _itemList.Count)
            {
                _itemList[row].Calculate();
                gridItems.RefreshDataSource();
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Enter inside the grid commits the open editor and posts the row, which fires
        /// CellValueChanged and recalculates. Focus then goes back to the barcode box instead of
        /// moving to the next cell.
        /// </summary>
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        /// <summary>
        /// Handles Enter coming from an active cell editor the same way as
        /// gridItems_ProcessGridKey. It also suppresses the key press so the editor itself never
        /// receives the Enter.
        /// </summary>
        private void GridActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }
    }
}
