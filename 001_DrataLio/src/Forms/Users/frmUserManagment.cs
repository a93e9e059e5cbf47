/*
 * Runs the user-accounts screen: it loads the safe list and a user grid joined to SafeMoney,
 * counts the grid rows into four KPI labels, and copies the focused grid row into the details
 * panel for editing. Add, edit and delete go through stored procedures, each behind a runtime
 * permission check, and adding a user also inserts that user's starting permission rows. User ID
 * 101 gets special handling throughout: it is hidden from the grid, cannot be deleted, and can
 * only be edited by itself. A right-click menu on the grid reuses the button handlers by focusing
 * the clicked row first and then calling them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using ZXing;
using System.Drawing;

namespace DrataLio.Forms.Users
{
    public partial class frmUserManagment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One Database instance serves every query and command on the form, and one Alert instance
        /// shows every notification.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        /// <summary>
        /// The popup handler is attached after InitializeComponent so that gvUsers already exists
        /// when it is subscribed.
        /// </summary>
        public frmUserManagment()
        {
            InitializeComponent();

            // Dynamic Menu Customizer
            this.gvUsers.PopupMenuShowing += gvUsers_PopupMenuShowing;
        }

        /// <summary>
        /// Order matters here. The safes are bound before GenerateNextUserIdAsync, because its
        /// ClearFormInputs can only select the first safe once the combo has items. The ID step
        /// runs last so the form ends in new-record mode, whatever the grid binding put into the
        /// fields.
        /// </summary>
        private async void frmUserManagment_Load(object sender, EventArgs e)
        {
            try
            {
                await LoadSafesListAsync();
                await LoadGridDataAsync();
                await GenerateNextUserIdAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "frmUserManagment_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل شاشة إدارة المستخدمين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Refresh reloads only the safes and the grid; txtID and the input fields keep their
        /// values. Both callees catch and log their own exceptions, so this handler needs no try
        /// block.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadSafesListAsync();
            await LoadGridDataAsync();
        }

        #region Data Loading & KPIs

        /// <summary>
        /// Binds cbxSafe to the SafeMoney rows in ID order, showing Safe_Name and keeping Safe_ID
        /// as the value.
        /// </summary>
        private async System.Threading.Tasks.Task LoadSafesListAsync()
        {
            try
            {
                string query = "SELECT Safe_ID, Safe_Name FROM SafeMoney ORDER BY Safe_ID ASC";
                DataTable dtSafes = await db.GetDataAsync(query, null, false, null);

                // A null or empty result unbinds the combo so a stale list is not left in place;
                // with no items, ClearFormInputs then skips the safe selection.
                if (dtSafes != null && dtSafes.Rows.Count > 0)
                {
                    cbxSafe.DataSource = dtSafes;
                    cbxSafe.DisplayMember = "Safe_Name";
                    cbxSafe.ValueMember = "Safe_ID";
                }
                else
                {
                    cbxSafe.DataSource = null;
                }

                // Disable safe selection if user does not have permission to manage or change safes
                cbxSafe.Enabled = clsFillData.HasPermission("Treasury", "ChangeSafes");
            }
            catch (Exception ex)
            {
                // Failures are only logged, with no alert, so the combo keeps whatever binding it
                // had before.
                Logger.LogException("frmUserManagment", "LoadSafesListAsync", ex);
            }
        }

        /// <summary>
        /// Fills the grid and then recomputes the KPI cards from the same table, so the cards
        /// always match the rows the current user can see.
        /// </summary>
        private async System.Threading.Tasks.Task LoadGridDataAsync()
        {
            try
            {
                // When the signed-in user is not 101, the filter clause removes row 101 from both
                // the grid and the KPI counts.
                int currentUserId = clsFillData.GetUserID();
                
                // Hide the main admin account from everyone but the main admin
                string filterClause = (currentUserId == 101) ? string.Empty : " WHERE u.User_ID <> 101 ";
                
                // The interpolated filter is one of two fixed strings, never user text. The LEFT
                // JOIN keeps users that have no safe. ISNULL supplies a placeholder safe name, 0
                // for Profit and Discount, and an empty barcode, while Safe_ID stays raw and may
                // be NULL, which UpdateKpiCards and LoadRecordToForm both handle.
                string query = $@"
                    SELECT 
                        u.User_ID, 
                        u.User_Named, 
                        u.Type, 
                        u.Safe_ID,
                        ISNULL(s.Safe_Name, N'غير محدد') AS Safe_Name, 
                        ISNULL(u.Profit, 0) AS Profit, 
                        ISNULL(u.Discount, 0) AS Discount, 
                        ISNULL(u.User_Barcode, '') AS User_Barcode
                    FROM Users u
                    LEFT JOIN SafeMoney s ON u.Safe_ID = s.Safe_ID
                    {filterClause}
                    ORDER BY u.User_ID ASC";

                // The grid's FieldName columns match these aliases; renaming a column in the query
                // would leave its grid column blank.
                DataTable dt = await db.GetDataAsync(query, null, false, null);
                gcUsers.DataSource = dt;

                // Update KPIs
                UpdateKpiCards(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "LoadGridDataAsync", ex);
                // Load errors are both logged and shown, unlike the safe-list load.
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المستخدمين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Counts by substring on the Type text. Example: rows typed with the system-manager item
        /// (Safe_ID 2), the warehouse-manager item (Safe_ID NULL) and the cashier item (Safe_ID 0)
        /// give total 3, admins 2 (both manager items contain the same word), cashiers 1 and safes
        /// 1.
        /// </summary>
        private void UpdateKpiCards(DataTable tbl)
        {
            // A null or empty table resets all four labels to "0" and returns before the loop.
            if (tbl == null || tbl.Rows.Count == 0)
            {
                lblKpiTotalVal.Text = "0";
                lblKpiAdminVal.Text = "0";
                lblKpiCashierVal.Text = "0";
                lblKpiSafesVal.Text = "0";
                return;
            }

            int total = tbl.Rows.Count;
            
            int admins = 0;
            int cashiers = 0;
            int safes = 0;

            // The two checks are independent, so a type text containing both words would be
            // counted in both cards.
            foreach (DataRow r in tbl.AsEnumerable())
            {
                string typeStr = r["Type"]?.ToString() ?? "";
                if (typeStr.Contains("مدير")) admins++;
                if (typeStr.Contains("كاشير")) cashiers++;
                
                // DBNull maps to 0, and only a positive Safe_ID counts. This counts users linked
                // to a safe, not distinct safes: two users on safe 1 add 2.
                if (Convert.ToInt32(r["Safe_ID"] == DBNull.Value ? 0 : r["Safe_ID"]) > 0) safes++;
            }

            lblKpiTotalVal.Text = total.ToString();
            lblKpiAdminVal.Text = admins.ToString();
            lblKpiCashierVal.Text = cashiers.ToString();
            lblKpiSafesVal.Text = safes.ToString();
        }

        /// <summary>
        /// Asks the stored procedure for the next ID first. If it returns no usable value,
        /// MAX(User_ID)+1 is used with a base of 100, so an empty Users table yields 101; if even
        /// that query returns no row, "101" is used directly.
        /// </summary>
        private async System.Threading.Tasks.Task GenerateNextUserIdAsync()
        {
            try
            {
                DataTable dt = await db.GetDataAsync("sp_Users_GetNextId", null, true, null);
                // The first cell must exist and be non-null; otherwise the fallback query runs.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    txtID.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    DataTable dt2 = await db.GetDataAsync("SELECT ISNULL(MAX(User_ID), 100) + 1 FROM Users", null, false, null);
                    txtID.Text = (dt2 != null && dt2.Rows.Count > 0) ? dt2.Rows[0][0].ToString() : "101";
                }

                // The inputs are cleared after txtID is set; ClearFormInputs never touches txtID,
                // so the new ID survives.
                ClearFormInputs(isNew: true);
            }
            catch (Exception ex)
            {
                // When the ID lookup fails, txtID is left empty. A later Add then fails in
                // Convert.ToInt32 and reports an error instead of inserting.
                Logger.LogException("frmUserManagment", "GenerateNextUserIdAsync", ex);
                // If the lookup fails, the ID is left empty and the form is reset to new mode.
                txtID.Text = string.Empty;
                ClearFormInputs(isNew: true);
                alert.goAlert("حدث خطأ أثناء توليد رقم المستخدم الجديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Resets the editable fields and selects the first safe and first user type when items
        /// exist. isNew decides the button mode: in new mode only Add is enabled; otherwise Add is
        /// disabled and Edit, Delete, Reset, Print and Permissions are enabled.
        /// </summary>
        private void ClearFormInputs(bool isNew)
        {
            txtName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            nudProfitPercent.Value = 0;
            nudDiscountPercent.Value = 0;
            txtBarcodeGenerated.Text = string.Empty;
            picBarcode.Image = null;

            if (cbxSafe.Items.Count > 0) cbxSafe.SelectedIndex = 0;
            if (cbxUserType.Items.Count > 0) cbxUserType.SelectedIndex = 0;

            btnAdd.Enabled = isNew;
            btnEdit.Enabled = !isNew;
            btnDelete.Enabled = !isNew;
            btnResetPass.Enabled = !isNew;
            btnPrintBarcode.Enabled = !isNew;
            btnOpenPermissions.Enabled = !isNew;
        }

        #endregion

        #region Crud Operations

        /// <summary>
        /// Copies the focused grid row into the input fields and switches the buttons to edit mode.
        /// The context-menu actions call this after setting FocusedRowHandle so that the button
        /// handlers read that row's values.
        /// </summary>
        private void LoadRecordToForm()
        {
            try
            {
                // With no focused row, for example an empty grid, the form is left as it is.
                if (gvUsers.GetFocusedRow() == null) return;

                txtID.Text = gvUsers.GetFocusedRowCellValue("User_ID")?.ToString();
                txtName.Text = gvUsers.GetFocusedRowCellValue("User_Named")?.ToString();
                // The stored hash is never loaded. Add and Edit compare against this exact
                // placeholder to tell an untouched field from a typed password.
                txtPassword.Text = "********"; // Do not reveal stored passwords
                // Setting Text on the drop-down list selects the item whose text matches the
                // stored Type.
                cbxUserType.Text = gvUsers.GetFocusedRowCellValue("Type")?.ToString();
                
                object sSafe = gvUsers.GetFocusedRowCellValue("Safe_ID");
                // The safe is selected only when Safe_ID parses as an integer; a NULL Safe_ID
                // leaves the previous selection in place.
                if (sSafe != null && sSafe != DBNull.Value && int.TryParse(sSafe.ToString(), out int safeId))
                {
                    cbxSafe.SelectedValue = safeId;
                }

                // The values must lie within the NumericUpDown range; the designer keeps the
                // default 0 to 100. A value outside it throws, and the catch logs the error and
                // stops before the barcode and buttons are updated.
                nudProfitPercent.Value = Convert.ToDecimal(gvUsers.GetFocusedRowCellValue("Profit") ?? 0);
                nudDiscountPercent.Value = Convert.ToDecimal(gvUsers.GetFocusedRowCellValue("Discount") ?? 0);
                txtBarcodeGenerated.Text = gvUsers.GetFocusedRowCellValue("User_Barcode")?.ToString() ?? string.Empty;

                // The barcode picture is redrawn from the stored text; an empty barcode clears the
                // picture.
                RenderBarcodeImage(txtBarcodeGenerated.Text);

                // These button states match ClearFormInputs(false), which is edit mode.
                btnAdd.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnResetPass.Enabled = true;
                btnPrintBarcode.Enabled = true;
                btnOpenPermissions.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "LoadRecordToForm", ex);
            }
        }

        /// <summary>
        /// Fires on every focus change, including focus changes caused by the grid's own rebinding,
        /// so the details panel follows the focused row.
        /// </summary>
        private void gvUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            LoadRecordToForm();
        }

        /// <summary>
        /// Builds "USR", then the ID left-padded to four digits, then a random number from 100 to
        /// 998. Example: ID 105 with a draw of 437 gives "USR0105437". The value only reaches the
        /// database when Add or Edit is pressed.
        /// </summary>
        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                Random r = new Random();
                string barcode = "USR" + txtID.Text.PadLeft(4, '0') + r.Next(100, 999).ToString();
                txtBarcodeGenerated.Text = barcode;
                RenderBarcodeImage(barcode);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnGenerateBarcode_Click", ex);
            }
        }

        /// <summary>
        /// Draws the text as a CODE_128 bitmap, 250 by 50 pixels with a margin of 2, into
        /// picBarcode, which zooms it to fit. Blank text, or any encoding error, clears the picture
        /// instead of throwing.
        /// </summary>
        private void RenderBarcodeImage(string barcodeText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(barcodeText))
                {
                    picBarcode.Image = null;
                    return;
                }

                BarcodeWriter bw = new BarcodeWriter();
                bw.Format = ZXing.BarcodeFormat.CODE_128;
                bw.Options = new ZXing.Common.EncodingOptions
                {
                    Height = 50,
                    Width = 250,
                    Margin = 2
                };

                Bitmap bitmap = bw.Write(barcodeText);
                picBarcode.Image = bitmap;
            }
            catch
            {
                picBarcode.Image = null;
            }
        }

        /// <summary>
        /// Starting a new account means fetching a fresh ID, which also clears the inputs and
        /// switches to new mode.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            await GenerateNextUserIdAsync();
        }

        /// <summary>
        /// Checks the AddUser permission, a non-blank name and a real password, in that order. It
        /// then inserts the user, adds that user's permission rows, reloads the grid and prepares
        /// the next ID. The placeholder is rejected because it means the fields came from an
        /// existing record.
        /// </summary>
        private async void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Runtime Permission Gate
                if (!clsFillData.HasPermission("UserManagement", "AddUser"))
                {
                    alert.goAlert("ليس لديك الصلاحية لإضافة مستخدم جديد", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtName.Text))
                {
                    alert.goAlert("من فضلك أدخل اسم مستخدم صحيح", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtPassword.Text) || txtPassword.Text == "********")
                {
                    alert.goAlert("من فضلك أدخل كلمة مرور صالحة", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                // An empty or non-numeric txtID throws here; the catch reports it and nothing is
                // inserted.
                int userId = Convert.ToInt32(txtID.Text);
                string userNamed = txtName.Text.Trim();
                // The password is trimmed and hashed, so this variable holds the hash that is sent
                // as @Password.
                string plainPassword = frmLogin.HashPassword(txtPassword.Text.Trim());
                string userType = cbxUserType.Text;
                // A null SelectedValue, which happens when no safes are bound, is sent as Safe_ID
                // 0.
                int safeId = cbxSafe.SelectedValue != null ? Convert.ToInt32(cbxSafe.SelectedValue) : 0;
                decimal profit = nudProfitPercent.Value;
                decimal discount = nudDiscountPercent.Value;
                string barcode = txtBarcodeGenerated.Text.Trim();

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@User_ID", userId },
                    { "@User_Named", userNamed },
                    { "@Password", plainPassword },
                    { "@Type", userType },
                    { "@Safe_ID", safeId },
                    { "@Profit", profit },
                    { "@User_Barcode", barcode },
                    { "@Discount", discount }
                };

                // The insert must finish before permissions are added, since those rows use the
                // same userId.
                await db.ExecuteDataAsync("sp_Users_Insert", parameters, isStoredProcedure: true);

                // Provision permissions row base of user type (Admin vs User)
                bool isAdmin = (userType == "مدير النظام");
                // isAdmin is true only when the Type text exactly equals the first combo item.
                // Provisioning failures are logged inside the callee, so the user stays created
                // even if no permission rows were added.
                await ProvisionUserInitialPermissionsAsync(userId, isAdmin);

                alert.goAlert("تم إنشاء الحساب بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                await LoadGridDataAsync();
                // Runs after the grid reload and returns the form to new mode with the next free
                // ID.
                await GenerateNextUserIdAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnAdd_Click", ex);
                alert.goAlert("حدث خطأ أثناء حفظ المستخدم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Updates the user shown in the form after the EditUser permission check. It also requires
        /// a numeric ID and blocks changes to account 101 unless 101 itself is signed in.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Runtime Permission Gate
                if (!clsFillData.HasPermission("UserManagement", "EditUser"))
                {
                    alert.goAlert("ليس لديك الصلاحية لتعديل بيانات المستخدم", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // A blank or non-numeric ID means no record is loaded, so the user is asked to
                // select one.
                if (string.IsNullOrWhiteSpace(txtID.Text) || !int.TryParse(txtID.Text, out int userId))
                {
                    alert.goAlert("يرجى اختيار مستخدم للتعديل", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // This root-account check uses the signed-in ID, not a permission, so even users
                // granted EditUser cannot edit 101.
                int currentUserId = clsFillData.GetUserID();
                if (userId == 101 && currentUserId != 101)
                {
                    alert.goAlert("لا يمكن تعديل بيانات المسؤول العام إلا من خلال حساب المسؤول العام نفسه.", "محظور", frmAlertNotifications.enmType.error);
                    return;
                }

                string userNamed = txtName.Text.Trim();
                string userType = cbxUserType.Text;
                int safeId = cbxSafe.SelectedValue != null ? Convert.ToInt32(cbxSafe.SelectedValue) : 0;
                decimal profit = nudProfitPercent.Value;
                decimal discount = nudDiscountPercent.Value;
                string barcode = txtBarcodeGenerated.Text.Trim();

                // Handle optional new password hashing
                string passwordHash = null;
                // passwordHash stays null when the field is blank or still shows the placeholder;
                // only a newly typed password is hashed.
                if (!string.IsNullOrWhiteSpace(txtPassword.Text) && txtPassword.Text != "********")
                {
                    passwordHash = frmLogin.HashPassword(txtPassword.Text.Trim());
                }

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@User_ID", userId },
                    { "@User_Named", userNamed },
                    { "@Password", passwordHash },
                    { "@Type", userType },
                    { "@Safe_ID", safeId },
                    { "@Profit", profit },
                    { "@User_Barcode", barcode },
                    { "@Discount", discount }
                };

                // Unlike Add, this does not regenerate an ID, so the form stays in edit mode with
                // the values just saved.
                await db.ExecuteDataAsync("sp_Users_Update", parameters, isStoredProcedure: true);

                alert.goAlert("تم تحديث بيانات المستخدم بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                await LoadGridDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnEdit_Click", ex);
                alert.goAlert("حدث خطأ أثناء تعديل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes after the permission check, the root-account block and a confirmation dialog. It
        /// removes the user row, then that user's permission rows, then reloads and resets to new
        /// mode.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Runtime Permission Gate
                if (!clsFillData.HasPermission("UserManagement", "DeleteUser"))
                {
                    alert.goAlert("ليس لديك الصلاحية لحذف المستخدم", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // With no numeric ID the handler returns without a message.
                if (string.IsNullOrWhiteSpace(txtID.Text) || !int.TryParse(txtID.Text, out int userId))
                {
                    return;
                }

                // Account 101 cannot be deleted by anyone, including 101 itself.
                if (userId == 101)
                {
                    alert.goAlert("لا يمكن حذف حساب المسؤول الرئيسي (User ID: 101) نهائياً لحماية أمان النظام", "إجراء محظور", frmAlertNotifications.enmType.error);
                    return;
                }

                // Any result other than Yes, such as Esc or closing the dialog, cancels the
                // delete.
                if (frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف الحساب",
                    $"هل أنت متأكد من حذف الحساب [{txtName.Text}] نهائياً؟",
                    "نعم، حذف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger) != DialogResult.Yes)
                {
                    return;
                }

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@User_ID", userId }
                };

                // Delete from Users table
                await db.ExecuteDataAsync("sp_Users_Delete", parameters, isStoredProcedure: true);

                // Delete associated permissions rows
                var paramsPerms = new System.Collections.Generic.Dictionary<string, object> { { "@userId", userId } };
                // This runs as a separate call after the user row is removed; if it throws, the
                // user is already gone and the catch shows an error.
                await db.ExecuteDataAsync("DELETE FROM UserPermissions WHERE UserID = @userId", paramsPerms, isStoredProcedure: false);

                alert.goAlert("تم حذف الحساب بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                await LoadGridDataAsync();
                await GenerateNextUserIdAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnDelete_Click", ex);
                alert.goAlert("حدث خطأ أثناء حذف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the password dialog modally for the loaded user ID. The using block disposes the
        /// dialog after it closes.
        /// </summary>
        private void btnResetPass_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.HasPermission("UserManagement", "ChangePassword"))
                {
                    alert.goAlert("ليس لديك صلاحية تغيير كلمة المرور", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // A non-numeric ID returns silently, before the root-account check.
                if (!int.TryParse(txtID.Text, out int userId)) return;

                int currentUserId = clsFillData.GetUserID();
                if (userId == 101 && currentUserId != 101)
                {
                    alert.goAlert("لا يمكن تغيير كلمة مرور الحساب الرئيسي إلا من خلال الحساب الرئيسي نفسه", "محظور", frmAlertNotifications.enmType.error);
                    return;
                }

                // The dialog receives only the user ID; the password field on this form is not
                // passed to it.
                using (frmResetPass f = new frmResetPass(userId))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnResetPass_Click", ex);
            }
        }

        #endregion

        #region Barcode Printing

        /// <summary>
        /// Prints a card for the loaded user through a preview dialog, after checking the
        /// PrintBarcode permission and a non-blank name.
        /// </summary>
        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.HasPermission("UserManagement", "PrintBarcode"))
                {
                    alert.goAlert("ليس لديك الصلاحية لطباعة باركود المستخدمين", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtName.Text))
                {
                    alert.goAlert("من فضلك حدد مستخدماً صالحاً أولاً لطباعة الباركود", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                string companyName = DrataLio.Properties.Settings.Default.Comp_Name;
                // A blank company name in the application settings is replaced with a fixed system
                // title.
                if (string.IsNullOrWhiteSpace(companyName))
                {
                    companyName = "نظام نقاط البيع وإدارة المنشأة";
                }

                string userName = txtName.Text.Trim();
                string userType = cbxUserType.Text.Trim();
                string barcode = txtBarcodeGenerated.Text.Trim();
                string userId = txtID.Text.Trim();

                if (string.IsNullOrWhiteSpace(barcode))
                {
                    // Without a stored barcode, the card uses "USR" plus the four-digit padded ID
                    // with no random suffix. Example: ID 7 gives "USR0007".
                    barcode = "USR" + userId.PadLeft(4, '0');
                }

                // Initialize User Barcode report
                rptsUserBarcode report = new rptsUserBarcode();
                // All values come from the form fields, so LoadRecordToForm must have filled them
                // for the intended row.
                report.SetUserData(companyName, userName, userType, barcode, userId);

                // Preview and Print
                using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnPrintBarcode_Click", ex);
                alert.goAlert("حدث خطأ أثناء فتح تقرير طباعة الباركود: " + ex.Message, "خطأ في الطباعة", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Permissions Manager Launchpad

        /// <summary>
        /// When txtID is not numeric, the target falls back to 101; OpenPermissionsForTargetUser
        /// then still blocks that target for anyone other than 101.
        /// </summary>
        private void btnOpenPermissions_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.HasPermission("UserManagement", "UserPermissions"))
                {
                    alert.goAlert("ليس لديك الصلاحية لإدارة الصلاحيات", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                int targetUserId = int.TryParse(txtID.Text, out int tempId) ? tempId : 101;
                OpenPermissionsForTargetUser(targetUserId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "btnOpenPermissions_Click", ex);
            }
        }

        /// <summary>
        /// The permission and root checks are repeated here because the context menu calls this
        /// method directly, without going through the button handler.
        /// </summary>
        private void OpenPermissionsForTargetUser(int targetUserId)
        {
            try
            {
                if (!clsFillData.HasPermission("UserManagement", "UserPermissions"))
                {
                    alert.goAlert("ليس لديك الصلاحية لإدارة الصلاحيات", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                int currentUserId = clsFillData.GetUserID();
                if (targetUserId == 101 && currentUserId != 101)
                {
                    alert.goAlert("لا يمكن تعديل أو فتح مصفوفة صلاحيات المسؤول العام إلا من خلال حساب المسؤول العام نفسه.", "محظور", frmAlertNotifications.enmType.error);
                    return;
                }
                
                // Prefers this form's MDI parent, or otherwise the first open frmMain.
                // OpenMdiFormOnce receives a factory for the target user plus the permission pair.
                // With no host form, a standalone window is shown.
                Form parentMdi = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parentMdi != null)
                {
                    clsFillData.OpenMdiFormOnce<frmPermissionMangment>(
                        parentMdi,
                        () => new frmPermissionMangment(targetUserId),
                        "UserManagement",
                        "UserPermissions"
                    );
                }
                else
                {
                    var frm = new frmPermissionMangment(targetUserId);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "OpenPermissionsForTargetUser", ex);
            }
        }

        #endregion

        #region Context Menu Style Right-Clicks

        /// <summary>
        /// Builds a custom menu for the right-clicked user row. The set of items depends on whether
        /// the target and the signed-in user are account 101 and on the DeleteUser permission.
        /// </summary>
        private void gvUsers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                // The menu is built only for clicks on a data row; clicks on headers or empty grid
                // space fall through.
                if (e.HitInfo.HitTest != GridHitTest.Row && !e.HitInfo.InRow)
                    return;

                int rowHandle = e.HitInfo.RowHandle;
                // Negative row handles, which are not data rows, are ignored.
                if (rowHandle < 0) return;

                object userIdObj = gvUsers.GetRowCellValue(rowHandle, "User_ID");
                object userName = gvUsers.GetRowCellValue(rowHandle, "User_Named");

                int userId = clsFillData.SafeInt(userIdObj);
                string userStr = userName?.ToString() ?? string.Empty;

                int currentUserId = clsFillData.GetUserID();
                bool isCurrentUserMainAdmin = (currentUserId == 101);
                bool isTargetUserMainAdmin = (userId == 101);

                var mm = new DevExpress.Utils.Menu.DXPopupMenu();

                // A non-root user right-clicking 101 gets a single item that only shows a warning,
                // in place of the edit, permissions and password items.
                if (isTargetUserMainAdmin && !isCurrentUserMainAdmin)
                {
                    // Protected Root Account Menu
                    mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🛡️ الحساب الرئيسي محمي بالكامل", (s, args) => {
                        alert.goAlert("لا يمكن تعديل أو إدارة حساب المدير العام إلا من خلال حساب المدير العام نفسه.", "محظور", frmAlertNotifications.enmType.warning);
                    }, false, false));
                }
                else
                {
                    // 1. Edit User
                    mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ تعديل بيانات المستخدم", (s, args) =>
                    {
                        // rowHandle is captured when the menu opens. Focusing it and loading the
                        // record makes the edit fields reflect the clicked row, not the previously
                        // focused one.
                        if (rowHandle >= 0)
                        {
                            gvUsers.FocusedRowHandle = rowHandle;
                            LoadRecordToForm();
                            txtName.Focus();
                        }
                    }, false, false));

                    // 2. Open Permissions Manager
                    mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🛡️ إدارة وتعديل مصفوفة الصلاحيات", (s, args) =>
                    {
                        // The captured userId is passed straight in, so the focused row and the
                        // form fields are not changed.
                        OpenPermissionsForTargetUser(userId);
                    }, false, false));

                    // 3. Change Password
                    mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🔑 تغيير كلمة المرور", (s, args) =>
                    {
                        if (rowHandle >= 0)
                        {
                            gvUsers.FocusedRowHandle = rowHandle;
                            LoadRecordToForm();
                            // Calling the button handler directly keeps its permission and
                            // root-account checks in force.
                            btnResetPass_Click(s, args);
                        }
                    }, false, false));
                }

                // 4. Print Barcode
                mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🏷️ طباعة باركود المستخدم", (s, args) =>
                {
                    if (rowHandle >= 0)
                    {
                        gvUsers.FocusedRowHandle = rowHandle;
                        LoadRecordToForm();
                        // Printing is offered for every row, including 101, because the print
                        // handler only checks the PrintBarcode permission.
                        btnPrintBarcode_Click(s, args);
                    }
                }, false, false));

                // 5. Export to Excel
                mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("📊 تصدير القائمة إلى Excel", (s, args) => {
                    // Exports the grid contents; ExportUsersToExcel applies its own permission
                    // check.
                    ExportUsersToExcel();
                }, false, true));

                // 6. Refresh
                mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🔄 تحديث القائمة", async (s, args) => {
                    // The lambda is async, so the reload finishes after the menu click returns.
                    await LoadSafesListAsync();
                    await LoadGridDataAsync();
                }, false, false));

                // 7. Delete User
                if (!isTargetUserMainAdmin)
                {
                    // The delete item is shown for non-root targets only, and only when the
                    // signed-in user is 101 or holds DeleteUser; btnDelete_Click checks the
                    // permission again.
                    if (isCurrentUserMainAdmin || clsFillData.HasPermission("UserManagement", "DeleteUser"))
                    {
                        mm.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🗑️ حذف الحساب", (s, args) =>
                        {
                            if (rowHandle >= 0)
                            {
                                gvUsers.FocusedRowHandle = rowHandle;
                                LoadRecordToForm();
                                btnDelete_Click(s, args);
                            }
                        }, true, true));
                    }
                }

                // Show popup at cursor position
                Point p = Control.MousePosition;
                // The popup is shown at the mouse position, converted from screen coordinates to
                // grid-client coordinates.
                Point clientPoint = gcUsers.PointToClient(p);
                mm.ShowPopup(gcUsers, clientPoint);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "gvUsers_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// The permission check sits outside the try, so a denied export returns before any dialog
        /// opens.
        /// </summary>
        private void ExportUsersToExcel()
        {
            if (!clsFillData.CheckExcelExportPermission())
                return;

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف Excel (*.xlsx)|*.xlsx";
                    // The suggested file name carries a year-month-day and hour-minute stamp, so
                    // repeated exports get separate default names.
                    sfd.FileName = $"قائمة_المستخدمين_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog(this) == DialogResult.OK)
                    {
                        gcUsers.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير قائمة المستخدمين إلى Excel بنجاح.", "تصدير البيانات", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmUserManagment", "ExportUsersToExcel", ex);
                alert.goAlert("حدث خطأ أثناء تصدير Excel: " + ex.Message, "خطأ في التصدير", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Dynamic Permission Provisioning Engine

        private async System.Threading.Tasks.Task ProvisionUserInitialPermissionsAsync(int userId, bool isAdmin)
        {
            try
            {
                // Builds SQL INSERT logic dynamic from the central clsPermissionRegistry catalog
                var syncSql = new System.Text.StringBuilder();
                var parameters = new System.Collections.Generic.Dictionary<string, object> { { "@userId", userId } };
                int index = 0;
                
                foreach (var cat in CLS.clsPermissionRegistry.MasterCatalog)
                {
                    // Determine default grant value
                    bool hasGrant = false;
                    // User 101 gets a grant on every entry regardless of isAdmin. Other users get
                    // a grant only when isAdmin is true and the entry is marked IsAdminDefault.
                    if (userId == 101)
                    {
                        // Root Admin always receives full access to everything
                        hasGrant = true;
                    }
                    else
                    {
                        // Standard users only receive access if they are designated as an Admin type
                        // and the catalog item is tagged as an IsAdminDefault
                        if (isAdmin)
                            hasGrant = cat.IsAdminDefault;
                        else
                            hasGrant = false;
                    }

                    string tableParam = "@table" + index;
                    string permissionParam = "@perm" + index;
                    parameters[tableParam] = cat.TableName;
                    parameters[permissionParam] = cat.PermissionName;
                    index++;

                    syncSql.AppendLine($"IF NOT EXISTS (SELECT 1 FROM UserPermissions WHERE UserID = @userId AND TableName = {tableParam} AND PermissionName = {permissionParam})");
                    // Only the grant flag is written into the SQL text, and only as the literal 1
                    // or 0; every other value goes through a parameter.
                    syncSql.AppendLine($"    INSERT INTO UserPermissions (UserID, TableName, PermissionName, HasPermission) VALUES (@userId, {tableParam}, {permissionParam}, {(hasGrant ? 1 : 0)});");
                }

                // An empty catalog leaves the builder empty, and then no command is sent.
                if (syncSql.Length > 0)
                {
                    await db.ExecuteDataAsync(syncSql.ToString(), parameters, isStoredProcedure: false);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged here, so the caller's success message still appears when
                // provisioning fails.
                Logger.LogException("frmUserManagment", "ProvisionUserInitialPermissionsAsync", ex);
            }
        }

        #endregion
    }
}
