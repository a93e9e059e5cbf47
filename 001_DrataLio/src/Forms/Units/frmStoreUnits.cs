/*
 * Maintains a table of measurement units through one stored procedure, `dbo.sp_ManageUnitType`,
 * whose `@Action` parameter picks listing, next-ID lookup, add, update or delete. The form moves
 * between two modes. `ResetFormAsync` puts it in new-unit mode: it fetches a fresh ID, clears the
 * name, enables only Save and reloads the grid. `PopulateSelectedRow` switches to edit mode by
 * copying the focused grid row into the inputs and enabling Edit and Delete. Each successful add,
 * update or delete ends with a reset. Buttons, function keys and Enter all lead into the same
 * async methods.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DrataLio.CLS;

namespace DrataLio.Forms.Units
{
    public partial class frmStoreUnits : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// True only while `LoadUnitsAsync` rebinds the grid. `PopulateSelectedRow` checks it, so
        /// focus changes raised during the reload do not overwrite the inputs or flip the buttons
        /// into edit mode.
        /// </summary>
        private bool _isLoading = false;

        public frmStoreUnits()
        {
            InitializeComponent();
        }

        // ==========================================================
        // قسم التحميل والتهيئة Async
        // ==========================================================
        private async void frmStoreUnits_Load(object sender, EventArgs e)
        {
            await ResetFormAsync();
        }

        /// <summary>
        /// Reloads the grid and recomputes both header badges from the same result. The flag is
        /// cleared in `finally`, so a failed query cannot leave row selection blocked.
        /// </summary>
        private async Task LoadUnitsAsync()
        {
            try
            {
                _isLoading = true;

                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "GET_ALL" }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageUnitType", parameters);
                // A null result sets a null data source and clears the grid. The counts below then
                // stay at zero.
                gcUnits.DataSource = dt;

                // إحصائيات الوحدات المعرفة والمربوطة
                int totalUnits = dt?.Rows.Count ?? 0;
                // Sums `ProductsCount` over all rows. A row whose value is DBNull or does not
                // parse as an integer adds nothing. For example, rows with 3, DBNull and 5 give 3
                // units and 8 linked products.
                int totalLinkedCount = 0;

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["ProductsCount"] != DBNull.Value && int.TryParse(row["ProductsCount"].ToString(), out int pc))
                        {
                            totalLinkedCount += pc;
                        }
                    }
                }

                // "N0" formats with no decimals and current-culture thousands grouping.
                lblTotalUnitsValue.Text = totalUnits.ToString("N0");
                lblTotalProductsValue.Text = totalLinkedCount.ToString("N0");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "LoadUnitsAsync", ex);
                _alert.goAlert($"فشل تحميل قائمة الوحدات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Asks the procedure for the ID the next new unit should get. It falls back to 1 on an
        /// empty result, a DBNull `NextID` or any exception. Exceptions are only logged here, with
        /// no alert, so the form still opens.
        /// </summary>
        private async Task<int> GetNextUnitIdAsync()
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "GET_NEXT_ID" }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageUnitType", parameters);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["NextID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "GetNextUnitIdAsync", ex);
            }

            return 1;
        }

        /// <summary>
        /// Returns the form to new-unit mode. The ID is written before the reload; because focus
        /// changes during the reload are suppressed by `_isLoading`, the fresh ID and empty name
        /// survive the rebinding. Focus then goes to the name box so typing can start at once.
        /// </summary>
        private async Task ResetFormAsync()
        {
            try
            {
                int nextId = await GetNextUnitIdAsync();
                txtID.Text = nextId.ToString();

                txtName.Text = string.Empty;

                // إدارة الأزرار
                btnAdd.Enabled = true;
                // Edit and Delete need a selected row. They are re-enabled only by
                // `PopulateSelectedRow`.
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnClear.Enabled = true;
                btnRefresh.Enabled = true;

                await LoadUnitsAsync();
                txtName.Focus();
                txtName.Select();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "ResetFormAsync", ex);
            }
        }

        // ==========================================================
        // قسم الحفظ والتعديل (Stored Procedure: sp_ManageUnitType)
        // ==========================================================
        private async void btnAdd_Click(object sender, EventArgs e)
        {
            await SaveUnitAsync();
        }

        /// <summary>
        /// Adds a new unit using the ID shown in the read-only field, which `ResetFormAsync`
        /// normally filled. The procedure's reply is judged from its first row.
        /// </summary>
        private async Task SaveUnitAsync()
        {
            string unitName = txtName.Text?.Trim();

            // Trimming first means a name made only of spaces is rejected before any database
            // call.
            if (string.IsNullOrWhiteSpace(unitName))
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                _alert.goAlert("يرجى إدخال اسم الوحدة أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return;
            }

            try
            {
                // If the text does not parse, `unitId` stays 0 and is passed unchanged.
                int.TryParse(txtID.Text, out int unitId);

                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "ADD" },
                    { "@Unit_ID", unitId },
                    { "@Unit_Name", unitName }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageUnitType", parameters);

                // A null or empty result ends the method without a message or a reset.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // `Success` must equal 1. A DBNull or any other value is treated as failure,
                    // and the procedure's `ErrorMessage` is shown instead.
                    int success = dt.Rows[0]["Success"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["Success"]) : 0;
                    if (success == 1)
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                        _alert.goAlert("تمت إضافة الوحدة بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                        await ResetFormAsync();
                    }
                    else
                    {
                        string errMsg = dt.Rows[0]["ErrorMessage"]?.ToString() ?? "فشلت عملية الإضافة.";
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert(errMsg, "تنبيه", frmAlertNotifications.enmType.warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "SaveUnitAsync", ex);
                _alert.goAlert($"حدث خطأ أثناء حفظ الوحدة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnEdit_Click(object sender, EventArgs e)
        {
            await UpdateUnitAsync();
        }

        /// <summary>
        /// Renames the unit whose ID is in the ID field. The ID is checked before the name, so a
        /// missing selection is reported even when the name is also empty.
        /// </summary>
        private async Task UpdateUnitAsync()
        {
            // Rejects text that is not a number and any ID of 0 or below.
            if (!int.TryParse(txtID.Text, out int unitId) || unitId <= 0)
            {
                _alert.goAlert("يرجى اختيار وحدة صالحة للتعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            string unitName = txtName.Text?.Trim();
            if (string.IsNullOrWhiteSpace(unitName))
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                _alert.goAlert("يرجى إدخال اسم الوحدة.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return;
            }

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "UPDATE" },
                    { "@Unit_ID", unitId },
                    { "@Unit_Name", unitName }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageUnitType", parameters);

                if (dt != null && dt.Rows.Count > 0)
                {
                    int success = dt.Rows[0]["Success"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["Success"]) : 0;
                    if (success == 1)
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                        _alert.goAlert("تم تعديل بيانات الوحدة بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                        await ResetFormAsync();
                    }
                    else
                    {
                        string errMsg = dt.Rows[0]["ErrorMessage"]?.ToString() ?? "فشلت عملية التعديل.";
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert(errMsg, "تنبيه", frmAlertNotifications.enmType.warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "UpdateUnitAsync", ex);
                _alert.goAlert($"حدث خطأ أثناء تعديل الوحدة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await DeleteUnitAsync();
        }

        /// <summary>
        /// Deletes by ID only. The name appears solely in the confirmation text.
        /// </summary>
        private async Task DeleteUnitAsync()
        {
            if (!int.TryParse(txtID.Text, out int unitId) || unitId <= 0)
            {
                _alert.goAlert("يرجى تحديد الوحدة المراد حذفها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            string unitName = txtName.Text?.Trim();
            string confirmMsg = $"هل أنت متأكد من رغبتك في حذف الوحدة:\n[{unitId}] {unitName}؟";

            var confirmRes = frmConfirmDialog.ShowConfirmation(
                this,
                "تأكيد حذف الوحدة",
                confirmMsg,
                "نعم، حذف الوحدة",
                "إلغاء",
                ConfirmDialogType.Danger,
                null
            );

            // Any answer other than Yes, including closing the dialog, cancels without touching
            // the database.
            if (confirmRes != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@Action", "DELETE" },
                    { "@Unit_ID", unitId }
                };

                DataTable dt = await _db.GetDataAsync("dbo.sp_ManageUnitType", parameters);

                if (dt != null && dt.Rows.Count > 0)
                {
                    int success = dt.Rows[0]["Success"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["Success"]) : 0;
                    if (success == 1)
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                        _alert.goAlert("تم حذف الوحدة بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                        await ResetFormAsync();
                    }
                    else
                    {
                        string errMsg = dt.Rows[0]["ErrorMessage"]?.ToString() ?? "فشلت عملية الحذف.";
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        // A refusal from the procedure, such as one carrying its own reason in
                        // `ErrorMessage`, is shown as a warning titled "cannot delete" rather than
                        // as an error.
                        _alert.goAlert(errMsg, "لا يمكن الحذف", frmAlertNotifications.enmType.warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreUnits", "DeleteUnitAsync", ex);
                _alert.goAlert($"حدث خطأ أثناء حذف الوحدة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnClear_Click(object sender, EventArgs e)
        {
            await ResetFormAsync();
        }

        /// <summary>
        /// Reloads the grid and badges only. The inputs and the button mode are left as they were.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadUnitsAsync();
        }

        // ==========================================================
        // قسم تفاعل الجدول
        // ==========================================================
        private void gvUnits_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PopulateSelectedRow();
        }

        /// <summary>
        /// Also handled on click because `FocusedRowChanged` does not fire when the user clicks the
        /// row that already has focus. After a reset that row would otherwise not return to edit
        /// mode.
        /// </summary>
        private void gvUnits_RowClick(object sender, RowClickEventArgs e)
        {
            PopulateSelectedRow();
        }

        /// <summary>
        /// Copies `Unit_ID` and `Unit_Name` of the focused row into the inputs. Negative row
        /// handles, which are not data rows, are ignored, and so is the whole call during a reload.
        /// `btnClear` is left enabled, so F2 or "New" can always leave edit mode.
        /// </summary>
        private void PopulateSelectedRow()
        {
            if (_isLoading || gvUnits.FocusedRowHandle < 0)
                return;

            var row = gvUnits.GetDataRow(gvUnits.FocusedRowHandle);
            if (row == null)
                return;

            txtID.Text = row["Unit_ID"]?.ToString() ?? string.Empty;
            txtName.Text = row["Unit_Name"]?.ToString() ?? string.Empty;

            // تبديل حالة الأزرار للتعديل
            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Styles only the `ProductsCount` cells. A count above 0 is green and bold. A count of 0
        /// or below is grey. A null or non-numeric value keeps the default look.
        /// </summary>
        private void gvUnits_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // تلوين خلية حالة الارتباط بصرياً لسهولة التمييز
            if (e.Column == colProductsCount)
            {
                var val = gvUnits.GetRowCellValue(e.RowHandle, colProductsCount);
                if (val != null && int.TryParse(val.ToString(), out int cVal))
                {
                    if (cVal > 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(46, 125, 50); // أخضر
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.FromArgb(144, 164, 174); // رمادي هادئ
                    }
                }
            }
        }

        // ==========================================================
        // اختصارات لوحة المفاتيح (Keyboard Shortcuts)
        // ==========================================================
        private async void frmStoreUnits_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                e.Handled = true;
                await ResetFormAsync();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5 && btnAdd.Enabled)
            {
                e.Handled = true;
                await SaveUnitAsync();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6 && btnEdit.Enabled)
            {
                e.Handled = true;
                await UpdateUnitAsync();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && btnDelete.Enabled && !txtName.Focused)
            {
                e.Handled = true;
                await DeleteUnitAsync();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                e.Handled = true;
                await LoadUnitsAsync();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        // الحفظ بمفتاح الإدخال الموحد (Enter Key Saves)
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Return && txtName.Focused)
            {
                if (btnAdd.Enabled)
                {
                    btnAdd.PerformClick();
                    return true;
                }
                else if (btnEdit.Enabled)
                {
                    btnEdit.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
