/*
 * Handles the user events of the sale-return screen: barcode entry, quantity edits, discounts,
 * keyboard shortcuts, grid context menus, and the switch between free returns and returns against
 * one sale invoice. A scanned barcode is looked up in Products. When tgliNV is on, it is looked up
 * in the lines of the chosen invoice instead. Prices are scaled by the currency factor in CurrFac,
 * and the match is handed to AddProd2Grid. Picking an invoice in SLE_INV sets OID, which the
 * invoice-mode barcode query filters on, and may switch the screen into editing an existing
 * return. The static BPAS flag gates that invoice handler and is reset to "NO" by the mode toggle
 * outside edit mode, while grid edits feed UpdateTotal and AddBill saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.CLS;
using DrataLio.CLS;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System.Linq;
namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : DevExpress.XtraEditors.XtraForm
    {
        #region Textboox search barcode and quantity
        //-------------------------------------------------------------------------------------------------
        #region Textbox barcode
        //----------------------------------------------------------------------------------------------
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each failed check warns, moves focus to the control to fix, and returns before any
            // query runs. The order matters because the query needs a barcode, a currency and a
            // usable factor.
            try
            {
                // Only process when Enter is pressed without Shift.
                if ((ModifierKeys & Keys.Shift) == Keys.Shift || e.KeyChar != (char)Keys.Enter)
                    return;

                // Trim the barcode text once.
                string barcode = txtBarcode.Text.Trim();

                // 1. Check if barcode is empty.
                if (string.IsNullOrEmpty(barcode))
                {
                    alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
                    txtBarcode.Select();
                    return;
                }

                // 2. Ensure at least one store is added.
                if (cbxStores.Items.Count <= 0)
                {
                    // Only the store combo's item count is checked here. The store itself is not
                    // used by either lookup query below.
                    alert.goAlert("من فضلك ادخل مخزن أولا", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxStores.Select();
                    // DroppedDown opens the list so the user can pick a value straight away.
                    cbxStores.DroppedDown = true;
                    return;
                }

                // 3. Validate that a currency is selected.
                if (string.IsNullOrWhiteSpace(cbxCurrency.Text))
                {
                    alert.goAlert("من فضلك اختر عملة أولا", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Select();
                    cbxCurrency.DroppedDown = true;
                    return;
                }

                // 4. Validate the currency conversion factor.
                if (!decimal.TryParse(CurrFac.Text, out decimal factor) || factor == 0)
                {
                    // Zero is rejected along with non-numeric text because every price below is
                    // multiplied by the factor. For example, CurrFac 1.5 turns a Buy_Price of 10
                    // into BUYPRICE 15.00.
                    alert.goAlert("عامل تحويل العملة غير صالح", "خطأ في البيانات", frmAlertNotifications.enmType.warning);
                    return;
                }

                // 5. Construct the SQL command based on sale mode (tgliNV).
                string sqlCommand;
                // Off: any product with this barcode comes from Products with its catalogue
                // quantity and unit. On: the product must also appear in Sale_Details of order
                // OID, and quantity, unit and taxed price come from that invoice line.
                if (!tgliNV.IsOn)
                {
                    // ROUND(..., 2) is applied in SQL after scaling, so the returned prices are
                    // already in the selected currency to two decimals.
                    sqlCommand = @"SELECT Prod_ID AS 'PID', Prod_Barcode AS 'BRCODE', Prod_Ref AS 'REF', Prod_Name AS 'PNAME',
                             Prod_Qty AS 'QTY', Sale_UnitName AS 'UNIT',
                             ROUND((Buy_Price * @Factor), 2) AS 'BUYPRICE',
                             ROUND((SaleGomla_Price * @Factor), 2) AS 'GPRICE',
                             ROUND((Sale_PriceByTax * @Factor), 2) AS 'SPRICEBYTAX'
                      FROM Products WHERE Prod_Barcode = @Barcode";
                }
                else
                {
                    // A barcode that exists in Products but not on this invoice returns no rows
                    // and falls into the not-found branch. @OID is supplied in both modes, but
                    // only this query references it.
                    sqlCommand = @"SELECT Sale_Details.Prod_ID AS 'PID', Products.Prod_Barcode AS 'BRCODE', Products.Prod_Ref AS 'REF',
                             Products.Prod_Name AS 'PNAME', Sale_Qty AS 'QTY', Unit_Name AS 'UNIT',
                             ROUND((Buy_Price * @Factor), 2) AS 'BUYPRICE',
                             ROUND((Products.SaleGomla_Price * @Factor), 2) AS 'GPRICE',
                             ROUND((Sale_Details.Sale_PriceWithTax * @Factor), 2) AS 'SPRICEBYTAX'
                      FROM Products INNER JOIN Sale_Details ON Sale_Details.Prod_ID = Products.Prod_ID
                      WHERE Sale_Details.Order_ID = @OID AND Products.Prod_Barcode = @Barcode";
                }

                // 6. Set up parameters.
                var parameters = new Dictionary<string, object>
                {
                    {"@Barcode", barcode},
                    {"@Factor", factor},
                    {"@OID", OID}
                };

                // 7. Execute the query and read results.
                var result = db.readDataV2(sqlCommand, parameters);

                // Only row 0's PID is used even if several rows match, and a PID that does not
                // parse as an int is treated as not found.
                if (result.Rows.Count > 0 && int.TryParse(result.Rows[0]["PID"].ToString(), out int productId))
                {
                    // Populate search lookup edit and add product row.
                    sl_Product.EditValue = productId;
                    // sl_Product is set to the matched product, and AddProd2Grid adds its line by
                    // ID.
                    AddProd2Grid(productId);
                }
                else
                {
                    // 8. No product found: alert and reset input.
                    alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
                    // The box is emptied and refocused so the next scan starts clean.
                    txtBarcode.SelectAll();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including database errors from readDataV2, is logged with its
                // stack trace and shown to the user instead of leaving the key handler.
                Logger.Error("txtBarcode_KeyPress Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("خطأ أثناء معالجة الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion
        //-----------------------------------------------------------------------------------------
        private void btnDiscountAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole-invoice discount needs the IsDiscountInSale setting on, and
                // ApplyINVDiscount must then also return true before any line is changed.
                if (!Properties.Settings.Default.IsDiscountInSale)
                {
                    alert.goAlert("لا يمكنك تنفيذ الخصم على فاتورة المشتريات\nمن فضلك راجع مدير النظام", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (!ApplyINVDiscount()) return;

                // Apply discount to invoice details
                if (DGV_INV.DataRowCount > 0)
                {
                    decimal discountPercent = Properties.Settings.Default.DiscountPercent;
                    // The percentage is checked to lie in 0..100 before any row is touched, so a
                    // bad setting leaves the grid unchanged.
                    if (discountPercent < 0 || discountPercent > 100)
                    {
                        alert.goAlert("نسبة الخصم غير صالحة. يرجى التحقق من إعدادات النظام.", "خطأ في الإعدادات", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    for (int i = 0; i < DGV_INV.DataRowCount; i++)
                    {
                        // Rows whose Total is null or not a decimal are skipped. For the rest,
                        // Discount is that percent of the current Total and Total is rebuilt from
                        // Qty × Price minus it: Qty 4, Price 50, Total 200 at 10% gives Discount
                        // 20.00 and Total 180.00.
                        if (decimal.TryParse(DGV_INV.GetRowCellValue(i, "Total")?.ToString(), out decimal total))
                        {
                            decimal discountValue = Math.Round(total * (discountPercent / 100), 2);
                            DGV_INV.SetRowCellValue(i, "Discount", discountValue);
                            decimal qty = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty"));
                            decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
                            DGV_INV.SetRowCellValue(i, "Total", Math.Round((qty * price) - discountValue, 2));
                        }
                    }

                    // UpdateTotal runs once after the loop so the invoice totals reflect every
                    // changed line.
                    UpdateTotal();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("btnDiscountAll_Click Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        //----------------------------------------------------------------------------------------------
        #endregion

        private void btnPrintLastInvoice_Click(object sender, EventArgs e)
        {
            // Printing is handed to PrintBill with no checks here.
            PrintBill();

        }

        private void btnLast5Inv_Click(object sender, EventArgs e)
        {
            try
            {
                // Use using-block to ensure resource cleanup
                using (frmLast5Sale frm = new frmLast5Sale())
                {
                    // ShowDialog blocks until frmLast5Sale closes, and the using block then
                    // disposes it.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"Error opening Last5Sale form: {ex.Message}");
                alert.goAlert($"حدث خطأ أثناء فتح شاشة الفواتير الأخيرة:\n{ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // Totals are recalculated from the current lines before AddBill saves the bill.
            UpdateTotal();
            AddBill();
        }

        private void frmINV_ReturnSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Reset the currency setting to the default currency if it was changed
                if (global::DrataLio.Properties.Settings.Default.CurrentCurrency != 0)
                {
                    // Save persists the reset of CurrentCurrency to 0 in user settings, so the
                    // change outlasts this form.
                    global::DrataLio.Properties.Settings.Default.CurrentCurrency = 0;
                    global::DrataLio.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                // Log error and show alert, but don't block closing
                Logger.Error($"Error during Return Sale currency reset: {ex.Message}");
                alert.goAlert($"حدث خطأ أثناء إعادة تعيين العملة:\n{ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs before a new quantity is committed, so setting e.Cancel keeps the old value.
        /// </summary>
        private void spnEditQTY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // When Qty is null the handler returns at once and the change goes through without
                // recalculating Total.
                if (Qty == null)
                    return;

                var spinEdit = (DevExpress.XtraEditors.SpinEdit)sender;

                decimal newQty = Convert.ToDecimal(e.NewValue);

                if (tgliNV.IsOn)
                {
                    // In invoice mode the limit comes from GetMXSLQTY for the invoice in SLE_INV
                    // and the focused line's product. A quantity equal to that limit is still
                    // accepted.
                    int orderId = Convert.ToInt32(SLE_INV.EditValue);
                    int prodId = Convert.ToInt32(DGV_INV.GetFocusedRowCellValue("ProdID"));

                    decimal maxReturnQty = GetMXSLQTY(orderId, prodId);

                    if (newQty <= maxReturnQty)
                    {
                        decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                        decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                        // Total is Price × new Qty − Discount, not rounded here: Price 12.5, Qty
                        // 3, Discount 2 gives 35.5.
                        decimal total = (price * newQty) - discount;

                        DGV_INV.SetFocusedRowCellValue("Total", total);

                        SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                    }
                    else
                    {
                        alert.goAlert("لقد قمت بارجاع كامل الكمية من هذا الصنف الموجودة في هذه الفاتورة",
                            "تحذير", frmAlertNotifications.enmType.warning);

                        // Cancel rejects the edit, and the Qty cell is also written back to the
                        // old value.
                        e.Cancel = true;
                        DGV_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                    }
                }
                else
                {
                    // standard sale mode, allow any quantity
                    decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                    decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                    decimal total = (price * newQty) - discount;

                    DGV_INV.SetFocusedRowCellValue("Total", total);

                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("EditQTY Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تغيير الكمية:\n" + ex.Message, "خطأ",
                    frmAlertNotifications.enmType.error);

                // On any failure the change is cancelled, so a quantity that cannot be converted
                // never reaches the grid.
                e.Cancel = true;
            }
        }
        private void DGV_INV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The pattern checks make the handler do nothing when the sender is not a GridView
                // or the event carries no mouse location.
                if (sender is GridView gridView)
                {
                    if (e is DevExpress.Utils.DXMouseEventArgs args)
                    {
                        // CalcHitInfo maps the click point to a row handle. Clicks outside rows
                        // and cells, such as on headers or empty space, are ignored.
                        GridHitInfo info = gridView.CalcHitInfo(args.Location);

                        // Ensure the click was on a row or cell
                        if (info.InRow || info.InRowCell)
                        {
                            // Safely get the ProdID value
                            object prodIdObj = DGV_INV.GetRowCellValue(info.RowHandle, "ProdID");

                            // ProdID is read from DGV_INV at the clicked row. When it parses, it
                            // only selects that product in sl_Product and the grid itself is not
                            // changed.
                            if (prodIdObj != null && int.TryParse(prodIdObj.ToString(), out int prodId))
                            {
                                // Set the value only if conversion is successful
                                sl_Product.EditValue = prodId;
                            }
                            else
                            {
                                // Handle cases where ProdID is missing or not an integer
                                alert.goAlert("تعذر تحديد المنتج من الصف المحدد", "خطأ", frmAlertNotifications.enmType.error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DGV_INV_DoubleClick Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء اختيار المنتج:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void frmINV_ReturnSale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                        break;

                    case Keys.F2:
                        // The click handlers are called directly with null sender and args,
                        // reusing their own checks. btnDiscountAll_Click reads neither argument.
                        btnAddProduct_Click(null, null);
                        break;

                    case Keys.F5:
                        // Refresh the product list
                        sl_Product.Properties.DataSource = null;
                        // FillSearchProd refills the cleared DataSource, then the popup opens to
                        // show the new list.
                        FillSearchProd();
                        sl_Product.ShowPopup();
                        alert.goAlert("تم تحديث قائمة المنتجات بنجاح", "تحديث قائمة المنتجات", frmAlertNotifications.enmType.info);
                        break;

                    case Keys.F10:
                        btnDiscountAll_Click(null, null);
                        break;

                    case Keys.F12:
                        // F12 calls AddBill directly, without the UpdateTotal that btnPay_Click
                        // runs first.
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
                Logger.Error("KeyDown handler failed: " + ex.Message);
                Logger.Error("StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ في تنفيذ أمر لوحة المفاتيح:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        private void DGV_INV_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Validate that this is a row-specific menu
                if (e.HitInfo == null || !e.HitInfo.InRow)
                    return;

                // Unified delete row using factory:
                DXMenuItem deleteMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف", DeleteMenuClick, imageCollection1.Images[0]);
                // Delete uses image 0 of imageCollection1, and Delete All uses image 1.
                e.Menu.Items.Add(deleteMenu);

                // Add delete all if not in edit mode:
                if (!IsEditMode)
                {
                    // Delete All is left out in edit mode, so lines of an existing return are
                    // removed one at a time.
                    DXMenuItem deleteAllMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف الكل", DeleteAllMenuClick, imageCollection1.Images[1]);
                    e.Menu.Items.Add(deleteAllMenu);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(DGV_INV_PopupMenuShowing), ex);
                alert.goAlert("حدث خطأ أثناء عرض قائمة السياق", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Builds a styled DXMenuItem with 10pt bold white text on dim gray, growing to 12pt on
        /// gray when hovered. The Use* option flags make DevExpress apply those appearance values.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            var item = new DXMenuItem(caption, clickHandler)
            {
                Image = icon,
                BeginGroup = false,
                Appearance =
                {
                    Font = new Font("29LT Bukra Bold", 10, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.DimGray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                },
                AppearanceHovered =
                {
                    Font = new Font("29LT Bukra Bold", 12, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.Gray,
                    Options = { UseFont = true, UseForeColor = true , UseBackColor = true }
                }
            };
            return item;
        }
        public void DeleteMenuClick(object sender, EventArgs e)
        {
            try
            {
                // Only the deletion depends on the answer. Totals are recalculated and the barcode
                // box is cleared and focused either way.
                if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // DeleteSelectedRows removes every selected row of DGV_INV, which can be more
                    // than the row that was right-clicked.
                    DGV_INV.DeleteSelectedRows();
                }
                UpdateTotal();
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteMenuClick Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء حذف السجل:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        public void DeleteAllMenuClick(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل انت متاكد من حذف كافة السجلات ؟", " حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The lines are reset through LoadDGVSource instead of deleting rows, and all
                    // of these steps run only after Yes.
                    LoadDGVSource();
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteAllMenuClick Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء حذف السجلات:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        //------------------------------toggles--------------------------------
        private void tgliNV_Toggled(object sender, EventArgs e)
        {
            try
            {
                bool isEnabled = tgliNV.IsOn;

                if (!IsEditMode)
                {
                    // Every mode change outside edit mode resets BPAS to "NO", so
                    // SLE_INV_EditValueChanged responds to picks again.
                    BPAS = "NO";
                }

                // Invoice mode turns the price-type toggle off and hides it, so lines keep the
                // invoice's own prices, and shows the invoice picker; turning invoice mode off
                // reverses both.
                tglPriceType.IsOn = !isEnabled;
                tglPriceType.Visible = !isEnabled;
                lblSiNV.Visible = isEnabled;
                SLE_INV.Visible = isEnabled;

                if (isEnabled && !IsEditMode)
                {
                    // The invoice list is filled only when entering invoice mode on a new return.
                    Fill_Invoice();
                }

                // The product list is reloaded for the new mode whether the toggle went on or off.
                FillSearchProd();
            }
            catch (Exception ex)
            {
                Logger.Error($"tglINV_Toggled Exception >> " + ex.Message);
                alert.goAlert($"حدث خطأ أثناء تبديل وضع الفاتورة:\n{ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// BPAS is static, so its value is shared by every instance of this form. Any value other
        /// than "NO" makes SLE_INV_EditValueChanged return at once.
        /// </summary>
        public static string BPAS = "NO";
        private async void SLE_INV_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (BPAS != "NO")
                {
                    return;
                }

                // An empty invoice box switches invoice mode off instead of loading anything.
                if (string.IsNullOrWhiteSpace(SLE_INV.Text))
                {
                    tgliNV.IsOn = false;
                    Logger.Warn("SLE_INV_EditValueChanged: Invoice field was empty, toggling mode off.");
                    return;
                }

                // OID is set before the checks below and is what the invoice-mode barcode query
                // filters on. Non-numeric text throws FormatException, which the first catch
                // handles.
                OID = Convert.ToInt32(SLE_INV.EditValue);

                // ConfigureAwait(true) keeps each continuation on the UI thread, which the control
                // updates after every await need.
                if (await clsFillData.CheckifReturnExistAsync(OID).ConfigureAwait(true))
                {
                    int RID = await clsFillData.GetRetIDFromOID(OID).ConfigureAwait(true);

                    // Yes loads the existing return for editing and disables the invoice picker so
                    // OID cannot change under it. No switches invoice mode off and stops.
                    if (RID > 0)
                    {
                        var result = XtraMessageBox.Show(
                            $"يوجد فاتورة مرتجعات لهذه الفاتورة برقم : {OID}" + Environment.NewLine + " هل تريد التعديل عليها؟",
                            "تنبيه",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                        {
                            EditInvoiceID = RID;
                            this.Text = "تعديل مرتجع مبيعات";
                            IsEditMode = true;
                            LoadReturnDetails();
                            SLE_INV.Enabled = false;
                        }
                        else
                        {
                            tgliNV.IsOn = false;
                            return;
                        }
                    }
                    else
                    {
                        // When a return is reported but its ID is not positive, the user is warned
                        // and the handler still goes on to set the payment type and refill
                        // currencies and products.
                        alert.goAlert("لم يتم العثور على فاتورة مرتجعات لهذا الطلب.", "تنبيه", frmAlertNotifications.enmType.error);
                        Logger.Warn($"No return invoice found for Order ID {OID}");
                    }
                }

                // The payment toggle follows the original sale and is on when
                // CheckSaleOrderIfCredit reports the order as credit. Currencies and the product
                // list are then refilled.
                tglPaymentType.IsOn = clsFillData.CheckSaleOrderIfCredit(OID);
                FillCurrnecy();
                FillSearchProd();
            }
            catch (FormatException ex)
            {
                Logger.Error("Invoice conversion format error: " + ex.Message);
                alert.goAlert("خطأ في تحويل القيم الرقمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.Error("Unexpected error in SLE_INV_EditValueChanged: " + ex.Message);
                Logger.Error("StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ غير متوقع SLE_INV_EditValueChanged: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        private void frmINV_ReturnSale_Load(object sender, EventArgs e)
        {
            try
            {
                // OnloadScreen prepares the screen, then focus goes to an empty barcode box ready
                // for the first scan.
                OnloadScreen();
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_ReturnSale), nameof(frmINV_ReturnSale_Load), ex);
                alert.goAlert("حدث خطأ أثناء تحميل الشاشة:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is released only when disposing
            // is true, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
