/*
 * Maintains the employee list. The grid shows every employee, with a null salary read as 0, and
 * focusing or clicking a row copies it into the edit fields. Save inserts when the read-only ID
 * box is empty and updates that ID otherwise, so ClearFields is what switches the form back to
 * adding. Delete first counts the employee's rows in three other tables and asks for confirmation
 * only when that count is zero. After each successful write, the grid is reloaded and the fields
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Employee
{
    /// <summary>
    /// دليل الموظفين: adds, edits and deletes rows of dbo.Employees (name and basic salary), the
    /// columns frmEmployeeReports and the salary settlement read. An employee with advances,
    /// purchases or payroll rows cannot be deleted, so the reports keep their names.
    /// </summary>
    public partial class frmEmployeeManagement : XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        public frmEmployeeManagement()
        {
            InitializeComponent();
        }

        private async void frmEmployeeManagement_Load(object sender, EventArgs e)
        {
            await LoadEmployeesAsync();
            // Runs after the load, so the form opens with an empty ID and the first save inserts a
            // new employee.
            ClearFields();
        }

        private async System.Threading.Tasks.Task LoadEmployeesAsync()
        {
            try
            {
                // ISNULL keeps Basic_Salary numeric, which ShowFocusedEmployee relies on because
                // Convert.ToDecimal throws on DBNull.
                gcEmployees.DataSource = await db.GetDataAsync(
                    "SELECT Employee_ID, Employee_Name, ISNULL(Basic_Salary, 0) AS Basic_Salary FROM dbo.Employees ORDER BY Employee_ID",
                    null, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeManagement", "LoadEmployeesAsync", ex);
                alert.goAlert("فشل تحميل الموظفين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ClearFields()
        {
            // Emptying the ID is what makes the next save an insert rather than an update.
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            spnSalary.Value = 0;
            txtName.Focus();
        }

        private void gvEmployees_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedEmployee();
        }

        // A click also loads the row, so the row still focused after "new" can be picked again.
        private void gvEmployees_Click(object sender, EventArgs e)
        {
            ShowFocusedEmployee();
        }

        private void ShowFocusedEmployee()
        {
            DataRow row = gvEmployees.GetFocusedDataRow();
            // With no focused row, as in an empty grid, the fields keep whatever they already
            // hold.
            if (row == null) return;
            txtID.Text = Convert.ToString(row["Employee_ID"]);
            txtName.Text = Convert.ToString(row["Employee_Name"]);
            spnSalary.Value = Convert.ToDecimal(row["Basic_Salary"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txtName.Text.Trim();
                if (name.Length == 0)
                {
                    alert.goAlert("من فضلك أدخل اسم الموظف", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                var p = new Dictionary<string, object> { { "@Name", name }, { "@Salary", spnSalary.Value } };
                // txtID is read-only and only ShowFocusedEmployee fills it, so an empty box means
                // a new employee. Any number means an update of that ID.
                bool isNew = !int.TryParse(txtID.Text, out int id);
                if (isNew)
                {
                    await db.ExecuteDataAsync("INSERT INTO dbo.Employees (Employee_Name, Basic_Salary) VALUES (@Name, @Salary)", p, false);
                }
                else
                {
                    p.Add("@ID", id);
                    await db.ExecuteDataAsync("UPDATE dbo.Employees SET Employee_Name = @Name, Basic_Salary = @Salary WHERE Employee_ID = @ID", p, false);
                }

                alert.goAlert(isNew ? "تم إضافة الموظف بنجاح" : "تم تعديل بيانات الموظف بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                await LoadEmployeesAsync();
                // Clearing after the reload leaves the form ready for a new entry, whichever row
                // the reloaded grid focuses.
                ClearFields();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeManagement", "btnSave_Click", ex);
                alert.goAlert("فشل حفظ الموظف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!int.TryParse(txtID.Text, out int id))
                {
                    alert.goAlert("من فضلك اختر موظفاً من القائمة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var p = new Dictionary<string, object> { { "@ID", id } };
                // Sums the rows in the three tables in one query. For example, 2 advances, 0
                // purchases and 1 payroll row give 3, which blocks the delete.
                DataTable used = await db.GetDataAsync(@"
                    SELECT (SELECT COUNT(*) FROM dbo.Employee_Advances WHERE Employee_ID = @ID)
                         + (SELECT COUNT(*) FROM dbo.Employee_Purchases WHERE Employee_ID = @ID)
                         + (SELECT COUNT(*) FROM dbo.Employee_Payroll WHERE Employee_ID = @ID) AS Cnt", p, false);
                // The Rows.Count test guards against an empty result before Cnt is read.
                if (used.Rows.Count > 0 && Convert.ToInt32(used.Rows[0]["Cnt"]) > 0)
                {
                    alert.goAlert("لا يمكن حذف موظف له سلف أو مسحوبات أو رواتب مسجلة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The confirmation appears only after the usage check passes, so the user is never
                // asked about a delete that would be refused.
                if (frmConfirmDialog.ShowConfirmation(this, "حذف موظف", "هل تريد حذف الموظف " + txtName.Text + "؟",
                        "حذف (Enter)", "إلغاء (Esc)", ConfirmDialogType.Warning) != DialogResult.Yes)
                    return;

                await db.ExecuteDataAsync("DELETE FROM dbo.Employees WHERE Employee_ID = @ID", p, false);
                alert.goAlert("تم حذف الموظف", "نجاح", frmAlertNotifications.enmType.success);
                await LoadEmployeesAsync();
                ClearFields();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeManagement", "btnDelete_Click", ex);
                alert.goAlert("فشل حذف الموظف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
