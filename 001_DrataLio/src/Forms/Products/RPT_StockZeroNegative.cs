/*
 * Builds a landscape A4, right-to-left DevExpress report listing products whose stock is zero or
 * negative, with a company header, a row of run details, summary counts, a detail table and a
 * signature footer. The constructor lays out every band and control. LoadData must be called
 * afterwards to fill the header texts and counts and to bind the rows. Detail cells read the
 * columns Prod_Barcode, Prod_Name, GroupName, Sale_UnitName, Prod_Qty, Buy_Price and Sale_Price
 * from each row, and the footer counts Prod_ID.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace DrataLio.Forms.Products
{
    public class RPT_StockZeroNegative : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        #region Design Controls Fields
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDateTime;
        private DevExpress.XtraReports.UI.XRLabel lblAppFooter;

        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;

        private DevExpress.XtraReports.UI.XRTable tableMeta;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta;
        /// <summary>
        /// These four cells hold placeholder text from the layout until LoadData overwrites them
        /// with the print time, user, currency and filter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblPrintDate, lblUserName, lblCurrency, lblFilter;

        private DevExpress.XtraReports.UI.XRTable tableKpiRibbon;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiTitles, rowKpiValues;
        private DevExpress.XtraReports.UI.XRTableCell thKpiTotalZero, thKpiZeroOnly, thKpiNegativeOnly, thKpiDeficitUnits;
        /// <summary>
        /// Only these value cells change at run time; the title cells above them keep their fixed
        /// text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblKpiTotalZeroItems, lblKpiZeroOnly, lblKpiNegativeOnly, lblKpiDeficitUnits;

        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thSeq, thBarcode, thProdName, thGroupName, thUnitName, thQty, thBuyPrice, thSalePrice, thStockStatus;

        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        /// <summary>
        /// Each detail cell lines up under the header cell of the same position because both rows
        /// use the same weights in the same order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellSeq, cellBarcode, cellProdName, cellGroupName, cellUnitName, cellQty, cellBuyPrice, cellSalePrice, cellStockStatus;

        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowTotals;
        /// <summary>
        /// lblTotalRecords counts Prod_ID values over the whole report, so it can differ from the
        /// header's row count if some Prod_ID values are null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell thTotalLabel, lblTotalRecords;

        // Signatures
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;
        #endregion

        public RPT_StockZeroNegative()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception is logged and swallowed, so on failure the report keeps whatever texts
        /// were already set. The company block has its own try, so a database error there still
        /// lets the counts and binding run.
        /// </summary>
        public void LoadData(DataTable dt, string currencyName, decimal factor, string userName, string searchFilter)
        {
            try
            {
                // 1. شعار ومعلومات الشركة
                Database db = new Database();
                try
                {
                    // Only the first company row is read. If no row comes back, the labels keep
                    // their placeholder texts.
                    string query = "SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info";
                    DataTable dtComp = db.GetData(query);

                    if (dtComp != null && dtComp.Rows.Count > 0)
                    {
                        DataRow row = dtComp.Rows[0];
                        if (row["Comp_Name"] != DBNull.Value)
                            lblCompName.Text = row["Comp_Name"].ToString();
                        if (row["Comp_Address"] != DBNull.Value)
                            lblCompAddress.Text = row["Comp_Address"].ToString();

                        string p1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString().Trim() : "";
                        string p2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString().Trim() : "";
                        // Each number is wrapped in the Unicode left-to-right embedding and pop
                        // characters so its digits and symbols keep their order inside the
                        // right-to-left label.
                        string phone1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string phone2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";

                        // Both numbers give "هاتف: a | b", one number gives just that number, and
                        // none gives an empty label.
                        if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = "هاتف: " + phone1 + "  |  " + phone2;
                        else if (!string.IsNullOrEmpty(phone1))
                            lblCompPhone.Text = "هاتف: " + phone1;
                        else if (!string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = "هاتف: " + phone2;
                        else
                            lblCompPhone.Text = "";

                        if (row["Comp_Logo"] != DBNull.Value)
                        {
                            // The as-cast yields null for a non-byte value, which the length check
                            // then skips.
                            byte[] logoBytes = row["Comp_Logo"] as byte[];
                            if (logoBytes != null && logoBytes.Length > 0)
                            {
                                using (MemoryStream ms = new MemoryStream(logoBytes))
                                using (Image img = Image.FromStream(ms))
                                {
                                    // The picture is copied into a new Bitmap because the stream
                                    // and the decoded image are disposed when the using blocks
                                    // end.
                                    picCompanyLogo.Image = new Bitmap(img);
                                }
                            }
                        }
                    }
                }
                catch (Exception dbEx)
                {
                    Logger.LogException("RPT_StockZeroNegative", "LoadCompanyInfo", dbEx);
                }

                // 2. بيانات الشريط العلوي
                lblPrintDate.Text = $"تاريخ الطباعة: {DateTime.Now:yyyy/MM/dd HH:mm}";
                // A blank or whitespace user name prints a fixed fallback word instead.
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                lblCurrency.Text = $"العملة: {currencyName} (سعر الصرف: {factor:N3})";

                lblFilter.Text = string.IsNullOrWhiteSpace(searchFilter)
                    ? "تصفية البحث: كافة الأصناف الصفرية والسالبة"
                    : $"تصفية البحث: '{searchFilter}'";

                // 3. حساب الشرائط
                int totalItems = dt?.Rows.Count ?? 0;
                // totalItems counts every row, while the loop below sorts rows by quantity. For
                // quantities 0, -3, -2 and a null, zeroCount is 2, negCount is 2, the deficit is 5
                // and the total is 4. A missing Prod_Qty column or a null value counts as zero.
                int zeroCount = 0;
                int negCount = 0;
                decimal totalDeficitUnits = 0m;

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal q = (row.Table.Columns.Contains("Prod_Qty") && row["Prod_Qty"] != DBNull.Value) ? Convert.ToDecimal(row["Prod_Qty"]) : 0m;
                        if (q == 0m)
                        {
                            zeroCount++;
                        }
                        else if (q < 0m)
                        {
                            negCount++;
                            totalDeficitUnits += Math.Abs(q);
                        }
                    }
                }

                lblKpiTotalZeroItems.Text = $"{totalItems:N0} صنف";
                lblKpiZeroOnly.Text = $"{zeroCount:N0} صنف";
                lblKpiNegativeOnly.Text = $"{negCount:N0} صنف";
                // The factor appears only in the currency label, with three decimals. Counts and
                // deficit are shown with no decimals.
                lblKpiDeficitUnits.Text = $"{totalDeficitUnits:N0} وحدة";

                // Binding comes after the counts. An empty DataMember binds the table itself, so
                // the detail band repeats once per row, and a null dt leaves no rows.
                this.DataSource = dt;
                this.DataMember = "";
            }
            catch (Exception ex)
            {
                Logger.LogException("RPT_StockZeroNegative", "LoadData", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; the base class then releases the
            // bands and controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Tables are set up between BeginInit and EndInit. All full-width parts are 1115 units,
        /// inside the 1169.291 page width less 25 on each side. The sequence cell numbers rows
        /// across the whole report rather than restarting per page. The status cell shows the
        /// deficit text for a negative Prod_Qty and the zero text for any other value.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.thKpiTotalZero = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiZeroOnly = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiNegativeOnly = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiDeficitUnits = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKpiValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblKpiTotalZeroItems = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiZeroOnly = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiNegativeOnly = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiDeficitUnits = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.thSeq = new DevExpress.XtraReports.UI.XRTableCell();
            this.thBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.thProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.thSalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.thStockStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSeq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBarcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStockStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableTotals = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotals = new DevExpress.XtraReports.UI.XRTableRow();
            this.thTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalRecords = new DevExpress.XtraReports.UI.XRTableCell();

            this.lblSignPrepared = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignApproved = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this.tableMeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKpiRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // TopMargin, BottomMargin
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.pageInfo1, this.pageInfoDateTime, this.lblAppFooter });
            this.BottomMargin.HeightF = 35F;
            this.BottomMargin.Name = "BottomMargin";

            // pageInfo1
            this.pageInfo1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(407.5F, 5F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfo1.TextFormatString = "صفحة {0} من {1}";

            // pageInfoDateTime
            this.pageInfoDateTime.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.pageInfoDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.pageInfoDateTime.Name = "pageInfoDateTime";
            this.pageInfoDateTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDateTime.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.pageInfoDateTime.StylePriority.UseFont = false;
            this.pageInfoDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfoDateTime.TextFormatString = "{0:yyyy/MM/dd HH:mm:ss}";

            // lblAppFooter
            this.lblAppFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblAppFooter.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAppFooter.LocationFloat = new DevExpress.Utils.PointFloat(815F, 5F);
            this.lblAppFooter.Name = "lblAppFooter";
            this.lblAppFooter.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.lblAppFooter.StylePriority.UseFont = false;
            this.lblAppFooter.StylePriority.UseForeColor = false;
            this.lblAppFooter.Text = "نظام I-Connect POS - تقرير أصناف الرصيد الصفري والسالب";
            this.lblAppFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.picCompanyLogo, this.lblCompName, this.lblCompAddress, this.lblCompPhone, this.lblReportTitle, this.tableMeta, this.tableKpiRibbon });
            this.ReportHeader.HeightF = 200F;
            this.ReportHeader.Name = "ReportHeader";

            // Logo
            this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(995F, 0F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new System.Drawing.SizeF(120F, 65F);
            this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // Comp Name
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5.000013F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(585F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "شركة الأفق للتجارة والتوزيع";
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Comp Address
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(10F, 29.00002F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.Text = "الفرع الرئيسي - الإدارة والمستودعات";
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Comp Phone
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(10F, 47F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.Text = "هاتف: 0790000000";
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Report Title bar (Red Danger Alert)
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.lblReportTitle.BorderColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(1115F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseBorders = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.Text = "⚠️ تقرير إنذار الأصناف ذات الرصيد الصفري والسالب (Zero & Negative Stock Alert)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // Meta Row
            this.tableMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tableMeta.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableMeta.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tableMeta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107F);
            this.tableMeta.Name = "tableMeta";
            this.tableMeta.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowMeta });
            this.tableMeta.SizeF = new System.Drawing.SizeF(1115F, 22F);
            this.tableMeta.StylePriority.UseBackColor = false;
            this.tableMeta.StylePriority.UseBorderColor = false;
            this.tableMeta.StylePriority.UseBorders = false;
            this.tableMeta.StylePriority.UseFont = false;
            this.rowMeta.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.lblPrintDate, this.lblUserName, this.lblCurrency, this.lblFilter });
            this.rowMeta.Name = "rowMeta";
            this.rowMeta.Weight = 1D;

            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Text = "تاريخ الطباعة: 2026/10/10";
            this.lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPrintDate.Weight = 1D;

            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "المستخدم: المدير العام";
            this.lblUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblUserName.Weight = 1D;

            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "العملة: دينار أردني (1.000)";
            this.lblCurrency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCurrency.Weight = 1D;

            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Text = "تصفية البحث: كافة الأصناف";
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFilter.Weight = 1D;

            // KPI Ribbon
            this.tableKpiRibbon.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableKpiRibbon.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableKpiRibbon.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136F);
            this.tableKpiRibbon.Name = "tableKpiRibbon";
            this.tableKpiRibbon.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowKpiTitles, this.rowKpiValues });
            this.tableKpiRibbon.SizeF = new System.Drawing.SizeF(1115F, 56F);
            this.tableKpiRibbon.StylePriority.UseBorderColor = false;
            this.tableKpiRibbon.StylePriority.UseBorders = false;
            this.rowKpiTitles.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.thKpiTotalZero, this.thKpiZeroOnly, this.thKpiNegativeOnly, this.thKpiDeficitUnits });
            this.rowKpiTitles.Name = "rowKpiTitles";
            this.rowKpiTitles.Weight = 0.9D;

            this.thKpiTotalZero.BackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.thKpiTotalZero.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiTotalZero.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.thKpiTotalZero.Name = "thKpiTotalZero";
            this.thKpiTotalZero.StylePriority.UseBackColor = false;
            this.thKpiTotalZero.StylePriority.UseFont = false;
            this.thKpiTotalZero.StylePriority.UseForeColor = false;
            this.thKpiTotalZero.Text = "⚠️ إجمالي عدد الأصناف المنعدمة والسالبة";
            this.thKpiTotalZero.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiTotalZero.Weight = 1D;

            this.thKpiZeroOnly.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.thKpiZeroOnly.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiZeroOnly.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.thKpiZeroOnly.Name = "thKpiZeroOnly";
            this.thKpiZeroOnly.StylePriority.UseBackColor = false;
            this.thKpiZeroOnly.StylePriority.UseFont = false;
            this.thKpiZeroOnly.StylePriority.UseForeColor = false;
            this.thKpiZeroOnly.Text = "🛑 عدد أصناف الرصيد الصفري (Zero Stock)";
            this.thKpiZeroOnly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiZeroOnly.Weight = 1D;

            this.thKpiNegativeOnly.BackColor = System.Drawing.Color.FromArgb(254, 202, 202);
            this.thKpiNegativeOnly.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiNegativeOnly.ForeColor = System.Drawing.Color.FromArgb(153, 27, 27);
            this.thKpiNegativeOnly.Name = "thKpiNegativeOnly";
            this.thKpiNegativeOnly.StylePriority.UseBackColor = false;
            this.thKpiNegativeOnly.StylePriority.UseFont = false;
            this.thKpiNegativeOnly.StylePriority.UseForeColor = false;
            this.thKpiNegativeOnly.Text = "⚡ عدد أصناف الرصيد السالب (Negative Stock)";
            this.thKpiNegativeOnly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiNegativeOnly.Weight = 1D;

            this.thKpiDeficitUnits.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.thKpiDeficitUnits.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiDeficitUnits.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.thKpiDeficitUnits.Name = "thKpiDeficitUnits";
            this.thKpiDeficitUnits.StylePriority.UseBackColor = false;
            this.thKpiDeficitUnits.StylePriority.UseFont = false;
            this.thKpiDeficitUnits.StylePriority.UseForeColor = false;
            this.thKpiDeficitUnits.Text = "📉 إجمالي العجز في وحدات المخزون";
            this.thKpiDeficitUnits.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiDeficitUnits.Weight = 1D;

            this.rowKpiValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.lblKpiTotalZeroItems, this.lblKpiZeroOnly, this.lblKpiNegativeOnly, this.lblKpiDeficitUnits });
            this.rowKpiValues.Name = "rowKpiValues";
            this.rowKpiValues.Weight = 1.1D;

            this.lblKpiTotalZeroItems.BackColor = System.Drawing.Color.White;
            this.lblKpiTotalZeroItems.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiTotalZeroItems.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblKpiTotalZeroItems.Name = "lblKpiTotalZeroItems";
            this.lblKpiTotalZeroItems.StylePriority.UseBackColor = false;
            this.lblKpiTotalZeroItems.StylePriority.UseFont = false;
            this.lblKpiTotalZeroItems.StylePriority.UseForeColor = false;
            this.lblKpiTotalZeroItems.Text = "0 صنف";
            this.lblKpiTotalZeroItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiTotalZeroItems.Weight = 1D;

            this.lblKpiZeroOnly.BackColor = System.Drawing.Color.White;
            this.lblKpiZeroOnly.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiZeroOnly.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblKpiZeroOnly.Name = "lblKpiZeroOnly";
            this.lblKpiZeroOnly.StylePriority.UseBackColor = false;
            this.lblKpiZeroOnly.StylePriority.UseFont = false;
            this.lblKpiZeroOnly.StylePriority.UseForeColor = false;
            this.lblKpiZeroOnly.Text = "0 صنف";
            this.lblKpiZeroOnly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiZeroOnly.Weight = 1D;

            this.lblKpiNegativeOnly.BackColor = System.Drawing.Color.White;
            this.lblKpiNegativeOnly.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiNegativeOnly.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblKpiNegativeOnly.Name = "lblKpiNegativeOnly";
            this.lblKpiNegativeOnly.StylePriority.UseBackColor = false;
            this.lblKpiNegativeOnly.StylePriority.UseFont = false;
            this.lblKpiNegativeOnly.StylePriority.UseForeColor = false;
            this.lblKpiNegativeOnly.Text = "0 صنف";
            this.lblKpiNegativeOnly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiNegativeOnly.Weight = 1D;

            this.lblKpiDeficitUnits.BackColor = System.Drawing.Color.White;
            this.lblKpiDeficitUnits.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiDeficitUnits.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblKpiDeficitUnits.Name = "lblKpiDeficitUnits";
            this.lblKpiDeficitUnits.StylePriority.UseBackColor = false;
            this.lblKpiDeficitUnits.StylePriority.UseFont = false;
            this.lblKpiDeficitUnits.StylePriority.UseForeColor = false;
            this.lblKpiDeficitUnits.Text = "0 وحدة";
            this.lblKpiDeficitUnits.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiDeficitUnits.Weight = 1D;

            // PageHeader
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableHeader });
            this.PageHeader.HeightF = 32F;
            this.PageHeader.Name = "PageHeader";

            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowHeader });
            this.tableHeader.SizeF = new System.Drawing.SizeF(1115F, 32F);
            this.tableHeader.StylePriority.UseBackColor = false;
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.thSeq, this.thBarcode, this.thProdName, this.thGroupName, this.thUnitName, this.thQty, this.thBuyPrice, this.thSalePrice, this.thStockStatus });
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;

            this.thSeq.Name = "thSeq"; this.thSeq.Text = "#"; this.thSeq.Weight = 0.4D;
            this.thBarcode.Name = "thBarcode"; this.thBarcode.Text = "الباركود"; this.thBarcode.Weight = 1.4D;
            this.thProdName.Name = "thProdName"; this.thProdName.Text = "اسم الصنف"; this.thProdName.Weight = 3.2D;
            this.thGroupName.Name = "thGroupName"; this.thGroupName.Text = "المجموعة"; this.thGroupName.Weight = 1.4D;
            this.thUnitName.Name = "thUnitName"; this.thUnitName.Text = "الوحدة"; this.thUnitName.Weight = 0.8D;
            this.thQty.Name = "thQty"; this.thQty.Text = "الرصيد الحالي"; this.thQty.Weight = 1D;
            this.thBuyPrice.Name = "thBuyPrice"; this.thBuyPrice.Text = "سعر الشراء"; this.thBuyPrice.Weight = 1D;
            this.thSalePrice.Name = "thSalePrice"; this.thSalePrice.Text = "سعر البيع"; this.thSalePrice.Weight = 1D;
            this.thStockStatus.Name = "thStockStatus"; this.thStockStatus.Text = "حالة الرصيد"; this.thStockStatus.Weight = 0.95D;

            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableDetail });
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";

            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowDetail });
            this.tableDetail.SizeF = new System.Drawing.SizeF(1115F, 26F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.cellSeq, this.cellBarcode, this.cellProdName, this.cellGroupName, this.cellUnitName, this.cellQty, this.cellBuyPrice, this.cellSalePrice, this.cellStockStatus });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;

            this.cellSeq.Name = "cellSeq";
            this.cellSeq.Summary = new DevExpress.XtraReports.UI.XRSummary { Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber, Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.cellSeq.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSeq.Weight = 0.4D;

            this.cellBarcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Barcode]") });
            this.cellBarcode.Name = "cellBarcode";
            this.cellBarcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBarcode.Weight = 1.4D;

            this.cellProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]") });
            this.cellProdName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.cellProdName.StylePriority.UseFont = false;
            this.cellProdName.StylePriority.UsePadding = false;
            this.cellProdName.StylePriority.UseTextAlignment = false;
            this.cellProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProdName.Weight = 3.2D;

            this.cellGroupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GroupName]") });
            this.cellGroupName.Name = "cellGroupName";
            this.cellGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupName.Weight = 1.4D;

            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_UnitName]") });
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellUnitName.Weight = 0.8D;

            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Qty]") });
            this.cellQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellQty.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.cellQty.Name = "cellQty";
            this.cellQty.StylePriority.UseFont = false;
            this.cellQty.StylePriority.UseForeColor = false;
            this.cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellQty.TextFormatString = "{0:N0}";
            this.cellQty.Weight = 1D;

            this.cellBuyPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Buy_Price]") });
            this.cellBuyPrice.Name = "cellBuyPrice";
            this.cellBuyPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBuyPrice.TextFormatString = "{0:N2}";
            this.cellBuyPrice.Weight = 1D;

            this.cellSalePrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_Price]") });
            this.cellSalePrice.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellSalePrice.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.cellSalePrice.Name = "cellSalePrice";
            this.cellSalePrice.StylePriority.UseFont = false;
            this.cellSalePrice.StylePriority.UseForeColor = false;
            this.cellSalePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSalePrice.TextFormatString = "{0:N2}";
            this.cellSalePrice.Weight = 1D;

            this.cellStockStatus.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([Prod_Qty] < 0, 'عجز سالب', 'رصيد صفر')") });
            this.cellStockStatus.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellStockStatus.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.cellStockStatus.Name = "cellStockStatus";
            this.cellStockStatus.StylePriority.UseFont = false;
            this.cellStockStatus.StylePriority.UseForeColor = false;
            this.cellStockStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellStockStatus.Weight = 0.95D;

            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableTotals, this.lblSignPrepared, this.lblSignApproved });
            this.ReportFooter.HeightF = 90F;
            this.ReportFooter.Name = "ReportFooter";

            this.tableTotals.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableTotals.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTotals.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTotals.Name = "tableTotals";
            this.tableTotals.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowTotals });
            this.tableTotals.SizeF = new System.Drawing.SizeF(1115F, 30F);
            this.tableTotals.StylePriority.UseBackColor = false;
            this.tableTotals.StylePriority.UseBorderColor = false;
            this.tableTotals.StylePriority.UseBorders = false;
            this.tableTotals.StylePriority.UseFont = false;
            this.tableTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowTotals.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.thTotalLabel, this.lblTotalRecords });
            this.rowTotals.Name = "rowTotals";
            this.rowTotals.Weight = 1D;

            this.thTotalLabel.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.thTotalLabel.Name = "thTotalLabel";
            this.thTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.thTotalLabel.StylePriority.UseForeColor = false;
            this.thTotalLabel.StylePriority.UsePadding = false;
            this.thTotalLabel.Text = "إجمالي عدد الأصناف ذات الرصيد الصفري والسالب المدرجة بالتقرير:";
            this.thTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.thTotalLabel.Weight = 8.8D;

            this.lblTotalRecords.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Prod_ID])") });
            this.lblTotalRecords.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.StylePriority.UseForeColor = false;
            this.lblTotalRecords.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblTotalRecords.TextFormatString = "{0:N0} صنف";
            this.lblTotalRecords.Weight = 2.35D;

            // Signatures
            this.lblSignPrepared.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignPrepared.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignPrepared.LocationFloat = new DevExpress.Utils.PointFloat(765F, 45F);
            this.lblSignPrepared.Multiline = true;
            this.lblSignPrepared.Name = "lblSignPrepared";
            this.lblSignPrepared.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignPrepared.StylePriority.UseFont = false;
            this.lblSignPrepared.StylePriority.UseForeColor = false;
            this.lblSignPrepared.Text = "إعداد وتدقيق مسؤول المستودع\r\n___________________";
            this.lblSignPrepared.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            this.lblSignApproved.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignApproved.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(50F, 45F);
            this.lblSignApproved.Multiline = true;
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.Text = "اعتماد مدير المبيعات / الإدارة\r\n___________________";
            this.lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            // RPT_StockZeroNegative Properties
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.BottomMargin, this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
            this.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 35F);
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
