/*
 * Builds a safe-transactions report when printing begins, filtered by a date range and optionally
 * by one safe. BeforePrint queries vw_SafeTransactions with parameters, binds the rows as the
 * report's data source, and sums the in and out columns into a net total. The title and parameter
 * values come through virtual properties, so a derived report can replace them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Deposits into and withdrawals from the safes (vw_SafeTransactions) between "DateFrom" and
    /// "DateTo", for one safe when "SafeID" is above 0, else for all; totals in, out and net.
    /// The rows are read when the document is built.
    /// </summary>
    public partial class RPT_SafeTransactions : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_SafeTransactions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BeforePrint reads the title and parameters only through these members, so overriding
        /// them is enough to redirect a subclass.
        /// </summary>
        protected virtual string DocTitle => "تقرير حركات الخزينة";
        protected virtual int SafeId => ToInt(prmSafeID.Value);
        protected virtual object DateFrom => prmDateFrom.Value;
        protected virtual object DateTo => prmDateTo.Value;

        protected static int ToInt(object value)
        {
            // When parsing fails, n stays 0. A null, blank or text value such as "abc" therefore
            // becomes 0, which means all safes, while "7" gives 7.
            int.TryParse(Convert.ToString(value), out int n);
            return n;
        }

        private void RPT_SafeTransactions_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                lblTitle.Text = DocTitle;

                // The id is read once so that the filter, the @SafeID parameter and the safe name
                // all use the same value.
                int safeId = SafeId;
                var parameters = new Dictionary<string, object> { { "@DateFrom", DateFrom }, { "@DateTo", DateTo } };
                string sql = "SELECT * FROM dbo.vw_SafeTransactions WHERE Trans_Date BETWEEN @DateFrom AND @DateTo";
                if (safeId > 0)
                {
                    sql += " AND SafeID = @SafeID";
                    parameters["@SafeID"] = safeId;
                }
                sql += " ORDER BY Trans_Date, OrderID";
                DataTable dt = new Database().GetData(sql, parameters, false);
                DataSource = dt;
                DataMember = "";

                // Null cells are skipped, so a row with only Trans_IN adds nothing to totalOut.
                decimal totalIn = 0m, totalOut = 0m;
                foreach (DataRow r in dt.Rows)
                {
                    if (r["Trans_IN"] != DBNull.Value) totalIn += Convert.ToDecimal(r["Trans_IN"]);
                    if (r["Trans_OUT"] != DBNull.Value) totalOut += Convert.ToDecimal(r["Trans_OUT"]);
                }

                // When safe 3 has no rows, the label shows "#3". When safeId is 0, it shows the
                // all-safes text.
                string safeName = safeId > 0 && dt.Rows.Count > 0 ? dt.Rows[0]["SafeName"]?.ToString() : (safeId > 0 ? "#" + safeId : "كل الخزائن");
                lblDocInfo.Text = string.Format("الفترة: من {0:yyyy/MM/dd} إلى {1:yyyy/MM/dd}\nالخزينة: {2}", DateFrom, DateTo, safeName);
                lblTotals.Text = string.Format("إجمالي الوارد: {0:N2}    إجمالي الصادر: {1:N2}    الصافي: {2:N2}", totalIn, totalOut, totalIn - totalOut);
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, and labels not yet set keep their designer
                // text.
                Logger.LogException(GetType().Name, "BeforePrint", ex);
            }
        }
    }
}
