/*
 * Collects a date range, a safe and a user, and passes them to one of three clsFillData print
 * calls. On load, each drop-down is bound to a query that puts a sentinel row ahead of the real
 * rows. Every print button first runs ReadFilters, which turns both dates into yyyy/MM/dd strings.
 * If the start date falls after the end date, ReadFilters warns the user and nothing is printed.
 */
using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// تقرير الحركات اليومية: فترة وخزنة ومستخدم، والطباعة عبر تقارير clsFillData (تفصيلي A4، ملخص A4 أو 8 سم).
    /// Safe 0 and an empty user mean all of them.
    /// </summary>
    public partial class frmDailyTransactionsReport : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        public frmDailyTransactionsReport()
        {
            InitializeComponent();
            // Both dates start at today, so the default report covers only the current day.
            dt_FROM.DateTime = DateTime.Today;
            dt_TO.DateTime = DateTime.Today;
        }

        private void frmDailyTransactionsReport_Load(object sender, EventArgs e)
        {
            try
            {
                // ORDER BY applies to the whole union, so the 0 row sorts ahead of any positive
                // Safe_ID.
                cboSafe.DataSource = _db.GetData("SELECT 0 AS Safe_ID, N'-- كل الخزائن --' AS Safe_Name UNION ALL SELECT Safe_ID, Safe_Name FROM SafeMoney ORDER BY Safe_ID", null, false);
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";
                // Sorting by User_Named places the empty-named row ahead of every non-empty name.
                // For real users, the displayed Caption is the name itself.
                cboUser.DataSource = _db.GetData("SELECT N'' AS User_Named, N'-- كل المستخدمين --' AS Caption UNION ALL SELECT User_Named, User_Named FROM Users ORDER BY User_Named", null, false);
                cboUser.DisplayMember = "Caption";
                cboUser.ValueMember = "User_Named";
            }
            catch (Exception ex)
            {
                // If loading fails, the combos stay unbound and SelectedValue is null. ReadFilters
                // then falls back to 0 and an empty string.
                Logger.LogException("frmDailyTransactionsReport", "frmDailyTransactionsReport_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل الخزائن والمستخدمين.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns false, after a warning, when the range is reversed.
        /// </summary>
        private bool ReadFilters(out string from, out string to, out int safeId, out string user)
        {
            // The invariant culture keeps the format fixed whatever the machine's locale is. Only
            // the date part is passed on.
            from = dt_FROM.DateTime.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            to = dt_TO.DateTime.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            safeId = cboSafe.SelectedValue == null ? 0 : Convert.ToInt32(cboSafe.SelectedValue);
            user = cboUser.SelectedValue?.ToString() ?? string.Empty;
            // Times are ignored, and equal dates pass, which gives a single-day range.
            if (dt_FROM.DateTime.Date > dt_TO.DateTime.Date)
            {
                _alert.goAlert("تاريخ البداية يجب أن يكون قبل تاريخ النهاية.", "تنبيه", frmAlertNotifications.enmType.warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// All three handlers read the filters the same way and differ only in the report they
        /// call.
        /// </summary>
        private void btnDetailsA4_Click(object sender, EventArgs e)
        {
            if (ReadFilters(out string from, out string to, out int safeId, out string user))
                clsFillData.PrintDailyTransactionsReportA4(from, to, safeId, user);
        }

        private void btnSummaryA4_Click(object sender, EventArgs e)
        {
            if (ReadFilters(out string from, out string to, out int safeId, out string user))
                clsFillData.PrintDailySummaryReportA4(from, to, safeId, user);
        }

        private void btnSummary8CM_Click(object sender, EventArgs e)
        {
            if (ReadFilters(out string from, out string to, out int safeId, out string user))
                clsFillData.PrintDailySummaryReport8CM(from, to, safeId, user);
        }
    }
}
