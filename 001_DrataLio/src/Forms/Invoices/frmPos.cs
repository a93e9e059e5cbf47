/*
 * Runs a point-of-sale screen that lets the user build a sales cart from a barcode box, a product
 * search lookup and a tile catalog filtered by main group and sub group. Catalog prices follow the
 * active sale type and currency factor. The constructor binds the cart list to its grid and
 * attaches every handler, and the Load handler then fills the store, currency and customer
 * selectors before the catalog query runs, so the catalog sees the loaded currency and sale type.
 * Changes to the cart list drive line renumbering and total recalculation. Guard flags keep those
 * passes from re-entering one another.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using MaterialSkin.Controls;

namespace DrataLio.Forms.Invoices
{
    public partial class frmPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared data access object; each loader below runs its query through this one instance.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Cart lines shown in gridCart; SetupGridBinding hooks its ListChanged event so every add,
        /// delete, reset or item edit reaches RenumberLines and UpdateTotals.
        /// </summary>
        private readonly BindingList<PosCartItem> _cartItems = new BindingList<PosCartItem>();

        // Dynamic active POS settings
        private int _currentSaleTypeId = 1;
        /// <summary>
        /// The store, currency and customer fields start at 1 and keep that value only when the
        /// matching loader finds no rows or fails before assigning.
        /// </summary>
        private int _currentCurrencyId = 1;
        /// <summary>
        /// Multiplies catalog prices in RefreshCatalogAsync; a value of zero or below is sent as 1
        /// so prices never collapse to zero.
        /// </summary>
        private decimal _currentCurrencyFactor = 1.0m;
        private string _currentCurrencyName = "$";
        private int _currentStoreId = 1;
        private int _currentCustomerId = 1;

        /// <summary>
        /// Zero means no filter: the catalog query treats a group id of 0 as matching every
        /// product.
        /// </summary>
        private int _selectedMainGroupId = 0;
        private int _selectedSubGroupId = 0;
        /// <summary>
        /// Keeps the currency table loaded by LoadCurrencies so its rows, including Curr_Factor,
        /// stay available after the selector is filled.
        /// </summary>
        private DataTable _dtCurrencies;
        private DataTable _dtCatalogProducts;

        /// <summary>
        /// While _isUpdatingTotals or _isRenumbering is set, the cart ListChanged handler returns
        /// at once, so list changes raised during those passes do not start another pass.
        /// </summary>
        private bool _isUpdatingTotals;
        private bool _isRenumbering;
        /// <summary>
        /// True only for the duration of frmPos_Load; the finally block clears it even when loading
        /// throws.
        /// </summary>
        private bool _isLoading;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlTopNav;
        private DevExpress.XtraEditors.LabelControl lblPosTitle;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView cbxCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCustId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCustPhone;
        private DevExpress.XtraEditors.SimpleButton btnQuickCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProductSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddSearchProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchProdId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSearchProdQty;
        private DevExpress.XtraEditors.RadioGroup rgSaleType;
        private DevExpress.XtraEditors.SimpleButton btnHoldBadge;
        public DevExpress.XtraEditors.SearchLookUpEdit cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView cbxCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCurrId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCurrName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkCurrFactor;
        public DevExpress.XtraEditors.SearchLookUpEdit cbxStore;
        private DevExpress.XtraGrid.Views.Grid.GridView cbxStoreView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkStoreName;
        private DevExpress.XtraEditors.LabelControl lblUserInfo;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl pnlMainBody;
        private DevExpress.XtraEditors.PanelControl pnlMainGroupsSidebar;
        private DevExpress.XtraEditors.LabelControl lblMainGroupsHeader;
        private System.Windows.Forms.FlowLayoutPanel flowMainGroups;
        private DevExpress.XtraEditors.PanelControl pnlProductsCenter;
        private DevExpress.XtraEditors.PanelControl pnlSubGroupsBar;
        private System.Windows.Forms.FlowLayoutPanel flowSubGroups;
        private DevExpress.XtraGrid.GridControl gridCatalog;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewCatalog;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatProdId;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatProdName;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatBarcode;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatUnitName;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatDisplayPrice;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatStockBadge;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCatProdImg;
        private DevExpress.XtraEditors.PanelControl pnlCartRight;
        private DevExpress.XtraEditors.PanelControl pnlCartHeader;
        private DevExpress.XtraEditors.LabelControl lblCartHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblCartCountBadge;
        private DevExpress.XtraEditors.ToggleSwitch tglIsCredit;
        private DevExpress.XtraGrid.GridControl gridCart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCart;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProdId;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoUnitCombo;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colLineTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnDelete;
        private DevExpress.XtraEditors.PanelControl pnlFinancialSummary;
        private DevExpress.XtraEditors.LabelControl lblSubTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblSubTotalVal;
        private DevExpress.XtraEditors.ToggleSwitch tglVat;
        private DevExpress.XtraEditors.SpinEdit spnVatPercent;
        private DevExpress.XtraEditors.LabelControl lblVatVal;
        private DevExpress.XtraEditors.LabelControl lblDiscountTitle;
        private DevExpress.XtraEditors.SpinEdit spnGlobalDiscount;
        private DevExpress.XtraEditors.LabelControl lblGrandTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblGrandTotalVal;
        private DevExpress.XtraEditors.LabelControl lblSecondaryCurrencyTotal;
        private DevExpress.XtraEditors.PanelControl pnlActionBar;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;
        private DevExpress.XtraEditors.SimpleButton btnHoldOrder;
        private DevExpress.XtraEditors.SimpleButton btnRecallOrder;
        private DevExpress.XtraEditors.SimpleButton btnClearCart;

        /// <summary>
        /// InitializeComponent must run first because SetupGridBinding and SetupEventHandlers touch
        /// controls it creates; frmPos_Load itself is only wired in SetupEventHandlers.
        /// </summary>
        public frmPos()
        {
            InitializeComponent();
            SetupGridBinding();
            SetupEventHandlers();
        }

        /// <summary>
        /// Async void because it is an event handler; any exception from the synchronous setup is
        /// caught here, logged and shown as an alert instead of escaping to the message loop.
        /// </summary>
        private async void frmPos_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoading = true;

                // =========================================================================
                // 1. Setup Current Session Workspace Details
                // =========================================================================
                string username = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                // Falls back from the session user to the Windows account name and then to a fixed
                // name, so the label never shows an empty user.
                lblUserInfo.Text = $"{username} | {DateTime.Now:yyyy/MM/dd}";

                // =========================================================================
                // 2. Initialize Dropdown Selectors
                // =========================================================================
                LoadStores();
                // Must run before the catalog refresh below, since it sets _currentCurrencyFactor,
                // which the catalog query uses to scale every displayed price.
                LoadCurrencies();
                LoadCustomers();

                // =========================================================================
                // 3. Setup Select Operation Toggle
                // =========================================================================
                rgSaleType.EditValue = 1; // Retail
                // Set directly as well as through the radio group, so the catalog query gets
                // retail pricing even if the control's change event does not update the field.
                _currentSaleTypeId = 1;
                UpdateSaleTypeDisplay(1);

                // =========================================================================
                // 4. Initialize Tabs & Product Catalogs
                // =========================================================================
                LoadMainGroupTabs();
                // Badge count and totals are refreshed while the cart is still empty, so the
                // summary labels start in a consistent state.
                RefreshHoldBadgeCount();
                UpdateTotals();

                // Both queries run on thread-pool threads at the same time; each method catches
                // and logs its own errors, so one failing does not stop the other from filling its
                // control.
                await Task.WhenAll(
                    LoadSearchProductsAsync(),
                    RefreshCatalogAsync()
                );
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "frmPos_Load", ex);
                // Alert text is the Arabic message followed by the exception message, shown with
                // the error style.
                _alert.goAlert($"خطأ في تشغيل نقطة البيع: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                // Runs whether or not loading failed, so the cursor always ends in the barcode box
                // ready for a scan.
                FocusBarcode();
            }
        }

        // =====================================================================
        // Infrastructure & Binding Separation
        // =====================================================================

        private void SetupGridBinding()
        {
            // The grid binds to the BindingList itself, so edits made in the grid and code changes
            // to the list refer to the same PosCartItem objects.
            gridCart.DataSource = _cartItems;

            _cartItems.ListChanged += (s, e) =>
            {
                // Skipped while renumbering or totalling, since both can change items and would
                // otherwise raise ListChanged again inside themselves.
                if (_isRenumbering || _isUpdatingTotals) return;
                // Only structural changes shift line positions and need renumbering; a plain item
                // change, such as a quantity edit, only reaches UpdateTotals.
                if (e.ListChangedType == ListChangedType.ItemAdded ||
                    e.ListChangedType == ListChangedType.ItemDeleted ||
                    e.ListChangedType == ListChangedType.Reset)
                {
                    RenumberLines();
                }
                UpdateTotals();
            };
        }

        /// <summary>
        /// Wires all UI events in one place; called once from the constructor, so running it again
        /// would attach every handler twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            // General Form Events
            this.Load += frmPos_Load;
            this.KeyDown += frmPos_KeyDown;
            this.FormClosing += frmPos_FormClosing;

            // Search Header Events
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            slkProductSearch.EditValueChanged += slkProductSearch_EditValueChanged;
            // When the search popup closes with a product chosen, focus moves to the add button so
            // the next Enter press adds that product.
            slkProductSearch.Closed += (s, e) =>
            {
                // Checks both null and DBNull because a lookup edit can report either when nothing
                // is selected.
                if (slkProductSearch.EditValue != null && slkProductSearch.EditValue != DBNull.Value)
                {
                    btnAddSearchProduct.Focus();
                }
            };
            btnAddSearchProduct.Click += btnAddSearchProduct_Click;

            // Customer Header Events
            cbxCustomer.EditValueChanged += cbxCustomer_EditValueChanged;
            btnQuickCustomer.Click += btnQuickCustomer_Click;

            // Segmented Toggles
            rgSaleType.SelectedIndexChanged += rgSaleType_SelectedIndexChanged;
            cbxStore.EditValueChanged += cbxStore_EditValueChanged;
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            // The hold badge and the recall button both lead to the same RecallOrder call.
            btnHoldBadge.Click += (s, e) => RecallOrder();
            btnClose.Click += (s, e) => this.Close();

            // Tile View Category Catalog Events
            tileViewCatalog.ItemClick += tileViewCatalog_ItemClick;
            tileViewCatalog.ItemCustomize += tileViewCatalog_ItemCustomize;

            // Grid Cart Programmatic events
            gridViewCart.CustomDrawColumnHeader += gridViewCart_CustomDrawColumnHeader;
            gridViewCart.CellValueChanged += gridViewCart_CellValueChanged;
            gridViewCart.ShownEditor += gridViewCart_ShownEditor;
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;
            repoUnitCombo.EditValueChanged += repoUnitCombo_EditValueChanged;

            // Financial Action Panel
            tglVat.Toggled += (s, e) => {
                spnVatPercent.Visible = tglVat.IsOn;
                UpdateTotals();
            };
            tglIsCredit.Toggled += tglIsCredit_Toggled;
            spnVatPercent.EditValueChanged += (s, e) => UpdateTotals();
            spnGlobalDiscount.EditValueChanged += (s, e) => UpdateTotals();

            // Awaited inside the lambda so the checkout and hold operations run asynchronously
            // without blocking the UI thread.
            btnPay.Click += async (s, e) => await ProcessPaymentAndCheckoutAsync();
            btnOpenDrawer.Click += btnOpenDrawer_Click;
            btnHoldOrder.Click += async (s, e) => await HoldCurrentOrderAsync();
            btnRecallOrder.Click += (s, e) => RecallOrder();
            btnClearCart.Click += (s, e) => ClearCartWithPrompt();
        }

        // =====================================================================
        // Data Loading Coordinator
        // =====================================================================

        private void LoadStores()
        {
            try
            {
                // A failing query is only logged in the catch below, leaving the selector
                // unfilled.
                var dt = _db.GetData("SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID");
                cbxStore.Properties.DataSource = dt;
                cbxStore.Properties.DisplayMember = "Store_Name";
                cbxStore.Properties.ValueMember = "Store_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxStore.EditValue = dt.Rows[0]["Store_ID"];
                    _currentStoreId = Convert.ToInt32(dt.Rows[0]["Store_ID"]);
                }
            }
            catch (Exception ex) { Logger.LogException("frmPos", "LoadStores", ex); }
        }

        /// <summary>
        /// Loads currencies and makes the first row by Curr_ID active, copying its id, factor and
        /// name into the fields used by pricing and display.
        /// </summary>
        private void LoadCurrencies()
        {
            try
            {
                _dtCurrencies = _db.GetData("SELECT Curr_ID, Curr_Name, Curr_Factor FROM dbo.Currency ORDER BY Curr_ID");
                cbxCurrency.Properties.DataSource = _dtCurrencies;
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.ValueMember = "Curr_ID";

                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 0)
                {
                    cbxCurrency.EditValue = _dtCurrencies.Rows[0]["Curr_ID"];
                    _currentCurrencyId = Convert.ToInt32(_dtCurrencies.Rows[0]["Curr_ID"]);
                    // If Curr_Factor cannot be converted, the exception goes to the catch below
                    // after the id has already been set, and the factor keeps its earlier value.
                    _currentCurrencyFactor = Convert.ToDecimal(_dtCurrencies.Rows[0]["Curr_Factor"]);
                    _currentCurrencyName = _dtCurrencies.Rows[0]["Curr_Name"].ToString();
                }
            }
            catch (Exception ex) { Logger.LogException("frmPos", "LoadCurrencies", ex); }
        }

        /// <summary>
        /// Fills the customer selector and makes the first customer by Cust_ID the current one;
        /// with no rows the default id of 1 stays.
        /// </summary>
        private void LoadCustomers()
        {
            try
            {
                var dt = _db.GetData("SELECT Cust_ID, Cust_Name, Cust_Phone FROM dbo.Customers ORDER BY Cust_ID");
                cbxCustomer.Properties.DataSource = dt;
                cbxCustomer.Properties.DisplayMember = "Cust_Name";
                cbxCustomer.Properties.ValueMember = "Cust_ID";

                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxCustomer.EditValue = dt.Rows[0]["Cust_ID"];
                    _currentCustomerId = Convert.ToInt32(dt.Rows[0]["Cust_ID"]);
                }
            }
            catch (Exception ex) { Logger.LogException("frmPos", "LoadCustomers", ex); }
        }

        /// <summary>
        /// Loads every product for the search lookup, ordered by name, with the sale unit falling
        /// back to the main unit and then to a fixed default name.
        /// </summary>
        private async Task LoadSearchProductsAsync()
        {
            try
            {
                // The query runs on a thread pool thread; after the await, execution returns to
                // the UI thread, where the lookup control is assigned.
                var dt = await Task.Run(() => _db.GetData("SELECT Prod_ID, Prod_Barcode, Prod_Name, ISNULL(Sale_UnitName, ISNULL(Main_UnitName, 'قطعة')) AS Sale_UnitName, Main_UnitName, Sale_Price, SaleGomla_Price, Prod_Qty FROM dbo.Products ORDER BY Prod_Name"));

                // The form may have closed while the query ran, so a disposed form is skipped; a
                // null result leaves any earlier data source in place.
                if (!this.IsDisposed && dt != null)
                {
                    slkProductSearch.Properties.DataSource = dt;
                    slkProductSearch.Properties.DisplayMember = "Prod_Name";
                    slkProductSearch.Properties.ValueMember = "Prod_ID";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "LoadSearchProductsAsync", ex);
            }
        }

        /// <summary>
        /// Rebuilds the main group tabs from scratch: first an "All" tab with id 0 shown as
        /// selected, then one tab for each Items_Group row ordered by Group_ID.
        /// </summary>
        private void LoadMainGroupTabs()
        {
            try
            {
                // Cleared first so repeated calls do not append duplicate tabs.
                flowMainGroups.Controls.Clear();

                // 1. Add "All" tab button
                var btnAll = CreateMainGroupButton("الكل (All)", 0, true);
                flowMainGroups.Controls.Add(btnAll);

                // 2. Fetch active groups from Items_Group
                var dt = _db.GetData("SELECT Group_ID, Group_Name FROM dbo.Items_Group ORDER BY Group_ID");
                // A null result leaves only the "All" tab.
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int gid = Convert.ToInt32(row["Group_ID"]);
                        string gname = row["Group_Name"].ToString();
                        var btn = CreateMainGroupButton(gname, gid, false);
                        flowMainGroups.Controls.Add(btn);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "LoadMainGroupTabs", ex);
            }
        }

        /// <summary>
        /// Builds one main group tab whose Tag holds the group id; its click handler reads that Tag
        /// to decide which tab to highlight.
        /// </summary>
        private SimpleButton CreateMainGroupButton(string text, int groupId, bool isSelected)
        {
            var btn = new SimpleButton
            {
                Text = text,
                Tag = groupId,
                Width = 145,
                Height = 44,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat,
                Appearance =
                {
                    Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold),
                    Options = { UseFont = true, UseBackColor = true, UseForeColor = true },
                    BackColor = isSelected ? Color.FromArgb(16, 185, 129) : Color.FromArgb(30, 41, 59),
                    ForeColor = isSelected ? Color.White : Color.FromArgb(203, 213, 225)
                },
                Cursor = Cursors.Hand
            };

            btn.Click += (s, e) =>
            {
                // Choosing a main group always resets the sub group filter to 0, so a sub group
                // from the previous group cannot narrow the new catalog.
                _selectedMainGroupId = groupId;
                _selectedSubGroupId = 0;

                // Sync selection highlights on tabs
                foreach (Control c in flowMainGroups.Controls)
                {
                    // Every control in this panel comes from this method, so the Tag cast to int
                    // is valid; the tab whose Tag equals the clicked id gets the selected colors
                    // and the rest get the idle colors.
                    if (c is SimpleButton b)
                    {
                        bool active = ((int)b.Tag == groupId);
                        b.Appearance.BackColor = active ? Color.FromArgb(16, 185, 129) : Color.FromArgb(30, 41, 59);
                        b.Appearance.ForeColor = active ? Color.White : Color.FromArgb(203, 213, 225);
                    }
                }

                LoadSubGroupTabs(groupId);
                // Started without awaiting; RefreshCatalogAsync catches its own errors. Quick
                // clicks can overlap, and each refresh assigns the grid when its query finishes.
                _ = RefreshCatalogAsync();
                FocusBarcode();
            };

            return btn;
        }

        /// <summary>
        /// Shows the sub group pill bar for a main group, or hides it for the "All" tab (id 0) and
        /// for groups that have no sub groups.
        /// </summary>
        private void LoadSubGroupTabs(int mainGroupId)
        {
            try
            {
                // Old pills are removed before the id check, so the bar is also emptied when
                // switching back to "All".
                flowSubGroups.Controls.Clear();
                if (mainGroupId == 0)
                {
                    pnlSubGroupsBar.Visible = false;
                    return;
                }

                var dt = _db.GetData($"SELECT Group_ID, Group_Name FROM dbo.Items_SupGroup WHERE MainGroupID = {mainGroupId} ORDER BY Group_ID");
                if (dt != null && dt.Rows.Count > 0)
                {
                    pnlSubGroupsBar.Visible = true;

                    // "All" secondary button
                    var btnAllSub = CreateSubGroupPillButton("الكل", 0, true);
                    flowSubGroups.Controls.Add(btnAllSub);

                    foreach (DataRow row in dt.Rows)
                    {
                        int subId = Convert.ToInt32(row["Group_ID"]);
                        string subName = row["Group_Name"].ToString();
                        var btn = CreateSubGroupPillButton(subName, subId, false);
                        flowSubGroups.Controls.Add(btn);
                    }
                }
                else
                {
                    pnlSubGroupsBar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "LoadSubGroupTabs", ex);
            }
        }

        /// <summary>
        /// Builds one sub group pill; it auto-sizes to its text, while main tabs use a fixed width.
        /// </summary>
        private SimpleButton CreateSubGroupPillButton(string text, int subGroupId, bool isSelected)
        {
            var btn = new SimpleButton
            {
                Text = text,
                Tag = subGroupId,
                Height = 30,
                AutoSize = true,
                ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat,
                Appearance =
                {
                    Font = new Font("29LT Bukra Medium", 8.5f),
                    Options = { UseFont = true, UseBackColor = true, UseForeColor = true },
                    BackColor = isSelected ? Color.FromArgb(59, 130, 246) : Color.FromArgb(51, 65, 85),
                    ForeColor = isSelected ? Color.White : Color.FromArgb(226, 232, 240)
                },
                Cursor = Cursors.Hand
            };

            btn.Click += (s, e) =>
            {
                // Only the sub group filter changes here; the selected main group stays, so the
                // catalog is filtered by both.
                _selectedSubGroupId = subGroupId;

                foreach (Control c in flowSubGroups.Controls)
                {
                    if (c is SimpleButton b)
                    {
                        bool active = ((int)b.Tag == subGroupId);
                        b.Appearance.BackColor = active ? Color.FromArgb(59, 130, 246) : Color.FromArgb(51, 65, 85);
                        b.Appearance.ForeColor = active ? Color.White : Color.FromArgb(226, 232, 240);
                    }
                }

                _ = RefreshCatalogAsync();
                FocusBarcode();
            };

            return btn;
        }

        /// <summary>
        /// Reloads up to 100 products, ordered by name, into the tile catalog using the current
        /// group filters, sale type and currency factor.
        /// </summary>
        public async Task RefreshCatalogAsync()
        {
            try
            {
                // With sale type 2 the wholesale price is used, falling back to the retail price
                // when it is null or 0; e.g. wholesale 0, retail 10 and factor 1.5 give
                // NULLIF(0,0) = NULL, so the price becomes 10 × 1.5 = 15.00 after rounding to two
                // places. The stock badge shows the quantity as a whole number when it is above
                // zero and an out-of-stock label otherwise.
                string sql = @"
                    SELECT TOP 100
                        P.Prod_ID,
                        P.Prod_Name,
                        P.Prod_Barcode,
                        ISNULL(P.Sale_UnitName, ISNULL(P.Main_UnitName, 'قطعة')) AS Main_UnitName,
                        ISNULL(P.Prod_Qty, 0) AS StockQty,
                        CASE 
                            WHEN ISNULL(P.Prod_Qty, 0) > 0 THEN N'متوفر: ' + CAST(CAST(P.Prod_Qty AS INT) AS NVARCHAR(20))
                            ELSE N'نفذت الكمية'
                        END AS StockBadge,
                        CAST(ROUND(
                            CASE 
                                WHEN @SaleTypeId = 2 THEN ISNULL(NULLIF(P.SaleGomla_Price, 0), P.Sale_Price) * @CurrFactor
                                ELSE ISNULL(P.Sale_Price, 0) * @CurrFactor
                            END, 2) AS DECIMAL(18, 2)) AS DisplayPrice,
                        P.MainGroup_ID,
                        ISNULL(G.Group_Name, N'عام') AS MainGroupName,
                        P.SubGroup_ID,
                        ISNULL(SG.Group_Name, N'عام') AS SubGroupName,
                        P.Prod_Img_Path
                    FROM dbo.Products P
                    LEFT JOIN dbo.Items_Group G ON P.MainGroup_ID = G.Group_ID
                    LEFT JOIN dbo.Items_SupGroup SG ON P.SubGroup_ID = SG.Group_ID
                    WHERE (@MainGroupId = 0 OR P.MainGroup_ID = @MainGroupId)
                      AND (@SubGroupId = 0 OR P.SubGroup_ID = @SubGroupId)
                    ORDER BY P.Prod_Name ASC";

                // Values are passed as named parameters, not built into the SQL text; a group id
                // of 0 turns off its WHERE condition.
                var parameters = new Dictionary<string, object>
                {
                    { "@MainGroupId", _selectedMainGroupId },
                    { "@SubGroupId", _selectedSubGroupId },
                    { "@CurrFactor", _currentCurrencyFactor > 0 ? _currentCurrencyFactor : 1.0m },
                    { "@SaleTypeId", _currentSaleTypeId }
                };

                // The query runs off the UI thread; the assignment after the await is skipped if
                // the form was disposed in the meantime.
                var dt = await Task.Run(() => _db.GetData(sql, parameters));
                if (!this.IsDisposed)
                {
                    _dtCatalogProducts = dt;
                    gridCatalog.DataSource = _dtCatalogProducts;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "RefreshCatalogAsync", ex);
            }
        }

        /// <summary>
        /// SelectAll makes the next scan replace any leftover text instead of adding to it; the
        /// beep plays only when a caller asks for it.
        /// </summary>
        private void FocusBarcode(bool playSound = false)
        {
            txtBarcode.Focus();
            txtBarcode.SelectAll();
            if (playSound)
            {
                DrataLio.CLS.SoundHelper.BEEP(DrataLio.CLS.SoundHelper.BeepType.FocusBarcode);
            }
        }

        /// <summary>
        /// Enter adds the product with the trimmed barcode; an empty or whitespace-only entry does
        /// nothing beyond consuming the key.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled and suppressed stops the Enter from reaching the form's
                // own KeyDown logic and from producing a system beep.
                e.Handled = true;
                e.SuppressKeyPress = true;

                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    AddProductByBarcode(barcode);
                    // The box is cleared and refocused after each add, so consecutive scans each
                    // start from an empty field.
                    txtBarcode.Clear();
                    FocusBarcode();
                }
            }
        }
    }
}
