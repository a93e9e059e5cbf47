/*
 * Fills the main menu's dashboard cards with stock and purchase figures: the highest-value stock
 * items, purchases within the selected date range, the most plentiful items, and items below their
 * minimum quantity. Each of the four loaders gets one or two DataTables and then writes them into
 * a fixed set of label slots. A table comes either from DashboardDataManager, when IsPreloaded is
 * true, or from a SQL query run through db.GetDataAsync. The TotalCount column then decides how
 * many slots stay visible and whether a "+ N" remainder label is shown. The awaits carry no
 * ConfigureAwait(false), so when a loader starts on the UI thread its label updates run back on
 * that thread. A click handler on the first card opens the sales graph form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio;
using System.Globalization;
using DrataLio.CLS;

namespace DrataLio
{
    public partial class frmMainMenu : XtraForm
    {
        // احصل على قيمة جدول يحتوي قائمة
        // اول قيمه كانت اكثر الاصناف سعراً _ عدد الأصناف المخزنه _ اجمالي تكلفه الاصناف
        private async Task LoadHighValueInventoryAsync()
        {
            // Any exception, whether from the query, from a missing column or from a row index
            // beyond the returned rows, is logged in the catch below, and the labels keep whatever
            // they showed before.
            try
            {
                DataTable tbl = new DataTable();

                tbl.Clear();
                // Cost is the stock value of one product, so Prod_Qty 10 at Buy_Price 2.5 gives
                // 25. The two subqueries repeat the same whole-table total and count on every
                // returned row, so reading them from row 0 is enough. An empty Products table
                // returns no rows at all, and that case falls to the else branch.
                string cmdText1 = @"
                        SELECT TOP 4
                            Prod_Name AS item,
                            (Prod_Qty * Buy_Price) AS cost,
                            (SELECT ISNULL(SUM(Prod_Qty * Buy_Price), 0) FROM Products) AS TotalCost, 
                            (SELECT COUNT(*) FROM Products) AS TotalCount
                        FROM Products
                        ORDER BY (Prod_Qty * Buy_Price) DESC";

                // Get Value From DataBase 
                var tbl1 = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblStored : await db.GetDataAsync(cmdText1);

                // When IsPreloaded is true the query text is not run, so TblStored has to carry
                // the item, cost, TotalCost and TotalCount columns that are read below. Otherwise
                // the DataRow indexer throws and the exception is logged.
                tbl = tbl1;

                // A null table or a table with no rows skips the slot filling and uses the
                // empty-state layout in the else branch.
                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    // TotalCount counts every product, not only the rows returned. With 10
                    // products the counter is 10, even though at most four rows come back.
                    int counter = Convert.ToInt32(tbl.Rows[0]["TotalCount"]);
                    // The DBNull check keeps Convert.ToDecimal from failing when the total is
                    // missing, for example in a preloaded table that lacks a value.
                    decimal totlCost = tbl.Rows[0]["TotalCost"] != DBNull.Value ? Convert.ToDecimal(tbl.Rows[0]["TotalCost"]) : 0;

                    // Only three slots exist, so the fourth fetched row is never shown. Products
                    // beyond three go into the remainder text: 10 products give "+ 7".
                    if (counter > 3)
                    {
                        lblItem1.Text = tbl.Rows[0]["item"].ToString();
                        // Costs are rounded to two places and then formatted with "n" in the
                        // current culture, so 1234.567 becomes 1234.57 and shows as 1,234.57 with
                        // a comma group separator.
                        lblItemPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblItem2.Text = tbl.Rows[1]["item"].ToString();
                        lblItemPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblItem3.Text = tbl.Rows[2]["item"].ToString();
                        lblItemPrice3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["cost"]), 2).ToString("n");
                        lblItemsCount.Text = "+ " + (counter - 3).ToString() + " صنف آخر";
                    }
                    else if (counter == 3)
                    {
                        // With exactly three products every slot is filled, and only the remainder
                        // label is hidden.
                        lblItem1.Text = tbl.Rows[0]["item"].ToString();
                        lblItemPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblItem2.Text = tbl.Rows[1]["item"].ToString();
                        lblItemPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblItem3.Text = tbl.Rows[2]["item"].ToString();
                        lblItemPrice3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["cost"]), 2).ToString("n");
                        lblItemsCount.Visible = false;
                    }
                    else if (counter == 2)
                    {
                        // With two products the third slot is hidden together with its LE3 marker
                        // and materialDivider5.
                        lblItem1.Text = tbl.Rows[0]["item"].ToString();
                        lblItemPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblItem2.Text = tbl.Rows[1]["item"].ToString();
                        lblItemPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblItem3.Visible = false;
                        lblItemPrice3.Visible = false;
                        LE3.Visible = false;
                        lblItemsCount.Visible = false;
                        materialDivider5.Visible = false;
                    }
                    else if (counter == 1)
                    {
                        // With one product the second and third slots are hidden, along with their
                        // markers LE2 and LE3 and dividers materialDivider4 and materialDivider5.
                        lblItem1.Text = tbl.Rows[0]["item"].ToString();
                        lblItemPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblItem2.Visible = false;
                        lblItem3.Visible = false;
                        lblItemPrice2.Visible = false;
                        lblItemPrice3.Visible = false;
                        LE2.Visible = false;
                        LE3.Visible = false;
                        lblItemsCount.Visible = false;
                        materialDivider4.Visible = false;
                        materialDivider5.Visible = false;
                    }

                    // The grand total is written in every non-empty branch, whatever the counter
                    // is.
                    lblTotalItemsCost.Text = Math.Round(totlCost, 2).ToString("n");

                }
                else
                {
                    // In the empty state all three slots are hidden, including the first slot's
                    // LE1 and materialDivider3, and the remainder label is reused to show the
                    // no-items message.
                    lblItem1.Visible = false; lblItem2.Visible = false; lblItem3.Visible = false;
                    lblItemPrice1.Visible = false; lblItemPrice2.Visible = false; lblItemPrice3.Visible = false;
                    LE1.Visible = false; LE2.Visible = false; LE3.Visible = false;
                    lblItemsCount.Text = "لم يتم اضافة أصناف في المخزن";
                    lblTotalItemsCost.Text = "0.00";
                    materialDivider3.Visible = false; materialDivider4.Visible = false; materialDivider5.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // The form and method names passed here identify where the logged failure came
                // from.
                CLS.Logger.LogException("frmMainMenu", "LoadHighValueInventoryAsync", ex);
            }
        }

        // احصل على قيمة اجمالي المشتريات
        // كذلك احصل على قيمة جدول يحتوي قائمة 
        // اول 3 اقيام كانت عبارة عن اسماء لأنواع الأصناف _ كذلك قيمتهم الإجمالية
        private async Task LoadPurchasesStatisticsAsync()
        {
            try
            {
                DataTable tbl = new DataTable();
                // Formatting with the invariant culture keeps "/" as the separator, so the text
                // matches the yyyy/mm/dd shape that style 111 parses in the SQL.
                string date1 = dtpFrom.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                string date2 = dtpTo.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                tbl.Clear();


                // The same two parameters feed both queries in this method. They are only used
                // when the tables are fetched from the database.
                var _params = new Dictionary<string, object>
                    {
                        { "@date1", date1 },
                        { "@date2", date2 }
                    };


                string cmdText1, cmdText2, str;

                // Buy_Date is normalised by turning any "-" into "/", then converted with style
                // 111 (yyyy/mm/dd). A value that fails to convert becomes NULL, so that row fails
                // both comparisons and drops out. The range includes both ends, and each Total is
                // divided by its own row's Curr_Factor before summing.
                cmdText1 = @"	SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS buy_total
                                FROM Buy_Details
                                WHERE 
                                    TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
                                    AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)";

                // Get Value From DataBase 
                var tbl1 = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblBuy : await db.GetDataAsync(cmdText1, _params);


                // A preloaded TblBuy is used as it is, so in that case the dtpFrom and dtpTo
                // values have no effect on the total.
                tbl = tbl1;

                // The total is shown only when a row exists and buy_total is not DBNull. Every
                // other case shows 0.00.
                if (tbl != null && tbl.Rows.Count >= 1 && tbl.Rows[0]["buy_total"] != DBNull.Value)
                {
                    lblTotalBuy.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["buy_total"]), 2).ToString("n");
                }
                else
                {
                    // لا توجد بيانات، إظهار صفر
                    lblTotalBuy.Text = "0.00";
                }

                // The month name comes from the current clock and is formatted in the ar-EG
                // culture. It does not come from the date pickers, so the heading names the
                // current month whatever range is selected.
                str = DateTime.Now.ToString("MMMM", new CultureInfo("ar-EG"));

                lblBuyMonth.Text = "إجمالي مشتريات ( " + str + " )";

                ///////////////////////////////////////////////////////////////
                tbl = new DataTable();

                tbl.Clear();
                // Lists up to four purchase lines in the range, with the newest Buy_Date first,
                // each costed as Buy_Qty times Price_ByTax. TotalCount counts purchase lines in
                // the range, not distinct products. The inner join leaves out any line whose
                // Prod_ID has no matching product.
                cmdText2 = @"SELECT TOP 4 Prod_Name AS item, (Buy_Qty * Price_ByTax) AS cost, 
                      (SELECT COUNT(*) FROM Buy_Details WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111) AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)) AS TotalCount 
                      FROM Buy_Details INNER JOIN Products ON Buy_Details.Prod_ID = Products.Prod_ID 
                      WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111) AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)
                      ORDER BY Buy_Date DESC";

                // Get Value From DataBase 
                tbl1 = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblBuyBill : await db.GetDataAsync(cmdText2, _params);


                // With IsPreloaded set, TblBuyBill replaces the second query and must expose the
                // item, cost and TotalCount columns.
                tbl = tbl1;
                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    // The counter comes from TotalCount, so six purchase lines in the range fill
                    // three slots and show "+ 3" in lblBuyCount.
                    int counter = Convert.ToInt32(tbl.Rows[0]["TotalCount"]);
                    if (counter > 3)
                    {
                        lblBuy1.Text = tbl.Rows[0]["item"].ToString();
                        lblBuyPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblBuy2.Text = tbl.Rows[1]["item"].ToString();
                        lblBuyPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblBuy3.Text = tbl.Rows[2]["item"].ToString();
                        lblBuyPrice3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["cost"]), 2).ToString("n");
                        lblBuyCount.Text = "+ " + (counter - 3).ToString() + " صنف آخر";

                    }
                    else if (counter == 3)
                    {

                        // With exactly three lines all slots are filled, and only the remainder
                        // label is hidden.
                        lblBuy1.Text = tbl.Rows[0]["item"].ToString();
                        lblBuyPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblBuy2.Text = tbl.Rows[1]["item"].ToString();
                        lblBuyPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblBuy3.Text = tbl.Rows[2]["item"].ToString();
                        lblBuyPrice3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["cost"]), 2).ToString("n");
                        lblBuyCount.Visible = false;
                    }
                    else if (counter == 2)
                    {

                        // With two lines the third slot is hidden along with its LE6 marker and
                        // materialDivider8.
                        lblBuy1.Text = tbl.Rows[0]["item"].ToString();
                        lblBuyPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblBuy2.Text = tbl.Rows[1]["item"].ToString();
                        lblBuyPrice2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["cost"]), 2).ToString("n");
                        lblBuy3.Visible = false;
                        lblBuyPrice3.Visible = false;
                        LE6.Visible = false;
                        lblBuyCount.Visible = false;
                        materialDivider8.Visible = false;
                    }
                    else if (counter == 1)
                    {
                        // With one line the second and third slots are hidden, along with LE5,
                        // LE6, materialDivider7 and materialDivider8.
                        lblBuy1.Text = tbl.Rows[0]["item"].ToString();
                        lblBuyPrice1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["cost"]), 2).ToString("n");
                        lblBuy2.Visible = false;
                        lblBuy3.Visible = false;
                        lblBuyPrice2.Visible = false;
                        lblBuyPrice3.Visible = false;
                        LE5.Visible = false;
                        LE6.Visible = false;
                        lblBuyCount.Visible = false;
                        materialDivider7.Visible = false;
                        materialDivider8.Visible = false;
                    }
                }
                else
                {
                    // In the empty state all three purchase slots are hidden, including the first
                    // slot's LE4 and materialDivider6. lblTotalBuy keeps the value set earlier in
                    // this method.
                    lblBuy1.Visible = false; lblBuy2.Visible = false; lblBuy3.Visible = false;
                    lblBuyPrice1.Visible = false; lblBuyPrice2.Visible = false; lblBuyPrice3.Visible = false;
                    LE4.Visible = false; LE5.Visible = false; LE6.Visible = false;
                    lblBuyCount.Text = "لا يوجد مشتريات في هذا الشهر";
                    materialDivider6.Visible = false; materialDivider7.Visible = false; materialDivider8.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure in either query ends up here. If the first part already finished,
                // lblTotalBuy and lblBuyMonth keep their new values.
                CLS.Logger.LogException("frmMainMenu", "LoadPurchasesStatisticsAsync", ex);
            }


        }

        // احصل على قيمة جدول يحتوي قائمة 
        // اول 4 اقيام كانت عبارة عن اسماء وكميات اعلى اصناف وفرة في المخزن
        private async Task LoadHighStockStatisticsAsync()
        {
            try
            {
                DataTable tbl = new DataTable();

                tbl.Clear();
                // Reads from vw_ProductQty, ordered by qty from largest to smallest. Five rows are
                // fetched but only four slots exist, and TotalCount counts every row in the view.
                string cmdText1 = @"
                        SELECT TOP 5
	                        item,
	                        qty,
                            (SELECT COUNT(*) FROM vw_ProductQty) AS TotalCount 
                        From vw_ProductQty
                        ORDER BY qty DESC";

                // Get Value From DataBase 
                var tbl1 = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblHigh : await db.GetDataAsync(cmdText1);


                // With IsPreloaded set, TblHigh replaces the query and must expose the item, qty
                // and TotalCount columns.
                tbl = tbl1;
                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    int counter = Convert.ToInt32(tbl.Rows[0]["TotalCount"]);
                    // Four slots are filled and the rest are counted in the remainder label: nine
                    // rows in the view give "+ 5".
                    if (counter > 4)
                    {
                        lblHigh1.Text = tbl.Rows[0]["item"].ToString();
                        // Quantities are rounded to three places and then formatted with "n",
                        // which uses the current culture's default decimal digits. Under a culture
                        // with two digits, 12.3456 rounds to 12.346 and shows as 12.35.
                        lblHighQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["qty"]), 3).ToString("n");
                        lblHigh2.Text = tbl.Rows[1]["item"].ToString();
                        lblHighQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["qty"]), 3).ToString("n");
                        lblHigh3.Text = tbl.Rows[2]["item"].ToString();
                        lblHighQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["qty"]), 3).ToString("n");
                        lblHigh4.Text = tbl.Rows[3]["item"].ToString();
                        lblHighQty4.Text = Math.Round(Convert.ToDecimal(tbl.Rows[3]["qty"]), 3).ToString("n");
                        lblCountHigh.Text = "+ " + (counter - 4).ToString() + " صنف آخر";
                    }
                    else if (counter == 4)
                    {
                        // With exactly four rows all slots are filled, and only the remainder
                        // label is hidden.
                        lblHigh1.Text = tbl.Rows[0]["item"].ToString();
                        lblHighQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["qty"]), 3).ToString("n");
                        lblHigh2.Text = tbl.Rows[1]["item"].ToString();
                        lblHighQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["qty"]), 3).ToString("n");
                        lblHigh3.Text = tbl.Rows[2]["item"].ToString();
                        lblHighQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["qty"]), 3).ToString("n");
                        lblHigh4.Text = tbl.Rows[3]["item"].ToString();
                        lblHighQty4.Text = Math.Round(Convert.ToDecimal(tbl.Rows[3]["qty"]), 3).ToString("n");
                        lblCountHigh.Visible = false;
                    }
                    else if (counter == 3)
                    {
                        // With three rows the fourth slot and materialDivider12 are hidden.
                        lblHigh1.Text = tbl.Rows[0]["item"].ToString();
                        lblHighQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["qty"]), 3).ToString("n");
                        lblHigh2.Text = tbl.Rows[1]["item"].ToString();
                        lblHighQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["qty"]), 3).ToString("n");
                        lblHigh3.Text = tbl.Rows[2]["item"].ToString();
                        lblHighQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["qty"]), 3).ToString("n");
                        lblHigh4.Visible = false;
                        lblHighQty4.Visible = false;
                        materialDivider12.Visible = false;
                        lblCountHigh.Visible = false;
                    }
                    else if (counter == 2)
                    {
                        // With two rows the third and fourth slots are hidden with
                        // materialDivider11 and materialDivider12.
                        lblHigh1.Text = tbl.Rows[0]["item"].ToString();
                        lblHighQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["qty"]), 3).ToString("n");
                        lblHigh2.Text = tbl.Rows[1]["item"].ToString();
                        lblHighQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["qty"]), 3).ToString("n");
                        lblHigh3.Visible = false;
                        lblHighQty3.Visible = false;
                        materialDivider11.Visible = false;
                        lblHigh4.Visible = false;
                        lblHighQty4.Visible = false;
                        materialDivider12.Visible = false;
                        lblCountHigh.Visible = false;
                    }
                    else if (counter == 1)
                    {
                        // With one row slots two to four are hidden with materialDivider10,
                        // materialDivider11 and materialDivider12.
                        lblHigh1.Text = tbl.Rows[0]["item"].ToString();
                        lblHighQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["qty"]), 3).ToString("n");
                        lblHigh2.Visible = false;
                        lblHighQty2.Visible = false;
                        materialDivider10.Visible = false;
                        lblHigh3.Visible = false;
                        lblHighQty3.Visible = false;
                        materialDivider11.Visible = false;
                        lblHigh4.Visible = false;
                        lblHighQty4.Visible = false;
                        materialDivider12.Visible = false;
                        lblCountHigh.Visible = false;
                    }
                }
                else
                {
                    // Each line hides one slot and its divider: slot 1 goes with materialDivider9,
                    // through to slot 4 with materialDivider12. The remainder label then carries
                    // the no-items message.
                    lblHigh1.Visible = false; lblHighQty1.Visible = false; materialDivider9.Visible = false;
                    lblHigh2.Visible = false; lblHighQty2.Visible = false; materialDivider10.Visible = false;
                    lblHigh3.Visible = false; lblHighQty3.Visible = false; materialDivider11.Visible = false;
                    lblHigh4.Visible = false; lblHighQty4.Visible = false; materialDivider12.Visible = false;
                    lblCountHigh.Text = "لا يوجد أصناف وفيرة في المخزن";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the high-stock labels keep their previous state.
                CLS.Logger.LogException("frmMainMenu", "LoadHighStockStatisticsAsync", ex);
            }
        }

        // احصل على قيمة جدول يحتوي قائمة 
        // اول 4 كانت عبارة عن اسماء وكميات اصناف تخطت حد الطلب في المخزن
        private async Task LoadLowStockStatisticsAsync()
        {
            try
            {
                DataTable tbl = new DataTable();

                tbl.Clear();
                // Selects only products whose Prod_Qty is strictly below MiniQty, so a product
                // with quantity 5 and MiniQty 5 is not listed. The lowest quantity comes first,
                // and TotalCount applies the same filter.
                string cmdText = @"SELECT TOP 5 Prod_Name, Prod_Qty,  
                         (SELECT COUNT(*) FROM [Products] WHERE Prod_Qty < MiniQty) AS TotalCount 
                         FROM [Products] WHERE Prod_Qty < MiniQty ORDER BY [Prod_Qty] ASC";

                // Get Value From DataBase 
                var tbl1 = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblLow : await db.GetDataAsync(cmdText);


                // With IsPreloaded set, TblLow replaces the query and must expose the Prod_Name,
                // Prod_Qty and TotalCount columns.
                tbl = tbl1;
                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    // Seven products under their minimum fill four slots and show "+ 3".
                    int counter = Convert.ToInt32(tbl.Rows[0]["TotalCount"]);
                    if (counter > 4)
                    {
                        lblLow1.Text = tbl.Rows[0]["Prod_Name"].ToString();
                        // Unlike the other cards, quantities here use plain ToString after
                        // rounding to three places, so they have no group separators. The decimal
                        // keeps the scale it came in with.
                        lblLowQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["Prod_Qty"]), 3).ToString();
                        lblLow2.Text = tbl.Rows[1]["Prod_Name"].ToString();
                        lblLowQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["Prod_Qty"]), 3).ToString();
                        lblLow3.Text = tbl.Rows[2]["Prod_Name"].ToString();
                        lblLowQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["Prod_Qty"]), 3).ToString();
                        lblLow4.Text = tbl.Rows[3]["Prod_Name"].ToString();
                        lblLowQty4.Text = Math.Round(Convert.ToDecimal(tbl.Rows[3]["Prod_Qty"]), 3).ToString();
                        lblCountLow.Text = "+ " + (counter - 4).ToString() + " صنف آخر";
                    }
                    else if (counter == 4)
                    {
                        // With exactly four products all slots are filled, and only the remainder
                        // label is hidden.
                        lblLow1.Text = tbl.Rows[0]["Prod_Name"].ToString();
                        lblLowQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["Prod_Qty"]), 3).ToString();
                        lblLow2.Text = tbl.Rows[1]["Prod_Name"].ToString();
                        lblLowQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["Prod_Qty"]), 3).ToString();
                        lblLow3.Text = tbl.Rows[2]["Prod_Name"].ToString();
                        lblLowQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["Prod_Qty"]), 3).ToString();
                        lblLow4.Text = tbl.Rows[3]["Prod_Name"].ToString();
                        lblLowQty4.Text = Math.Round(Convert.ToDecimal(tbl.Rows[3]["Prod_Qty"]), 3).ToString();
                        lblCountLow.Visible = false;
                    }
                    else if (counter == 3)
                    {
                        // Dividers in this card are numbered in reverse: slot 4 goes with
                        // materialDivider13, and slot 1 with materialDivider16.
                        lblLow1.Text = tbl.Rows[0]["Prod_Name"].ToString();
                        lblLowQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["Prod_Qty"]), 3).ToString();
                        lblLow2.Text = tbl.Rows[1]["Prod_Name"].ToString();
                        lblLowQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["Prod_Qty"]), 3).ToString();
                        lblLow3.Text = tbl.Rows[2]["Prod_Name"].ToString();
                        lblLowQty3.Text = Math.Round(Convert.ToDecimal(tbl.Rows[2]["Prod_Qty"]), 3).ToString();
                        lblLow4.Visible = false;
                        lblLowQty4.Visible = false;
                        materialDivider13.Visible = false;
                        lblCountLow.Visible = false;
                    }
                    else if (counter == 2)
                    {

                        // With two products slots three and four are hidden with materialDivider14
                        // and materialDivider13.
                        lblLow1.Text = tbl.Rows[0]["Prod_Name"].ToString();
                        lblLowQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["Prod_Qty"]), 3).ToString();
                        lblLow2.Text = tbl.Rows[1]["Prod_Name"].ToString();
                        lblLowQty2.Text = Math.Round(Convert.ToDecimal(tbl.Rows[1]["Prod_Qty"]), 3).ToString();
                        lblLow3.Visible = false;
                        lblLowQty3.Visible = false;
                        materialDivider14.Visible = false;
                        lblLow4.Visible = false;
                        lblLowQty4.Visible = false;
                        materialDivider13.Visible = false;
                        lblCountLow.Visible = false;
                    }
                    else if (counter == 1)
                    {
                        // With one product slots two to four are hidden with materialDivider15,
                        // materialDivider14 and materialDivider13.
                        lblLow1.Text = tbl.Rows[0]["Prod_Name"].ToString();
                        lblLowQty1.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["Prod_Qty"]), 3).ToString();
                        lblLow2.Visible = false;
                        lblLowQty2.Visible = false;
                        materialDivider15.Visible = false;
                        lblLow3.Visible = false;
                        lblLowQty3.Visible = false;
                        materialDivider14.Visible = false;
                        lblLow4.Visible = false;
                        lblLowQty4.Visible = false;
                        materialDivider13.Visible = false;
                        lblCountLow.Visible = false;
                    }
                }
                else
                {
                    // In the empty state all four slots are hidden with materialDivider16 down to
                    // materialDivider13, and the remainder label shows the no-items message.
                    lblLow1.Visible = false; lblLowQty1.Visible = false; materialDivider16.Visible = false;
                    lblLow2.Visible = false; lblLowQty2.Visible = false; materialDivider15.Visible = false;
                    lblLow3.Visible = false; lblLowQty3.Visible = false; materialDivider14.Visible = false;
                    lblLow4.Visible = false; lblLowQty4.Visible = false; materialDivider13.Visible = false;
                    lblCountLow.Text = "لا يوجد أصناف تخطت حد الطلب";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the low-stock labels keep their previous state.
                CLS.Logger.LogException("frmMainMenu", "LoadLowStockStatisticsAsync", ex);
            }

        }

        private void materialCard1_Click(object sender, EventArgs e)
        {
            // Passes this form's MdiParent and the strings "Sales" and "SaleReport" to
            // clsFillData.OpenMdiForm for frmSaleGraph.
            clsFillData.OpenMdiForm<frmSaleGraph>(MdiParent, "Sales", "SaleReport");
        }
    }
}
