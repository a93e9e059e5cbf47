/*
 * Builds a landscape, right-to-left A4 product catalog report over a DataView of products supplied
 * by the caller. The constructor only lays out bands and cells, so the caller must then call
 * InitData. InitData reads the first company row for the header and writes the print metadata and
 * filter text. It then sums the view's quantity and valuation columns into the header ribbon and
 * footer totals, and last binds the detail cells to the view's columns. Header and footer figures
 * are computed once in code, while the reporting engine fills the per-row cells as it walks the
 * view.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Products
{
    /// <summary>
    /// Every field below is created and placed only in InitializeComponent. InitData later
    /// overwrites the text of the header, ribbon and totals cells and attaches bindings to the
    /// detail cells.
    /// </summary>
    public class RPT_ProductCatalogExplorer : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Holds a Bitmap copy of the stored logo bytes. It stays empty when the company row has no
        /// logo or the company lookup fails.
        /// </summary>
        private XRPictureBox picCompanyLogo;
        private XRLabel lblCompName;
        private XRLabel lblCompAddress;
        private XRLabel lblCompPhone;
        private XRLabel lblReportTitle;
        /// <summary>
        /// Single row for print date, user, currency and filter. Its cell weights sum to 5, so
        /// lblFilter at weight 2 takes 2/5 of 1115, about 446 units.
        /// </summary>
        private XRTable tableMeta;
        private XRTableRow rowMeta;
        private XRTableCell lblPrintDate;
        private XRTableCell lblUserName;
        private XRTableCell lblCurrency;
        private XRTableCell lblFilter;
        /// <summary>
        /// Titles row over values row. The values repeat the same sums that InitData writes into
        /// the footer totals row.
        /// </summary>
        private XRTable tableKpiRibbon;
        private XRTableRow rowKpiTitles;
        private XRTableCell thKpiItems;
        private XRTableCell thKpiCost;
        private XRTableCell thKpiWholesale;
        private XRTableCell thKpiRetail;
        private XRTableRow rowKpiValues;
        private XRTableCell lblKpiItemsCount;
        private XRTableCell lblKpiTotalCost;
        private XRTableCell lblKpiTotalWholesale;
        private XRTableCell lblKpiTotalRetail;
        private XRTable tableHeader;
        private XRTableRow rowHeader;
        /// <summary>
        /// Header cells use the same weights as the detail cells in the same positions, so the
        /// columns line up. Those twelve weights sum to 10.25, so this column gets 0.35/10.25 ×
        /// 1115 ≈ 38 units.
        /// </summary>
        private XRTableCell thSeq;
        private XRTableCell thBarcode;
        private XRTableCell thProdName;
        private XRTableCell thGroupName;
        private XRTableCell thSubGroupName;
        private XRTableCell thUnitName;
        private XRTableCell thQty;
        private XRTableCell thBuyPrice;
        private XRTableCell thWholesalePrice;
        private XRTableCell thSalePrice;
        private XRTableCell thTotalCost;
        private XRTableCell thTotalSale;
        private XRTable tableDetail;
        private XRTableRow rowDetail;
        /// <summary>
        /// Has no data binding and takes its number from a report-wide RecordNumber summary.
        /// Numbering therefore runs 1, 2, 3 straight across page breaks instead of restarting on
        /// each page.
        /// </summary>
        private XRTableCell cellSeq;
        private XRTableCell cellBarcode;
        private XRTableCell cellProdName;
        private XRTableCell cellGroupName;
        private XRTableCell cellSubGroupName;
        private XRTableCell cellUnitName;
        private XRTableCell cellQty;
        private XRTableCell cellBuyPrice;
        private XRTableCell cellWholesalePrice;
        private XRTableCell cellSalePrice;
        private XRTableCell cellTotalCost;
        private XRTableCell cellTotalSale;
        private XRTable tableTotals;
        private XRTableRow rowTotals;
        private XRTableCell thTotalLabel;
        private XRTableCell lblTotalRecords;
        private XRTableCell lblTotalStockSum;
        private XRTableCell thEmptyPrice;
        private XRTableCell lblGrandTotalCost;
        private XRTableCell lblGrandTotalWholesale;
        private XRTableCell lblGrandTotalRetail;
        private XRLabel lblSignPrepared;
        private XRLabel lblSignApproved;
        private XRPageInfo pageInfo1;
        /// <summary>
        /// Prints the render time, which can differ from the time lblPrintDate captured when
        /// InitData ran.
        /// </summary>
        private XRPageInfo pageInfoDateTime;
        private XRLabel lblAppFooter;

        /// <summary>
        /// The report shows only designer placeholders and no rows until InitData supplies data.
        /// </summary>
        public RPT_ProductCatalogExplorer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before the report is shown or exported. Errors are logged and swallowed. A failed
        /// company lookup only leaves the header placeholders, but any later exception skips the
        /// remaining steps, including the bindings. A null view leaves every total at zero and the
        /// report with no data source.
        /// </summary>
        public void InitData(DataView dvProducts, string userName, string currencyName, decimal factor, string mainGroupName, string subGroupName, string stockStatus, string searchFilter)
        {
            try
            {
                // 1. Fetch Company Info (Logo + Name + Address + Phone)
                try
                {
                    Database db = new Database();
                    // TOP 1 means only one row is used if several exist; with no rows the designer
                    // placeholders stay.
                    DataTable dtComp = db.GetData("SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info");
                    if (dtComp != null && dtComp.Rows.Count > 0)
                    {
                        DataRow rComp = dtComp.Rows[0];
                        if (rComp["Comp_Name"] != DBNull.Value)
                            lblCompName.Text = rComp["Comp_Name"].ToString();
                        
                        if (rComp["Comp_Address"] != DBNull.Value)
                            lblCompAddress.Text = rComp["Comp_Address"].ToString();

                        // Trimming means a phone made only of spaces counts as absent.
                        string p1 = rComp["Comp_Phone1"] != DBNull.Value ? rComp["Comp_Phone1"].ToString().Trim() : "";
                        string p2 = rComp["Comp_Phone2"] != DBNull.Value ? rComp["Comp_Phone2"].ToString().Trim() : "";

                        // Wrap phone numbers in LTR embedding markers (LRE \u202A and PDF \u202C)
                        // to prevent hyphens/parentheses from flipping the visual layout of Arabic text in XtraReports
                        string wp1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string wp2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";

                        // With p1 set and p2 empty, only p1 follows the prefix. With both empty
                        // the label is cleared, replacing the designer's dash.
                        if (!string.IsNullOrEmpty(wp1) && !string.IsNullOrEmpty(wp2))
                            lblCompPhone.Text = "هاتف: " + wp1 + "  |  " + wp2;
                        else if (!string.IsNullOrEmpty(wp1))
                            lblCompPhone.Text = "هاتف: " + wp1;
                        else if (!string.IsNullOrEmpty(wp2))
                            lblCompPhone.Text = "هاتف: " + wp2;
                        else
                            lblCompPhone.Text = "";
                        
                        if (rComp["Comp_Logo"] != DBNull.Value)
                        {
                            // The "as" cast yields null for a value that is not a byte array, and
                            // the next check skips that case.
                            byte[] imgData = rComp["Comp_Logo"] as byte[];
                            if (imgData != null && imgData.Length > 0)
                            {
                                // GDI+ needs the source stream open for as long as an image
                                // decoded from it lives. Copying into a new Bitmap lets both the
                                // stream and the decoded image be disposed here.
                                using (MemoryStream ms = new MemoryStream(imgData))
                                using (Image img = Image.FromStream(ms))
                                {
                                    picCompanyLogo.Image = new Bitmap(img);
                                }
                            }
                        }
                    }
                }
                catch (Exception exComp)
                {
                    Logger.LogException("RPT_ProductCatalogExplorer", "LoadCompanyInfo", exComp);
                }

                // 2. Print Meta Info Parameters
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}", DateTime.Now);
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                // factor is only printed, to three decimals (1 shows as 1.000). Nothing in this
                // method scales prices or totals by it.
                lblCurrency.Text = string.Format("العملة: {0} (سعر الصرف: {1:N3})", currencyName, factor);

                // Group, subgroup and status are inserted as given, so an empty value leaves
                // nothing after its colon.
                string finalFilterStr = "المجموعة: " + mainGroupName + " | الفرعية: " + subGroupName + " | الحالة: " + stockStatus;
                if (!string.IsNullOrWhiteSpace(searchFilter))
                {
                    finalFilterStr += " | بحث: '" + searchFilter + "'";
                }
                lblFilter.Text = finalFilterStr;

                // 3. Calculate Dashboard Summaries
                int totalProducts = 0;
                decimal totalQty = 0;
                decimal totalBuyValuation = 0;
                decimal totalWholesaleValuation = 0;
                decimal totalSaleValuation = 0;

                if (dvProducts != null)
                {
                    // Count and enumeration follow the view's current filter. The totals therefore
                    // cover exactly the rows the same view prints as the data source.
                    totalProducts = dvProducts.Count;
                    foreach (DataRowView row in dvProducts)
                    {
                        // A DBNull value adds nothing. A missing column or a non-numeric value
                        // throws into the outer catch before the bindings are attached. Example:
                        // rows with Prod_Qty 3 and DBNull and TotalBuyValuation 10.5 and 4 give
                        // totalProducts 2, totalQty 3 and totalBuyValuation 14.5.
                        if (row["Prod_Qty"] != DBNull.Value) totalQty += Convert.ToDecimal(row["Prod_Qty"]);
                        if (row["TotalBuyValuation"] != DBNull.Value) totalBuyValuation += Convert.ToDecimal(row["TotalBuyValuation"]);
                        if (row["TotalWholesaleValuation"] != DBNull.Value) totalWholesaleValuation += Convert.ToDecimal(row["TotalWholesaleValuation"]);
                        if (row["TotalSaleValuation"] != DBNull.Value) totalSaleValuation += Convert.ToDecimal(row["TotalSaleValuation"]);
                    }
                }

                // Update Ribbon KPIs in Report Header
                lblKpiItemsCount.Text = string.Format("{0:N0} صنف ({1:N0} قطعة)", totalProducts, totalQty);
                lblKpiTotalCost.Text = totalBuyValuation.ToString("N2");
                lblKpiTotalWholesale.Text = totalWholesaleValuation.ToString("N2");
                lblKpiTotalRetail.Text = totalSaleValuation.ToString("N2");

                // Update Table Footers in Report Footer
                lblTotalRecords.Text = string.Format("{0:N0} صنف", totalProducts);
                // The quantity uses N2 here but N0 in the ribbon, so a total of 2.75 shows as 2.75
                // here and as 3 in the ribbon.
                lblTotalStockSum.Text = totalQty.ToString("N2");

                lblGrandTotalCost.Text = totalBuyValuation.ToString("N2");
                lblGrandTotalWholesale.Text = totalWholesaleValuation.ToString("N2");
                lblGrandTotalRetail.Text = totalSaleValuation.ToString("N2");

                // 4. Bind DataSource & Cells
                this.DataSource = dvProducts;
                // An empty DataMember binds to the view itself rather than to a named member
                // inside it.
                this.DataMember = "";

                // Bind specific table detail cells
                cellBarcode.DataBindings.Add("Text", null, "Prod_Barcode");
                cellProdName.DataBindings.Add("Text", null, "Prod_Name");
                cellGroupName.DataBindings.Add("Text", null, "MainGroupName");
                cellSubGroupName.DataBindings.Add("Text", null, "SubGroupName");
                cellUnitName.DataBindings.Add("Text", null, "Sale_UnitName");
                // With {0:N2}, 1234.5 prints as 1,234.50 under an English culture; separators
                // follow the current culture.
                cellQty.DataBindings.Add("Text", null, "Prod_Qty", "{0:N2}");
                cellBuyPrice.DataBindings.Add("Text", null, "Buy_Price", "{0:N2}");
                cellWholesalePrice.DataBindings.Add("Text", null, "SaleGomla_Price", "{0:N2}");
                cellSalePrice.DataBindings.Add("Text", null, "Sale_Price", "{0:N2}");
                cellTotalCost.DataBindings.Add("Text", null, "TotalBuyValuation", "{0:N2}");
                cellTotalSale.DataBindings.Add("Text", null, "TotalSaleValuation", "{0:N2}");
            }
            catch (Exception ex)
            {
                Logger.LogException("RPT_ProductCatalogExplorer", "InitData", ex);
            }
        }

        /// <summary>
        /// Releases the designer container when disposing explicitly, then lets the base report
        /// free its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band and control with fixed positions and sizes. Tables are 1115 units
        /// wide on the 1169-wide landscape page, whose 25-unit side margins leave 1119. The KPI
        /// rows split the ribbon height in the ratio of their weights, 0.35 to 0.65. BeginInit and
        /// EndInit bracket the setup so table layout is applied once, at the end. RightToLeft and
        /// RightToLeftLayout make the report render right to left, with cells in each row ordered
        /// from the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.pageInfo1 = new XRPageInfo();
            this.pageInfoDateTime = new XRPageInfo();
            this.lblAppFooter = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.picCompanyLogo = new XRPictureBox();
            this.lblCompName = new XRLabel();
            this.lblCompAddress = new XRLabel();
            this.lblCompPhone = new XRLabel();
            this.lblReportTitle = new XRLabel();
            this.tableMeta = new XRTable();
            this.rowMeta = new XRTableRow();
            this.lblPrintDate = new XRTableCell();
            this.lblUserName = new XRTableCell();
            this.lblCurrency = new XRTableCell();
            this.lblFilter = new XRTableCell();
            this.tableKpiRibbon = new XRTable();
            this.rowKpiTitles = new XRTableRow();
            this.thKpiItems = new XRTableCell();
            this.thKpiCost = new XRTableCell();
            this.thKpiWholesale = new XRTableCell();
            this.thKpiRetail = new XRTableCell();
            this.rowKpiValues = new XRTableRow();
            this.lblKpiItemsCount = new XRTableCell();
            this.lblKpiTotalCost = new XRTableCell();
            this.lblKpiTotalWholesale = new XRTableCell();
            this.lblKpiTotalRetail = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.tableHeader = new XRTable();
            this.rowHeader = new XRTableRow();
            this.thSeq = new XRTableCell();
            this.thBarcode = new XRTableCell();
            this.thProdName = new XRTableCell();
            this.thGroupName = new XRTableCell();
            this.thSubGroupName = new XRTableCell();
            this.thUnitName = new XRTableCell();
            this.thQty = new XRTableCell();
            this.thBuyPrice = new XRTableCell();
            this.thWholesalePrice = new XRTableCell();
            this.thSalePrice = new XRTableCell();
            this.thTotalCost = new XRTableCell();
            this.thTotalSale = new XRTableCell();
            this.Detail = new DetailBand();
            this.tableDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.cellSeq = new XRTableCell();
            this.cellBarcode = new XRTableCell();
            this.cellProdName = new XRTableCell();
            this.cellGroupName = new XRTableCell();
            this.cellSubGroupName = new XRTableCell();
            this.cellUnitName = new XRTableCell();
            this.cellQty = new XRTableCell();
            this.cellBuyPrice = new XRTableCell();
            this.cellWholesalePrice = new XRTableCell();
            this.cellSalePrice = new XRTableCell();
            this.cellTotalCost = new XRTableCell();
            this.cellTotalSale = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.tableTotals = new XRTable();
            this.rowTotals = new XRTableRow();
            this.thTotalLabel = new XRTableCell();
            this.lblTotalRecords = new XRTableCell();
            this.lblTotalStockSum = new XRTableCell();
            this.thEmptyPrice = new XRTableCell();
            this.lblGrandTotalCost = new XRTableCell();
            this.lblGrandTotalWholesale = new XRTableCell();
            this.lblGrandTotalRetail = new XRTableCell();
            this.lblSignPrepared = new XRLabel();
            this.lblSignApproved = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableMeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKpiRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.pageInfo1,
            this.pageInfoDateTime,
            this.lblAppFooter});
            this.BottomMargin.HeightF = 35F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // pageInfo1
            // 
            this.pageInfo1.Font = new DXFont("29LT Bukra Regular", 8F);
            this.pageInfo1.LocationFloat = new PointFloat(407.5F, 5F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.SizeF = new SizeF(300F, 22F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            this.pageInfo1.TextAlignment = TextAlignment.MiddleCenter;
            this.pageInfo1.TextFormatString = "صفحة {0} من {1}";
            // 
            // pageInfoDateTime
            // 
            this.pageInfoDateTime.Font = new DXFont("29LT Bukra Regular", 8F);
            this.pageInfoDateTime.ForeColor = Color.DimGray;
            this.pageInfoDateTime.LocationFloat = new PointFloat(0F, 5F);
            this.pageInfoDateTime.Name = "pageInfoDateTime";
            this.pageInfoDateTime.PageInfo = PageInfo.DateTime;
            this.pageInfoDateTime.SizeF = new SizeF(250F, 22F);
            this.pageInfoDateTime.StylePriority.UseFont = false;
            this.pageInfoDateTime.StylePriority.UseForeColor = false;
            this.pageInfoDateTime.StylePriority.UseTextAlignment = false;
            this.pageInfoDateTime.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoDateTime.TextFormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            // 
            // lblAppFooter
            // 
            this.lblAppFooter.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblAppFooter.ForeColor = Color.DimGray;
            this.lblAppFooter.LocationFloat = new PointFloat(865F, 5F);
            this.lblAppFooter.Name = "lblAppFooter";
            this.lblAppFooter.SizeF = new SizeF(250F, 22F);
            this.lblAppFooter.StylePriority.UseFont = false;
            this.lblAppFooter.StylePriority.UseForeColor = false;
            this.lblAppFooter.StylePriority.UseTextAlignment = false;
            this.lblAppFooter.Text = "نظام I-Connect POS المطور";
            this.lblAppFooter.TextAlignment = TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.picCompanyLogo,
            this.lblCompName,
            this.lblCompAddress,
            this.lblCompPhone,
            this.lblReportTitle,
            this.tableMeta,
            this.tableKpiRibbon});
            this.ReportHeader.HeightF = 225F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new PointFloat(0F, 0F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new SizeF(115F, 85F);
            this.picCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DXFont("29LT Bukra Bold", 13F, DXFontStyle.Bold);
            this.lblCompName.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblCompName.LocationFloat = new PointFloat(125F, 2F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new SizeF(450F, 26F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "اسم المؤسسة / الشركة";
            this.lblCompName.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompAddress.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblCompAddress.LocationFloat = new PointFloat(125F, 29F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new SizeF(450F, 20F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.Text = "العنوان - الفرع الرئيسي";
            this.lblCompAddress.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompPhone.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblCompPhone.LocationFloat = new PointFloat(125F, 50F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new SizeF(450F, 20F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.Text = "هاتف: -";
            this.lblCompPhone.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = Color.FromArgb(79, 70, 229);
            this.lblReportTitle.Font = new DXFont("29LT Bukra Bold", 14F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.White;
            this.lblReportTitle.LocationFloat = new PointFloat(650F, 8F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new SizeF(465F, 58F);
            this.lblReportTitle.StylePriority.UseBackColor = true;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = true;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "دليل وفهرس المنتجات الشامل\r\nProduct Catalog & Explorer";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableMeta
            // 
            this.tableMeta.BackColor = Color.FromArgb(248, 250, 252);
            this.tableMeta.BorderColor = Color.FromArgb(226, 232, 240);
            this.tableMeta.Borders = BorderSide.All;
            this.tableMeta.Font = new DXFont("29LT Bukra Regular", 8F);
            this.tableMeta.LocationFloat = new PointFloat(0F, 90F);
            this.tableMeta.Name = "tableMeta";
            this.tableMeta.Rows.AddRange(new XRTableRow[] {
            this.rowMeta});
            this.tableMeta.SizeF = new SizeF(1115F, 28F);
            this.tableMeta.StylePriority.UseBackColor = true;
            this.tableMeta.StylePriority.UseBorderColor = true;
            this.tableMeta.StylePriority.UseBorders = false;
            this.tableMeta.StylePriority.UseFont = false;
            this.tableMeta.StylePriority.UseTextAlignment = false;
            this.tableMeta.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowMeta
            // 
            this.rowMeta.Cells.AddRange(new XRTableCell[] {
            this.lblPrintDate,
            this.lblUserName,
            this.lblCurrency,
            this.lblFilter});
            this.rowMeta.Name = "rowMeta";
            this.rowMeta.Weight = 1D;
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Text = "تاريخ الطباعة: -";
            this.lblPrintDate.Weight = 1.1D;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "المستخدم: -";
            this.lblUserName.Weight = 0.9D;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "العملة: -";
            this.lblCurrency.Weight = 1D;
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.lblFilter.ForeColor = Color.FromArgb(79, 70, 229);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Text = "تصفية: كافة المنتجات";
            this.lblFilter.Weight = 2D;
            // 
            // tableKpiRibbon
            // 
            this.tableKpiRibbon.BorderColor = Color.FromArgb(226, 232, 240);
            this.tableKpiRibbon.Borders = BorderSide.All;
            this.tableKpiRibbon.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.tableKpiRibbon.LocationFloat = new PointFloat(0F, 126F);
            this.tableKpiRibbon.Name = "tableKpiRibbon";
            this.tableKpiRibbon.Rows.AddRange(new XRTableRow[] {
            this.rowKpiTitles,
            this.rowKpiValues});
            this.tableKpiRibbon.SizeF = new SizeF(1115F, 88F);
            this.tableKpiRibbon.StylePriority.UseBorderColor = true;
            this.tableKpiRibbon.StylePriority.UseBorders = false;
            this.tableKpiRibbon.StylePriority.UseFont = false;
            this.tableKpiRibbon.StylePriority.UseTextAlignment = false;
            this.tableKpiRibbon.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowKpiTitles
            // 
            this.rowKpiTitles.Cells.AddRange(new XRTableCell[] {
            this.thKpiItems,
            this.thKpiCost,
            this.thKpiWholesale,
            this.thKpiRetail});
            this.rowKpiTitles.HeightF = 30F;
            this.rowKpiTitles.Name = "rowKpiTitles";
            this.rowKpiTitles.Weight = 0.35D;
            // 
            // thKpiItems
            // 
            this.thKpiItems.BackColor = Color.FromArgb(238, 242, 255);
            this.thKpiItems.ForeColor = Color.FromArgb(55, 48, 163);
            this.thKpiItems.Name = "thKpiItems";
            this.thKpiItems.Text = "📦 إجمالي الأصناف والكميات";
            this.thKpiItems.Weight = 1D;
            // 
            // thKpiCost
            // 
            this.thKpiCost.BackColor = Color.FromArgb(204, 251, 241);
            this.thKpiCost.ForeColor = Color.FromArgb(15, 118, 110);
            this.thKpiCost.Name = "thKpiCost";
            this.thKpiCost.Text = "💰 إجمالي التكلفة بالمخزون";
            this.thKpiCost.Weight = 1D;
            // 
            // thKpiWholesale
            // 
            this.thKpiWholesale.BackColor = Color.FromArgb(254, 243, 199);
            this.thKpiWholesale.ForeColor = Color.FromArgb(180, 83, 9);
            this.thKpiWholesale.Name = "thKpiWholesale";
            this.thKpiWholesale.Text = "🏢 القيمة بسعر بيع الجملة";
            this.thKpiWholesale.Weight = 1D;
            // 
            // thKpiRetail
            // 
            this.thKpiRetail.BackColor = Color.FromArgb(209, 250, 229);
            this.thKpiRetail.ForeColor = Color.FromArgb(4, 120, 87);
            this.thKpiRetail.Name = "thKpiRetail";
            this.thKpiRetail.Text = "🛍\uFE0F القيمة بسعر بيع التجزئة";
            this.thKpiRetail.Weight = 1D;
            // 
            // rowKpiValues
            // 
            this.rowKpiValues.Cells.AddRange(new XRTableCell[] {
            this.lblKpiItemsCount,
            this.lblKpiTotalCost,
            this.lblKpiTotalWholesale,
            this.lblKpiTotalRetail});
            this.rowKpiValues.HeightF = 58F;
            this.rowKpiValues.Name = "rowKpiValues";
            this.rowKpiValues.Weight = 0.65D;
            // 
            // lblKpiItemsCount
            // 
            this.lblKpiItemsCount.BackColor = Color.FromArgb(245, 247, 255);
            this.lblKpiItemsCount.Font = new DXFont("29LT Bukra Bold", 11F, DXFontStyle.Bold);
            this.lblKpiItemsCount.ForeColor = Color.FromArgb(79, 70, 229);
            this.lblKpiItemsCount.Name = "lblKpiItemsCount";
            this.lblKpiItemsCount.Text = "0 صنف";
            this.lblKpiItemsCount.Weight = 1D;
            // 
            // lblKpiTotalCost
            // 
            this.lblKpiTotalCost.BackColor = Color.FromArgb(240, 253, 250);
            this.lblKpiTotalCost.Font = new DXFont("29LT Bukra Bold", 12F, DXFontStyle.Bold);
            this.lblKpiTotalCost.ForeColor = Color.FromArgb(13, 148, 136);
            this.lblKpiTotalCost.Name = "lblKpiTotalCost";
            this.lblKpiTotalCost.Text = "0.00";
            this.lblKpiTotalCost.Weight = 1D;
            // 
            // lblKpiTotalWholesale
            // 
            this.lblKpiTotalWholesale.BackColor = Color.FromArgb(255, 251, 235);
            this.lblKpiTotalWholesale.Font = new DXFont("29LT Bukra Bold", 12F, DXFontStyle.Bold);
            this.lblKpiTotalWholesale.ForeColor = Color.FromArgb(245, 158, 11);
            this.lblKpiTotalWholesale.Name = "lblKpiTotalWholesale";
            this.lblKpiTotalWholesale.Text = "0.00";
            this.lblKpiTotalWholesale.Weight = 1D;
            // 
            // lblKpiTotalRetail
            // 
            this.lblKpiTotalRetail.BackColor = Color.FromArgb(240, 253, 244);
            this.lblKpiTotalRetail.Font = new DXFont("29LT Bukra Bold", 12F, DXFontStyle.Bold);
            this.lblKpiTotalRetail.ForeColor = Color.FromArgb(16, 185, 129);
            this.lblKpiTotalRetail.Name = "lblKpiTotalRetail";
            this.lblKpiTotalRetail.Text = "0.00";
            this.lblKpiTotalRetail.Weight = 1D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.tableHeader});
            this.PageHeader.HeightF = 32F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = Color.FromArgb(30, 41, 59);
            this.tableHeader.BorderColor = Color.FromArgb(51, 65, 85);
            this.tableHeader.Borders = BorderSide.All;
            this.tableHeader.Font = new DXFont("29LT Bukra Bold", 7.5F, DXFontStyle.Bold);
            this.tableHeader.ForeColor = Color.White;
            this.tableHeader.LocationFloat = new PointFloat(0F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new SizeF(1115F, 32F);
            this.tableHeader.StylePriority.UseBackColor = true;
            this.tableHeader.StylePriority.UseBorderColor = true;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = true;
            this.tableHeader.StylePriority.UseTextAlignment = false;
            this.tableHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new XRTableCell[] {
            this.thSeq,
            this.thBarcode,
            this.thProdName,
            this.thGroupName,
            this.thSubGroupName,
            this.thUnitName,
            this.thQty,
            this.thBuyPrice,
            this.thWholesalePrice,
            this.thSalePrice,
            this.thTotalCost,
            this.thTotalSale});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // thSeq
            // 
            this.thSeq.Name = "thSeq";
            this.thSeq.Text = "م";
            this.thSeq.Weight = 0.35D;
            // 
            // thBarcode
            // 
            this.thBarcode.Name = "thBarcode";
            this.thBarcode.Text = "الباركود";
            this.thBarcode.Weight = 0.9D;
            // 
            // thProdName
            // 
            this.thProdName.Name = "thProdName";
            this.thProdName.Text = "اسم الصنف والبيان";
            this.thProdName.Weight = 1.95D;
            // 
            // thGroupName
            // 
            this.thGroupName.Name = "thGroupName";
            this.thGroupName.Text = "المجموعة";
            this.thGroupName.Weight = 0.95D;
            // 
            // thSubGroupName
            // 
            this.thSubGroupName.Name = "thSubGroupName";
            this.thSubGroupName.Text = "الفرعية";
            this.thSubGroupName.Weight = 0.95D;
            // 
            // thUnitName
            // 
            this.thUnitName.Name = "thUnitName";
            this.thUnitName.Text = "الوحدة";
            this.thUnitName.Weight = 0.55D;
            // 
            // thQty
            // 
            this.thQty.Name = "thQty";
            this.thQty.Text = "الكمية";
            this.thQty.Weight = 0.65D;
            // 
            // thBuyPrice
            // 
            this.thBuyPrice.Name = "thBuyPrice";
            this.thBuyPrice.Text = "سعر الشراء";
            this.thBuyPrice.Weight = 0.75D;
            // 
            // thWholesalePrice
            // 
            this.thWholesalePrice.Name = "thWholesalePrice";
            this.thWholesalePrice.Text = "سعر الجملة";
            this.thWholesalePrice.Weight = 0.75D;
            // 
            // thSalePrice
            // 
            this.thSalePrice.Name = "thSalePrice";
            this.thSalePrice.Text = "سعر التجزئة";
            this.thSalePrice.Weight = 0.75D;
            // 
            // thTotalCost
            // 
            this.thTotalCost.Name = "thTotalCost";
            this.thTotalCost.Text = "إجمالي التكلفة";
            this.thTotalCost.Weight = 0.85D;
            // 
            // thTotalSale
            // 
            this.thTotalSale.Name = "thTotalSale";
            this.thTotalSale.Text = "إجمالي البيع";
            this.thTotalSale.Weight = 0.85D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.tableDetail.Font = new DXFont("29LT Bukra Regular", 7.5F);
            this.tableDetail.LocationFloat = new PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new SizeF(1115F, 26F);
            this.tableDetail.StylePriority.UseBorderColor = true;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] {
            this.cellSeq,
            this.cellBarcode,
            this.cellProdName,
            this.cellGroupName,
            this.cellSubGroupName,
            this.cellUnitName,
            this.cellQty,
            this.cellBuyPrice,
            this.cellWholesalePrice,
            this.cellSalePrice,
            this.cellTotalCost,
            this.cellTotalSale});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellSeq
            // 
            this.cellSeq.Name = "cellSeq";
            xrSummary1.Func = SummaryFunc.RecordNumber;
            xrSummary1.Running = SummaryRunning.Report;
            this.cellSeq.Summary = xrSummary1;
            this.cellSeq.Text = "1";
            this.cellSeq.Weight = 0.35D;
            // 
            // cellBarcode
            // 
            this.cellBarcode.Font = new DXFont("Segoe UI", 7.5F);
            this.cellBarcode.Name = "cellBarcode";
            this.cellBarcode.Text = "-";
            this.cellBarcode.Weight = 0.9D;
            // 
            // cellProdName
            // 
            this.cellProdName.Font = new DXFont("29LT Bukra Bold", 7.5F, DXFontStyle.Bold);
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Padding = new PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.cellProdName.StylePriority.UsePadding = false;
            this.cellProdName.StylePriority.UseTextAlignment = false;
            this.cellProdName.Text = "-";
            this.cellProdName.TextAlignment = TextAlignment.MiddleRight;
            this.cellProdName.Weight = 1.95D;
            // 
            // cellGroupName
            // 
            this.cellGroupName.Name = "cellGroupName";
            this.cellGroupName.Text = "-";
            this.cellGroupName.Weight = 0.95D;
            // 
            // cellSubGroupName
            // 
            this.cellSubGroupName.Name = "cellSubGroupName";
            this.cellSubGroupName.Text = "-";
            this.cellSubGroupName.Weight = 0.95D;
            // 
            // cellUnitName
            // 
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.Text = "-";
            this.cellUnitName.Weight = 0.55D;
            // 
            // cellQty
            // 
            this.cellQty.Font = new DXFont("29LT Bukra Bold", 7.5F, DXFontStyle.Bold);
            this.cellQty.ForeColor = Color.FromArgb(30, 41, 59);
            this.cellQty.Name = "cellQty";
            this.cellQty.Text = "0.00";
            this.cellQty.Weight = 0.65D;
            // 
            // cellBuyPrice
            // 
            this.cellBuyPrice.Font = new DXFont("Segoe UI", 7.5F);
            this.cellBuyPrice.Name = "cellBuyPrice";
            this.cellBuyPrice.Text = "0.00";
            this.cellBuyPrice.Weight = 0.75D;
            // 
            // cellWholesalePrice
            // 
            this.cellWholesalePrice.Font = new DXFont("Segoe UI", 7.5F);
            this.cellWholesalePrice.Name = "cellWholesalePrice";
            this.cellWholesalePrice.Text = "0.00";
            this.cellWholesalePrice.Weight = 0.75D;
            // 
            // cellSalePrice
            // 
            this.cellSalePrice.Font = new DXFont("Segoe UI", 7.5F);
            this.cellSalePrice.Name = "cellSalePrice";
            this.cellSalePrice.Text = "0.00";
            this.cellSalePrice.Weight = 0.75D;
            // 
            // cellTotalCost
            // 
            this.cellTotalCost.Font = new DXFont("Segoe UI", 7.5F, DXFontStyle.Bold);
            this.cellTotalCost.ForeColor = Color.FromArgb(13, 148, 136);
            this.cellTotalCost.Name = "cellTotalCost";
            this.cellTotalCost.Text = "0.00";
            this.cellTotalCost.Weight = 0.85D;
            // 
            // cellTotalSale
            // 
            this.cellTotalSale.Font = new DXFont("Segoe UI", 7.5F, DXFontStyle.Bold);
            this.cellTotalSale.ForeColor = Color.FromArgb(16, 185, 129);
            this.cellTotalSale.Name = "cellTotalSale";
            this.cellTotalSale.Text = "0.00";
            this.cellTotalSale.Weight = 0.85D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.tableTotals,
            this.lblSignPrepared,
            this.lblSignApproved});
            this.ReportFooter.HeightF = 110F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tableTotals
            // 
            this.tableTotals.BackColor = Color.FromArgb(241, 245, 249);
            this.tableTotals.BorderColor = Color.FromArgb(203, 213, 225);
            this.tableTotals.Borders = BorderSide.All;
            this.tableTotals.Font = new DXFont("29LT Bukra Bold", 7.5F, DXFontStyle.Bold);
            this.tableTotals.LocationFloat = new PointFloat(0F, 5F);
            this.tableTotals.Name = "tableTotals";
            this.tableTotals.Rows.AddRange(new XRTableRow[] {
            this.rowTotals});
            this.tableTotals.SizeF = new SizeF(1115F, 32F);
            this.tableTotals.StylePriority.UseBackColor = true;
            this.tableTotals.StylePriority.UseBorderColor = true;
            this.tableTotals.StylePriority.UseBorders = false;
            this.tableTotals.StylePriority.UseFont = false;
            this.tableTotals.StylePriority.UseTextAlignment = false;
            this.tableTotals.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowTotals
            // 
            this.rowTotals.Cells.AddRange(new XRTableCell[] {
            this.thTotalLabel,
            this.lblTotalRecords,
            this.lblTotalStockSum,
            this.thEmptyPrice,
            this.lblGrandTotalCost,
            this.lblGrandTotalWholesale,
            this.lblGrandTotalRetail});
            this.rowTotals.Name = "rowTotals";
            this.rowTotals.Weight = 1D;
            // 
            // thTotalLabel
            // 
            this.thTotalLabel.ForeColor = Color.FromArgb(30, 41, 59);
            this.thTotalLabel.Name = "thTotalLabel";
            this.thTotalLabel.Text = "الإجماليات العامة للقائمة:";
            this.thTotalLabel.Weight = 3.25D;
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.ForeColor = Color.FromArgb(79, 70, 229);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Text = "0 صنف";
            this.lblTotalRecords.Weight = 1.45D;
            // 
            // lblTotalStockSum
            // 
            this.lblTotalStockSum.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblTotalStockSum.Name = "lblTotalStockSum";
            this.lblTotalStockSum.Text = "0.00";
            this.lblTotalStockSum.Weight = 0.65D;
            // 
            // thEmptyPrice
            // 
            this.thEmptyPrice.Name = "thEmptyPrice";
            this.thEmptyPrice.Text = "-";
            this.thEmptyPrice.Weight = 0.75D;
            // 
            // lblGrandTotalCost
            // 
            this.lblGrandTotalCost.ForeColor = Color.FromArgb(13, 148, 136);
            this.lblGrandTotalCost.Name = "lblGrandTotalCost";
            this.lblGrandTotalCost.Text = "0.00";
            this.lblGrandTotalCost.Weight = 0.85D;
            // 
            // lblGrandTotalWholesale
            // 
            this.lblGrandTotalWholesale.ForeColor = Color.FromArgb(245, 158, 11);
            this.lblGrandTotalWholesale.Name = "lblGrandTotalWholesale";
            this.lblGrandTotalWholesale.Text = "0.00";
            this.lblGrandTotalWholesale.Weight = 0.85D;
            // 
            // lblGrandTotalRetail
            // 
            this.lblGrandTotalRetail.ForeColor = Color.FromArgb(16, 185, 129);
            this.lblGrandTotalRetail.Name = "lblGrandTotalRetail";
            this.lblGrandTotalRetail.Text = "0.00";
            this.lblGrandTotalRetail.Weight = 0.85D;
            // 
            // lblSignPrepared
            // 
            this.lblSignPrepared.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblSignPrepared.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblSignPrepared.LocationFloat = new PointFloat(30F, 50F);
            this.lblSignPrepared.Name = "lblSignPrepared";
            this.lblSignPrepared.SizeF = new SizeF(220F, 50F);
            this.lblSignPrepared.StylePriority.UseFont = false;
            this.lblSignPrepared.StylePriority.UseForeColor = false;
            this.lblSignPrepared.StylePriority.UseTextAlignment = false;
            this.lblSignPrepared.Text = "إعداد ومطابقة:\r\n___________________";
            this.lblSignPrepared.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblSignApproved
            // 
            this.lblSignApproved.Font = new DXFont("29LT Bukra Regular", 8F);
            this.lblSignApproved.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblSignApproved.LocationFloat = new PointFloat(865F, 50F);
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new SizeF(220F, 50F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.StylePriority.UseTextAlignment = false;
            this.lblSignApproved.Text = "مدير المبيعات / الاعتماد:\r\n___________________";
            this.lblSignApproved.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // RPT_ProductCatalogExplorer
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter});
            this.Font = new DXFont("29LT Bukra Regular", 8.5F);
            this.Landscape = true;
            this.Margins = new DXMargins(25F, 25F, 25F, 25F);
            this.PageHeightF = 827F;
            this.PageWidthF = 1169F;
            this.PaperKind = DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "24.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableMeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKpiRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
