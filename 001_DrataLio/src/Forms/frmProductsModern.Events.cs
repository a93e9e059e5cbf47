/*
 * Drives the product editor's data flow: loading a product by id into the form, creating, updating
 * and deleting products through stored procedures, and wiring keys and buttons to those actions.
 * LoadProductByIdAsync fills the text and numeric fields, the group lookups and the unit combos.
 * It then loads the store and unit grids and calls RefreshUnitSelectorStateAsync, which can
 * override the sale and buy unit choices. The fields isEditMode, _isImageChanged,
 * _isLoadingProduct, _currentProductImagePath and _dtAllSubGroups are shared between these
 * handlers, so the order in which they are set matters. Every handler catches its own exceptions,
 * logs them and shows an alert instead of letting them reach the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DrataLio.CLS;        // clsFillData, do_Validation, alert, language
using DrataLio.Forms.Groups;
using DevExpress.XtraEditors.Repository;
namespace DrataLio.Forms
{
    public partial class frmProductsModern : Form
    {
        /// <summary>
        /// Fills the units grid with the rows returned by dbo.sp_GetProductUnits for prodId. The
        /// third argument true is the same flag passed for the other stored procedure calls in this
        /// file. It is also passed with the plain SELECT in RefreshUnitSelectorStateAsync.
        /// </summary>
        public async Task PopulateUnitsGridAsync(int prodId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                var dt = await db.GetDataAsync(
                    "dbo.sp_GetProductUnits",
                    parameters,
                    true);

                // Binding replaces the grid's previous source outright. A null result leaves the
                // grid empty rather than keeping the prior product's units.
                gcUnit.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Failures are reported to the user and logged, but not rethrown. Callers such as
                // LoadProductByIdAsync and btnEdit_Click therefore continue to their next step
                // even when this load fails.
                alert.goAlert("حدث خطأ أثناء تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(PopulateUnitsGridAsync), ex);
            }

        }

        /// <summary>
        /// Enables or disables the sale and buy unit combos based on how many Product_Unit rows the
        /// current product has. When the product has one unit or none, it forces both combos to
        /// match the main unit.
        /// </summary>
        private async Task RefreshUnitSelectorStateAsync()
        {
            try
            {
                // No saved product yet, for example a blank or non-numeric id on a new form. All
                // three combos stay editable and no query is run.
                if (!int.TryParse(txtProdID.Text, out int prodId) || prodId <= 0)
                {
                    cbxMainUnit.Enabled = true;
                    cbxSaleUnits.Enabled = true;
                    cbxBuyUnits.Enabled = true;
                    return;
                }

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", prodId }
                };

                var dt = await db.GetDataAsync(
                    "SELECT COUNT(*) AS Cnt FROM Product_Unit WHERE Prod_ID = @ProdID",
                    parameters);

                // A missing or empty result counts as zero units. Example: a count of 1 gives
                // hasMultipleUnits false, so the sale and buy combos are disabled and mirrored to
                // the main unit below. A count of 3 enables them and keeps their current
                // selections.
                int unitsCount = dt != null && dt.Rows.Count > 0 ? clsFillData.SafeInt(dt.Rows[0]["Cnt"]) : 0;
                bool hasMultipleUnits = unitsCount > 1;

                // The main unit combo stays editable in every branch. Only the sale and buy combos
                // depend on the unit count.
                cbxMainUnit.Enabled = true;
                cbxSaleUnits.Enabled = hasMultipleUnits;
                cbxBuyUnits.Enabled = hasMultipleUnits;

                // Makes sure the main unit has a selection before it is copied into the sale and
                // buy combos.
                if (cbxMainUnit.SelectedIndex < 0 && cbxMainUnit.Items.Count > 0)
                {
                    cbxMainUnit.SelectedIndex = 0;
                }

                // With a single unit the sale unit is always reset to the main unit. With several
                // units this runs only when nothing is selected yet. If the main unit value is not
                // in the sale list, SelectedIndex stays -1 and the first item is used.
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

                // Same resolution as for the sale unit. Force or fill from the main unit, then
                // fall back to the first item.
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
                // If the count query fails, all three combos are enabled so the user is not locked
                // out of editing units.
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(RefreshUnitSelectorStateAsync), ex);
                cbxMainUnit.Enabled = true;
                cbxSaleUnits.Enabled = true;
                cbxBuyUnits.Enabled = true;
            }
        }


        /// <summary>
        /// يحمّل بيانات المنتج من قاعدة البيانات بناءً على Prod_ID ويعيء تعبئة الحقول وكامبوهات المجموعات والوحدات والمخزن.
        /// </summary>
        public async Task LoadProductByIdAsync(int prodId)
        {
            // Loads one Products row and pushes it into the form. The column aliases in the SQL
            // are the names the code below reads from the row. If no row comes back, the user is
            // told and the form is left exactly as it was.
            try
            {
                string sql = @"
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
                            Prod_Ref,
                            Prod_Img_Path
                        FROM Products
                        WHERE Prod_ID = @ProdID";

                // The id is passed as a parameter, not concatenated into the SQL text.
                var param = new Dictionary<string, object> { { "@ProdID", prodId } };
                var dt = await db.GetDataAsync(sql, param);

                if (dt == null || dt.Rows.Count == 0)
                {
                    alert.goAlert("لا يوجد منتج بهذا الرقم", "معلومات البحث عن منتج", frmAlertNotifications.enmType.info);
                    return;
                }

                // ✅ وضع وضع التعديل مباشرة بعد التأكد أن النتيجة غير فارغة
                isEditMode = true;

                // Only the first row is used. Prod_ID is expected to match at most one product.
                DataRow row = dt.Rows[0];
                txtProdID.Text = clsFillData.SafeString(row["Prod_ID"]);
                txtProdName.Text = clsFillData.SafeString(row["Prod_Name"]);
                txtBarcode.Text = clsFillData.SafeString(row["Prod_Barcode"]);
                txtProdRef.Text = clsFillData.SafeString(row["Prod_Ref"]);

                // Each numeric value goes through SafeDecimal before it is assigned to a
                // NumericUpDown. Assigning a value outside a control's Minimum/Maximum throws, and
                // the outer catch handles that.
                nudAllQty.Value = clsFillData.SafeDecimal(row["Qty"]);
                nudBuyPrice.Value = clsFillData.SafeDecimal(row["Buy_Price"]);
                nudGomlaPrice.Value = clsFillData.SafeDecimal(row["Gomla_Price"]);
                nudSalePrice.Value = clsFillData.SafeDecimal(row["Sale_Price"]);

                // Tax_Type holds text, not a bit. The box is checked when the value matches the
                // same label that btnAdd_Click and btnEdit_Click write when chbTax is checked.
                chbTax.Checked = clsFillData.SafeBool(row["Tax_Type"], "خاضع للضريبة");

                nudTaxPercent.Value = clsFillData.SafeDecimal(row["Tax_Percent"]);
                // Stored as formatted text with two decimals, for example 115.5 becomes "115.50".
                // The save handlers later read it back with Convert.ToDecimal.
                txtSalePriceByTax.Text = clsFillData.SafeDecimal(row["Sale_Price_ByTax"]).ToString("0.00");
                nudminiQty.Value = clsFillData.SafeDecimal(row["MiniQty"]);
                nudMaxDiscountNumber.Value = clsFillData.SafeDecimal(row["MaxDiscount"]);

                // Awaited before any unit selection is applied, because the selection code below
                // reads cbxMainUnit.SelectedValue and the item counts of the unit combos.
                await PopulateProductUnitDropdownsAsync(prodId);

                // ✅ كاش بيانات المجموعات الفرعية
                if (_dtAllSubGroups == null)
                {
                    // The subgroup table is fetched only while _dtAllSubGroups is null. Later
                    // product loads on the same form reuse the same DataTable without querying
                    // again.
                    var allSubGroups = await db.GetDataAsync("SELECT Group_ID, MainGroupID, Group_Name FROM Items_SupGroup");
                    _dtAllSubGroups = allSubGroups;
                }

                // SafeInt is used so a NULL group column becomes a value that fails the > 0 test
                // and clears the group lookups.
                int mainGroupID = clsFillData.SafeInt(row["MainGroupID"]);
                int subGroupID = clsFillData.SafeInt(row["SubGroupID"]);

                if (mainGroupID > 0)
                {
                    cbxMainGroup.EditValue = mainGroupID;
                    // A subgroup id of 0 or less is passed as null, so FilterSubGroups is given no
                    // subgroup to select.
                    FilterSubGroups(mainGroupID, subGroupID > 0 ? subGroupID : (int?)null);
                }
                else
                {
                    cbxMainGroup.EditValue = null;
                    // With no main group, the subgroup lookup loses both its list and its value.
                    // This prevents a subgroup from a previously loaded product from lingering.
                    cbxSubGroup.Properties.DataSource = null;
                    cbxSubGroup.EditValue = null;
                }

                int mainUnitId = clsFillData.SafeInt(row["Main_UnitID"]);
                string mainUnitName = clsFillData.SafeString(row["Main_UnitName"]);
                int buyUnitId = clsFillData.SafeInt(row["Buy_UnitID"]);
                string buyUnitName = clsFillData.SafeString(row["Buy_UnitName"]);
                int saleUnitId = clsFillData.SafeInt(row["Sale_UnitID"]);
                string saleUnitName = clsFillData.SafeString(row["Sale_UnitName"]);

                // The stored main unit is applied only if the unit dropdown population left
                // nothing selected. The id is preferred, and the name is used only when the id is
                // 0.
                if (cbxMainUnit.SelectedValue == null)
                {
                    if (mainUnitId > 0)
                        cbxMainUnit.SelectedValue = mainUnitId;
                    else if (!string.IsNullOrWhiteSpace(mainUnitName))
                        cbxMainUnit.Text = mainUnitName;
                }


                // Final fallback so the main unit always has a selection whenever the list is
                // non-empty.
                if (cbxMainUnit.SelectedIndex < 0 && cbxMainUnit.Items.Count > 0)
                {
                    cbxMainUnit.SelectedIndex = 0;
                }

                // Both grids are loaded before the sale and buy units are selected. Each of these
                // calls handles its own errors.
                await PopulateStoreGridAsync(prodId);
                await PopulateUnitsGridAsync(prodId);

                // Sale unit resolution order: the stored id, then the stored name, then the main
                // unit's value, then the first item. Example: id 0 with an empty name goes
                // straight to the main unit. If that value is not in the list, index 0 is chosen.
                if (saleUnitId > 0)
                    cbxSaleUnits.SelectedValue = saleUnitId;
                else if (!string.IsNullOrWhiteSpace(saleUnitName))
                    cbxSaleUnits.Text = saleUnitName;

                // Setting SelectedValue to a value that is not in the list leaves SelectedIndex at
                // -1. The check after this one covers that case.
                if (cbxSaleUnits.SelectedIndex < 0 && cbxMainUnit.SelectedValue != null)
                {
                    cbxSaleUnits.SelectedValue = cbxMainUnit.SelectedValue;
                }

                if (cbxSaleUnits.SelectedIndex < 0 && cbxSaleUnits.Items.Count > 0)
                {
                    cbxSaleUnits.SelectedIndex = 0;
                }



                // Buy unit follows the same id, name, main unit, first item order as the sale
                // unit.
                if (buyUnitId > 0)
                    cbxBuyUnits.SelectedValue = buyUnitId;
                else if (!string.IsNullOrWhiteSpace(buyUnitName))
                    cbxBuyUnits.Text = buyUnitName;

                if (cbxBuyUnits.SelectedIndex < 0 && cbxMainUnit.SelectedValue != null)
                {
                    cbxBuyUnits.SelectedValue = cbxMainUnit.SelectedValue;
                }

                if (cbxBuyUnits.SelectedIndex < 0 && cbxBuyUnits.Items.Count > 0)
                {
                    cbxBuyUnits.SelectedIndex = 0;
                }

                // Runs last on purpose. With a single unit it overwrites the sale and buy choices
                // made above with the main unit and disables those combos.
                await RefreshUnitSelectorStateAsync();

                // ✅ تحميل الصورة
                _isLoadingProduct = true;
                // _isLoadingProduct is held true only while picProd is assigned, and it is reset
                // in finally even if loading the image throws. _isImageChanged is cleared so a
                // freshly loaded picture counts as unchanged when saving.
                try
                {
                    _currentProductImagePath = clsFillData.SafeString(row["Prod_Img_Path"]);
                    _isImageChanged = false;

                    // An empty or whitespace path shows the default image instead of trying to
                    // load a file.
                    if (!string.IsNullOrWhiteSpace(_currentProductImagePath))
                    {
                        picProd.EditValue = clsProductImageManager.LoadProductImage(_currentProductImagePath);
                    }
                    else
                    {
                        picProd.EditValue = clsProductImageManager.GetDefaultProductImage();
                    }
                }
                finally
                {
                    _isLoadingProduct = false;
                }

                // Shows the warning when the minimum quantity is above the stock on hand. Example:
                // MiniQty 10 and Qty 5 shows it, while equal values hide it.
                lblWarning.Visible = nudminiQty.Value > nudAllQty.Value;
                UpdateProfitMarginBadge();

                // ✅ الأزرار
                isEditMode = true;
                // Once a product is loaded, adding is disabled. New, Delete, Edit and barcode
                // printing become available.
                btnAdd.Enabled = false;
                btnNew.Enabled = true;
                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
                btnBarcodePrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(LoadProductByIdAsync), ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }




        #region Form & Lookup Events

        /// <summary>
        /// async void is required for an event handler. InitializeNewProductFormAsync runs when the
        /// form loads, and this handler has no try/catch around it.
        /// </summary>
        private async void Products_Load(object sender, EventArgs e)
        {

            await InitializeNewProductFormAsync();
        }



        /// <summary>
        /// يحمل بيانات المنتج عند تغيير القيمة في LookUpEdit لبحث المنتجات.
        /// </summary>

        private async void sl_ProductSearch_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null EditValue produces a null string, which TryParse rejects. Clearing the
                // search box therefore loads nothing and leaves the form unchanged.
                if (!int.TryParse(sl_ProductSearch.EditValue?.ToString(), out int prodId))
                    return;

                // LoadProductByIdAsync catches its own errors. This catch only covers failures
                // outside that call.
                await LoadProductByIdAsync(prodId);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(sl_ProductSearch_EditValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// F1 and F4 always act. F2 and F3 act only when the matching button is enabled, so the
        /// shortcuts follow the same rules as the buttons. The async click handlers are called
        /// directly and are not awaited.
        /// </summary>
        private void frmProducts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    btnNew_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F2 && btnAdd.Enabled)
                {
                    btnAdd_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F3 && btnEdit.Enabled)
                {
                    btnEdit_Click(sender, EventArgs.Empty);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F4)
                {
                    btnProductsView_Click(sender, EventArgs.Empty);
                    // Marking the key handled stops it from being processed further by the form.
                    e.Handled = true;
                }
                else
                {
                    // تحديث بيانات LookUp
                    clsFillData.Fillsl_ProductSearch(sl_ProductSearch);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(frmProducts_KeyDown), ex);
                alert.goAlert("حدث خطأ أثناء تحديث البحث عن المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion


        #region Button Events

        /// <summary>
        /// تهيئة الفورم لإدخال منتج جديد.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit mode is cleared before the form reset, so the reset runs with the flag
                // already off.
                isEditMode = false;
                await InitializeNewProductFormAsync();

            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnNew_Click), ex);
                alert.goAlert("حدث خطأ أثناء تهيئة نموذج جديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }


        }

        /// <summary>
        /// إضافة منتج جديد بعد التحقق من صحة البيانات.
        /// </summary>
        private async void btnAdd_Click(object sender, EventArgs e)
        {
            // Add flow: validate, allocate a new id, save the image under that id, call
            // sp_AddProduct, then read its Success and ErrorMessage columns. The tax label is
            // built here because sp_AddProduct receives the flag as text.
            try
            {
                /* 1) التحقق من صحة البيانات المدخلة */
                string isTax = chbTax.Checked ? "خاضع للضريبة" : "غير خاضع للضريبة";
                // false and 0 tell ProductValidation this is an insert with no existing product
                // id. btnEdit_Click passes true and the real id instead.
                if (!ProductValidation(false, 0, out string vMsg))
                {
                    DrataLio.CLS.Logger.Warn($"btnAdd_Click: ProductValidation failed: {vMsg}");
                    alert.goAlert(vMsg, "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                /* 2) توليد Prod_ID جديد */
                int prodId = await GetNewProductIdAsync();

                /* 3) حفظ الصورة لو موجودة (بعد معرفة رقم المنتج) */
                string dbImagePath = null;
                // The image is written only if the user changed it and it is not the default
                // placeholder. Otherwise the insert gets DBNull for the path. The 600, 600
                // arguments are passed to SaveProductImage.
                if (_isImageChanged)
                {
                    // استخدام الصورة المعروضة
                    var selectedImage = picProd.Image ?? (picProd.EditValue as System.Drawing.Image);
                    if (selectedImage != null && !clsProductImageManager.IsDefaultPlaceholder(selectedImage))
                    {
                        dbImagePath = clsProductImageManager.SaveProductImage(prodId, selectedImage, 600, 600);
                    }
                }

                /* 4) تجهيز البارامترز */
                var paramAdd = new Dictionary<string, object>
                {
                    { "@ProdID",       prodId },
                    { "@ProdName",     txtProdName.Text.Trim() },
                    { "@Barcode",      string.IsNullOrWhiteSpace(txtBarcode.Text) ? (object)DBNull.Value : txtBarcode.Text.Trim() },
                    { "@Qty",          0 },
                    { "@BuyPrice",     nudBuyPrice.Value },
                    { "@GomlaPrice",   nudGomlaPrice.Value },
                    { "@SalePrice",    nudSalePrice.Value },
                    { "@TaxType",      isTax },
                    { "@TaxPercent",   nudTaxPercent.Value },
                    { "@SalePriceByTax", Convert.ToDecimal(txtSalePriceByTax.Text) },
                    { "@MiniQty",      nudminiQty.Value },
                    { "@MaxDiscount",  nudMaxDiscountNumber.Value },
                    { "@MainGroupID",  cbxMainGroup.EditValue ?? DBNull.Value },
                    { "@SubGroupID",   cbxSubGroup.EditValue ?? DBNull.Value },
                    { "@MainUnitID",   cbxMainUnit.SelectedValue ?? DBNull.Value },
                    { "@MainUnitName", cbxMainUnit.Text },
                    { "@BuyUnitID",    cbxBuyUnits.SelectedValue ?? DBNull.Value },
                    { "@BuyUnitName",  cbxBuyUnits.Text },
                    { "@SaleUnitID",   cbxSaleUnits.SelectedValue ?? DBNull.Value },
                    { "@SaleUnitName", cbxSaleUnits.Text },
                    { "@ProdRef",      string.IsNullOrWhiteSpace(txtProdRef.Text) ? (object)DBNull.Value : txtProdRef.Text },
                    { "@StoreID",      cbxStore.SelectedValue ?? DBNull.Value },
                    { "@StoreName",    cbxStore.Text },
                    { "@ProdImgPath",  dbImagePath ?? (object)DBNull.Value }
                };
                /* 5) تنفيذ الإجراء */
                var dt = await db.GetDataAsync("sp_AddProduct", paramAdd, true);

                /* 6) التحقق من النتيجة */
                if (dt == null || dt.Rows.Count == 0)
                {
                    DrataLio.CLS.Logger.Error("btnAdd_Click: GetDataAsync returned null or empty.");
                    alert.goAlert("فشل تنفيذ الإجراء المخزن.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // A missing Success column is treated as 0, which means failure. Only the exact
                // value 1 counts as success.
                int success = dt.Columns.Contains("Success") ? clsFillData.SafeInt(dt.Rows[0]["Success"]) : 0;

                if (success == 1)
                {
                    alert.goAlert("تم إضافة بيانات المنتج بنجاح", "نجاح في إضافة منتج", frmAlertNotifications.enmType.success);

                    // After a successful insert the form is reset for the next product instead of
                    // staying on the one just added.
                    await InitializeNewProductFormAsync();
                }
                else
                {
                    // The procedure's own ErrorMessage is shown when that column exists, and a
                    // generic message is used otherwise.
                    string err = dt.Columns.Contains("ErrorMessage")
                        ? clsFillData.SafeString(dt.Rows[0]["ErrorMessage"])
                        : "فشل إضافة المنتج";
                    DrataLio.CLS.Logger.Error($"btnAdd_Click: sp_AddProduct failed. Error={err}");
                    alert.goAlert(err, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnAdd_Click), ex);
                alert.goAlert("حدث خطأ غير متوقع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        /// <summary>
        /// Update flow: parse the id, validate as an edit, resolve the image path, call
        /// sp_UpdateProduct, then reload both grids. Unlike the add flow, no result set is
        /// inspected, so success means only that no exception was thrown.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric id, as on a blank new form, stops before validation. Zero or
                // negative values pass this parse.
                if (!int.TryParse(txtProdID.Text, out int prodID))
                {
                    alert.goAlert("معرّف المنتج غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // ✅ التحقق من الحقول المطلوبة
                if (!ProductValidation(true, prodID, out string vMsg))
                {
                    alert.goAlert(vMsg, "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                string isTax = chbTax.Checked ? "خاضع للضريبة" : "غير خاضع للضريبة";
                // If the image was not changed, the existing path is sent back unchanged. A null
                // current path goes to the procedure as DBNull.
                string dbImagePath = _currentProductImagePath;    // ← نبدأ بالقيمة الحالية

                // ✅ دائم عند التعديل: حفظ الصورة إذا تغيرت
                if (_isImageChanged)
                {
                    var selectedImage = picProd.Image ?? (picProd.EditValue as System.Drawing.Image);

                    // A real picture is saved under the product id and becomes the new current
                    // path. If the image was cleared or replaced by the placeholder, every stored
                    // file for the product is deleted instead.
                    if (selectedImage != null && !clsProductImageManager.IsDefaultPlaceholder(selectedImage))
                    {
                        // ✅ حفظ الصورة الجديدة وتغيير اسم الملف
                        dbImagePath = clsProductImageManager.SaveProductImage(prodID, selectedImage, 600, 600);
                        _currentProductImagePath = dbImagePath;
                    }
                    else
                    {
                        // ✅ حذف كل النسخ المرتبطة بالمنتج
                        clsProductImageManager.DeleteProductImageByProdId(prodID);

                        // حذف النسخة من مجلد المنتج
                        if (!string.IsNullOrWhiteSpace(_currentProductImagePath))
                        {
                            clsProductImageManager.DeleteProductImage(_currentProductImagePath);
                        }

                        // The marker "__CLEAR__" is sent as the path in this case rather than
                        // DBNull. A null dbImagePath, by contrast, is sent as DBNull.
                        dbImagePath = "__CLEAR__";
                        _currentProductImagePath = null;

                        // إعادة الصورة الافتراضية
                        _isLoadingProduct = true;
                        try
                        {
                            picProd.EditValue = clsProductImageManager.GetDefaultProductImage();
                        }
                        finally
                        {
                            _isLoadingProduct = false;
                        }
                    }
                }


                // Unlike the insert, the barcode and reference are sent as trimmed or raw text
                // even when empty, and the quantity comes from nudAllQty. The current user name is
                // included through clsFillData.GetUser().
                var paramEdit = new Dictionary<string, object>
                {
                    { "@ProdID",         prodID },
                    { "@ProdName",       txtProdName.Text.Trim() },
                    { "@Barcode",        txtBarcode.Text.Trim() },
                    { "@Qty",            nudAllQty.Value },
                    { "@BuyPrice",       nudBuyPrice.Value },
                    { "@GomlaPrice",     nudGomlaPrice.Value },
                    { "@SalePrice",      nudSalePrice.Value },
                    { "@TaxType",        isTax },
                    { "@TaxPercent",     nudTaxPercent.Value },
                    { "@SalePriceByTax", Convert.ToDecimal(txtSalePriceByTax.Text) },
                    { "@MiniQty",        nudminiQty.Value },
                    { "@MaxDiscount",    nudMaxDiscountNumber.Value },
                    { "@MainGroupID",    cbxMainGroup.EditValue ?? DBNull.Value },
                    { "@SubGroupID",     cbxSubGroup.EditValue ?? DBNull.Value },
                    { "@MainUnitName",   cbxMainUnit.Text },
                    { "@MainUnitID",     cbxMainUnit.SelectedValue ?? DBNull.Value },
                    { "@BuyUnitName",    cbxBuyUnits.Text },
                    { "@BuyUnitID",      cbxBuyUnits.SelectedValue ?? DBNull.Value },
                    { "@SaleUnitName",   cbxSaleUnits.Text },
                    { "@SaleUnitID",     cbxSaleUnits.SelectedValue ?? DBNull.Value },
                    { "@ProdRef",        txtProdRef.Text },
                    { "@User_Name",      clsFillData.GetUser() },
                    { "@ProdImgPath",    dbImagePath ?? (object)DBNull.Value }
                };

                await db.ExecuteDataAsync("sp_UpdateProduct", paramEdit, true);
                // Reset only after the update returns. If the update throws, the flag stays set
                // and the next save tries the image again.
                _isImageChanged = false; // ✅ أعِد التعيين بعد الحفظ

                // Edit mode is turned off, but the loaded product stays on screen and its unit and
                // store grids are refreshed from the database.
                isEditMode = false;
                alert.goAlert("تم تعديل المنتج بنجاح", "تم", frmAlertNotifications.enmType.success);
                await PopulateUnitsGridAsync(prodID);
                await PopulateStoreGridAsync(prodID);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnEdit_Click), ex);
                alert.goAlert("حدث خطأ أثناء التعديل وتم التراجع عن التغييرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }




        /// <summary>
        /// Deletion asks for confirmation before checking the id, so declining never produces an
        /// error alert.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // تأكيد الحذف
                if (MessageBox.Show("هل أنت متأكد من مسح البيانات ؟", "تأكيد",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                if (!int.TryParse(txtProdID.Text, out int prodID))
                {
                    alert.goAlert("معرّف المنتج غير صالح", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                var paramDel = new Dictionary<string, object>
                {
                    { "@ProdID", prodID }
                };

                // Image files are removed only after sp_DeleteProduct returns without throwing. If
                // the database delete fails, the files stay in place.
                await db.ExecuteDataAsync("sp_DeleteProduct", paramDel, true);

                // ✅ حذف جميع الصور المرتبطة بالمنتج
                clsProductImageManager.DeleteProductImageByProdId(prodID);

                // حذف النسخة الرئيسية من المجلد
                if (!string.IsNullOrWhiteSpace(_currentProductImagePath))
                {
                    clsProductImageManager.DeleteProductImage(_currentProductImagePath);
                }


                alert.goAlert("تم مسح بيانات المنتج بنجاح", "تم", frmAlertNotifications.enmType.success);
                // The form is reset first, and edit mode is cleared after the reset completes.
                await InitializeNewProductFormAsync();
                isEditMode = false;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnDelete_Click), ex);
                alert.goAlert("حدث خطأ أثناء المسح وتم التراجع عن التغييرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
  

        /// <summary>
        /// Opens or activates the barcode studio for the current product, then asks it to select
        /// that product.
        /// </summary>
        private void btnBarcodePrint_Click(object sender, EventArgs e)

        {

            try
            {
                // TryParse accepts 0 and negative numbers. Those still open the studio, but the
                // prodId > 0 check below skips the selection step.
                if (string.IsNullOrWhiteSpace(txtProdID.Text) || !int.TryParse(txtProdID.Text, out int prodId))
                {
                    alert.goAlert("رقم المنتج غير صالح أو مفقود", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // فتح/تفعيل فورم استوديو الباركود باستخدام المُعمِّم الجديد
                clsFillData.OpenMdiFormOnce<frmBarcode>(
                    MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault(),
                    () => new frmBarcode(prodId),
                    "Settings",
                    "Products");

                // تحديد الصنف في الاستوديو بعد الفتح
                var studio = Application.OpenForms.OfType<frmBarcode>().FirstOrDefault();
                if (studio != null && prodId > 0)
                {
                    // نستدعي دالة SelectProductAsync في الاستوديو مباشرة
                    _ = studio.SelectProductAsync(prodId);
                }

            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnBarcodePrint_Click), ex);
                alert.goAlert("حدث خطأ أثناء فتح شاشة استوديو الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        private void btnProductsView_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the product catalog explorer as an MDI child using the same parent
                // fallback as barcode printing.
                clsFillData.OpenMdiFormOnce<Products.frmProductCatalogExplorer>(MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault(), "Inventory", "ProductsView");
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnProductsView_Click), ex);
                alert.goAlert("حدث خطأ أثناء فتح شاشة مستكشف المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        /* ----------------------  Events: Group Combo Boxes  ---------------------- */

        /// <summary>
        /// عند تغيير القيمة في المجموعة الرئيسية، يتم فلترة قائمة المجموعات الفرعية.
        /// </summary>
        private void cbxMainGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The subgroup list is filtered locally, with no database call. A null, non-numeric or
            // non-positive main group clears the subgroup list and value.
            try
            {
                if (cbxMainGroup.EditValue != null && int.TryParse(cbxMainGroup.EditValue.ToString(), out int mainGroup) && mainGroup > 0)
                {
                    // قم بالتصفية مباشرة بدون Call DB
                    FilterSubGroups(mainGroup);
                }
                else
                {
                    cbxSubGroup.Properties.DataSource = null;
                    cbxSubGroup.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(cbxMainGroup_EditValueChanged), ex);
            }
        }


        /// <summary>
        /// فتح شاشة إضافة مجموعة رئيسية جديدة.
        /// </summary>
        private async void btnAddMainGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The group management dialog is modal and disposed by using. The group lists are
                // reloaded only when the dialog reports IsModified, so closing it without changes
                // costs no query.
                using (DrataLio.Forms.Groups.frmItemGroupsManagement frm = new DrataLio.Forms.Groups.frmItemGroupsManagement())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);

                    if (frm.IsModified)
                    {
                        await PopulateGroupDropdownsAsync();
                        // The tooltip confirms the refresh at the main group lookup's top-left
                        // corner.
                        ShowTooltip(
                                     "تم تحديث قائمة المجموعات الرئيسية",
                                     cbxMainGroup,
                                     new Point(0, 0),
                                     "تمت الإضافة"
                                 );
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح شاشة إدارة المجموعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnAddMainGroup_Click), ex);
            }




        }

        /// <summary>
        /// فتح شاشة إدارة المجموعات لتعديل قائمة المجموعات الفرعية.
        /// </summary>
        private async void btnAddSubGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same group management dialog as the main group button. The only
                // difference is that the confirmation tooltip is anchored to the subgroup lookup.
                using (DrataLio.Forms.Groups.frmItemGroupsManagement frm = new DrataLio.Forms.Groups.frmItemGroupsManagement())
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);

                    if (frm.IsModified)
                    {
                        await PopulateGroupDropdownsAsync();
                        ShowTooltip(
                                                    "تم تحديث قائمة المجموعات الفرعية",
                                                    cbxSubGroup,
                                                    new Point(0, 0),
                                                    "تمت الإضافة"
                                                );
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح شاشة إدارة المجموعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnAddSubGroup_Click), ex);
            }

        }

        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The current barcode is replaced only when the user answers Yes. The new value
                // goes into the text box only and is not saved until Add or Edit runs.
                if (MessageBox.Show(
                        "هل ترغب في توليد باركود جديد؟ سيتم استبدال الباركود الحالي إن وجد.",
                        "تأكيد توليد الباركود",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // الحصول على الباركود الجديد
                    string barcode = clsFillData.GenBarcode();

                    // تعيينه في مربع النص
                    txtBarcode.Text = barcode;
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء توليد الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProductsModern", nameof(btnGenerateBarcode_Click), ex);

            }


        }

        #endregion
    }
}
