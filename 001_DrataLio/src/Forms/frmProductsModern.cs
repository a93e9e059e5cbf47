/*
 * Drives a product maintenance form that loads, shows, validates and resets one product record
 * against the database. The async loaders fill the unit, group and store pickers and the stock
 * grid through `db.GetDataAsync`. `InitializeNewProductFormAsync` chains them for a blank entry:
 * it fetches an ID, clears the inputs, loads the pickers in parallel and then applies the toolbar
 * state. `_isLoadingProduct` is set around programmatic changes so that control handlers don't
 * treat them as user edits. `_dtAllSubGroups` is cached by the group loader and then filtered
 * locally whenever a main group is chosen. Validation checks required fields, barcode and name
 * uniqueness, and the discount against prices, optionally inside a caller's transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmProductsModern : Form
    {
        #region Fields
        /// <summary>
        /// Shared notification helper; every catch block in this form reports through it alongside
        /// the logger.
        /// </summary>
        private Alert alert = new Alert();
        /// <summary>
        /// Single data access object reused by all the loaders; each query goes through its
        /// `GetDataAsync` with optional named parameters.
        /// </summary>
        private Database db = new Database();
        private readonly ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Product to open once the form loads; it stays 0 with the parameterless constructor, and
        /// the Load handler then skips navigation.
        /// </summary>
        private int _initialProdId = 0;
        private bool _isSyncingDiscount = false;

        // Track if we are in "Edit/New" mode or just viewing
        private bool isEditMode = false; 
        /// <summary>
        /// Path of the image tied to the product on screen; `ResetFormUI` nulls it together with
        /// the change flag.
        /// </summary>
        private string _currentProductImagePath;
        /// <summary>
        /// Set by the picture editor's change handler only for user edits, so a save step can tell
        /// whether a new image was picked.
        /// </summary>
        private bool _isImageChanged = false;
        /// <summary>
        /// Guard flag: while true, the picture and the name/barcode handlers do nothing, so loading
        /// values into controls neither marks the image changed nor triggers validation highlights.
        /// </summary>
        private bool _isLoadingProduct = false;
        /// <summary>
        /// Every sub-group row across all main groups, fetched once by
        /// `PopulateGroupDropdownsAsync`; `FilterSubGroups` builds filtered views over it instead
        /// of querying again.
        /// </summary>
        DataTable _dtAllSubGroups;
        #endregion

        #region Constructors & Initialization
        /// <summary>
        /// Wires all event handlers after the designer has created the controls, so every control
        /// referenced here must already exist. The discount spin editors are cross-linked through
        /// their sync methods. The main unit combo is hooked so disabled sale/buy combos follow it.
        /// </summary>
        public frmProductsModern()
        {
            InitializeComponent();
            nudMaxDiscountNumber.ValueChanged += (s, e) => SyncDiscountPercent();
            nudMaxDiscountPercent.ValueChanged += (s, e) => SyncDiscountValue();
            cbxMainUnit.SelectedIndexChanged += OnMainUnitSelectedIndexChanged;
            // Any picture change flags the image as changed unless it happens during a guarded
            // load or reset.
            picProd.EditValueChanged += (s, e) =>
            {
                if (!_isLoadingProduct)
                {
                    _isImageChanged = true;
                }
            };
            txtProdName.KeyDown += txtProdName_KeyDown;
            // Name and barcode are re-highlighted both while typing and on leaving the field, but
            // never while a product is being loaded.
            txtProdName.EditValueChanged += (s, e) => { if (!_isLoadingProduct) HighlightProductNameValidation(); };
            txtProdName.Leave += (s, e) => { if (!_isLoadingProduct) HighlightProductNameValidation(); };
            txtBarcode.EditValueChanged += (s, e) => { if (!_isLoadingProduct) HighlightBarcodeValidation(); };
            txtBarcode.Leave += (s, e) => { if (!_isLoadingProduct) HighlightBarcodeValidation(); };
            // Walks the whole control tree from the form down, so controls added to it after this
            // point are not hooked.
            HookNumericUpDownEvents(this);
            this.gvUnit.PopupMenuShowing += new PopupMenuShowingEventHandler(gvUnit_PopupMenuShowing);
            // Double-clicking a unit row behaves exactly like pressing the units button.
            gvUnit.DoubleClick += (s, e) => btnUnits_Click(s, e);
            // Navigation is deferred to Load, because the chained constructor sets
            // `_initialProdId` only after this constructor body has finished.
            this.Load += async (s, e) =>
            {
                if (_initialProdId > 0)
                {
                    await NavigateToProductAsync(_initialProdId);
                }
            };
        }

        // Constructor that accepts a product ID for initial navigation
        public frmProductsModern(int prodId) : this()
        {
            // Runs after the parameterless constructor, so all handlers are already attached; the
            // stored ID is read later by the Load handler.
            _initialProdId = prodId;
        }
        #endregion

        // Logic: If Sale/Buy units are disabled, sync them to Main Unit
        private void OnMainUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            // When a sale or buy combo is disabled it mirrors the main unit; an enabled combo
            // keeps the user's own choice. `ResetFormUI` disables both whenever `isEditMode` is
            // false, so in view mode all three combos show the same unit.
            if (!cbxSaleUnits.Enabled && cbxMainUnit.SelectedValue != null)
            {
                cbxSaleUnits.SelectedValue = cbxMainUnit.SelectedValue;
            }
            if (!cbxBuyUnits.Enabled && cbxMainUnit.SelectedValue != null)
            {
                cbxBuyUnits.SelectedValue = cbxMainUnit.SelectedValue;
            }
        }

        //  Logic: Fetch stock from Product_Qty and map to gvStore
        private async Task PopulateStoreGridAsync(int prodId)
        {
            try
            {
                // Rows come back lowest quantity first, so the store with the least stock of this
                // product is listed at the top.
                string query = @"
                                SELECT Store_Name, Qty, Buy_Price 
                                FROM Product_Qty 
                                WHERE Prod_ID = @ProdID 
                                ORDER BY Qty ASC";
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };
                var dt = await db.GetDataAsync(query, parameters);
                // Bind data to the grid
                gcStore.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Only a generic message is shown here; the exception details go to the logger on
                // the next line.
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المخزون.", "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "PopulateStoreGridAsync", ex);
            }
        }

        #region Helper Methods
        /// <summary>
        /// Recursively attaches enter, mouse-up and click handlers that call
        /// `SelectAllNumericText`. It covers DevExpress editors, standard NumericUpDown boxes and
        /// TextBoxes.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DevExpress.XtraEditors.BaseEdit bedit)
                {
                    bedit.Enter += (s, e) => SelectAllNumericText(s);
                    bedit.MouseUp += (s, e) => SelectAllNumericText(s);
                    bedit.Click += (s, e) => SelectAllNumericText(s);
                }
                else if (c is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseUp += (s, e) => SelectAllNumericText(s);
                    nud.Click += (s, e) => SelectAllNumericText(s);
                    
                    // A NumericUpDown is built from inner child controls that receive the clicks,
                    // so each child is hooked too but passes the outer NumericUpDown along.
                    foreach (Control child in nud.Controls)
                    {
                        child.Enter += (s, e) => SelectAllNumericText(nud);
                        child.MouseUp += (s, e) => SelectAllNumericText(nud);
                        child.Click += (s, e) => SelectAllNumericText(nud);
                    }
                }
                else if (c is TextBox txt)
                {
                    txt.Enter += (s, e) => SelectAllNumericText(s);
                    txt.MouseUp += (s, e) => SelectAllNumericText(s);
                    txt.Click += (s, e) => SelectAllNumericText(s);
                }

                // Recursion stops at DevExpress editors so their internal child controls are not
                // hooked twice; ordinary containers such as panels and group boxes are descended
                // into.
                if (c.HasChildren && !(c is DevExpress.XtraEditors.BaseEdit))
                {
                    HookNumericUpDownEvents(c);
                }
            }
        }

        #region Tooltip Helper

        // Shows a tooltip above the target control with a timeout
        private void ShowTooltip(string message, Control target, Point location, string title = "تمت الإضافة")
        {
            toolTip1.IsBalloon = true;                 // Looks like a notification bubble
            toolTip1.ToolTipTitle = title;             // Header of the tooltip
            toolTip1.ToolTipIcon = ToolTipIcon.Info;   // Optional icon
            toolTip1.BackColor = Color.LightYellow;    // Light yellow background
            // The location is relative to `target`, and the balloon hides itself after 2000 ms.
            // Style settings are reapplied on every call because the one ToolTip instance is
            // shared.
            toolTip1.Show(message, target, location, 2000); // Show for 2 seconds
        }

        #endregion

        /// <summary>
        /// Runs the checks in a fixed order and returns at the first failure. The order is: name
        /// present, ID numeric, barcode unique, name unique, discount below prices, groups and main
        /// unit chosen. On failure `errorMessage` holds a user-facing text, and for name and
        /// barcode failures focus moves to the offending field. The uniqueness lookups receive
        /// `trans`, so they can run inside a caller's open transaction.
        /// </summary>
        private bool ProductValidation(bool isEdit, int prodID, SqlTransaction trans, out string errorMessage)
        {
            errorMessage = string.Empty;

            if (string.IsNullOrWhiteSpace(txtProdName.Text))
            {
                errorMessage = "من فضلك أدخل اسم المنتج";
                txtProdName.Focus();
                return false;
            }

            int prodIdVal;
            if (!int.TryParse(txtProdID.Text, out prodIdVal))
            {
                errorMessage = "معرّف المنتج غير صالح";
                return false;
            }
            // The barcode is trimmed before the lookup, while the name check below uses the text
            // exactly as typed.
            string bc = txtBarcode.Text.Trim();

            // EDIT: exclude current product ID
            // ADD: check against all products
            bool exists = clsFillData.IsBarcodeExist(bc, isEdit ? prodID : (int?)null, trans);

            if (exists)
            {
                errorMessage = isEdit
                    ? "هذا الباركود موجود مسبقا"
                    : "الباركود مستخدم مسبقًا";

                HighlightBarcodeValidation();

                txtBarcode.Focus();
                txtBarcode.SelectAll();
                return false;
            }

            string prodName = txtProdName.Text;

            bool isDuplicate = clsFillData.IsProdNameExist(
                prodName,
                isEdit ? prodID : (int?)null, trans);

   
            if (isDuplicate)
            {
                errorMessage = "اسم المنتج موجود مسبقًا";
                HighlightProductNameValidation();
                txtProdName.Focus();
                txtProdName.SelectAll();
                return false;
            }

            // Logic: Validate Discount Amount vs Prices
            if (nudGomlaPrice.Value != 0 && nudSalePrice.Value != 0)
            {
                if (nudMaxDiscountNumber.Value >= nudGomlaPrice.Value ||
                    nudMaxDiscountNumber.Value >= nudSalePrice.Value)
                {
                    errorMessage = "يجب أن يكون الخصم المسموح به أقل من السعر";
                    return false;
                }
            }
            if (cbxMainGroup.EditValue == null || cbxSubGroup.EditValue == null ||
               cbxMainUnit.SelectedValue == null)
            {
                errorMessage = "يرجى اختيار المجموعات والوحدة الرئيسية";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Convenience overload for callers without a transaction; it forwards a null
        /// `SqlTransaction` to the full check.
        /// </summary>
        private bool ProductValidation(bool isEdit, int prodID, out string errorMessage)
        {
            return ProductValidation(isEdit, prodID, (SqlTransaction)null, out errorMessage);
        }

        /// <summary>
        /// Resets the entry fields to a blank product. Setting the discount value to 0 fires its
        /// ValueChanged handler, which runs `SyncDiscountPercent`. The minimum quantity defaults to
        /// 1 rather than 0.
        /// </summary>
        private void ClearFields()
        {
            // Hide the warning label
            lblWarning.Visible = false;

            // Clear text boxes
            txtBarcode.Clear();
            txtProdName.Clear();
            txtProdRef.Clear();

            // Clears any colours left by the validation highlight methods.
            txtBarcode.BackColor = Color.White;
            txtBarcode.ForeColor = Color.Black;
            txtProdName.BackColor = Color.White;
            txtProdName.ForeColor = Color.Black;

            // Reset numeric values
            nudAllQty.Value = 0;
            nudMaxDiscountNumber.Value = 0;
            nudBuyPrice.Value = 0;
            nudGomlaPrice.Value = 0;
            nudSalePrice.Value = 0;
            nudminiQty.Value = 1;
            // The tax rate field stays editable only while the tax checkbox is ticked.
            nudTaxPercent.Enabled = chbTax.Checked;
            UpdateProfitMarginBadge();
            // Focus on the Product Name textbox
            txtProdName.Select();
        }

        /// <summary>
        /// Puts the toolbar, image, grids and unit combos into the "no saved product yet" state.
        /// Add and New stay enabled, while Edit, Delete and barcode printing need an existing
        /// record.
        /// </summary>
        private void ResetFormUI()
        {
            txtSalePriceByTax.Text = "0.00";

            // Toolbar Logic: Allow New/Add, Disable Edit/Delete
            btnAdd.Enabled = true;      // PLUS Button is ENABLED
            btnNew.Enabled = true;      // New button is ENABLED
            btnDelete.Enabled = false;   // Cannot delete what isn't there
            btnEdit.Enabled = false;     // Cannot edit what isn't there
            btnBarcodePrint.Enabled = false; // Cannot print barcode for a non-existent product

            // Reset Image
            _isLoadingProduct = true;
            // The default image is assigned under the load guard so the picture handler does not
            // set `_isImageChanged`; the finally block clears the guard even if loading the image
            // throws.
            try
            {
                _currentProductImagePath = null;
                _isImageChanged = false;
                picProd.EditValue = DrataLio.CLS.clsProductImageManager.GetDefaultProductImage();
            }
            finally
            {
                _isLoadingProduct = false;
            }

            // Reset Grids
            gcStore.DataSource = null;
            gcUnit.DataSource = null;

            // Unit controls logic: Main Unit ON, Sales/Buy units follow the edit mode.
            cbxMainUnit.Enabled = true;
            // Buy and sale units are selectable only in edit mode; otherwise they stay disabled
            // and follow the main unit.
            cbxBuyUnits.Enabled = isEditMode;
            cbxSaleUnits.Enabled = isEditMode;
            UpdateProfitMarginBadge();
        }
        #endregion

        #region Data Population Logic

        /// <summary>
        /// Centralized method to configure ComboBoxes
        /// </summary>
        private void ConfigureComboBox(ComboBox cbx, DataTable source, string displayMember, string valueMember)
        {
            // Set new source
            cbx.DataSource = source?.Copy();
            cbx.DisplayMember = displayMember;
            cbx.ValueMember = valueMember;
        }

        private async Task PopulateStoreDropdownAsync()
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM Stores";
                DataTable dt = await db.GetDataAsync(query);
                ConfigureComboBox(cbxStore, dt, "Store_Name", "Store_ID");
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل أسماء المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "PopulateStoreDropdownAsync", ex);
            }
        }

        /// <summary>
        /// Loads main groups and caches every sub-group, then chooses the main group to show. The
        /// choice is the preferred ID if given, else the current selection if positive, else the
        /// first row. Example: with no preference and no current selection, the first row's
        /// Group_ID is selected and its sub-groups are filtered. With an empty main group table,
        /// both lookups are cleared.
        /// </summary>
        private async Task PopulateGroupDropdownsAsync(int? preferredMainGroupId = null, int? preferredSubGroupId = null)
        {
            try
            {
                string q1 = "SELECT Group_ID, Group_Name FROM Items_Group";
                var mainGroups = await db.GetDataAsync(q1);
                
                string q2 = "SELECT Group_ID, MainGroupID, Group_Name FROM Items_SupGroup";
                _dtAllSubGroups = await db.GetDataAsync(q2);

                cbxMainGroup.Properties.DataSource = mainGroups;
                cbxMainGroup.Properties.DisplayMember = "Group_Name";
                cbxMainGroup.Properties.ValueMember = "Group_ID";
                cbxMainGroup.Properties.NullText = "اختر مجموعة رئيسية";

                if (mainGroups != null && mainGroups.Rows.Count > 0)
                {
                    int selectedMain = clsFillData.SafeInt(cbxMainGroup.EditValue);
                    int mainGroupId = preferredMainGroupId ?? (selectedMain > 0 ? selectedMain : clsFillData.SafeInt(mainGroups.Rows[0]["Group_ID"]));
                    cbxMainGroup.EditValue = mainGroupId;
                    FilterSubGroups(mainGroupId, preferredSubGroupId);
                }
                else
                {
                    cbxMainGroup.EditValue = null;
                    cbxSubGroup.Properties.DataSource = null;
                    cbxSubGroup.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل المجموعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "PopulateGroupDropdownsAsync", ex);
            }
        }

        /// <summary>
        /// Points the sub-group lookup at a view of the cache filtered to one main group. The
        /// default pick is the requested sub-group when it is positive, otherwise the first
        /// filtered row, otherwise nothing. Example: main group 3 gives the filter "MainGroupID =
        /// 3". A main group ID of 0 or less, or an unfilled cache, clears the lookup.
        /// </summary>
        private void FilterSubGroups(int mainGroupId, int? selectedSubGroupId = null)
        {
            try
            {
                if (_dtAllSubGroups != null && mainGroupId > 0)
                {
                    DataView dv = new DataView(_dtAllSubGroups);
                    dv.RowFilter = $"MainGroupID = {mainGroupId}";
                    
                    cbxSubGroup.Properties.DataSource = dv;
                    cbxSubGroup.Properties.DisplayMember = "Group_Name";
                    cbxSubGroup.Properties.ValueMember = "Group_ID";
                    cbxSubGroup.Properties.NullText = "اختر مجموعة فرعية";

                    if (dv.Count > 0)
                    {
                        // A requested sub-group is assigned without checking that it belongs to
                        // the filtered view.
                        if (selectedSubGroupId.HasValue && selectedSubGroupId.Value > 0)
                        {
                            cbxSubGroup.EditValue = selectedSubGroupId.Value;
                        }
                        else
                        {
                            cbxSubGroup.EditValue = dv[0]["Group_ID"];
                        }
                    }
                    else
                    {
                        cbxSubGroup.EditValue = null;
                    }
                }
                else
                {
                    cbxSubGroup.Properties.DataSource = null;
                    cbxSubGroup.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only; no alert is shown.
                DrataLio.CLS.Logger.LogException("frmProductsModern", "FilterSubGroups", ex);
            }
        }

        /// <summary>
        /// Combines database calls for initializing a new product entry.
        /// </summary>
        private async Task InitializeNewProductFormAsync()
        {
            // Order matters: the new ID is written first and `ClearFields` does not touch it. The
            // three pickers load concurrently and are all awaited before default units are
            // applied, because setting a unit name needs the combos already bound.
            try
            {
                int newId = await GetNewProductIdAsync();
                txtProdID.Text = newId.ToString();

                // 1. Basic Reset
                ClearFields();

                // 2. Load Dropdown data
                await Task.WhenAll(
                    PopulateUnitDropdownsAsync(),
                    PopulateGroupDropdownsAsync(),
                    PopulateStoreDropdownAsync()
                );

                // Set default units
                string defQ = "SELECT TOP 1 Unit_Name FROM Units_Type";
                var dtDef = await db.GetDataAsync(defQ);
                if (dtDef != null && dtDef.Rows.Count > 0)
                {
                    string defUnit = clsFillData.SafeString(dtDef.Rows[0]["Unit_Name"]);
                    if (string.IsNullOrWhiteSpace(defUnit) == false)
                    {
                        // Assigning Text to a bound combo selects the item whose display text
                        // matches; sale units are left as bound.
                        cbxMainUnit.Text = defUnit;
                        cbxBuyUnits.Text = defUnit;
                    }
                }
                

                // 3. Set specific UI states for "Add/New" mode
                txtSalePriceByTax.Text = "0.00";
                // Runs after the dropdowns are filled, so toolbar and unit-enable states are
                // applied to the loaded controls.
                ResetFormUI();

                // Refreshes the product search lookup so it includes the current product list.
                clsFillData.Fillsl_ProductSearch(sl_ProductSearch);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تهيئة البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "InitializeNewProductFormAsync", ex);
            }
        }

        /// <summary>
        /// Gets the next available ID for a new product.
        /// </summary>
        private async Task<int> GetNewProductIdAsync()
        {
            // Suggests the largest existing ID plus one. For example, a highest Prod_ID of 41
            // gives 42, and an empty table gives 1 through ISNULL. Errors are logged and rethrown,
            // leaving the caller to alert the user.
            try
            {
                // Query to fetch suggested ID
                string query = "SELECT ISNULL(MAX(Prod_ID), 0) + 1 AS NewID FROM Products";
                DataTable dt = await db.GetDataAsync(query);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return clsFillData.SafeInt(dt.Rows[0]["NewID"]);
                }

                // Reached only when the query returns no row at all.
                return 1; // Default if table is empty

            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", "GetNewProductIdAsync", ex);
                throw;
            }
        }


        /// <summary>
        /// Shows the sale price including tax, rounded to two places, and refreshes the margin
        /// badge. Negative inputs are treated as 0. Example: a sale price of 99.99 at 15% gives
        /// 114.9885, displayed as 114.99.
        /// </summary>
        private void RecalculateTaxedPrice()
        {
            try
            {
                decimal basePrice = Math.Max(0, nudSalePrice.Value);
                decimal taxRate = Math.Max(0, nudTaxPercent.Value);
                decimal taxedPrice = CalculateTaxedPrice(basePrice, taxRate, chbTax.Checked);

                txtSalePriceByTax.Text = Math.Round(taxedPrice, 2).ToString("0.00");
                UpdateProfitMarginBadge();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", "RecalculateTaxedPrice", ex);
                alert.goAlert("حدث خطأ أثناء حساب السعر بعد الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                txtSalePriceByTax.Text = "0.00";
            }
        }

        /// <summary>
        /// Applies percentage tax on top of the base price. For example, 100 at 14% gives 100 + 100
        /// × 0.14 = 114. An unticked checkbox or a rate of 0 or less returns the base unchanged.
        /// </summary>
        private decimal CalculateTaxedPrice(decimal basePrice, decimal taxRate, bool applyTax)
        {
            if (!applyTax || taxRate <= 0)
            {
                return basePrice;
            }

            return basePrice + (basePrice * (taxRate / 100M));
        }

        /// <summary>
        /// Computes profit as sale minus buy and the margin as a percentage of the buy price, then
        /// colours the badge for profit, break-even or loss. Example: buy 80 and sale 100 give
        /// profit 20 and margin 25, shown as "25% (+20.00)". Sale 60 gives -20 and -25%.
        /// </summary>
        private void UpdateProfitMarginBadge()
        {
            try
            {
                decimal buyPrice = nudBuyPrice.Value;
                decimal salePrice = nudSalePrice.Value;

                // A buy price of 0 or less skips the division and shows a flat 0.0% in the
                // break-even colours.
                if (buyPrice > 0)
                {
                    decimal profitValue = salePrice - buyPrice;
                    decimal margin = (profitValue / buyPrice * 100);
                    lblProfitMargin.Text = $"هامش الربح: {margin:0.#}% ({(profitValue >= 0 ? "+" : "")}{profitValue:0.00})";

                    // Set badge colors
                    if (profitValue > 0)
                    {
                        lblProfitMargin.BackColor = Color.FromArgb(220, 252, 231);
                        lblProfitMargin.ForeColor = Color.FromArgb(22, 101, 52);
                    }
                    else if (profitValue == 0)
                    {
                        lblProfitMargin.BackColor = Color.FromArgb(241, 245, 249);
                        lblProfitMargin.ForeColor = Color.FromArgb(71, 85, 105);
                    }
                    else
                    {
                        lblProfitMargin.BackColor = Color.FromArgb(254, 226, 226);
                        lblProfitMargin.ForeColor = Color.FromArgb(185, 28, 28);
                    }
                }
                else
                {
                    lblProfitMargin.Text = "هامش الربح: 0.0%";
                    lblProfitMargin.BackColor = Color.FromArgb(241, 245, 249);
                    lblProfitMargin.ForeColor = Color.FromArgb(71, 85, 105);
                }
            }
            catch 
            {
                // Silently ignore numeric format exceptions during live typings
            }
        }

        /// <summary>
        /// Binds the full unit list to the main, buy and sale combos, each through its own copy of
        /// the table.
        /// </summary>
        private async Task PopulateUnitDropdownsAsync()
        {
            try
            {
                string query = "SELECT Unit_ID, Unit_Name FROM Units_Type";
                DataTable dtUnits = await db.GetDataAsync(query);

                ConfigureComboBox(cbxMainUnit, dtUnits, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxBuyUnits, dtUnits, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxSaleUnits, dtUnits, "Unit_Name", "Unit_ID");
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل الوحدات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "PopulateUnitDropdownsAsync", ex);
            }
        }

        /// <summary>
        /// Populates the unit dropdowns for a specific product, preserving existing unit lists and join table quantity relations.
        /// </summary>
        private async Task PopulateProductUnitDropdownsAsync(int prodId)
        {
            // Loads the units configured for this product via the stored procedure and falls back
            // to every unit type, each with QtyInMain 1.0. The main unit is then the row with the
            // largest QtyInMain; ties keep the earliest row because the comparison is strict.
            // Example: rows with 1, 12 and 12 select the first 12. With the fallback, every row is
            // 1.0, so the first unit is chosen.
            try
            {
                // 1. Try fetching product-specific units via SP (which joins Product_Unit and attaches QtyInMain)
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };
                
                DataTable dtProductUnits = await db.GetDataAsync("dbo.sp_GetProductUnits", parameters, isStoredProcedure: true);
                
                // Fallback: If the product has no configured custom unit relations, fetch default units
                if (dtProductUnits == null || dtProductUnits.Rows.Count == 0)
                {
                    string fallbackQ = "SELECT Unit_ID, Unit_Name, 1.0 AS QtyInMain FROM Units_Type";
                    dtProductUnits = await db.GetDataAsync(fallbackQ);
                }

                // 2. Load these scoped collections into the ComboBoxes
                ConfigureComboBox(cbxMainUnit, dtProductUnits, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxBuyUnits, dtProductUnits, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxSaleUnits, dtProductUnits, "Unit_Name", "Unit_ID");

                // 3. Select the "Main Unit" as the unit with the largest QtyInMain value
                if (dtProductUnits != null && dtProductUnits.Rows.Count > 0)
                {
                    if (dtProductUnits.Columns.Contains("QtyInMain"))
                    {
                        DataRow mainUnitRow = null;
                        decimal maxQty = decimal.MinValue;

                        // Find the row with the largest QtyInMain
                        foreach (DataRow row in dtProductUnits.Rows)
                        {
                            decimal q = clsFillData.SafeDecimal(row["QtyInMain"]);
                            if (q > maxQty)
                            {
                                maxQty = q;
                                mainUnitRow = row;
                            }
                        }

                        if (mainUnitRow != null)
                        {
                            int mainUnitId = clsFillData.SafeInt(mainUnitRow["Unit_ID"]);
                            if (mainUnitId > 0)
                            {
                                // Setting the main unit fires its selection handler, which copies
                                // it into any disabled buy or sale combo.
                                cbxMainUnit.SelectedValue = mainUnitId;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", "PopulateProductUnitDropdownsAsync", ex);
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// Designer-created controls; the handlers wired in the constructor assume these are
        /// already instantiated by `InitializeComponent`.
        /// </summary>
        private IContainer components = null;
        private Panel pnlMain;
        private Panel pnlTopSection;
        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_ProductSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Main_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn SaleGomla_Price;
        private TableLayoutPanel grpCardsTop;
        private DevExpress.XtraEditors.GroupControl grpProdInfo;
        private Label lblProdName;
        private DevExpress.XtraEditors.TextEdit txtProdName;
        private Label lblProdID;
        private DevExpress.XtraEditors.TextEdit txtProdID;
        private Label lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnGenerateBarcode;
        private Label lblRef;
        private DevExpress.XtraEditors.TextEdit txtProdRef;
        private Label lblMainGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMainGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.SimpleButton btnAddMainGroup;
        private Label lblSubGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxSubGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn col_subGroupName;
        private DevExpress.XtraEditors.SimpleButton btnAddSubGroup;
        private DevExpress.XtraEditors.GroupControl grpProdMedia;
        private DevExpress.XtraEditors.PictureEdit picProd;
        private FlowLayoutPanel pnlMediaButtons;
        private DevExpress.XtraEditors.SimpleButton btnAddImg;
        private DevExpress.XtraEditors.SimpleButton btnClearImg;
        private DevExpress.XtraEditors.GroupControl grpPricing;
        private Label label4;
        private DevExpress.XtraEditors.SpinEdit nudBuyPrice;
        private Label label25;
        private DevExpress.XtraEditors.SpinEdit nudGomlaPrice;
        private Label label24;
        private DevExpress.XtraEditors.SpinEdit nudSalePrice;
        private CheckBox chbTax;
        private DevExpress.XtraEditors.SpinEdit nudTaxPercent;
        private Label label30;
        private DevExpress.XtraEditors.TextEdit txtSalePriceByTax;
        private Label label27;
        private DevExpress.XtraEditors.SpinEdit nudMaxDiscountNumber;
        private DevExpress.XtraEditors.SpinEdit nudMaxDiscountPercent;
        private System.Windows.Forms.Label lblProfitMargin;
        private TableLayoutPanel grpCardsBottom;
        private DevExpress.XtraEditors.GroupControl grp_UnitsDev;
        private Panel pnlUnitSelectors;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxMainUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxBuyUnits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxSaleUnits;
        private DevExpress.XtraEditors.SimpleButton btnUnits;
        /// <summary>
        /// Unit grid; its popup menu and double-click are hooked in the constructor, and
        /// `ResetFormUI` unbinds it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraEditors.GroupControl grp_QtyDev;
        private Panel pnlQtySelectors;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbxStore;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit nudminiQty;
        private DevExpress.XtraEditors.SpinEdit nudAllQty;
        private System.Windows.Forms.Label lblWarning;
        /// <summary>
        /// Per-store stock grid, bound by `PopulateStoreGridAsync` and emptied by `ResetFormUI`.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcStore;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStore;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreBuyPrice;
        private DevExpress.XtraEditors.PanelControl pnlBottomToolbar;
        private FlowLayoutPanel pnlToolbarFlow;
        /// <summary>
        /// The enabled state of the toolbar buttons is set by `ResetFormUI` according to whether a
        /// saved product is shown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnBarcodePrint;
        private DevExpress.XtraEditors.SimpleButton btnProductsView;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        #endregion
    }
}
