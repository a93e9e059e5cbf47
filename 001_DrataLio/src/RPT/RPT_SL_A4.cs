using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// A4 sale invoice: letterhead, invoice number, date, customer and cashier, one row per line
    /// of Sale_Details, and the bill total, paid and remaining amounts. The invoice id comes from
    /// the "id" parameter (PrinterHelper sets it); the rows are read when the document is built.
    /// The purchase, return and quote prints reuse this layout with their own query, whose
    /// columns carry the same names (Doc_No … Remaining).
    /// </summary>
    public partial class RPT_SL_A4 : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_SL_A4()
        {
            InitializeComponent();
        }

        protected virtual string DocTitle => "فاتورة مبيعات";
        protected virtual string PartyCaption => "العميل";

        /// <summary>One row per invoice line; @id is the document id.</summary>
        protected virtual string DocSql => @"
            SELECT d.Order_ID AS Doc_No, d.Sale_Date AS Doc_Date, d.Cust_Name AS Party, d.User_Name,
                   ISNULL(d.LineNum, 0) AS Line_No, ISNULL(p.Prod_Name, N'') AS Prod_Name, d.Unit_Name,
                   d.Sale_Qty AS Qty, d.Sale_Price AS Price, d.Discount, d.Total AS Line_Total,
                   d.BillTotal AS Bill_Total, d.Madfo3 AS Paid, d.Baqy AS Remaining
            FROM dbo.Sale_Details d
            LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
            WHERE d.Order_ID = @id
            ORDER BY d.LineNum, d.ID";

        /// <summary>The footer text, from the first row (document totals repeat on every line).</summary>
        protected virtual string TotalsText(DataRow r)
        {
            return string.Format("الإجمالي: {0:N2}    المدفوع: {1:N2}    الباقي: {2:N2}",
                Amount(r, "Bill_Total"), Amount(r, "Paid"), Amount(r, "Remaining"));
        }

        /// <summary>Renames the id parameter to the name a caller uses (the purchase prints use "ID").</summary>
        protected void SetIdParameterName(string name)
        {
            prmId.Name = name;
        }

        /// <summary>Sets the id and reads the document at once (the quote print's entry point).</summary>
        protected void LoadDocument(int id)
        {
            prmId.Value = id;
            FillDocument();
        }

        protected static decimal Amount(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) && r[column] != DBNull.Value ? Convert.ToDecimal(r[column]) : 0m;
        }

        private void FillDocument()
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                lblTitle.Text = DocTitle;

                int id = 0;
                int.TryParse(Convert.ToString(prmId.Value), out id);
                var parameters = new Dictionary<string, object> { { "@id", id } };
                DataTable dt = new Database().GetData(DocSql, parameters, false);
                DataSource = dt;
                DataMember = "";

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    lblDocInfo.Text = string.Format("رقم المستند: {0}    التاريخ: {1}\n{2}: {3}    المستخدم: {4}",
                        r["Doc_No"], r["Doc_Date"], PartyCaption, r["Party"], r["User_Name"]);
                    lblTotals.Text = TotalsText(r);
                }
                else
                {
                    lblDocInfo.Text = "رقم المستند: " + id;
                    lblTotals.Text = "";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(GetType().Name, "FillDocument", ex);
            }
        }

        private void RPT_SL_A4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FillDocument();
        }
    }
}
