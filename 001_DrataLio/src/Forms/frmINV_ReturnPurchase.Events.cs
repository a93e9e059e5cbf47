/*
 * Event handlers for the purchase-return invoice screen. They load lookups and a new or edited
 * invoice into the form, and keep each grid row's Price, Discount and Total in step with unit,
 * currency-factor and discount changes, calling UpdateTotal after each change so the footer totals
 * follow. A return can be linked to an earlier purchase invoice picked in PUR_INV; if that invoice
 * already has a return, the user may switch the form into edit mode on it. Saving goes through
 * AddBill, printing looks up the user's highest RetOrder_ID, and keyboard shortcuts route to the
 * same handlers. The CurrentCurrency setting is written on load and on a currency commit, and set
 * to 0 on close.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms;

public partial class frmINV_ReturnPurchase : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Static, so its value is shared by every instance of this form. PUR_INV_EditValueChanged does
    /// its work only while this equals "NO" and returns at once for any other value; tgliNV_Toggled
    /// sets it back to "NO" outside edit mode.
    /// </summary>
    public static string BPAS = "NO";

    /// <summary>
    /// Applies the stored DiscountPercent to every row, but only when the IsDiscountInSale setting
    /// allows it; otherwise it warns and leaves the grid as it is.
    /// </summary>
    private void btnDiscountAll_Click(object sender, EventArgs e)
    {
        try
        {
            if (!Properties.Settings.Default.IsDiscountInSale)
            {
                alert.goAlert("لا يمكنك تنفيذ الخصم على فاتورة المشتريات\nمن فضلك راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
                return;
            }
            // This runs first because it resets every row to Discount 0 and Total = Qty × Price.
            // It also shows the dialog that sets the percent read below. The percent is then taken
            // from the undiscounted total. For example, Qty 3 × Price 12.50 gives 37.50; at 10%
            // the discount is 3.75 and the new Total is 33.75.
            // ApplyINVDiscount returns false when it stops at a bad row; no discount is applied
            // then, nor on an empty grid.
            if (!ApplyINVDiscount()) return;
            if (DGV_INV.DataRowCount == 0)
            {
                return;
            }

            for (var i = 0; i < DGV_INV.DataRowCount; i++)
            {
                var total = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Total"));
                decimal discountPercent = Properties.Settings.Default.DiscountPercent;
                var discountValue = Math.Round(total * (discountPercent / 100m), 2);
                DGV_INV.SetRowCellValue(i, "Discount", discountValue);

                decimal qty = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty"));
                decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
                // Total is rebuilt from Qty × Price, so it uses the same undiscounted base as the
                // discount. Example: Qty 1 × Price 9.99 at 15% gives 1.4985, rounded to a 1.50
                // discount and a Total of 8.49.
                var newTotal = Math.Round(qty * price - discountValue, 2);
                DGV_INV.SetRowCellValue(i, "Total", newTotal);
            }

            // Footer totals are refreshed once, after every row has been updated, rather than once
            // per row.
            UpdateTotal();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ btnDiscountAll_Click Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Delegates to PrintBill, which looks up and prints the current user's latest return and
    /// reports its own errors.
    /// </summary>
    private void btnPrintLastInvoice_Click(object sender, EventArgs e)
    {
        try
        {
            PrintBill();
            Logger.Log("🧾 تم طباعة آخر فاتورة بنجاح.");
        }
        catch (Exception ex)
        {
            Logger.Log("❌ btnPrintLastInvoice_Click Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء طباعة الفاتورة الأخيرة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Checks run in order: rows, then currency, then supplier. The first one that fails shows a
    /// warning and stops before AddBill saves anything. Focus goes to the barcode box or the
    /// currency combo so the user can supply the missing input.
    /// </summary>
    private void btnPay_Click(object sender, EventArgs e)
    {
        try
        {
            if (DGV_INV.RowCount == 0)
            {
                alert.goAlert("لا يمكن حفظ فاتورة فارغة. الرجاء إضافة منتجات أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtBarcode.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(cbxCurrency.Text))
            {
                alert.goAlert("يرجى تحديد العملة المستخدمة قبل الحفظ.", "تنبيه", frmAlertNotifications.enmType.warning);
                cbxCurrency.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(cbxSupplier.Text))
            {
                alert.goAlert("يرجى اختيار العميل قبل الحفظ.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            AddBill();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ btnPay_Click Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Prepares the form. It fills the store and supplier lookups, saves the selected currency id
    /// to settings, sets the currency factor and the second-currency display, and then binds the
    /// grid. Header fields are reset only for a new invoice, so an invoice loaded for editing keeps
    /// its values.
    /// </summary>
    private void OnloadScreen()
    {
        try
        {
            cbxSupplier.Enabled = true;
            clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);
            clsFillData.FillStore(cbxStores);
            clsFillData.FillSuppliers(cbxSupplier);
            lblUser.Text = "Welcome : " + clsFillData.GetUser();
            // Convert.ToInt32 of a null SelectedValue gives 0, so with no currency selected the
            // saved setting becomes 0.
            Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
            Properties.Settings.Default.Save();
            CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
            clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
            // Read before LoadDGVSource runs; the value taken here decides whether the header is
            // reset below.
            var isNewInvoice = !IsEditMode;

            LoadDGVSource();

            if (isNewInvoice) // ✅ only reset UI when creating new invoice
            {
                TextID.Text = GetNewInvID().ToString();
                tglPaymentType.IsOn = false;
                tgliNV.IsOn = false;
                // Written as year/month/day text for the date editor to parse.
                dtpPurcBill.Text = DateTime.Now.ToString("yyyy/MM/dd");
                TotVAT.Text = "0";
                lblTotalBill.Text = "0";
                lblCount.Text = "0";
            }

            txtBarcode.Clear();

            // Queued with BeginInvoke so the focus is set after the current load message finishes;
            // a direct Focus call during Load can be overridden when the form is first shown.
            BeginInvoke(new MethodInvoker(() => { txtBarcode.Focus(); }));
        }
        catch (Exception ex)
        {
            Logger.Log("❌ OnloadScreen Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تهيئة الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Form Load handler. OnloadScreen already catches its own exceptions, so this catch only sees
    /// errors raised outside it.
    /// </summary>
    private void frmINV_Sale_Load(object sender, EventArgs e)
    {
        try
        {
            OnloadScreen();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ frmINV_Sale_Load Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تحميل الشاشة", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// The Up-kind button on the product lookup editor works as a shortcut that clicks the
    /// add-product button.
    /// </summary>
    private void sl_Product_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        try
        {
            if (e.Button.Kind == ButtonPredefines.Up && btnAddProduct != null)
            {
                btnAddProduct.PerformClick();
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ sl_Product_Properties_ButtonClick Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء محاولة إضافة المنتج", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Turning VAT on shows the rate editor and sets the rate to 10; turning it off hides the
    /// editor and sets 0, so a hidden rate never stays in the totals. Setting spVat.EditValue can
    /// also raise spVat_EditValueChanged, which runs UpdateTotal as well.
    /// </summary>
    private void tgl_Vat_Toggled(object sender, EventArgs e)
    {
        try
        {
            var isOn = tgl_Vat.IsOn;

            lblgrpVAT.Visible = isOn;
            spVat.Visible = isOn;
            spVat.EditValue = isOn ? 10 : 0;

            tgl_Vat.ForeColor = isOn ? Color.Red : Color.Blue;

            UpdateTotal();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ tgl_Vat_Toggled Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء تغيير حالة الضريبة.", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Recomputes totals whenever the VAT rate changes, including when tgl_Vat_Toggled sets it.
    /// </summary>
    private void spVat_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            UpdateTotal();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ spVat_EditValueChanged Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تحديث الإجمالي بعد تغيير قيمة الضريبة.", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Reprices the focused row when its unit changes. It fetches the unit's cost, converts it by
    /// the currency factor and rebuilds Total from Qty, the new Price and the row's existing
    /// Discount. Example: cost 4.00 × factor 3.75 gives Price 15.00; with Qty 2 and Discount 1.00,
    /// Total becomes 29.00.
    /// </summary>
    private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
    {
        try
        {
            // A negative handle means no data row is focused, so there is no row to reprice.
            if (DGV_INV.FocusedRowHandle < 0)
            {
                return;
            }

            // ✅ Get selected unit safely
            var selectedUnit = (sender as DevExpress.XtraEditors.ComboBoxEdit)?.EditValue?.ToString()?.Trim();

            // ✅ Require qty to be set first
            var qtyObj = DGV_INV.GetFocusedRowCellValue("Qty");
            var productIdObj = DGV_INV.GetFocusedRowCellValue("ProdID");

            // Without a unit, a quantity or a product id the row cannot be priced, so it is left
            // unchanged.
            if (string.IsNullOrWhiteSpace(selectedUnit) || qtyObj is null || productIdObj is null)
            {
                return;
            }

            var productId = Convert.ToInt32(productIdObj);
            var qty = clsFillData.SafeDecimal(qtyObj);

            // ✅ Fetch product cost for the selected unit
            var productCost = clsFillData.GetProductCostByUnit(productId, selectedUnit);

            // ✅ Get currency factor
            var currFactor = clsFillData.SafeDecimal(CurrFac.Text);
            // A zero or negative factor falls back to 1, so the cost is kept as it is rather than
            // being zeroed or turned negative.
            if (currFactor <= 0) currFactor = 1m;

            // ✅ Convert cost by factor (NO qty multiplier here)
            var convertedPrice = Math.Round(productCost * currFactor, 2);

            // ✅ Get current discount
            var discount = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));

            // ✅ Final total = qty × price − discount
            var finalTotal = Math.Round(convertedPrice * qty - discount, 2);

            // ✅ Update row fields
            DGV_INV.SetFocusedRowCellValue("ProdUnit", selectedUnit);
            DGV_INV.SetFocusedRowCellValue("Price", convertedPrice);
            DGV_INV.SetFocusedRowCellValue("Total", finalTotal);

            UpdateTotal();
        }
        catch (Exception ex)
        {
            Logger.LogException(nameof(frmINV_ReturnPurchase), nameof(cbxUNT_SelectedValueChanged), ex);
            alert.goAlert("حدث خطأ أثناء تغيير الوحدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// When focus leaves the unit editor, a blank (whitespace-only) value is replaced by the value
    /// held before editing; a null value is left alone.
    /// </summary>
    private void cbxUNT_Leave(object sender, EventArgs e)
    {
        try
        {
            // Ensure the edit control is not null and its value isn't empty
            if (sender is DevExpress.XtraEditors.ComboBoxEdit comboBox && comboBox.EditValue != null)
            {
                // Restore the previous value when the selection is blank
                if (string.IsNullOrWhiteSpace(comboBox.EditValue.ToString().Trim()))
                {
                    comboBox.EditValue = comboBox.OldEditValue;
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ cbxUNT_Leave Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء مغادرة حقل الوحدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Applies a newly selected currency in this order: grid format, currency label, factor looked
    /// up by currency name, second-currency total, and finally the product list.
    /// </summary>
    private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
    {
        try
        {
            var selectedCurrency = cbxCurrency.Text?.Trim();

            if (string.IsNullOrWhiteSpace(selectedCurrency))
            {
                alert.goAlert("يرجى اختيار عملة صحيحة.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // ✅ Apply grid column format
            ChangeGridFormat();

            // LC1 is passed to Set2ndCurrCalc below, so it is set to the new currency name before
            // that call.
            LC1.Text = selectedCurrency;

            // ✅ Update Currency Factor
            CurrFac.EditValue = clsFillData.GetCurrFactByCName(selectedCurrency);

            // ✅ Recalculate 2nd Currency Total
            clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);

            // ✅ Refresh Product List
            FillSearchProd();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ cbxCurrency_SelectedValueChanged Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تغيير العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Runs on a user commit. It saves the chosen currency id in CurrentCurrency and recomputes the
    /// second-currency total.
    /// </summary>
    private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
    {
        try
        {
            if (cbxCurrency.SelectedValue == null)
            {
                alert.goAlert("لم يتم تحديد عملة صحيحة.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }
            Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
            Properties.Settings.Default.Save();

            // ✅ Update dependent fields
            clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
        }
        catch (Exception ex)
        {
            Logger.Log("❌ cbxCurrency_SelectionChangeCommitted Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تغيير العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Finds the highest RetOrder_ID in Returns_Details for the current user and prints that
    /// return. The parameterised query keeps the user name out of the SQL text. MAX over no
    /// matching rows still returns one row holding NULL, which the DBNull check turns into an info
    /// alert.
    /// </summary>
    private void PrintBill()
    {
        try
        {
            var userName = clsFillData.GetUser(); // Safe & centralized

            const string query = "SELECT MAX(RetOrder_ID) AS LastID FROM Returns_Details WHERE User_Name = @UserName";

            var parameters = new Dictionary<string, object>
            {
                { "@UserName", userName }
            };

            var dt = db.readDataV2(query, parameters);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["LastID"] != DBNull.Value)
            {
                clsFillData.PrintReturnPurInv(Convert.ToInt32(dt.Rows[0]["LastID"]));
            }
            else
            {
                alert.goAlert("لا توجد فواتير مرتجعة لهذا المستخدم حتى الآن.", "تنبيه", frmAlertNotifications.enmType.info);
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ PrintBill Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء طباعة الفاتورة المرتجعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Sets every row to Discount 0 and Total = Qty × Price, stores the sum in the matlop setting,
    /// then shows frmDiscountAllItems modally over a dimmed full-screen backdrop. It returns false
    /// at the first row with a missing or zero Qty or Price; rows before that row have already been
    /// reset by then.
    /// </summary>
    private bool ApplyINVDiscount()
    {
        try
        {
            decimal total_ap = 0;
            if (DGV_INV.DataRowCount == 0)
            {
                return true; // No rows, nothing to apply
            }

            for (var i = 0; i < DGV_INV.DataRowCount; i++)
            {
                // Retrieve qty and price
                var qty = DGV_INV.GetRowCellValue(i, "Qty");
                var price = DGV_INV.GetRowCellValue(i, "Price");

                // Validate qty and price
                if (qty == null || Convert.ToDecimal(qty) == 0)
                {
                    alert.goAlert("الكمية المطلوبة غير صحيحة، من فضلك اختر كمية صحيحة", "تحذير", frmAlertNotifications.enmType.warning);
                    return false;
                }

                if (price == null || Convert.ToDecimal(price) == 0)
                {
                    alert.goAlert("من فضلك أدخل سعر مناسب", "تحذير", frmAlertNotifications.enmType.warning);
                    return false;
                }

                // ✅ Convert decimal values EXACTLY
                var qtyValue = Convert.ToDecimal(qty);
                var priceValue = Convert.ToDecimal(price);

                // ✅ Compute total with exact decimal multiplication
                var totalValue = Math.Round(qtyValue * priceValue, 2);

                // ✅ Set discount and updated total in grid
                DGV_INV.SetRowCellValue(i, "Discount", 0.00m);
                DGV_INV.SetRowCellValue(i, "Total", totalValue);

                // ✅ Accumulate total for invoice
                total_ap += totalValue;
            }

            // ✅ Store final invoice total
            Properties.Settings.Default.matlop = total_ap;

            // ✅ Show the discount screen
            using var form = new Form
            {
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.None,
                Opacity = 0.7,
                BackColor = Color.Black,
                WindowState = FormWindowState.Maximized,
                TopMost = true,
                Location = Location,
                ShowInTaskbar = false
            };
            // The translucent black maximised window is shown without blocking and becomes the
            // dialog's owner, so it dims the screen only while the dialog is open.
            form.Show();
            using (var frm = new frmDiscountAllItems { Owner = form })
            {
                // ShowDialog blocks here until the user closes the discount dialog, so the caller
                // reads the percent only after that.
                frm.ShowDialog();
            }
            form.Dispose();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ ApplyINVDiscount Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
        return true;
    }

    /// <summary>
    /// Selecting a product moves focus to the add button, so the next Enter or Space press
    /// activates it.
    /// </summary>
    private void sl_Product_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (btnAddProduct != null && btnAddProduct.CanFocus)
            {
                btnAddProduct.Focus();
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ sl_Product_EditValueChanged Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء تغيير المنتج المحدد.", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Moves focus the same way when the popup closes, but only if the button is also enabled.
    /// </summary>
    private void sl_Product_CloseUp(object sender, CloseUpEventArgs e)
    {
        try
        {
            if (btnAddProduct != null && btnAddProduct.CanFocus && btnAddProduct.Enabled)
            {
                btnAddProduct.Focus();
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ sl_Product_CloseUp Exception >> " + ex.Message);
            alert.goAlert("حدث خطأ أثناء إغلاق قائمة المنتج.", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Shift+Enter (KeyChar 13) clicks the add button, but only when the grid already has rows.
    /// </summary>
    private void frmINV_ReturnPurchase_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            // Check if Shift is down and Enter is pressed
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift && e.KeyChar == (char)13)
            {
                // Ensure the button is enabled and there are rows
                if (btnAddProduct != null && btnAddProduct.Enabled && DGV_INV.RowCount > 0)
                {
                    btnAddProduct.PerformClick(); // Safer than relying on focus
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ frmINV_ReturnSale_KeyPress Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تنفيذ الأمر المختصر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Sets CurrentCurrency back to 0 and saves, so the currency chosen on this form is not kept in
    /// settings after it closes.
    /// </summary>
    private void frmINV_ReturnPurchase_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // إعادة تعيين الإعداد بأمان
            Properties.Settings.Default.CurrentCurrency = 0;
            Properties.Settings.Default.Save();
        }
        catch (Exception ex)
        {
            Logger.Log("❌ frmINV_ReturnSale_FormClosing Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء إعادة تعيين العملة عند الإغلاق.", "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// F12 calls AddBill directly, so it skips the empty-grid, currency and supplier checks that
    /// btnPay_Click makes. F3 and F4 are matched but do nothing.
    /// </summary>
    private void frmINV_ReturnPurchase_KeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            switch (e.KeyCode)
            {
                case Keys.F1: // Focus on barcode entry
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    break;

                case Keys.F2: // Add product
                    if (btnAddProduct != null && btnAddProduct.Enabled)
                    {
                        // Called directly with null arguments, so btnAddProduct_Click must not
                        // depend on sender or e.
                        btnAddProduct_Click(null, null);
                    }

                    break;

                case Keys.F5: // Refresh product list
                    // The data source is cleared before FillSearchProd refills it, then the popup
                    // opens to show the new list.
                    sl_Product.Properties.DataSource = null;
                    FillSearchProd();
                    sl_Product.ShowPopup();
                    alert.goAlert("تم تحديث قائمة المنتجات بنجاح", "تحديث قائمة المنتجات", frmAlertNotifications.enmType.info);
                    break;

                case Keys.F10: // Apply discount
                    // Passes null sender and args; btnDiscountAll_Click uses neither.
                    btnDiscountAll_Click(null, null);
                    break;

                case Keys.F12: // Finalize invoice
                    AddBill();
                    break;

                case Keys.F3:
                    break;

                case Keys.F4:
                    break;
            }
        }
        catch (Exception ex)
        {
            Logger.Log("❌ frmINV_ReturnSale_KeyDown Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تنفيذ اختصار لوحة المفاتيح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Shows or hides the source-invoice picker. Turning it on in new mode fills the invoice list.
    /// Turning it off clears PUR_INV, which can re-enter PUR_INV_EditValueChanged; on empty text
    /// that handler sets the toggle off (already off here) and refreshes the products.
    /// </summary>
    private void tgliNV_Toggled(object sender, EventArgs e)
    {
        try
        {
            if (!IsEditMode)
            {
                BPAS = "NO"; // Lets PUR_INV value changes be handled
            }

            var isOn = tgliNV.IsOn;

            lblSiNV.Visible = isOn;
            PUR_INV.Visible = isOn;


            if (isOn && !IsEditMode)
            {
                Fill_Invoice();
            }
            else if (!isOn)
            {
                PUR_INV.EditValue = null;
            }

            FillSearchProd(); // تحديث قائمة المنتجات بعد تغيير الحالة
        }
        catch (Exception ex)
        {
            Logger.Log("❌ tgliNV_Toggled Exception >> " + ex.Message);
            Logger.Log("📜 StackTrace >> " + ex.StackTrace);
            alert.goAlert("حدث خطأ أثناء تغيير حالة الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// async void because it is an event handler, and ConfigureAwait(true) resumes on the UI thread
    /// so controls can be updated after each await. An empty selection turns the link toggle off.
    /// Otherwise the chosen purchase becomes OID; if a return already exists for it, the user
    /// either edits that return or drops the link. Then the payment type is set from whether the
    /// purchase was on credit, and the currency and product lists are refilled.
    /// </summary>
    private async void PUR_INV_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (BPAS != "NO")
            {
                return;
            } // Silent exit if BPAS trigger

            if (string.IsNullOrEmpty(PUR_INV.Text))
            {
                tgliNV.IsOn = false; // Toggle off instead of throwing
                FillSearchProd();
                return;
            }

            // Stored in the form-level OID before the awaits, so the selected purchase stays
            // available to other members of the form.
            OID = Convert.ToInt32(PUR_INV.EditValue);

            if (await clsFillData.CheckifReturnExistAsync(OID).ConfigureAwait(true))
            {
                var returnID = await clsFillData.GetRetIDFromOID(OID).ConfigureAwait(true);
                // A return id of 0 or less, even though the existence check passed, is reported as
                // not found and the handler stops.
                if (returnID > 0)
                {
                    var result = XtraMessageBox.Show($"يوجد فاتورة مرتجعات لهذه الفاتورة برقم : {OID}" + Environment.NewLine + " هل تريد التعديل عليها؟",
                        "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        EditInvoiceID = returnID;
                        Text = "تعديل مرتجع مشتريات";
                        IsEditMode = true;

                        LoadReturnDetails();
                        PUR_INV.Enabled = false; // Lock after loading so user can't switch
                    }
                    else
                    {
                        // Declining turns the link off, which raises tgliNV_Toggled, and that
                        // handler clears PUR_INV.
                        tgliNV.IsOn = false;
                        return;
                    }
                }
                else
                {
                    alert.goAlert("لم يتم العثور على فاتورة مرتجعات لهذا الطلب.", "تنبيه", frmAlertNotifications.enmType.error);
                    return;
                }
            }

            // Reached both for a fresh link and after choosing to edit an existing return.
            tglPaymentType.IsOn = clsFillData.CheckBuyOrderIfCredit(OID);

            FillCurrnecy();
            FillSearchProd();
        }
        catch (FormatException ex)
        {
            // Raised here when Convert.ToInt32 cannot parse PUR_INV.EditValue.
            alert.goAlert("خطأ في تحويل القيم الرقمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
        catch (Exception ex)
        {
            alert.goAlert("حدث خطأ غير متوقع PUR_INV_EditValueChanged: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
        }
    }

    /// <summary>
    /// Standard form disposal: the designer's components container is disposed when disposing is
    /// true, then the base class runs its own cleanup.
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
