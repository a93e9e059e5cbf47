using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : XtraForm
    {
        #region Private Methods

        /// <summary>
        /// حدث تغيير قيمة الخلايا في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (طرق العرض في الجدول)</param>
        /// <param name="e">بيانات الحدث (تحتوي على الخلية التي تغيرت قيمتها)</param>
        private void gridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles are group or new-item rows, which are not CLS_SALEINV data rows.
            if (e.RowHandle < 0)
                return;

            CLS_SALEINV item = gridViewItems.GetRow(e.RowHandle) as CLS_SALEINV;
            if (item == null)
                return;

            if (e.Column.FieldName == "Qty")
            {
                // The quantity never stays at zero or below after an edit; it is forced back to 1.
                if (item.Qty <= 0) item.Qty = 1;
            }

            // Only quantity, price and discount changes recalculate the row. Unit changes are
            // handled in repoUnitComboBox_EditValueChanged.
            if (e.Column.FieldName == "Qty" || e.Column.FieldName == "Price" || e.Column.FieldName == "Discount")
            {
                RecalculateItem(item);
                gridViewItems.RefreshRow(e.RowHandle);
                UpdateTotals();
            }
        }

        /// <summary>
        /// حدث تغيير قيمة الريبو في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (الريبو)</param>
        /// <param name="e">بيانات الحدث (تحتوي على القيمة الجديدة والقيمة القديمة)</param>
        private void repoSpinQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (gridViewItems.FocusedRowHandle < 0) return;
                CLS_SALEINV item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
                if (item == null) return;

                decimal newQty;
                // Input that is not numeric, or is null, is cancelled so that the cell keeps its
                // previous value.
                if (e.NewValue == null || !decimal.TryParse(e.NewValue.ToString(), out newQty))
                {
                    e.Cancel = true;
                    return;
                }

                if (newQty < 0)
                {
                    e.Cancel = true;
                    return;
                }

                // Zero is let through without a stock check. CellValueChanged then turns a
                // quantity of zero or less into 1.
                if (newQty == 0) return;

                // Stock is checked in the smallest unit. Every row for the same product is
                // converted and added up, so splitting a product over several lines cannot exceed
                // the available balance.
                decimal availableBaseStock = GetProductAvailableStock(item.ProdID);

                decimal otherRowsBaseQty = 0;
                foreach (CLS_SALEINV row in _itemList.Where(x => x.ProdID == item.ProdID && x != item))
                {
                    otherRowsBaseQty += GetProductSmallUnitQty(row.ProdID, row.ProdUnit, row.Qty);
                }

                decimal newRowBaseQty = GetProductSmallUnitQty(item.ProdID, item.ProdUnit, newQty);
                decimal totalRequestedBaseQty = otherRowsBaseQty + newRowBaseQty;

                // Cancelling keeps the old quantity. For example, with 10 available and 6 already
                // on other rows, a new quantity of 5 gives 11 and is refused.
                if (totalRequestedBaseQty > availableBaseStock)
                {
                    _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {item.ProdName}\nالمتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {totalRequestedBaseQty:0.##}", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "repoSpinQty_EditValueChanging", ex);
            }
        }

        /// <summary>
        /// حدث فتح محرر الخلايا في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (طرق العرض في الجدول)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                CLS_SALEINV item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
                if (item == null) return;

                // إذا كان العمود هو عمود الوحدة
                if (gridViewItems.FocusedColumn == colProdUnit && gridViewItems.ActiveEditor is DevExpress.XtraEditors.ComboBoxEdit cmb)
                {
                    // Units are loaded for each product every time the editor opens, because each
                    // row's product has its own list of units.
                    AddUnits(item.ProdID, cmb);
                }
                // تحديد النص في حقول الكمية والخصم
                else
                {
                    var editor = gridViewItems.ActiveEditor;

                    // التعامل مع حقول الخصم (SpinEdit أو DevExpress Spin Editors)
                    if (editor is DevExpress.XtraEditors.SpinEdit spin)
                    {
                        // SelectAll is deferred with BeginInvoke so it runs after the editor has
                        // finished placing its caret. Called directly, the selection would be
                        // lost.
                        spin.BeginInvoke(new Action(() =>
                        {
                            spin.SelectAll();
                        }));
                        // Each handler is removed before it is added again, so a reused editor
                        // does not collect duplicate subscriptions every time it is shown.
                        spin.MouseUp -= Editor_Click;
                        spin.MouseUp += Editor_Click;
                        spin.Click -= Editor_Click;
                        spin.Click += Editor_Click;
                        spin.Enter -= Editor_Click;
                        spin.Enter += Editor_Click;
                    }
                }

                // لضمان الخروج من جدول الأصناف بـ Enter بشكل سريع (إذا كان العمود الحالي هو الخصم أو غيره وتريد الخروج منه فوراً)
                if (gridViewItems.ActiveEditor != null)
                {
                    // The same -=/+= pattern keeps exactly one KeyDown handler on the active
                    // editor.
                    gridViewItems.ActiveEditor.KeyDown -= GridActiveEditor_KeyDown;
                    gridViewItems.ActiveEditor.KeyDown += GridActiveEditor_KeyDown;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "gridViewItems_ShownEditor", ex);
            }
        }

        /// <summary>
        /// حدث النقر على محرر الخلايا في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (المحرر)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                var spin = sender as DevExpress.XtraEditors.SpinEdit;
                if (spin != null)
                {
                    spin.BeginInvoke(new Action(() =>
                    {
                        spin.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "Editor_Click", ex);
            }
        }

        /// <summary>
        /// دالة للربط تلقائيًا بجميع التحكمات في الفورم
        /// </summary>
        /// <param name="parent"></param>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // 1. للحقول الرقمية العادية (NumericUpDown)
                if (c is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                // 2. لحقول رقمية أخرى من DevExpress (مثل الخصم إذا لم تكن داخل الـ Grid)
                else if (c is DevExpress.XtraEditors.SpinEdit spin)
                {
                    spin.Enter += (s, e) => SelectAllNumericText(s);
                    spin.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                // 3. إذا كان التحكم الحاوي (مثل Panel أو GroupBox) يحتوي على أبناء، استدعِ الدالة تلقائياً (Recursive)
                else if (c.HasChildren)
                {
                    HookNumericUpDownEvents(c);
                }
            }
        }

        /// <summary>
        /// دالة مساعدة لتحديد كامل النص في مصدر الحدث
        /// </summary>
        /// <param name="sender">مصدر الحدث (التحكم الحالي)</param>
        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                // NumericUpDown has no SelectAll of its own, so its inner TextBox is selected
                // instead.
                foreach (Control ctr in nud.Controls)
                {
                    if (ctr is TextBox txtBox)
                    {
                        txtBox.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is DevExpress.XtraEditors.SpinEdit spin)
            {
                spin.BeginInvoke(new Action(() =>
                {
                    spin.SelectAll();
                }));
            }
        }

        /// <summary>
        /// حدث ضغط مفتاح داخل محرر الخلايا في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (طرق العرض في الجدول)</param>
        /// <param name="e">بيانات الحدث (تحتوي على المفتاح الذي تم الضغط عليه)</param>
        private void GridActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter commits the cell and row, and focus then goes back to the barcode box for
                // the next scan. Suppressing the key stops the grid from moving to the next row.
                e.Handled = true;
                e.SuppressKeyPress = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();

                // Focus is deferred so that it takes effect after the grid has finished handling
                // the key.
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        /// <summary>التحكم فيجدول الأصناف بعد الضغط علي زر الادخال</summary>
        /// <param name="sender">مصدر الحدث</param>
        /// <param name="e">بيانات الحدث</param>
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// دالة تحميل وحدات المنتج في محرر الخلايا في جدول الأصناف
        /// </summary>
        /// <param name="prodId">معرف المنتج</param>
        /// <param name="cmb">محرر الخلايا في جدول الأصناف</param>
        private void AddUnits(int prodId, DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            try
            {
                if (cmb == null) return;

                // The editor list is cleared and rebuilt from the sale unit, falling back to the
                // main unit and then to 'PCS', plus the extra units from Product_Unit, with
                // duplicates skipped.
                cmb.Properties.Items.Clear();

                string sql = "SELECT ISNULL(Sale_UnitName, ISNULL(Main_UnitName, 'PCS')) AS MainUnit FROM dbo.Products WHERE Prod_ID = @id";
                var dict = new Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = _db.GetData(sql, dict, false);

                if (dt != null && dt.Rows.Count > 0)
                {
                    string mainUnit = dt.Rows[0]["MainUnit"].ToString();
                    if (!string.IsNullOrEmpty(mainUnit))
                    {
                        cmb.Properties.Items.Add(mainUnit);

                        // إضافة الوحدة الرئيسية للريبو جروب أيضاً (لضمان ظهورها في جدول العرض)
                        if (!repoUnitComboBox.Items.Contains(mainUnit))
                        {
                            repoUnitComboBox.Items.Add(mainUnit);
                        }
                    }
                }

                sql = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @id";
                DataTable dtUnit = _db.GetData(sql, dict, false);

                if (dtUnit != null)
                {
                    foreach (DataRow row in dtUnit.Rows)
                    {
                        string unitName = row["Unit_Name"].ToString();
                        if (!cmb.Properties.Items.Contains(unitName))
                        {
                            cmb.Properties.Items.Add(unitName);
                        }

                        // إضافة الوحدة الفرعية للريبو جروب أيضاً (لحل مشكلة الرقم المكرر والمساحة الفارغة)
                        if (!repoUnitComboBox.Items.Contains(unitName))
                        {
                            repoUnitComboBox.Items.Add(unitName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "AddUnits", ex);
            }
        }

        /// <summary>
        /// حدث تغيير قيمة الريبو في جدول الأصناف
        /// </summary>
        /// <param name="sender">مصدر الحدث (الريبو)</param>
        /// <param name="e">بيانات الحدث</param>
        private async void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is async void, and unlike the other handlers it has no try/catch.
            if (!(sender is DevExpress.XtraEditors.ComboBoxEdit editor)) return;

            CLS_SALEINV item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
            if (item == null) return;

            string selectedUnit = editor.EditValue?.ToString();
            if (string.IsNullOrEmpty(selectedUnit)) return;

            string oldUnit = item.ProdUnit;

            // The unit is not committed until the stock check passes. On failure the editor is set
            // back to the old unit, and ProdUnit and Price are left unchanged.
            decimal availableBaseStock = await GetProductAvailableStockAsync(item.ProdID);

            decimal otherRowsBaseQty = 0;
            foreach (CLS_SALEINV row in _itemList.Where(x => x.ProdID == item.ProdID && x != item))
            {
                otherRowsBaseQty += await GetProductSmallUnitQtyAsync(row.ProdID, row.ProdUnit, row.Qty);
            }

            // This row is converted using the newly selected unit, because a larger unit can raise
            // the base quantity without any change to Qty.
            decimal thisRowBaseQty = await GetProductSmallUnitQtyAsync(item.ProdID, selectedUnit, item.Qty);

            if ((otherRowsBaseQty + thisRowBaseQty) > availableBaseStock)
            {
                _alert.goAlert($"لا يوجد رصيد كافٍ لتغيير الوحدة إلى ({selectedUnit})!", "تحذير", frmAlertNotifications.enmType.warning);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                editor.EditValue = oldUnit;
                return;
            }

            item.ProdUnit = selectedUnit;
            // The price is fetched again for the new unit and the current sale type before the row
            // is recalculated.
            item.Price = await GetUnitPriceBySaleTypeAsync(item.ProdID, selectedUnit, _currentSaleTypeId);

            RecalculateItem(item);
            gridViewItems.RefreshData();
            UpdateTotals();
        }

        /// <summary>حدث النقر على زر حذف الصنف من الفاتورة</summary>
        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CLS_SALEINV itemToDelete = gridViewItems.GetFocusedRow() as CLS_SALEINV;
            if (itemToDelete == null) return;

            if (frmConfirmDialog.ShowConfirmation(this, "حذف صنف من الفاتورة",
                $"هل أنت متأكد من حذف الصنف:\n({itemToDelete.ProdName}) من الفاتورة؟",
                "حذف (Enter)", "إلغاء (Esc)", ConfirmDialogType.Danger) == DialogResult.Yes)
            {
                _itemList.Remove(itemToDelete);

                // After a removal the lines are renumbered from 1 so that no gaps are left.
                int line = 1;
                foreach (var item in _itemList)
                {
                    item.LineNum = line++;
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
            }
        }

        /// <summary>
        /// حدث تغيير قيمة زر التبديل بين البيع الآجل والنقدي
        /// </summary>
        /// <param name="sender">مصدر الحدث (زر التبديل)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void tglIsCredit_Toggled(object sender, EventArgs e)
        {
            dtpDueDate.Enabled = tglIsCredit.IsOn;
            if (tglIsCredit.IsOn)
            {
                LoadCustomers(true);
                // The customer popup is opened after the toggle event finishes, so that focus is
                // not taken back.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    cbxCustomer.Focus();
                    cbxCustomer.ShowPopup();
                }));
            }
            else
            {
                LoadCustomers(false);
            }
        }

        /// <summary>
        /// حدث تغيير قيمة القائمة المنسدلة للعملاء
        /// </summary>
        /// <param name="sender">مصدر الحدث (القائمة المنسدلة للعملاء)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void cbxCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // The check is skipped while the form loads data, so that setting values in code does
            // not raise the warning.
            if (_isLoadingData) return;

            // التحقق من أن الفاتورة آجلة وأن العميل المختار هو العميل النقدي
            if (tglIsCredit.IsOn && _cashCustomerId > 0 && cbxCustomer.EditValue != null && cbxCustomer.EditValue != DBNull.Value && Convert.ToInt32(cbxCustomer.EditValue) == _cashCustomerId)
            {
                _alert.goAlert("لا يمكن اختيار العميل النقدي في الفواتير الآجلة!", "تنبيه", frmAlertNotifications.enmType.warning);
                cbxCustomer.EditValue = null;
            }
        }

        /// <summary>
        /// حدث تغيير قيمة القائمة المنسدلة للعملات
        /// </summary>
        /// <param name="sender">مصدر الحدث (القائمة المنسدلة للعملات)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxCurrency.EditValue == null || cbxCurrency.EditValue == DBNull.Value)
                return;

            try
            {
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                // A missing factor is treated as 1 by the query, and if no row comes back the
                // previous factor text stays.
                string sql = "SELECT ISNULL(Curr_Factor, 1) AS Curr_Factor FROM Currency WHERE Curr_ID = @id";
                var dict = new Dictionary<string, object>
                {
                    { "@id", currId }
                };
                DataTable dt = _db.GetData(sql, dict, false);

                if (dt != null && dt.Rows.Count > 0)
                {
                    txtCurrFactor.Text = dt.Rows[0]["Curr_Factor"].ToString();
                }

                UpdateTotals();
                // Products are reloaded after the currency changes.
                LoadProducts();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "cbxCurrency_EditValueChanged", ex);
            }
        }

        /// <summary>
        /// حدث تغيير قيمة مجموعة أزرار نوع البيع
        /// </summary>
        /// <param name="sender">مصدر الحدث (مجموعة أزرار نوع البيع)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private async void rgSaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgSaleType.EditValue == null) return;
            _currentSaleTypeId = Convert.ToInt32(rgSaleType.EditValue);

            // The sale type ID is stored even when the list is empty, so items added later use it.
            if (_itemList.Count == 0) return;

            try
            {
                // Rows are repriced one after another, with an await for each, and the grid
                // refreshes only once at the end.
                foreach (CLS_SALEINV item in _itemList)
                {
                    // جلب سعر الوحدة بناءً على نوع البيع المختار في الفاتورة
                    item.Price = await GetUnitPriceBySaleTypeAsync(item.ProdID, item.ProdUnit, _currentSaleTypeId);

                    // إعادة حساب قيمة السطر
                    RecalculateItem(item);
                }

                gridViewItems.RefreshData();
                UpdateTotals(); // تحديث الإجماليات العامة في الفورم
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "rgSaleType_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// حدث تغيير قيمة زر ضريبة القيمة المضافة
        /// </summary>
        /// <param name="sender">مصدر الحدث (زر ضريبة القيمة المضافة)</param>
        /// <param name="e">بيانات الحدث (الأحداث)</param>
        private void tglVat_Toggled(object sender, EventArgs e)
        {
            // تفعيل أو تعطيل حقل نسبة الضريبة
            spnVatPercent.Visible = tglVat.IsOn;
            spnVatPercent.Enabled = tglVat.IsOn;

            // إعادة حساب جميع الأصناف في الفاتورة
            RecalculateAllRows();
        }

        /// <summary>
        /// حدث النقر على زر تطبيق الخصم العام
        /// </summary>
        private void btnApplyGlobalDiscount_Click(object sender, EventArgs e)
        {
            if (_itemList.Count == 0) return;

            decimal discountValue = Convert.ToDecimal(spnGlobalDiscountValue.EditValue);
            // Negative values are ignored without any message.
            if (discountValue < 0) return; // التأكد من عدم إدخال خصم سالب

            // إجمالي مبالغ الفاتورة قبل الخصم
            decimal invoiceTotal = _itemList.Sum(x => (x.Qty * x.Price));

            // الحالة 0 (المقدار صفر): تصفير وإلغاء جميع الخصومات في الفاتورة
            if (discountValue == 0)
            {
                foreach (var item in _itemList)
                {
                    item.Discount = 0;
                    RecalculateItem(item);
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                _alert.goAlert("تم تصفير وإلغاء الخصم لجميع بنود الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.info);
                return;
            }

            // حماية من التقسيم على صفر في حال كان إجمالي الفاتورة صفراً
            if (invoiceTotal <= 0) return;

            // الحالة 1: الخصم كنسبة مئوية (0 to 100)
            if (tglDiscountType.IsOn)
            {
                foreach (var item in _itemList)
                {
                    decimal lineTotal = (item.Qty * item.Price);
                    // The percentage is applied to each line and rounded to 2 places. For example,
                    // a line total of 250 at 10% gives a discount of 25.00.
                    item.Discount = Math.Round(lineTotal * (discountValue / 100m), 2);
                    RecalculateItem(item);
                }
            }
            // الحالة 2: الخصم كمبلغ مقطوع موزع بالتناسب
            else
            {
                foreach (var item in _itemList)
                {
                    decimal lineTotal = (item.Qty * item.Price);
                    // The fixed amount is shared out by each line's share of the total. For
                    // example, 30 over lines of 100 and 200 gives 10 and 20. Rounding each line
                    // means the shares may not add up exactly to the entered amount.
                    decimal ratio = lineTotal / invoiceTotal;

                    item.Discount = Math.Round(discountValue * ratio, 2);
                    RecalculateItem(item);
                }
            }

            // تحديث الجدول والإجماليات العامة بعد الخصم
            gridViewItems.RefreshData();
            UpdateTotals();

            // تصفير حقل الخصم بعد التطبيق بنجاح
            spnGlobalDiscountValue.EditValue = 0;
            _alert.goAlert("تم تطبيق الخصم على بنود الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.info);
        }

        /// <summary>
        /// دالة حفظ الفاتورة وفتح نافذة الدفع
        /// </summary>
        private async Task SaveAndPayAsync()
        {
            try
            {
                // 1. التحقق من صحة البيانات الأساسية قبل الحفظ
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("يرجى إضافة أصناف إلى الفاتورة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxCustomer.EditValue == null || cbxCustomer.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار العميل", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxStores.EditValue == null || cbxStores.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار المخزن", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxCurrency.EditValue == null || cbxCurrency.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار العملة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // 2. تجهيز البيانات المرسلة لنافذة الدفع
                decimal invoiceTotal = _itemList.Sum(x => (x.Total));
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                string currName = cbxCurrency.Text;
                // If the factor text is not a valid decimal, a factor of 1 is used so that the
                // payment form still opens.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal tmpFactor) ? tmpFactor : 1m;
                bool isCredit = tglIsCredit.IsOn;

                decimal resultPaidAmount = 0;
                decimal resultRemaining = 0;
                bool resultPayByVisa = false;

                // For an edited credit invoice, the amount already paid is passed to the payment
                // form as a limit. For a new invoice or a cash invoice the limit is null.
                decimal? paidAmountLimit = (IsEditMode && isCredit) ? _loadedPaidAmount : (decimal?)null;

                // 3. فتح فورم الدفع بانتظار تأكيد العميل
                using (frmInvoicePayment frmPayment = new frmInvoicePayment(invoiceTotal, currId, currFactor, currName, "", isCredit, paidAmountLimit, InvoiceType.Sale))
                {
                    if (frmPayment.ShowDialog() != DialogResult.OK || !frmPayment.Confirmed)
                    {
                        return; // التاجر ألغى العملية أو قفل الشاشة
                    }

                    resultPaidAmount = frmPayment.PaidAmount;
                    resultRemaining = frmPayment.RemainingReturn;
                    resultPayByVisa = frmPayment.PayByVisa;
                }

                int orderId = 0;
                // In edit mode the stored invoice is deleted, passing the paid amount it was
                // loaded with, and then saved again under the same ID, both inside the save
                // transaction of SaveInvoiceToDatabaseAsync.
                if (IsEditMode)
                {
                    orderId = Convert.ToInt32(txtInvoiceId.Text);
                }
                else
                {
                    GetNextInvoiceId();
                    orderId = Convert.ToInt32(txtInvoiceId.Text);
                }

                DataTable saleDetailTable = CreateSaleDetailTypeTable();

                // Line numbers are rebuilt from 1 in list order, so the saved LineNum values are
                // contiguous even if the grid values are not.
                int line = 1;
                foreach (var item in _itemList)
                {
                    DataRow row = saleDetailTable.NewRow();
                    row["Prod_ID"] = item.ProdID;
                    // A null unit is written as an empty string because the detail table column is
                    // a string and the row must not carry a null.
                    row["Unit_Name"] = item.ProdUnit ?? "";
                    row["Qty"] = item.Qty;
                    row["Price"] = item.Price;
                    row["Discount"] = item.Discount;
                    row["Tax_Value"] = item.TaxValue;
                    row["PriceWithVat"] = item.PriceWithVat;
                    row["Total"] = item.Total;
                    row["LineNum"] = line++;

                    saleDetailTable.Rows.Add(row);
                }

                // 5. حفظ الفاتورة في قاعدة البيانات
                bool saved = await SaveInvoiceToDatabaseAsync(orderId, resultPaidAmount, resultRemaining, resultPayByVisa, saleDetailTable);

                if (saved)
                {
                    _alert.goAlert("تم حفظ الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    clsFillData.RefreshSalesRelatedForms();

                    // طباعة الفاتورة بعد التأكيد
                    if (frmConfirmDialog.ShowConfirmation(this, "تأكيد طباعة الفاتورة", "تم حفظ الفاتورة بنجاح.\nهل ترغب في طباعة الفاتورة الآن؟",
                        "طباعة (Enter)", "تخطي (Esc)", ConfirmDialogType.Question) == DialogResult.Yes)
                    {
                        clsFillData.PrintSaleBill(orderId);
                    }

                    ResetFormForNewInvoice();
                }
                else
                {
                    _alert.goAlert("فشل حفظ الفاتورة، يرجى المحاولة مرة أخرى", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "SaveAndPayAsync", ex);
                _alert.goAlert("حدث خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>إنشاء DataTable لتمرير تفاصيل الفاتورة عبر الـ TVP لـ SQL Server.</summary>
        /// <returns>DataTable تحتوي على أعمدة: Prod_ID, Unit_Name, Qty, Price, Discount, Tax_Value, PriceWithVat, Total, LineNum</returns>
        private DataTable CreateSaleDetailTypeTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Prod_ID", typeof(int));
            table.Columns.Add("Unit_Name", typeof(string));
            table.Columns.Add("Qty", typeof(decimal));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Discount", typeof(decimal));
            table.Columns.Add("Tax_Value", typeof(decimal));
            table.Columns.Add("PriceWithVat", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));
            table.Columns.Add("LineNum", typeof(int));
            return table;
        }

        #endregion
    }
}
