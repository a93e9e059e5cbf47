/*
 * Handles part of the products screen: keeping the maximum discount amount and percent in step,
 * moving between price fields with Enter, stepping through products by Prod_ID, flagging duplicate
 * barcodes and names while the user types, and opening the units dialog. The discount pair shares
 * the _isSyncingDiscount flag, so a change to one control rewrites the other without looping back.
 * Record buttons query the Products table for a neighbouring Prod_ID and pass it to
 * NavigateToProductAsync. That method either selects it in sl_ProductSearch or reloads it with
 * LoadProductByIdAsync when it is already selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace DrataLio.Forms
{
    /// <summary>
    /// شاشة إدارة المنتجات
    /// Products Management Form
    /// </summary>
    public partial class frmProducts : Form
    {
        #region نسبة وقيمة الخصم - Discount Percent & Value

        /// <summary>
        /// Derives the percent as amount × 100 ÷ price with tax. For example, 15 on a taxed price
        /// of 200 gives 7.5, and 250 on 200 gives 125, which is capped to 100. A taxed price of
        /// zero yields 0 instead of dividing by zero.
        /// </summary>
        private void SyncDiscountPercent()
        {
            // Writing nudMaxDiscountPercent.Value below raises nudMaxDiscountPercent_ValueChanged
            // and so SyncDiscountValue. If that changes the amount, the nested call returns here
            // instead of recursing back and forth.
            if (_isSyncingDiscount) return;
            _isSyncingDiscount = true;

            try
            {
                // Negative amounts or prices are treated as zero, so the percent never goes below
                // 0.
                decimal discountValue = Math.Max(0, nudMaxDiscountNumber.Value);
                decimal totalPriceWithTax = Math.Max(0, GetFinalPriceWithTax());

                decimal percent = totalPriceWithTax > 0
                    ? (discountValue * 100m) / totalPriceWithTax
                    : 0m;

                // The cap keeps the value inside 0–100 before it is rounded to two decimals. A
                // NumericUpDown throws if Value falls outside its Minimum/Maximum, and that
                // exception lands in the catch below.
                percent = Math.Min(percent, 100m);
                nudMaxDiscountPercent.Value = Math.Round(percent, 2);
                // The warning colour is decided from the unrounded percent. Anything from 90 up,
                // such as 190 on a taxed price of 200 (95%), is shown in LightSalmon.
                nudMaxDiscountPercent.BackColor = (percent >= 90)
                    ? Color.LightSalmon
                    : SystemColors.Window;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "SyncDiscountPercent", ex);
                alert.goAlert("حدث خطأ أثناء حساب نسبة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // The fallback zero is assigned while the guard is still set. The resulting
                // ValueChanged therefore cannot trigger another recalculation of this method.
                nudMaxDiscountPercent.Value = 0m;
                nudMaxDiscountPercent.BackColor = SystemColors.Window;
            }
            finally
            {
                // Cleared in finally so a failed calculation does not leave both controls
                // permanently unsynchronised.
                _isSyncingDiscount = false;
            }
        }

        /// <summary>
        /// A percent typed by the user is turned back into an amount by SyncDiscountValue. If that
        /// fails, the amount is reset to zero.
        /// </summary>
        private void nudMaxDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SyncDiscountValue();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "nudMaxDiscountPercent_ValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير نسبة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                nudMaxDiscountNumber.Value = 0m;
            }
        }

        /// <summary>
        /// Mirror of the percent handler: an edited amount recalculates the percent through
        /// SyncDiscountPercent.
        /// </summary>
        private void nudMaxDiscountNumber_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SyncDiscountPercent();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "nudMaxDiscountNumber_ValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير قيمة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                nudMaxDiscountPercent.Value = 0m;
            }
        }

        #endregion

        #region التنقل السريع - Fast Navigation

        /// <summary>
        /// Enter advances from buy price to wholesale price only when the buy price is positive. A
        /// zero or negative value leaves focus where it is and shows a hint. In that case the key
        /// press is not suppressed.
        /// </summary>
        private void nudBuyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (nudBuyPrice.Value <= 0)
                {
                    ShowTooltip("يرجى إدخال سعر الشراء أولاً", nudBuyPrice, new Point(0, 0), "تنبيه");
                    return;
                }

                nudGomlaPrice.Focus();
                ShowTooltip("تم الانتقال إلى سعر الجملة", nudGomlaPrice, new Point(0, 0), "تمت الإضافة");
                // Suppressing the key press stops the Enter from being processed further as a
                // normal keystroke after focus has already moved.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Second step of the same Enter chain: a positive wholesale price moves focus on to the
        /// sale price.
        /// </summary>
        private void nudGomlaPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (nudGomlaPrice.Value <= 0)
                {
                    ShowTooltip("يرجى إدخال سعر الجملة أولاً", nudGomlaPrice, new Point(0, 0), "تنبيه");
                    return;
                }

                nudSalePrice.Focus();
                ShowTooltip("تم الانتقال إلى سعر البيع", nudSalePrice, new Point(0, 0), "تمت الإضافة");
                e.SuppressKeyPress = true;
            }
        }

        #endregion

        #region روابط التنقل - Navigation Links

        /// <summary>
        /// Navigates to a product by ID.
        /// </summary>
        private async Task NavigateToProductAsync(int prodID)
        {
            // When the requested product is already the selected one, it is reloaded directly
            // rather than assigning the same value to EditValue again.
            if (sl_ProductSearch.EditValue != null && clsFillData.SafeInt(sl_ProductSearch.EditValue) == prodID)
            {
                // Already on this product - force reload
                await LoadProductByIdAsync(prodID);
            }
            else
            {
                sl_ProductSearch.EditValue = prodID;
            }
        }

        /// <summary>
        /// Returns the currently selected product ID from sl_ProductSearch,
        /// or -1 if nothing is selected.
        /// </summary>
        private int GetSelectedProductId()
        {
            // Any non-null EditValue goes through clsFillData.SafeInt. An empty selection is
            // reported as -1, which the Previous and Next queries then use as their starting
            // point.
            return sl_ProductSearch.EditValue != null
                ? clsFillData.SafeInt(sl_ProductSearch.EditValue)
                : -1;
        }

        /// <summary>
        /// Navigates to the product with the lowest Prod_ID
        /// </summary>
        private async void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // TOP 1 with ascending order returns the smallest Prod_ID. An empty table yields
                // no rows and an information message instead.
                var dt = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products ORDER BY Prod_ID ASC");
                if (dt != null && dt.Rows.Count > 0)
                {
                    await NavigateToProductAsync(clsFillData.SafeInt(dt.Rows[0]["Prod_ID"]));
                }
                else
                {
                    alert.goAlert("لا توجد منتجات لعرضها", "معلومات", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "btnFirst_Click", ex);
                alert.goAlert("حدث خطأ أثناء تحميل أول منتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Navigates to the previous product (lower Prod_ID)
        /// </summary>
        private async void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected this is -1. Previous then looks for IDs below -1, while
                // Next returns the smallest ID above -1, effectively starting from the front.
                int currentID = GetSelectedProductId();

                var p = new Dictionary<string, object>
                {
                    { "@CurrentID", currentID }
                };

                // The nearest lower ID is found by ordering descending and taking one row, so gaps
                // left by deleted IDs are skipped. For example, from 10 with existing IDs 7 and 9,
                // it moves to 9.
                var dt = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products WHERE Prod_ID < @CurrentID ORDER BY Prod_ID DESC", p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    await NavigateToProductAsync(clsFillData.SafeInt(dt.Rows[0]["Prod_ID"]));
                }
                else
                {
                    alert.goAlert("لا يوجد منتج سابق", "معلومات", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "btnPrevious_Click", ex);
                alert.goAlert("حدث خطأ أثناء تحميل المنتج السابق: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Navigates to the next product (higher Prod_ID)
        /// </summary>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                int currentID = GetSelectedProductId();

                var p = new Dictionary<string, object>
                {
                    { "@CurrentID", currentID }
                };

                // Same lookup upward. From 10 with existing IDs 11 and 15, ascending order with
                // TOP 1 returns 11.
                var dt = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products WHERE Prod_ID > @CurrentID ORDER BY Prod_ID ASC", p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    await NavigateToProductAsync(clsFillData.SafeInt(dt.Rows[0]["Prod_ID"]));
                }
                else
                {
                    alert.goAlert("لا يوجد منتج لاحق", "معلومات", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "btnNext_Click", ex);
                alert.goAlert("حدث خطأ أثناء تحميل المنتج التالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Navigates to the product with the highest Prod_ID
        /// </summary>
        private async void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Descending order with TOP 1 returns the largest Prod_ID.
                var dt = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products ORDER BY Prod_ID DESC");
                if (dt != null && dt.Rows.Count > 0)
                {
                    await NavigateToProductAsync(clsFillData.SafeInt(dt.Rows[0]["Prod_ID"]));
                }
                else
                {
                    alert.goAlert("لا توجد منتجات لعرضها", "معلومات", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "btnLast_Click", ex);
                alert.goAlert("حدث خطأ أثناء تحميل آخر منتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region التحقق من البيانات - Data Validation

        /// <summary>
        /// Highlights the Barcode textbox in red if the barcode already exists (excluding current product during edit)
        /// </summary>
        private void HighlightBarcodeValidation()
        {
            try
            {
                // The barcode is trimmed before checking, so surrounding spaces neither hide nor
                // create a duplicate.
                var barcode = txtBarcode.Text.Trim();

                // An empty barcode is not looked up. The colours return to normal so a previous
                // red highlight does not linger.
                if (string.IsNullOrEmpty(barcode))
                {
                    txtBarcode.BackColor = Color.White;
                    txtBarcode.ForeColor = Color.Black;
                    return;
                }

                // The current product is excluded only in edit mode and only when txtProdID parses
                // as an integer. For example, editing product 12 does not flag its own barcode. In
                // add mode null is passed, so any existing match counts.
                int? excludeId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;
                bool exists = clsFillData.IsBarcodeExist(barcode, excludeId);

                txtBarcode.BackColor = exists ? Color.Red : Color.White;
                txtBarcode.ForeColor = exists ? Color.LightGoldenrodYellow : Color.Black;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "HighlightBarcodeValidation", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Highlights the Product Name textbox in red if the name already exists (excluding current product during edit)
        /// </summary>
        private void HighlightProductNameValidation()
        {
            try
            {
                // Same rules as the barcode check, applied to the trimmed product name through
                // clsFillData.IsProdNameExist.
                var prodName = txtProdName.Text.Trim();

                if (string.IsNullOrEmpty(prodName))
                {
                    txtProdName.BackColor = Color.White;
                    txtProdName.ForeColor = Color.Black;
                    return;
                }

                int? excludeId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;
                bool exists = clsFillData.IsProdNameExist(prodName, excludeId);

                txtProdName.BackColor = exists ? Color.Red : Color.White;
                txtProdName.ForeColor = exists ? Color.LightGoldenrodYellow : Color.Black;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmProducts", "HighlightProductNameValidation", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من اسم المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Calls the Barcode validation every time the user types in the Barcode textbox
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke triggers one existence lookup.
            HighlightBarcodeValidation();
        }

        /// <summary>
        /// Calls the Product Name validation every time the user types in the Product Name textbox
        /// </summary>
        private void txtProdName_TextChanged(object sender, EventArgs e)
        {
            HighlightProductNameValidation();
        }

        #endregion

        #region إدارة الوحدات - Unit Management

        /// <summary>
        /// Opens the Units Management form for the currently selected product
        /// </summary>
        private async void btnUnits_Click(object sender, EventArgs e)
        {
            try
            {
                // Units can only be attached to a stored product. An ID of "0" or a blank ID, a
                // blank name, or the placeholder name all stop here with a warning.
                if (txtProdID.Text == "0" || string.IsNullOrWhiteSpace(txtProdID.Text))
                {
                    alert.goAlert(
                        "يرجى حفظ المنتج أولاً قبل إضافة وحدات",
                        "تحذير",
                        frmAlertNotifications.enmType.warning);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtProdName.Text) || txtProdName.Text == "غير معرف")
                {
                    alert.goAlert(
                        "يرجى حفظ المنتج أولاً قبل إضافة وحدات",
                        "تحذير",
                        frmAlertNotifications.enmType.warning);
                    return;
                }

                // Reached only after the text checks pass. A non-numeric ID still gets its own
                // message.
                if (!int.TryParse(txtProdID.Text, out int prodID))
                {
                    alert.goAlert(
                        "رقم المنتج غير صالح",
                        "تحذير",
                        frmAlertNotifications.enmType.warning);
                    return;
                }

                // The dialog receives the product's ID, name, sale and wholesale prices before it
                // opens modally. The using block disposes it once ShowDialog returns.
                using (var frmUnits = new frmProductUnits(this))
                {
                    frmUnits.txtProductID.EditValue = prodID;
                    frmUnits.txtProductName.Text = txtProdName.Text;
                    frmUnits.txtSalePrice.EditValue = nudSalePrice.Value;
                    frmUnits.txtGomla.EditValue = nudGomlaPrice.Value;
                    frmUnits.StartPosition = FormStartPosition.CenterParent;
                    frmUnits.ShowDialog(this);
                }

                // Reloads the product after the dialog closes, whatever its result, so changes
                // made in the units screen show on this form.
                await LoadProductByIdAsync(prodID);
            }
            catch (Exception ex)
            {
                alert.goAlert(
                    "حدث خطأ أثناء فتح شاشة الوحدات: " + ex.Message,
                    "خطأ",
                    frmAlertNotifications.enmType.error);
                DrataLio.CLS.Logger.LogException("frmProducts", "btnUnits_Click", ex);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finaliser call where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
