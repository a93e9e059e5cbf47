/*
 * Prints one physical stocktake session as an A4 right-to-left report with a company header,
 * session details, four summary cards, one table row per counted line and grand totals. The
 * constructor only builds the band layout. The caller then calls InitData, which fills the labels
 * from its arguments and a company query, then binds the rows to a single table named
 * StocktakeDetails inside a new DataSet. Detail cells and footer sums read columns by name: Seq,
 * Prod_ID, Barcode, Prod_Name, Unit_Name, System_Qty, Counted_Qty, Variance_Qty, Unit_Cost,
 * Variance_Cost and Notes. A caller-supplied itemsTable must use those names, or its cells print
 * blank. The four card values come straight from the InitData arguments, while the footer totals
 * are summed from the bound rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DrataLio.Forms.Stock
{
    public class rptPhysicalStocktake : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// One helper instance serves both queries in InitData, the company row and the stocktake
        /// lines, and lives as long as the report.
        /// </summary>
        private readonly Database db = new Database();

        /// <summary>
        /// Builds layout only. A report printed without a later InitData call shows the designer
        /// texts, such as "0" and "$0.00", and has no data source.
        /// </summary>
        public rptPhysicalStocktake()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header labels and binds the detail rows. Rows come from itemsTable when it has
        /// any, otherwise from the database when stocktakeId &gt; 0, otherwise from an empty table.
        /// Errors are logged, not rethrown, so labels set before a failure keep their values.
        /// </summary>
        public void InitData(long stocktakeId, string status, string storeName, DateTime stockDate, string userName, string notes, int totalItems, int matchedItems, int discrepancies, decimal netVarianceCost, System.Data.DataTable itemsTable)
        {
            try
            {
                // 1. تحميل بيانات الشركة
                System.Data.DataTable dtCompany = db.GetData("SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info");
                // With no company row, the header labels keep their designer values.
                if (dtCompany != null && dtCompany.Rows.Count > 0)
                {
                    DataRow c = dtCompany.Rows[0];
                    // DBNull.ToString() returns an empty string, so null columns print as blank.
                    lblCompName.Text = c["Comp_Name"]?.ToString() ?? "";
                    lblCompAddress.Text = c["Comp_Address"]?.ToString() ?? "";
                    
                    // Trim makes a phone made only of spaces count as empty, so it is left out of
                    // the phone line below.
                    string phone1 = c["Comp_Phone1"]?.ToString().Trim() ?? "";
                    string phone2 = c["Comp_Phone2"]?.ToString().Trim() ?? "";
                    
                    // Wrap numbers in LRE (\u202A) and PDF (\u202C) to force stable left-to-right numeric rendering
                    string p1Formatted = !string.IsNullOrEmpty(phone1) ? "\u202A" + phone1 + "\u202C" : "";
                    string p2Formatted = !string.IsNullOrEmpty(phone2) ? "\u202A" + phone2 + "\u202C" : "";
                    
                    // With both phones present the result is "هاتف: p1  |  p2"; an empty phone is
                    // left out.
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

                    // تحميل شعار الشركة إن وجد
                    if (c["Comp_Logo"] != DBNull.Value && c["Comp_Logo"] != null)
                    {
                        // This inner try keeps a bad logo from reaching the outer catch, which
                        // would skip every label and the row binding that follow.
                        try
                        {
                            // A value that is not a byte array throws here, and the catch clears
                            // the logo.
                            byte[] imgData = (byte[])c["Comp_Logo"];
                            // A zero-length array leaves picLogo unchanged, so a logo from an
                            // earlier InitData call stays.
                            if (imgData.Length > 0)
                            {
                                // GDI+ needs the source stream for the life of an image read from
                                // it. Copying into a new Bitmap lets both the stream and the first
                                // image be disposed here.
                                using (MemoryStream ms = new MemoryStream(imgData))
                                using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                                {
                                    picLogo.Image = new Bitmap(img);
                                }
                            }
                        }
                        catch { picLogo.Image = null; }
                    }
                }

                // 2. تعبئة بطاقات البيانات الوصفية بتنسيق متناسق عبر نص ثابت مع القيم المتبقية
                lblSessionID.Text = stocktakeId > 0 ? $"رقم الجلسة: #{stocktakeId}" : "رقم الجلسة: مسودة جديدة";
                // A null storeName concatenates as empty, so only the prefix prints.
                lblStoreName.Text = "المستودع: " + storeName;
                // Uses a 24-hour clock to the minute, with no seconds, unlike the footer print
                // time.
                lblStockDate.Text = $"تاريخ الجرد: {stockDate:yyyy-MM-dd HH:mm}";
                // A blank userName falls back to the signed-in user.
                lblUserName.Text = "المسؤول: " + (string.IsNullOrWhiteSpace(userName) ? SessionManager.UserName : userName);
                lblNotes.Text = "الملاحظات: " + (string.IsNullOrWhiteSpace(notes) ? "لا توجد ملاحظات" : notes);

                // 3. الحالة
                if (status == "POSTED")
                {
                    // This text replaces the designer's prefix label entirely; the badge colours
                    // are set on each call, so calling again with another status restyles it.
                    lblStatusBadge.Text = "معتمد ومرحل (POSTED)";
                    lblStatusBadge.BackColor = Color.FromArgb(16, 185, 129); // Green
                    lblStatusBadge.ForeColor = Color.White;
                }
                else
                {
                    // Every status other than the exact, case-sensitive "POSTED", including null,
                    // prints as a draft.
                    lblStatusBadge.Text = "مسودة (DRAFT)";
                    lblStatusBadge.BackColor = Color.FromArgb(245, 158, 11); // Amber
                    lblStatusBadge.ForeColor = Color.White;
                }

                // 4. KPIs
                lblTotalCountedVal.Text = totalItems.ToString("N0");
                // N0 adds group separators and no decimals; for example, 1234 prints as 1,234
                // under en-US.
                lblMatchedVal.Text = matchedItems.ToString("N0");
                lblDiscrepanciesVal.Text = discrepancies.ToString("N0");
                // N2 follows the current culture and adds no currency sign, replacing the "$0.00"
                // set in the designer. For example, 1234.5 prints as 1,234.50 under en-US.
                lblNetVarianceCostVal.Text = netVarianceCost.ToString("N2");

                // 5. تذييل الطباعة
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy-MM-dd HH:mm:ss} | المستخدم: {1}", DateTime.Now, SessionManager.UserName);

                // 6. تحميل أسطر الجرد
                System.Data.DataTable dtLocal = null;
                // An empty itemsTable is treated like a missing one, so a saved session is
                // reloaded from the database instead.
                if (itemsTable != null && itemsTable.Rows.Count > 0)
                {
                    // The caller's table is copied so the Seq edits below never touch it, and
                    // because a DataTable can belong to only one DataSet; adding a table already
                    // held by another DataSet would throw.
                    dtLocal = itemsTable.Copy();
                }
                else if (stocktakeId > 0)
                {
                    try
                    {
                        // LEFT JOIN keeps detail rows whose product no longer exists; Prod_Name is
                        // then null. Seq follows Detail_ID order, matching the final ORDER BY.
                        string sql = @"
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
                        // The key carries the @ so it matches the placeholder in the SQL text, and
                        // the id is passed as a parameter rather than spliced into the query.
                        Dictionary<string, object> p = new Dictionary<string, object> { { "@Stocktake_ID", stocktakeId } };
                        dtLocal = db.GetData(sql, p);
                    }
                    catch (Exception ex)
                    {
                        // A failed query is logged and the report still prints, with an empty
                        // table.
                        CLS.Logger.LogException("rptPhysicalStocktake", "InitData", ex);
                        // Null sends control to the empty-table branch below.
                        dtLocal = null;
                    }
                }

                // Also reached when itemsTable is empty and stocktakeId is zero or less, as for an
                // unsaved draft with no lines, or when GetData returns null.
                if (dtLocal == null)
                {
                    // An empty table leaves the report with a data source, so it prints the header
                    // and totals with no detail rows.
                    dtLocal = new System.Data.DataTable();
                }

                // This name must match DataMember below; the detail band binds through it.
                dtLocal.TableName = "StocktakeDetails";

                // إضافة عمود م للترقيم التسلسلي في حال لم يوجد
                if (!dtLocal.Columns.Contains("Seq"))
                {
                    // A column added to a table that already has rows holds DBNull in each of
                    // them, so the loop below numbers every row 1 to n.
                    dtLocal.Columns.Add("Seq", typeof(int));
                }
                else
                {
                    // Seq may arrive read-only, for example from a computed query column, and the
                    // numbering loop below writes to it.
                    dtLocal.Columns["Seq"].ReadOnly = false;
                }

                // Rows are visited in table order, so numbering for a caller's table follows the
                // caller's row order, not Detail_ID.
                for (int i = 0; i < dtLocal.Rows.Count; i++)
                {
                    // Only blank or zero Seq values are filled, using the row's position, so
                    // existing numbers are kept. Seq values 0, 0, 0 become 1, 2, 3. A non-numeric
                    // Seq makes Convert throw; the outer catch logs it and the report gets no data
                    // source.
                    if (dtLocal.Rows[i]["Seq"] == DBNull.Value || Convert.ToInt32(dtLocal.Rows[i]["Seq"]) == 0)
                    {
                        // Numbers come from position, not from a counter of filled rows; for
                        // example, Seq values 5, 0 and DBNull become 5, 2 and 3.
                        dtLocal.Rows[i]["Seq"] = i + 1;
                    }
                }

                // A new DataSet is built on each call, replacing any earlier binding.
                System.Data.DataSet ds = new System.Data.DataSet("PhysicalStocktakeDS");
                ds.Tables.Add(dtLocal);
                this.DataSource = ds;
                // The detail band repeats once per row of this table, and the footer sums run over
                // all of its rows.
                this.DataMember = "StocktakeDetails";
            }
            catch (Exception ex)
            {
                // A failure in the numbering or binding steps leaves DataSource as an earlier call
                // set it, or unset on a first call.
                CLS.Logger.LogException("rptPhysicalStocktake", "InitData", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so managed members are
            // left alone and only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code & Initialization

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Its 25 height matches the top value in Margins(20, 20, 25, 25), as BottomMargin's does
        /// for the bottom.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Printed once, on the first page, at 240 high. It holds the logo, company labels, title
        /// bar, details panel and cards panel.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Repeats the column title table at the top of every page, so long lists keep their
        /// headings.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// One 24-high band per data row, holding only tableDetail.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Printed once after the last detail row and carries the grand totals.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Printed on every page with the print stamp, the system line and page numbering.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// ZoomImage scales the logo to fit the 150 by 65 box while keeping its aspect ratio.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        /// <summary>
        /// Placed at x 487 with width 300, so it ends at 787, the full printable width, as do the
        /// address and phone labels under it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;

        /// <summary>
        /// Starts at y 110, six units under the title bar that spans 70 to 104. Its labels use
        /// panel coordinates in two rows at y 6 and y 32, each 22 high, inside its 62 height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlMeta;
        private DevExpress.XtraReports.UI.XRLabel lblSessionID;
        private DevExpress.XtraReports.UI.XRLabel lblStatusBadge;
        private DevExpress.XtraReports.UI.XRLabel lblStoreName;
        private DevExpress.XtraReports.UI.XRLabel lblStockDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserName;
        private DevExpress.XtraReports.UI.XRLabel lblNotes;

        /// <summary>
        /// Sits at y 178 with height 54, ending at 232 inside the 240-high header. Each card stacks
        /// an 18-high title at y 4 over a 24-high value at y 22.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlKpis;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCountedTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCountedVal;
        private DevExpress.XtraReports.UI.XRLabel lblMatchedTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMatchedVal;
        private DevExpress.XtraReports.UI.XRLabel lblDiscrepanciesTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDiscrepanciesVal;
        private DevExpress.XtraReports.UI.XRLabel lblNetVarianceCostTitle;
        private DevExpress.XtraReports.UI.XRLabel lblNetVarianceCostVal;

        /// <summary>
        /// Its eleven cell weights equal tableDetail's one for one, which keeps each heading above
        /// its column. A width change in one table must be copied to the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdId;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellH_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Cost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Notes;

        /// <summary>
        /// Every cell takes its text from an expression bound to a column name. Quantity and cost
        /// cells use N2, so 12.5 prints as 12.50 under en-US.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdId;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellD_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Cost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Notes;

        /// <summary>
        /// Seven cells, where the wide label cell covers the first five detail columns. Each sumSum
        /// cell uses a report-wide running summary, so it totals every detail row rather than one
        /// page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Label;
        private DevExpress.XtraReports.UI.XRTableCell cellF_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_CostEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Notes;

        /// <summary>
        /// InitData sets its text to the moment of the call and the signed-in user, not the moment
        /// the page is rendered.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRLabel lblSystemFooter;
        /// <summary>
        /// Its format puts the current page number in {0} and the total page count in {1}.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;

        /// <summary>
        /// Page width 827 minus the 20 left and 20 right margins leaves 787, the width of every
        /// full-row table and panel. The footer label's weight of 4.8914 spans the first five
        /// detail columns, whose weights sum to about 4.892, so each total sits under its own
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();

            picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();

            pnlMeta = new DevExpress.XtraReports.UI.XRPanel();
            lblSessionID = new DevExpress.XtraReports.UI.XRLabel();
            lblStatusBadge = new DevExpress.XtraReports.UI.XRLabel();
            lblStoreName = new DevExpress.XtraReports.UI.XRLabel();
            lblStockDate = new DevExpress.XtraReports.UI.XRLabel();
            lblUserName = new DevExpress.XtraReports.UI.XRLabel();
            lblNotes = new DevExpress.XtraReports.UI.XRLabel();

            pnlKpis = new DevExpress.XtraReports.UI.XRPanel();
            lblTotalCountedTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalCountedVal = new DevExpress.XtraReports.UI.XRLabel();
            lblMatchedTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblMatchedVal = new DevExpress.XtraReports.UI.XRLabel();
            lblDiscrepanciesTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblDiscrepanciesVal = new DevExpress.XtraReports.UI.XRLabel();
            lblNetVarianceCostTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblNetVarianceCostVal = new DevExpress.XtraReports.UI.XRLabel();

            tableHeader = new DevExpress.XtraReports.UI.XRTable();
            rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            cellH_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_ProdId = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            cellH_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            tableDetail = new DevExpress.XtraReports.UI.XRTable();
            rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            cellD_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_ProdId = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            cellD_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            tableFooter = new DevExpress.XtraReports.UI.XRTable();
            rowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            cellF_Label = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_CostEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            cellF_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            lblSystemFooter = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)tableHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            TopMargin.Name = "TopMargin";
            TopMargin.HeightF = 25f;

            BottomMargin.Name = "BottomMargin";
            BottomMargin.HeightF = 25f;

            // --- 1. ReportHeader Band ---
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                picLogo, lblCompName, lblCompAddress, lblCompPhone, lblReportTitle,
                pnlMeta, pnlKpis
            });
            ReportHeader.HeightF = 240f;
            ReportHeader.Name = "ReportHeader";

            // شعار الشركة
            picLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            picLogo.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            picLogo.Name = "picLogo";
            picLogo.SizeF = new System.Drawing.SizeF(150f, 65f);
            picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // بيانات الشركة على اليمين
            lblCompName.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(487f, 0f);
            lblCompName.Name = "lblCompName";
            lblCompName.SizeF = new System.Drawing.SizeF(300f, 24f);
            lblCompName.StylePriority.UseFont = false;
            lblCompName.StylePriority.UseForeColor = false;
            lblCompName.StylePriority.UseTextAlignment = false;
            lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            lblCompAddress.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(487f, 24f);
            lblCompAddress.Name = "lblCompAddress";
            lblCompAddress.SizeF = new System.Drawing.SizeF(300f, 18f);
            lblCompAddress.StylePriority.UseFont = false;
            lblCompAddress.StylePriority.UseForeColor = false;
            lblCompAddress.StylePriority.UseTextAlignment = false;
            lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            lblCompPhone.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(487f, 42f);
            lblCompPhone.Name = "lblCompPhone";
            lblCompPhone.SizeF = new System.Drawing.SizeF(300f, 18f);
            lblCompPhone.StylePriority.UseFont = false;
            lblCompPhone.StylePriority.UseForeColor = false;
            lblCompPhone.StylePriority.UseTextAlignment = false;
            lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // عنوان التقرير
            lblReportTitle.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            lblReportTitle.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            lblReportTitle.ForeColor = System.Drawing.Color.White;
            lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 70f);
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.SizeF = new System.Drawing.SizeF(787f, 34f);
            lblReportTitle.StylePriority.UseBackColor = false;
            lblReportTitle.StylePriority.UseFont = false;
            lblReportTitle.StylePriority.UseForeColor = false;
            lblReportTitle.StylePriority.UseTextAlignment = false;
            lblReportTitle.Text = "تقرير جرد المخزون الفعلي والتدقيق";
            lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // ===== لوحة البيانات الوصفية =====
            pnlMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            pnlMeta.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            pnlMeta.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                              DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            pnlMeta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                lblSessionID, lblStatusBadge, lblStoreName, lblStockDate, lblUserName, lblNotes
            });
            pnlMeta.LocationFloat = new DevExpress.Utils.PointFloat(0f, 110f);
            pnlMeta.Name = "pnlMeta";
            pnlMeta.SizeF = new System.Drawing.SizeF(787f, 62f);
            pnlMeta.StylePriority.UseBackColor = false;
            pnlMeta.StylePriority.UseBorderColor = false;
            pnlMeta.StylePriority.UseBorders = false;

            // رقم الجلسة (يمين)
            lblSessionID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblSessionID.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblSessionID.LocationFloat = new DevExpress.Utils.PointFloat(587f, 6f);
            lblSessionID.Name = "lblSessionID";
            lblSessionID.SizeF = new System.Drawing.SizeF(190f, 22f);
            lblSessionID.StylePriority.UseBorders = false;
            lblSessionID.StylePriority.UseFont = false;
            lblSessionID.Text = "رقم الجلسة: #";

            // المستودع (وسط)
            lblStoreName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblStoreName.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblStoreName.LocationFloat = new DevExpress.Utils.PointFloat(320f, 6f);
            lblStoreName.Name = "lblStoreName";
            lblStoreName.SizeF = new System.Drawing.SizeF(250f, 22f);
            lblStoreName.StylePriority.UseBorders = false;
            lblStoreName.StylePriority.UseFont = false;
            lblStoreName.Text = "المستودع: ";

            // تاريخ الجرد (يسار)
            lblStockDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblStockDate.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            lblStockDate.LocationFloat = new DevExpress.Utils.PointFloat(10f, 6f);
            lblStockDate.Name = "lblStockDate";
            lblStockDate.SizeF = new System.Drawing.SizeF(290f, 22f);
            lblStockDate.StylePriority.UseBorders = false;
            lblStockDate.StylePriority.UseFont = false;
            lblStockDate.Text = "تاريخ الجرد: ";

            // حالة الجلسة (يمين)
            lblStatusBadge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblStatusBadge.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblStatusBadge.LocationFloat = new DevExpress.Utils.PointFloat(587f, 32f);
            lblStatusBadge.Name = "lblStatusBadge";
            lblStatusBadge.SizeF = new System.Drawing.SizeF(190f, 22f);
            lblStatusBadge.StylePriority.UseBorders = false;
            lblStatusBadge.StylePriority.UseFont = false;
            lblStatusBadge.Text = "حالة الجلسة: ";

            // المسؤول (وسط)
            lblUserName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblUserName.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            lblUserName.LocationFloat = new DevExpress.Utils.PointFloat(320f, 32f);
            lblUserName.Name = "lblUserName";
            lblUserName.SizeF = new System.Drawing.SizeF(250f, 22f);
            lblUserName.StylePriority.UseBorders = false;
            lblUserName.StylePriority.UseFont = false;
            lblUserName.Text = "القائم بالجرد: ";

            // ملاحظات (يسار)
            lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNotes.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(10f, 32f);
            lblNotes.Name = "lblNotes";
            lblNotes.SizeF = new System.Drawing.SizeF(290f, 22f);
            lblNotes.StylePriority.UseBorders = false;
            lblNotes.StylePriority.UseFont = false;
            lblNotes.Text = "ملاحظات: ";

            // ===== لوحة مؤشرات الأداء =====
            pnlKpis.BackColor = System.Drawing.Color.White;
            pnlKpis.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            pnlKpis.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                              DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            pnlKpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                lblTotalCountedTitle, lblTotalCountedVal, lblMatchedTitle, lblMatchedVal,
                lblDiscrepanciesTitle, lblDiscrepanciesVal, lblNetVarianceCostTitle, lblNetVarianceCostVal
            });
            pnlKpis.LocationFloat = new DevExpress.Utils.PointFloat(0f, 178f);
            pnlKpis.Name = "pnlKpis";
            pnlKpis.SizeF = new System.Drawing.SizeF(787f, 54f);
            pnlKpis.StylePriority.UseBackColor = false;
            pnlKpis.StylePriority.UseBorderColor = false;
            pnlKpis.StylePriority.UseBorders = false;

            // بطاقة 1: إجمالي الأصناف (يمين)
            lblTotalCountedTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalCountedTitle.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F);
            lblTotalCountedTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            lblTotalCountedTitle.LocationFloat = new DevExpress.Utils.PointFloat(600f, 4f);
            lblTotalCountedTitle.Name = "lblTotalCountedTitle";
            lblTotalCountedTitle.SizeF = new System.Drawing.SizeF(177f, 18f);
            lblTotalCountedTitle.StylePriority.UseBorders = false;
            lblTotalCountedTitle.StylePriority.UseFont = false;
            lblTotalCountedTitle.StylePriority.UseForeColor = false;
            lblTotalCountedTitle.StylePriority.UseTextAlignment = false;
            lblTotalCountedTitle.Text = "إجمالي الأصناف";
            lblTotalCountedTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblTotalCountedVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalCountedVal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            lblTotalCountedVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            lblTotalCountedVal.LocationFloat = new DevExpress.Utils.PointFloat(600f, 22f);
            lblTotalCountedVal.Name = "lblTotalCountedVal";
            lblTotalCountedVal.SizeF = new System.Drawing.SizeF(177f, 24f);
            lblTotalCountedVal.StylePriority.UseBorders = false;
            lblTotalCountedVal.StylePriority.UseFont = false;
            lblTotalCountedVal.StylePriority.UseForeColor = false;
            lblTotalCountedVal.StylePriority.UseTextAlignment = false;
            lblTotalCountedVal.Text = "0";
            lblTotalCountedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // بطاقة 2: الأصناف المطابقة (وسط)
            lblMatchedTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMatchedTitle.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F);
            lblMatchedTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            lblMatchedTitle.LocationFloat = new DevExpress.Utils.PointFloat(400f, 4f);
            lblMatchedTitle.Name = "lblMatchedTitle";
            lblMatchedTitle.SizeF = new System.Drawing.SizeF(190f, 18f);
            lblMatchedTitle.StylePriority.UseBorders = false;
            lblMatchedTitle.StylePriority.UseFont = false;
            lblMatchedTitle.StylePriority.UseForeColor = false;
            lblMatchedTitle.StylePriority.UseTextAlignment = false;
            lblMatchedTitle.Text = "الأصناف المطابقة";
            lblMatchedTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblMatchedVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblMatchedVal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            lblMatchedVal.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            lblMatchedVal.LocationFloat = new DevExpress.Utils.PointFloat(400f, 22f);
            lblMatchedVal.Name = "lblMatchedVal";
            lblMatchedVal.SizeF = new System.Drawing.SizeF(190f, 24f);
            lblMatchedVal.StylePriority.UseBorders = false;
            lblMatchedVal.StylePriority.UseFont = false;
            lblMatchedVal.StylePriority.UseForeColor = false;
            lblMatchedVal.StylePriority.UseTextAlignment = false;
            lblMatchedVal.Text = "0";
            lblMatchedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // بطاقة 3: الأصناف غير المطابقة (يسار وسط)
            lblDiscrepanciesTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblDiscrepanciesTitle.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F);
            lblDiscrepanciesTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            lblDiscrepanciesTitle.LocationFloat = new DevExpress.Utils.PointFloat(200f, 4f);
            lblDiscrepanciesTitle.Name = "lblDiscrepanciesTitle";
            lblDiscrepanciesTitle.SizeF = new System.Drawing.SizeF(190f, 18f);
            lblDiscrepanciesTitle.StylePriority.UseBorders = false;
            lblDiscrepanciesTitle.StylePriority.UseFont = false;
            lblDiscrepanciesTitle.StylePriority.UseForeColor = false;
            lblDiscrepanciesTitle.StylePriority.UseTextAlignment = false;
            lblDiscrepanciesTitle.Text = "الأصناف غير المطابقة";
            lblDiscrepanciesTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblDiscrepanciesVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblDiscrepanciesVal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            lblDiscrepanciesVal.ForeColor = System.Drawing.Color.FromArgb(239, 68, 68);
            lblDiscrepanciesVal.LocationFloat = new DevExpress.Utils.PointFloat(200f, 22f);
            lblDiscrepanciesVal.Name = "lblDiscrepanciesVal";
            lblDiscrepanciesVal.SizeF = new System.Drawing.SizeF(190f, 24f);
            lblDiscrepanciesVal.StylePriority.UseBorders = false;
            lblDiscrepanciesVal.StylePriority.UseFont = false;
            lblDiscrepanciesVal.StylePriority.UseForeColor = false;
            lblDiscrepanciesVal.StylePriority.UseTextAlignment = false;
            lblDiscrepanciesVal.Text = "0";
            lblDiscrepanciesVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // بطاقة 4: صافي قيمة الفرق (يسار)
            lblNetVarianceCostTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNetVarianceCostTitle.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F);
            lblNetVarianceCostTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            lblNetVarianceCostTitle.LocationFloat = new DevExpress.Utils.PointFloat(10f, 4f);
            lblNetVarianceCostTitle.Name = "lblNetVarianceCostTitle";
            lblNetVarianceCostTitle.SizeF = new System.Drawing.SizeF(180f, 18f);
            lblNetVarianceCostTitle.StylePriority.UseBorders = false;
            lblNetVarianceCostTitle.StylePriority.UseFont = false;
            lblNetVarianceCostTitle.StylePriority.UseForeColor = false;
            lblNetVarianceCostTitle.StylePriority.UseTextAlignment = false;
            lblNetVarianceCostTitle.Text = "صافي قيمة الفارق";
            lblNetVarianceCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblNetVarianceCostVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNetVarianceCostVal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            lblNetVarianceCostVal.ForeColor = System.Drawing.Color.FromArgb(14, 165, 233);
            lblNetVarianceCostVal.LocationFloat = new DevExpress.Utils.PointFloat(10f, 22f);
            lblNetVarianceCostVal.Name = "lblNetVarianceCostVal";
            lblNetVarianceCostVal.SizeF = new System.Drawing.SizeF(180f, 24f);
            lblNetVarianceCostVal.StylePriority.UseBorders = false;
            lblNetVarianceCostVal.StylePriority.UseFont = false;
            lblNetVarianceCostVal.StylePriority.UseForeColor = false;
            lblNetVarianceCostVal.StylePriority.UseTextAlignment = false;
            lblNetVarianceCostVal.Text = "$0.00";
            lblNetVarianceCostVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // --- 2. PageHeader Band (عنوان الجدول) ---
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableHeader });
            PageHeader.HeightF = 30f;
            PageHeader.Name = "PageHeader";

            tableHeader.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            tableHeader.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                                  DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            tableHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            tableHeader.ForeColor = System.Drawing.Color.White;
            tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            tableHeader.Name = "tableHeader";
            tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowHeader });
            tableHeader.SizeF = new System.Drawing.SizeF(787f, 30f);
            tableHeader.StylePriority.UseBackColor = false;
            tableHeader.StylePriority.UseBorderColor = false;
            tableHeader.StylePriority.UseBorders = false;
            tableHeader.StylePriority.UseFont = false;
            tableHeader.StylePriority.UseForeColor = false;
            tableHeader.StylePriority.UseTextAlignment = false;
            tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                cellH_Seq, cellH_ProdId, cellH_Barcode, cellH_ProdName, cellH_Unit,
                cellH_SysQty, cellH_CountedQty, cellH_VarianceQty, cellH_Cost, cellH_VarianceCost, cellH_Notes
            });
            rowHeader.Name = "rowHeader";
            rowHeader.Weight = 1D;

            cellH_Seq.Name = "cellH_Seq";
            cellH_Seq.Text = "م";
            cellH_Seq.Weight = 0.3811944091486658D;

            cellH_ProdId.Name = "cellH_ProdId";
            cellH_ProdId.Text = "رقم الصنف";
            cellH_ProdId.Weight = 0.698856416772554D;

            cellH_Barcode.Name = "cellH_Barcode";
            cellH_Barcode.Text = "الباركود";
            cellH_Barcode.Weight = 1.08005082592122D;

            cellH_ProdName.Name = "cellH_ProdName";
            cellH_ProdName.Text = "اسم الصنف";
            cellH_ProdName.Weight = 2.16010165184244D;

            cellH_Unit.Name = "cellH_Unit";
            cellH_Unit.Text = "الوحدة";
            cellH_Unit.Weight = 0.5717916137229987D;

            cellH_SysQty.Name = "cellH_SysQty";
            cellH_SysQty.Text = "رصيد النظام";
            cellH_SysQty.Weight = 0.7623888182973316D;

            cellH_CountedQty.Name = "cellH_CountedQty";
            cellH_CountedQty.Text = "العدد الفعلي";
            cellH_CountedQty.Weight = 0.7623888182973316D;

            cellH_VarianceQty.Name = "cellH_VarianceQty";
            cellH_VarianceQty.Text = "الفارق";
            cellH_VarianceQty.Weight = 0.7623888182973316D;

            cellH_Cost.Name = "cellH_Cost";
            cellH_Cost.Text = "التكلفة";
            cellH_Cost.Weight = 0.698856416772554D;

            cellH_VarianceCost.Name = "cellH_VarianceCost";
            cellH_VarianceCost.Text = "قيمة الفارق";
            cellH_VarianceCost.Weight = 0.9529860228716646D;

            cellH_Notes.Name = "cellH_Notes";
            cellH_Notes.Text = "ملاحظات";
            cellH_Notes.Weight = 1.1689961880559085D;

            // --- 3. Detail Band ---
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableDetail });
            Detail.HeightF = 24f;
            Detail.Name = "Detail";

            tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                                  DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            tableDetail.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            tableDetail.Name = "tableDetail";
            tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowDetail });
            tableDetail.SizeF = new System.Drawing.SizeF(787f, 24f);
            tableDetail.StylePriority.UseBorderColor = false;
            tableDetail.StylePriority.UseBorders = false;
            tableDetail.StylePriority.UseFont = false;
            tableDetail.StylePriority.UseTextAlignment = false;
            tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                cellD_Seq, cellD_ProdId, cellD_Barcode, cellD_ProdName, cellD_Unit,
                cellD_SysQty, cellD_CountedQty, cellD_VarianceQty, cellD_Cost, cellD_VarianceCost, cellD_Notes
            });
            rowDetail.Name = "rowDetail";
            rowDetail.Weight = 1D;

            cellD_Seq.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Seq]")
            });
            cellD_Seq.Name = "cellD_Seq";
            cellD_Seq.Weight = 0.3811944091486658D;

            cellD_ProdId.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_ID]")
            });
            cellD_ProdId.Name = "cellD_ProdId";
            cellD_ProdId.Weight = 0.698856416772554D;

            cellD_Barcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Barcode]")
            });
            cellD_Barcode.Name = "cellD_Barcode";
            cellD_Barcode.Weight = 1.08005082592122D;

            cellD_ProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")
            });
            cellD_ProdName.Name = "cellD_ProdName";
            cellD_ProdName.StylePriority.UseTextAlignment = false;
            cellD_ProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellD_ProdName.Weight = 2.16010165184244D;

            cellD_Unit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Name]")
            });
            cellD_Unit.Name = "cellD_Unit";
            cellD_Unit.Weight = 0.5717916137229987D;

            cellD_SysQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[System_Qty]")
            });
            cellD_SysQty.Name = "cellD_SysQty";
            cellD_SysQty.TextFormatString = "{0:N2}";
            cellD_SysQty.Weight = 0.7623888182973316D;

            cellD_CountedQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Counted_Qty]")
            });
            cellD_CountedQty.Name = "cellD_CountedQty";
            cellD_CountedQty.TextFormatString = "{0:N2}";
            cellD_CountedQty.Weight = 0.7623888182973316D;

            cellD_VarianceQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Variance_Qty]")
            });
            cellD_VarianceQty.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            cellD_VarianceQty.Name = "cellD_VarianceQty";
            cellD_VarianceQty.StylePriority.UseFont = false;
            cellD_VarianceQty.TextFormatString = "{0:N2}";
            cellD_VarianceQty.Weight = 0.7623888182973316D;

            cellD_Cost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Cost]")
            });
            cellD_Cost.Name = "cellD_Cost";
            cellD_Cost.TextFormatString = "{0:N2}";
            cellD_Cost.Weight = 0.698856416772554D;

            cellD_VarianceCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Variance_Cost]")
            });
            cellD_VarianceCost.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            cellD_VarianceCost.Name = "cellD_VarianceCost";
            cellD_VarianceCost.StylePriority.UseFont = false;
            cellD_VarianceCost.TextFormatString = "{0:N2}";
            cellD_VarianceCost.Weight = 0.9529860228716646D;

            cellD_Notes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Notes]")
            });
            cellD_Notes.Name = "cellD_Notes";
            cellD_Notes.StylePriority.UseTextAlignment = false;
            cellD_Notes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellD_Notes.Weight = 1.1689961880559085D;

            // --- 4. ReportFooter Band ---
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableFooter });
            ReportFooter.HeightF = 30f;
            ReportFooter.Name = "ReportFooter";

            tableFooter.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            tableFooter.BorderColor = System.Drawing.Color.FromArgb(148, 163, 184);
            tableFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left |
                                  DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            tableFooter.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            tableFooter.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            tableFooter.Name = "tableFooter";
            tableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowFooter });
            tableFooter.SizeF = new System.Drawing.SizeF(787f, 30f);
            tableFooter.StylePriority.UseBackColor = false;
            tableFooter.StylePriority.UseBorderColor = false;
            tableFooter.StylePriority.UseBorders = false;
            tableFooter.StylePriority.UseFont = false;
            tableFooter.StylePriority.UseTextAlignment = false;
            tableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            rowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                cellF_Label, cellF_SysQty, cellF_CountedQty, cellF_VarianceQty, cellF_CostEmpty, cellF_VarianceCost, cellF_Notes
            });
            rowFooter.Name = "rowFooter";
            rowFooter.Weight = 1D;

            cellF_Label.Name = "cellF_Label";
            cellF_Label.Text = "الإجمالي العام";
            cellF_Label.Weight = 4.891404917407879D;

            cellF_SysQty.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            cellF_SysQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([System_Qty])")
            });
            cellF_SysQty.Name = "cellF_SysQty";
            cellF_SysQty.TextFormatString = "{0:N2}";
            cellF_SysQty.Weight = 0.7623888182973316D;

            cellF_CountedQty.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            cellF_CountedQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Counted_Qty])")
            });
            cellF_CountedQty.Name = "cellF_CountedQty";
            cellF_CountedQty.TextFormatString = "{0:N2}";
            cellF_CountedQty.Weight = 0.7623888182973316D;

            cellF_VarianceQty.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            cellF_VarianceQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Variance_Qty])")
            });
            cellF_VarianceQty.Name = "cellF_VarianceQty";
            cellF_VarianceQty.TextFormatString = "{0:N2}";
            cellF_VarianceQty.Weight = 0.7623888182973316D;

            cellF_CostEmpty.Name = "cellF_CostEmpty";
            cellF_CostEmpty.Text = "-";
            cellF_CostEmpty.Weight = 0.698856416772554D;

            cellF_VarianceCost.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            cellF_VarianceCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Variance_Cost])")
            });
            cellF_VarianceCost.Name = "cellF_VarianceCost";
            cellF_VarianceCost.TextFormatString = "{0:N2}";
            cellF_VarianceCost.Weight = 0.9529860228716646D;

            cellF_Notes.Name = "cellF_Notes";
            cellF_Notes.Text = "";
            cellF_Notes.Weight = 1.1689961880559085D;

            // --- 5. PageFooter Band ---
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { lblPrintDate, lblSystemFooter, xrPageInfo });
            PageFooter.HeightF = 30f;
            PageFooter.Name = "PageFooter";

            lblPrintDate.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            lblPrintDate.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0f, 5f);
            lblPrintDate.Name = "lblPrintDate";
            lblPrintDate.SizeF = new System.Drawing.SizeF(250f, 20f);
            lblPrintDate.StylePriority.UseFont = false;
            lblPrintDate.StylePriority.UseForeColor = false;
            lblPrintDate.StylePriority.UseTextAlignment = false;
            lblPrintDate.Text = "تاريخ الطباعة: ";
            lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            lblSystemFooter.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F);
            lblSystemFooter.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            lblSystemFooter.LocationFloat = new DevExpress.Utils.PointFloat(260f, 5f);
            lblSystemFooter.Name = "lblSystemFooter";
            lblSystemFooter.SizeF = new System.Drawing.SizeF(260f, 20f);
            lblSystemFooter.StylePriority.UseFont = false;
            lblSystemFooter.StylePriority.UseForeColor = false;
            lblSystemFooter.StylePriority.UseTextAlignment = false;
            lblSystemFooter.Text = "نظام I-Connect POS لإدارة نقاط البيع والمخازن";
            lblSystemFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            xrPageInfo.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            xrPageInfo.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(537f, 5f);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.SizeF = new System.Drawing.SizeF(250f, 20f);
            xrPageInfo.StylePriority.UseFont = false;
            xrPageInfo.StylePriority.UseForeColor = false;
            xrPageInfo.StylePriority.UseTextAlignment = false;
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrPageInfo.TextFormatString = "صفحة {0} من {1}";

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                TopMargin, BottomMargin, ReportHeader, PageHeader, Detail, ReportFooter, PageFooter
            });
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 25, 25);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";

            ((System.ComponentModel.ISupportInitialize)tableHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
