/*
 * Event handlers for the sale form: a right-click grid menu that deletes one selected row or,
 * outside edit mode, the whole list; a customer list refresh; a cash drawer button; and three
 * radio buttons that set the sale type. After any grid change, the handlers run CheckDGVCount,
 * UpdateTotal, clear the barcode box and return focus to it, so the total and the scanning field
 * stay in step with the grid. Failures are caught in each handler, logged and shown as an alert,
 * so no exception leaves a handler.
 */
using System;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DrataLio.CLS;
using DrataLio.CLS;
using DrataLio.Properties;
using System.Diagnostics;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using ZXing;

using DevExpress.Utils.Menu;

namespace DrataLio.Forms
{
    public partial class frmINV_Sale : DevExpress.XtraEditors.XtraForm
    {
        #region Grid View Popup Menu
        private void DGV_INV_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                GridHitInfo hitInfo = e.HitInfo;
                // The menu is built only when the click lands on a data cell; clicks on headers,
                // empty space or group rows return early and show no extra items.
                if (hitInfo == null || hitInfo.HitTest != GridHitTest.RowCell)
                    return;

                // Uses image 0 of imageCollection1 for the single-row delete item; the bulk delete
                // item below uses image 1, so the collection must hold at least two images.
                DXMenuItem item1 = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف", DeleteMenuClick, imageCollection1.Images[0], false);
                e.Menu.Items.Add(item1);

                // The bulk delete item is hidden in edit mode, so only the single-row delete is
                // offered there.
                if (!IsEditMode)
                {
                    DXMenuItem item2 = CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف الكل", DeleteAllMenuClick, imageCollection1.Images[1], false);
                    e.Menu.Items.Add(item2);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "DGV_INV_PopupMenuShowing", ex);
                alert.goAlert("حدث خطأ أثناء عرض القائمة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds a menu item with a dim gray background and white bold text, and a larger font on
        /// a lighter gray when hovered. The UseFont, UseForeColor and UseBackColor options must be
        /// set, or the appearance values are ignored.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            return new DXMenuItem(caption, clickHandler)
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
                if (DevExpress.XtraEditors.XtraMessageBox.Show("هل انت متأكد من حذف السجل الحالي ؟",
                    "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes every row selected in DGV_INV, not only the focused one. Totals and
                    // row-count checks run afterwards so they see the reduced list.
                    DGV_INV.DeleteSelectedRows();
                    CheckDGVCount();
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteMenuClick >> Record deletion failed: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل حذف السجل الحالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        public void DeleteAllMenuClick(object sender, EventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("هل انت متأكد من حذف كافة السجلات ؟",
                    "حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes no rows itself; it relies on LoadDGVSource to rebuild the grid's
                    // data source. The count and total are then refreshed against the rebuilt
                    // source.
                    LoadDGVSource();
                    CheckDGVCount();
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteAllMenuClick >> Bulk record deletion failed: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل حذف كافة السجلات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion Grid View Popup Menu

        #region Customer Events
        private void btnRefCbx_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the customer combo from the data source, then opens its dropdown so the
                // refreshed list is shown at once.
                clsFillData.FillCustomers(cbxCustomer);
                cbxCustomer.DroppedDown = true;
            }
            catch (Exception ex)
            {

                Logger.Error("btnRefCbx_Click >> Customer list refresh failed: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحديث قائمة العملاء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            string printerName = Properties.Settings.Default.printerName8CM;
            // The COM port name is a fixed value, while the printer name comes from the saved
            // settings.
            string comPort = "COM77";
            // Warns and stops only when neither a printer nor a COM port is available.
            if (string.IsNullOrWhiteSpace(printerName) && string.IsNullOrWhiteSpace(comPort))
            {
                alert.goAlert("لم يتم تحديد اسم الطابعة أو منفذ COM لفتح الدرج", "إعداد مفقود", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                // 1. Serial/COM-port drawer
                if (!string.IsNullOrWhiteSpace(comPort) && RawPrinterHelper.TryOpenDrawerViaSerial(comPort))
                {
                    Logger.Info($"Drawer opened via COM port '{comPort}'");
                    return;
                }

                // 2. Printer drawer kick (8cm thermal printer)
                if (!string.IsNullOrWhiteSpace(printerName) && RawPrinterHelper.TryOpenCashDrawer(printerName))
                {
                    Logger.Info($"Drawer opened via printer '{printerName}'");
                    return;
                }

                // Reached only when every available method returned false without throwing.
                alert.goAlert("تعذّر فتح الدرج بأي من الطرق المتوفرة", "فشل الفتح", frmAlertNotifications.enmType.warning);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmAddProduct", "btnOpenDrawer_Click", ex);
                alert.goAlert("حدث خطأ أثناء محاولة فتح الدرج:\n" + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void rb_Normal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires on the button being unchecked, so the settings are
                // written only by the button that became checked. Otherwise switching types would
                // apply the old button's values after the new ones.
                if (rb_Normal.Checked)
                {
                    // Sale type 1 clears both the wholesale and no-profit flags. The settings are
                    // saved immediately, so the choice persists across restarts.
                    SaleTypeID.Text = "1";
                    Properties.Settings.Default.isSaleGomla = false;
                    Properties.Settings.Default.isNoProfit = false;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("rb_Normal_CheckedChanged >> Failed to update normal sale settings: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحديث نوع البيع العادي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void rb_Gomla_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_Gomla.Checked)
                {
                    // Sale type 2 sets the wholesale flag and clears the no-profit flag, keeping
                    // at most one flag true at a time.
                    SaleTypeID.Text = "2";
                    Properties.Settings.Default.isSaleGomla = true;
                    Properties.Settings.Default.isNoProfit = false;
                    Properties.Settings.Default.Save();

                }
            }
            catch (Exception ex)
            {
                Logger.Error("rb_Gomla_CheckedChanged >> Failed to apply wholesale sale settings: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحديث نوع البيع جملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void rb_NoProfit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_NoProfit.Checked)
                {
                    // Sale type 3 sets only the no-profit flag. Across the three handlers,
                    // SaleTypeID text 1, 2 or 3 always matches the flag pair.
                    SaleTypeID.Text = "3";
                    Properties.Settings.Default.isSaleGomla = false;
                    Properties.Settings.Default.isNoProfit = true;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("rb_NoProfit_CheckedChanged >> Failed to apply no-profit sale settings: " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحديث نوع البيع بدون ربح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose() rather than a
            // finalizer. The base form's cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
