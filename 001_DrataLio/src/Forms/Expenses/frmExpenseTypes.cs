/*
 * Screen for listing, adding, renaming, deleting and exporting expense types, using a Database
 * helper for queries and stored procedures. On load it reads every type with its count of linked
 * expense rows, binds the grid, fills the three KPI labels and proposes the next ID in txtID.
 * Clicking a row, or using the grid's context menu, copies that row into the inputs and switches
 * the buttons to edit/delete mode, while btnClear_Click switches back to add mode. Each successful
 * add, edit or delete resets the inputs and reloads the whole grid, and _isLoading stops reloads
 * from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.DPI;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms.Expenses
{
    /// <summary>
    /// شاشة إدارة وتبويب أنواع المصروفات
    /// </summary>
    public partial class frmExpenseTypes : XtraForm
    {
        /// <summary>
        /// Data-access helper used for every query and stored-procedure call on this form.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// Shows all success, warning and error notices for this form.
        /// </summary>
        private readonly Alert alert = new Alert();
        /// <summary>
        /// True while LoadDataAsync is running. A second call made during that time returns at once
        /// without querying.
        /// </summary>
        private bool _isLoading = false;

        public frmExpenseTypes()
        {
            InitializeComponent();
        }

        #region تهيئة الشاشة وتحميل البيانات الغنية بالـ KPI

        /// <summary>
        /// Load handler. Awaiting the reload lets the message loop keep running while the query is
        /// in flight.
        /// </summary>
        private async void frmExpenseTypes_Load(object sender, EventArgs e)
        {
            // دعم واجهة اللغة العربية (RTL) على الأقل في الرؤوس
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            // The grid is given right-to-left explicitly, in addition to the form.
            GC_ExpenseTypes.RightToLeft = RightToLeft.Yes;

            await LoadDataAsync();
        }

        /// <summary>
        /// Reloads the grid, then the KPI cards, then the proposed ID, all from one DataTable.
        /// Passing that table to GenNextIdAsync lets it compute the ID without a second query.
        /// </summary>
        private async Task LoadDataAsync()
        {
            // Overlapping calls are dropped rather than queued.
            if (_isLoading) return;

            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // جلب كافة بيانات أنواع المصروفات مع حساب عدد الحركات / السندات المرتبطة بكل نوع
                string query = @"
                    SELECT 
                        t.ExpenseTypeID, 
                        t.ExpenseTypeName,
                        ISNULL(COUNT(e.ExpenseID), 0) AS LinkedCount
                    FROM ExpenseTypes t
                    LEFT JOIN Expenses e ON t.ExpenseTypeID = e.ExpenseTypeID
                    GROUP BY t.ExpenseTypeID, t.ExpenseTypeName
                    ORDER BY t.ExpenseTypeID ASC";

                // The LEFT JOIN keeps types that have no expenses, and COUNT(e.ExpenseID) counts
                // only matched rows, so such types get 0. Ordering by ascending ID makes the last
                // row the highest ID, which UpdateKpiCards relies on.
                DataTable dt = await db.GetDataAsync(query);
                // If GetDataAsync throws, this line is skipped and the grid keeps its previous
                // data.
                GC_ExpenseTypes.DataSource = dt;

                // تحديث الـ KPI Cards
                UpdateKpiCards(dt);

                // استخلاص رقم الكود التالي لإضافة صنف جديد جاهز
                await GenNextIdAsync(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "LoadDataAsync", ex);
                alert.goAlert("حدث خطأ أثناء تحميل أنواع المصروفات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Reset in finally so that a failed load does not block every later reload.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the three KPI labels from the bound table. A null or empty table restores the
        /// designer defaults of 0, 0 and "-".
        /// </summary>
        private void UpdateKpiCards(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                lblTotalTypesValue.Text = "0";
                lblLinkedExpensesValue.Text = "0";
                lblLatestTypeValue.Text = "-";
                return;
            }

            int totalTypes = dt.Rows.Count;
            // Field<int> expects LinkedCount to arrive as int, which is what SQL Server COUNT
            // returns. Example: counts 3, 0 and 5 give 8.
            int totalLinkedCount = dt.AsEnumerable().Sum(r => r.Field<int>("LinkedCount"));
            // Because rows are sorted by ID, "latest" here means the highest ID, not the most
            // recent insertion.
            string latestType = dt.Rows[dt.Rows.Count - 1]["ExpenseTypeName"].ToString();

            // N0 formats with no decimals and with the current culture's group separators, so 1234
            // becomes "1,234" in an English culture.
            lblTotalTypesValue.Text = totalTypes.ToString("N0");
            lblLinkedExpensesValue.Text = totalLinkedCount.ToString("N0");
            lblLatestTypeValue.Text = latestType;
        }

        /// <summary>
        /// Proposes the next ID as highest existing ID + 1. With a table, it uses that table's
        /// rows. Without one, as when called from btnClear_Click, it asks the database.
        /// </summary>
        private async Task GenNextIdAsync(DataTable dt = null)
        {
            try
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Example: IDs 1, 2 and 7 give maxId 7, so txtID becomes "8". Convert.ToInt32
                    // accepts whatever numeric type the column holds.
                    int maxId = dt.AsEnumerable().Max(r => Convert.ToInt32(r["ExpenseTypeID"]));
                    txtID.Text = (maxId + 1).ToString();
                }
                else
                {
                    DataTable result = await db.GetDataAsync("SELECT ISNULL(MAX(ExpenseTypeID), 0) + 1 FROM ExpenseTypes");
                    // The SQL returns 1 for an empty table. The DBNull check and the "1" default
                    // cover a missing value.
                    txtID.Text = result.Rows.Count > 0 && result.Rows[0][0] != DBNull.Value ? result.Rows[0][0].ToString() : "1";
                }
            }
            catch
            {
                // Any failure leaves "1" as the proposed ID.
                txtID.Text = "1";
            }
        }

        #endregion

        #region أحداث الجدول (Grid Events)

        /// <summary>
        /// Copies the focused row into the inputs and enters edit mode. The context menu also calls
        /// this with null arguments, so it reads only the focused row and never sender or e.
        /// </summary>
        private void GV_ExpenseTypes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // When the focused row has no ID value, nothing is copied and the button states
                // stay unchanged.
                if (GV_ExpenseTypes.GetFocusedRowCellValue("ExpenseTypeID") != null)
                {
                    txtID.Text = GV_ExpenseTypes.GetFocusedRowCellValue("ExpenseTypeID").ToString();
                    txtName.Text = GV_ExpenseTypes.GetFocusedRowCellValue("ExpenseTypeName")?.ToString() ?? "";

                    // Add is disabled because txtID now holds an existing ID.
                    btnAdd.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "GV_ExpenseTypes_RowClick", ex);
            }
        }

        /// <summary>
        /// Builds a custom menu only for right-clicks on a data cell. Clicks elsewhere return early
        /// and keep the grid's standard menu.
        /// </summary>
        private void GV_ExpenseTypes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                    return;

                DXPopupMenu menu = new DXPopupMenu();

                // إضافة خيار التعديل
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل نوع المصروف", (s, args) =>
                {
                    // The row must be focused first, because RowClick reads the focused row rather
                    // than the hit row.
                    GV_ExpenseTypes.FocusedRowHandle = e.HitInfo.RowHandle;
                    GV_ExpenseTypes_RowClick(null, null);
                }, Resources.Edit_32));

                // إضافة خيار الحذف
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف نوع المصروف", (s, args) =>
                {
                    GV_ExpenseTypes.FocusedRowHandle = e.HitInfo.RowHandle;
                    GV_ExpenseTypes_RowClick(null, null);
                    // Deleting from the menu goes through the same linked-expense check and
                    // confirmation as the button.
                    btnDelete_Click(null, null);
                }, Resources.Delete_32, true));

                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, args) =>
                {
                    // استدعاء دالة التصدير الموجودة في الشاشة (التي تتحقق من صلاحية التصدير)
                    btnExportExcel_Click(null, null);
                }, Resources.microsoft_excel_32px, false, true));

                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تحديث القائمة", async (s, args) =>
                {
                    // Any exception from the reload is caught and reported inside LoadDataAsync.
                    await LoadDataAsync();
                }, Resources.icons8_small_icons1));

                // عرض المنيو في النقطة المحددة
                var pt = Control.MousePosition;
                // MousePosition is in screen coordinates, so it is converted to grid-client
                // coordinates for ShowPopup.
                var ptClient = GC_ExpenseTypes.PointToClient(pt);
                menu.ShowPopup(GC_ExpenseTypes, ptClient);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "GV_ExpenseTypes_PopupMenuShowing", ex);
            }
        }

        #endregion

        #region أزرار الوظائف الأساسية (New / Add / Edit / Delete)

        /// <summary>
        /// Returns the form to add mode. GenNextIdAsync gets no table here, so it queries the
        /// database for MAX + 1.
        /// </summary>
        private async void btnClear_Click(object sender, EventArgs e)
        {
            txtName.Clear();
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;

            await GenNextIdAsync();
            // Focus moves to the name box after the new ID has been filled in.
            txtName.Focus();
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            // txtID is read-only, so in practice only an empty or whitespace name stops the
            // insert.
            if (string.IsNullOrWhiteSpace(txtID.Text) || string.IsNullOrWhiteSpace(txtName.Text))
            {
                alert.goAlert("يرجى إدخال اسم نوع المصروف", "تنبيه", frmAlertNotifications.enmType.warning);
                txtName.Focus();
                return;
            }

            try
            {
                // استدعاء الـ SP المخزن sp_ExpenseType_Insert المخصص لإضافة النوع
                var spParams = new Dictionary<string, object>
                {
                    { "@ExpenseTypeID", Convert.ToInt32(txtID.Text) },
                    { "@ExpenseTypeName", txtName.Text.Trim() }
                };

                // The ID in txtID is sent as the new type's key. Text that is not numeric makes
                // Convert.ToInt32 throw, and the catch below reports it.
                await db.ExecuteDataAsync("sp_ExpenseType_Insert", spParams, true);
                alert.goAlert("تمت إضافة نوع المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                // btnClear_Click is async void, so this call returns at its first await and
                // LoadDataAsync starts alongside it. Both of them write txtID.
                btnClear_Click(null, null);
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "btnAdd_Click", ex);
                alert.goAlert("خطأ أثناء الإضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Renames the type whose ID is in txtID, normally filled by a row click. The name is
        /// trimmed before it is sent.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtID.Text) || string.IsNullOrWhiteSpace(txtName.Text))
            {
                alert.goAlert("يرجى اختيار نوع مصاريف لتعديله وتحديد الاسم", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                var spParams = new Dictionary<string, object>
                {
                    { "@ExpenseTypeID", Convert.ToInt32(txtID.Text) },
                    { "@ExpenseTypeName", txtName.Text.Trim() }
                };

                await db.ExecuteDataAsync("sp_ExpenseType_Update", spParams, true);
                alert.goAlert("تم تعديل نوع المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                btnClear_Click(null, null);
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "btnEdit_Click", ex);
                alert.goAlert("خطأ أثناء التعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes the type in txtID. It first refuses when any expense rows reference the type,
        /// then asks the user to confirm.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtID.Text))
            {
                alert.goAlert("يرجى اختيار نوع لحذفه", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            int typeId = Convert.ToInt32(txtID.Text);

            // فحص حماية لمنع حذف نوع مصروفات يحتوي على سندات
            try
            {
                // Counts the expense rows that reference this type. A count above zero shows the
                // number and stops the delete.
                DataTable linkedDt = await db.GetDataAsync($"SELECT COUNT(*) FROM Expenses WHERE ExpenseTypeID = {typeId}");
                if (linkedDt.Rows.Count > 0 && Convert.ToInt32(linkedDt.Rows[0][0]) > 0)
                {
                    int count = Convert.ToInt32(linkedDt.Rows[0][0]);
                    alert.goAlert($"لا يمكن حذف هذا النوع لوجود ({count}) سندات مصروفات مرتبطة به!", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // If the count query fails, the error is only logged and the method goes on to the
                // confirmation.
                Logger.LogException("frmExpenseTypes", "CheckLinkedExpenses", ex);
            }

            // The prompt shows the current text of txtName, which is the selected row's name after
            // a row click.
            DialogResult result = MessageBox.Show("هل أنت متأكد من حذف نوع المصروف (" + txtName.Text + ")؟", "تأكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    var spParams = new Dictionary<string, object>
                    {
                        { "@ExpenseTypeID", typeId }
                    };

                    await db.ExecuteDataAsync("sp_ExpenseType_Delete", spParams, true);
                    alert.goAlert("تم حذف نوع المصروف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    
                    btnClear_Click(null, null);
                    await LoadDataAsync();
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmExpenseTypes", "btnDelete_Click", ex);
                    alert.goAlert("خطأ أثناء الحذف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
        }

        #endregion

        #region تصدير إكسل

        /// <summary>
        /// Exports the grid view to an xlsx file the user picks, then opens it. It returns silently
        /// when CheckExcelExportPermission is false.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission())
                    return;

                // RowCount counts the rows the view currently shows, so a filter that hides every
                // row also stops the export.
                if (GV_ExpenseTypes.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتصديرها", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // The yyyyMMdd_HHmm stamp gives a default name that differs from minute to
                    // minute.
                    sfd.FileName = $"أنواع_المصروفات_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        GV_ExpenseTypes.ExportToXlsx(sfd.FileName);
                        // The success notice and opening the file happen only when the file exists
                        // after the export.
                        if (File.Exists(sfd.FileName))
                        {
                            alert.goAlert("تم تصدير البيانات إلى ملف الإكسل بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                            // Passes the saved path to Process.Start to open it.
                            Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseTypes", "btnExportExcel_Click", ex);
                alert.goAlert("حدث خطأ أثناء تصدير ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
