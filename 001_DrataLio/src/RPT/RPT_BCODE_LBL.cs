/*
 * Prints one barcode label for a product. It adds three hidden parameters, and just before
 * printing reads the product's name and barcode by id. It pairs them with the price and currency
 * passed in and hands the base layout a one-item list, whose fields its bindings display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Barcode label of one product by id (clsFillData.PrintBarcode): the product's name and
    /// barcode are read from Products for "PID"; the price and currency printed are the "PRICE"
    /// and "CURR" parameters.
    /// </summary>
    public class RPT_BCODE_LBL : RPT_BarCode_LBL
    {
        public RPT_BCODE_LBL()
        {
            Parameters.AddRange(new[]
            {
                new DevExpress.XtraReports.Parameters.Parameter { Name = "PID", Type = typeof(int), Visible = false },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "CURR", Type = typeof(string), Visible = false },
                new DevExpress.XtraReports.Parameters.Parameter { Name = "PRICE", Type = typeof(decimal), Visible = false }
            });
            BeforePrint += RPT_BCODE_LBL_BeforePrint;
        }

        private void RPT_BCODE_LBL_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A PID that is missing or not an integer leaves pid at 0.
                int.TryParse(Convert.ToString(Parameters["PID"].Value), out int pid);
                DataTable dt = new Database().GetData("SELECT Prod_Name, Prod_Barcode FROM dbo.Products WHERE Prod_ID = @PID",
                    new Dictionary<string, object> { { "@PID", pid } }, false);
                var label = new CLS_Barcode_LBL
                {
                    CURR = Convert.ToString(Parameters["CURR"].Value),
                    Price = Convert.ToDecimal(Parameters["PRICE"].Value ?? 0m)
                };
                // With no matching product the label still prints, with only price and currency.
                if (dt.Rows.Count > 0)
                {
                    label.ProdName = dt.Rows[0]["Prod_Name"]?.ToString();
                    label.Barcode = dt.Rows[0]["Prod_Barcode"]?.ToString();
                }
                // One item, so the detail band prints exactly once.
                DataSource = new List<CLS_Barcode_LBL> { label };
            }
            catch (Exception ex)
            {
                Logger.LogException(GetType().Name, "BeforePrint", ex);
            }
        }
    }
}
