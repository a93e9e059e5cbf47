/*
 * Runs the product editor form's event handlers. LoadProductByIdAsync reads one Products row and
 * fills the form's fields, combo boxes and grids for editing. Add, edit and delete buttons send
 * those fields to stored procedures and then reset or refresh the form. _pendingSubGroupId carries
 * a product's sub group from the loader to cbxMainGroup_EditValueChanged, which loads sub groups
 * after the main group changes. Changes to tax and sale price recompute the taxed price and then
 * the maximum discount, and _isSyncingDiscount stops those updates from feeding back into each
 * other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmProducts : Form
    {
        // Sub group id of the product being loaded, applied once its main group's list arrives.
        private int _pendingSubGroupId;

        /// <summary>
        /// Loads one product into the form by id. It runs a single-row query, writes scalar fields
        /// first, then groups, then the unit combos, grids and button states. On no match it shows
        /// an info alert and returns without touching any control or isEditMode.
        /// </summary>
        public async Task LoadProductByIdAsync(int prodId)
        {
            try
            {
                // Aliases rename columns to the keys read below, such as Prod_Qty as Qty and
                // Is_Tax as Tax_Type. Renaming a column here means changing the matching row[...]
                // lookup too.
                string query = @"
                        SELECT  
                            Prod_ID,
                            Prod_Name,
                            Prod_Barcode,
                            Prod_Qty             AS Qty,
                            Buy_Price,
                            SaleGomla_Price      AS Gomla_Price,
                            Sale_Price,
                            Is_Tax               AS Tax_Type,
                            Tax_Value            AS Tax_Percent,
                            Sale_PriceByTax      AS Sale_Price_ByTax,
                            MiniQty,
                            MaxDiscount,
                            MainGroup_ID         AS MainGroupID,
                            SubGroup_ID          AS SubGroupID,
                            Main_UnitID          AS Main_UnitID,
                            Main_UnitName        AS Main_UnitName,
                            Sale_UnitID          AS Sale_UnitID,
                            Sale_UnitName        AS Sale_UnitName,
                            Buy_UnitID           AS Buy_UnitID,
                            Buy_UnitName         AS Buy_UnitName,
                            Prod_Ref
                        FROM Products
                        WHERE Prod_ID = @ProdID";

                var parameters = new Dictionary<string, object>
            {
                { "@ProdID", prodId }
            };

                DataTable dt = await db.GetDataAsync(query, parameters);
                // A null table and a zero-row table are handled alike: same alert, early return.
                if (dt == null || dt.Rows.Count == 0)
                {
                    alert.goAlert("لا يوجد منتج بهذا الرقم", "معلومات البحث عن منتج", frmAlertNotifications.enmType.info);
                    return;
                }

                DataRow row = dt.Rows[0];
                isEditMode = true;

                // Identification and metadata
                txtProdID.Text = clsFillData.SafeString(row["Prod_ID"]);
                txtProdName.Text = clsFillData.SafeString(row["Prod_Name"]);
                txtBarcode.Text = clsFillData.SafeString(row["Prod_Barcode"]);
                txtProdRef.Text = clsFillData.SafeString(row["Prod_Ref"]);

                // Numeric values
                nudAllQty.Value = clsFillData.SafeDecimal(row["Qty"]);
                // A NumericUpDown throws ArgumentOutOfRangeException when a stored value is
                // outside its Minimum and Maximum. The catch below then reports it, leaving the
                // fields already written in place.
                nudBuyPrice.Value = clsFillData.SafeDecimal(row["Buy_Price"]);
                nudGomlaPrice.Value = clsFillData.SafeDecimal(row["Gomla_Price"]);
                // Setting the sale price can fire nudSalePrice_ValueChanged, which recomputes the
                // taxed price and the discount fields. The stored taxed price and discount are
                // written after this so they replace those computed values.
                nudSalePrice.Value = clsFillData.SafeDecimal(row["Sale_Price"]);
                // The product is treated as taxed when the stored value matches the label
                // btnAdd_Click writes for a checked box. A change in Checked fires
                // chbTax_CheckedChanged, which forces the percent to 14 or 0, so the stored
                // percent is written on the next line to override it.
                chbTax.Checked = clsFillData.SafeBool(row["Tax_Type"], "خاضع للضريبة");
                nudTaxPercent.Value = clsFillData.SafeDecimal(row["Tax_Percent"]);
                // Shown with two decimals, so a stored 114.5 appears as "114.50", the form
                // GetFinalPriceWithTax parses back.
                txtSalePriceByTax.Text = clsFillData.SafeDecimal(row["Sale_Price_ByTax"]).ToString("0.00");
                nudminiQty.Value = clsFillData.SafeDecimal(row["MiniQty"]);
                // Written after the price handlers above, so the stored maximum discount amount is
                // what remains, not the one SyncDiscountValue derived.
                nudMaxDiscountNumber.Value = clsFillData.SafeDecimal(row["MaxDiscount"]);

                // The unit combos must hold their items before the SelectedValue and Text
                // assignments further down can match anything.
                await PopulateProductUnitDropdownsAsync(prodId);

                // Group IDs
                int mainGroupId = clsFillData.SafeInt(row["MainGroupID"]);
                // The sub group id is stashed before EditValue is set, because setting it fires
                // cbxMainGroup_EditValueChanged. That handler reloads the sub group list and
                // consumes the stash. Example: main 3 with sub 12 selects Group_ID 12 if group 3
                // lists it, otherwise its first sub group.
                if (mainGroupId > 0)
                {
                    _pendingSubGroupId = clsFillData.SafeInt(row["SubGroupID"]);
                    cbxMainGroup.EditValue = mainGroupId;
                }

                // The handler above awaits its query and returns control here first. This direct
                // assignment can therefore be replaced once the handler's sub group list arrives
                // and it applies its own choice.
                int subGroupId = clsFillData.SafeInt(row["SubGroupID"]);
                if (subGroupId > 0)
                {
                    cbxSubGroup.EditValue = subGroupId;
                }

                // Unit IDs and names
                int mainUnitId = clsFillData.SafeInt(row["Main_UnitID"]);
                string mainUnitName = clsFillData.SafeString(row["Main_UnitName"]);

                int buyUnitId = clsFillData.SafeInt(row["Buy_UnitID"]);
                string buyUnitName = clsFillData.SafeString(row["Buy_UnitName"]);

                int saleUnitId = clsFillData.SafeInt(row["Sale_UnitID"]);
                string saleUnitName = clsFillData.SafeString(row["Sale_UnitName"]);

                // Prefer IDs when available, otherwise fall back to names.
                if (mainUnitId > 0)
                {
                    // Each unit combo tries the stored id first, then the stored name, and finally
                    // the first item if nothing got selected.
                    cbxMainUnit.SelectedValue = mainUnitId;
                }
                else if (!string.IsNullOrWhiteSpace(mainUnitName))
                {
                    cbxMainUnit.Text = mainUnitName;
                }

                // Example: a product with Main_UnitID 0 and an empty name still ends with the
                // first unit selected when the list is not empty.
                if (cbxMainUnit.SelectedIndex < 0 && cbxMainUnit.Items.Count > 0)
                {
                    cbxMainUnit.SelectedIndex = 0;
                }

                // Stock per store and the unit grid are loaded after the main unit is settled and
                // before the sale and buy units are picked.
                await PopulateStoreGridAsync(prodId);
                await PopulateUnitsGridAsync(prodId);

                if (saleUnitId > 0)
                {
                    cbxSaleUnits.SelectedValue = saleUnitId;
                }
                else if (!string.IsNullOrWhiteSpace(saleUnitName))
                {
                    cbxSaleUnits.Text = saleUnitName;
                }

                // A sale unit that finds no match falls back to the main unit's value, then to the
                // first item. Example: Sale_UnitID 7 not in the list and main unit 2 selects 2.
                if (cbxSaleUnits.SelectedIndex < 0 && cbxMainUnit.SelectedValue != null)
                {
                    cbxSaleUnits.SelectedValue = cbxMainUnit.SelectedValue;
                }
                if (cbxSaleUnits.SelectedIndex < 0 && cbxSaleUnits.Items.Count > 0)
                {
                    cbxSaleUnits.SelectedIndex = 0;
                }

                if (buyUnitId > 0)
                {
                    cbxBuyUnits.SelectedValue = buyUnitId;
                }
                else if (!string.IsNullOrWhiteSpace(buyUnitName))
                {
                    cbxBuyUnits.Text = buyUnitName;
                }

                // Same chain for the buy unit: stored id, stored name, main unit, first item.
                if (cbxBuyUnits.SelectedIndex < 0 && cbxMainUnit.SelectedValue != null)
                {
                    cbxBuyUnits.SelectedValue = cbxMainUnit.SelectedValue;
                }
                if (cbxBuyUnits.SelectedIndex < 0 && cbxBuyUnits.Items.Count > 0)
                {
                    cbxBuyUnits.SelectedIndex = 0;
                }

                // Called only after all three unit combos hold their final selection.
                await RefreshUnitSelectorStateAsync();

                // Example: MiniQty 10 with Qty 4 shows the warning; equal values do not.
                lblWarning.Visible = nudminiQty.Value > nudAllQty.Value;

                isEditMode = true;
                // An existing product is loaded, so adding is disabled and edit, delete, new and
                // barcode printing are enabled.
                btnAdd.Enabled = false;
                btnNew.Enabled = true;
                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
                btnBarcodePrint.Enabled = true;
            }
            catch (Exception ex)
            {
                // Fields written before the failure stay on screen; nothing is rolled back in the
                // form.
                Logger.LogException("frmProducts", "LoadProductByIdAsync", ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private async void Products_Load(object sender, EventArgs e)
        {
            // Every open starts from the blank new-product state.
            await InitializeNewProductFormAsync();
        }
        private async void sl_ProductSearch_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared search or a non-numeric value does nothing; only a parsed integer
                // loads a product.
                if (!int.TryParse(sl_ProductSearch.EditValue?.ToString(), out int prodId))
                    return;

                await LoadProductByIdAsync(prodId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "sl_ProductSearch_EditValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void frmProducts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Refills the product search list on each KeyDown the form receives, whatever the
                // key.
                clsFillData.Fillsl_ProductSearch(sl_ProductSearch);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "frmProducts_KeyDown", ex);
                alert.goAlert("حدث خطأ أثناء تحديث البحث عن المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private async void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaves edit mode before resetting the fields so the form returns to adding a new
                // product.
                isEditMode = false;
                await InitializeNewProductFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnNew_Click", ex);
                alert.goAlert("حدث خطأ أثناء تهيئة نموذج جديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Inserts a new product. It validates, gets a fresh id, and builds the parameters from the
        /// current controls. It calls sp_AddProduct and reads a Success flag from its first row.
        /// </summary>
        private async void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string isTax = chbTax.Checked ? "خاضع للضريبة" : "غير خاضع للضريبة";
                // The false and 0 arguments tell ProductValidation that no existing product is
                // being edited.
                if (!ProductValidation(false, 0, out string validationError))
                {
                    Logger.Warn($"btnAdd_Click: ProductValidation failed: {validationError}");
                    alert.goAlert(validationError, "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The id is fetched before the insert and passed in as @ProdID.
                int newProdId = await GetNewProductIdAsync();

                // New products are stored with quantity 0, and a blank barcode or reference
                // becomes DBNull. Convert.ToDecimal throws on a non-numeric taxed price text,
                // which lands in the catch below. The image is re-encoded through
                // ConvertImageToBytes with 600, 600 and 80L.
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", newProdId },
                    { "@ProdName", txtProdName.Text.Trim() },
                    { "@Barcode", !string.IsNullOrWhiteSpace(txtBarcode.Text) ? (object)txtBarcode.Text.Trim() : DBNull.Value },
                    { "@Qty", 0 },
                    { "@BuyPrice", nudBuyPrice.Value },
                    { "@GomlaPrice", nudGomlaPrice.Value },
                    { "@SalePrice", nudSalePrice.Value },
                    { "@TaxType", isTax },
                    { "@TaxPercent", nudTaxPercent.Value },
                    { "@SalePriceByTax", Convert.ToDecimal(txtSalePriceByTax.Text) },
                    { "@MiniQty", nudminiQty.Value },
                    { "@MaxDiscount", nudMaxDiscountNumber.Value },
                    { "@MainGroupID", cbxMainGroup.EditValue ?? DBNull.Value },
                    { "@SubGroupID", cbxSubGroup.EditValue ?? DBNull.Value },
                    { "@MainUnitID", cbxMainUnit.SelectedValue ?? DBNull.Value },
                    { "@MainUnitName", cbxMainUnit.Text },
                    { "@BuyUnitID", cbxBuyUnits.SelectedValue ?? DBNull.Value },
                    { "@BuyUnitName", cbxBuyUnits.Text },
                    { "@SaleUnitID", cbxSaleUnits.SelectedValue ?? DBNull.Value },
                    { "@SaleUnitName", cbxSaleUnits.Text },
                    { "@ProdRef", !string.IsNullOrWhiteSpace(txtProdRef.Text) ? (object)txtProdRef.Text : DBNull.Value },
                    { "@ProdImg", picProd.Image == null ? DBNull.Value : (object)Database.ConvertImageToBytes(picProd.Image, 600, 600, 80L) },
                    { "@StoreID", cbxStore.SelectedValue ?? DBNull.Value },
                    { "@StoreName", cbxStore.Text }
                };

                // The true argument marks the text as a stored procedure name rather than SQL.
                DataTable dt = await db.GetDataAsync("sp_AddProduct", parameters, true);
                if (dt == null) 
                {
                    Logger.Error("btnAdd_Click: GetDataAsync returned null for sp_AddProduct.");
                    alert.goAlert("فشل تنفيذ الإجراء المخزن.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }
                if (dt.Rows.Count == 0) 
                {
                    Logger.Warn("btnAdd_Click: sp_AddProduct returned no rows.");
                    alert.goAlert("لم يتم إرجاع بيانات من الإجراء المخزن.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // A missing Success column counts as failure, as does any value other than 1.
                int success = dt.Columns.Contains("Success") ? clsFillData.SafeInt(dt.Rows[0]["Success"]) : 0;
                if (success == 1)
                {
                    alert.goAlert("تم إضافة بيانات المنتج بنجاح", "نجاح في إضافة منتج", frmAlertNotifications.enmType.success);
                    // After a successful insert the form is reset, ready for the next product.
                    await InitializeNewProductFormAsync();
                }
                else
                {
                    // Uses the procedure's ErrorMessage when present, otherwise a fixed failure
                    // text.
                    string error = dt.Columns.Contains("ErrorMessage") ? clsFillData.SafeString(dt.Rows[0]["ErrorMessage"]) : "فشل إضافة المنتج";
                    Logger.Error($"btnAdd_Click: sp_AddProduct failed. Error={error}");
                    alert.goAlert(error, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnAdd_Click", ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Saves changes to the loaded product through sp_UpdateProduct. Unlike adding, it keeps
        /// the current quantity, sends barcode and reference as text even when blank, sends no
        /// store, and includes the current user name.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The id comes from txtProdID, which LoadProductByIdAsync fills. A blank or
                // non-numeric box stops here.
                if (!int.TryParse(txtProdID.Text, out int prodID))
                {
                    alert.goAlert("معرّف المنتج غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Passing true and the id lets ProductValidation know which product is being
                // edited.
                if (!ProductValidation(true, prodID, out string validationError))
                {
                    alert.goAlert(validationError, "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                string isTax = chbTax.Checked ? "خاضع للضريبة" : "غير خاضع للضريبة";

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodID },
                    { "@ProdName", txtProdName.Text.Trim() },
                    { "@Barcode", txtBarcode.Text.Trim() },
                    { "@Qty", nudAllQty.Value },
                    { "@BuyPrice", nudBuyPrice.Value },
                    { "@GomlaPrice", nudGomlaPrice.Value },
                    { "@SalePrice", nudSalePrice.Value },
                    { "@TaxType", isTax },
                    { "@TaxPercent", nudTaxPercent.Value },
                    { "@SalePriceByTax", Convert.ToDecimal(txtSalePriceByTax.Text) },
                    { "@MiniQty", nudminiQty.Value },
                    { "@MaxDiscount", nudMaxDiscountNumber.Value },

                    { "@MainGroupID", cbxMainGroup.EditValue ?? DBNull.Value },
                    { "@SubGroupID", cbxSubGroup.EditValue ?? DBNull.Value },

                    { "@MainUnitName", cbxMainUnit.Text },
                    { "@MainUnitID", cbxMainUnit.SelectedValue ?? DBNull.Value },
                    { "@BuyUnitName", cbxBuyUnits.Text },
                    { "@BuyUnitID", cbxBuyUnits.SelectedValue ?? DBNull.Value },
                    { "@SaleUnitName", cbxSaleUnits.Text },
                    { "@SaleUnitID", cbxSaleUnits.SelectedValue ?? DBNull.Value },

                    { "@ProdRef", txtProdRef.Text },
                    { "@ProdImg", picProd.Image == null ? DBNull.Value : (object)Database.ConvertImageToBytes(picProd.Image, 600, 600, 80L) },
                    { "@User_Name", clsFillData.GetUser() }
                };

                // The call's result is not inspected: any run that does not throw shows the
                // success alert.
                await db.ExecuteDataAsync("sp_UpdateProduct", parameters, true);
                isEditMode = false;
                alert.goAlert("تم تعديل المنتج بنجاح", "تم", frmAlertNotifications.enmType.success);
                // Grids are reloaded from the database so they reflect the saved product.
                await PopulateUnitsGridAsync(prodID);
                await PopulateStoreGridAsync(prodID);
            }
            
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnEdit_Click", ex);
                alert.goAlert("حدث خطأ أثناء التعديل وتم التراجع عن التغييرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Deletes the loaded product after a Yes/No confirmation. It resets the form only once the
        /// procedure call returns without an exception.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation comes before the id check, so a No answer never validates the
                // id.
                if (MessageBox.Show("هل أنت متأكد من مسح البيانات ؟", "تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                if (!int.TryParse(txtProdID.Text, out int prodID))
                {
                    alert.goAlert("معرّف المنتج غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodID }
                };

                await db.ExecuteDataAsync("sp_DeleteProduct", parameters, true);
                alert.goAlert("تم مسح بيانات المنتج بنجاح", "تم", frmAlertNotifications.enmType.success);
                await InitializeNewProductFormAsync();
                // Set after the reset, so edit mode is off whatever state the reset leaves.
                isEditMode = false;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnDelete_Click", ex);
                alert.goAlert("حدث خطأ أثناء المسح وتم التراجع عن التغييرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void btnBarcodePrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the barcode print form for the current product id. The form is modeless
                // (Show), so several can be open at once.
                if (string.IsNullOrWhiteSpace(txtProdID.Text) || !int.TryParse(txtProdID.Text, out int prodId))
                {
                    alert.goAlert("رقم المنتج غير صالح أو مفقود", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                frmPrintBarcode frm = new frmPrintBarcode
                {
                    PRODID = prodId
                };
                frm.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnBarcodePrint_Click", ex);
                alert.goAlert("حدث خطأ أثناء فتح شاشة طباعة الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// The view window is shown modally and disposed by the using block when it closes.
        /// </summary>
        private void btnProductsView_Click(object sender, EventArgs e)
        {
            try
            {
                // Open the products view window as a modal dialog
                using (frmProductsView frmView = new frmProductsView())
                {
                    frmView.StartPosition = FormStartPosition.CenterParent;
                    frmView.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "btnProductsView_Click", ex);
                alert.goAlert("حدث خطأ أثناء فتح شاشة عرض المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Reloads sub groups whenever the main group changes. A valid integer id loads its
        /// Items_SupGroup rows. Then the sub group stashed by LoadProductByIdAsync is selected if
        /// listed, otherwise the first row. A null or non-numeric main group clears the list.
        /// </summary>
        private async void cbxMainGroup_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxMainGroup.EditValue != null && int.TryParse(cbxMainGroup.EditValue.ToString(), out int groupId))
                {
                    string query = "SELECT Group_ID, Group_Name FROM Items_SupGroup WHERE MainGroupID = @MainGroupID";
                    var parameters = new Dictionary<string, object>
                    {
                        { "@MainGroupID", groupId }
                    };
                    DataTable dtSub = await db.GetDataAsync(query, parameters);
                    cbxSubGroup.Properties.DataSource = dtSub;
                    cbxSubGroup.Properties.DisplayMember = "Group_Name";
                    cbxSubGroup.Properties.ValueMember = "Group_ID";
                    // Cleared before a new choice is made so a stale id from the previous main
                    // group's list is never kept.
                    cbxSubGroup.EditValue = null;
                    int pendingSubId = _pendingSubGroupId;
                    // The stash is read and zeroed before use, so it applies to one reload only.
                    // Later manual changes of the main group fall back to the first sub group.
                    _pendingSubGroupId = 0;
                    if (dtSub != null && dtSub.Rows.Count > 0)
                    {
                        // The filter is built from an int, so it reads like "Group_ID = 12". No
                        // match yields an empty array and the first row is used.
                        DataRow[] match = pendingSubId > 0 ? dtSub.Select("Group_ID = " + pendingSubId) : new DataRow[0];
                        cbxSubGroup.EditValue = match.Length > 0 ? match[0]["Group_ID"] : dtSub.Rows[0]["Group_ID"];
                    }
                    else
                    {
                        // An empty or null list leaves no sub group selected and shows a tooltip.
                        ShowTooltip("لا توجد مجموعات فرعية لهذه المجموعة", cbxSubGroup, new Point(0, 0), "تنبيه");
                    }
                }
                else
                {
                    ShowTooltip("يرجى اختيار مجموعة رئيسية صالحة", cbxMainGroup, new Point(0, 0), "تحذير");
                    cbxSubGroup.Properties.DataSource = null;
                    cbxSubGroup.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل المجموعات الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmProducts", "cbxMainGroup_EditValueChanged", ex);
            }
        }
        private async void btnAddMainGroup_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmItemsGroup frm = new frmItemsGroup())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                    // Group lists are reloaded only when the dialog reports a change, so
                    // cancelling costs no query.
                    if (frm.IsGroupModified)
                    {
                        await PopulateGroupDropdownsAsync();
                        ShowTooltip("تم تحديث قائمة المجموعات الرئيسية", cbxMainGroup, new Point(0, 0), "تمت الإضافة");
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح شاشة المجموعات الرئيسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmProducts", "btnAddMainGroup_Click", ex);
            }
        }
        private async void btnAddSubGroup_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmItemsSubGroup frm = new frmItemsSubGroup())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                    // Same pattern as the main group dialog, keyed on IsSubGroupModified.
                    if (frm.IsSubGroupModified)
                    {
                        await PopulateGroupDropdownsAsync();
                        ShowTooltip("تم تحديث قائمة المجموعات الفرعية", cbxSubGroup, new Point(0, 0), "تمت الإضافة");
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح شاشة المجموعات الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmProducts", "btnAddSubGroup_Click", ex);
            }
        }
        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                var result = MessageBox.Show("هل ترغب في توليد باركود جديد؟ سيتم استبدال الباركود الحالي إن وجد.",
                    "تأكيد توليد الباركود", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // After a Yes the generated code replaces any barcode already typed.
                    string barcode = clsFillData.GenBarcode();
                    txtBarcode.Text = barcode;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء توليد الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmProducts", "btnGenerateBarcode_Click", ex);
            }
        }
        private void btnAddImg_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    fileDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png";
                    fileDialog.Title = "اختر صورة المنتج";

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = fileDialog.FileName;

                        if (!File.Exists(filePath))
                        {
                            alert.goAlert("تعذر العثور على الملف المحدد.", "خطأ", frmAlertNotifications.enmType.error);
                            return;
                        }

                        FileInfo info = new FileInfo(filePath);
                        // 5 * 1024 * 1024 is 5,242,880 bytes; a file of that size is accepted and
                        // one byte more is rejected.
                        if (info.Length > 5 * 1024 * 1024)
                        {
                            alert.goAlert("الصورة كبيرة جدًا. يرجى اختيار صورة أصغر من 5MB.", "تحذير", frmAlertNotifications.enmType.warning);
                            return;
                        }

                        picProd.BackgroundImage = null;
                        if (picProd.Image != null)
                        {
                            // The previous image is disposed before replacement so its bitmap
                            // memory is released.
                            picProd.Image.Dispose();
                            picProd.Image = null;
                        }

                        using (Image original = Image.FromFile(filePath))
                        {
                            // Image.FromFile keeps the file locked while the image lives. Copying
                            // into a new Bitmap and disposing the original releases the file.
                            picProd.Image = new Bitmap(original);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل الصورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                Logger.LogException("frmProducts", "btnAddImg_Click", ex);
            }
        }
        private void txtProdName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the name to the barcode only when a name is typed.
            // SuppressKeyPress is set only when focus moves, so an empty name keeps focus and
            // shows a tooltip.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(txtProdName.Text))
                {
                    ShowTooltip("يرجى إدخال اسم المنتج أولاً", txtProdName, new Point(0, 0), "تنبيه");
                    return;
                }

                txtBarcode.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter handling one step further: barcode to reference.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(txtBarcode.Text))
                {
                    ShowTooltip("يرجى إدخال الباركود أولاً", txtBarcode, new Point(0, 0), "تنبيه");
                    return;
                }

                txtProdRef.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Selects the whole text inside a NumericUpDown by finding its inner TextBox child. Any
        /// other sender type does nothing.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                foreach (Control control in nud.Controls)
                {
                    if (control is TextBox tb)
                    {
                        tb.SelectAll();
                        break;
                    }
                }
            }
        }
        private void nudTaxPercent_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the tax percent recomputes the taxed sale price.
                RecalculateTaxedPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "nudTaxPercent_ValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير نسبة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void chbTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking enables the percent box and sets 14; unchecking disables it and sets 0.
                // A change in Value also fires nudTaxPercent_ValueChanged, so the taxed price is
                // recomputed there as well as here.
                nudTaxPercent.Enabled = chbTax.Checked ? true : false;
                nudTaxPercent.Value = chbTax.Checked ? 14 : 0;
                RecalculateTaxedPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "chbTax_CheckedChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير حالة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void nudSalePrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Order matters: SyncDiscountValue reads txtSalePriceByTax, so the taxed price
                // must be recomputed first.
                RecalculateTaxedPrice();
                SyncDiscountValue();
                SyncDiscountPercent();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "nudSalePrice_ValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير سعر البيع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Returns the taxed price shown in txtSalePriceByTax. When that text does not parse as a
        /// decimal, it uses the untaxed sale price.
        /// </summary>
        private decimal GetFinalPriceWithTax()
        {
            // ربط الحد الأقصى للخصم بالسعر النهائي بعد الضريبة وليس سعر البيع الأصلي
            if (decimal.TryParse(txtSalePriceByTax.Text, out decimal priceWithTax))
                return priceWithTax;
            return nudSalePrice.Value;
        }
        /// <summary>
        /// Derives the maximum discount amount from the discount percent and the taxed price.
        /// _isSyncingDiscount makes any nested call, such as one raised by the value changes below,
        /// return at once.
        /// </summary>
        private void SyncDiscountValue()
        {
            if (_isSyncingDiscount) return;
            _isSyncingDiscount = true;
            try
            {
                // A negative percent is treated as 0.
                decimal percent = Math.Max(0, nudMaxDiscountPercent.Value);
                decimal priceWithTax = GetFinalPriceWithTax();

                // Maximum is set before Value so the new amount is within range. Lowering Maximum
                // below the current Value also pulls Value down to it.
                nudMaxDiscountNumber.Maximum = priceWithTax;

                // حساب قيمة الخصم كنسبة من السعر النهائي مع الضريبة
                decimal calculatedDiscount = priceWithTax * (percent / 100);
                // Example: price 114 and 10% gives 11.40. At 150% the 171 is capped to 114, the
                // whole price.
                nudMaxDiscountNumber.Value = Math.Min(priceWithTax, Math.Round(calculatedDiscount, 2));

                // Percentages of 90 and above are flagged with a salmon background; lower ones use
                // the normal window color.
                nudMaxDiscountNumber.BackColor = percent >= 90
                    ? Color.LightSalmon
                    : SystemColors.Window;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmProducts", "SyncDiscountValue", ex);
                alert.goAlert("حدث خطأ أثناء حساب قيمة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // On failure the amount and its maximum are both zeroed and the color restored, so
                // no partial result stays shown.
                nudMaxDiscountNumber.Value = 0;
                nudMaxDiscountNumber.Maximum = 0;
                nudMaxDiscountNumber.BackColor = SystemColors.Window;
            }
            finally
            {
                // The flag is cleared even after an exception, otherwise every later sync would
                // return early.
                _isSyncingDiscount = false;
            }
        }
    }
}
