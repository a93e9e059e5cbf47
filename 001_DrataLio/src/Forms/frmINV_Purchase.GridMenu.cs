/*
 * Handles the purchase form's keyboard shortcut, the choice of supplier, and the grid's
 * context-menu actions. Shift+Enter forwards to the add-product button, and the supplier choice
 * sets the payment toggle. CreateMenuItem builds styled menu items. The delete and delete-all
 * handlers first ask CheckIFDelPositive or DelAllPositive before confirming with the user, then
 * recompute the total and return focus to the barcode box. Every handler catches its own
 * exceptions, logs them through Logger and shows an error alert.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using System.Drawing;

namespace DrataLio.Forms
{
    public partial class frmINV_Purchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// KeyPressEventArgs only carries the character, so the Shift state is read from
        /// Control.ModifierKeys; Enter arrives as character 13, which equals (char)Keys.Enter.
        /// </summary>
        private void frmINV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool isShift = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
                if (isShift && e.KeyChar.Equals((char)Keys.Enter))
                {
                    // The shortcut does nothing while the grid is empty; with one or more rows it
                    // acts exactly like clicking the add-product button.
                    if (this.DGV_INV.RowCount > 0)
                    {
                        this.btnAddProduct.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_Purchase), nameof(frmINV_Purchase_KeyPress), ex);
                alert.goAlert("حدث خطأ أثناء إدخال المفتاح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbxSupplier_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The supplier text is trimmed and compared case-insensitively, so " cash " or
                // "Cash" turns the payment toggle off, and every other supplier name turns it on.
                if ((cbxSupplier.Text?.Trim()).Equals("CASH", StringComparison.OrdinalIgnoreCase))
                    tglPaymentType.IsOn = false;
                else
                    tglPaymentType.IsOn = true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_Purchase), nameof(cbxSupplier_SelectedValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير المورد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Each item uses a named bold font, 10 pt white on dim gray normally and 12 pt white on
        /// gray when hovered; the Use* option flags make these values take effect. An icon is
        /// optional and defaults to none.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            return new DevExpress.Utils.Menu.DXMenuItem(caption, clickHandler)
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
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                }
            };
        }

        public void DeleteMenuClick(object sender, EventArgs e)
        {
            try
            {
                // The values are read by field name from the focused row, and any of them may be
                // null, for example when no row is focused.
                object qtyObj = DGV_INV.GetFocusedRowCellValue("Qty");
                object unitObj = DGV_INV.GetFocusedRowCellValue("ProdUnit");
                object prodIdObj = DGV_INV.GetFocusedRowCellValue("ProdID");

                // The quantity must parse as a decimal greater than zero, so a missing value, "0"
                // or "-2" stops here with a warning and an error beep.
                if (qtyObj == null || !decimal.TryParse(qtyObj.ToString(), out decimal qty) || qty <= 0)
                {
                    alert.goAlert("الكمية غير صالحة أو غير موجودة.", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                if (unitObj == null || string.IsNullOrWhiteSpace(unitObj.ToString()))
                {
                    alert.goAlert("الوحدة غير صالحة أو غير موجودة.", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                string unit = unitObj.ToString();

                // A null product id becomes a null string, which TryParse rejects, so it takes the
                // same error path as text that is not an integer.
                if (!int.TryParse(prodIdObj?.ToString(), out int prodID))
                {
                    alert.goAlert("رقم المنتج غير صالح أو مفقود.", "خطأ", frmAlertNotifications.enmType.error);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                // CheckIFDelPositive receives the parsed id, quantity and unit; a false result
                // refuses the deletion outright, without asking the user.
                if (CheckIFDelPositive(prodID, qty, unit))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟",
                            "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rows are removed only when the user answers Yes.
                        DGV_INV.DeleteSelectedRows();
                        SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                    }

                    // These run whether or not the user confirmed, so the total is recomputed and
                    // the barcode box refocused even after a No.
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
                else
                {
                    alert.goAlert("لا يمكن حذف هذا الصنف كون كمية المخزن تصبح بالسالب", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmINV_Purchase), nameof(DeleteMenuClick), ex);
                alert.goAlert("حدث خطأ أثناء حذف السجل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
        }

        public void DeleteAllMenuClick(object sender, EventArgs e)
        {
            try
            {
                // DelAllPositive takes no arguments and gates clearing the whole grid; when it
                // returns false, nothing is asked or changed.
                if (DelAllPositive())
                {
                    if (XtraMessageBox.Show("هل انت متاكد من حذف كافة السجلات ؟",
                            "حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rather than deleting rows one by one, the grid is reset through
                        // LoadDGVSource, and only then is the total recomputed from the reset
                        // grid.
                        LoadDGVSource();
                        UpdateTotal();
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                        SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                    }
                }
                else
                {
                    alert.goAlert("لا يمكن حذف كافة الأصناف كون كمية المخزن تصبح بالسالب", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                }
            }
            catch (Exception ex)
            {
                // Unlike the single-row handler, a failure here shows the alert without an error
                // beep.
                Logger.LogException(nameof(frmINV_Purchase), nameof(DeleteAllMenuClick), ex);
                alert.goAlert("حدث خطأ أثناء حذف جميع السجلات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
