/*
 * Lists customers with a positive outstanding balance. Before printing it fills the company
 * header, runs DocSql and binds the resulting table row by row to the detail cells, then sums the
 * Balance column into the footer.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Customers who still owe money: the opening balance and the amounts left unpaid on their
    /// invoices (Customers_Money) less what they paid later by voucher (Customers_Paid), largest
    /// balance first.
    /// </summary>
    public partial class RPT_CustomersDebtSummary : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_CustomersDebtSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Title and query are virtual so a subclass can swap them, but the query must still return
        /// the columns the cells bind to: Party_ID, Party_Name, Phone, Total_Due, Total_Paid and
        /// Balance.
        /// </summary>
        protected virtual string DocTitle => "ملخص ديون العملاء";

        /// <summary>
        /// Invoices and payments are matched to customers by name, not id. Example: Account 100
        /// plus 250 unpaid on invoices, less 50 paid by vouchers without an order, gives Balance
        /// 300; a balance of 0 or less is dropped.
        /// </summary>
        protected virtual string DocSql => @"
            SELECT t.Party_ID, t.Party_Name, t.Phone, t.Total_Due, t.Total_Paid, t.Total_Due - t.Total_Paid AS Balance
            FROM (SELECT c.Cust_ID AS Party_ID, c.Cust_Name AS Party_Name, c.Cust_Phone AS Phone,
                         ISNULL(c.Account, 0) + ISNULL((SELECT SUM(m.Remaining_Money) FROM dbo.Customers_Money m WHERE m.Cust_Name = c.Cust_Name), 0) AS Total_Due,
                         ISNULL((SELECT SUM(p.Paid_Money) FROM dbo.Customers_Paid p WHERE p.Cust_Name = c.Cust_Name AND p.RV_ID IS NOT NULL AND ISNULL(p.Order_ID, 0) = 0), 0) AS Total_Paid
                  FROM dbo.Customers c) t
            WHERE t.Total_Due - t.Total_Paid > 0
            ORDER BY Balance DESC";

        private void RPT_CustomersDebtSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                lblTitle.Text = DocTitle;
                DataTable dt = new Database().GetData(DocSql, null, false);
                DataSource = dt;
                DataMember = "";

                decimal total = 0m;
                foreach (DataRow r in dt.Rows) total += Convert.ToDecimal(r["Balance"]);
                lblDocInfo.Text = "تاريخ الطباعة: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                lblTotals.Text = string.Format("العدد: {0}    إجمالي الأرصدة المستحقة: {1:N2}", dt.Rows.Count, total);
            }
            catch (Exception ex)
            {
                Logger.LogException(GetType().Name, "BeforePrint", ex);
            }
        }
    }
}
