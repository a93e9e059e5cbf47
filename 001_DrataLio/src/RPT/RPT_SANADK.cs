/*
 * Reads the voucher only when the document is built: BeforePrint fills the letterhead, takes the
 * title and party caption from virtual members, reads the id parameter named by IdParameterName,
 * and runs DocSql with it as @id. The resulting table becomes the report's data source, and its
 * first row supplies the info and amount lines. RPT_SANADS reuses all of this by overriding only
 * the title, caption, parameter name and query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Receipt voucher (سند قبض) from Sanad_Kabd: voucher number, date, safe and user, then who
    /// paid, the amount, currency, reason and linked invoice. The voucher id comes in "RVID"
    /// (clsFillData.PreviewSanadK); the row is read when the document is built.
    /// </summary>
    public partial class RPT_SANADK : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_SANADK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any override of DocSql must return Doc_No, Doc_Date, Safe_Name, User_Name, Money and
        /// Curr_Name, because BeforePrint reads them by name.
        /// </summary>
        protected virtual string DocTitle => "سند قبض";
        protected virtual string PartyCaption => "استلمنا من";
        protected virtual string IdParameterName => "RVID";

        /// <summary>The voucher row; @id is the voucher id.</summary>
        protected virtual string DocSql => @"
            SELECT RV_ID AS Doc_No, CONVERT(varchar(10), [Date], 111) AS Doc_Date, Name_From AS Party, Name AS User_Name,
                   Money, Curr_Name, Reason, Order_ID, Safe_Name
            FROM dbo.Sanad_Kabd
            WHERE RV_ID = @id";

        private void RPT_SANADK_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                lblTitle.Text = DocTitle;
                hdrParty.Text = PartyCaption;

                int id = 0;
                // A missing parameter or a non-numeric value leaves id at 0, so the query still
                // runs, with @id = 0.
                int.TryParse(Convert.ToString(Parameters[IdParameterName]?.Value), out id);
                DataTable dt = new Database().GetData(DocSql, new Dictionary<string, object> { { "@id", id } }, false);
                DataSource = dt;
                DataMember = "";

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    lblDocInfo.Text = string.Format("رقم السند: {0}    التاريخ: {1}\nالخزينة: {2}    المستخدم: {3}",
                        r["Doc_No"], r["Doc_Date"], r["Safe_Name"], r["User_Name"]);
                    // A null Money prints as 0.00.
                    decimal money = r["Money"] != DBNull.Value ? Convert.ToDecimal(r["Money"]) : 0m;
                    lblTotals.Text = string.Format("المبلغ: {0:N2} {1}\n\nالمستلم: ..................        المحاسب: ..................", money, r["Curr_Name"]);
                }
                else
                {
                    // With no matching row only the id is shown, e.g. "رقم السند: 0", and the
                    // amount line is blanked.
                    lblDocInfo.Text = "رقم السند: " + id;
                    lblTotals.Text = "";
                }
            }
            catch (Exception ex)
            {
                // GetType().Name makes the log name the derived report, such as RPT_SANADS.
                Logger.LogException(GetType().Name, "BeforePrint", ex);
            }
        }
    }
}
