using System;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Expense list and expense voucher print. The rows come from the stored procedure
    /// sp_Expense_GetByDate (query of sqlDataSource1; callers set its @FromDate/@ToDate and may
    /// narrow the rows with FilterString, e.g. "[ExpenseID] = 7" for one voucher). Callers set
    /// the title (xrLabelTitle) and the totals line (xrLabelTotalAmount).
    /// </summary>
    public partial class RPT_Expemses : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_Expemses()
        {
            InitializeComponent();
            xrLabelTitle.Text = "تقرير المصروفات";
        }

        private void RPT_Expemses_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RPT_CompanyHeader.Fill(lblCompName, lblCompInfo);
                lblDocInfo.Text = "تاريخ الطباعة: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "    المستخدم: " + SessionManager.UserName;
            }
            catch (Exception ex)
            {
                Logger.LogException("RPT_Expemses", "BeforePrint", ex);
            }
        }
    }
}
