using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// شاشة الدفع لفواتير المشتريات والمرتجعات: frm_Pay on what the caller left in settings.
    /// Reads matlop (the total) and isCashCust (cash or credit), and madfo3 for a credit invoice;
    /// confirming writes madfo3, baqy, PayVisa and isPressEnter = true, cancelling isPressEnter =
    /// false. The amounts are in the bill's currency, the current currency its screen keeps in
    /// settings (the base currency when none is set).
    /// </summary>
    public class frmPayBill : frm_Pay
    {
        public frmPayBill() : this(BillCurrency()) { }

        private frmPayBill(Tuple<int, string> curr)
            : base(Properties.Settings.Default.matlop, curr.Item1, 1m, curr.Item2, "", !Properties.Settings.Default.isCashCust) { }

        /// <summary>
        /// As frmINV_Sale does after frm_Pay: the paid amount is the invoice total for a cash
        /// invoice (the cash handed over beyond it is change), the entered amount for a credit one.
        /// A window closed without confirming saves nothing, as cancelling does.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (Confirmed)
                Properties.Settings.Default.madfo3 = PaidAmount;
            Properties.Settings.Default.isPressEnter = Confirmed;
            Properties.Settings.Default.Save();
            base.OnFormClosed(e);
        }

        private static Tuple<int, string> BillCurrency()
        {
            try
            {
                DataTable dt = new Database().readDataV2(
                    "SELECT TOP 1 Curr_ID, Curr_Name FROM Currency WHERE Curr_ID = @id OR Curr_Type <> @type ORDER BY CASE WHEN Curr_ID = @id THEN 0 ELSE 1 END, Curr_ID",
                    new Dictionary<string, object> { { "@id", Properties.Settings.Default.CurrentCurrency }, { "@type", "عملة ثانية" } }, false);
                if (dt != null && dt.Rows.Count > 0)
                    return Tuple.Create(Convert.ToInt32(dt.Rows[0]["Curr_ID"]), Convert.ToString(dt.Rows[0]["Curr_Name"]));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPayBill", "BillCurrency", ex);
            }
            return Tuple.Create(0, "");
        }
    }
}
