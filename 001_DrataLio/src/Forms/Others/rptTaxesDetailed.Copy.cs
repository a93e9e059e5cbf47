/*
 * Builds a landscape A4 right-to-left DevExpress tax report and fills it at run time. The
 * constructor lays out a company header with a four-figure KPI panel, a column header repeated on
 * each page, a detail row bound to DataTable columns, a report-footer totals row, and a page
 * footer. BindReport calls LoadCompanyInfo, which reads the first Company_Info row through the
 * Database helper. It then writes the period, print stamp, user and KPI amounts, and finally sets
 * the data source. The KPI figures come from the caller, while the footer totals are summed from
 * the bound rows at print time, so the two can differ. Both methods log exceptions and swallow
 * them.
 */
namespace DrataLio.Forms.Others
{
    using System.Drawing;
    using Database = DrataLio.Database;

    /// <summary>
    /// Landscape A4 right-to-left tax report; the constructor builds only the layout, and
    /// BindReport fills the values before the report is shown.
    /// </summary>
    public class rptTaxesDetailed : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// LoadCompanyInfo fills it from the Comp_Logo bytes, and ZoomImage sizing fits the picture
        /// inside the 100 by 75 box without distortion.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        /// <summary>
        /// LoadCompanyInfo overwrites these header labels from the company row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        /// <summary>
        /// BindReport replaces the designer text with the fromDate and toDate range.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDateRange;
        
        // KPIs Panels
        private DevExpress.XtraReports.UI.XRPanel pnlKpis;
        /// <summary>
        /// These labels are Multiline, so the "\r\n" that BindReport puts in their text splits the
        /// caption and the amount onto two lines.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblKpiSalesTax;
        private DevExpress.XtraReports.UI.XRLabel lblKpiBuyTax;
        private DevExpress.XtraReports.UI.XRLabel lblKpiNetTax;
        private DevExpress.XtraReports.UI.XRLabel lblKpiVolume;
        
        // Table
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        /// <summary>
        /// Column widths are shared out by weight over the 1050-wide table; the ten weights sum to
        /// 9.1, so the party column (1.60) gets about 1050 × 1.60 / 9.1 ≈ 184.6. Each header cell
        /// must keep the same weight as the detail cell at the same index, or the columns drift
        /// apart.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellH_OrderID;
        private DevExpress.XtraReports.UI.XRTableCell cellH_BillID;
        private DevExpress.XtraReports.UI.XRTableCell cellH_BillType;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Date;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TaxType;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Party;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalBill;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalDiscount;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalTax;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalByTax;
        
        /// <summary>
        /// The header, detail and footer tables all start at x = 10 and are 1050 wide. This fits
        /// within the 1109 left by the 1169 page width minus the 30 + 30 side margins.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        /// <summary>
        /// Each detail cell evaluates a column expression when it prints. Date and money cells then
        /// apply their format strings, for example 1234.5 in Total_Bill prints as "1,234.50".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellD_OrderID;
        private DevExpress.XtraReports.UI.XRTableCell cellD_BillID;
        private DevExpress.XtraReports.UI.XRTableCell cellD_BillType;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Date;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TaxType;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Party;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalBill;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalDiscount;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalTax;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalByTax;
        
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Label;
        /// <summary>
        /// Each total cell sums its column with sumSum over a report-wide running summary, so it
        /// covers every detail row rather than one page; for example, Total_Tax values 14.00 and
        /// 7.50 print 21.50.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalBill;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalDiscount;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalTax;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalByTax;
        /// <summary>
        /// BindReport sets the print date and user labels, and pageInfo prints the current page and
        /// page count through its format string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserPrint;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;

        // Database helper
        private readonly Database _db = new Database();

        /// <summary>
        /// Only the layout is built here; until BindReport runs, the labels show their designer
        /// text and the detail band has no rows.
        /// </summary>
        public rptTaxesDetailed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// تحميل البيانات الفعلية وحقن الحالات المالية المنسقة داخل التقرير
        /// </summary>
        public void BindReport(System.Data.DataTable dtTaxes, System.DateTime fromDate, System.DateTime toDate, 
                               decimal salesTax, decimal buyTax, decimal netTax, decimal volume, string currencySymbol = "ج.م")
        {
            // Any exception is logged and swallowed, so labels set before the failure keep their
            // new text and the rest keep their designer text.
            try
            {
                // 1. تحميل بيانات الشركة (Header)
                LoadCompanyInfo();

                // 2. تعبئة شريط الفلاتر وتاريخ/مستخدم الطباعة
                lblDateRange.Text = string.Format("الفترة من: {0:yyyy-MM-dd}   إلى: {1:yyyy-MM-dd}", fromDate, toDate);
                // "hh" with "tt" gives a 12-hour clock, for example 02:30 PM.
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy-MM-dd  hh:mm tt}", System.DateTime.Now);
                
                // The session user name is used when it is not null or whitespace; otherwise the
                // name comes from clsFillData.GetUser.
                string userName = !string.IsNullOrWhiteSpace(DrataLio.SessionManager.UserName) 
                    ? DrataLio.SessionManager.UserName 
                    : DrataLio.CLS.clsFillData.GetUser();
                // The Arabic prefix stays in front of whichever name was chosen above.
                lblUserPrint.Text = "المستخدم: " + userName;

                // 3. تعبئة الـ KPIs المالية المنسقة
                lblKpiSalesTax.Text = string.Format("ضريبة المبيعات (المخرجات)\r\n{0:N2} {1}", salesTax, currencySymbol);
                // N2 gives two decimals with group separators from the current culture, for
                // example 12345.6 becomes "12,345.60".
                lblKpiBuyTax.Text = string.Format("ضريبة المشتريات (المدخلات)\r\n{0:N2} {1}", buyTax, currencySymbol);
                // netTax is shown exactly as passed; it is not worked out here from salesTax and
                // buyTax.
                lblKpiNetTax.Text = string.Format("صافي الضريبة المستحقة\r\n{0:N2} {1}", netTax, currencySymbol);
                lblKpiVolume.Text = string.Format("إجمالي المعاملات شامل الضريبة\r\n{0:N2} {1}", volume, currencySymbol);

                // 4. ربط الجدول الديناميكي بمصفوفة البيانات
                if (dtTaxes != null)
                {
                    // When dtTaxes is null the data source is left as it was, so a fresh report
                    // has no detail rows.
                    this.DataSource = dtTaxes;
                    // The detail and footer expressions read Order_ID, Bill_ID, Total_Bill and the
                    // other bound columns from this table, so it must contain them.
                    this.DataMember = dtTaxes.TableName;
                }
            }
            catch (System.Exception ex)
            {
                // The class and method names identify the failing step in the log.
                DrataLio.CLS.Logger.LogException("rptTaxesDetailed", "BindReport", ex);
            }
        }

        /// <summary>
        /// تحميل بيانات الشركة وشعارها من قاعدة بيانات نقاط البيع
        /// </summary>
        private void LoadCompanyInfo()
        {
            try
            {
                // Only the first returned row is used.
                var dtComp = _db.GetData(@"SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info");
                // With no company row, the header labels keep their designer text.
                if (dtComp != null && dtComp.Rows.Count > 0)
                {
                    // Fields that hold DBNull become empty strings, which clears the designer text
                    // instead of keeping it.
                    var drComp = dtComp.Rows[0];
                    lblCompName.Text = drComp["Comp_Name"] != System.DBNull.Value ? drComp["Comp_Name"].ToString() : "";
                    lblCompAddress.Text = drComp["Comp_Address"] != System.DBNull.Value ? drComp["Comp_Address"].ToString() : "";
                    
                    // The phone label is built from both numbers, so an empty first phone with a
                    // second phone "B" gives "هاتف:  - B".
                    string phone1 = drComp["Comp_Phone1"] != System.DBNull.Value ? drComp["Comp_Phone1"].ToString() : "";
                    string phone2 = drComp["Comp_Phone2"] != System.DBNull.Value ? drComp["Comp_Phone2"].ToString() : "";
                    // The second phone is added only when it is not empty, giving "هاتف: A - B";
                    // otherwise the text is "هاتف: A".
                    lblCompPhone.Text = !string.IsNullOrEmpty(phone2) ? "هاتف: " + phone1 + " - " + phone2 : "هاتف: " + phone1;

                    // تحميل الشعار (Logo)
                    if (drComp["Comp_Logo"] != System.DBNull.Value && drComp["Comp_Logo"] != null)
                    {
                        // The cast needs a byte array column, and an invalid cast is caught and
                        // logged below.
                        byte[] imageData = (byte[])drComp["Comp_Logo"];
                        // An empty logo array is skipped, and the picture box stays empty.
                        if (imageData.Length > 0)
                        {
                            // GDI+ needs the source stream to stay open for the life of an image
                            // read from it. Copying into a new Bitmap lets both the stream and the
                            // decoded image be disposed at once, while the picture box keeps an
                            // independent copy.
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imageData))
                            using (Image img = Image.FromStream(ms))
                            {
                                picLogo.Image = new Bitmap(img);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are only logged, so the report still prints without company details.
                DrataLio.CLS.Logger.LogException("rptTaxesDetailed", "LoadCompanyInfo", ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class always gets its own Dispose call, whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The footer label weight 5.60 equals the sum of the first six column weights
        /// (0.65+0.70+0.95+0.85+0.85+1.60), so the totals line up under their columns; change the
        /// two together.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlKpis = new DevExpress.XtraReports.UI.XRPanel();
            this.lblKpiSalesTax = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKpiBuyTax = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKpiNetTax = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKpiVolume = new DevExpress.XtraReports.UI.XRLabel();
            
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellH_OrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_BillID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_BillType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TaxType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Party = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalBill = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalByTax = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellD_OrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_BillID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_BillType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TaxType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Party = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalBill = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalByTax = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellF_Label = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalBill = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalByTax = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserPrint = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            
            // ==========================================
            // TopMargin
            // ==========================================
            this.TopMargin.HeightF = 30;
            this.TopMargin.Name = "TopMargin";

            // ==========================================
            // BottomMargin
            // ==========================================
            this.BottomMargin.HeightF = 30;
            this.BottomMargin.Name = "BottomMargin";

            // ==========================================
            // ReportHeader
            // ==========================================
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picLogo, this.lblCompName, this.lblCompAddress, this.lblCompPhone,
                this.lblReportTitle, this.lblDateRange, this.pnlKpis
            });
            this.ReportHeader.HeightF = 185;
            this.ReportHeader.Name = "ReportHeader";

            // بيانات الشركة
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(960F, 5F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(100F, 75F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 5F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompName.SizeF = new System.Drawing.SizeF(400F, 26F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "اسم الشركة";
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(550F, 32F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.Text = "العنوان";
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(550F, 53F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.Text = "هاتف:";
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // عنوان التقرير (الفلاتر والتواريخ)
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblReportTitle.BorderColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.White;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(500F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "التقرير الضريبي التفصيلي (حركة الفواتير والضرائب)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblDateRange.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            this.lblDateRange.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblDateRange.LocationFloat = new DevExpress.Utils.PointFloat(10F, 48F);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDateRange.SizeF = new System.Drawing.SizeF(500F, 22F);
            this.lblDateRange.StylePriority.UseFont = false;
            this.lblDateRange.StylePriority.UseForeColor = false;
            this.lblDateRange.StylePriority.UseTextAlignment = false;
            this.lblDateRange.Text = "الفترة من: 2026-01-01 إلى: 2026-01-31";
            this.lblDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // لوحة الـ KPI
            this.pnlKpis.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlKpis.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.pnlKpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblKpiSalesTax, this.lblKpiBuyTax, this.lblKpiNetTax, this.lblKpiVolume
            });
            this.pnlKpis.LocationFloat = new DevExpress.Utils.PointFloat(10F, 90F);
            this.pnlKpis.Name = "pnlKpis";
            this.pnlKpis.SizeF = new System.Drawing.SizeF(1050F, 78F);
            this.pnlKpis.StylePriority.UseBackColor = false;
            this.pnlKpis.StylePriority.UseBorderColor = false;
            this.pnlKpis.StylePriority.UseBorders = false;

            this.lblKpiSalesTax.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblKpiSalesTax.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.lblKpiSalesTax.ForeColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.lblKpiSalesTax.LocationFloat = new DevExpress.Utils.PointFloat(790F, 8F);
            this.lblKpiSalesTax.Multiline = true;
            this.lblKpiSalesTax.Name = "lblKpiSalesTax";
            this.lblKpiSalesTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKpiSalesTax.SizeF = new System.Drawing.SizeF(250F, 60F);
            this.lblKpiSalesTax.StylePriority.UseBorders = false;
            this.lblKpiSalesTax.StylePriority.UseFont = false;
            this.lblKpiSalesTax.StylePriority.UseForeColor = false;
            this.lblKpiSalesTax.StylePriority.UseTextAlignment = false;
            this.lblKpiSalesTax.Text = "ضريبة المبيعات (المخرجات)\r\n0.00 ج.م";
            this.lblKpiSalesTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblKpiBuyTax.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblKpiBuyTax.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.lblKpiBuyTax.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblKpiBuyTax.LocationFloat = new DevExpress.Utils.PointFloat(530F, 8F);
            this.lblKpiBuyTax.Multiline = true;
            this.lblKpiBuyTax.Name = "lblKpiBuyTax";
            this.lblKpiBuyTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKpiBuyTax.SizeF = new System.Drawing.SizeF(250F, 60F);
            this.lblKpiBuyTax.StylePriority.UseBorders = false;
            this.lblKpiBuyTax.StylePriority.UseFont = false;
            this.lblKpiBuyTax.StylePriority.UseForeColor = false;
            this.lblKpiBuyTax.StylePriority.UseTextAlignment = false;
            this.lblKpiBuyTax.Text = "ضريبة المشتريات (المدخلات)\r\n0.00 ج.م";
            this.lblKpiBuyTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblKpiNetTax.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblKpiNetTax.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            this.lblKpiNetTax.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblKpiNetTax.LocationFloat = new DevExpress.Utils.PointFloat(270F, 8F);
            this.lblKpiNetTax.Multiline = true;
            this.lblKpiNetTax.Name = "lblKpiNetTax";
            this.lblKpiNetTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKpiNetTax.SizeF = new System.Drawing.SizeF(250F, 60F);
            this.lblKpiNetTax.StylePriority.UseBorders = false;
            this.lblKpiNetTax.StylePriority.UseFont = false;
            this.lblKpiNetTax.StylePriority.UseForeColor = false;
            this.lblKpiNetTax.StylePriority.UseTextAlignment = false;
            this.lblKpiNetTax.Text = "صافي الضريبة المستحقة\r\n0.00 ج.م";
            this.lblKpiNetTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblKpiVolume.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblKpiVolume.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.lblKpiVolume.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblKpiVolume.LocationFloat = new DevExpress.Utils.PointFloat(10F, 8F);
            this.lblKpiVolume.Multiline = true;
            this.lblKpiVolume.Name = "lblKpiVolume";
            this.lblKpiVolume.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblKpiVolume.SizeF = new System.Drawing.SizeF(250F, 60F);
            this.lblKpiVolume.StylePriority.UseBorders = false;
            this.lblKpiVolume.StylePriority.UseFont = false;
            this.lblKpiVolume.StylePriority.UseForeColor = false;
            this.lblKpiVolume.StylePriority.UseTextAlignment = false;
            this.lblKpiVolume.Text = "إجمالي المعاملات شامل الضريبة\r\n0.00 ج.م";
            this.lblKpiVolume.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // ==========================================
            // PageHeader Band
            // ==========================================
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tblHeader
            });
            this.PageHeader.HeightF = 32;
            this.PageHeader.Name = "PageHeader";

            this.tblHeader.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.tblHeader.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.tblHeader.ForeColor = System.Drawing.Color.White;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowHeader });
            this.tblHeader.SizeF = new System.Drawing.SizeF(1050F, 32F);
            this.tblHeader.StylePriority.UseBackColor = false;
            this.tblHeader.StylePriority.UseBorderColor = false;
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseForeColor = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellH_OrderID, this.cellH_BillID, this.cellH_BillType, this.cellH_Date, this.cellH_TaxType,
                this.cellH_Party, this.cellH_TotalBill, this.cellH_TotalDiscount, this.cellH_TotalTax, this.cellH_TotalByTax
            });
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;

            this.cellH_OrderID.Name = "cellH_OrderID";
            this.cellH_OrderID.Text = "رقم العملية";
            this.cellH_OrderID.Weight = 0.65D;

            this.cellH_BillID.Name = "cellH_BillID";
            this.cellH_BillID.Text = "رقم الفاتورة";
            this.cellH_BillID.Weight = 0.70D;

            this.cellH_BillType.Name = "cellH_BillType";
            this.cellH_BillType.Text = "نوع الفاتورة";
            this.cellH_BillType.Weight = 0.95D;

            this.cellH_Date.Name = "cellH_Date";
            this.cellH_Date.Text = "تاريخ العملية";
            this.cellH_Date.Weight = 0.85D;

            this.cellH_TaxType.Name = "cellH_TaxType";
            this.cellH_TaxType.Text = "نوع الضريبة";
            this.cellH_TaxType.Weight = 0.85D;

            this.cellH_Party.Name = "cellH_Party";
            this.cellH_Party.Text = "اسم الزبون / المورد";
            this.cellH_Party.Weight = 1.60D;

            this.cellH_TotalBill.Name = "cellH_TotalBill";
            this.cellH_TotalBill.Text = "الإجمالي";
            this.cellH_TotalBill.Weight = 0.85D;

            this.cellH_TotalDiscount.Name = "cellH_TotalDiscount";
            this.cellH_TotalDiscount.Text = "الخصم";
            this.cellH_TotalDiscount.Weight = 0.75D;

            this.cellH_TotalTax.Name = "cellH_TotalTax";
            this.cellH_TotalTax.Text = "قيمة الضريبة";
            this.cellH_TotalTax.Weight = 0.90D;

            this.cellH_TotalByTax.Name = "cellH_TotalByTax";
            this.cellH_TotalByTax.Text = "الإجمالي شامل";
            this.cellH_TotalByTax.Weight = 1.00D;

            // ==========================================
            // Detail Band
            // ==========================================
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblDetail });
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";

            this.tblDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new System.Drawing.SizeF(1050F, 26F);
            this.tblDetail.StylePriority.UseBorderColor = false;
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellD_OrderID, this.cellD_BillID, this.cellD_BillType, this.cellD_Date, this.cellD_TaxType,
                this.cellD_Party, this.cellD_TotalBill, this.cellD_TotalDiscount, this.cellD_TotalTax, this.cellD_TotalByTax
            });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;

            this.cellD_OrderID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Order_ID]")
            });
            this.cellD_OrderID.Name = "cellD_OrderID";
            this.cellD_OrderID.Weight = 0.65D;

            this.cellD_BillID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bill_ID]")
            });
            this.cellD_BillID.Name = "cellD_BillID";
            this.cellD_BillID.Weight = 0.70D;

            this.cellD_BillType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bill_Type]")
            });
            this.cellD_BillType.Name = "cellD_BillType";
            this.cellD_BillType.Weight = 0.95D;

            this.cellD_Date.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Date]")
            });
            this.cellD_Date.Name = "cellD_Date";
            this.cellD_Date.TextFormatString = "{0:yyyy-MM-dd}";
            this.cellD_Date.Weight = 0.85D;

            this.cellD_TaxType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tax_Type]")
            });
            this.cellD_TaxType.Name = "cellD_TaxType";
            this.cellD_TaxType.Weight = 0.85D;

            this.cellD_Party.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Party_Name]")
            });
            this.cellD_Party.Name = "cellD_Party";
            this.cellD_Party.StylePriority.UseTextAlignment = false;
            this.cellD_Party.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellD_Party.Weight = 1.60D;

            this.cellD_TotalBill.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Bill]")
            });
            this.cellD_TotalBill.Name = "cellD_TotalBill";
            this.cellD_TotalBill.TextFormatString = "{0:N2}";
            this.cellD_TotalBill.Weight = 0.85D;

            this.cellD_TotalDiscount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Discount]")
            });
            this.cellD_TotalDiscount.Name = "cellD_TotalDiscount";
            this.cellD_TotalDiscount.TextFormatString = "{0:N2}";
            this.cellD_TotalDiscount.Weight = 0.75D;

            this.cellD_TotalTax.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Tax]")
            });
            this.cellD_TotalTax.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F);
            this.cellD_TotalTax.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.cellD_TotalTax.Name = "cellD_TotalTax";
            this.cellD_TotalTax.StylePriority.UseFont = false;
            this.cellD_TotalTax.StylePriority.UseForeColor = false;
            this.cellD_TotalTax.TextFormatString = "{0:N2}";
            this.cellD_TotalTax.Weight = 0.90D;

            this.cellD_TotalByTax.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_ByTax]")
            });
            this.cellD_TotalByTax.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F);
            this.cellD_TotalByTax.Name = "cellD_TotalByTax";
            this.cellD_TotalByTax.StylePriority.UseFont = false;
            this.cellD_TotalByTax.TextFormatString = "{0:N2}";
            this.cellD_TotalByTax.Weight = 1.00D;

            // ==========================================
            // ReportFooter Band
            // ==========================================
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tblFooter });
            this.ReportFooter.HeightF = 35F;
            this.ReportFooter.Name = "ReportFooter";

            this.tblFooter.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tblFooter.BorderColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowFooter });
            this.tblFooter.SizeF = new System.Drawing.SizeF(1050F, 32F);
            this.tblFooter.StylePriority.UseBackColor = false;
            this.tblFooter.StylePriority.UseBorderColor = false;
            this.tblFooter.StylePriority.UseBorders = false;
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellF_Label, this.cellF_TotalBill, this.cellF_TotalDiscount, this.cellF_TotalTax, this.cellF_TotalByTax
            });
            this.rowFooter.Name = "rowFooter";
            this.rowFooter.Weight = 1D;

            this.cellF_Label.Name = "cellF_Label";
            this.cellF_Label.Text = "الإجمالي العام:";
            this.cellF_Label.Weight = 5.60D;

            this.cellF_TotalBill.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total_Bill])")
            });
            this.cellF_TotalBill.Name = "cellF_TotalBill";
            this.cellF_TotalBill.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.cellF_TotalBill.TextFormatString = "{0:N2}";
            this.cellF_TotalBill.Weight = 0.85D;

            this.cellF_TotalDiscount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total_Discount])")
            });
            this.cellF_TotalDiscount.Name = "cellF_TotalDiscount";
            this.cellF_TotalDiscount.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.cellF_TotalDiscount.TextFormatString = "{0:N2}";
            this.cellF_TotalDiscount.Weight = 0.75D;

            this.cellF_TotalTax.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total_Tax])")
            });
            this.cellF_TotalTax.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.cellF_TotalTax.Name = "cellF_TotalTax";
            this.cellF_TotalTax.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.cellF_TotalTax.StylePriority.UseForeColor = false;
            this.cellF_TotalTax.TextFormatString = "{0:N2}";
            this.cellF_TotalTax.Weight = 0.90D;

            this.cellF_TotalByTax.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Total_ByTax])")
            });
            this.cellF_TotalByTax.Name = "cellF_TotalByTax";
            this.cellF_TotalByTax.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.cellF_TotalByTax.TextFormatString = "{0:N2}";
            this.cellF_TotalByTax.Weight = 1.00D;

            // ==========================================
            // PageFooter
            // ==========================================
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblPrintDate, this.lblUserPrint, this.pageInfo
            });
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";

            this.lblPrintDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblPrintDate.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.lblPrintDate.StylePriority.UseFont = false;
            this.lblPrintDate.StylePriority.UseForeColor = false;
            this.lblPrintDate.Text = "تاريخ الطباعة:";

            this.lblUserPrint.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblUserPrint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblUserPrint.LocationFloat = new DevExpress.Utils.PointFloat(400F, 5F);
            this.lblUserPrint.Name = "lblUserPrint";
            this.lblUserPrint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUserPrint.SizeF = new System.Drawing.SizeF(270F, 20F);
            this.lblUserPrint.StylePriority.UseFont = false;
            this.lblUserPrint.StylePriority.UseForeColor = false;
            this.lblUserPrint.StylePriority.UseTextAlignment = false;
            this.lblUserPrint.Text = "المستخدم:";
            this.lblUserPrint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.pageInfo.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.pageInfo.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(860F, 5F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseForeColor = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfo.TextFormatString = "صفحة {0} من {1}";

            // ==========================================
            // ReportProps
            // ==========================================
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin, this.BottomMargin, this.ReportHeader, this.PageHeader, 
                this.Detail, this.ReportFooter, this.PageFooter
            });
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "22.2";

            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
