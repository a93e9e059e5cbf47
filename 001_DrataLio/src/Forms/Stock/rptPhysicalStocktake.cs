/*
 * Fills a DevExpress stocktake report in one call. InitData reads the first Company_Info row into
 * the header labels and logo, then writes the session, status and KPI values the caller passes in.
 * It builds one "StocktakeDetails" table and makes it the report's data source. Item rows come
 * from the caller's table when it has rows; otherwise from a Stocktake_Detail query when the id is
 * positive; otherwise the table is empty. Exceptions are logged, not thrown, so a failure leaves
 * whatever was already set on the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Stock
{
    public partial class rptPhysicalStocktake : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// One helper instance serves both the company query and the item query below.
        /// </summary>
        private readonly Database db = new Database();

        public rptPhysicalStocktake()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The KPI arguments are shown exactly as passed and are not recomputed from itemsTable. A
        /// stocktakeId of zero or less is treated as an unsaved draft and never triggers the
        /// database fallback.
        /// </summary>
        public void InitData(long stocktakeId, string status, string storeName, DateTime stockDate, string userName, string notes, int totalItems, int matchedItems, int discrepancies, decimal netVarianceCost, DataTable itemsTable)
        {
            try
            {
                // 1. Fetch Company_Info
                DataTable dtComp = db.GetData("SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info");
                // With no company row, the header labels keep whatever text they held before this
                // call.
                if (dtComp != null && dtComp.Rows.Count > 0)
                {
                    DataRow rowComp = dtComp.Rows[0];
                    lblCompName.Text = rowComp["Comp_Name"]?.ToString() ?? "";
                    lblCompAddress.Text = rowComp["Comp_Address"]?.ToString() ?? "";

                    string phone1 = rowComp["Comp_Phone1"]?.ToString() ?? "";
                    string phone2 = rowComp["Comp_Phone2"]?.ToString() ?? "";
                    // Wrap numbers in LRE (\u202A) and PDF (\u202C) to force stable left-to-right numeric rendering
                    string p1Formatted = !string.IsNullOrEmpty(phone1) ? "\u202A" + phone1 + "\u202C" : "";
                    string p2Formatted = !string.IsNullOrEmpty(phone2) ? "\u202A" + phone2 + "\u202C" : "";
                    
                    // Both numbers present gives "هاتف: A  |  B". If only one is present, it is
                    // shown alone, whichever it is. If neither is present, the label is cleared.
                    if (!string.IsNullOrEmpty(p1Formatted) && !string.IsNullOrEmpty(p2Formatted))
                    {
                        lblCompPhone.Text = "هاتف: " + p1Formatted + "  |  " + p2Formatted;
                    }
                    else if (!string.IsNullOrEmpty(p1Formatted))
                    {
                        lblCompPhone.Text = "هاتف: " + p1Formatted;
                    }
                    else if (!string.IsNullOrEmpty(p2Formatted))
                    {
                        lblCompPhone.Text = "هاتف: " + p2Formatted;
                    }
                    else
                    {
                        lblCompPhone.Text = "";
                    }

                    // A value that is not a byte array, or bytes that are not a valid image, land
                    // in the catch below, which clears the logo instead of failing the report.
                    if (rowComp["Comp_Logo"] != DBNull.Value && rowComp["Comp_Logo"] != null)
                    {
                        try
                        {
                            byte[] logoBytes = (byte[])rowComp["Comp_Logo"];
                            if (logoBytes.Length > 0)
                            {
                                using (MemoryStream ms = new MemoryStream(logoBytes))
                                using (Image img = Image.FromStream(ms))
                                {
                                    // The image is copied into a new Bitmap because an image from
                                    // Image.FromStream needs its stream to stay open. The copy
                                    // keeps working after the stream and the source image are
                                    // disposed.
                                    picLogo.Image = new Bitmap(img);
                                }
                            }
                        }
                        catch
                        {
                            picLogo.Image = null;
                        }
                    }
                }

                // 2. Main Session Metadata Parameters
                lblSessionID.Text = stocktakeId > 0 ? string.Format("رقم الجلسة: #{0}", stocktakeId) : "رقم الجلسة: مسودة جديدة";
                // The store name is not checked, so a null name leaves only the prefix.
                lblStoreName.Text = "المستودع: " + storeName;
                lblStockDate.Text = string.Format("تاريخ الجرد: {0:yyyy-MM-dd HH:mm}", stockDate);
                // A blank or whitespace-only userName falls back to the signed-in session user.
                lblUserName.Text = "المسؤول: " + (string.IsNullOrWhiteSpace(userName) ? SessionManager.UserName : userName);
                lblNotes.Text = "الملاحظات: " + (string.IsNullOrWhiteSpace(notes) ? "لا توجد ملاحظات" : notes);

                // Only the exact, case-sensitive value "POSTED" gets the green badge. Any other
                // value, including null or "posted", shows the amber draft badge.
                if (status == "POSTED")
                {
                    lblStatusBadge.Text = "معتمد ومرحل (POSTED)";
                    lblStatusBadge.BackColor = Color.FromArgb(16, 185, 129);
                    lblStatusBadge.ForeColor = Color.White;
                }
                else
                {
                    lblStatusBadge.Text = "مسودة (DRAFT)";
                    lblStatusBadge.BackColor = Color.FromArgb(245, 158, 11);
                    lblStatusBadge.ForeColor = Color.White;
                }

                // 3. Bind KPIs
                lblTotalCountedVal.Text = totalItems.ToString("N0");
                lblMatchedVal.Text = matchedItems.ToString("N0");
                lblDiscrepanciesVal.Text = discrepancies.ToString("N0");
                // The "N" formats follow the current culture. Under en-US, for example, -1234.5
                // becomes "-1,234.50".
                lblNetVarianceCostVal.Text = netVarianceCost.ToString("N2");

                // 4. Print Date Footer
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy-MM-dd HH:mm:ss} | المستخدم: {1}", DateTime.Now, SessionManager.UserName);

                // 5. Hydrate Items Table dynamically
                DataTable dtBind = null;
                if (itemsTable != null && itemsTable.Rows.Count > 0)
                {
                    // The table is copied so that the Seq changes and the renamed TableName below
                    // do not alter the caller's table. The copy also belongs to no DataSet yet, so
                    // it can be added to the new one.
                    dtBind = itemsTable.Copy();
                }
                else if (stocktakeId > 0)
                {
                    try
                    {
                        // LEFT JOIN keeps detail rows whose product no longer exists, leaving
                        // their name null. Barcode and unit get defaults. Seq numbers the rows in
                        // Detail_ID order, starting at 1.
                        string sqlItems = @"
                            SELECT 
                                ROW_NUMBER() OVER(ORDER BY D.Detail_ID ASC) AS Seq,
                                D.Detail_ID,
                                D.Stocktake_ID,
                                D.Prod_ID,
                                ISNULL(P.Prod_Barcode, '') AS Barcode,
                                P.Prod_Name,
                                ISNULL(P.Main_UnitName, N'PCS') AS Unit_Name,
                                D.System_Qty,
                                D.Counted_Qty,
                                D.Variance_Qty,
                                D.Unit_Cost,
                                D.Variance_Cost,
                                ISNULL(D.Notes, '') AS Notes
                            FROM dbo.Stocktake_Detail D
                            LEFT JOIN dbo.Products P ON P.Prod_ID = D.Prod_ID
                            WHERE D.Stocktake_ID = @Stocktake_ID
                            ORDER BY D.Detail_ID ASC";
                        var p = new Dictionary<string, object> { { "@Stocktake_ID", stocktakeId } };
                        dtBind = db.GetData(sqlItems, p);
                    }
                    catch (Exception sqlEx)
                    {
                        // A failed query is logged and falls through to an empty table, so headers
                        // and KPIs still render.
                        Logger.LogException("rptPhysicalStocktake", "InitData", sqlEx);
                        dtBind = null;
                    }
                }

                // Ensure valid DataTable structure
                if (dtBind == null)
                {
                    dtBind = new DataTable();
                }
                // This name must match the DataMember set at the end, or the detail band binds to
                // nothing.
                dtBind.TableName = "StocktakeDetails";

                if (!dtBind.Columns.Contains("Seq"))
                {
                    dtBind.Columns.Add("Seq", typeof(int));
                }
                else
                {
                    // An existing Seq column is made writable so the loop below can fill in
                    // missing numbers.
                    dtBind.Columns["Seq"].ReadOnly = false;
                }

                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    // Only null or zero values are replaced, using the row's position. For
                    // example, a third row with Seq 0 gets 3, while existing non-zero values are
                    // kept. A non-numeric Seq makes Convert throw, which the outer catch logs,
                    // leaving the report unbound.
                    if (dtBind.Rows[i]["Seq"] == DBNull.Value || Convert.ToInt32(dtBind.Rows[i]["Seq"]) == 0)
                    {
                        dtBind.Rows[i]["Seq"] = i + 1;
                    }
                }

                var ds = new DataSet("PhysicalStocktakeDS");
                ds.Tables.Add(dtBind);
                // Binding happens last, so the report only ever sees the finished table.
                this.DataSource = ds;
                this.DataMember = "StocktakeDetails";
            }
            catch (Exception ex)
            {
                // Any failure above is logged under the report's name and swallowed, so the caller
                // still gets a report object to show.
                Logger.LogException("rptPhysicalStocktake", "InitData", ex);
            }
        }
    }
}
