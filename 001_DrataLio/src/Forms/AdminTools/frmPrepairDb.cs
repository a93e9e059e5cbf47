/*
 * Lets an administrator add a missing column to a table picked from the database's own list of
 * base tables. Load fills the combo box. The Run button checks the names and asks clsFillData to
 * add the column. It reads the static NeedUpdate flag as whether the column was new, then confirms
 * in INFORMATION_SCHEMA that the column exists. When asked, and only if the table has User_ID, it
 * fills the values. Progress goes to the read-only log memo and the result to an alert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.AdminTools
{
    /// <summary>
    /// «إصلاح قاعدة البيانات»: adds a missing INT column (default 0) to a table of an older
    /// database through clsFillData.CheckAndAddColumnAsync and, for a table with User_ID, can
    /// give the new column 1 for user 101 and 0 for the others (UpdateColumnValuesAsync).
    /// </summary>
    public partial class frmPrepairDb : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// A name must start with a letter or underscore and then hold only letters, digits and
        /// underscores: Is_Active2 passes, while 2Col or Col Name fails.
        /// </summary>
        private static readonly Regex SqlName = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        public frmPrepairDb()
        {
            InitializeComponent();
        }

        private async void frmPrepairDb_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = await _db.GetDataAsync(
                    "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", null, false);
                // These items are the only list the Run check accepts, so if this load fails every
                // table is rejected.
                foreach (DataRow r in dt.Rows) cbxTable.Properties.Items.Add(r["TABLE_NAME"].ToString());
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPrepairDb", "frmPrepairDb_Load", ex);
                _alert.goAlert("تعذر قراءة جداول قاعدة البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async Task<bool> ColumnExistsAsync(string table, string column)
        {
            DataTable dt = await _db.GetDataAsync(
                "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @T AND COLUMN_NAME = @C",
                new Dictionary<string, object> { { "@T", table }, { "@C", column } }, false);
            // Returns true only when the count row came back and its value is above 0.
            return dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        private void Log(string line) => memoLog.Text += $"[{DateTime.Now:HH:mm:ss}] {line}\r\n";

        private async void btnRun_Click(object sender, EventArgs e)
        {
            string table = cbxTable.Text?.Trim() ?? "";
            string column = txtColumn.Text?.Trim() ?? "";
            // The helpers put the names into the SQL text, so only plain names of existing
            // tables are accepted.
            if (!cbxTable.Properties.Items.Contains(table) || !SqlName.IsMatch(table) || !SqlName.IsMatch(column))
            {
                _alert.goAlert("اختر جدولاً من القائمة واكتب اسم عمود صحيح (حروف إنجليزية وأرقام و _).", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // The button is disabled during the awaits so a second click cannot start another run,
            // and the finally block turns it back on along every path.
            btnRun.Enabled = false;
            try
            {
                await clsFillData.CheckAndAddColumnAsync(table, column);
                // The flag is read straight after the call because it is shared static state that
                // is cleared once the run succeeds.
                bool added = clsFillData.NeedUpdate;
                // Existence is checked in the database itself, whatever the flag says.
                if (!await ColumnExistsAsync(table, column))
                {
                    Log($"تعذر إضافة العمود {column} إلى الجدول {table}.");
                    _alert.goAlert("تعذر إضافة العمود.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }
                if (!added)
                {
                    Log($"العمود {column} موجود مسبقاً في الجدول {table}.");
                    return;
                }
                Log($"تمت إضافة العمود {column} إلى الجدول {table} (INT، القيمة الافتراضية 0).");
                if (chkFillByUser.Checked)
                {
                    // The fill is tried only when the table has User_ID; otherwise the new
                    // column's values stay 0, as the log reports.
                    if (await ColumnExistsAsync(table, "User_ID"))
                    {
                        await clsFillData.UpdateColumnValuesAsync(table, column);
                        Log($"تم تعيين {column} = 1 للمستخدم 101 و 0 لباقي الصفوف.");
                    }
                    else
                    {
                        Log($"الجدول {table} لا يحتوي على User_ID، فبقيت القيم 0.");
                    }
                }
                clsFillData.NeedUpdate = false;
                _alert.goAlert("تم إصلاح قاعدة البيانات.", "عملية ناجحة", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPrepairDb", "btnRun_Click", ex);
                _alert.goAlert("حدث خطأ أثناء الإصلاح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnRun.Enabled = true;
            }
        }
    }
}
