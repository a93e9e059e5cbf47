/*
 * Lists held POS orders in a grid and lets the user recall or delete one. Load fills the grid from
 * a stored procedure that receives the current cashier's name. The Recall button, Enter (the
 * form's AcceptButton), a double-click and the row context menu all run RecallSelectedOrderAsync.
 * It reads the order's header and lines, fills the Selected* properties, deletes the hold and
 * closes with OK for the caller. The Delete button, the Del key and the context menu run
 * DeleteSelectedOrderAsync, which asks for confirmation, deletes and reloads the list. Escape or
 * the Close button end the dialog with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Invoices
{
    public partial class frmPosHoldOrders : XtraForm
    {
        /// <summary>
        /// One Database instance serves the list, recall and delete calls, and one Alert instance
        /// shows every message.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        // نتائج العملية عند استرجاع الفاتورة
        public int SelectedHoldId { get; private set; } = 0;
        /// <summary>
        /// Together with SelectedHoldId, these are set only in RecallSelectedOrderAsync, and only
        /// when the header query and the item query each return at least one row. The caller should
        /// read them after the dialog returns OK.
        /// </summary>
        public DataTable SelectedHoldMaster { get; private set; } = null;
        public DataTable SelectedHoldItems { get; private set; } = null;

        public frmPosHoldOrders()
        {
            InitializeComponent();
            
            // إيقاف القائمة المحلية البيضاء من الجريد لإظهار قائمة Dx المستحدثة
            gridHoldOrders.ContextMenuStrip = null;
            // The handler rebuilds only the row menu; other menu types are left as the grid builds
            // them.
            gridViewHoldOrders.PopupMenuShowing += gridViewHoldOrders_PopupMenuShowing;
        }

        private async void frmPosHoldOrders_Load(object sender, EventArgs e)
        {
            await LoadHoldOrdersAsync();
        }

        private void gridViewHoldOrders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                // The default items are removed so the row menu shows just the recall and delete
                // entries, which call the same methods as the buttons.
                e.Menu.Items.Clear();

                DevExpress.Utils.Menu.DXMenuItem itemRecall = CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("⚡ استرجاع", async (s, args) =>
                {
                    await RecallSelectedOrderAsync();
                }, false, false);
                e.Menu.Items.Add(itemRecall);

                DevExpress.Utils.Menu.DXMenuItem itemDelete = CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🗑️ حذف", async (s, args) =>
                {
                    await DeleteSelectedOrderAsync();
                }, true, false);
                e.Menu.Items.Add(itemDelete);
            }
        }

        public async System.Threading.Tasks.Task LoadHoldOrdersAsync()
        {
            try
            {
                // If the session has no user name, the Windows account name is used, then "Admin".
                // Whatever is resolved here is passed as @CashierUser, so it decides which holds
                // come back.
                var currentUser = SessionManager.UserName ?? Environment.UserName ?? "Admin";

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@CashierUser", currentUser }
                };

                // ConfigureAwait(true) resumes on the UI thread, which the next lines need because
                // they set the grid and the label.
                DataTable dt = await _db.GetDataAsync("dbo.sp_POS_HoldOrder_GetList", parameters, true).ConfigureAwait(true);

                gridHoldOrders.DataSource = dt;
                // A null table counts as 0. For example, 3 rows give the label "3" followed by the
                // Arabic text.
                int count = dt != null ? dt.Rows.Count : 0;
                lblHeaderCount.Text = $"{count} فواتير معلقة";
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the grid keeps whatever it showed
                // before.
                CLS.Logger.LogException("frmPosHoldOrders", "LoadHoldOrdersAsync", ex);
                _alert.goAlert($"خطأ في تحميل الفواتير المعلقة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnRecall_Click(object sender, EventArgs e)
        {
            await RecallSelectedOrderAsync();
        }

        private async void gridViewHoldOrders_DoubleClick(object sender, EventArgs e)
        {
            await RecallSelectedOrderAsync();
        }

        private async System.Threading.Tasks.Task RecallSelectedOrderAsync()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (gridViewHoldOrders.FocusedRowHandle < 0)
            {
                _alert.goAlert("يرجى اختيار فاتورة معلقة من القائمة أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // Convert.ToInt32 turns a null cell into 0, which the next check turns into a silent
            // return.
            int holdId = Convert.ToInt32(gridViewHoldOrders.GetFocusedRowCellValue("HoldId"));
            if (holdId <= 0)
            {
                return;
            }

            // The button stays disabled across the awaits so it can't start a second recall, and
            // the finally block turns it back on on every path.
            btnRecall.Enabled = false;
            try
            {
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@HoldId", holdId }
                };

                // استعلام النصوص المباشر لضمان جلب كافة الحقول تلقائياً بدون احتياج لتعديل الإجراءات المخزنة
                string queryMaster = @"SELECT * FROM dbo.Pos_HoldOrders WHERE HoldId = @HoldId";
                // The third argument is false for these inline SELECT texts and true for the
                // stored-procedure names. The item query sorts by LineNumber so the caller
                // receives the lines in their stored order.
                DataTable dtMaster = await _db.GetDataAsync(queryMaster, parameters, false).ConfigureAwait(true);

                string queryItems = @"SELECT ItemId, HoldId, LineNumber, ProductId, ProductName, Barcode, UnitName, Quantity, UnitPrice, Discount, TaxPercent, TaxValue, LineTotal 
                                       FROM dbo.Pos_HoldOrderItems WHERE HoldId = @HoldId ORDER BY LineNumber ASC";
                DataTable dtItems = await _db.GetDataAsync(queryItems, parameters, false).ConfigureAwait(true);

                // A hold with a header but no item lines is treated as not found, and nothing is
                // deleted.
                if (dtMaster != null && dtMaster.Rows.Count > 0 && dtItems != null && dtItems.Rows.Count > 0)
                {
                    // The properties are filled before the delete procedure runs. That procedure
                    // is the same one the Delete action uses, so a recalled hold is removed before
                    // the form closes.
                    SelectedHoldId = holdId;
                    SelectedHoldMaster = dtMaster;
                    SelectedHoldItems = dtItems;

                    // الحذف من قاعدة البيانات بعد الاستدعاء بنجاح
                    await _db.ExecuteDataAsync("dbo.sp_POS_HoldOrder_Delete", parameters, true).ConfigureAwait(true);

                    // OK tells the caller that SelectedHoldId, SelectedHoldMaster and
                    // SelectedHoldItems hold the recalled order.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    _alert.goAlert("لم يتم العثور على تفاصيل الفاتورة المعلقة.", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException("frmPosHoldOrders", "RecallSelectedOrderAsync", ex);
                _alert.goAlert($"فشل استرجاع الفاتورة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnRecall.Enabled = true;
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await DeleteSelectedOrderAsync();
        }

        private async System.Threading.Tasks.Task DeleteSelectedOrderAsync()
        {
            if (gridViewHoldOrders.FocusedRowHandle < 0)
            {
                _alert.goAlert("يرجى اختيار فاتورة معلقة لحذفها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            int holdId = Convert.ToInt32(gridViewHoldOrders.GetFocusedRowCellValue("HoldId"));
            // The null-conditional leaves holdNumber null for an empty cell, so the message then
            // shows empty brackets.
            string holdNumber = gridViewHoldOrders.GetFocusedRowCellValue("HoldNumber")?.ToString();

            var msgResult = frmConfirmDialog.ShowConfirmation(this, "تأكيد حذف الفاتورة المعلقة", $"هل أنت متأكد من حذف الفاتورة المعلقة رقم [{holdNumber}] نهائياً؟", "حذف الفاتورة (Enter)", "إلغاء (Esc)", ConfirmDialogType.Danger, null);

            // Only Yes deletes; any other result from the dialog does nothing.
            if (msgResult == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    var parameters = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@HoldId", holdId }
                    };

                    await _db.ExecuteDataAsync("dbo.sp_POS_HoldOrder_Delete", parameters, true).ConfigureAwait(true);

                    _alert.goAlert("تم حذف الفاتورة المعلقة بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                    // Reloading refreshes both the grid and the count label after the row is
                    // removed.
                    await LoadHoldOrdersAsync();
                }
                catch (Exception ex)
                {
                    CLS.Logger.LogException("frmPosHoldOrders", "DeleteSelectedOrderAsync", ex);
                    _alert.goAlert($"فشل حذف الفاتورة المعلقة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the grid. Enter is not handled here
        /// because AcceptButton already maps it to Recall.
        /// </summary>
        private async void frmPosHoldOrders_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The Del key goes through the same confirmation as the Delete button.
                await DeleteSelectedOrderAsync();
            }
        }
    }
}
