namespace DrataLio.Forms.Products
{
    partial class RPT_StockOverstockStagnant
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.thKpiTotalOver = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiTotalUnits = new DevExpress.XtraReports.UI.XRTableCell();
            this.thKpiTotalCapital = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKpiValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblKpiTotalOverItems = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiTotalUnits = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiTotalCapital = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.thBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.thTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.cellBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableTotals = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotals = new DevExpress.XtraReports.UI.XRTableRow();
            this.thTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalRecords = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalStockSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmptyLimit = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmptyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblGrandTotalCapital = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.pageInfo1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(407.5F, 5F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfo1.TextFormatString = "صفحة {0} من {1}";
            // 
            // pageInfoDateTime
            // 
            this.pageInfoDateTime.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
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
            this.lblAppFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblAppFooter.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblAppFooter.LocationFloat = new DevExpress.Utils.PointFloat(815F, 5F);
            this.lblAppFooter.Name = "lblAppFooter";
            this.lblAppFooter.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.lblAppFooter.StylePriority.UseFont = false;
            this.lblAppFooter.StylePriority.UseForeColor = false;
            this.lblAppFooter.Text = "نظام I-Connect POS - تقرير الأصناف الفائضة والراكدة";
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
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(585F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "شركة المثال التجريبية";
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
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
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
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
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblReportTitle.BorderColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(1115F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseBorders = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.Text = "📦 تقرير الأصناف الفائضة والراكدة وتجميد رأس المال (Overstocked & Stagnant Inventory Report)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableMeta
            // 
            this.tableMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tableMeta.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableMeta.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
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
            this.lblFilter.Text = "تصفية البحث: كافة الأصناف الفائضة";
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFilter.Weight = 1D;
            // 
            // tableKpiRibbon
            // 
            this.tableKpiRibbon.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableKpiRibbon.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.thKpiTotalOver,
            this.thKpiTotalUnits,
            this.thKpiTotalCapital});
            this.rowKpiTitles.Name = "rowKpiTitles";
            this.rowKpiTitles.Weight = 0.9D;
            // 
            // thKpiTotalOver
            // 
            this.thKpiTotalOver.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.thKpiTotalOver.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiTotalOver.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.thKpiTotalOver.Name = "thKpiTotalOver";
            this.thKpiTotalOver.StylePriority.UseBackColor = false;
            this.thKpiTotalOver.StylePriority.UseFont = false;
            this.thKpiTotalOver.StylePriority.UseForeColor = false;
            this.thKpiTotalOver.Text = "📦 إجمالي عدد الأصناف الفائضة والراكدة";
            this.thKpiTotalOver.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiTotalOver.Weight = 1D;
            // 
            // thKpiTotalUnits
            // 
            this.thKpiTotalUnits.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.thKpiTotalUnits.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiTotalUnits.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.thKpiTotalUnits.Name = "thKpiTotalUnits";
            this.thKpiTotalUnits.StylePriority.UseBackColor = false;
            this.thKpiTotalUnits.StylePriority.UseFont = false;
            this.thKpiTotalUnits.StylePriority.UseForeColor = false;
            this.thKpiTotalUnits.Text = "📊 إجمالي كميات المخزون الفائض";
            this.thKpiTotalUnits.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiTotalUnits.Weight = 1D;
            // 
            // thKpiTotalCapital
            // 
            this.thKpiTotalCapital.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.thKpiTotalCapital.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.thKpiTotalCapital.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.thKpiTotalCapital.Name = "thKpiTotalCapital";
            this.thKpiTotalCapital.StylePriority.UseBackColor = false;
            this.thKpiTotalCapital.StylePriority.UseFont = false;
            this.thKpiTotalCapital.StylePriority.UseForeColor = false;
            this.thKpiTotalCapital.Text = "💰 إجمالي رأس المال المجمد في المخزون الراكد";
            this.thKpiTotalCapital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thKpiTotalCapital.Weight = 1D;
            // 
            // rowKpiValues
            // 
            this.rowKpiValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblKpiTotalOverItems,
            this.lblKpiTotalUnits,
            this.lblKpiTotalCapital});
            this.rowKpiValues.Name = "rowKpiValues";
            this.rowKpiValues.Weight = 1.1D;
            // 
            // lblKpiTotalOverItems
            // 
            this.lblKpiTotalOverItems.BackColor = System.Drawing.Color.White;
            this.lblKpiTotalOverItems.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiTotalOverItems.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblKpiTotalOverItems.Name = "lblKpiTotalOverItems";
            this.lblKpiTotalOverItems.StylePriority.UseBackColor = false;
            this.lblKpiTotalOverItems.StylePriority.UseFont = false;
            this.lblKpiTotalOverItems.StylePriority.UseForeColor = false;
            this.lblKpiTotalOverItems.Text = "0 صنف";
            this.lblKpiTotalOverItems.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiTotalOverItems.Weight = 1D;
            // 
            // lblKpiTotalUnits
            // 
            this.lblKpiTotalUnits.BackColor = System.Drawing.Color.White;
            this.lblKpiTotalUnits.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiTotalUnits.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblKpiTotalUnits.Name = "lblKpiTotalUnits";
            this.lblKpiTotalUnits.StylePriority.UseBackColor = false;
            this.lblKpiTotalUnits.StylePriority.UseFont = false;
            this.lblKpiTotalUnits.StylePriority.UseForeColor = false;
            this.lblKpiTotalUnits.Text = "0 وحدة";
            this.lblKpiTotalUnits.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiTotalUnits.Weight = 1D;
            // 
            // lblKpiTotalCapital
            // 
            this.lblKpiTotalCapital.BackColor = System.Drawing.Color.White;
            this.lblKpiTotalCapital.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiTotalCapital.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblKpiTotalCapital.Name = "lblKpiTotalCapital";
            this.lblKpiTotalCapital.StylePriority.UseBackColor = false;
            this.lblKpiTotalCapital.StylePriority.UseFont = false;
            this.lblKpiTotalCapital.StylePriority.UseForeColor = false;
            this.lblKpiTotalCapital.Text = "0.00 د.أ";
            this.lblKpiTotalCapital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiTotalCapital.Weight = 1D;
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
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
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
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thSeq,
            this.thBarcode,
            this.thProdName,
            this.thGroupName,
            this.thUnitName,
            this.thQty,
            this.thMiniQty,
            this.thBuyPrice,
            this.thTotalCost});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // thSeq
            // 
            this.thSeq.Name = "thSeq";
            this.thSeq.Text = "#";
            this.thSeq.Weight = 0.4D;
            // 
            // thBarcode
            // 
            this.thBarcode.Name = "thBarcode";
            this.thBarcode.Text = "الباركود";
            this.thBarcode.Weight = 1.35D;
            // 
            // thProdName
            // 
            this.thProdName.Name = "thProdName";
            this.thProdName.Text = "اسم الصنف";
            this.thProdName.Weight = 3.1D;
            // 
            // thGroupName
            // 
            this.thGroupName.Name = "thGroupName";
            this.thGroupName.Text = "المجموعة";
            this.thGroupName.Weight = 1.3D;
            // 
            // thUnitName
            // 
            this.thUnitName.Name = "thUnitName";
            this.thUnitName.Text = "الوحدة";
            this.thUnitName.Weight = 0.8D;
            // 
            // thQty
            // 
            this.thQty.Name = "thQty";
            this.thQty.Text = "الرصيد الفائض";
            this.thQty.Weight = 1.1D;
            // 
            // thMiniQty
            // 
            this.thMiniQty.Name = "thMiniQty";
            this.thMiniQty.Text = "حد الطلب الطبيعي";
            this.thMiniQty.Weight = 1D;
            // 
            // thBuyPrice
            // 
            this.thBuyPrice.Name = "thBuyPrice";
            this.thBuyPrice.Text = "سعر الشراء";
            this.thBuyPrice.Weight = 1D;
            // 
            // thTotalCost
            // 
            this.thTotalCost.Name = "thTotalCost";
            this.thTotalCost.Text = "رأس المال المجمد (القيمة)";
            this.thTotalCost.Weight = 1.1D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(1115F, 26F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSeq,
            this.cellBarcode,
            this.cellProdName,
            this.cellGroupName,
            this.cellUnitName,
            this.cellQty,
            this.cellMiniQty,
            this.cellBuyPrice,
            this.cellTotalCost});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellSeq
            // 
            this.cellSeq.Name = "cellSeq";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellSeq.Summary = xrSummary1;
            this.cellSeq.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSeq.Weight = 0.4D;
            // 
            // cellBarcode
            // 
            this.cellBarcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Barcode]")});
            this.cellBarcode.Name = "cellBarcode";
            this.cellBarcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBarcode.Weight = 1.35D;
            // 
            // cellProdName
            // 
            this.cellProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellProdName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 100F);
            this.cellProdName.StylePriority.UseFont = false;
            this.cellProdName.StylePriority.UsePadding = false;
            this.cellProdName.StylePriority.UseTextAlignment = false;
            this.cellProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProdName.Weight = 3.1D;
            // 
            // cellGroupName
            // 
            this.cellGroupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GroupName]")});
            this.cellGroupName.Name = "cellGroupName";
            this.cellGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupName.Weight = 1.3D;
            // 
            // cellUnitName
            // 
            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_UnitName]")});
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellUnitName.Weight = 0.8D;
            // 
            // cellQty
            // 
            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Qty]")});
            this.cellQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellQty.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.cellQty.Name = "cellQty";
            this.cellQty.StylePriority.UseFont = false;
            this.cellQty.StylePriority.UseForeColor = false;
            this.cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellQty.TextFormatString = "{0:N0}";
            this.cellQty.Weight = 1.1D;
            // 
            // cellMiniQty
            // 
            this.cellMiniQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MiniQty]")});
            this.cellMiniQty.Name = "cellMiniQty";
            this.cellMiniQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMiniQty.TextFormatString = "{0:N0}";
            this.cellMiniQty.Weight = 1D;
            // 
            // cellBuyPrice
            // 
            this.cellBuyPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Buy_Price]")});
            this.cellBuyPrice.Name = "cellBuyPrice";
            this.cellBuyPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBuyPrice.TextFormatString = "{0:N2}";
            this.cellBuyPrice.Weight = 1D;
            // 
            // cellTotalCost
            // 
            this.cellTotalCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalCost]")});
            this.cellTotalCost.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTotalCost.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cellTotalCost.Name = "cellTotalCost";
            this.cellTotalCost.StylePriority.UseFont = false;
            this.cellTotalCost.StylePriority.UseForeColor = false;
            this.cellTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalCost.TextFormatString = "{0:N2}";
            this.cellTotalCost.Weight = 1.1D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotals,
            this.lblSignPrepared,
            this.lblSignApproved});
            this.ReportFooter.HeightF = 90F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tableTotals
            // 
            this.tableTotals.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableTotals.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTotals.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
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
            // 
            // rowTotals
            // 
            this.rowTotals.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thTotalLabel,
            this.lblTotalRecords,
            this.lblTotalStockSum,
            this.thEmptyLimit,
            this.thEmptyPrice,
            this.lblGrandTotalCapital});
            this.rowTotals.Name = "rowTotals";
            this.rowTotals.Weight = 1D;
            // 
            // thTotalLabel
            // 
            this.thTotalLabel.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.thTotalLabel.Name = "thTotalLabel";
            this.thTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 100F);
            this.thTotalLabel.StylePriority.UseForeColor = false;
            this.thTotalLabel.StylePriority.UsePadding = false;
            this.thTotalLabel.Text = "إجمالي عدد الأصناف ورأس المال المجمد:";
            this.thTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thTotalLabel.Weight = 4.85D;
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Prod_ID])")});
            this.lblTotalRecords.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalRecords.Summary = xrSummary2;
            this.lblTotalRecords.TextFormatString = "{0:N0} صنف";
            this.lblTotalRecords.Weight = 1.3D;
            // 
            // lblTotalStockSum
            // 
            this.lblTotalStockSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Prod_Qty])")});
            this.lblTotalStockSum.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblTotalStockSum.Name = "lblTotalStockSum";
            this.lblTotalStockSum.StylePriority.UseForeColor = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalStockSum.Summary = xrSummary3;
            this.lblTotalStockSum.TextFormatString = "{0:N0}";
            this.lblTotalStockSum.Weight = 1.1D;
            // 
            // thEmptyLimit
            // 
            this.thEmptyLimit.Name = "thEmptyLimit";
            this.thEmptyLimit.Weight = 1D;
            // 
            // thEmptyPrice
            // 
            this.thEmptyPrice.Name = "thEmptyPrice";
            this.thEmptyPrice.Weight = 1D;
            // 
            // lblGrandTotalCapital
            // 
            this.lblGrandTotalCapital.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalCost])")});
            this.lblGrandTotalCapital.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblGrandTotalCapital.Name = "lblGrandTotalCapital";
            this.lblGrandTotalCapital.StylePriority.UseForeColor = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblGrandTotalCapital.Summary = xrSummary4;
            this.lblGrandTotalCapital.TextFormatString = "{0:N2}";
            this.lblGrandTotalCapital.Weight = 1.1D;
            // 
            // lblSignPrepared
            // 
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
            // 
            // lblSignApproved
            // 
            this.lblSignApproved.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignApproved.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(50F, 45F);
            this.lblSignApproved.Multiline = true;
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.Text = "اعتماد المدير العام / التخطيط\r\n___________________";
            this.lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // RPT_StockOverstockStagnant
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter});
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
        private DevExpress.XtraReports.UI.XRTableCell lblPrintDate;
        private DevExpress.XtraReports.UI.XRTableCell lblUserName;
        private DevExpress.XtraReports.UI.XRTableCell lblCurrency;
        private DevExpress.XtraReports.UI.XRTableCell lblFilter;
        private DevExpress.XtraReports.UI.XRTable tableKpiRibbon;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiTitles;
        private DevExpress.XtraReports.UI.XRTableCell thKpiTotalOver;
        private DevExpress.XtraReports.UI.XRTableCell thKpiTotalUnits;
        private DevExpress.XtraReports.UI.XRTableCell thKpiTotalCapital;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiValues;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiTotalOverItems;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiTotalUnits;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiTotalCapital;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thSeq;
        private DevExpress.XtraReports.UI.XRTableCell thBarcode;
        private DevExpress.XtraReports.UI.XRTableCell thProdName;
        private DevExpress.XtraReports.UI.XRTableCell thGroupName;
        private DevExpress.XtraReports.UI.XRTableCell thUnitName;
        private DevExpress.XtraReports.UI.XRTableCell thQty;
        private DevExpress.XtraReports.UI.XRTableCell thMiniQty;
        private DevExpress.XtraReports.UI.XRTableCell thBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell thTotalCost;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellSeq;
        private DevExpress.XtraReports.UI.XRTableCell cellBarcode;
        private DevExpress.XtraReports.UI.XRTableCell cellProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupName;
        private DevExpress.XtraReports.UI.XRTableCell cellUnitName;
        private DevExpress.XtraReports.UI.XRTableCell cellQty;
        private DevExpress.XtraReports.UI.XRTableCell cellMiniQty;
        private DevExpress.XtraReports.UI.XRTableCell cellBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalCost;
        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowTotals;
        private DevExpress.XtraReports.UI.XRTableCell thTotalLabel;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalRecords;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalStockSum;
        private DevExpress.XtraReports.UI.XRTableCell thEmptyLimit;
        private DevExpress.XtraReports.UI.XRTableCell thEmptyPrice;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalCapital;
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;
    }
}
