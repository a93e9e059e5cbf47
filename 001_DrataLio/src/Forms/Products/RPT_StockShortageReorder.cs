/*
 * Builds a landscape A4, right-to-left DevExpress report that lists stock items with their current
 * balance, reorder limit, shortage, suggested reorder quantity, buy price and estimated cost. The
 * constructor lays out every band and control, and LoadData must then be called before preview or
 * print to fill the header and bind the rows. LoadData reads the company details from the
 * database, writes the user, currency and filter into the meta ribbon, totals the KPI figures by
 * walking the DataTable, and finally sets it as DataSource. Detail cells and footer totals then
 * pull their values from that table through column-name expressions. Errors are logged, never
 * rethrown.
 */
using System;
using System.Data;
using System.IO;
using DevExpress.Drawing;
using DrataLio.CLS;

namespace DrataLio.Forms.Products
{
    /// <summary>
    /// Every control below is a field so that LoadData can overwrite the text the designer gives
    /// it.
    /// </summary>
    public class RPT_StockShortageReorder : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        // Bands
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

        // Bottom page labels
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDateTime;
        private DevExpress.XtraReports.UI.XRLabel lblAppFooter;

        // ReportHeader controls
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;

        // Meta ribbon
        private DevExpress.XtraReports.UI.XRTable tableMeta;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta;
        /// <summary>
        /// The four meta cells keep their designer text until LoadData replaces it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblPrintDate;
        private DevExpress.XtraReports.UI.XRTableCell lblUserName;
        private DevExpress.XtraReports.UI.XRTableCell lblCurrency;
        private DevExpress.XtraReports.UI.XRTableCell lblFilter;

        // KPI Ribbon
        private DevExpress.XtraReports.UI.XRTable tableKpiRibbon;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiTitles;
        private DevExpress.XtraReports.UI.XRTableCell thKpiItems;
        private DevExpress.XtraReports.UI.XRTableCell thKpiShortage;
        private DevExpress.XtraReports.UI.XRTableCell thKpiSuggested;
        private DevExpress.XtraReports.UI.XRTableCell thKpiCost;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiValues;
        /// <summary>
        /// The KPI value cells are filled by LoadData from its own loop over the rows, not by
        /// report summaries.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblKpiItemsCount;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiShortageQty;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiSuggestedQty;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiTotalCost;

        // PageHeader Table Header Row
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thSeq;
        private DevExpress.XtraReports.UI.XRTableCell thBarcode;
        private DevExpress.XtraReports.UI.XRTableCell thProdName;
        private DevExpress.XtraReports.UI.XRTableCell thGroupName;
        private DevExpress.XtraReports.UI.XRTableCell thUnitName;
        private DevExpress.XtraReports.UI.XRTableCell thQty;
        private DevExpress.XtraReports.UI.XRTableCell thMiniQty;
        private DevExpress.XtraReports.UI.XRTableCell thShortageQty;
        private DevExpress.XtraReports.UI.XRTableCell thSuggestedQty;
        private DevExpress.XtraReports.UI.XRTableCell thBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell thEstimatedCost;

        // Detail Row
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        /// <summary>
        /// cellSeq prints a record number that runs across the whole report, so numbering continues
        /// from page to page instead of restarting.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellSeq;
        private DevExpress.XtraReports.UI.XRTableCell cellBarcode;
        private DevExpress.XtraReports.UI.XRTableCell cellProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupName;
        private DevExpress.XtraReports.UI.XRTableCell cellUnitName;
        private DevExpress.XtraReports.UI.XRTableCell cellQty;
        private DevExpress.XtraReports.UI.XRTableCell cellMiniQty;
        private DevExpress.XtraReports.UI.XRTableCell cellShortageQty;
        private DevExpress.XtraReports.UI.XRTableCell cellSuggestedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellEstimatedCost;

        // Footer Totals Row
        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowTotals;
        private DevExpress.XtraReports.UI.XRTableCell thTotalLabel;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalRecords;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalStockSum;
        private DevExpress.XtraReports.UI.XRTableCell thEmptyLimit;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalShortageSum;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalSuggestedSum;
        private DevExpress.XtraReports.UI.XRTableCell thEmptyPrice;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalCost;

        // Footer Signatures
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;

        public RPT_StockShortageReorder()
        {
            // Creates the controls that LoadData writes to, so it has to run first.
            InitializeComponent();
        }

        /// <summary>
        /// A null dt gives zero counts and totals and an unbound report. factor only appears in the
        /// currency label; it is not applied to any amount.
        /// </summary>
        public void LoadData(System.Data.DataTable dt, string currencyName, decimal factor, string userName, string searchFilter)
        {
            try
            {
                // 1. Load Company Info dynamically from Company_Info database table
                Database db = new Database();
                // The inner try lets a failed company lookup be logged while the meta, KPI and
                // binding steps still run.
                try
                {
                    // Only the first row is read; if there are no rows, the designer text and an
                    // empty logo stay.
                    DataTable dtCompany = db.GetData("SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info");
                    if (dtCompany != null && dtCompany.Rows.Count > 0)
                    {
                        DataRow row = dtCompany.Rows[0];
                        // A DBNull name or address leaves the designer default text in place.
                        if (row["Comp_Name"] != DBNull.Value)
                            lblCompName.Text = row["Comp_Name"].ToString();
                        if (row["Comp_Address"] != DBNull.Value)
                            lblCompAddress.Text = row["Comp_Address"].ToString();
                        
                        string p1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString().Trim() : "";
                        string p2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString().Trim() : "";
                        // U+202A (left-to-right embedding) and U+202C (pop directional formatting)
                        // wrap each number, so its digits and symbols keep left-to-right order
                        // inside the right-to-left layout.
                        string phone1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string phone2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";
                        
                        // With both phones, they are joined by "  |  ". With one, only that one is
                        // shown. With neither, the label is cleared rather than left at its
                        // designer text.
                        if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = "هاتف: " + phone1 + "  |  " + phone2;
                        else if (!string.IsNullOrEmpty(phone1))
                            lblCompPhone.Text = "هاتف: " + phone1;
                        else if (!string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = "هاتف: " + phone2;
                        else
                            lblCompPhone.Text = "";

                        // The as-cast yields null for a non-byte value, so such a logo is skipped
                        // without an error.
                        if (row["Comp_Logo"] != DBNull.Value)
                        {
                            byte[] imgData = row["Comp_Logo"] as byte[];
                            if (imgData != null && imgData.Length > 0)
                            {
                                // Image.FromStream needs its stream to stay open while the image
                                // is in use. The new Bitmap copy does not depend on it, so both
                                // the stream and the source image can be disposed here.
                                using (MemoryStream ms = new MemoryStream(imgData))
                                using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                                {
                                    picCompanyLogo.Image = new System.Drawing.Bitmap(img);
                                }
                            }
                        }
                    }
                }
                catch (Exception exCompany)
                {
                    // Logged under the name LoadCompanyInfo so it can be told apart from failures
                    // in the outer block.
                    DrataLio.CLS.Logger.LogException("RPT_StockShortageReorder", "LoadCompanyInfo", exCompany);
                }

                // 2. Load Meta Ribbon Props
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}", DateTime.Now);
                // A null, empty or whitespace user name prints the fallback label instead.
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                // factor is shown with three decimals; for example, 1 prints as 1.000.
                lblCurrency.Text = string.Format("العملة: {0} (سعر الصرف: {1:N3})", currencyName, factor);
                // A filter is shown inside single quotes; a blank one prints the all-shortages
                // text.
                lblFilter.Text = string.IsNullOrWhiteSpace(searchFilter) ? "تصفية البحث: كافة نواقص المخزون" : "تصفية البحث: '" + searchFilter + "'";

                // 3. Compute KPIs
                int itemsCount = dt?.Rows.Count ?? 0;
                decimal totalShortageQty = 0;
                decimal totalSuggestedQty = 0;
                decimal totalEstimatedCost = 0;

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // A missing column or a DBNull value adds nothing; for example,
                        // ShortageQty values 3, DBNull and 5 total 8. A value that
                        // Convert.ToDecimal cannot read throws to the outer catch, which leaves
                        // the KPI labels at their defaults and the report unbound.
                        if (row.Table.Columns.Contains("ShortageQty") && row["ShortageQty"] != DBNull.Value)
                            totalShortageQty += Convert.ToDecimal(row["ShortageQty"]);
                        if (row.Table.Columns.Contains("SuggestedReorderQty") && row["SuggestedReorderQty"] != DBNull.Value)
                            totalSuggestedQty += Convert.ToDecimal(row["SuggestedReorderQty"]);
                        if (row.Table.Columns.Contains("EstimatedReorderCost") && row["EstimatedReorderCost"] != DBNull.Value)
                            totalEstimatedCost += Convert.ToDecimal(row["EstimatedReorderCost"]);
                    }
                }

                // N0 and N2 use the current culture's group and decimal separators.
                lblKpiItemsCount.Text = string.Format("{0:N0} صنف", itemsCount);
                lblKpiShortageQty.Text = string.Format("{0:N0} وحدة", totalShortageQty);
                lblKpiSuggestedQty.Text = string.Format("{0:N0} وحدة", totalSuggestedQty);
                // The cost total is followed by currencyName, not the designer's default suffix.
                lblKpiTotalCost.Text = string.Format("{0:N2} {1}", totalEstimatedCost, currencyName);

                // 4. Bind Table Data Source
                this.DataSource = dt;
                // An empty DataMember binds the rows of the DataTable itself.
                this.DataMember = "";
            }
            catch (Exception ex)
            {
                // The report object stays usable; only the steps after the failure are missing.
                DrataLio.CLS.Logger.LogException("RPT_StockShortageReorder", "LoadData", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Sets up six bands on a landscape A4 page with margins of 25, 25, 25 and 35. The page
        /// width of 1169.291 minus 50 for the side margins leaves about 1119, so every full-width
        /// table is 1115 wide. Detail cells bind bracketed expressions such as [Prod_Qty] during
        /// BeforePrint, so the DataTable columns must use those exact names or the cells print
        /// blank. Footer cells use sumSum and sumCount, computed over the whole report.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoDateTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblAppFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tableMeta = new DevExpress.XtraReports.UI.XRTable();
            this.rowMeta = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblUserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCurrency = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblFilter = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableKpiRibbon = new DevExpress.XtraReports.UI.XRTable();
            this.rowKpiTitles = new DevExpress.XtraReports.UI.XRTableRow();
            this.thKpiItems = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiShortage = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiSuggested = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKpiValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblKpiItemsCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiShortageQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiSuggestedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.thSeq = new DevExpress.XtraReports.UI.XRTableCell();
            this.thBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.thProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thMiniQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thShortageQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thSuggestedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEstimatedCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSeq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMiniQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellShortageQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSuggestedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEstimatedCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableTotals = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotals = new DevExpress.XtraReports.UI.XRTableRow();
            this.thTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalRecords = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalStockSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmptyLimit = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalShortageSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalSuggestedSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmptyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblGrandTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSignPrepared = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignApproved = new DevExpress.XtraReports.UI.XRLabel();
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
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo1,
            this.pageInfoDateTime,
            this.lblAppFooter});
            this.BottomMargin.HeightF = 35F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // pageInfo1
            // 
            this.pageInfo1.Font = new DXFont("29LT Bukra Regular", 8F);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(407.5F, 5F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfo1.TextFormatString = "صفحة {0} من {1}";
            // 
            // pageInfoDateTime
            // 
            this.pageInfoDateTime.Font = new DXFont("29LT Bukra Regular", 7.5F);
            this.pageInfoDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.pageInfoDateTime.Name = "pageInfoDateTime";
            this.pageInfoDateTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDateTime.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.pageInfoDateTime.StylePriority.UseFont = false;
            this.pageInfoDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDateTime.TextFormatString = "{0:yyyy/MM/dd HH:mm:ss}";
            // 
            // lblAppFooter
            // 
            this.lblAppFooter.Font = new DXFont("29LT Bukra Regular", 7.5F);
            this.lblAppFooter.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAppFooter.LocationFloat = new DevExpress.Utils.PointFloat(815F, 5F);
            this.lblAppFooter.Name = "lblAppFooter";
            this.lblAppFooter.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.lblAppFooter.StylePriority.UseFont = false;
            this.lblAppFooter.StylePriority.UseForeColor = false;
            this.lblAppFooter.Text = "نظام I-Connect POS - تقرير نواقص وحد الطلب";
            this.lblAppFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picCompanyLogo,
            this.lblCompName,
            this.lblCompAddress,
            this.lblCompPhone,
            this.lblReportTitle,
            this.tableMeta,
            this.tableKpiRibbon});
            this.ReportHeader.HeightF = 200F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new System.Drawing.SizeF(120F, 65F);
            this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DXFont("29LT Bukra Bold", 11F, DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(585F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "شركة الأفق للتجارة والتوزيع";
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(10F, 24F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.Text = "الفرع الرئيسي - الإدارة والمستودعات";
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(10F, 42F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.Text = "هاتف: 0790000000";
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.lblReportTitle.BorderColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblReportTitle.Font = new DXFont("29LT Bukra Bold", 12.5F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(1115F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseBorders = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.Text = "🚨 تقرير نواقص المخزون وحد إعادة الطلب (Stock Shortage & Reorder Report)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableMeta
            // 
            this.tableMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tableMeta.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableMeta.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableMeta.Font = new DXFont("29LT Bukra Regular", 8F);
            this.tableMeta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107F);
            this.tableMeta.Name = "tableMeta";
            this.tableMeta.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMeta});
            this.tableMeta.SizeF = new System.Drawing.SizeF(1115F, 22F);
            this.tableMeta.StylePriority.UseBackColor = false;
            this.tableMeta.StylePriority.UseBorderColor = false;
            this.tableMeta.StylePriority.UseBorders = false;
            this.tableMeta.StylePriority.UseFont = false;
            // 
            // rowMeta
            // 
            this.rowMeta.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPrintDate,
            this.lblUserName,
            this.lblCurrency,
            this.lblFilter});
            this.rowMeta.Name = "rowMeta";
            this.rowMeta.Weight = 1D;
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Text = "تاريخ الطباعة: 2026/10/10";
            this.lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPrintDate.Weight = 1D;
            // 
            // lblUserName
            // 
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "المستخدم: المدير العام";
            this.lblUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblUserName.Weight = 1D;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "العملة: دينار أردني (1.000)";
            this.lblCurrency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCurrency.Weight = 1D;
            // 
            // lblFilter
            // 
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Text = "تصفية البحث: كافة نواقص المخزون";
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFilter.Weight = 1D;
            // 
            // tableKpiRibbon
            // 
            this.tableKpiRibbon.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableKpiRibbon.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableKpiRibbon.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136F);
            this.tableKpiRibbon.Name = "tableKpiRibbon";
            this.tableKpiRibbon.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowKpiTitles,
            this.rowKpiValues});
            this.tableKpiRibbon.SizeF = new System.Drawing.SizeF(1115F, 56F);
            this.tableKpiRibbon.StylePriority.UseBorderColor = false;
            this.tableKpiRibbon.StylePriority.UseBorders = false;
            // 
            // rowKpiTitles
            // 
            this.rowKpiTitles.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thKpiItems,
            this.thKpiShortage,
            this.thKpiSuggested,
            this.thKpiCost});
            this.rowKpiTitles.Name = "rowKpiTitles";
            this.rowKpiTitles.Weight = 0.9D;
            // 
            // thKpiItems
            // 
            this.thKpiItems.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.thKpiItems.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.thKpiItems.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.thKpiItems.Name = "thKpiItems";
            this.thKpiItems.StylePriority.UseBackColor = false;
            this.thKpiItems.StylePriority.UseFont = false;
            this.thKpiItems.StylePriority.UseForeColor = false;
            this.thKpiItems.Text = "📊 عدد الأصناف التي بلغت حد الطلب";
            this.thKpiItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiItems.Weight = 1D;
            // 
            // thKpiShortage
            // 
            this.thKpiShortage.BackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.thKpiShortage.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.thKpiShortage.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.thKpiShortage.Name = "thKpiShortage";
            this.thKpiShortage.StylePriority.UseBackColor = false;
            this.thKpiShortage.StylePriority.UseFont = false;
            this.thKpiShortage.StylePriority.UseForeColor = false;
            this.thKpiShortage.Text = "📉 إجمالي كميات العجز والنقص";
            this.thKpiShortage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiShortage.Weight = 1D;
            // 
            // thKpiSuggested
            // 
            this.thKpiSuggested.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.thKpiSuggested.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.thKpiSuggested.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.thKpiSuggested.Name = "thKpiSuggested";
            this.thKpiSuggested.StylePriority.UseBackColor = false;
            this.thKpiSuggested.StylePriority.UseFont = false;
            this.thKpiSuggested.StylePriority.UseForeColor = false;
            this.thKpiSuggested.Text = "🛒 إجمالي الكميات المقترح طلبها";
            this.thKpiSuggested.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiSuggested.Weight = 1D;
            // 
            // thKpiCost
            // 
            this.thKpiCost.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.thKpiCost.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.thKpiCost.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.thKpiCost.Name = "thKpiCost";
            this.thKpiCost.StylePriority.UseBackColor = false;
            this.thKpiCost.StylePriority.UseFont = false;
            this.thKpiCost.StylePriority.UseForeColor = false;
            this.thKpiCost.Text = "💰 إجمالي الميزانية التقديرية لإعادة الطلب";
            this.thKpiCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiCost.Weight = 1D;
            // 
            // rowKpiValues
            // 
            this.rowKpiValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblKpiItemsCount,
            this.lblKpiShortageQty,
            this.lblKpiSuggestedQty,
            this.lblKpiTotalCost});
            this.rowKpiValues.Name = "rowKpiValues";
            this.rowKpiValues.Weight = 1.1D;
            // 
            // lblKpiItemsCount
            // 
            this.lblKpiItemsCount.BackColor = System.Drawing.Color.White;
            this.lblKpiItemsCount.Font = new DXFont("29LT Bukra Bold", 10.5F, DXFontStyle.Bold);
            this.lblKpiItemsCount.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblKpiItemsCount.Name = "lblKpiItemsCount";
            this.lblKpiItemsCount.StylePriority.UseBackColor = false;
            this.lblKpiItemsCount.StylePriority.UseFont = false;
            this.lblKpiItemsCount.StylePriority.UseForeColor = false;
            this.lblKpiItemsCount.Text = "0 صنف";
            this.lblKpiItemsCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiItemsCount.Weight = 1D;
            // 
            // lblKpiShortageQty
            // 
            this.lblKpiShortageQty.BackColor = System.Drawing.Color.White;
            this.lblKpiShortageQty.Font = new DXFont("29LT Bukra Bold", 10.5F, DXFontStyle.Bold);
            this.lblKpiShortageQty.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblKpiShortageQty.Name = "lblKpiShortageQty";
            this.lblKpiShortageQty.StylePriority.UseBackColor = false;
            this.lblKpiShortageQty.StylePriority.UseFont = false;
            this.lblKpiShortageQty.StylePriority.UseForeColor = false;
            this.lblKpiShortageQty.Text = "0 وحدة";
            this.lblKpiShortageQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiShortageQty.Weight = 1D;
            // 
            // lblKpiSuggestedQty
            // 
            this.lblKpiSuggestedQty.BackColor = System.Drawing.Color.White;
            this.lblKpiSuggestedQty.Font = new DXFont("29LT Bukra Bold", 10.5F, DXFontStyle.Bold);
            this.lblKpiSuggestedQty.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblKpiSuggestedQty.Name = "lblKpiSuggestedQty";
            this.lblKpiSuggestedQty.StylePriority.UseBackColor = false;
            this.lblKpiSuggestedQty.StylePriority.UseFont = false;
            this.lblKpiSuggestedQty.StylePriority.UseForeColor = false;
            this.lblKpiSuggestedQty.Text = "0 وحدة";
            this.lblKpiSuggestedQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiSuggestedQty.Weight = 1D;
            // 
            // lblKpiTotalCost
            // 
            this.lblKpiTotalCost.BackColor = System.Drawing.Color.White;
            this.lblKpiTotalCost.Font = new DXFont("29LT Bukra Bold", 10.5F, DXFontStyle.Bold);
            this.lblKpiTotalCost.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblKpiTotalCost.Name = "lblKpiTotalCost";
            this.lblKpiTotalCost.StylePriority.UseBackColor = false;
            this.lblKpiTotalCost.StylePriority.UseFont = false;
            this.lblKpiTotalCost.StylePriority.UseForeColor = false;
            this.lblKpiTotalCost.Text = "0.00 د.أ";
            this.lblKpiTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiTotalCost.Weight = 1D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.PageHeader.HeightF = 32F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableHeader.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(1115F, 32F);
            this.tableHeader.StylePriority.UseBackColor = false;
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thSeq,
            this.thBarcode,
            this.thProdName,
            this.thGroupName,
            this.thUnitName,
            this.thQty,
            this.thMiniQty,
            this.thShortageQty,
            this.thSuggestedQty,
            this.thBuyPrice,
            this.thEstimatedCost});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;

            this.thSeq.Name = "thSeq";
            this.thSeq.Text = "#";
            this.thSeq.Weight = 0.4D;

            this.thBarcode.Name = "thBarcode";
            this.thBarcode.Text = "الباركود";
            this.thBarcode.Weight = 1.25D;

            this.thProdName.Name = "thProdName";
            this.thProdName.Text = "اسم الصنف";
            this.thProdName.Weight = 2.65D;

            this.thGroupName.Name = "thGroupName";
            this.thGroupName.Text = "المجموعة";
            this.thGroupName.Weight = 1.2D;

            this.thUnitName.Name = "thUnitName";
            this.thUnitName.Text = "الوحدة";
            this.thUnitName.Weight = 0.7D;

            this.thQty.Name = "thQty";
            this.thQty.Text = "الرصيد الحالي";
            this.thQty.Weight = 0.8D;

            this.thMiniQty.Name = "thMiniQty";
            this.thMiniQty.Text = "حد الطلب";
            this.thMiniQty.Weight = 0.75D;

            this.thShortageQty.Name = "thShortageQty";
            this.thShortageQty.Text = "كمية النقص";
            this.thShortageQty.Weight = 0.85D;

            this.thSuggestedQty.Name = "thSuggestedQty";
            this.thSuggestedQty.Text = "الطلب المقترح";
            this.thSuggestedQty.Weight = 0.85D;

            this.thBuyPrice.Name = "thBuyPrice";
            this.thBuyPrice.Text = "سعر الشراء";
            this.thBuyPrice.Weight = 0.8D;

            this.thEstimatedCost.Name = "thEstimatedCost";
            this.thEstimatedCost.Text = "التكلفة التقديرية";
            this.thEstimatedCost.Weight = 0.9D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";

            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableDetail.Font = new DXFont("29LT Bukra Regular", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(1115F, 26F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;

            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSeq,
            this.cellBarcode,
            this.cellProdName,
            this.cellGroupName,
            this.cellUnitName,
            this.cellQty,
            this.cellMiniQty,
            this.cellShortageQty,
            this.cellSuggestedQty,
            this.cellBuyPrice,
            this.cellEstimatedCost});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;

            this.cellSeq.Name = "cellSeq";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellSeq.Summary = xrSummary1;
            this.cellSeq.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSeq.Weight = 0.4D;

            this.cellBarcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Barcode]")});
            this.cellBarcode.Name = "cellBarcode";
            this.cellBarcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBarcode.Weight = 1.25D;

            this.cellProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellProdName.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.cellProdName.StylePriority.UseFont = false;
            this.cellProdName.StylePriority.UsePadding = false;
            this.cellProdName.StylePriority.UseTextAlignment = false;
            this.cellProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProdName.Weight = 2.65D;

            this.cellGroupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GroupName]")});
            this.cellGroupName.Name = "cellGroupName";
            this.cellGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupName.Weight = 1.2D;

            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_UnitName]")});
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellUnitName.Weight = 0.7D;

            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Qty]")});
            this.cellQty.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.cellQty.Name = "cellQty";
            this.cellQty.StylePriority.UseFont = false;
            this.cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellQty.TextFormatString = "{0:N0}";
            this.cellQty.Weight = 0.8D;

            this.cellMiniQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MiniQty]")});
            this.cellMiniQty.Name = "cellMiniQty";
            this.cellMiniQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMiniQty.TextFormatString = "{0:N0}";
            this.cellMiniQty.Weight = 0.75D;

            this.cellShortageQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ShortageQty]")});
            this.cellShortageQty.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.cellShortageQty.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.cellShortageQty.Name = "cellShortageQty";
            this.cellShortageQty.StylePriority.UseFont = false;
            this.cellShortageQty.StylePriority.UseForeColor = false;
            this.cellShortageQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellShortageQty.TextFormatString = "{0:N0}";
            this.cellShortageQty.Weight = 0.85D;

            this.cellSuggestedQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SuggestedReorderQty]")});
            this.cellSuggestedQty.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.cellSuggestedQty.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.cellSuggestedQty.Name = "cellSuggestedQty";
            this.cellSuggestedQty.StylePriority.UseFont = false;
            this.cellSuggestedQty.StylePriority.UseForeColor = false;
            this.cellSuggestedQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSuggestedQty.TextFormatString = "{0:N0}";
            this.cellSuggestedQty.Weight = 0.85D;

            this.cellBuyPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Buy_Price]")});
            this.cellBuyPrice.Name = "cellBuyPrice";
            this.cellBuyPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBuyPrice.TextFormatString = "{0:N2}";
            this.cellBuyPrice.Weight = 0.8D;

            this.cellEstimatedCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[EstimatedReorderCost]")});
            this.cellEstimatedCost.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.cellEstimatedCost.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cellEstimatedCost.Name = "cellEstimatedCost";
            this.cellEstimatedCost.StylePriority.UseFont = false;
            this.cellEstimatedCost.StylePriority.UseForeColor = false;
            this.cellEstimatedCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellEstimatedCost.TextFormatString = "{0:N2}";
            this.cellEstimatedCost.Weight = 0.9D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotals,
            this.lblSignPrepared,
            this.lblSignApproved});
            this.ReportFooter.HeightF = 90F;
            this.ReportFooter.Name = "ReportFooter";

            this.tableTotals.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableTotals.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableTotals.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableTotals.Font = new DXFont("29LT Bukra Bold", 8F, DXFontStyle.Bold);
            this.tableTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTotals.Name = "tableTotals";
            this.tableTotals.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotals});
            this.tableTotals.SizeF = new System.Drawing.SizeF(1115F, 30F);
            this.tableTotals.StylePriority.UseBackColor = false;
            this.tableTotals.StylePriority.UseBorderColor = false;
            this.tableTotals.StylePriority.UseBorders = false;
            this.tableTotals.StylePriority.UseFont = false;
            this.tableTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowTotals.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thTotalLabel,
            this.lblTotalRecords,
            this.lblTotalStockSum,
            this.thEmptyLimit,
            this.lblTotalShortageSum,
            this.lblTotalSuggestedSum,
            this.thEmptyPrice,
            this.lblGrandTotalCost});
            this.rowTotals.Name = "rowTotals";
            this.rowTotals.Weight = 1D;

            this.thTotalLabel.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.thTotalLabel.Name = "thTotalLabel";
            this.thTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.thTotalLabel.StylePriority.UseForeColor = false;
            this.thTotalLabel.StylePriority.UsePadding = false;
            this.thTotalLabel.Text = "الإجمالي العام وإحصائيات نواقص المخزون:";
            this.thTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thTotalLabel.Weight = 4.3D;

            this.lblTotalRecords.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Prod_ID])")});
            this.lblTotalRecords.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalRecords.Summary = xrSummary2;
            this.lblTotalRecords.TextFormatString = "{0:N0} صنف";
            this.lblTotalRecords.Weight = 1.2D;

            this.lblTotalStockSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Prod_Qty])")});
            this.lblTotalStockSum.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblTotalStockSum.Name = "lblTotalStockSum";
            this.lblTotalStockSum.StylePriority.UseForeColor = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalStockSum.Summary = xrSummary3;
            this.lblTotalStockSum.TextFormatString = "{0:N0}";
            this.lblTotalStockSum.Weight = 0.8D;

            this.thEmptyLimit.Name = "thEmptyLimit";
            this.thEmptyLimit.Weight = 0.75D;

            this.lblTotalShortageSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([ShortageQty])")});
            this.lblTotalShortageSum.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblTotalShortageSum.Name = "lblTotalShortageSum";
            this.lblTotalShortageSum.StylePriority.UseForeColor = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalShortageSum.Summary = xrSummary4;
            this.lblTotalShortageSum.TextFormatString = "{0:N0}";
            this.lblTotalShortageSum.Weight = 0.85D;

            this.lblTotalSuggestedSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([SuggestedReorderQty])")});
            this.lblTotalSuggestedSum.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblTotalSuggestedSum.Name = "lblTotalSuggestedSum";
            this.lblTotalSuggestedSum.StylePriority.UseForeColor = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalSuggestedSum.Summary = xrSummary5;
            this.lblTotalSuggestedSum.TextFormatString = "{0:N0}";
            this.lblTotalSuggestedSum.Weight = 0.85D;

            this.thEmptyPrice.Name = "thEmptyPrice";
            this.thEmptyPrice.Weight = 0.8D;

            this.lblGrandTotalCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([EstimatedReorderCost])")});
            this.lblGrandTotalCost.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblGrandTotalCost.Name = "lblGrandTotalCost";
            this.lblGrandTotalCost.StylePriority.UseForeColor = false;
            this.lblGrandTotalCost.Summary = xrSummary1;
            this.lblGrandTotalCost.TextFormatString = "{0:N2}";
            this.lblGrandTotalCost.Weight = 0.9D;

            this.lblSignPrepared.Font = new DXFont("29LT Bukra Bold", 8.5F, DXFontStyle.Bold);
            this.lblSignPrepared.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignPrepared.LocationFloat = new DevExpress.Utils.PointFloat(765F, 45F);
            this.lblSignPrepared.Multiline = true;
            this.lblSignPrepared.Name = "lblSignPrepared";
            this.lblSignPrepared.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignPrepared.StylePriority.UseFont = false;
            this.lblSignPrepared.StylePriority.UseForeColor = false;
            this.lblSignPrepared.Text = "إعداد وتدقيق مسؤول المستودع\r\n___________________";
            this.lblSignPrepared.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            this.lblSignApproved.Font = new DXFont("29LT Bukra Bold", 8.5F, DXFontStyle.Bold);
            this.lblSignApproved.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(50F, 45F);
            this.lblSignApproved.Multiline = true;
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.Text = "اعتماد مدير المشتريات / الإدارة\r\n___________________";
            this.lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // RPT_StockShortageReorder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter});
            this.Font = new DXFont("29LT Bukra Regular", 8F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(25, 25, 25, 35);
            this.PageHeightF = 826.7717F;
            this.PageWidthF = 1169.291F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableMeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKpiRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
