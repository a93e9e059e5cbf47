/*
 * Loads a stock valuation report from a stored procedure and shows it in a grid, with a total
 * value and a row count in the footer. The toggle picks the mode: on gives "SALE", off gives
 * "COST". FillStockGrid shows the matching price column, queries, binds the rows and then calls
 * UpdateTotal. UpdateTotal reads the same BindingSource to fill the footer labels. The refresh
 * button, the toggle and the form's Shown event each run the full reload.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmStockCostRPT : Form
    {
        #region "Properties"
        Database db = new Database();
        Alert alert = new Alert();
        /// <summary>
        /// Read once when the form is built, so every refresh labels the total with the same
        /// currency name.
        /// </summary>
        private readonly string MainCurrency = clsFillData.GetMainCurrencyName();
        #endregion

        #region "Constructor"
        public frmStockCostRPT()
        {
            InitializeComponent();
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// دالة لتحميل جدول المخزون
        /// </summary>
        private void FillStockGrid()
        {
            try
            {
                // تحديد وضع الحساب بناءً على حالة الـ Toggle
                string calcMode = tglPriceType.IsOn ? "SALE" : "COST";

                // Setting VisibleIndex to -1 hides a column, so only one price column shows at
                // position 5.
                if (calcMode == "SALE")
                {
                    gvStock.Columns["BuyPricePerSmallUnit"].VisibleIndex = -1;
                    gvStock.Columns["Sale_PriceByTax"].VisibleIndex = 5;
                    lbltitle.Text = "تقرير جرد المخزون حسب سعر البيع";
                }
                else
                {
                    gvStock.Columns["BuyPricePerSmallUnit"].VisibleIndex = 5;
                    gvStock.Columns["Sale_PriceByTax"].VisibleIndex = -1;
                    lbltitle.Text = "تقرير جرد المخزون حسب سعر التكلفة";
                }

                string SQL = "GetProductsStockValuationProc";
                Dictionary<string, object> Para = new Dictionary<string, object>()
                {
                    {"@CalcMode" , calcMode }
                };

                // The mode string is the only parameter, so the procedure decides which price each
                // row's TotalValue uses.
                var dt = db.readDataV2(SQL, Para, true);

                if (dt != null && dt.Rows.Count > 0)
                {
                    var results = dt.ToList<CLS_ProductStockValuation>();
                    cLSProductStockValuationBS.DataSource = results;
                    UpdateTotal(); // ✅ تحديث الإجمالي بعد التحميل الناجح
                }
                else
                {
                    // Clearing leaves either an emptied list or a non-list source, and UpdateTotal
                    // shows zeros either way.
                    cLSProductStockValuationBS.Clear();
                    UpdateTotal();
                }
            }
            catch (ArgumentException ex)
            {
                // Argument errors show their own message; any other exception gets a generic one.
                // Both are logged.
                Logger.LogException("frmStockCostRPT", "FillStockGrid", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStockCostRPT", "FillStockGrid", ex);
                alert.goAlert("حدث خطأ أثناء تحميل البيانات", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void UpdateTotal()
        {
            try
            {
                // Only a List binding is summed; any other DataSource falls to the zero branch.
                var data = cLSProductStockValuationBS.DataSource as List<CLS_ProductStockValuation>;

                if (data != null)
                {
                    // Rows with TotalValue 10.5 and 4.25 give "14.75" here and a count of "2".
                    decimal totalSum = data.Sum(x => x.TotalValue);

                    LabelTotal.Text = MainCurrency + " : الإجمالي";
                    lblTotal.Text = totalSum.ToString("N2");
                    lblProductsCount.Text = data.Count.ToString();
                }
                else
                {
                    LabelTotal.Text = MainCurrency + " : الإجمالي";
                    lblTotal.Text = "0.00";
                    lblProductsCount.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStockCostRPT", "UpdateTotal", ex);
                alert.goAlert("حدث خطأ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region "Events"

        private void btnReq_Click(object sender, EventArgs e)
        {
            FillStockGrid();
        }

        private void tglPriceType_Toggled(object sender, EventArgs e)
        {
            FillStockGrid();
        }

        /// <summary>
        /// Loading on Shown rather than in the constructor lets the form appear before the query
        /// runs.
        /// </summary>
        private void frmStockCostRPT_Shown(object sender, EventArgs e)
        {
            FillStockGrid();
        }
        #endregion
    }
}
