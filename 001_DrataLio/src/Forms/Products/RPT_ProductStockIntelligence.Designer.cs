namespace DrataLio.Forms.Products
{
    partial class RPT_ProductStockIntelligence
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
            this.lblKpiLowTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiZeroTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiOverTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiCostTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKpiValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblKpiLowVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiZeroVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiOverVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKpiCostVal = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.thVariance = new DevExpress.XtraReports.UI.XRTableCell();
            this.thSuggested = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.cellVariance = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSuggested = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableTotals = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotals = new DevExpress.XtraReports.UI.XRTableRow();
            this.thTotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalRecords = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalQtySum = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.thEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.lblAppFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.lblAppFooter.LocationFloat = new DevExpress.Utils.PointFloat(815F, 5F);
            this.lblAppFooter.Name = "lblAppFooter";
            this.lblAppFooter.SizeF = new System.Drawing.SizeF(300F, 22F);
            this.lblAppFooter.StylePriority.UseFont = false;
            this.lblAppFooter.StylePriority.UseForeColor = false;
            this.lblAppFooter.Text = "نظام I-Connect POS - تقرير ذكاء المخزون";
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
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(1.842041F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(585F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.Text = "مؤسسة نموذجية";
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(1.842041F, 24F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.Text = "العنوان التجريبي";
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(1.842041F, 42F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(585F, 18F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.Text = "00-000000  00-000000";
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.lblReportTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.lblReportTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(1115F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseBorderColor = false;
            this.lblReportTitle.StylePriority.UseBorders = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.Text = "تقرير نواقص المخزون وحد إعادة الطلب";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableMeta
            // 
            this.tableMeta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.tableMeta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(240)))));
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
            this.lblFilter.Text = "تصفية البحث: كافة الأصناف";
            this.lblFilter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblFilter.Weight = 1D;
            // 
            // tableKpiRibbon
            // 
            this.tableKpiRibbon.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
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
            this.lblKpiLowTitle,
            this.lblKpiZeroTitle,
            this.lblKpiOverTitle,
            this.lblKpiCostTitle});
            this.rowKpiTitles.Name = "rowKpiTitles";
            this.rowKpiTitles.Weight = 0.9D;
            // 
            // lblKpiLowTitle
            // 
            this.lblKpiLowTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(199)))));
            this.lblKpiLowTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiLowTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(83)))), ((int)(((byte)(9)))));
            this.lblKpiLowTitle.Name = "lblKpiLowTitle";
            this.lblKpiLowTitle.StylePriority.UseBackColor = false;
            this.lblKpiLowTitle.StylePriority.UseFont = false;
            this.lblKpiLowTitle.StylePriority.UseForeColor = false;
            this.lblKpiLowTitle.Text = "🚨 نواقص وحد الطلب";
            this.lblKpiLowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiLowTitle.Weight = 1D;
            // 
            // lblKpiZeroTitle
            // 
            this.lblKpiZeroTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.lblKpiZeroTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiZeroTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.lblKpiZeroTitle.Name = "lblKpiZeroTitle";
            this.lblKpiZeroTitle.StylePriority.UseBackColor = false;
            this.lblKpiZeroTitle.StylePriority.UseFont = false;
            this.lblKpiZeroTitle.StylePriority.UseForeColor = false;
            this.lblKpiZeroTitle.Text = "⚠\uFE0F أصناف رصيد صفر / سالب";
            this.lblKpiZeroTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiZeroTitle.Weight = 1D;
            // 
            // lblKpiOverTitle
            // 
            this.lblKpiOverTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.lblKpiOverTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiOverTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(56)))), ((int)(((byte)(202)))));
            this.lblKpiOverTitle.Name = "lblKpiOverTitle";
            this.lblKpiOverTitle.StylePriority.UseBackColor = false;
            this.lblKpiOverTitle.StylePriority.UseFont = false;
            this.lblKpiOverTitle.StylePriority.UseForeColor = false;
            this.lblKpiOverTitle.Text = "📦 أصناف فائضة وراكدة";
            this.lblKpiOverTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiOverTitle.Weight = 1D;
            // 
            // lblKpiCostTitle
            // 
            this.lblKpiCostTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.lblKpiCostTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiCostTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(65)))), ((int)(((byte)(85)))));
            this.lblKpiCostTitle.Name = "lblKpiCostTitle";
            this.lblKpiCostTitle.StylePriority.UseBackColor = false;
            this.lblKpiCostTitle.StylePriority.UseFont = false;
            this.lblKpiCostTitle.StylePriority.UseForeColor = false;
            this.lblKpiCostTitle.Text = "💰 إجمالي تكلفة النواقص التقديرية";
            this.lblKpiCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiCostTitle.Weight = 1D;
            // 
            // rowKpiValues
            // 
            this.rowKpiValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblKpiLowVal,
            this.lblKpiZeroVal,
            this.lblKpiOverVal,
            this.lblKpiCostVal});
            this.rowKpiValues.Name = "rowKpiValues";
            this.rowKpiValues.Weight = 1.1D;
            // 
            // lblKpiLowVal
            // 
            this.lblKpiLowVal.BackColor = System.Drawing.Color.White;
            this.lblKpiLowVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiLowVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.lblKpiLowVal.Name = "lblKpiLowVal";
            this.lblKpiLowVal.StylePriority.UseBackColor = false;
            this.lblKpiLowVal.StylePriority.UseFont = false;
            this.lblKpiLowVal.StylePriority.UseForeColor = false;
            this.lblKpiLowVal.Text = "0 صنف";
            this.lblKpiLowVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiLowVal.Weight = 1D;
            // 
            // lblKpiZeroVal
            // 
            this.lblKpiZeroVal.BackColor = System.Drawing.Color.White;
            this.lblKpiZeroVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiZeroVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.lblKpiZeroVal.Name = "lblKpiZeroVal";
            this.lblKpiZeroVal.StylePriority.UseBackColor = false;
            this.lblKpiZeroVal.StylePriority.UseFont = false;
            this.lblKpiZeroVal.StylePriority.UseForeColor = false;
            this.lblKpiZeroVal.Text = "0 صنف";
            this.lblKpiZeroVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiZeroVal.Weight = 1D;
            // 
            // lblKpiOverVal
            // 
            this.lblKpiOverVal.BackColor = System.Drawing.Color.White;
            this.lblKpiOverVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiOverVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(70)))), ((int)(((byte)(229)))));
            this.lblKpiOverVal.Name = "lblKpiOverVal";
            this.lblKpiOverVal.StylePriority.UseBackColor = false;
            this.lblKpiOverVal.StylePriority.UseFont = false;
            this.lblKpiOverVal.StylePriority.UseForeColor = false;
            this.lblKpiOverVal.Text = "0 صنف";
            this.lblKpiOverVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiOverVal.Weight = 1D;
            // 
            // lblKpiCostVal
            // 
            this.lblKpiCostVal.BackColor = System.Drawing.Color.White;
            this.lblKpiCostVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKpiCostVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lblKpiCostVal.Name = "lblKpiCostVal";
            this.lblKpiCostVal.StylePriority.UseBackColor = false;
            this.lblKpiCostVal.StylePriority.UseFont = false;
            this.lblKpiCostVal.StylePriority.UseForeColor = false;
            this.lblKpiCostVal.Text = "0.00 د.أ";
            this.lblKpiCostVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKpiCostVal.Weight = 1D;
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
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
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
            this.thVariance,
            this.thSuggested,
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
            this.thBarcode.Weight = 1.25D;
            // 
            // thProdName
            // 
            this.thProdName.Name = "thProdName";
            this.thProdName.Text = "اسم الصنف";
            this.thProdName.Weight = 2.65D;
            // 
            // thGroupName
            // 
            this.thGroupName.Name = "thGroupName";
            this.thGroupName.Text = "المجموعة";
            this.thGroupName.Weight = 1.2D;
            // 
            // thUnitName
            // 
            this.thUnitName.Name = "thUnitName";
            this.thUnitName.Text = "الوحدة";
            this.thUnitName.Weight = 0.7D;
            // 
            // thQty
            // 
            this.thQty.Name = "thQty";
            this.thQty.Text = "الرصيد الحالي";
            this.thQty.Weight = 0.8D;
            // 
            // thMiniQty
            // 
            this.thMiniQty.Name = "thMiniQty";
            this.thMiniQty.Text = "حد الطلب";
            this.thMiniQty.Weight = 0.75D;
            // 
            // thVariance
            // 
            this.thVariance.Name = "thVariance";
            this.thVariance.Text = "كمية النقص";
            this.thVariance.Weight = 0.85D;
            // 
            // thSuggested
            // 
            this.thSuggested.Name = "thSuggested";
            this.thSuggested.Text = "الطلب المقترح";
            this.thSuggested.Weight = 0.85D;
            // 
            // thBuyPrice
            // 
            this.thBuyPrice.Name = "thBuyPrice";
            this.thBuyPrice.Text = "سعر الشراء";
            this.thBuyPrice.Weight = 0.8D;
            // 
            // thTotalCost
            // 
            this.thTotalCost.Name = "thTotalCost";
            this.thTotalCost.Text = "التكلفة التقديرية";
            this.thTotalCost.Weight = 0.9D;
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
            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(240)))));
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
            this.cellVariance,
            this.cellSuggested,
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
            this.cellBarcode.Weight = 1.25D;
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
            this.cellProdName.Weight = 2.65D;
            // 
            // cellGroupName
            // 
            this.cellGroupName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GroupName]")});
            this.cellGroupName.Name = "cellGroupName";
            this.cellGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupName.Weight = 1.2D;
            // 
            // cellUnitName
            // 
            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_UnitName]")});
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellUnitName.Weight = 0.7D;
            // 
            // cellQty
            // 
            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Qty]")});
            this.cellQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellQty.Name = "cellQty";
            this.cellQty.StylePriority.UseFont = false;
            this.cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellQty.TextFormatString = "{0:N0}";
            this.cellQty.Weight = 0.8D;
            // 
            // cellMiniQty
            // 
            this.cellMiniQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MiniQty]")});
            this.cellMiniQty.Name = "cellMiniQty";
            this.cellMiniQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMiniQty.TextFormatString = "{0:N0}";
            this.cellMiniQty.Weight = 0.75D;
            // 
            // cellVariance
            // 
            this.cellVariance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ShortageQty]")});
            this.cellVariance.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellVariance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.cellVariance.Name = "cellVariance";
            this.cellVariance.StylePriority.UseFont = false;
            this.cellVariance.StylePriority.UseForeColor = false;
            this.cellVariance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellVariance.TextFormatString = "{0:N0}";
            this.cellVariance.Weight = 0.85D;
            // 
            // cellSuggested
            // 
            this.cellSuggested.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SuggestedReorderQty]")});
            this.cellSuggested.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellSuggested.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.cellSuggested.Name = "cellSuggested";
            this.cellSuggested.StylePriority.UseFont = false;
            this.cellSuggested.StylePriority.UseForeColor = false;
            this.cellSuggested.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSuggested.TextFormatString = "{0:N0}";
            this.cellSuggested.Weight = 0.85D;
            // 
            // cellBuyPrice
            // 
            this.cellBuyPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Buy_Price]")});
            this.cellBuyPrice.Name = "cellBuyPrice";
            this.cellBuyPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellBuyPrice.TextFormatString = "{0:N2}";
            this.cellBuyPrice.Weight = 0.8D;
            // 
            // cellTotalCost
            // 
            this.cellTotalCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[EstimatedReorderCost]")});
            this.cellTotalCost.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTotalCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.cellTotalCost.Name = "cellTotalCost";
            this.cellTotalCost.StylePriority.UseFont = false;
            this.cellTotalCost.StylePriority.UseForeColor = false;
            this.cellTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalCost.TextFormatString = "{0:N2}";
            this.cellTotalCost.Weight = 0.9D;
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
            this.tableTotals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.tableTotals.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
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
            this.lblTotalQtySum,
            this.thEmpty1,
            this.thEmpty2,
            this.thEmpty3,
            this.thEmpty4,
            this.lblGrandTotalCost});
            this.rowTotals.Name = "rowTotals";
            this.rowTotals.Weight = 1D;
            // 
            // thTotalLabel
            // 
            this.thTotalLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.thTotalLabel.Name = "thTotalLabel";
            this.thTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10F, 0F, 0F, 0F, 100F);
            this.thTotalLabel.StylePriority.UseForeColor = false;
            this.thTotalLabel.StylePriority.UsePadding = false;
            this.thTotalLabel.Text = "الإجمالي العام وعدد الأصناف المدرجة بالتقرير:";
            this.thTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thTotalLabel.Weight = 4.3D;
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Prod_ID])")});
            this.lblTotalRecords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(70)))), ((int)(((byte)(229)))));
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalRecords.Summary = xrSummary2;
            this.lblTotalRecords.TextFormatString = "{0:N0} صنف";
            this.lblTotalRecords.Weight = 1.2D;
            // 
            // lblTotalQtySum
            // 
            this.lblTotalQtySum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Prod_Qty])")});
            this.lblTotalQtySum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.lblTotalQtySum.Name = "lblTotalQtySum";
            this.lblTotalQtySum.StylePriority.UseForeColor = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotalQtySum.Summary = xrSummary3;
            this.lblTotalQtySum.TextFormatString = "{0:N0}";
            this.lblTotalQtySum.Weight = 0.8D;
            // 
            // thEmpty1
            // 
            this.thEmpty1.Name = "thEmpty1";
            this.thEmpty1.Weight = 0.75D;
            // 
            // thEmpty2
            // 
            this.thEmpty2.Name = "thEmpty2";
            this.thEmpty2.Weight = 0.85D;
            // 
            // thEmpty3
            // 
            this.thEmpty3.Name = "thEmpty3";
            this.thEmpty3.Weight = 0.85D;
            // 
            // thEmpty4
            // 
            this.thEmpty4.Name = "thEmpty4";
            this.thEmpty4.Weight = 0.8D;
            // 
            // lblGrandTotalCost
            // 
            this.lblGrandTotalCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([EstimatedReorderCost])")});
            this.lblGrandTotalCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.lblGrandTotalCost.Name = "lblGrandTotalCost";
            this.lblGrandTotalCost.StylePriority.UseForeColor = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblGrandTotalCost.Summary = xrSummary4;
            this.lblGrandTotalCost.TextFormatString = "{0:N2}";
            this.lblGrandTotalCost.Weight = 0.9D;
            // 
            // lblSignPrepared
            // 
            this.lblSignPrepared.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignPrepared.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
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
            this.lblSignApproved.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            this.lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(50F, 45F);
            this.lblSignApproved.Multiline = true;
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.Text = "اعتماد المدير المالي / الإدارة\r\n___________________";
            this.lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // RPT_ProductStockIntelligence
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
        private DevExpress.XtraReports.UI.XRTableCell lblKpiLowTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiZeroTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiOverTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiCostTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowKpiValues;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiLowVal;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiZeroVal;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiOverVal;
        private DevExpress.XtraReports.UI.XRTableCell lblKpiCostVal;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thSeq;
        private DevExpress.XtraReports.UI.XRTableCell thBarcode;
        private DevExpress.XtraReports.UI.XRTableCell thProdName;
        private DevExpress.XtraReports.UI.XRTableCell thGroupName;
        private DevExpress.XtraReports.UI.XRTableCell thUnitName;
        private DevExpress.XtraReports.UI.XRTableCell thQty;
        private DevExpress.XtraReports.UI.XRTableCell thMiniQty;
        private DevExpress.XtraReports.UI.XRTableCell thVariance;
        private DevExpress.XtraReports.UI.XRTableCell thSuggested;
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
        private DevExpress.XtraReports.UI.XRTableCell cellVariance;
        private DevExpress.XtraReports.UI.XRTableCell cellSuggested;
        private DevExpress.XtraReports.UI.XRTableCell cellBuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalCost;
        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowTotals;
        private DevExpress.XtraReports.UI.XRTableCell thTotalLabel;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalRecords;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalQtySum;
        private DevExpress.XtraReports.UI.XRTableCell thEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell thEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell thEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell thEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell lblGrandTotalCost;
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;
    }
}
