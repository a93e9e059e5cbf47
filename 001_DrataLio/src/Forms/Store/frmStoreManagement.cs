/*
 * Maintains the store list through a grid and an edit panel that share the txtID, txtName and
 * chkDefault boxes. ResetFormAsync shows the next free id, clears the panel, enables only Add, and
 * reloads the grid with each store's total stock. Clicking a row loads that store into the panel
 * and switches to Edit and Delete. Each action sends one SQL batch that checks its own rule and
 * uses THROW to refuse. The catch block shows ex.Message in the alert, and every successful action
 * ends by calling ResetFormAsync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Store
{
    /// <summary>
    /// Stores: add, rename, delete and mark the default store (Stores.IsDefault; with none
    /// marked, screens take the first store). A store that still holds stock cannot be deleted.
    /// </summary>
    public partial class frmStoreManagement : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        public frmStoreManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Awaits the reset so the id box and the grid are filled when the form first shows.
        /// </summary>
        private async void frmStoreManagement_Load(object sender, EventArgs e)
        {
            await ResetFormAsync();
        }

        private async Task LoadStoresAsync()
        {
            try
            {
                // The subquery totals Qty across a store's Product_Qty rows, and ISNULL turns the
                // NULL sum of a store with no rows into 0.
                string sql = @"SELECT s.Store_ID, s.Store_Name, s.IsDefault,
                                      ISNULL((SELECT SUM(q.Qty) FROM dbo.Product_Qty q WHERE q.Store_ID = s.Store_ID), 0) AS TotalQty
                               FROM dbo.Stores s ORDER BY s.Store_ID";
                gcStores.DataSource = await _db.GetDataAsync(sql, null, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreManagement", "LoadStoresAsync", ex);
                _alert.goAlert("فشل تحميل المخازن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async Task ResetFormAsync()
        {
            try
            {
                // The id is display only, taken as MAX plus one, so gaps are not reused: ids 1, 2
                // and 5 give 6, and an empty table gives NULL+... wrapped by ISNULL to 0, then 1.
                DataTable dt = await _db.GetDataAsync("SELECT ISNULL(MAX(Store_ID), 0) + 1 AS NextID FROM dbo.Stores", null, false);
                // Falls back to "1" when the query returns no table or no rows.
                txtID.Text = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["NextID"].ToString() : "1";
                txtName.Text = string.Empty;
                chkDefault.Checked = false;
                // Only Add is enabled because the shown id belongs to no existing store.
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                await LoadStoresAsync();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                // Only logs; LoadStoresAsync shows its own alert for a failed load.
                Logger.LogException("frmStoreManagement", "ResetFormAsync", ex);
            }
        }

        private void gvStores_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DataRow row = gvStores.GetDataRow(e.RowHandle);
            // Clicks that do not land on a data row return null and leave the panel unchanged.
            if (row == null) return;
            txtID.Text = row["Store_ID"].ToString();
            txtName.Text = row["Store_Name"].ToString();
            // A NULL IsDefault is read as not default.
            chkDefault.Checked = row["IsDefault"] != DBNull.Value && Convert.ToBoolean(row["IsDefault"]);
            // Add is disabled because the loaded id already exists; Edit and Delete act on txtID.
            btnAdd.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
        }

        private bool ValidateInput(out string name)
        {
            // A null Text stays null and fails the check below, and the trimmed name is what gets
            // saved.
            name = txtName.Text?.Trim();
            if (string.IsNullOrWhiteSpace(name))
            {
                _alert.goAlert("يرجى إدخال اسم المخزن.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return false;
            }
            return true;
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateInput(out string name)) return;
            try
            {
                // The id is taken inside the statement, so two users adding at once cannot clash
                // on the number shown in the box.
                string sql = @"
                    IF EXISTS (SELECT 1 FROM dbo.Stores WHERE Store_Name = @Name)
                        THROW 50001, N'يوجد مخزن بنفس الاسم.', 1;
                    DECLARE @ID int = (SELECT ISNULL(MAX(Store_ID), 0) + 1 FROM dbo.Stores);
                    IF @Default = 1 UPDATE dbo.Stores SET IsDefault = 0;
                    INSERT INTO dbo.Stores (Store_ID, Store_Name, IsDefault) VALUES (@ID, @Name, @Default);";
                // When @Default is true, every store's flag is cleared before the insert, so at
                // most one store is default; a duplicate name makes the batch THROW before
                // anything changes.
                await _db.ExecuteDataAsync(sql, new Dictionary<string, object>
                {
                    { "@Name", name },
                    { "@Default", chkDefault.Checked }
                }, false);
                _alert.goAlert("تمت إضافة المخزن بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreManagement", "btnAdd_Click", ex);
                _alert.goAlert("تعذر إضافة المخزن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnEdit_Click(object sender, EventArgs e)
        {
            // A box that is empty, non-numeric or holds zero or less returns silently, with no
            // alert.
            if (!int.TryParse(txtID.Text, out int storeId) || storeId <= 0) return;
            if (!ValidateInput(out string name)) return;
            try
            {
                // Product_Qty keeps a copy of the store name, renamed with the store.
                string sql = @"
                    IF EXISTS (SELECT 1 FROM dbo.Stores WHERE Store_Name = @Name AND Store_ID <> @ID)
                        THROW 50001, N'يوجد مخزن بنفس الاسم.', 1;
                    IF @Default = 1 UPDATE dbo.Stores SET IsDefault = 0 WHERE Store_ID <> @ID;
                    UPDATE dbo.Stores SET Store_Name = @Name, IsDefault = @Default WHERE Store_ID = @ID;
                    UPDATE dbo.Product_Qty SET Store_Name = @Name WHERE Store_ID = @ID;";
                // The duplicate-name check excludes this store's own row, so saving an unchanged
                // name passes; unticking the box clears this store's flag without marking another.
                await _db.ExecuteDataAsync(sql, new Dictionary<string, object>
                {
                    { "@ID", storeId },
                    { "@Name", name },
                    { "@Default", chkDefault.Checked }
                }, false);
                _alert.goAlert("تم تعديل المخزن بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreManagement", "btnEdit_Click", ex);
                _alert.goAlert("تعذر تعديل المخزن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtID.Text, out int storeId) || storeId <= 0) return;

            var confirm = frmConfirmDialog.ShowConfirmation(this, "تأكيد حذف المخزن",
                $"هل تريد حذف المخزن:\n[{storeId}] {txtName.Text}؟", "نعم، حذف", "إلغاء", ConfirmDialogType.Danger, null);
            // Any answer other than Yes cancels with nothing sent.
            if (confirm != DialogResult.Yes) return;

            try
            {
                // Only the last store, or one still holding stock, is refused; its empty stock rows
                // go with it.
                string sql = @"
                    IF (SELECT COUNT(*) FROM dbo.Stores) <= 1
                        THROW 50001, N'لا يمكن حذف المخزن الوحيد.', 1;
                    IF EXISTS (SELECT 1 FROM dbo.Product_Qty WHERE Store_ID = @ID AND Qty <> 0)
                        THROW 50002, N'لا يمكن حذف مخزن به أرصدة أصناف. حوّل الكميات أولاً.', 1;
                    DELETE FROM dbo.Product_Qty WHERE Store_ID = @ID;
                    DELETE FROM dbo.Stores WHERE Store_ID = @ID;";
                // The count includes the store being deleted, so with two stores one may go; a
                // nonzero Qty row, negative included, blocks deletion, and the zero rows are
                // deleted before the store row.
                await _db.ExecuteDataAsync(sql, new Dictionary<string, object> { { "@ID", storeId } }, false);
                _alert.goAlert("تم حذف المخزن.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                await ResetFormAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStoreManagement", "btnDelete_Click", ex);
                _alert.goAlert("تعذر حذف المخزن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnClear_Click(object sender, EventArgs e)
        {
            // Returns the panel to add mode and reloads the grid.
            await ResetFormAsync();
        }

        private void gvStores_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the default column is rewritten: a true value shows the label and NULL, DBNull
            // or false show blank.
            if (e.Column == colIsDefault)
                e.DisplayText = e.Value != null && e.Value != DBNull.Value && Convert.ToBoolean(e.Value) ? "افتراضي" : "";
        }
    }
}
