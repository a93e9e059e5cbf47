/*
 * Backs a WinForms product-entry form that reads products, units, groups and stores through the
 * shared Database helper and keeps the editors consistent. A new product starts with
 * InitializeNewProductFormAsync, which reserves the next ID, clears the inputs and loads the unit,
 * group and store lists in parallel before resetting buttons and the product search box.
 * Per-product loaders fill the store and unit grids and the unit combos for a given ID.
 * RefreshUnitSelectorStateAsync and the main-unit handler decide whether the sale and buy unit
 * pickers may differ from the main unit. ProductValidation is the gate before a save and can share
 * a caller's SqlTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DrataLio.Properties;
using System.Threading.Tasks;
using DrataLio.CLS;
using static DrataLio.frmAlertNotifications;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.Utils.Svg;
using WinFormAnimation;
using static DrataLio.clsFillData;
using System.ComponentModel;

namespace DrataLio.Forms
{
    public partial class frmProducts : Form
    {
        /// <summary>
        /// Shared popup used by every loader's catch block to report failures to the user.
        /// </summary>
        private Alert alert = new Alert();
        /// <summary>
        /// Single Database instance used for every query on the form; the loaders await it, and
        /// InitializeNewProductFormAsync runs three of them at once on it.
        /// </summary>
        private Database db = new Database();

        private bool _isSyncingDiscount = false;
        /// <summary>
        /// Read only by ResetFormUI, where it decides whether the three unit combos are editable.
        /// </summary>
        private bool isEditMode;
        /// <summary>
        /// One ToolTip reused by ShowTooltip, so each call overwrites the previous title, icon and
        /// colour.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grp_Buttom;
        private DevExpress.XtraEditors.SimpleButton btnBarcodePrint;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnProductsView;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private System.Windows.Forms.GroupBox grp_Top;
        private DevExpress.XtraEditors.SimpleButton btnLast;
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
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnGenerateBarcode;
        private DevExpress.XtraEditors.SimpleButton btnAddSubGroup;
        private DevExpress.XtraEditors.SimpleButton btnAddMainGroup;
        private DevExpress.XtraEditors.TextEdit txtProdRef;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.TextEdit txtProdName;
        private DevExpress.XtraEditors.TextEdit txtProdID;
        private System.Windows.Forms.Label lblSubGroup;
        private System.Windows.Forms.Label lblMainGroup;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblProdName;
        private System.Windows.Forms.Label lblProdID;
        private DevExpress.XtraEditors.SimpleButton btnAddImg;
        private System.Windows.Forms.PictureBox picProd;
        private System.Windows.Forms.NumericUpDown nudBuyPrice;
        private System.Windows.Forms.NumericUpDown nudTaxPercent;
        private System.Windows.Forms.NumericUpDown nudSalePrice;
        private System.Windows.Forms.NumericUpDown nudGomlaPrice;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtSalePriceByTax;
        private System.Windows.Forms.NumericUpDown nudMaxDiscountPercent;
        private System.Windows.Forms.NumericUpDown nudMaxDiscountNumber;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chbTax;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grp_Units;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxMainUnit;
        private System.Windows.Forms.ComboBox cbxBuyUnits;
        private System.Windows.Forms.DataGridView dgvUnit;
        private System.Windows.Forms.GroupBox grp_chqty;
        private System.Windows.Forms.DataGridView dgvStore;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbxStore;
        private System.Windows.Forms.NumericUpDown nudminiQty;
        private System.Windows.Forms.NumericUpDown nudAllQty;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblWarning;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxSubGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMainGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn col_subGroupName;
        private DevExpress.XtraEditors.GroupControl grp_MainDev;
        private DevExpress.XtraEditors.GroupControl grp_UnitsDev;
        private DevExpress.XtraEditors.GroupControl grp_QtyDev;
        private DevExpress.XtraEditors.SimpleButton btnUnits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxSaleUnits;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStoreName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuyPrice;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls only exist once it
        /// has run. The two discount editors are wired to each other, so a change to the fixed
        /// amount updates the percentage and the reverse.
        /// </summary>
        public frmProducts()
        {
            InitializeComponent();

            // Each change to the maximum discount amount calls SyncDiscountPercent.
            nudMaxDiscountNumber.ValueChanged += (s, e) => SyncDiscountPercent();
            // Each change to the maximum discount percentage calls SyncDiscountValue.
            nudMaxDiscountPercent.ValueChanged += (s, e) => SyncDiscountValue();
            // Keeps the sale and buy unit pickers following the main unit while they are disabled.
            cbxMainUnit.SelectedIndexChanged += OnMainUnitSelectedIndexChanged;

            // Walks the whole control tree once, so numeric editors added to the form later are
            // not covered.
            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// Only a disabled sale or buy combo is overwritten. An enabled one means the product has
        /// several units, so the user's own choice there is kept. Nothing happens while the main
        /// unit has no value.
        /// </summary>
        private void OnMainUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbxSaleUnits.Enabled && cbxMainUnit.SelectedValue != null)
            {
                cbxSaleUnits.SelectedValue = cbxMainUnit.SelectedValue;
            }

            if (!cbxBuyUnits.Enabled && cbxMainUnit.SelectedValue != null)
            {
                cbxBuyUnits.SelectedValue = cbxMainUnit.SelectedValue;
            }
        }
        /// <summary>
        /// Loads the per-store quantities and buy prices of one product into the store grid, lowest
        /// quantity first. If the query throws, the grid keeps its earlier rows, because the clear
        /// comes after the await.
        /// </summary>
        private async Task PopulateStoreGridAsync(int prodId)
        {
            try
            {
                string query = @"
                                SELECT Store_Name, Qty, Buy_Price 
                                FROM Product_Qty 
                                WHERE Prod_ID = @ProdID 
                                ORDER BY Qty ASC";

                var params_ = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                DataTable dt = await db.GetDataAsync(query, params_);

                // Cleared before the empty check, so a product with no stock rows leaves an empty
                // grid and not the previous product's rows.
                dgvStore.Rows.Clear();

                if (dt == null || dt.Rows.Count == 0)
                    return;

                foreach (DataRow row in dt.Rows)
                {
                    // A null or empty store name is replaced with a fixed placeholder label.
                    // Quantity and price go through SafeDecimal so database nulls do not break the
                    // row.
                    dgvStore.Rows.Add(
                        SafeString(row["Store_Name"]) is string name && name.Length > 0 ? name : "غير معروف",
                        SafeDecimal(row["Qty"]),
                        SafeDecimal(row["Buy_Price"])
                    );
                }

                // Drops the default first-row highlight so no store appears selected.
                dgvStore.ClearSelection();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المخزون.", "خطأ", enmType.error);
                Logger.LogException("frmProducts", "PopulateStoreGridAsync", ex);
            }
        }


        /// <summary>
        /// Recurses through nested containers and hands every NumericUpDown to SelectAllNumericText
        /// on both focus and mouse click. It does not look inside a NumericUpDown's own children.
        /// Calling it twice on the same tree attaches the handlers twice.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (ctrl.HasChildren)
                {
                    HookNumericUpDownEvents(ctrl); // recursive search
                }
            }
        }


        #region "Code For Tooltip"
        /// <summary>
        /// Shows a yellow balloon with an info icon for 2000 ms at a point relative to target. The
        /// default title is the "added" caption.
        /// </summary>
        private void ShowTooltip(string message, Control target, Point location, string title = "تمت الإضافة")
        {
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipTitle = title;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.BackColor = Color.LightYellow;
            toolTip1.Show(message, target, location, 2000);
        }

        #endregion
        #region "Validation and SP Call"
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, which sets errorMessage
        /// and usually moves focus to the offending field. When editing, prodID is passed to the
        /// duplicate checks so the product's own barcode and name are not counted as clashes; when
        /// adding, null is passed. trans is forwarded so the checks can run inside the caller's
        /// transaction.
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

            if (!int.TryParse(txtProdID.Text, out int prodIDValue))
            {
                errorMessage = "معرّف المنتج غير صالح";
                return false;
            }

            // The barcode is trimmed before the duplicate lookup, but the product name is passed
            // as typed.
            string barcode = txtBarcode.Text.Trim();
            if (clsFillData.IsBarcodeExist(barcode, isEdit ? (int?)prodID : null, trans))
            {
                errorMessage = isEdit ? "هذا الباركود موجود مسبقا" : "الباركود مستخدم مسبقًا";
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                return false;
            }

            if (clsFillData.IsProdNameExist(txtProdName.Text, isEdit ? (int?)prodID : null, trans))
            {
                errorMessage = "اسم المنتج موجود مسبقًا";
                txtProdName.Focus();
                return false;
            }

            // The discount rule applies only when both prices are non-zero. Example: sale 50,
            // wholesale 40, discount 40 fails because 40 is not below 40; discount 39.99 passes.
            if (nudGomlaPrice.Value != 0 && nudSalePrice.Value != 0)
            {
                if (nudMaxDiscountNumber.Value >= nudGomlaPrice.Value || nudMaxDiscountNumber.Value >= nudSalePrice.Value)
                {
                    errorMessage = "يجب أن يكون الخصم المسموح به أقل من السعر";
                    return false;
                }
            }

            // Checked last, so a missing group or main unit is reported only after all earlier
            // checks have passed.
            if (cbxMainGroup.EditValue == null || cbxSubGroup.EditValue == null || cbxMainUnit.SelectedValue == null)
            {               
                errorMessage = "يرجى اختيار المجموعات والوحدة الرئيسية";
                return false;
            }

            return true;
        }
        /// <summary>
        /// Overload for callers without a transaction; passes null for trans.
        /// </summary>
        private bool ProductValidation(bool isEdit, int prodID, out string errorMessage)
        {
            return ProductValidation(isEdit, prodID, null, out errorMessage);
        }

        #endregion
        #region "Fill Data Operation"
        /// <summary>
        /// Resets the text and numeric inputs for a fresh entry. The minimum quantity goes back to
        /// 1, not 0. Setting nudMaxDiscountNumber raises its ValueChanged handler when the value
        /// actually changes. The ID, groups, units and image are left to the caller and
        /// ResetFormUI.
        /// </summary>
        private void ClearFields()
        {
            lblWarning.Visible = false;
            txtBarcode.Clear();
            txtProdName.Clear();
            txtProdRef.Clear();
            nudAllQty.Value = 0m;
            nudMaxDiscountNumber.Value = 0m;
            nudBuyPrice.Value = 0m;
            nudGomlaPrice.Value = 0m;
            nudSalePrice.Value = 0m;
            nudminiQty.Value = 1m;

            nudTaxPercent.Enabled = chbTax.Checked ? true : false;
            // Puts the cursor in the name box so typing can start right away.
            txtProdName.Select();
        }
        /// <summary>
        /// Puts the buttons in "new product" state: add and new on; delete, edit and barcode print
        /// off. It also restores the placeholder image and empties both grids. The unit combos are
        /// only editable when isEditMode is true.
        /// </summary>
        private void ResetFormUI()
        {
            txtSalePriceByTax.Text = "0.00";
            btnAdd.Enabled = true;
            btnNew.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            btnBarcodePrint.Enabled = false;
            picProd.Image = DrataLio.Properties.Resources.Add_Product_120px;
            dgvStore.Rows.Clear();
            dgvUnit.Rows.Clear();
            cbxMainUnit.Enabled = isEditMode;
            cbxBuyUnits.Enabled = isEditMode;
            cbxSaleUnits.Enabled = isEditMode;
        }

        /// <summary>
        /// Binds each ComboBox to its own copy of the table. If one DataTable were bound to several
        /// combos on the same form, they would share a BindingContext position, and choosing a unit
        /// in one would move the others. A null source leaves the combo with no items.
        /// </summary>
        private void ConfigureComboBox(ComboBox cbx, DataTable source, string displayMember, string valueMember)
        {
            cbx.DataSource = source?.Copy(); // Always copy if you need to preserve original
            cbx.DisplayMember = displayMember;
            cbx.ValueMember = valueMember;
            
        }

        /// <summary>
        /// Fills the store combo with every store; Store_Name is shown and Store_ID is the value.
        /// </summary>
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
                alert.goAlert("حدث خطأ أثناء تحميل أسماء المخازن: " + ex.Message, "خطأ", enmType.error);
                Logger.LogException("frmProducts", "PopulateStoreDropdownAsync", ex);
            }
        }

        /// <summary>
        /// Loads main groups, then sub groups, into the DevExpress lookups, and preselects each
        /// list's first row when there is one. If the first query throws, the sub-group list is not
        /// loaded at all.
        /// </summary>
        private async Task PopulateGroupDropdownsAsync()
        {
            try
            {
                // Populate Main Group dropdown
                string query = "SELECT Group_ID, Group_Name FROM Items_Group";
                DataTable groupTable = await db.GetDataAsync(query);
                cbxMainGroup.Properties.DataSource = groupTable;
                cbxMainGroup.Properties.DisplayMember = "Group_Name";
                cbxMainGroup.Properties.ValueMember = "Group_ID";
                // NullText is the prompt the lookup shows while EditValue is null, which happens
                // when the table is empty.
                cbxMainGroup.Properties.NullText = "اختر مجموعة رئيسية";
                if (groupTable != null && groupTable.Rows.Count > 0)
                {
                    cbxMainGroup.EditValue = groupTable.Rows[0]["Group_ID"];
                }

                // Populate Sub Group dropdown
                query = "SELECT Group_ID, Group_Name FROM Items_SupGroup";
                DataTable subGroupTable = await db.GetDataAsync(query);
                cbxSubGroup.Properties.DataSource = subGroupTable;
                cbxSubGroup.Properties.DisplayMember = "Group_Name";
                cbxSubGroup.Properties.ValueMember = "Group_ID";
                cbxSubGroup.Properties.NullText = "اختر مجموعة فرعية";
                if (subGroupTable != null && subGroupTable.Rows.Count > 0)
                {
                    cbxSubGroup.EditValue = subGroupTable.Rows[0]["Group_ID"];
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل المجموعات: " + ex.Message, "خطأ", enmType.error);                
                Logger.LogException("frmProducts", "PopulateGroupDropdownsAsync", ex);
            }
        }

        /// <summary>
        /// Sets the form up for a new product. The ID comes first: if GetNewProductIdAsync throws,
        /// nothing is cleared and the error goes to the alert below. The three dropdown loads are
        /// started together and awaited as a group. Each catches its own errors, so one failing
        /// list does not stop the others.
        /// </summary>
        private async Task InitializeNewProductFormAsync()
        {
            try
            {
                int prodId = await GetNewProductIdAsync();
                txtProdID.Text = prodId.ToString();

                ClearFields();

                var unitTask = PopulateUnitDropdownsAsync();
                var groupTask = PopulateGroupDropdownsAsync();
                var storeTask = PopulateStoreDropdownAsync();
                await Task.WhenAll(unitTask, groupTask, storeTask);


                // Set default main unit
                var defaultUnitDt = await db.GetDataAsync("SELECT TOP 1 Unit_Name FROM Units_Type");
                if (defaultUnitDt != null && defaultUnitDt.Rows.Count > 0)
                {
                    string defaultUnit = SafeString(defaultUnitDt.Rows[0]["Unit_Name"]);
                    if (!string.IsNullOrWhiteSpace(defaultUnit))
                    {
                        // Changing the main unit can also raise OnMainUnitSelectedIndexChanged,
                        // which copies it into any disabled sale or buy combo.
                        cbxMainUnit.Text = defaultUnit;
                        cbxBuyUnits.Text = defaultUnit; // keep buy unit in sync
                    }
                }

                txtSalePriceByTax.Text = "0.00";
                // Runs after the default unit is chosen. Its Enabled settings for the unit combos
                // are the final state for a new product.
                ResetFormUI();

                // Refreshes the product search list, so the lookup reflects the current Products
                // table.
                clsFillData.Fillsl_ProductSearch(sl_ProductSearch);

            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تهيئة البيانات: " + ex.Message, "خطأ", enmType.error);
                Logger.LogException("frmProducts", "InitializeNewProductFormAsync", ex);
            }
        }

        /// <summary>
        /// Computes the next ID as the largest Prod_ID plus one. An empty table gives ISNULL(NULL,
        /// 0) + 1 = 1, and a missing result row also falls back to 1. Errors are logged and
        /// rethrown so the caller can stop.
        /// </summary>
        private async Task<int> GetNewProductIdAsync()
        {
            try
            {
                var result = await db.GetDataAsync("SELECT ISNULL(MAX(Prod_ID), 0) + 1 AS NewID FROM Products");
                return (result != null && result.Rows.Count > 0) ? SafeInt(result.Rows[0]["NewID"]) : 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "GetNewProductIdAsync", ex);
                throw;
            }
        }


        /// <summary>
        /// Reads the sale price, tax rate and tax checkbox, then shows the taxed price rounded to
        /// two decimals. Negative inputs are clamped to 0 first. Example: 100 at 15% with tax
        /// checked shows 115.00. On any error the box is reset to 0.00 after the alert.
        /// </summary>
        private void RecalculateTaxedPrice()
        {
            try
            {
                decimal price = Math.Max(0m, nudSalePrice.Value);
                decimal taxRate = Math.Max(0m, nudTaxPercent.Value);
                bool applyTax = chbTax.Checked;

                decimal taxedPrice = CalculateTaxedPrice(price, taxRate, applyTax);

                txtSalePriceByTax.Text = Math.Round(taxedPrice, 2).ToString("0.00");
            }
            catch (Exception ex)
            {

                Logger.LogException("frmProducts", "RecalculateTaxedPrice", ex);
                alert.goAlert("حدث خطأ أثناء حساب السعر بعد الضريبة: " + ex.Message, "خطأ", enmType.error);
                txtSalePriceByTax.Text = "0.00";
            }
        }

        /// <summary>
        /// Returns basePrice unchanged when tax is off or the rate is zero or negative. Otherwise
        /// it adds rate/100 of the price. Example: 80 at 14% gives 80 + 11.2 = 91.2.
        /// </summary>
        private decimal CalculateTaxedPrice(decimal basePrice, decimal taxRate, bool applyTax)
        {
            if (!applyTax || taxRate <= 0)
                return basePrice;

            return basePrice + (basePrice * (taxRate / 100m));
        }

        /// <summary>
        /// Loads every unit type into all three unit combos. Each gets its own copy of the table
        /// through ConfigureComboBox, so their selections stay independent.
        /// </summary>
        private async Task PopulateUnitDropdownsAsync()
        {
            try
            {
                string query = "SELECT Unit_ID, Unit_Name FROM Units_Type";
                DataTable dt = await db.GetDataAsync(query);

                ConfigureComboBox(cbxMainUnit,  dt, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxBuyUnits,  dt, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxSaleUnits, dt, "Unit_Name", "Unit_ID");
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل الوحدات: " + ex.Message, "خطأ", enmType.error);                
                Logger.LogException("frmProducts", "PopulateUnitDropdownsAsync", ex);

            }
        }
        /// <summary>
        /// Limits the unit combos to the units linked to one product through sp_GetProductUnits. If
        /// it returns no rows, the full Units_Type list is used instead. The procedure's result
        /// must contain Unit_ID and Unit_Name, since the combos bind to those columns.
        /// </summary>
        private async Task PopulateProductUnitDropdownsAsync(int prodId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                DataTable dt = await db.GetDataAsync("dbo.sp_GetProductUnits", parameters, true);

                if (dt == null || dt.Rows.Count == 0)
                {
                    dt = await db.GetDataAsync("SELECT Unit_ID, Unit_Name FROM Units_Type");
                }

                ConfigureComboBox(cbxMainUnit, dt, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxBuyUnits, dt, "Unit_Name", "Unit_ID");
                ConfigureComboBox(cbxSaleUnits, dt, "Unit_Name", "Unit_ID");
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل وحدات المنتج: " + ex.Message, "خطأ", enmType.error);
                Logger.LogException("frmProducts", "PopulateProductUnitDropdownsAsync", ex);
            }
        }

        // Populates the Units by using SP
        public async Task PopulateUnitsGridAsync(int prodId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                DataTable dt = await db.GetDataAsync("dbo.sp_GetProductUnits", parameters, true);

                // Cleared only after the query returns, so a query error keeps the old rows
                // visible.
                dgvUnit.Rows.Clear();
                if (dt == null || dt.Rows.Count == 0) return;

                foreach (DataRow row in dt.Rows)
                {
                    dgvUnit.Rows.Add(
                        SafeString(row["Unit_Name"]) is string unitName && unitName.Length > 0 ? unitName : "غير معروف",
                        SafeDecimal(row["QtyInMain"]),
                        SafeDecimal(row["UnitSale_Price"])
                    );
                }

                dgvUnit.ClearSelection();
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل وحدات المنتج: " + ex.Message, "خطأ", enmType.error);
                Logger.LogException("frmProducts", "PopulateUnitsGridAsync", ex);
            }
        }


        /// <summary>
        /// Decides whether the sale and buy units may differ from the main unit, based on how many
        /// Product_Unit rows the product has. A non-numeric or non-positive ID, such as an unsaved
        /// form, leaves all three combos enabled. Any error also enables all three after logging.
        /// </summary>
        private async Task RefreshUnitSelectorStateAsync()
        {
            try
            {
                if (!int.TryParse(txtProdID.Text, out int prodId) || prodId <= 0)
                {
                    cbxMainUnit.Enabled = true;
                    cbxSaleUnits.Enabled = true;
                    cbxBuyUnits.Enabled = true;
                    return;
                }

                string countQuery = "SELECT COUNT(*) AS Cnt FROM Product_Unit WHERE Prod_ID = @ProdID";
                var queryParams = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                DataTable dt = await db.GetDataAsync(countQuery, queryParams);
                int unitCount = (dt != null && dt.Rows.Count > 0) ? SafeInt(dt.Rows[0]["Cnt"]) : 0;
                // More than one linked unit is needed to allow separate sale and buy units. A
                // count of 0 or 1 locks both to the main unit.
                bool hasMultipleUnits = unitCount > 1;

                cbxMainUnit.Enabled = true;
                cbxSaleUnits.Enabled = hasMultipleUnits;
                cbxBuyUnits.Enabled = hasMultipleUnits;

                // Assigning SelectedIndex raises OnMainUnitSelectedIndexChanged, which already
                // copies the value into disabled sale and buy combos.
                if (cbxMainUnit.SelectedIndex < 0 && cbxMainUnit.Items.Count > 0)
                {
                    cbxMainUnit.SelectedIndex = 0;
                }

                // With a single unit, the sale unit always follows the main unit. With several, it
                // is filled only when nothing is selected. If the main unit's value is not in the
                // sale list, the first item is used.
                if (!hasMultipleUnits || cbxSaleUnits.SelectedIndex < 0)
                {
                    if (cbxMainUnit.SelectedValue != null)
                    {
                        cbxSaleUnits.SelectedValue = cbxMainUnit.SelectedValue;
                    }

                    if (cbxSaleUnits.SelectedIndex < 0 && cbxSaleUnits.Items.Count > 0)
                    {
                        cbxSaleUnits.SelectedIndex = 0;
                    }
                }

                // Same rule as for the sale unit, applied to the buy unit.
                if (!hasMultipleUnits || cbxBuyUnits.SelectedIndex < 0)
                {
                    if (cbxMainUnit.SelectedValue != null)
                    {
                        cbxBuyUnits.SelectedValue = cbxMainUnit.SelectedValue;
                    }

                    if (cbxBuyUnits.SelectedIndex < 0 && cbxBuyUnits.Items.Count > 0)
                    {
                        cbxBuyUnits.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "RefreshUnitSelectorStateAsync", ex);
                cbxMainUnit.Enabled = true;
                cbxSaleUnits.Enabled = true;
                cbxBuyUnits.Enabled = true;
            }
        }


        #endregion
    }
}
