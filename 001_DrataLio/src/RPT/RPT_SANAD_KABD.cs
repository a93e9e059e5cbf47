using System;
using System.Collections.Generic;
using System.Data;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Receipt vouchers between two dates, as frmVouchersReprot prints them: the voucher list
    /// report (rptVouchersReport) over Sanad_Kabd, with the dates in the "FD" and "TD" parameters
    /// (text yyyy/MM/dd, both days included). The rows are read when the document is built.
    /// </summary>
    public class RPT_SANAD_KABD : DrataLio.Forms.Vouchers.rptVouchersReport
    {
        public RPT_SANAD_KABD()
        {
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "FD", Type = typeof(string), Visible = false });
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "TD", Type = typeof(string), Visible = false });
            BeforePrint += RPT_SANAD_KABD_BeforePrint;
        }

        protected virtual bool IsPayment => false;

        /// <summary>The vouchers in the rptVouchersReport column names; @FromDate/@ToDate are the dates.</summary>
        protected virtual string VouchersSql => @"
            SELECT RV_ID AS VoucherID, [Date] AS VoucherDate, Name_From AS PartyName,
                   Money AS MoneyBase, Money * ISNULL(NULLIF(Curr_Factor, 0), 1) AS MoneyForeign,
                   Curr_Name AS CurrencyName, Curr_Factor AS ExchangeRate, Safe_Name AS SafeName,
                   Reason, Name AS UserName, ISNULL(Order_ID, 0) AS OrderID, 'Receipt' AS VoucherType
            FROM dbo.Sanad_Kabd
            WHERE CONVERT(DATE, [Date]) BETWEEN @FromDate AND @ToDate
            ORDER BY [Date], RV_ID";

        private void RPT_SANAD_KABD_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string from = Convert.ToString(Parameters["FD"].Value);
                string to = Convert.ToString(Parameters["TD"].Value);
                var parameters = new Dictionary<string, object> { { "@FromDate", from }, { "@ToDate", to } };
                DataTable dt = new Database().GetData(VouchersSql, parameters, false);

                decimal total = 0m;
                foreach (DataRow r in dt.Rows)
                    if (r["MoneyBase"] != DBNull.Value) total += Convert.ToDecimal(r["MoneyBase"]);

                SetReportData(dt, from, to, IsPayment ? "سندات الصرف" : "سندات القبض", "كل الخزائن", "",
                    IsPayment ? 0m : total, IsPayment ? total : 0m, IsPayment ? -total : total, dt.Rows.Count);
            }
            catch (Exception ex)
            {
                Logger.LogException(GetType().Name, "BeforePrint", ex);
            }
        }
    }
}
