/*
 * Shows a monthly business dashboard. On load it sets the date pickers to the current calendar
 * month, wires the tile clicks to other screens, then calls one stored procedure that returns
 * eight result sets. LoadDashboardDataAsync hands each result set, by position, to a Bind method
 * that fills labels or rebuilds a chart. After that, AlignLabelsRightAndFormatCurrency appends the
 * currency name to the money labels and restyles them. Binding must run before formatting, because
 * the formatter adds to text the binders have just written. The refresh button runs the same load
 * path again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrataLio.CLS;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;

namespace DrataLio.Forms
{
    public partial class frmStatisticMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the async dashboard query and the synchronous currency lookup in
        /// GetLocalCurrency.
        /// </summary>
        Database db = new Database();

        public frmStatisticMenu()
        {
            InitializeComponent();
            // Stays hidden until a load starts; LoadDashboardDataAsync shows it and its finally
            // block hides it again.
            progressPanel1.Visible = false;
        }

        private async void frmStatisticMenu_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime firstDay = new DateTime(now.Year, now.Month, 1);
            // The last day is the first of the next month minus one day, so a 30-day month gives
            // day 30 and a 31-day month gives day 31.
            DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);

            dtpFrom.Value = firstDay;
            dtpTo.Value = lastDay;

            // The search is recursive because of the true argument, so handlers are attached only
            // when a control named tileControl2 exists anywhere in the form's control tree.
            if (this.Controls.Find("tileControl2", true).Length > 0)
            {
                tilePOS.ItemClick += tilePOS_ItemClick;
                tileUsers.ItemClick += tileUsers_ItemClick;
                tileReturn.ItemClick += tileReturn_ItemClick;
                tileProducts.ItemClick += tileProducts_ItemClick;
                tileCustomers.ItemClick += tileCustomers_ItemClick;
                tileProductDetails.ItemClick += tileProductDetails_ItemClick;
                tilePurchases.ItemClick += tilePurchases_ItemClick;
                tileSuppliers.ItemClick += tileSuppliers_ItemClick;
                tileSalesProfit.ItemClick += tileSalesProfit_ItemClick;
                tileBalance.ItemClick += tileBalance_ItemClick;
            }

            // Any exception from the load is caught inside LoadDashboardDataAsync, so none escapes
            // this async void handler.
            await LoadDashboardDataAsync();
        }

        private async Task LoadDashboardDataAsync()
        {
            try
            {
                this.progressPanel1.Visible = true;
                this.progressPanel1.BringToFront();

                DateTime now = DateTime.Now;
                DateTime currentFrom = new DateTime(now.Year, now.Month, 1);
                // The comparison period is the calendar month before the current one, worked out
                // from today's date and not from the pickers; previousTo is the day before the
                // current month starts.
                DateTime previousFrom = currentFrom.AddMonths(-1);
                DateTime previousTo = currentFrom.AddDays(-1);

                // Dates are sent as yyyy-MM-dd strings, so the time-of-day part of the picker
                // values is dropped.
                var parameters = new Dictionary<string, object>
                {
                    { "@date1", dtpFrom.Value.ToString("yyyy-MM-dd") },
                    { "@date2", dtpTo.Value.ToString("yyyy-MM-dd") },
                    { "@prev1", previousFrom.ToString("yyyy-MM-dd") },
                    { "@prev2", previousTo.ToString("yyyy-MM-dd") }
                };

                DataSet ds = await db.ReadDataSetAsync("sp_GetDashboardStatistics", parameters, true, null, null);

                // Tables are matched by position, so the procedure must return exactly eight
                // result sets in this order. Any other count leaves the labels and charts as they
                // were and skips currency formatting, with no message.
                if (ds != null && ds.Tables.Count == 8)
                {
                    BindSalesData(ds.Tables[0], ds.Tables[1]);
                    BindExpensesData(ds.Tables[2]);
                    BindPurchasesData(ds.Tables[3]);
                    BindTopPurchases(ds.Tables[4]);
                    BindStoredValue(ds.Tables[5]);
                    BindHighStock(ds.Tables[6]);
                    BindLowStock(ds.Tables[7]);

                    AlignLabelsRightAndFormatCurrency();
                }
            }
            catch (Exception ex)
            {
                // This also catches failures thrown by the Bind methods, such as a missing column
                // or a value that cannot be converted.
                Logger.LogException("frmStatisticMenu", "LoadDashboardDataAsync", ex);
                XtraMessageBox.Show("حدث خطأ أثناء تحميل البيانات. يرجى التأكد من تنفيذ الإجراء المخزن (Stored Procedure) في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both success and failure, so the progress panel never stays visible.
                this.progressPanel1.Visible = false;
            }
        }

        private void BindSalesData(DataTable currentSales, DataTable previousSales)
        {
            decimal currentTotal = 0;

            // The guard skips Compute on an empty table, where the SUM would be DBNull and
            // Convert.ToDecimal would throw; the total then stays 0.
            if (currentSales.Rows.Count > 0)
            {
                currentTotal = Math.Round(Convert.ToDecimal(currentSales.Compute("SUM(sale_total)", "")), 2);
            }

            lblTotalSale.Text = currentTotal.ToString("n");

            decimal prevTotal = 0;
            if (previousSales.Rows.Count > 0)
            {
                prevTotal = Math.Round(Convert.ToDecimal(previousSales.Compute("SUM(sale_total)", "")), 2);
            }

            decimal grow = 0;
            if (prevTotal != 0)
            {
                // A positive value means sales fell and a negative value means they rose. With
                // prevTotal 1000 and currentTotal 1200, grow = 100 - 120 = -20, shown as "20 %" in
                // green; with currentTotal 800, grow = 20, shown in red.
                grow = (100 - (currentTotal / prevTotal * 100));
            }
            else if (prevTotal == 0 && currentTotal > 0)
            {
                // With no previous sales and some current sales, the label shows "100 %" in green.
                // If both totals are zero, or current is negative, grow stays 0 and the gray
                // branch runs.
                grow = -100;
            }

            if (grow > 0)
            {
                lblGrowSale.Text = Math.Round(grow, 2) + " %";
                lblGrowSale.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            else if (grow < 0)
            {
                lblGrowSale.Text = Math.Round(Math.Abs(grow), 2) + " %";
                lblGrowSale.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblGrowSale.Text = "0.00 %";
                lblGrowSale.Appearance.ForeColor = System.Drawing.Color.Gray;
            }

            // The chart is cleared and rebuilt on every load, with one line point per row,
            // labelled by sale_month.
            chartSales.Series.Clear();
            DevExpress.XtraCharts.Series seriesSales = new DevExpress.XtraCharts.Series("المبيعات", DevExpress.XtraCharts.ViewType.Line);
            foreach (DataRow row in currentSales.Rows)
            {
                string month = row["sale_month"].ToString();
                double amount = Convert.ToDouble(row["sale_total"]);
                seriesSales.Points.Add(new DevExpress.XtraCharts.SeriesPoint(month, amount));
            }
            chartSales.Series.Add(seriesSales);
        }

        /// <summary>
        /// Follows the same steps as the sales binding, using the exp_total and exp_month columns
        /// and a bar chart. There is no comparison with the previous period.
        /// </summary>
        private void BindExpensesData(DataTable expenses)
        {
            decimal total = 0;
            if (expenses.Rows.Count > 0)
            {
                total = Math.Round(Convert.ToDecimal(expenses.Compute("SUM(exp_total)", "")), 2);
            }
            lblTotalExpenses.Text = total.ToString("n");

            chartExpenses.Series.Clear();
            DevExpress.XtraCharts.Series seriesExp = new DevExpress.XtraCharts.Series("المصروفات", DevExpress.XtraCharts.ViewType.Bar);
            foreach (DataRow row in expenses.Rows)
            {
                string month = row["exp_month"].ToString();
                double amount = Convert.ToDouble(row["exp_total"]);
                seriesExp.Points.Add(new DevExpress.XtraCharts.SeriesPoint(month, amount));
            }
            chartExpenses.Series.Add(seriesExp);
        }

        /// <summary>
        /// Shows only the summed buy_total; purchases have no chart.
        /// </summary>
        private void BindPurchasesData(DataTable purchases)
        {
            decimal total = 0;
            if (purchases.Rows.Count > 0)
            {
                total = Math.Round(Convert.ToDecimal(purchases.Compute("SUM(buy_total)", "")), 2);
            }
            lblTotalBuy.Text = total.ToString("n");
        }

        /// <summary>
        /// Fills at most the first two rows. If fewer rows come back, the unused labels keep
        /// whatever text they already had.
        /// </summary>
        private void BindTopPurchases(DataTable topPurchases)
        {
            if (topPurchases.Rows.Count > 0)
            {
                lblBuy1.Text = topPurchases.Rows[0]["item"].ToString();
                lblBuyPrice1.Text = Convert.ToDecimal(topPurchases.Rows[0]["cost"]).ToString("n");
            }

            if (topPurchases.Rows.Count > 1)
            {
                lblBuy2.Text = topPurchases.Rows[1]["item"].ToString();
                lblBuyPrice2.Text = Convert.ToDecimal(topPurchases.Rows[1]["cost"]).ToString("n");
            }
        }

        /// <summary>
        /// The total adds up cost over all rows, while only the first two rows are shown by name
        /// and cost.
        /// </summary>
        private void BindStoredValue(DataTable stored)
        {
            decimal total = 0;
            if (stored.Rows.Count > 0)
            {
                total = Math.Round(Convert.ToDecimal(stored.Compute("SUM(cost)", "")), 2);
            }
            lblTotalItemsCost.Text = total.ToString("n");

            if (stored.Rows.Count > 0)
            {
                lblItem1.Text = stored.Rows[0]["item"].ToString();
                lblItemPrice1.Text = Convert.ToDecimal(stored.Rows[0]["cost"]).ToString("n");
            }

            if (stored.Rows.Count > 1)
            {
                lblItem2.Text = stored.Rows[1]["item"].ToString();
                lblItemPrice2.Text = Convert.ToDecimal(stored.Rows[1]["cost"]).ToString("n");
            }
        }

        private void BindHighStock(DataTable highStock)
        {
            if (highStock.Rows.Count > 0)
            {
                lblHigh1.Text = highStock.Rows[0]["item"].ToString();
                lblHighQty1.Text = Convert.ToDecimal(highStock.Rows[0]["qty"]).ToString("n");
            }

            if (highStock.Rows.Count > 1)
            {
                lblHigh2.Text = highStock.Rows[1]["item"].ToString();
                lblHighQty2.Text = Convert.ToDecimal(highStock.Rows[1]["qty"]).ToString("n");
            }
        }

        /// <summary>
        /// This result set uses the Prod_Name and Prod_Qty columns, unlike the item and qty columns
        /// used for high stock.
        /// </summary>
        private void BindLowStock(DataTable lowStock)
        {
            if (lowStock.Rows.Count > 0)
            {
                lblLow1.Text = lowStock.Rows[0]["Prod_Name"].ToString();
                lblLowQty1.Text = Convert.ToDecimal(lowStock.Rows[0]["Prod_Qty"]).ToString("n");
            }

            if (lowStock.Rows.Count > 1)
            {
                lblLow2.Text = lowStock.Rows[1]["Prod_Name"].ToString();
                lblLowQty2.Text = Convert.ToDecimal(lowStock.Rows[1]["Prod_Qty"]).ToString("n");
            }
        }

        /// <summary>
        /// The pickers are read again, so a changed date range applies. The comparison period is
        /// still the month before the current calendar month.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadDashboardDataAsync();
        }

        /// <summary>
        /// Returns the first Curr_Name whose type matches the base-currency label. It falls back to
        /// "##" when no row matches or the query throws; the exception is logged and not shown to
        /// the user.
        /// </summary>
        private string GetLocalCurrency()
        {
            string curr = "##";
            try
            {
                DataTable curr1 = db.readDataV2("SELECT [Curr_Name] FROM [dbo].[Currency] WHERE Curr_Type = N'عملة اساسية'", new Dictionary<string, object>() { }, false, null);
                if (curr1.Rows.Count > 0)
                {
                    curr = curr1.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStatisticMenu", "GetLocalCurrency", ex);
            }
            return curr;
        }

        private void AlignLabelsRightAndFormatCurrency()
        {
            // Because of the leading space, 1,250.00 becomes "1,250.00 " followed by the currency
            // name. The Contains checks stop a second suffix on refresh for price labels that the
            // binders did not rewrite because fewer than two rows came back.
            string curr = " " + GetLocalCurrency();

            if (!lblTotalSale.Text.Contains(curr)) lblTotalSale.Text += curr;
            if (!lblTotalBuy.Text.Contains(curr)) lblTotalBuy.Text += curr;
            if (!lblTotalExpenses.Text.Contains(curr)) lblTotalExpenses.Text += curr;
            if (!lblTotalItemsCost.Text.Contains(curr)) lblTotalItemsCost.Text += curr;

            if (!lblBuyPrice1.Text.Contains(curr)) lblBuyPrice1.Text += curr;
            if (!lblBuyPrice2.Text.Contains(curr)) lblBuyPrice2.Text += curr;
            if (!lblItemPrice1.Text.Contains(curr)) lblItemPrice1.Text += curr;
            if (!lblItemPrice2.Text.Contains(curr)) lblItemPrice2.Text += curr;

            // New font objects are created on every call, and every styled label shares them.
            System.Drawing.Font boldBig = new System.Drawing.Font("29LT Bukra", 20F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font boldMedium = new System.Drawing.Font("29LT Bukra", 12F, System.Drawing.FontStyle.Bold);

            // Each label in these six panels gets a fixed width of the panel width minus 40 and is
            // placed at x = 20, leaving a 20-pixel margin on each side. Its text is set to the
            // near alignment.
            var panels = new DevExpress.XtraEditors.PanelControl[] { pnlSales, pnlBuy, pnlExpenses, pnlStock, pnlHigh, pnlLow };
            foreach (var p in panels)
            {
                foreach (Control c in p.Controls)
                {
                    if (c is DevExpress.XtraEditors.LabelControl lbl)
                    {
                        lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                        lbl.Width = p.Width - 40;
                        lbl.Location = new System.Drawing.Point(20, lbl.Location.Y);

                        lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                        // Labels whose name starts with lblTotal get the 20pt font, labels
                        // starting with lblTitle keep their current font, and all others get the
                        // 12pt font. UseFont is set for every label either way.
                        if (lbl.Name.StartsWith("lblTotal") || lbl.Name == "lblTotalItemsCost")
                        {
                            lbl.Appearance.Font = boldBig;
                        }
                        else if (lbl.Name != "lblTitleSales" && !lbl.Name.StartsWith("lblTitle"))
                        {
                            lbl.Appearance.Font = boldMedium;
                        }
                        lbl.Appearance.Options.UseFont = true;
                    }
                }
            }
        }

        private void tilePOS_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Each tile handler passes a form type and two string keys to clsFillData.OpenMdiForm,
            // under this form's MdiParent.
            clsFillData.OpenMdiForm<Forms.frmINV_Sale>(this.MdiParent, "Sales", "Sale");
        }
        private void tileUsers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmUsersPermitions>(this.MdiParent, "UserManagement", "UserPermissions");
        }
        private void tileReturn_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmReturnsRep>(this.MdiParent, "Returns", "ReturnsReport");
        }
        private void tileProducts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProducts>(this.MdiParent, "Settings", "Products");
        }
        private void tileCustomers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.Customers.frmCustomers>(this.MdiParent, "Customers", "Customers");
        }
        private void tileProductDetails_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProductsDetails>(this.MdiParent, "Inventory", "StoreReports");
        }
        private void tilePurchases_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmInvoicePurchase>(this.MdiParent, "Purchases", "Buy");
        }
        private void tileSuppliers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmSuppliers>(this.MdiParent, "Suppliers", "Suppliers");
        }
        private void tileSalesProfit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            clsFillData.OpenMdiForm<Forms.frmProfitsReport>(this.MdiParent, "Sales", "SaleProfit");
        }
        private void tileBalance_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Unlike the other tiles, the balance screen opens directly as a modal dialog and not
            // through OpenMdiForm.
            Forms.SafeAndBank.frmSafeBalance f = new Forms.SafeAndBank.frmSafeBalance();
            f.ShowDialog();
        }
    }
}
