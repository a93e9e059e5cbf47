/*
 * Runs a two-level editor for item groups: a main-group grid and form in one split panel, and a
 * subgroup grid and form in the other, both read and written through Database.GetData with stored
 * procedures or inline SQL. Selecting a main group fills its form, points the parent lookup at it,
 * loads only its subgroups and readies a blank subgroup form. Selecting a subgroup fills its form
 * and moves the lookup without reloading the list. Three private flags mute the grid focus and
 * lookup change handlers while the code itself rebinds a grid or sets the lookup, so the handlers
 * don't re-enter each other. Every successful save or delete reloads the affected grids, resets
 * the matching form with a freshly proposed ID and sets IsModified.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio.Forms.Groups
{
    public partial class frmItemGroupsManagement
    {
        /// <summary>
        /// One Database instance serves every query on this form. Calls pass true with stored
        /// procedure names and false with inline SQL text.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// True only while LoadMainGroups rebinds gcMainGroups, so focus changes raised during the
        /// rebind don't overwrite the main form.
        /// </summary>
        private bool _isMainLoading;
        /// <summary>
        /// True only while LoadSubGroups rebinds gcSubGroups, and used the same way for the
        /// subgroup form.
        /// </summary>
        private bool _isSubLoading;
        /// <summary>
        /// Set while code assigns lueParentGroup.EditValue itself, so
        /// lueParentGroup_EditValueChanged skips its LoadSubGroups call. BindSelectedMainGroup
        /// loads the filtered list on its own, and BindSelectedSubGroup must keep the list being
        /// browsed.
        /// </summary>
        private bool _isMasterNavigating;

        /// <summary>
        /// Set to true after any successful save or delete and never reset here, so a caller can
        /// tell after the form closes whether groups changed.
        /// </summary>
        public bool IsModified { get; set; } = false;

        public frmItemGroupsManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formatting handlers are attached before the first load, so IsActive cells render as text
        /// from the first bind. A failure is only logged, and the form stays open with whatever
        /// loaded.
        /// </summary>
        private void frmItemGroupsManagement_Load(object sender, EventArgs e)
        {
            try
            {
                SetupGridStatusFormatting();
                RefreshAllData();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "frmItemGroupsManagement_Load", ex);
            }
        }

        /// <summary>
        /// Attaches display and style handlers to both grids, so it must run once; each further
        /// call would add another set of handlers. The widths set here replace the designer's
        /// values, widening the status columns from at most 65 to a range of 75–100.
        /// </summary>
        private void SetupGridStatusFormatting()
        {
            // Plain text editor so the status columns show the custom display text
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The same repository item instance serves the status column of both grids.
            colMainActive.ColumnEdit = textEdit;
            colSubActive.ColumnEdit = textEdit;

            colMainName.Width = 160;
            colMainActive.MinWidth = 75;
            colMainActive.MaxWidth = 100;
            colMainActive.Width = 85;

            colSubName.Width = 145;
            colSubActive.MinWidth = 75;
            colSubActive.MaxWidth = 100;
            colSubActive.Width = 85;

            gvMainGroups.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "IsActive")
                {
                    // A DBNull value would make Convert.ToBoolean throw, so it is tested first and
                    // counted as inactive, along with null.
                    bool isActive = e.Value != null && e.Value != DBNull.Value && Convert.ToBoolean(e.Value);
                    e.DisplayText = isActive ? "نشط" : "غير نشط";
                }
            };

            gvMainGroups.RowCellStyle += (s, e) =>
            {
                if (e.Column.FieldName == "IsActive")
                {
                    bool isActive = e.CellValue != null && e.CellValue != DBNull.Value && Convert.ToBoolean(e.CellValue);
                    // Green marks active and red marks inactive, bold in both cases. The same test
                    // as the display text keeps colour and label in step.
                    e.Appearance.ForeColor = isActive ? Color.FromArgb(16, 149, 100) : Color.FromArgb(220, 38, 38);
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            };

            // The subgroup grid repeats the main grid's label and colour rules for its IsActive
            // column.
            gvSubGroups.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "IsActive")
                {
                    bool isActive = e.Value != null && e.Value != DBNull.Value && Convert.ToBoolean(e.Value);
                    e.DisplayText = isActive ? "نشط" : "غير نشط";
                }
            };

            gvSubGroups.RowCellStyle += (s, e) =>
            {
                if (e.Column.FieldName == "IsActive")
                {
                    bool isActive = e.CellValue != null && e.CellValue != DBNull.Value && Convert.ToBoolean(e.CellValue);
                    e.Appearance.ForeColor = isActive ? Color.FromArgb(16, 149, 100) : Color.FromArgb(220, 38, 38);
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            };
        }

        /// <summary>
        /// Reloads the main grid and the parent lookup, then blanks both forms. It does not call
        /// LoadSubGroups; the subgroup grid fills once a main group is selected or the lookup is
        /// changed by the user.
        /// </summary>
        public void RefreshAllData()
        {
            try
            {
                LoadMainGroups();
                LoadParentGroupsLookup();
                
                ResetMainForm();
                ResetSubForm();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "RefreshAllData", ex);
            }
        }

        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            RefreshAllData();
            _alert.goAlert("تم تحديث كافة المجموعات والتصنيفات بنجاح", "تحديث البيانات", frmAlertNotifications.enmType.success);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // --- MAIN GROUPS CRUD ---

        private void LoadMainGroups()
        {
            try
            {
                // Raised before DataSource is replaced and lowered in finally, so the focus
                // handlers work again even after a failed load.
                _isMainLoading = true;
                DataTable dt = _db.GetData("dbo.sp_ItemGroup_GetAll", null, true, null);
                gcMainGroups.DataSource = dt;

                // A null table shows a count of 0.
                int count = dt?.Rows.Count ?? 0;
                lblMainSummary.Text = $"إجمالي المجموعات الرئيسية: {count}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "LoadMainGroups", ex);
                _alert.goAlert("فشل تحميل المجموعات الرئيسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isMainLoading = false;
            }
        }

        /// <summary>
        /// Proposes the highest Group_ID plus one: with IDs 3, 5 and 7 it returns 8, and on an
        /// empty table ISNULL turns MAX into 0, giving 1. A failed query is logged and also yields
        /// 1. The value is only a proposal shown in txtMainId; btnMainSave_Click switches to the
        /// Group_ID returned by the save procedure when one is returned.
        /// </summary>
        private int GetNextMainGroupId()
        {
            try
            {
                DataTable dt = _db.GetData("SELECT ISNULL(MAX(Group_ID), 0) + 1 AS NextID FROM dbo.Items_Group", null, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["NextID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "GetNextMainGroupId", ex);
            }
            return 1;
        }

        /// <summary>
        /// Puts the main form into new-record mode: next ID, empty texts, order 0, active on. It
        /// leaves the subgroup side and the grid focus as they are.
        /// </summary>
        private void ResetMainForm()
        {
            txtMainId.Text = GetNextMainGroupId().ToString();
            txtMainName.Text = string.Empty;
            txtMainNotes.Text = string.Empty;
            seMainOrder.Value = 0;
            tsMainActive.IsOn = true;
            // Delete stays disabled until BindSelectedMainGroup loads an existing row, and the F4
            // shortcut checks this same Enabled state.
            btnMainDelete.Enabled = false;
            txtMainName.Focus();
        }

        private void btnMainNew_Click(object sender, EventArgs e)
        {
            ResetMainForm();
        }

        private void btnMainSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed before the blank check, so a name of only spaces is rejected
                // and the stored name has no outer spaces.
                string name = txtMainName.Text?.Trim();
                if (string.IsNullOrWhiteSpace(name))
                {
                    _alert.goAlert("يرجى إدخال اسم المجموعة الرئيسية", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtMainName.Focus();
                    return;
                }

                int groupId;
                // The ID box is read-only, so it normally holds either the proposed next ID or a
                // bound row's ID. An unparsable or non-positive value falls back to a new
                // proposal. No separate insert or update flag is sent to the procedure.
                if (!int.TryParse(txtMainId.Text?.Trim(), out groupId) || groupId <= 0)
                {
                    groupId = GetNextMainGroupId();
                }

                var parameters = new Dictionary<string, object>
                {
                    { "@Group_ID", groupId },
                    { "@Group_Name", name },
                    { "@Notes", string.IsNullOrWhiteSpace(txtMainNotes.Text) ? (object)DBNull.Value : txtMainNotes.Text.Trim() },
                    { "@IsActive", tsMainActive.IsOn },
                    { "@DisplayOrder", Convert.ToInt32(seMainOrder.Value) }
                };

                DataTable dt = _db.GetData("dbo.sp_ItemGroup_Save", parameters, true, null);
                // A null or empty result counts as success. Only a returned row with Success false
                // stops the save, showing the procedure's Message or a fallback text.
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool success = Convert.ToBoolean(dt.Rows[0]["Success"]);
                    string message = dt.Rows[0]["Message"]?.ToString();

                    if (!success)
                    {
                        _alert.goAlert(message ?? "فشل حفظ المجموعة الرئيسية", "تنبيه", frmAlertNotifications.enmType.warning);
                        txtMainName.Focus();
                        return;
                    }

                    // When the procedure reports the Group_ID it used, that ID replaces the local
                    // one, so the subgroup check below targets the stored row.
                    if (dt.Columns.Contains("Group_ID") && dt.Rows[0]["Group_ID"] != DBNull.Value)
                    {
                        groupId = Convert.ToInt32(dt.Rows[0]["Group_ID"]);
                    }
                }

                // Automatic SubGroup Generation: Ensure at least 1 subgroup exists under this main group
                DataTable dtSubCount = _db.GetData(
                    "SELECT COUNT(1) AS SubCount FROM dbo.Items_SupGroup WHERE MainGroupID = @MainGroupID",
                    new Dictionary<string, object> { { "@MainGroupID", groupId } },
                    false,
                    null
                );

                // With no returned row the count is taken as 0. In that case one subgroup carrying
                // the main group's own name is saved under it, active with order 0. A group saved
                // as "Tools" with no subgroups therefore also gets a subgroup "Tools".
                int subCount = dtSubCount != null && dtSubCount.Rows.Count > 0 ? Convert.ToInt32(dtSubCount.Rows[0]["SubCount"]) : 0;
                if (subCount == 0)
                {
                    // Its ID comes from the same max-plus-one proposal the subgroup form uses.
                    int nextSubId = GetNextSubGroupId();
                    var subParams = new Dictionary<string, object>
                    {
                        { "@SubGroup_ID", nextSubId },
                        { "@MainGroupID", groupId },
                        { "@SubGroup_Name", name },
                        { "@Notes", DBNull.Value },
                        { "@IsActive", true },
                        { "@DisplayOrder", 0 }
                    };
                    _db.GetData("dbo.sp_ItemSubGroup_Save", subParams, true, null);
                }

                IsModified = true;
                _alert.goAlert("تم حفظ بيانات المجموعة الرئيسية والمجموعة الفرعية التلقائية بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                LoadMainGroups();
                // The lookup is reloaded because it lists only active groups, so renaming,
                // activating or deactivating a group changes its entries.
                LoadParentGroupsLookup();
                ResetMainForm();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "btnMainSave_Click", ex);
                _alert.goAlert("فشل حفظ المجموعة الرئيسية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes the group whose ID is in txtMainId after a confirmation dialog, and only a Yes
        /// result proceeds. The ID check rejects only unparsable or non-positive text. The disabled
        /// button and the F4 Enabled check keep new-record mode from reaching this handler.
        /// </summary>
        private void btnMainDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int groupId;
                if (!int.TryParse(txtMainId.Text?.Trim(), out groupId) || groupId <= 0)
                {
                    _alert.goAlert("يرجى تحديد مجموعة رئيسية للحذف", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var dr = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف المجموعة الرئيسية",
                    $"هل أنت متأكد من حذف المجموعة الرئيسية [{txtMainName.Text}]؟",
                    "نعم، حذف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger
                );

                if (dr != DialogResult.Yes)
                    return;

                var parameters = new Dictionary<string, object>
                {
                    { "@Group_ID", groupId }
                };

                // The result follows the same Success and Message row convention as the save
                // procedures.
                DataTable dt = _db.GetData("dbo.sp_ItemGroup_Delete", parameters, true, null);
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool success = Convert.ToBoolean(dt.Rows[0]["Success"]);
                    string message = dt.Rows[0]["Message"]?.ToString();
                    if (!success)
                    {
                        _alert.goAlert(message ?? "تعذر حذف المجموعة الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }
                }

                IsModified = true;
                _alert.goAlert("تم حذف المجموعة الرئيسية بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                LoadMainGroups();
                LoadParentGroupsLookup();
                ResetMainForm();
                // Called with no argument, so no filter is sent and the subgroup grid then lists
                // every subgroup.
                LoadSubGroups();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "btnMainDelete_Click", ex);
                _alert.goAlert("تعذر حذف المجموعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Both focus change and row click bind the row, because clicking the row that already has
        /// focus raises no focus change. Both are muted while the grid reloads.
        /// </summary>
        private void gvMainGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_isMainLoading) return;
            BindSelectedMainGroup();
        }

        private void gvMainGroups_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (_isMainLoading) return;
            BindSelectedMainGroup();
        }

        private void BindSelectedMainGroup()
        {
            try
            {
                // Negative handles, such as no focused row or a grid's special rows, are skipped.
                if (gvMainGroups.FocusedRowHandle < 0)
                    return;

                DataRow dr = gvMainGroups.GetDataRow(gvMainGroups.FocusedRowHandle);
                if (dr == null) return;

                int id = Convert.ToInt32(dr["Group_ID"]);
                txtMainId.Text = id.ToString();
                txtMainName.Text = dr["Group_Name"]?.ToString() ?? string.Empty;
                txtMainNotes.Text = dr["Notes"] != DBNull.Value ? dr["Notes"].ToString() : string.Empty;
                // A DBNull DisplayOrder shows as 0, and a DBNull IsActive below turns the switch
                // off.
                seMainOrder.Value = dr["DisplayOrder"] != DBNull.Value ? Convert.ToDecimal(dr["DisplayOrder"]) : 0;
                tsMainActive.IsOn = dr["IsActive"] != DBNull.Value && Convert.ToBoolean(dr["IsActive"]);
                btnMainDelete.Enabled = true;

                // Update parent group combobox to this selected main group, and reload its subgroups
                _isMasterNavigating = true;
                // The flag set above keeps the lookup's change handler from running a second,
                // identical load; LoadSubGroups(id) on the next line fills the grid instead.
                lueParentGroup.EditValue = id;
                LoadSubGroups(id);
                ResetSubForm(id); // Also populates the default parent
                _isMasterNavigating = false;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "BindSelectedMainGroup", ex);
            }
        }

        // --- SUB GROUPS CRUD ---

        private void LoadParentGroupsLookup()
        {
            try
            {
                // Only active groups are offered, ordered by DisplayOrder and then name, so an
                // inactive group can't be chosen as a new parent.
                DataTable dt = _db.GetData("SELECT Group_ID, Group_Name FROM dbo.Items_Group WHERE IsActive = 1 ORDER BY DisplayOrder, Group_Name", null, false, null);
                lueParentGroup.Properties.DataSource = dt;
                lueParentGroup.Properties.DisplayMember = "Group_Name";
                lueParentGroup.Properties.ValueMember = "Group_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "LoadParentGroupsLookup", ex);
            }
        }

        private void LoadSubGroups(int? mainGroupId = null)
        {
            try
            {
                _isSubLoading = true;
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                if (mainGroupId.HasValue && mainGroupId.Value > 0)
                {
                    parameters.Add("@MainGroupID", mainGroupId.Value);
                }

                DataTable dt = _db.GetData("dbo.sp_ItemSubGroup_GetAll", parameters.Count > 0 ? parameters : null, true, null);
                gcSubGroups.DataSource = dt;

                int count = dt?.Rows.Count ?? 0;
                lblSubSummary.Text = $"إجمالي المجموعات الفرعية: {count}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "LoadSubGroups", ex);
                _alert.goAlert("فشل تحميل المجموعات الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isSubLoading = false;
            }
        }

        /// <summary>
        /// Uses the same max-plus-one proposal as GetNextMainGroupId, run against
        /// dbo.Items_SupGroup. An empty table or a failed query gives 1.
        /// </summary>
        private int GetNextSubGroupId()
        {
            try
            {
                DataTable dt = _db.GetData("SELECT ISNULL(MAX(Group_ID), 0) + 1 AS NextID FROM dbo.Items_SupGroup", null, false, null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["NextID"]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "GetNextSubGroupId", ex);
            }
            return 1;
        }

        /// <summary>
        /// Readies the subgroup form for a new record. A positive defaultParentGroupId is written
        /// to the lookup; otherwise the current parent is kept, so repeated new entries stay under
        /// the same group. The assignment itself is not muted here, so unless the caller has set
        /// _isMasterNavigating, a changed value reloads the subgroup grid through the change
        /// handler.
        /// </summary>
        private void ResetSubForm(int? defaultParentGroupId = null)
        {
            txtSubId.Text = GetNextSubGroupId().ToString();
            txtSubName.Text = string.Empty;
            txtSubNotes.Text = string.Empty;
            seSubOrder.Value = 0;
            tsSubActive.IsOn = true;
            
            if (defaultParentGroupId.HasValue && defaultParentGroupId.Value > 0)
            {
                lueParentGroup.EditValue = defaultParentGroupId.Value;
            }
            
            btnSubDelete.Enabled = false;
            txtSubName.Focus();
        }

        private void btnSubNew_Click(object sender, EventArgs e)
        {
            // Carries the current parent into the blank form. A null or non-numeric lookup value
            // passes null, which leaves the lookup as it is.
            int? parentId = lueParentGroup.EditValue != null && int.TryParse(lueParentGroup.EditValue.ToString(), out int pid) ? (int?)pid : null;
            ResetSubForm(parentId);
        }

        private void btnSubSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent is checked before the name. A missing or non-positive parent moves
                // focus to the lookup.
                if (lueParentGroup.EditValue == null || !int.TryParse(lueParentGroup.EditValue.ToString(), out int mainGroupId) || mainGroupId <= 0)
                {
                    _alert.goAlert("يرجى اختيار المجموعة الرئيسية التابع لها", "تنبيه", frmAlertNotifications.enmType.warning);
                    lueParentGroup.Focus();
                    return;
                }

                string name = txtSubName.Text?.Trim();
                if (string.IsNullOrWhiteSpace(name))
                {
                    _alert.goAlert("يرجى إدخال اسم المجموعة الفرعية", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtSubName.Focus();
                    return;
                }

                int subGroupId;
                // Falls back to a fresh proposal in the same way as the main save.
                if (!int.TryParse(txtSubId.Text?.Trim(), out subGroupId) || subGroupId <= 0)
                {
                    subGroupId = GetNextSubGroupId();
                }

                var parameters = new Dictionary<string, object>
                {
                    { "@SubGroup_ID", subGroupId },
                    { "@MainGroupID", mainGroupId },
                    { "@SubGroup_Name", name },
                    { "@Notes", string.IsNullOrWhiteSpace(txtSubNotes.Text) ? (object)DBNull.Value : txtSubNotes.Text.Trim() },
                    { "@IsActive", tsSubActive.IsOn },
                    { "@DisplayOrder", Convert.ToInt32(seSubOrder.Value) }
                };

                // The Success and Message handling below mirrors the main group save.
                DataTable dt = _db.GetData("dbo.sp_ItemSubGroup_Save", parameters, true, null);
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool success = Convert.ToBoolean(dt.Rows[0]["Success"]);
                    string message = dt.Rows[0]["Message"]?.ToString();

                    if (!success)
                    {
                        _alert.goAlert(message ?? "فشل حفظ المجموعة الفرعية", "تنبيه", frmAlertNotifications.enmType.warning);
                        txtSubName.Focus();
                        return;
                    }
                }

                IsModified = true;
                _alert.goAlert("تم حفظ بيانات المجموعة الفرعية بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // Subgroups reload filtered to the saved parent, then the main grid reloads so its
                // per-group counts are read again. _isMainLoading keeps that reload from rebinding
                // the main form.
                LoadSubGroups(mainGroupId);
                LoadMainGroups();
                ResetSubForm(mainGroupId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "btnSubSave_Click", ex);
                _alert.goAlert("فشل حفظ المجموعة الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnSubDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int subGroupId;
                if (!int.TryParse(txtSubId.Text?.Trim(), out subGroupId) || subGroupId <= 0)
                {
                    _alert.goAlert("يرجى تحديد مجموعة فرعية للحذف", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var dr = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف المجموعة الفرعية",
                    $"هل أنت متأكد من حذف المجموعة الفرعية [{txtSubName.Text}]؟",
                    "نعم، حذف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger
                );

                if (dr != DialogResult.Yes)
                    return;

                var parameters = new Dictionary<string, object>
                {
                    { "@SubGroup_ID", subGroupId }
                };

                DataTable dt = _db.GetData("dbo.sp_ItemSubGroup_Delete", parameters, true, null);
                if (dt != null && dt.Rows.Count > 0)
                {
                    bool success = Convert.ToBoolean(dt.Rows[0]["Success"]);
                    string message = dt.Rows[0]["Message"]?.ToString();
                    if (!success)
                    {
                        _alert.goAlert(message ?? "تعذر حذف المجموعة الفرعية", "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }
                }

                IsModified = true;
                _alert.goAlert("تم حذف المجموعة الفرعية بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // The grid reloads for the parent still shown in the lookup, or unfiltered when
                // the lookup holds no number.
                int? mainGroupId = lueParentGroup.EditValue != null && int.TryParse(lueParentGroup.EditValue.ToString(), out int pid) ? (int?)pid : null;
                LoadSubGroups(mainGroupId);
                LoadMainGroups();
                ResetSubForm(mainGroupId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "btnSubDelete_Click", ex);
                _alert.goAlert("تعذر حذف المجموعة الفرعية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// A user's change to the lookup filters the subgroup grid to that group. A cleared,
        /// non-numeric or non-positive value shows all subgroups. Changes made under
        /// _isMasterNavigating are ignored.
        /// </summary>
        private void lueParentGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (_isMasterNavigating) return;

            if (lueParentGroup.EditValue != null && int.TryParse(lueParentGroup.EditValue.ToString(), out int mainGroupId) && mainGroupId > 0)
            {
                LoadSubGroups(mainGroupId);
            }
            else
            {
                LoadSubGroups();
            }
        }

        /// <summary>
        /// Uses the same focus-or-click pair as the main grid, muted by _isSubLoading.
        /// </summary>
        private void gvSubGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_isSubLoading) return;
            BindSelectedSubGroup();
        }

        private void gvSubGroups_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (_isSubLoading) return;
            BindSelectedSubGroup();
        }

        private void BindSelectedSubGroup()
        {
            try
            {
                if (gvSubGroups.FocusedRowHandle < 0)
                    return;

                DataRow dr = gvSubGroups.GetDataRow(gvSubGroups.FocusedRowHandle);
                if (dr == null) return;

                txtSubId.Text = dr["SubGroup_ID"]?.ToString() ?? string.Empty;
                txtSubName.Text = dr["SubGroup_Name"]?.ToString() ?? string.Empty;
                txtSubNotes.Text = dr["Notes"] != DBNull.Value ? dr["Notes"].ToString() : string.Empty;
                seSubOrder.Value = dr["DisplayOrder"] != DBNull.Value ? Convert.ToDecimal(dr["DisplayOrder"]) : 0;
                tsSubActive.IsOn = dr["IsActive"] != DBNull.Value && Convert.ToBoolean(dr["IsActive"]);

                // Moving the lookup to this row's parent is muted, so the grid being browsed is
                // not reloaded and its focused row is kept. A DBNull parent leaves the lookup
                // unchanged.
                if (dr["Group_ID"] != DBNull.Value)
                {
                    _isMasterNavigating = true;
                    lueParentGroup.EditValue = Convert.ToInt32(dr["Group_ID"]);
                    _isMasterNavigating = false;
                }

                btnSubDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "BindSelectedSubGroup", ex);
            }
        }

        /// <summary>
        /// The shortcuts work from any control because KeyPreview is on. F2–F4 drive the main-group
        /// buttons and F6–F8 the subgroup buttons through PerformClick, so each key runs the same
        /// handler as a click. F4 and F8 act only while their delete button is enabled; otherwise
        /// the key is left unhandled.
        /// </summary>
        private void frmItemGroupsManagement_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // btnClose is also the form's CancelButton, so Escape and the button both end
                    // at Close.
                    this.Close();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F5)
                {
                    RefreshAllData();
                    e.Handled = true;
                }
                // Main group shortcuts
                else if (e.KeyCode == Keys.F2)
                {
                    btnMainNew.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F3)
                {
                    btnMainSave.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F4 && btnMainDelete.Enabled)
                {
                    btnMainDelete.PerformClick();
                    e.Handled = true;
                }
                // Sub group shortcuts
                else if (e.KeyCode == Keys.F6)
                {
                    btnSubNew.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F7)
                {
                    btnSubSave.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F8 && btnSubDelete.Enabled)
                {
                    btnSubDelete.PerformClick();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmItemGroupsManagement", "frmItemGroupsManagement_KeyDown", ex);
            }
        }
    }
}
