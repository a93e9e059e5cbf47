/*
 * Handles the input side of the product editor form: loading or clearing the product image, moving
 * focus with Enter while checking that names and barcodes are unique, keeping prices, tax and the
 * maximum discount consistent, stepping through products by ID, and opening the units dialog.
 * Price edits go to RecalculateTaxedPrice and then into a pair of discount sync methods. These
 * methods share the _isSyncingDiscount flag, so an amount change and a percent change do not keep
 * re-triggering each other. The navigation buttons query Products for a neighbouring Prod_ID and
 * pass it to NavigateToProductAsync. Image edits and unit edits report through _isImageChanged and
 * a product reload.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Export.Pdf;
using DrataLio.CLS;
using MaterialSkin.Animations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmProductsModern : Form
    {
        /// <summary>
        /// Lets the user pick a JPG or PNG, checks it, and puts it in picProd. _isImageChanged is
        /// set only once the new image has loaded; any failure shows an alert and logs the
        /// exception.
        /// </summary>
        private void btnAddImg_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openFile = new OpenFileDialog())
                {
                    openFile.Filter = "Image Files|*.jpg;*.jpeg;*.png";
                    openFile.Title = "اختر صورة المنتج";

                    if (openFile.ShowDialog() == DialogResult.OK)
                    {
                        string imagePath = openFile.FileName;

                        // ✅ تحقق من وجود الملف
                        if (!File.Exists(imagePath))
                        {
                            alert.goAlert("تعذر العثور على الملف المحدد.", "خطأ", frmAlertNotifications.enmType.error);
                            return;
                        }

                        // ✅ تحقق من حجم الصورة
                        FileInfo fileInfo = new FileInfo(imagePath);
                        // The limit is 5 * 1024 * 1024 = 5,242,880 bytes, so a 5,242,881-byte file
                        // is refused before it is read.
                        if (fileInfo.Length > 5 * 1024 * 1024) // 5MB
                        {
                            alert.goAlert("الصورة كبيرة جدًا. يرجى اختيار صورة أصغر من 5MB.", "تحذير", frmAlertNotifications.enmType.warning);
                            return;
                        }

                        // ✅ مسح الصورة القديمة (لو فيه)
                        picProd.BackgroundImage = null;
                        // The old image is disposed before the replacement is loaded, so its GDI+
                        // resources are not held until garbage collection.
                        if (picProd.Image != null)
                        {
                            picProd.Image.Dispose();
                            picProd.Image = null;
                        }

                        // ✅ تحميل الصورة الجديدة
                        using (FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            // The MemoryStream stays undisposed because the image reads from it
                            // for its whole lifetime.
                            var ms = new MemoryStream();
                            // Copying into memory lets the FileStream close at the end of the
                            // using block. The image then depends only on the MemoryStream, not on
                            // the file, and FileShare.ReadWrite lets the file open even while
                            // another process is writing to it.
                            fs.CopyTo(ms);
                            ms.Position = 0;

                            // Image.FromStream needs its stream kept open for the image's
                            // lifetime, so the MemoryStream is left open here.
                            picProd.EditValue = Image.FromStream(ms);
                        }

                        _isImageChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء تحميل الصورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException(nameof(frmProductsModern), nameof(btnAddImg_Click), ex);
            }
        }

        /// <summary>
        /// Puts the default product image back and marks the image as changed. Errors here are only
        /// logged; the user sees no alert.
        /// </summary>
        private void btnClearImg_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the default image is fetched, so it stays set even if
                // that call throws.
                _isImageChanged = true;
                picProd.EditValue = clsProductImageManager.GetDefaultProductImage();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(btnClearImg_Click), ex);
            }
        }

        /// <summary>
        /// On Enter, a blank or duplicate product name keeps focus in the name box and shows a
        /// tooltip. Otherwise focus moves to the barcode box.
        /// </summary>
        private void txtProdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(txtProdName.Text))
                {
                    ShowTooltip("يرجى إدخال اسم المنتج أولاً", txtProdName, new Point(0, 0), "تنبيه");
                    return;
                }

                // In edit mode the current ID is passed so the product's own name is not reported
                // as a duplicate. In add mode, or when the ID box does not parse, null is passed.
                int? prodId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;

                if (clsFillData.IsProdNameExist(txtProdName.Text.Trim(), prodId))
                {
                    ShowTooltip("اسم المنتج موجود مسبقًا!", txtProdName, new Point(0, 0), "تنبيه");
                    HighlightProductNameValidation();
                    return;
                }

                txtBarcode.Focus();
                // The Enter key press is suppressed only after a successful move. On the early
                // returns the key press still reaches the text box.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Does the same Enter check as the name box, but for the barcode, and moves on to
        /// txtProdRef.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(txtBarcode.Text))
                {
                    ShowTooltip("يرجى إدخال الباركود أولاً", txtBarcode, new Point(0, 0), "تنبيه");
                    return;
                }

                int? prodId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;

                if (clsFillData.IsBarcodeExist(txtBarcode.Text.Trim(), prodId))
                {
                    ShowTooltip("هذا الباركود موجود مسبقًا!", txtBarcode, new Point(0, 0), "تنبيه");
                    HighlightBarcodeValidation();
                    return;
                }

                txtProdRef.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Selects all text in a DevExpress editor, a NumericUpDown or a TextBox; any other sender
        /// is ignored.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            // دعم كل أنواع المدخلات الرقمية في DevExpress و WinForms
            if (sender is BaseEdit edit)
            {
                if (edit.IsHandleCreated && !edit.IsDisposed)
                {
                    // BeginInvoke queues the selection to run after the current event has
                    // finished, rather than inside it. It needs a window handle, so controls
                    // without one are selected at once in the else branch. The disposed check
                    // repeats inside the lambda because the control may be disposed before the
                    // queued call runs.
                    edit.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (!edit.IsDisposed)
                            edit.SelectAll();
                    }));
                }
                else if (!edit.IsDisposed)
                {
                    edit.SelectAll();
                }
            }
            else if (sender is NumericUpDown nud)
            {
                if (nud.IsHandleCreated && !nud.IsDisposed)
                {
                    nud.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (!nud.IsDisposed)
                            nud.Select(0, nud.Text.Length);
                    }));
                }
                else if (!nud.IsDisposed)
                {
                    // NumericUpDown has no SelectAll, so its whole text is selected by range.
                    nud.Select(0, nud.Text.Length);
                }
            }
            else if (sender is TextBox tb)
            {
                if (tb.IsHandleCreated && !tb.IsDisposed)
                {
                    tb.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (!tb.IsDisposed)
                            tb.SelectAll();
                    }));
                }
                else if (!tb.IsDisposed)
                {
                    tb.SelectAll();
                }
            }
        }
        /// <summary>
        /// Any change to the tax percent recomputes the taxed sale price. Errors are logged and
        /// then shown.
        /// </summary>
        private void nudTaxPercent_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                RecalculateTaxedPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(nudTaxPercent_ValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير نسبة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Turning tax on enables the percent box and sets it to 14. Turning it off disables the
        /// box and zeroes it, so an unchecked box always leaves a percent of 0.
        /// </summary>
        private void chbTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                nudTaxPercent.Enabled = chbTax.Checked;
                nudTaxPercent.Value = chbTax.Checked ? 14 : 0;
                RecalculateTaxedPrice();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(chbTax_CheckedChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير حالة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// A change to the buy price only refreshes the profit-margin badge. It does not touch tax
        /// or discount.
        /// </summary>
        private void nudBuyPrice_ValueChanged(object sender, EventArgs e)
        {
            UpdateProfitMarginBadge();
        }


        /// <summary>
        /// RecalculateTaxedPrice runs first because both discount syncs read the taxed price
        /// through GetFinalPriceWithTax. SyncDiscountValue then rebuilds the amount from the
        /// current percent, and SyncDiscountPercent rounds the percent back from that amount.
        /// </summary>
        private void nudSalePrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                RecalculateTaxedPrice();
                SyncDiscountValue();
                SyncDiscountPercent();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(nudSalePrice_ValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير سعر البيع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Uses the taxed price text when it parses as a decimal. Otherwise, for example when the
        /// text is blank, it falls back to the untaxed sale price.
        /// </summary>
        private decimal GetFinalPriceWithTax() =>
            decimal.TryParse(txtSalePriceByTax.Text, out decimal price) ? price : nudSalePrice.Value;

        /// <summary>
        /// Turns the percent into a discount amount and caps the amount at the final price.
        /// Example: price 200 at 10% gives Math.Round(200 * 0.10, 2) = 20.00.
        /// </summary>
        private void SyncDiscountValue()
        {
            if (_isSyncingDiscount) return;
            // Setting nudMaxDiscountNumber.Value below fires nudMaxDiscountNumber_ValueChanged.
            // The flag makes the SyncDiscountPercent call that it triggers return at once, so the
            // two values do not loop.
            _isSyncingDiscount = true;

            try
            {
                var percent = Math.Max(0, nudMaxDiscountPercent.Value);
                var finalPrice = GetFinalPriceWithTax();

                // MaxValue is raised or lowered before Value is assigned, so the new amount always
                // falls inside the editor's range.
                nudMaxDiscountNumber.Properties.MaxValue = finalPrice;
                nudMaxDiscountNumber.Value = Math.Min(finalPrice, Math.Round(finalPrice * (percent / 100), 2));
                // A discount of 90% or more is flagged with a salmon background.
                nudMaxDiscountNumber.BackColor = percent >= 90 ? Color.LightSalmon : SystemColors.Window;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(SyncDiscountValue), ex);
                alert.goAlert("حدث خطأ أثناء حساب قيمة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // On error the discount amount and its maximum both drop to 0, which leaves the
                // form with no discount allowed.
                nudMaxDiscountNumber.Value = 0;
                nudMaxDiscountNumber.Properties.MaxValue = 0;
                nudMaxDiscountNumber.BackColor = SystemColors.Window;
            }
            finally
            {
                // The flag is cleared in finally, so an exception cannot leave later syncs blocked
                // for good.
                _isSyncingDiscount = false;
            }
        }

        /// <summary>
        /// Turns the discount amount into a percent of the final price, clamped to 0–100 and
        /// rounded to two places. Example: 30 off a price of 200 gives 15.00%. A final price of 0
        /// gives 0% instead of dividing by zero.
        /// </summary>
        private void SyncDiscountPercent()
        {
            if (_isSyncingDiscount) return;
            _isSyncingDiscount = true;

            try
            {
                var discountValue = Math.Max(0, nudMaxDiscountNumber.Value);
                var finalPrice = Math.Max(0, GetFinalPriceWithTax());

                var percent = finalPrice > 0 ? (discountValue * 100) / finalPrice : 0;
                // Capping at 100 keeps the percent valid even if the stored amount is larger than
                // a price that has since dropped.
                percent = Math.Min(percent, 100);

                nudMaxDiscountPercent.Value = Math.Round(percent, 2);
                nudMaxDiscountPercent.BackColor = percent >= 90 ? Color.LightSalmon : SystemColors.Window;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(SyncDiscountPercent), ex);
                alert.goAlert("حدث خطأ أثناء حساب نسبة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                nudMaxDiscountPercent.Value = 0;
                nudMaxDiscountPercent.BackColor = SystemColors.Window;
            }
            finally
            {
                _isSyncingDiscount = false;
            }
        }


        /// <summary>
        /// When the user edits the percent, the discount amount is recomputed. On error the amount
        /// is reset to 0.
        /// </summary>
        private void nudMaxDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SyncDiscountValue();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(nudMaxDiscountPercent_ValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير نسبة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                nudMaxDiscountNumber.Value = 0;
            }
        }

        /// <summary>
        /// When the user edits the amount, the percent is recomputed. On error the percent is reset
        /// to 0.
        /// </summary>
        private void nudMaxDiscountNumber_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SyncDiscountPercent();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(nudMaxDiscountNumber_ValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير قيمة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                nudMaxDiscountPercent.Value = 0;
            }
        }

        /// <summary>
        /// On Enter, a buy price of zero or less keeps focus here. Otherwise focus moves to the
        /// wholesale price with a confirming tooltip.
        /// </summary>
        private void nudBuyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (nudBuyPrice.Value <= 0)
                {
                    ShowTooltip("يرجى إدخال سعر الشراء أولاً", nudBuyPrice, new Point(0, 0), "تنبيه");
                    return;
                }

                nudGomlaPrice.Focus();
                ShowTooltip("تم الانتقال إلى سعر الجملة", nudGomlaPrice, new Point(0, 0), "تمت الإضافة");

                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Works the same way as the buy price handler: a positive wholesale price is required
        /// before focus moves to the sale price.
        /// </summary>
        private void nudGomlaPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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

        /// <summary>
        /// If the search editor already shows this product, the product is reloaded directly. In
        /// the other branch this method only assigns the ID to the search editor and does no load
        /// itself.
        /// </summary>
        private async System.Threading.Tasks.Task NavigateToProductAsync(int prodID)
        {
            if (sl_ProductSearch.EditValue is not null && clsFillData.SafeInt(sl_ProductSearch.EditValue) == prodID)
            {
                // إذا كان المنتج موجود بالفعل، نقوم فقط بتحديث البيانات
                await LoadProductByIdAsync(prodID);
                return;
            }
            
            sl_ProductSearch.EditValue = prodID;
        }

        /// <summary>
        /// Gives the ID to navigate from. A positive ID in txtProdID comes first, then the search
        /// editor's value, then -1 when neither gives one. With -1, Next returns the smallest
        /// Prod_ID above -1, while Previous finds a row only if some Prod_ID is below -1.
        /// </summary>
        private int GetSelectedProductId()
        {
            if (int.TryParse(txtProdID.Text, out int id) && id > 0) return id;
            if (sl_ProductSearch.EditValue is null) return -1;
            return clsFillData.SafeInt(sl_ProductSearch.EditValue);
        }

        /// <summary>
        /// Jumps to the lowest Prod_ID. An empty table shows an info alert instead of navigating.
        /// </summary>
        private async void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable result = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products ORDER BY Prod_ID ASC");
                if (result is not null && result.Rows.Count > 0)
                    await NavigateToProductAsync(clsFillData.SafeInt(result.Rows[0]["Prod_ID"]));
                else
                    alert.goAlert("لا توجد منتجات لعرضها", "معلومات", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(btnFirst_Click), ex);
                alert.goAlert("حدث خطأ أثناء تحميل أول منتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fetches the largest Prod_ID below the current one. The current ID is passed as a
        /// parameter, not built into the SQL text.
        /// </summary>
        private async void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                int currentID = GetSelectedProductId();
                var parameters = new Dictionary<string, object> { { "@CurrentID", currentID } };
                DataTable result = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products WHERE Prod_ID < @CurrentID ORDER BY Prod_ID DESC", parameters);
                if (result is not null && result.Rows.Count > 0)
                    await NavigateToProductAsync(clsFillData.SafeInt(result.Rows[0]["Prod_ID"]));
                else
                    alert.goAlert("لا يوجد منتج سابق", "معلومات", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(btnPrevious_Click), ex);
                alert.goAlert("حدث خطأ أثناء تحميل المنتج السابق: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fetches the smallest Prod_ID above the current one. At the end of the table it shows an
        /// info alert and stays put.
        /// </summary>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                int currentID = GetSelectedProductId();
                var parameters = new Dictionary<string, object> { { "@CurrentID", currentID } };
                DataTable result = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products WHERE Prod_ID > @CurrentID ORDER BY Prod_ID ASC", parameters);
                if (result is not null && result.Rows.Count > 0)
                    await NavigateToProductAsync(clsFillData.SafeInt(result.Rows[0]["Prod_ID"]));
                else
                    alert.goAlert("لا يوجد منتج لاحق", "معلومات", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(btnNext_Click), ex);
                alert.goAlert("حدث خطأ أثناء تحميل المنتج التالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Jumps to the highest Prod_ID, with the same empty-table alert as the First button.
        /// </summary>
        private async void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable result = await db.GetDataAsync("SELECT TOP 1 Prod_ID FROM Products ORDER BY Prod_ID DESC");
                if (result is not null && result.Rows.Count > 0)
                    await NavigateToProductAsync(clsFillData.SafeInt(result.Rows[0]["Prod_ID"]));
                else
                    alert.goAlert("لا توجد منتجات لعرضها", "معلومات", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(btnLast_Click), ex);
                alert.goAlert("حدث خطأ أثناء تحميل آخر منتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Paints the barcode box red when the trimmed barcode belongs to another product, and
        /// white when it is unique or empty. Because TextChanged calls this, the duplicate check
        /// runs on every change to the text. Errors are only logged.
        /// </summary>
        private void HighlightBarcodeValidation()
        {
            try
            {
                string barcode = txtBarcode.Text.Trim();
                if (string.IsNullOrEmpty(barcode))
                {
                    txtBarcode.BackColor = Color.White;
                    txtBarcode.ForeColor = Color.Black;
                    return;
                }

                // This is the same own-ID exclusion as the Enter handler, so in edit mode a
                // product's unchanged barcode stays white.
                int? prodId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;
                bool exists = clsFillData.IsBarcodeExist(barcode, prodId);
                txtBarcode.BackColor = exists ? Color.Red : Color.White;
                txtBarcode.ForeColor = exists ? Color.LightGoldenrodYellow : Color.Black;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(HighlightBarcodeValidation), ex);
            }
        }

        /// <summary>
        /// Does the same duplicate highlighting as the barcode box, but for the product name.
        /// </summary>
        private void HighlightProductNameValidation()
        {
            try
            {
                string productName = txtProdName.Text.Trim();
                if (string.IsNullOrEmpty(productName))
                {
                    txtProdName.BackColor = Color.White;
                    txtProdName.ForeColor = Color.Black;
                    return;
                }

                int? prodId = isEditMode && int.TryParse(txtProdID.Text, out int id) ? id : (int?)null;
                bool exists = clsFillData.IsProdNameExist(productName, prodId);
                txtProdName.BackColor = exists ? Color.Red : Color.White;
                txtProdName.ForeColor = exists ? Color.LightGoldenrodYellow : Color.Black;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductsModern), nameof(HighlightProductNameValidation), ex);
            }
        }
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            HighlightBarcodeValidation();
        }

        private void txtProdName_TextChanged(object sender, EventArgs e)
        {
            HighlightProductNameValidation();
        }
        /// <summary>
        /// Opens the units dialog only for a saved product. The ID must be non-blank, not "0" and
        /// parse as an integer, and the name must not be blank or the placeholder text checked
        /// below.
        /// </summary>
        private async void btnUnits_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtProdID.Text == "0" || string.IsNullOrWhiteSpace(txtProdID.Text))
                {
                    alert.goAlert("يرجى حفظ المنتج أولاً قبل إضافة وحدات", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtProdName.Text) || txtProdName.Text == "غير معرف")
                {
                    alert.goAlert("يرجى حفظ المنتج أولاً قبل إضافة وحدات", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (!int.TryParse(txtProdID.Text, out int prodId))
                {
                    alert.goAlert("رقم المنتج غير صالح", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The dialog receives the ID, name, sale price and wholesale price, and is shown
                // modally over this form. The using block disposes it once ShowDialog returns.
                using (frmProductUnits frmUnits = new frmProductUnits(this))
                {
                    frmUnits.txtProductID.EditValue = prodId;
                    frmUnits.txtProductName.Text = txtProdName.Text;
                    frmUnits.txtSalePrice.EditValue = nudSalePrice.Value;
                    frmUnits.txtGomla.EditValue = nudGomlaPrice.Value;
                    frmUnits.StartPosition = FormStartPosition.CenterParent;
                    frmUnits.ShowDialog(this);
                }

                // Refresh units after editing
                await LoadProductByIdAsync(prodId);
            }
            catch (Exception ex)
            {
                alert.goAlert("حدث خطأ أثناء فتح شاشة الوحدات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                CLS.Logger.LogException(nameof(frmProductsModern), nameof(btnUnits_Click), ex);
            }
        }
        /// <summary>
        /// Builds a new popup with a single item that runs the same checks and dialog as the Units
        /// button. It is shown at the mouse position, converted into gcUnit's client coordinates.
        /// Errors are only logged.
        /// </summary>
        private void gvUnit_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                DXPopupMenu topMenu = new DXPopupMenu();

                topMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("إدارة وتعديل وحدات المنتج", (s, args) =>
                {
                    // استدعاء زرار إدارة الوحدات اللي موجود عندك في الفورم
                    btnUnits_Click(s, args);
                }));

                Point screenPoint = Control.MousePosition;
                Point clientPoint = gcUnit.PointToClient(screenPoint);
                topMenu.ShowPopup(gcUnit, clientPoint);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmProductsModern), nameof(gvUnit_PopupMenuShowing), ex);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base Form release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
