/*
 * Shows every safe and bank account with its current balance in a grid and totals the balances in
 * a label under it. Form load and the refresh button both run the same query. Without the
 * ViewAllBalances permission under Treasury, the list is limited to the safe linked to the current
 * user in Users.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.SafeAndBank
{
    /// <summary>
    /// أرصدة الخزائن والبنوك الحالية من Safe_Balance. بدون صلاحية عرض كل الأرصدة تظهر خزنة المستخدم فقط.
    /// </summary>
    public partial class frmSafeBalance : XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        public frmSafeBalance()
        {
            InitializeComponent();
        }

        private void frmSafeBalance_Load(object sender, EventArgs e)
        {
            LoadBalances();
        }

        /// <summary>
        /// The LEFT JOIN keeps accounts that have no Safe_Balance row, and ISNULL turns their
        /// balance into 0, so the summing loop below never meets DBNull.
        /// </summary>
        private void LoadBalances()
        {
            try
            {
                var ps = new Dictionary<string, object> { { "@User", clsFillData.GetUser() } };
                // The filter is either an empty string or a fixed WHERE clause and never contains
                // user text. The user name always travels as the @User parameter, even when the
                // filter does not use it.
                string userFilter = clsFillData.HasPermission("Treasury", "ViewAllBalances")
                    ? string.Empty
                    : "WHERE s.Safe_ID IN (SELECT Safe_ID FROM Users WHERE User_Named = @User)";
                DataTable dt = _db.GetData($@"
                    SELECT s.Safe_ID, s.Safe_Name,
                           CASE WHEN s.AccountType = 2 THEN N'بنك' ELSE N'خزنة' END AS AccountTypeName,
                           ISNULL(b.Safe_Money, 0) AS Safe_Money
                    FROM SafeMoney s
                    LEFT JOIN Safe_Balance b ON b.Safe_ID = s.Safe_ID
                    {userFilter}
                    ORDER BY s.AccountType, s.Safe_ID", ps, false);
                gcBalances.DataSource = dt;

                decimal total = 0m;
                // Example: balances 1500 and -200.5 sum to 1299.5, which is shown with two
                // decimals followed by the main currency name.
                foreach (DataRow r in dt.Rows) total += Convert.ToDecimal(r["Safe_Money"]);
                lblTotal.Text = $"إجمالي الأرصدة: {total:N2} {clsFillData.GetMainCurrencyName()}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSafeBalance", "LoadBalances", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل أرصدة الخزائن.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadBalances();
        }
    }
}
