/*
 * Builds a landscape A4 right-to-left stock valuation report from a caller-supplied DataTable.
 * InitData fills the header from the first company record and shows the user and the store and
 * group filters. It sums quantity, cost, retail and profit over all rows for the top summary strip
 * and the footer totals, then binds the detail cells to the table's columns. While each detail row
 * prints, a handler colours the profit cell and works out that row's margin. InitData must run
 * before the document is created, because the totals and bindings are set only there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Stock
{
    public class RPT_InventoryValuation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bands and controls are created and laid out in InitializeComponent; InitData writes text
        /// into the lbl cells and labels and binds the detail cells to columns.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRTable tableMeta;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta;
        private DevExpress.XtraReports.UI.XRTableCell lblPrintDate;
        private DevExpress.XtraReports.UI.XRTableCell lblUserName;
        private DevExpress.XtraReports.UI.XRTableCell lblFilter;
        private DevExpress.XtraReports.UI.XRTable tableKpiRibbon;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiTitles;
        private DevExpress.XtraReports.UI.XRTableCell thKpiQty;
        private DevExpress.XtraReports.UI.XRTableCell thKpiCost;
        private DevExpress.XtraReports.UI.XRTableCell thKpiRetail;
        private DevExpress.XtraReports.UI.XRTableCell thKpiProfit;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiValues;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiQty;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiCost;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiRetail;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiProfit;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thSeq;
        private DevExpress.XtraReports.UI.XRTableCell thBarcode;
        private DevExpress.XtraReports.UI.XRTableCell thProdName;
        private DevExpress.XtraReports.UI.XRTableCell thStoreName;
        private DevExpress.XtraReports.UI.XRTableCell thGroupName;
        private DevExpress.XtraReports.UI.XRTableCell thUnitName;
        private DevExpress.XtraReports.UI.XRTableCell thQty;
        private DevExpress.XtraReports.UI.XRTableCell thBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell thSalePrice;
        private DevExpress.XtraReports.UI.XRTableCell thTotalCost;
        private DevExpress.XtraReports.UI.XRTableCell thTotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell thExpectedProfit;
        private DevExpress.XtraReports.UI.XRTableCell thMarginPct;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellSeq;
        private DevExpress.XtraReports.UI.XRTableCell cellBarcode;
        private DevExpress.XtraReports.UI.XRTableCell cellProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellStoreName;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupName;
        private DevExpress.XtraReports.UI.XRTableCell cellUnitName;
        private DevExpress.XtraReports.UI.XRTableCell cellQty;
        private DevExpress.XtraReports.UI.XRTableCell cellBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellSalePrice;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellExpectedProfit;
        private DevExpress.XtraReports.UI.XRTableCell cellMarginPct;
        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowTotals;
        private DevExpress.XtraReports.UI.XRTableCell thTotalLabel;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalRecords;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalStockSum;
        private DevExpress.XtraReports.UI.XRTableCell thEmptyPrice;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalCost;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalProfit;
        private DevExpress.XtraReports.UI.XRTableCell lblAvgMarginPct;
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDateTime;
        private DevExpress.XtraReports.UI.XRLabel lblAppFooter;

        public RPT_InventoryValuation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any null or blank userName, storeName or groupName prints a default wording instead. A
        /// null dtValuation leaves every total at zero and the report unbound.
        /// </summary>
        public void InitData(DataTable dtValuation, string userName, string storeName, string groupName)
        {
            try
            {
                // 1. جلب بيانات الشركة
                try
                {
                    // Company data is loaded in its own try block, so a database or image failure
                    // is only logged and the rest of InitData still fills the report.
                    Database dbObj = new Database();
                    DataTable dtCompany = dbObj.GetData("SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info");
                    if (dtCompany != null && dtCompany.Rows.Count > 0)
                    {
                        DataRow row = dtCompany.Rows[0];
                        // Null columns keep the placeholder text set in InitializeComponent.
                        if (row["Comp_Name"] != DBNull.Value)
                            lblCompName.Text = row["Comp_Name"].ToString();
                        if (row["Comp_Address"] != DBNull.Value)
                            lblCompAddress.Text = row["Comp_Address"].ToString();

                        string phone1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString().Trim() : "";
                        string phone2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString().Trim() : "";

                        // Unicode left-to-right embedding and pop-directional-formatting marks
                        // keep a number such as +963 11 123 keeps its digit and sign order inside
                        // the right-to-left label.
                        char LRE = '\u202A';
                        char PDF = '\u202C';

                        string ltrPhone1 = !string.IsNullOrEmpty(phone1) ? LRE + phone1 + PDF : "";
                        string ltrPhone2 = !string.IsNullOrEmpty(phone2) ? LRE + phone2 + PDF : "";

                        // With both numbers, they are joined by a bar; with one, only it is shown;
                        // with none, the label is cleared rather than left with its dash
                        // placeholder.
                        if (!string.IsNullOrEmpty(ltrPhone1) && !string.IsNullOrEmpty(ltrPhone2))
                            lblCompPhone.Text = "هاتف: " + ltrPhone1 + "  |  " + ltrPhone2;
                        else if (!string.IsNullOrEmpty(ltrPhone1))
                            lblCompPhone.Text = "هاتف: " + ltrPhone1;
                        else if (!string.IsNullOrEmpty(ltrPhone2))
                            lblCompPhone.Text = "هاتف: " + ltrPhone2;
                        else
                            lblCompPhone.Text = "";

                        if (row["Comp_Logo"] != DBNull.Value)
                        {
                            // The as cast yields null when the column holds something other than a
                            // byte array, and that case is skipped like an empty array.
                            byte[] logoData = row["Comp_Logo"] as byte[];
                            if (logoData != null && logoData.Length > 0)
                            {
                                using (MemoryStream ms = new MemoryStream(logoData))
                                using (System.Drawing.Image srcImage = System.Drawing.Image.FromStream(ms))
                                {
                                    // GDI+ needs the source stream open for as long as an image
                                    // made by FromStream is used, so a Bitmap copy is kept before
                                    // both the stream and the source image are disposed.
                                    picCompanyLogo.Image = new Bitmap(srcImage);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged under a separate step name so company-info failures can be told apart
                    // from InitData failures.
                    DrataLio.CLS.Logger.LogException("RPT_InventoryValuation", "LoadCompanyInfo", ex);
                }

                // 2. تحديث بيانات الهيدر
                lblPrintDate.Text = $"تاريخ الطباعة: {DateTime.Now:yyyy/MM/dd HH:mm}";
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                lblFilter.Text = $"المستودع: {(string.IsNullOrWhiteSpace(storeName) ? "كل المستودعات" : storeName)} | المجموعة: {(string.IsNullOrWhiteSpace(groupName) ? "كل المجموعات" : groupName)}";

                // 3. حساب الإحصائيات وتعبئة لوحة الشرائط
                int recordsCount = 0;
                decimal totalQty = 0;
                decimal totalCost = 0;
                decimal totalRetail = 0;
                decimal totalProfit = 0;

                if (dtValuation != null)
                {
                    // Counts every row, including rows whose numeric columns are null.
                    recordsCount = dtValuation.Rows.Count;
                    foreach (DataRow r in dtValuation.Rows)
                    {
                        // Null values are skipped rather than counted as zero. A non-numeric value
                        // makes Convert throw, which jumps to the outer catch and leaves the
                        // remaining labels and the bindings unset.
                        if (r["Current_Qty"] != DBNull.Value) totalQty += Convert.ToDecimal(r["Current_Qty"]);
                        if (r["Total_Cost_Value"] != DBNull.Value) totalCost += Convert.ToDecimal(r["Total_Cost_Value"]);
                        if (r["Total_Retail_Value"] != DBNull.Value) totalRetail += Convert.ToDecimal(r["Total_Retail_Value"]);
                        if (r["Expected_Profit"] != DBNull.Value) totalProfit += Convert.ToDecimal(r["Expected_Profit"]);
                    }
                }

                // Overall margin is profit over cost, not over retail: cost 1,000 and profit 250
                // give 25.0. Zero or negative total cost gives 0 instead of dividing.
                decimal avgMarginPct = (totalCost > 0) ? (totalProfit / totalCost) * 100 : 0;

                // N2 and N0 follow the current culture's grouping, so 1234.5 prints as 1,234.50
                // under an en-US culture.
                lblKpiQty.Text = $"{totalQty:N2} ({recordsCount:N0} صنف)";
                lblKpiCost.Text = totalCost.ToString("N2");
                lblKpiRetail.Text = totalRetail.ToString("N2");
                lblKpiProfit.Text = $"{totalProfit:N2} ({avgMarginPct:N1}%)";

                // The footer repeats the same figures as the summary strip, so both always agree.
                lblTotalRecords.Text = $"{recordsCount:N0} صنف";
                lblTotalStockSum.Text = totalQty.ToString("N2");
                lblGrandTotalCost.Text = totalCost.ToString("N2");
                lblGrandTotalRetail.Text = totalRetail.ToString("N2");
                lblGrandTotalProfit.Text = totalProfit.ToString("N2");
                lblAvgMarginPct.Text = $"{avgMarginPct:N1}%";

                // 4. ربط الجدول
                this.DataSource = dtValuation;
                this.DataMember = "";

                // A null data source binds each cell to the report's own DataSource; the format
                // string applies to the numeric columns only. cellSeq and cellMarginPct are not
                // bound here.
                cellBarcode.DataBindings.Add("Text", null, "Barcode");
                cellProdName.DataBindings.Add("Text", null, "Prod_Name");
                cellStoreName.DataBindings.Add("Text", null, "Store_Name");
                cellGroupName.DataBindings.Add("Text", null, "Group_Name");
                cellUnitName.DataBindings.Add("Text", null, "Unit_Name");
                cellQty.DataBindings.Add("Text", null, "Current_Qty", "{0:N2}");
                cellBuyPrice.DataBindings.Add("Text", null, "Buy_Price", "{0:N2}");
                cellSalePrice.DataBindings.Add("Text", null, "Sale_Price", "{0:N2}");
                cellTotalCost.DataBindings.Add("Text", null, "Total_Cost_Value", "{0:N2}");
                cellTotalRetail.DataBindings.Add("Text", null, "Total_Retail_Value", "{0:N2}");
                cellExpectedProfit.DataBindings.Add("Text", null, "Expected_Profit", "{0:N2}");
            }
            catch (Exception ex)
            {
                // On failure the report still renders, keeping whatever was set before the
                // exception and the designer placeholders for the rest.
                DrataLio.CLS.Logger.LogException("RPT_InventoryValuation", "InitData", ex);
            }
        }

        /// <summary>
        /// Runs for each detail row before cellExpectedProfit prints. It is the only code that sets
        /// cellMarginPct's text, so that margin column depends on this handler.
        /// </summary>
        private void cellExpectedProfit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                object profitVal = GetCurrentColumnValue("Expected_Profit");
                // A value that is null or not parseable as a decimal leaves both cells untouched
                // for this row.
                if (profitVal != null && decimal.TryParse(profitVal.ToString(), out decimal profit))
                {
                    // Zero counts as non-negative and is shown green.
                    if (profit < 0)
                    {
                        cellExpectedProfit.ForeColor = Color.FromArgb(220, 38, 38); // Red-600
                    }
                    else
                    {
                        cellExpectedProfit.ForeColor = Color.FromArgb(4, 120, 87); // Emerald-700
                    }

                    object costVal = GetCurrentColumnValue("Total_Cost_Value");
                    // A missing or unparseable cost is taken as 0, which forces the row margin to
                    // 0.
                    decimal cost = (costVal != null && decimal.TryParse(costVal.ToString(), out decimal c)) ? c : 0;
                    // Same profit-over-cost rule as the overall margin: profit -50 on cost 200
                    // gives -25.0, printed in red.
                    decimal pct = (cost > 0) ? (profit / cost) * 100 : 0;
                    cellMarginPct.Text = $"{pct:N1}%";
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on explicit disposal; base.Dispose then releases the
            // report's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out six bands on an A4 landscape page of 1169 by 827 report units with 25-unit
        /// margins, leaving 1119 units across, and every 1115-wide table fits within that. Table
        /// cell widths are proportional to their Weight: the header weights total 11.1, so the
        /// product column at 1.95 gets about 1115 × 1.95 / 11.1 ≈ 196 units. cellSeq uses a
        /// record-number summary running per page, so row numbering restarts at 1 on each page.
        /// Only cellExpectedProfit has an event handler attached, its BeforePrint.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            pageInfoDateTime = new DevExpress.XtraReports.UI.XRPageInfo();
            lblAppFooter = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            tableMeta = new DevExpress.XtraReports.UI.XRTable();
            rowMeta = new DevExpress.XtraReports.UI.XRTableRow();
            lblPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            lblUserName = new DevExpress.XtraReports.UI.XRTableCell();
            lblFilter = new DevExpress.XtraReports.UI.XRTableCell();
            tableKpiRibbon = new DevExpress.XtraReports.UI.XRTable();
            rowKpiTitles = new DevExpress.XtraReports.UI.XRTableRow();
            thKpiQty = new DevExpress.XtraReports.UI.XRTableCell();
            thKpiCost = new DevExpress.XtraReports.UI.XRTableCell();
            thKpiRetail = new DevExpress.XtraReports.UI.XRTableCell();
            thKpiProfit = new DevExpress.XtraReports.UI.XRTableCell();
            rowKpiValues = new DevExpress.XtraReports.UI.XRTableRow();
            lblKpiQty = new DevExpress.XtraReports.UI.XRTableCell();
            lblKpiCost = new DevExpress.XtraReports.UI.XRTableCell();
            lblKpiRetail = new DevExpress.XtraReports.UI.XRTableCell();
            lblKpiProfit = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            tableHeader = new DevExpress.XtraReports.UI.XRTable();
            rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            thSeq = new DevExpress.XtraReports.UI.XRTableCell();
            thBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            thProdName = new DevExpress.XtraReports.UI.XRTableCell();
            thStoreName = new DevExpress.XtraReports.UI.XRTableCell();
            thGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            thUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            thQty = new DevExpress.XtraReports.UI.XRTableCell();
            thBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            thSalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            thTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            thTotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            thExpectedProfit = new DevExpress.XtraReports.UI.XRTableCell();
            thMarginPct = new DevExpress.XtraReports.UI.XRTableCell();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            tableDetail = new DevExpress.XtraReports.UI.XRTable();
            rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            cellSeq = new DevExpress.XtraReports.UI.XRTableCell();
            cellBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            cellProdName = new DevExpress.XtraReports.UI.XRTableCell();
            cellStoreName = new DevExpress.XtraReports.UI.XRTableCell();
            cellGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            cellUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            cellQty = new DevExpress.XtraReports.UI.XRTableCell();
            cellBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            cellSalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            cellExpectedProfit = new DevExpress.XtraReports.UI.XRTableCell();
            cellMarginPct = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            tableTotals = new DevExpress.XtraReports.UI.XRTable();
            rowTotals = new DevExpress.XtraReports.UI.XRTableRow();
            thTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            lblTotalRecords = new DevExpress.XtraReports.UI.XRTableCell();
            lblTotalStockSum = new DevExpress.XtraReports.UI.XRTableCell();
            thEmptyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            lblGrandTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            lblGrandTotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            lblGrandTotalProfit = new DevExpress.XtraReports.UI.XRTableCell();
            lblAvgMarginPct = new DevExpress.XtraReports.UI.XRTableCell();
            lblSignPrepared = new DevExpress.XtraReports.UI.XRLabel();
            lblSignApproved = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)tableMeta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableKpiRibbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableTotals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 25F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { pageInfo1, pageInfoDateTime, lblAppFooter });
            BottomMargin.HeightF = 35F;
            BottomMargin.Name = "BottomMargin";
            // 
            // pageInfo1
            // 
            pageInfo1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(407.5F, 5F);
            pageInfo1.Name = "pageInfo1";
            pageInfo1.SizeF = new System.Drawing.SizeF(300F, 22F);
            pageInfo1.StylePriority.UseFont = false;
            pageInfo1.StylePriority.UseTextAlignment = false;
            pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            pageInfo1.TextFormatString = "صفحة {0} من {1}";
            // 
            // pageInfoDateTime
            // 
            pageInfoDateTime.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            pageInfoDateTime.ForeColor = Color.DimGray;
            pageInfoDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            pageInfoDateTime.Name = "pageInfoDateTime";
            pageInfoDateTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoDateTime.SizeF = new System.Drawing.SizeF(250F, 22F);
            pageInfoDateTime.StylePriority.UseFont = false;
            pageInfoDateTime.StylePriority.UseForeColor = false;
            pageInfoDateTime.StylePriority.UseTextAlignment = false;
            pageInfoDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfoDateTime.TextFormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            // 
            // lblAppFooter
            // 
            lblAppFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            lblAppFooter.ForeColor = Color.DimGray;
            lblAppFooter.LocationFloat = new DevExpress.Utils.PointFloat(865F, 5F);
            lblAppFooter.Name = "lblAppFooter";
            lblAppFooter.SizeF = new System.Drawing.SizeF(250F, 22F);
            lblAppFooter.StylePriority.UseFont = false;
            lblAppFooter.StylePriority.UseForeColor = false;
            lblAppFooter.StylePriority.UseTextAlignment = false;
            lblAppFooter.Text = "نظام I-Connect POS المطور";
            lblAppFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { picCompanyLogo, lblCompName, lblCompAddress, lblCompPhone, lblReportTitle, tableMeta, tableKpiRibbon });
            ReportHeader.HeightF = 225F;
            ReportHeader.Name = "ReportHeader";
            // 
            // picCompanyLogo
            // 
            picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            picCompanyLogo.Name = "picCompanyLogo";
            picCompanyLogo.SizeF = new System.Drawing.SizeF(115F, 85F);
            picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            lblCompName.ForeColor = Color.FromArgb(30, 41, 59);
            lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(125F, 2F);
            lblCompName.Name = "lblCompName";
            lblCompName.SizeF = new System.Drawing.SizeF(450F, 26F);
            lblCompName.StylePriority.UseFont = false;
            lblCompName.StylePriority.UseForeColor = false;
            lblCompName.StylePriority.UseTextAlignment = false;
            lblCompName.Text = "اسم المؤسسة / الشركة";
            lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompAddress
            // 
            lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            lblCompAddress.ForeColor = Color.FromArgb(100, 116, 139);
            lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(125F, 29F);
            lblCompAddress.Name = "lblCompAddress";
            lblCompAddress.SizeF = new System.Drawing.SizeF(450F, 20F);
            lblCompAddress.StylePriority.UseFont = false;
            lblCompAddress.StylePriority.UseForeColor = false;
            lblCompAddress.StylePriority.UseTextAlignment = false;
            lblCompAddress.Text = "العنوان - الفرع الرئيسي";
            lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompPhone
            // 
            lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            lblCompPhone.ForeColor = Color.FromArgb(100, 116, 139);
            lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(125F, 50F);
            lblCompPhone.Name = "lblCompPhone";
            lblCompPhone.SizeF = new System.Drawing.SizeF(450F, 20F);
            lblCompPhone.StylePriority.UseFont = false;
            lblCompPhone.StylePriority.UseForeColor = false;
            lblCompPhone.StylePriority.UseTextAlignment = false;
            lblCompPhone.Text = "هاتف: -";
            lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportTitle
            // 
            lblReportTitle.BackColor = Color.FromArgb(14, 165, 233);
            lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            lblReportTitle.ForeColor = Color.White;
            lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(650F, 8F);
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.SizeF = new System.Drawing.SizeF(465F, 58F);
            lblReportTitle.StylePriority.UseBackColor = true;
            lblReportTitle.StylePriority.UseFont = false;
            lblReportTitle.StylePriority.UseForeColor = true;
            lblReportTitle.StylePriority.UseTextAlignment = false;
            lblReportTitle.Text = "تقرير تقييم المخزون والأرباح المتوقعة\r\nInventory Valuation & Profitability Report";
            lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableMeta
            // 
            tableMeta.BackColor = Color.FromArgb(248, 250, 252);
            tableMeta.BorderColor = Color.FromArgb(226, 232, 240);
            tableMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tableMeta.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            tableMeta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            tableMeta.Name = "tableMeta";
            tableMeta.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowMeta });
            tableMeta.SizeF = new System.Drawing.SizeF(1115F, 28F);
            tableMeta.StylePriority.UseBackColor = true;
            tableMeta.StylePriority.UseBorderColor = true;
            tableMeta.StylePriority.UseBorders = false;
            tableMeta.StylePriority.UseFont = false;
            tableMeta.StylePriority.UseTextAlignment = false;
            tableMeta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowMeta
            // 
            rowMeta.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lblPrintDate, lblUserName, lblFilter });
            rowMeta.Name = "rowMeta";
            rowMeta.Weight = 1D;
            // 
            // lblPrintDate
            // 
            lblPrintDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            lblPrintDate.Name = "lblPrintDate";
            lblPrintDate.Text = "تاريخ الطباعة: -";
            lblPrintDate.Weight = 1.2D;
            // 
            // lblUserName
            // 
            lblUserName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "المستخدم: -";
            lblUserName.Weight = 1D;
            // 
            // lblFilter
            // 
            lblFilter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            lblFilter.ForeColor = Color.FromArgb(14, 165, 233);
            lblFilter.Name = "lblFilter";
            lblFilter.Text = "المستودع: كل المستودعات | المجموعة: كل المجموعات";
            lblFilter.Weight = 2.8D;
            // 
            // tableKpiRibbon
            // 
            tableKpiRibbon.BorderColor = Color.FromArgb(226, 232, 240);
            tableKpiRibbon.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tableKpiRibbon.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            tableKpiRibbon.LocationFloat = new DevExpress.Utils.PointFloat(0F, 126F);
            tableKpiRibbon.Name = "tableKpiRibbon";
            tableKpiRibbon.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowKpiTitles, rowKpiValues });
            tableKpiRibbon.SizeF = new System.Drawing.SizeF(1115F, 88F);
            tableKpiRibbon.StylePriority.UseBorderColor = true;
            tableKpiRibbon.StylePriority.UseBorders = false;
            tableKpiRibbon.StylePriority.UseFont = false;
            tableKpiRibbon.StylePriority.UseTextAlignment = false;
            tableKpiRibbon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowKpiTitles
            // 
            rowKpiTitles.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { thKpiQty, thKpiCost, thKpiRetail, thKpiProfit });
            rowKpiTitles.Name = "rowKpiTitles";
            rowKpiTitles.Weight = 0.35D;
            // 
            // thKpiQty
            // 
            thKpiQty.BackColor = Color.FromArgb(239, 246, 255);
            thKpiQty.ForeColor = Color.FromArgb(30, 58, 138);
            thKpiQty.Name = "thKpiQty";
            thKpiQty.Text = "📦 إجمالي كميات المخزون";
            thKpiQty.Weight = 1D;
            // 
            // thKpiCost
            // 
            thKpiCost.BackColor = Color.FromArgb(254, 249, 195);
            thKpiCost.ForeColor = Color.FromArgb(120, 53, 15);
            thKpiCost.Name = "thKpiCost";
            thKpiCost.Text = "💰 إجمالي التكلفة المخزنية";
            thKpiCost.Weight = 1D;
            // 
            // thKpiRetail
            // 
            thKpiRetail.BackColor = Color.FromArgb(238, 242, 255);
            thKpiRetail.ForeColor = Color.FromArgb(49, 46, 129);
            thKpiRetail.Name = "thKpiRetail";
            thKpiRetail.Text = "🛍\uFE0F إجمالي القيمة البيعية";
            thKpiRetail.Weight = 1D;
            // 
            // thKpiProfit
            // 
            thKpiProfit.BackColor = Color.FromArgb(236, 253, 245);
            thKpiProfit.ForeColor = Color.FromArgb(6, 78, 59);
            thKpiProfit.Name = "thKpiProfit";
            thKpiProfit.Text = "📈 هامش الربح المتوقع";
            thKpiProfit.Weight = 1D;
            // 
            // rowKpiValues
            // 
            rowKpiValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { lblKpiQty, lblKpiCost, lblKpiRetail, lblKpiProfit });
            rowKpiValues.Name = "rowKpiValues";
            rowKpiValues.Weight = 0.65D;
            // 
            // lblKpiQty
            // 
            lblKpiQty.BackColor = Color.FromArgb(245, 249, 255);
            lblKpiQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            lblKpiQty.ForeColor = Color.FromArgb(29, 78, 216);
            lblKpiQty.Name = "lblKpiQty";
            lblKpiQty.Text = "0.00";
            lblKpiQty.Weight = 1D;
            // 
            // lblKpiCost
            // 
            lblKpiCost.BackColor = Color.FromArgb(255, 253, 240);
            lblKpiCost.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblKpiCost.ForeColor = Color.FromArgb(180, 83, 9);
            lblKpiCost.Name = "lblKpiCost";
            lblKpiCost.Text = "0.00";
            lblKpiCost.Weight = 1D;
            // 
            // lblKpiRetail
            // 
            lblKpiRetail.BackColor = Color.FromArgb(245, 247, 255);
            lblKpiRetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblKpiRetail.ForeColor = Color.FromArgb(67, 56, 202);
            lblKpiRetail.Name = "lblKpiRetail";
            lblKpiRetail.Text = "0.00";
            lblKpiRetail.Weight = 1D;
            // 
            // lblKpiProfit
            // 
            lblKpiProfit.BackColor = Color.FromArgb(240, 253, 244);
            lblKpiProfit.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            lblKpiProfit.ForeColor = Color.FromArgb(4, 120, 87);
            lblKpiProfit.Name = "lblKpiProfit";
            lblKpiProfit.Text = "0.00";
            lblKpiProfit.Weight = 1D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableHeader });
            PageHeader.HeightF = 32F;
            PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            tableHeader.BackColor = Color.FromArgb(30, 41, 59);
            tableHeader.BorderColor = Color.FromArgb(51, 65, 85);
            tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            tableHeader.ForeColor = Color.White;
            tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tableHeader.Name = "tableHeader";
            tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowHeader });
            tableHeader.SizeF = new System.Drawing.SizeF(1115F, 32F);
            tableHeader.StylePriority.UseBackColor = true;
            tableHeader.StylePriority.UseBorderColor = true;
            tableHeader.StylePriority.UseBorders = false;
            tableHeader.StylePriority.UseFont = false;
            tableHeader.StylePriority.UseForeColor = true;
            tableHeader.StylePriority.UseTextAlignment = false;
            tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { thSeq, thBarcode, thProdName, thStoreName, thGroupName, thUnitName, thQty, thBuyPrice, thSalePrice, thTotalCost, thTotalRetail, thExpectedProfit, thMarginPct });
            rowHeader.Name = "rowHeader";
            rowHeader.Weight = 1D;
            // 
            // thSeq
            // 
            thSeq.Name = "thSeq";
            thSeq.Text = "م";
            thSeq.Weight = 0.35D;
            // 
            // thBarcode
            // 
            thBarcode.Name = "thBarcode";
            thBarcode.Text = "الباركود";
            thBarcode.Weight = 0.9D;
            // 
            // thProdName
            // 
            thProdName.Name = "thProdName";
            thProdName.Text = "اسم الصنف والبيان";
            thProdName.Weight = 1.95D;
            // 
            // thStoreName
            // 
            thStoreName.Name = "thStoreName";
            thStoreName.Text = "المستودع";
            thStoreName.Weight = 0.95D;
            // 
            // thGroupName
            // 
            thGroupName.Name = "thGroupName";
            thGroupName.Text = "المجموعة";
            thGroupName.Weight = 0.95D;
            // 
            // thUnitName
            // 
            thUnitName.Name = "thUnitName";
            thUnitName.Text = "الوحدة";
            thUnitName.Weight = 0.55D;
            // 
            // thQty
            // 
            thQty.Name = "thQty";
            thQty.Text = "الكمية";
            thQty.Weight = 0.65D;
            // 
            // thBuyPrice
            // 
            thBuyPrice.Name = "thBuyPrice";
            thBuyPrice.Text = "سعر التكلفة";
            thBuyPrice.Weight = 0.75D;
            // 
            // thSalePrice
            // 
            thSalePrice.Name = "thSalePrice";
            thSalePrice.Text = "سعر البيع";
            thSalePrice.Weight = 0.75D;
            // 
            // thTotalCost
            // 
            thTotalCost.Name = "thTotalCost";
            thTotalCost.Text = "إجمالي التكلفة";
            thTotalCost.Weight = 0.9D;
            // 
            // thTotalRetail
            // 
            thTotalRetail.Name = "thTotalRetail";
            thTotalRetail.Text = "إجمالي البيع";
            thTotalRetail.Weight = 0.9D;
            // 
            // thExpectedProfit
            // 
            thExpectedProfit.Name = "thExpectedProfit";
            thExpectedProfit.Text = "الربح المتوقع";
            thExpectedProfit.Weight = 0.9D;
            // 
            // thMarginPct
            // 
            thMarginPct.Name = "thMarginPct";
            thMarginPct.Text = "الهامش %";
            thMarginPct.Weight = 0.6D;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableDetail });
            Detail.HeightF = 26F;
            Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            tableDetail.BorderColor = Color.FromArgb(226, 232, 240);
            tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tableDetail.Name = "tableDetail";
            tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowDetail });
            tableDetail.SizeF = new System.Drawing.SizeF(1115F, 26F);
            tableDetail.StylePriority.UseBorderColor = true;
            tableDetail.StylePriority.UseBorders = false;
            tableDetail.StylePriority.UseFont = false;
            tableDetail.StylePriority.UseTextAlignment = false;
            tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowDetail
            // 
            rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellSeq, cellBarcode, cellProdName, cellStoreName, cellGroupName, cellUnitName, cellQty, cellBuyPrice, cellSalePrice, cellTotalCost, cellTotalRetail, cellExpectedProfit, cellMarginPct });
            rowDetail.Name = "rowDetail";
            rowDetail.Weight = 1D;
            // 
            // cellSeq
            // 
            cellSeq.Name = "cellSeq";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            cellSeq.Summary = xrSummary1;
            cellSeq.Text = "1";
            cellSeq.Weight = 0.35D;
            // 
            // cellBarcode
            // 
            cellBarcode.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            cellBarcode.Name = "cellBarcode";
            cellBarcode.Text = "-";
            cellBarcode.Weight = 0.9D;
            // 
            // cellProdName
            // 
            cellProdName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellProdName.Name = "cellProdName";
            cellProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            cellProdName.StylePriority.UsePadding = false;
            cellProdName.StylePriority.UseTextAlignment = false;
            cellProdName.Text = "-";
            cellProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellProdName.Weight = 1.95D;
            // 
            // cellStoreName
            // 
            cellStoreName.Name = "cellStoreName";
            cellStoreName.Text = "-";
            cellStoreName.Weight = 0.95D;
            // 
            // cellGroupName
            // 
            cellGroupName.Name = "cellGroupName";
            cellGroupName.Text = "-";
            cellGroupName.Weight = 0.95D;
            // 
            // cellUnitName
            // 
            cellUnitName.Name = "cellUnitName";
            cellUnitName.Text = "-";
            cellUnitName.Weight = 0.55D;
            // 
            // cellQty
            // 
            cellQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellQty.ForeColor = Color.FromArgb(30, 41, 59);
            cellQty.Name = "cellQty";
            cellQty.Text = "0.00";
            cellQty.Weight = 0.65D;
            // 
            // cellBuyPrice
            // 
            cellBuyPrice.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            cellBuyPrice.Name = "cellBuyPrice";
            cellBuyPrice.Text = "0.00";
            cellBuyPrice.Weight = 0.75D;
            // 
            // cellSalePrice
            // 
            cellSalePrice.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            cellSalePrice.Name = "cellSalePrice";
            cellSalePrice.Text = "0.00";
            cellSalePrice.Weight = 0.75D;
            // 
            // cellTotalCost
            // 
            cellTotalCost.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellTotalCost.ForeColor = Color.FromArgb(180, 83, 9);
            cellTotalCost.Name = "cellTotalCost";
            cellTotalCost.Text = "0.00";
            cellTotalCost.Weight = 0.9D;
            // 
            // cellTotalRetail
            // 
            cellTotalRetail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellTotalRetail.ForeColor = Color.FromArgb(67, 56, 202);
            cellTotalRetail.Name = "cellTotalRetail";
            cellTotalRetail.Text = "0.00";
            cellTotalRetail.Weight = 0.9D;
            // 
            // cellExpectedProfit
            // 
            cellExpectedProfit.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellExpectedProfit.ForeColor = Color.FromArgb(4, 120, 87);
            cellExpectedProfit.Name = "cellExpectedProfit";
            cellExpectedProfit.Text = "0.00";
            cellExpectedProfit.Weight = 0.9D;
            cellExpectedProfit.BeforePrint += cellExpectedProfit_BeforePrint;
            // 
            // cellMarginPct
            // 
            cellMarginPct.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            cellMarginPct.ForeColor = Color.FromArgb(100, 116, 139);
            cellMarginPct.Name = "cellMarginPct";
            cellMarginPct.Text = "0.0%";
            cellMarginPct.Weight = 0.6D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableTotals, lblSignPrepared, lblSignApproved });
            ReportFooter.HeightF = 110F;
            ReportFooter.Name = "ReportFooter";
            // 
            // tableTotals
            // 
            tableTotals.BackColor = Color.FromArgb(241, 245, 249);
            tableTotals.BorderColor = Color.FromArgb(203, 213, 225);
            tableTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tableTotals.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            tableTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            tableTotals.Name = "tableTotals";
            tableTotals.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowTotals });
            tableTotals.SizeF = new System.Drawing.SizeF(1115F, 32F);
            tableTotals.StylePriority.UseBackColor = true;
            tableTotals.StylePriority.UseBorderColor = true;
            tableTotals.StylePriority.UseBorders = false;
            tableTotals.StylePriority.UseFont = false;
            tableTotals.StylePriority.UseTextAlignment = false;
            tableTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowTotals
            // 
            rowTotals.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { thTotalLabel, lblTotalRecords, lblTotalStockSum, thEmptyPrice, lblGrandTotalCost, lblGrandTotalRetail, lblGrandTotalProfit, lblAvgMarginPct });
            rowTotals.Name = "rowTotals";
            rowTotals.Weight = 1D;
            // 
            // thTotalLabel
            // 
            thTotalLabel.ForeColor = Color.FromArgb(30, 41, 59);
            thTotalLabel.Name = "thTotalLabel";
            thTotalLabel.Text = "الإجماليات العامة:";
            thTotalLabel.Weight = 3.25D;
            // 
            // lblTotalRecords
            // 
            lblTotalRecords.ForeColor = Color.FromArgb(14, 165, 233);
            lblTotalRecords.Name = "lblTotalRecords";
            lblTotalRecords.Text = "0 صنف";
            lblTotalRecords.Weight = 1.45D;
            // 
            // lblTotalStockSum
            // 
            lblTotalStockSum.ForeColor = Color.FromArgb(30, 41, 59);
            lblTotalStockSum.Name = "lblTotalStockSum";
            lblTotalStockSum.Text = "0.00";
            lblTotalStockSum.Weight = 0.65D;
            // 
            // thEmptyPrice
            // 
            thEmptyPrice.Name = "thEmptyPrice";
            thEmptyPrice.Text = "-";
            thEmptyPrice.Weight = 0.75D;
            // 
            // lblGrandTotalCost
            // 
            lblGrandTotalCost.ForeColor = Color.FromArgb(180, 83, 9);
            lblGrandTotalCost.Name = "lblGrandTotalCost";
            lblGrandTotalCost.Text = "0.00";
            lblGrandTotalCost.Weight = 0.9D;
            // 
            // lblGrandTotalRetail
            // 
            lblGrandTotalRetail.ForeColor = Color.FromArgb(67, 56, 202);
            lblGrandTotalRetail.Name = "lblGrandTotalRetail";
            lblGrandTotalRetail.Text = "0.00";
            lblGrandTotalRetail.Weight = 0.9D;
            // 
            // lblGrandTotalProfit
            // 
            lblGrandTotalProfit.ForeColor = Color.FromArgb(4, 120, 87);
            lblGrandTotalProfit.Name = "lblGrandTotalProfit";
            lblGrandTotalProfit.Text = "0.00";
            lblGrandTotalProfit.Weight = 0.9D;
            // 
            // lblAvgMarginPct
            // 
            lblAvgMarginPct.ForeColor = Color.FromArgb(100, 116, 139);
            lblAvgMarginPct.Name = "lblAvgMarginPct";
            lblAvgMarginPct.Text = "0.0%";
            lblAvgMarginPct.Weight = 0.6D;
            // 
            // lblSignPrepared
            // 
            lblSignPrepared.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            lblSignPrepared.ForeColor = Color.FromArgb(100, 116, 139);
            lblSignPrepared.LocationFloat = new DevExpress.Utils.PointFloat(30F, 50F);
            lblSignPrepared.Name = "lblSignPrepared";
            lblSignPrepared.SizeF = new System.Drawing.SizeF(220F, 50F);
            lblSignPrepared.StylePriority.UseFont = false;
            lblSignPrepared.StylePriority.UseForeColor = false;
            lblSignPrepared.StylePriority.UseTextAlignment = false;
            lblSignPrepared.Text = "إعداد أمين المستودع:\r\n___________________";
            lblSignPrepared.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignApproved
            // 
            lblSignApproved.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            lblSignApproved.ForeColor = Color.FromArgb(100, 116, 139);
            lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(865F, 50F);
            lblSignApproved.Name = "lblSignApproved";
            lblSignApproved.SizeF = new System.Drawing.SizeF(220F, 50F);
            lblSignApproved.StylePriority.UseFont = false;
            lblSignApproved.StylePriority.UseForeColor = false;
            lblSignApproved.StylePriority.UseTextAlignment = false;
            lblSignApproved.Text = "اعتماد الإدارة المالية:\r\n___________________";
            lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // RPT_InventoryValuation
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, ReportHeader, PageHeader, Detail, ReportFooter });
            Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 25F);
            PageHeightF = 827F;
            PageWidthF = 1169F;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)tableMeta).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableKpiRibbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableTotals).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
