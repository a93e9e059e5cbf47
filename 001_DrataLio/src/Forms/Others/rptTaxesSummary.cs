/*
 * Fills a one-page tax summary report for a date range and shows the net tax position. The caller
 * creates the report and then calls BindSummaryReport with sixteen precomputed amounts.
 * BindSummaryReport first reads the company header from the database, then writes the raw sales,
 * purchase and return figures into table cells. It derives the net rows and the net tax itself,
 * and picks one of three result messages from the sign of the net tax. Each method catches and
 * logs its own errors, so a failure leaves the affected labels at their designer text.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Others
{
    /// <summary>
    /// The layout is fixed at construction, and only the text, the colours and the logo of existing
    /// controls change afterwards.
    /// </summary>
    public class rptTaxesSummary : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Used only by LoadCompanyInfo. Each report instance creates its own Database object.
        /// </summary>
        private readonly Database _db = new Database();

        /// <summary>
        /// After construction, every amount cell shows the designer text "0.00" until
        /// BindSummaryReport runs.
        /// </summary>
        public rptTaxesSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// يملأ الـ Band بجدول الملخص الرسمي
        /// </summary>
        public void BindSummaryReport(
            DateTime fromDate, DateTime toDate,
            decimal salesGross, decimal salesDisc, decimal salesTax, decimal salesNet,
            decimal retSalesGross, decimal retSalesDisc, decimal retSalesTax, decimal retSalesNet,
            decimal buyGross, decimal buyDisc, decimal buyTax, decimal buyNet,
            decimal retBuyGross, decimal retBuyDisc, decimal retBuyTax, decimal retBuyNet,
            string currencySymbol = "ج.م")
        {
            // An exception in any step is logged and swallowed. Cells written before the failure
            // keep their new values, and the later cells keep their designer defaults.
            try
            {
                // LoadCompanyInfo has its own try/catch, so a database failure here does not stop
                // the figures from being bound.
                LoadCompanyInfo();

                lblDateRange.Text = string.Format("الفترة من: {0:yyyy-MM-dd}   إلى: {1:yyyy-MM-dd}", fromDate, toDate);
                // "hh" is a 12-hour clock and "tt" takes its AM/PM marker from the current
                // culture.
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy-MM-dd  hh:mm tt}", DateTime.Now);

                // SessionManager.UserName is used when it has visible text. A null, empty or
                // whitespace-only name falls back to clsFillData.GetUser().
                string currentUser = !string.IsNullOrWhiteSpace(SessionManager.UserName) ? SessionManager.UserName : clsFillData.GetUser();
                lblUserPrint.Text = "المستخدم: " + currentUser;

                // 1. المبيعات
                cellSales_Gross.Text = string.Format("{0:N2}", salesGross);
                // N2 gives two decimals and culture group separators. For example, 12345.678
                // becomes "12,345.68" under a comma-grouping culture.
                cellSales_Discount.Text = string.Format("{0:N2}", salesDisc);
                cellSales_Tax.Text = string.Format("{0:N2}", salesTax);
                cellSales_Net.Text = string.Format("{0:N2}", salesNet);

                // 2. مرتجع المبيعات
                cellRetSales_Gross.Text = string.Format("{0:N2}", retSalesGross);
                cellRetSales_Discount.Text = string.Format("{0:N2}", retSalesDisc);
                cellRetSales_Tax.Text = string.Format("{0:N2}", retSalesTax);
                cellRetSales_Net.Text = string.Format("{0:N2}", retSalesNet);

                // 3. صافي المبيعات
                decimal netSalesGross = salesGross - retSalesGross;
                decimal netSalesDisc = salesDisc - retSalesDisc;
                decimal netSalesTax = salesTax - retSalesTax;
                decimal netSalesNet = salesNet - retSalesNet;

                cellNetSales_Gross.Text = string.Format("{0:N2}", netSalesGross);
                cellNetSales_Discount.Text = string.Format("{0:N2}", netSalesDisc);
                cellNetSales_Tax.Text = string.Format("{0:N2}", netSalesTax);
                cellNetSales_Net.Text = string.Format("{0:N2}", netSalesNet);

                // 4. المشتريات
                cellBuy_Gross.Text = string.Format("{0:N2}", buyGross);
                cellBuy_Discount.Text = string.Format("{0:N2}", buyDisc);
                cellBuy_Tax.Text = string.Format("{0:N2}", buyTax);
                cellBuy_Net.Text = string.Format("{0:N2}", buyNet);

                // 5. مرتجع المشتريات
                cellRetBuy_Gross.Text = string.Format("{0:N2}", retBuyGross);
                cellRetBuy_Discount.Text = string.Format("{0:N2}", retBuyDisc);
                cellRetBuy_Tax.Text = string.Format("{0:N2}", retBuyTax);
                cellRetBuy_Net.Text = string.Format("{0:N2}", retBuyNet);

                // 6. صافي المشتريات
                decimal netBuyGross = buyGross - retBuyGross;
                decimal netBuyDisc = buyDisc - retBuyDisc;
                decimal netBuyTax = buyTax - retBuyTax;
                decimal netBuyNet = buyNet - retBuyNet;

                cellNetBuy_Gross.Text = string.Format("{0:N2}", netBuyGross);
                cellNetBuy_Discount.Text = string.Format("{0:N2}", netBuyDisc);
                cellNetBuy_Tax.Text = string.Format("{0:N2}", netBuyTax);
                cellNetBuy_Net.Text = string.Format("{0:N2}", netBuyNet);

                // 7. صافي الضريبة والنتيجة الجبائية
                decimal netTax = netSalesTax - netBuyTax;
                // Only the tax cell of the last row is written, so its other cells keep the
                // designer text "---".
                cellNetTax_Tax.Text = string.Format("{0:N2} {1}", netTax, currencySymbol);

                if (netTax > 0)
                {
                    lblResultBadge.Text = $"صافي الضريبة المستحقة للسداد: {netTax:N2} {currencySymbol}";
                    // Uses the same colour values the designer gives the return-tax cells.
                    lblResultBadge.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28); 
                    lblResultDetails.Text = "المبلغ مستحق السداد والتوريد لمصلحة الضرائب عن الفترة المحددة أعلاه ⚠️";
                }
                else if (netTax < 0)
                {
                    // The credit is shown as a positive amount. For example, a netTax of -45.5
                    // prints as 45.50.
                    decimal absTax = Math.Abs(netTax);
                    lblResultBadge.Text = $"رصيد دائن / مسترد للمنشأة: {absTax:N2} {currencySymbol}";
                    lblResultBadge.ForeColor = System.Drawing.Color.FromArgb(5, 150, 105); 
                    lblResultDetails.Text = "الرصيد يمثل ضريبة مدخلات قابلة للخصم أو الاسترداد في الفترات التالية ✅";
                }
                else
                {
                    // The zero case prints a literal 0.00 instead of formatting netTax. Its colour
                    // matches the badge's designer default.
                    lblResultBadge.Text = $"الرصيد الضريبي متزن تماماً: 0.00 {currencySymbol}";
                    lblResultBadge.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
                    lblResultDetails.Text = "لا توجد أي مبالغ مستحقة للسداد أو الاسترداد عن هذه الفترة";
                }
            }
            catch (Exception ex)
            {
                // The caller receives no exception, so a partly bound report can still be shown or
                // printed.
                Logger.LogException("rptTaxesSummary", "BindSummaryReport", ex);
            }
        }

        /// <summary>
        /// Reads the first row the query returns. If the result is null or has no rows, every
        /// header label keeps its placeholder text and the logo stays empty.
        /// </summary>
        private void LoadCompanyInfo()
        {
            try
            {
                string sql = "SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info";
                DataTable tblCompany = _db.GetData(sql);
                if (tblCompany != null && tblCompany.Rows.Count > 0)
                {
                    DataRow row = tblCompany.Rows[0];
                    // A DBNull value becomes an empty string, so a missing name or address blanks
                    // the label.
                    lblCompName.Text = row["Comp_Name"] != DBNull.Value ? row["Comp_Name"].ToString() : "";
                    lblCompAddress.Text = row["Comp_Address"] != DBNull.Value ? row["Comp_Address"].ToString() : "";
                    string phone1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString() : "";
                    string phone2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString() : "";
                    // The second number is appended only when it is non-empty. If only the second
                    // number exists, the text still contains the separator with an empty first
                    // number.
                    lblCompPhone.Text = !string.IsNullOrEmpty(phone2) ? "هاتف: " + phone1 + " - " + phone2 : "هاتف: " + phone1;

                    if (row["Comp_Logo"] != DBNull.Value && row["Comp_Logo"] != null)
                    {
                        // The cast throws when the column does not hold a byte array. The catch
                        // below then logs the error, but the name, address and phone are already
                        // set.
                        byte[] logoBytes = (byte[])row["Comp_Logo"];
                        if (logoBytes.Length > 0)
                        {
                            // Image.FromStream needs its stream to stay open for the image's
                            // lifetime. Copying into a new Bitmap lets the stream and the
                            // temporary image both be disposed here.
                            using (MemoryStream ms = new MemoryStream(logoBytes))
                            using (Image tmpLogo = Image.FromStream(ms))
                            {
                                picLogo.Image = new Bitmap(tmpLogo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only. The labels set before the failure keep their values.
                Logger.LogException("rptTaxesSummary", "LoadCompanyInfo", ex);
            }
        }

        /// <summary>
        /// The standard dispose pattern: the container is disposed only on explicit disposal, and
        /// the base report is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The table has eight rows of five cells, and the cell weights split its 740 width
        /// proportionally. With weights 2.2+1.2+1+1.3+1.3 = 7.0, the first column is about 2.2/7 ×
        /// 740 ≈ 232.6. On A4, the width 826.77 less the 35 and 35 margins leaves 756.77, which
        /// fits the table's 10 offset plus 740. The layout is right-to-left.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblSummary = new DevExpress.XtraReports.UI.XRTable();
            this.rowH = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellH_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSales = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSales_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSales_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSales_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSales_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSales_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRetSales = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRetSales_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetSales_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetSales_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetSales_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetSales_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowNetSales = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNetSales_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetSales_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetSales_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetSales_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetSales_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowBuy = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBuy_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuy_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuy_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuy_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuy_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRetBuy = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRetBuy_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetBuy_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetBuy_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetBuy_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRetBuy_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowNetBuy = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNetBuy_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetBuy_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetBuy_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetBuy_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetBuy_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowNetTax = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNetTax_Item = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetTax_Gross = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetTax_Discount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetTax_Tax = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNetTax_Net = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pnlResultBox = new DevExpress.XtraReports.UI.XRPanel();
            this.lblResultBadge = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignAccountant = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignManager = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserPrint = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tblSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.TopMargin).HeightF = 30F;
            ((DevExpress.XtraReports.UI.XRControl)this.TopMargin).Name = "TopMargin";
            // 
            // BottomMargin
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.BottomMargin).HeightF = 30F;
            ((DevExpress.XtraReports.UI.XRControl)this.BottomMargin).Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.ReportHeader).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picLogo,
            this.lblCompName,
            this.lblCompAddress,
            this.lblCompPhone,
            this.lblReportTitle,
            this.lblDateRange});
            ((DevExpress.XtraReports.UI.XRControl)this.ReportHeader).HeightF = 120F;
            ((DevExpress.XtraReports.UI.XRControl)this.ReportHeader).Name = "ReportHeader";
            // 
            // picLogo
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.picLogo).LocationFloat = new DevExpress.Utils.PointFloat(640F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)this.picLogo).Name = "picLogo";
            ((DevExpress.XtraReports.UI.XRControl)this.picLogo).SizeF = new System.Drawing.SizeF(110F, 80F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).LocationFloat = new DevExpress.Utils.PointFloat(300F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).Name = "lblCompName";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).SizeF = new System.Drawing.SizeF(330F, 26F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).Text = "اسم الشركة";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompName).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompAddress
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).LocationFloat = new DevExpress.Utils.PointFloat(300F, 32F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).Name = "lblCompAddress";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).SizeF = new System.Drawing.SizeF(330F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).Text = "العنوان";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompAddress).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompPhone
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).LocationFloat = new DevExpress.Utils.PointFloat(300F, 53F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).Name = "lblCompPhone";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).SizeF = new System.Drawing.SizeF(330F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).Text = "هاتف:";
            ((DevExpress.XtraReports.UI.XRControl)this.lblCompPhone).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportTitle
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).Name = "lblReportTitle";
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).SizeF = new System.Drawing.SizeF(280F, 34F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).Text = "ملخص الإقرار الضريبي المعتمد";
            ((DevExpress.XtraReports.UI.XRControl)this.lblReportTitle).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDateRange
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).LocationFloat = new DevExpress.Utils.PointFloat(10F, 48F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).Name = "lblDateRange";
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).SizeF = new System.Drawing.SizeF(280F, 22F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).Text = "الفترة من: 2026-01-01 إلى: 2026-01-31";
            ((DevExpress.XtraReports.UI.XRControl)this.lblDateRange).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Detail
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.Detail).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblSummary});
            ((DevExpress.XtraReports.UI.XRControl)this.Detail).HeightF = 260F;
            ((DevExpress.XtraReports.UI.XRControl)this.Detail).Name = "Detail";
            // 
            // tblSummary
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.tblSummary.Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).Name = "tblSummary";
            this.tblSummary.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowH,
            this.rowSales,
            this.rowRetSales,
            this.rowNetSales,
            this.rowBuy,
            this.rowRetBuy,
            this.rowNetBuy,
            this.rowNetTax});
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).SizeF = new System.Drawing.SizeF(740F, 240F);
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.tblSummary).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowH
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.rowH).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.rowH.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellH_Item,
            this.cellH_Gross,
            this.cellH_Discount,
            this.cellH_Tax,
            this.cellH_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowH).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowH).ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraReports.UI.XRControl)this.rowH).Name = "rowH";
            this.rowH.Weight = 1.2;
            // 
            // cellH_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Item).Name = "cellH_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Item).Text = "البند الضريبي / نوع المعاملة";
            this.cellH_Item.Weight = 2.2;
            // 
            // cellH_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Gross).Name = "cellH_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Gross).Text = "إجمالي المعاملات";
            this.cellH_Gross.Weight = 1.2;
            // 
            // cellH_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Discount).Name = "cellH_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Discount).Text = "الخصومات";
            this.cellH_Discount.Weight = 1;
            // 
            // cellH_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Tax).Name = "cellH_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Tax).Text = "قيمة الضريبة";
            this.cellH_Tax.Weight = 1.3;
            // 
            // cellH_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Net).Name = "cellH_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellH_Net).Text = "الصافي شامل الضريبة";
            this.cellH_Net.Weight = 1.3;
            // 
            // rowSales
            // 
            this.rowSales.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSales_Item,
            this.cellSales_Gross,
            this.cellSales_Discount,
            this.cellSales_Tax,
            this.cellSales_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowSales).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowSales).Name = "rowSales";
            this.rowSales.Weight = 1;
            // 
            // cellSales_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Item).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Item).Name = "cellSales_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Item).Text = "1. مبيعات خاضعة للضريبة";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellSales_Item.Weight = 2.2;
            // 
            // cellSales_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Gross).Name = "cellSales_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Gross).Text = "0.00";
            this.cellSales_Gross.Weight = 1.2;
            // 
            // cellSales_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Discount).Name = "cellSales_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Discount).Text = "0.00";
            this.cellSales_Discount.Weight = 1;
            // 
            // cellSales_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Tax).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(150)))), ((int)(((byte)(105)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Tax).Name = "cellSales_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Tax).Text = "0.00";
            this.cellSales_Tax.Weight = 1.3;
            // 
            // cellSales_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Net).Name = "cellSales_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellSales_Net).Text = "0.00";
            this.cellSales_Net.Weight = 1.3;
            // 
            // rowRetSales
            // 
            this.rowRetSales.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRetSales_Item,
            this.cellRetSales_Gross,
            this.cellRetSales_Discount,
            this.cellRetSales_Tax,
            this.cellRetSales_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowRetSales).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowRetSales).Name = "rowRetSales";
            this.rowRetSales.Weight = 1;
            // 
            // cellRetSales_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Item).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Item).Name = "cellRetSales_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Item).Text = "2. مرتجع مبيعات خاضع للضريبة";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRetSales_Item.Weight = 2.2;
            // 
            // cellRetSales_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Gross).Name = "cellRetSales_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Gross).Text = "0.00";
            this.cellRetSales_Gross.Weight = 1.2;
            // 
            // cellRetSales_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Discount).Name = "cellRetSales_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Discount).Text = "0.00";
            this.cellRetSales_Discount.Weight = 1;
            // 
            // cellRetSales_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Tax).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Tax).Name = "cellRetSales_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Tax).Text = "0.00";
            this.cellRetSales_Tax.Weight = 1.3;
            // 
            // cellRetSales_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Net).Name = "cellRetSales_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetSales_Net).Text = "0.00";
            this.cellRetSales_Net.Weight = 1.3;
            // 
            // rowNetSales
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetSales).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(244)))));
            this.rowNetSales.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNetSales_Item,
            this.cellNetSales_Gross,
            this.cellNetSales_Discount,
            this.cellNetSales_Tax,
            this.cellNetSales_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetSales).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetSales).Name = "rowNetSales";
            this.rowNetSales.Weight = 1.1;
            // 
            // cellNetSales_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Item).Name = "cellNetSales_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Item).Text = "✔ صافي المبيعات وضريبة المخرجات";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellNetSales_Item.Weight = 2.2;
            // 
            // cellNetSales_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Gross).Name = "cellNetSales_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Gross).Text = "0.00";
            this.cellNetSales_Gross.Weight = 1.2;
            // 
            // cellNetSales_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Discount).Name = "cellNetSales_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Discount).Text = "0.00";
            this.cellNetSales_Discount.Weight = 1;
            // 
            // cellNetSales_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(150)))), ((int)(((byte)(105)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Tax).Name = "cellNetSales_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Tax).Text = "0.00";
            this.cellNetSales_Tax.Weight = 1.3;
            // 
            // cellNetSales_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Net).Name = "cellNetSales_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetSales_Net).Text = "0.00";
            this.cellNetSales_Net.Weight = 1.3;
            // 
            // rowBuy
            // 
            this.rowBuy.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBuy_Item,
            this.cellBuy_Gross,
            this.cellBuy_Discount,
            this.cellBuy_Tax,
            this.cellBuy_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowBuy).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowBuy).Name = "rowBuy";
            this.rowBuy.Weight = 1;
            // 
            // cellBuy_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Item).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Item).Name = "cellBuy_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Item).Text = "3. مشتريات خاضعة للضريبة";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellBuy_Item.Weight = 2.2;
            // 
            // cellBuy_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Gross).Name = "cellBuy_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Gross).Text = "0.00";
            this.cellBuy_Gross.Weight = 1.2;
            // 
            // cellBuy_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Discount).Name = "cellBuy_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Discount).Text = "0.00";
            this.cellBuy_Discount.Weight = 1;
            // 
            // cellBuy_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Tax).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(56)))), ((int)(((byte)(202)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Tax).Name = "cellBuy_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Tax).Text = "0.00";
            this.cellBuy_Tax.Weight = 1.3;
            // 
            // cellBuy_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Net).Name = "cellBuy_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellBuy_Net).Text = "0.00";
            this.cellBuy_Net.Weight = 1.3;
            // 
            // rowRetBuy
            // 
            this.rowRetBuy.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRetBuy_Item,
            this.cellRetBuy_Gross,
            this.cellRetBuy_Discount,
            this.cellRetBuy_Tax,
            this.cellRetBuy_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowRetBuy).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowRetBuy).Name = "rowRetBuy";
            this.rowRetBuy.Weight = 1;
            // 
            // cellRetBuy_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Item).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Item).Name = "cellRetBuy_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Item).Text = "4. مرتجع مشتريات خاضع للضريبة";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRetBuy_Item.Weight = 2.2;
            // 
            // cellRetBuy_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Gross).Name = "cellRetBuy_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Gross).Text = "0.00";
            this.cellRetBuy_Gross.Weight = 1.2;
            // 
            // cellRetBuy_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Discount).Name = "cellRetBuy_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Discount).Text = "0.00";
            this.cellRetBuy_Discount.Weight = 1;
            // 
            // cellRetBuy_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Tax).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Tax).Name = "cellRetBuy_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Tax).Text = "0.00";
            this.cellRetBuy_Tax.Weight = 1.3;
            // 
            // cellRetBuy_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Net).Name = "cellRetBuy_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellRetBuy_Net).Text = "0.00";
            this.cellRetBuy_Net.Weight = 1.3;
            // 
            // rowNetBuy
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetBuy).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.rowNetBuy.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNetBuy_Item,
            this.cellNetBuy_Gross,
            this.cellNetBuy_Discount,
            this.cellNetBuy_Tax,
            this.cellNetBuy_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetBuy).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetBuy).Name = "rowNetBuy";
            this.rowNetBuy.Weight = 1.1;
            // 
            // cellNetBuy_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Item).Name = "cellNetBuy_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Item).Text = "✔ صافي المشتريات وضريبة المدخلات";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellNetBuy_Item.Weight = 2.2;
            // 
            // cellNetBuy_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Gross).Name = "cellNetBuy_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Gross).Text = "0.00";
            this.cellNetBuy_Gross.Weight = 1.2;
            // 
            // cellNetBuy_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Discount).Name = "cellNetBuy_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Discount).Text = "0.00";
            this.cellNetBuy_Discount.Weight = 1;
            // 
            // cellNetBuy_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(56)))), ((int)(((byte)(202)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Tax).Name = "cellNetBuy_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Tax).Text = "0.00";
            this.cellNetBuy_Tax.Weight = 1.3;
            // 
            // cellNetBuy_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Net).Name = "cellNetBuy_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetBuy_Net).Text = "0.00";
            this.cellNetBuy_Net.Weight = 1.3;
            // 
            // rowNetTax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetTax).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(199)))));
            this.rowNetTax.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNetTax_Item,
            this.cellNetTax_Gross,
            this.cellNetTax_Discount,
            this.cellNetTax_Tax,
            this.cellNetTax_Net});
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetTax).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.rowNetTax).Name = "rowNetTax";
            this.rowNetTax.Weight = 1.3;
            // 
            // cellNetTax_Item
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Item).Name = "cellNetTax_Item";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Item).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Item).Text = "⚖️ صافي الضريبة المستحقة (المخرجات - المدخلات)";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Item).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellNetTax_Item.Weight = 2.2;
            // 
            // cellNetTax_Gross
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Gross).Name = "cellNetTax_Gross";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Gross).Text = "---";
            this.cellNetTax_Gross.Weight = 1.2;
            // 
            // cellNetTax_Discount
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Discount).Name = "cellNetTax_Discount";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Discount).Text = "---";
            this.cellNetTax_Discount.Weight = 1;
            // 
            // cellNetTax_Tax
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Tax).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(83)))), ((int)(((byte)(9)))));
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Tax).Name = "cellNetTax_Tax";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Tax).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Tax).Text = "0.00";
            this.cellNetTax_Tax.Weight = 1.3;
            // 
            // cellNetTax_Net
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Net).Name = "cellNetTax_Net";
            ((DevExpress.XtraReports.UI.XRControl)this.cellNetTax_Net).Text = "---";
            this.cellNetTax_Net.Weight = 1.3;
            // 
            // ReportFooter
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.ReportFooter).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlResultBox,
            this.lblSignAccountant,
            this.lblSignManager,
            this.lblSignStamp});
            ((DevExpress.XtraReports.UI.XRControl)this.ReportFooter).HeightF = 210F;
            ((DevExpress.XtraReports.UI.XRControl)this.ReportFooter).Name = "ReportFooter";
            // 
            // pnlResultBox
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.pnlResultBox.Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblResultBadge,
            this.lblResultDetails});
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).Name = "pnlResultBox";
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).SizeF = new System.Drawing.SizeF(740F, 70F);
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.pnlResultBox).StylePriority.UseBorders = false;
            // 
            // lblResultBadge
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).LocationFloat = new DevExpress.Utils.PointFloat(10F, 8F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).Name = "lblResultBadge";
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).SizeF = new System.Drawing.SizeF(720F, 26F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).Text = "صافي الموقف الضريبي للمنشأة: 0.00 ج.م";
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultBadge).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblResultDetails
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).LocationFloat = new DevExpress.Utils.PointFloat(10F, 36F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).Name = "lblResultDetails";
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).SizeF = new System.Drawing.SizeF(720F, 24F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).Text = "المبلغ مستحق السداد للهيئة الضريبية المختصة";
            ((DevExpress.XtraReports.UI.XRControl)this.lblResultDetails).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignAccountant
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).LocationFloat = new DevExpress.Utils.PointFloat(520F, 110F);
            this.lblSignAccountant.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).Name = "lblSignAccountant";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).SizeF = new System.Drawing.SizeF(220F, 80F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).Text = "إعداد المحاسب المسؤول\r\n\r\n..................................";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignAccountant).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSignManager
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).LocationFloat = new DevExpress.Utils.PointFloat(270F, 110F);
            this.lblSignManager.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).Name = "lblSignManager";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).SizeF = new System.Drawing.SizeF(220F, 80F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).Text = "اعتماد المدير المالي\r\n\r\n..................................";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignManager).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSignStamp
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).LocationFloat = new DevExpress.Utils.PointFloat(20F, 110F);
            this.lblSignStamp.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).Name = "lblSignStamp";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).SizeF = new System.Drawing.SizeF(220F, 80F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).Text = "ختم المنشأة المعتمد\r\n\r\n\r\n[   ختم المنشأة   ]";
            ((DevExpress.XtraReports.UI.XRControl)this.lblSignStamp).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.PageFooter).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrintDate,
            this.lblUserPrint,
            this.pageInfo});
            ((DevExpress.XtraReports.UI.XRControl)this.PageFooter).HeightF = 30F;
            ((DevExpress.XtraReports.UI.XRControl)this.PageFooter).Name = "PageFooter";
            // 
            // lblPrintDate
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).Name = "lblPrintDate";
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).SizeF = new System.Drawing.SizeF(250F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblPrintDate).Text = "تاريخ الطباعة:";
            // 
            // lblUserPrint
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).LocationFloat = new DevExpress.Utils.PointFloat(270F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).Name = "lblUserPrint";
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).SizeF = new System.Drawing.SizeF(220F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).Text = "المستخدم:";
            ((DevExpress.XtraReports.UI.XRControl)this.lblUserPrint).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageInfo
            // 
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).LocationFloat = new DevExpress.Utils.PointFloat(550F, 5F);
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).Name = "pageInfo";
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).SizeF = new System.Drawing.SizeF(200F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XRControl)this.pageInfo).TextFormatString = "صفحة {0} من {1}";
            // 
            // rptTaxesSummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.Detail,
            this.ReportFooter,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(35F, 35F, 30F, 30F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ((DevExpress.XtraReports.UI.XRControl)this).RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The standard designer container that Dispose releases when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Empty until LoadCompanyInfo loads a non-empty logo, and then shown with zoom sizing
        /// inside 110×80.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDateRange;
        /// <summary>
        /// The row order here must match the numbered row labels and the bind sequence in
        /// BindSummaryReport.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblSummary;
        private DevExpress.XtraReports.UI.XRTableRow rowH;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowSales;
        private DevExpress.XtraReports.UI.XRTableCell cellSales_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellSales_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellSales_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellSales_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellSales_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowRetSales;
        private DevExpress.XtraReports.UI.XRTableCell cellRetSales_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellRetSales_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellRetSales_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellRetSales_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellRetSales_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowNetSales;
        private DevExpress.XtraReports.UI.XRTableCell cellNetSales_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellNetSales_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellNetSales_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellNetSales_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellNetSales_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowBuy;
        private DevExpress.XtraReports.UI.XRTableCell cellBuy_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellBuy_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellBuy_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellBuy_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellBuy_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowRetBuy;
        private DevExpress.XtraReports.UI.XRTableCell cellRetBuy_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellRetBuy_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellRetBuy_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellRetBuy_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellRetBuy_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowNetBuy;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBuy_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBuy_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBuy_Discount;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBuy_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellNetBuy_Net;
        private DevExpress.XtraReports.UI.XRTableRow rowNetTax;
        private DevExpress.XtraReports.UI.XRTableCell cellNetTax_Item;
        private DevExpress.XtraReports.UI.XRTableCell cellNetTax_Gross;
        private DevExpress.XtraReports.UI.XRTableCell cellNetTax_Discount;
        /// <summary>
        /// The only cell of the net-tax row that receives a computed value, and the only one with
        /// the currency symbol appended.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellNetTax_Tax;
        private DevExpress.XtraReports.UI.XRTableCell cellNetTax_Net;
        private DevExpress.XtraReports.UI.XRPanel pnlResultBox;
        /// <summary>
        /// Its text and colour are replaced on each bind according to the sign of the net tax.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblResultBadge;
        private DevExpress.XtraReports.UI.XRLabel lblResultDetails;
        private DevExpress.XtraReports.UI.XRLabel lblSignAccountant;
        private DevExpress.XtraReports.UI.XRLabel lblSignManager;
        private DevExpress.XtraReports.UI.XRLabel lblSignStamp;
        /// <summary>
        /// Sits in the page footer, so the print time and the user repeat on every page alongside
        /// the page counter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserPrint;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;

        #endregion
    }
}
