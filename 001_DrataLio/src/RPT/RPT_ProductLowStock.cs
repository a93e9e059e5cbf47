/*
 * Builds the low-stock list at print time: the BeforePrint handler reads the hidden QtyFilter
 * parameter, runs one query with it, binds the rows and fills the header and count labels from the
 * same filter and row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Products at or below their reorder level (Prod_Qty &lt;= MiniQty). "QtyFilter" narrows
    /// the list: -1 all of them, 0 those with no quantity left, 1 those with some quantity.
    /// </summary>
    public partial class RPT_ProductLowStock : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_ProductLowStock()
        {
            InitializeComponent();
        }

        private void RPT_ProductLowStock_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                int filter = -1;
                // A null or non-numeric value makes TryParse fail and set filter to 0, which
                // selects zero-quantity products.
                int.TryParse(Convert.ToString(prmQtyFilter.Value), out filter);
                lblTitle.Text = "تقرير الأصناف منخفضة المخزون";

                // A missing MiniQty counts as 0, so such a product is listed only at zero or
                // negative quantity; a filter other than -1, 0 or 1 matches no rows.
                DataTable dt = new Database().GetData(@"
                    SELECT p.Prod_ID, p.Prod_Name, p.Prod_Barcode, g.Group_Name, p.Main_UnitName AS Unit_Name,
                           p.Prod_Qty, ISNULL(p.MiniQty, 0) AS MiniQty
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON g.Group_ID = p.MainGroup_ID
                    WHERE p.Prod_Qty <= ISNULL(p.MiniQty, 0)
                      AND (@QtyFilter = -1 OR (@QtyFilter = 0 AND p.Prod_Qty = 0) OR (@QtyFilter = 1 AND p.Prod_Qty > 0))
                    ORDER BY p.Prod_Qty, p.Prod_Name",
                    new Dictionary<string, object> { { "@QtyFilter", filter } }, false);
                DataSource = dt;
                DataMember = "";

                // Any filter other than 0 or 1 is labelled as all.
                lblDocInfo.Text = "الفلتر: " + (filter == 0 ? "الكمية = 0" : filter == 1 ? "الكمية أكبر من 0" : "الكل")
                    + "    تاريخ الطباعة: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                lblTotals.Text = "عدد الأصناف: " + dt.Rows.Count;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so printing goes on with whatever was set
                // before the failure.
                Logger.LogException("RPT_ProductLowStock", "BeforePrint", ex);
            }
        }
    }
}
