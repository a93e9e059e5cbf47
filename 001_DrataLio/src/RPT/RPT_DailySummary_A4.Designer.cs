namespace DrataLio.RPT
{
    partial class RPT_DailySummary_A4
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            
            DevExpress.DataAccess.Sql.StoredProcQuery storedProcQuery1 = new DevExpress.DataAccess.Sql.StoredProcQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter4 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.CustomSqlQuery csq_Comp = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPT_DailySummary_A4));

            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBilled = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransType = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlKpiCards = new DevExpress.XtraReports.UI.XRPanel();
            this.lblNetTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebtTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDebtVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilters = new DevExpress.XtraReports.UI.XRLabel();
            
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalBilled = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransType = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.GroupHeaderDate = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.pnlDateGroup = new DevExpress.XtraReports.UI.XRPanel();
            this.lblDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            
            this.GroupFooterDate = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupBilled = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotalLbl = new DevExpress.XtraReports.UI.XRTableCell();
            
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoNum = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTotBilledHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotBilledVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotInHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotInVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotDebtHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotDebtVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetVal = new DevExpress.XtraReports.UI.XRLabel();
            
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.DateFrom = new DevExpress.XtraReports.Parameters.Parameter();
            this.DateTo = new DevExpress.XtraReports.Parameters.Parameter();
            this.SafeID = new DevExpress.XtraReports.Parameters.Parameter();
            this.UserName = new DevExpress.XtraReports.Parameters.Parameter();

            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // ==========================================
            // TopMargin
            // ==========================================
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";

            // ==========================================
            // BottomMargin
            // ==========================================
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";

            // ==========================================
            // Detail
            // ==========================================
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableDetail });
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 60F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";

            // xrTableDetail
            this.xrTableDetail.BorderColor = System.Drawing.Color.Gainsboro;
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableDetail.BorderWidth = 0.5F;
            this.xrTableDetail.Dpi = 254F;
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRowDetail });
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(2020F, 60F);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseBorderWidth = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellNet, this.cellTotalDebt, this.cellTotalOut, this.cellTotalIn, this.cellTotalBilled, this.cellTransCount, this.cellTransType });
            this.xrTableRowDetail.Dpi = 254F;
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;

            // cellNet (🟢 صافي النقدية + 🔴 أحمر سالب)
            this.cellNet.Dpi = 254F;
            this.cellNet.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([NetCash] >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NetCash]")});
            this.cellNet.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellNet.Multiline = true;
            this.cellNet.Name = "cellNet";
            this.cellNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellNet.StylePriority.UseFont = false;
            this.cellNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellNet.TextFormatString = "{0:N2}";
            this.cellNet.Weight = 2D;

            // cellTotalDebt (🟠 البرتقالي للآجل)
            this.cellTotalDebt.Dpi = 254F;
            this.cellTotalDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalDebt] > 0, [TotalDebt], '0.00')")});
            this.cellTotalDebt.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 9F);
            this.cellTotalDebt.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.cellTotalDebt.Multiline = true;
            this.cellTotalDebt.Name = "cellTotalDebt";
            this.cellTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellTotalDebt.StylePriority.UseFont = false;
            this.cellTotalDebt.StylePriority.UseForeColor = false;
            this.cellTotalDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalDebt.TextFormatString = "{0:N2}";
            this.cellTotalDebt.Weight = 2D;

            // cellTotalOut (🔴 المنصرف)
            this.cellTotalOut.Dpi = 254F;
            this.cellTotalOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalOut] > 0, [TotalOut], '0.00')")});
            this.cellTotalOut.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 9F);
            this.cellTotalOut.ForeColor = System.Drawing.Color.Crimson;
            this.cellTotalOut.Multiline = true;
            this.cellTotalOut.Name = "cellTotalOut";
            this.cellTotalOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellTotalOut.StylePriority.UseFont = false;
            this.cellTotalOut.StylePriority.UseForeColor = false;
            this.cellTotalOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalOut.TextFormatString = "{0:N2}";
            this.cellTotalOut.Weight = 2D;

            // cellTotalIn (🟢 المحصل)
            this.cellTotalIn.Dpi = 254F;
            this.cellTotalIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalIn] > 0, [TotalIn], '0.00')")});
            this.cellTotalIn.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 9F);
            this.cellTotalIn.ForeColor = System.Drawing.Color.DarkGreen;
            this.cellTotalIn.Multiline = true;
            this.cellTotalIn.Name = "cellTotalIn";
            this.cellTotalIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellTotalIn.StylePriority.UseFont = false;
            this.cellTotalIn.StylePriority.UseForeColor = false;
            this.cellTotalIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalIn.TextFormatString = "{0:N2}";
            this.cellTotalIn.Weight = 2D;

            // cellTotalBilled
            this.cellTotalBilled.Dpi = 254F;
            this.cellTotalBilled.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalBilled] > 0, [TotalBilled], '0.00')")});
            this.cellTotalBilled.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTotalBilled.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.cellTotalBilled.Multiline = true;
            this.cellTotalBilled.Name = "cellTotalBilled";
            this.cellTotalBilled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellTotalBilled.StylePriority.UseFont = false;
            this.cellTotalBilled.StylePriority.UseForeColor = false;
            this.cellTotalBilled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalBilled.TextFormatString = "{0:N2}";
            this.cellTotalBilled.Weight = 2.1D;

            // cellTransCount
            this.cellTransCount.Dpi = 254F;
            this.cellTransCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TransCount]")});
            this.cellTransCount.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.cellTransCount.Multiline = true;
            this.cellTransCount.Name = "cellTransCount";
            this.cellTransCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellTransCount.StylePriority.UseFont = false;
            this.cellTransCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTransCount.Weight = 1.3D;

            // cellTransType (على اليمين RTL)
            this.cellTransType.Dpi = 254F;
            this.cellTransType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TransactionType]")});
            this.cellTransType.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTransType.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.cellTransType.Multiline = true;
            this.cellTransType.Name = "cellTransType";
            this.cellTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.cellTransType.StylePriority.UseFont = false;
            this.cellTransType.StylePriority.UseForeColor = false;
            this.cellTransType.StylePriority.UseTextAlignment = false;
            this.cellTransType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTransType.Weight = 3.6D;

            // ==========================================
            // ReportHeader
            // ==========================================
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picLogo, this.lblCompName, this.lblCompAddress, this.lblCompPhone, this.lblReportTitle, this.pnlKpiCards, this.lblFilters });
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 380F;
            this.ReportHeader.Name = "ReportHeader";

            // picLogo
            this.picLogo.Dpi = 254F;
            this.picLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[Company_Info.Comp_Logo]")});
            this.picLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(1578.439F, 10F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(441.5614F, 185F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // lblCompName
            this.lblCompName.Dpi = 254F;
            this.lblCompName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Name]")});
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.lblCompName.Multiline = true;
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompName.SizeF = new System.Drawing.SizeF(550F, 50F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblCompAddress
            this.lblCompAddress.Dpi = 254F;
            this.lblCompAddress.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Address]")});
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.lblCompAddress.Multiline = true;
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(550F, 40F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblCompPhone
            this.lblCompPhone.Dpi = 254F;
            this.lblCompPhone.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Phone1]")});
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            this.lblCompPhone.Multiline = true;
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompPhone.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(550F, 40F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblReportTitle
            this.lblReportTitle.Dpi = 254F;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(560F, 25F);
            this.lblReportTitle.Multiline = true;
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(900F, 65F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "ملخص حركة الخزينة واليومية";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // pnlKpiCards (Panel)
            this.pnlKpiCards.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            this.pnlKpiCards.BorderColor = System.Drawing.Color.FromArgb(220, 224, 230);
            this.pnlKpiCards.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpiCards.BorderWidth = 1F;
            this.pnlKpiCards.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblNetTitle, this.lblNetVal, this.lblDebtTitle, this.lblDebtVal, this.lblOutTitle, this.lblOutVal, this.lblInTitle, this.lblInVal });
            this.pnlKpiCards.Dpi = 254F;
            this.pnlKpiCards.LocationFloat = new DevExpress.Utils.PointFloat(0F, 210F);
            this.pnlKpiCards.Name = "pnlKpiCards";
            this.pnlKpiCards.SizeF = new System.Drawing.SizeF(2020F, 150F);
            this.pnlKpiCards.StylePriority.UseBackColor = false;
            this.pnlKpiCards.StylePriority.UseBorderColor = false;
            this.pnlKpiCards.StylePriority.UseBorders = false;
            this.pnlKpiCards.StylePriority.UseBorderWidth = false;

            // lblNetTitle
            this.lblNetTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetTitle.Dpi = 254F;
            this.lblNetTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetTitle.LocationFloat = new DevExpress.Utils.PointFloat(20F, 15F);
            this.lblNetTitle.Multiline = true;
            this.lblNetTitle.Name = "lblNetTitle";
            this.lblNetTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNetTitle.SizeF = new System.Drawing.SizeF(460F, 40F);
            this.lblNetTitle.StylePriority.UseBorders = false;
            this.lblNetTitle.StylePriority.UseFont = false;
            this.lblNetTitle.StylePriority.UseTextAlignment = false;
            this.lblNetTitle.Text = "صافي حركة الخزينة";
            this.lblNetTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblNetVal
            this.lblNetVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetVal.Dpi = 254F;
            this.lblNetVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([TotalIn]) - sumSum([TotalOut]) >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn]) - Sum([TotalOut])")});
            this.lblNetVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetVal.LocationFloat = new DevExpress.Utils.PointFloat(20F, 60F);
            this.lblNetVal.Multiline = true;
            this.lblNetVal.Name = "lblNetVal";
            this.lblNetVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNetVal.SizeF = new System.Drawing.SizeF(460F, 65F);
            this.lblNetVal.StylePriority.UseBorders = false;
            this.lblNetVal.StylePriority.UseFont = false;
            this.lblNetVal.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblNetVal.Summary = xrSummary1;
            this.lblNetVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNetVal.TextFormatString = "{0:N2}";

            // lblDebtTitle
            this.lblDebtTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDebtTitle.Dpi = 254F;
            this.lblDebtTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDebtTitle.LocationFloat = new DevExpress.Utils.PointFloat(520F, 15F);
            this.lblDebtTitle.Multiline = true;
            this.lblDebtTitle.Name = "lblDebtTitle";
            this.lblDebtTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDebtTitle.SizeF = new System.Drawing.SizeF(460F, 40F);
            this.lblDebtTitle.StylePriority.UseBorders = false;
            this.lblDebtTitle.StylePriority.UseFont = false;
            this.lblDebtTitle.StylePriority.UseTextAlignment = false;
            this.lblDebtTitle.Text = "إجمالي الآجل (الذمم)";
            this.lblDebtTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblDebtVal
            this.lblDebtVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDebtVal.Dpi = 254F;
            this.lblDebtVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalDebt])")});
            this.lblDebtVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDebtVal.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblDebtVal.LocationFloat = new DevExpress.Utils.PointFloat(520F, 60F);
            this.lblDebtVal.Multiline = true;
            this.lblDebtVal.Name = "lblDebtVal";
            this.lblDebtVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDebtVal.SizeF = new System.Drawing.SizeF(460F, 65F);
            this.lblDebtVal.StylePriority.UseBorders = false;
            this.lblDebtVal.StylePriority.UseFont = false;
            this.lblDebtVal.StylePriority.UseForeColor = false;
            this.lblDebtVal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblDebtVal.Summary = xrSummary2;
            this.lblDebtVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblDebtVal.TextFormatString = "{0:N2}";

            // lblOutTitle
            this.lblOutTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOutTitle.Dpi = 254F;
            this.lblOutTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblOutTitle.LocationFloat = new DevExpress.Utils.PointFloat(1020F, 15F);
            this.lblOutTitle.Multiline = true;
            this.lblOutTitle.Name = "lblOutTitle";
            this.lblOutTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblOutTitle.SizeF = new System.Drawing.SizeF(460F, 40F);
            this.lblOutTitle.StylePriority.UseBorders = false;
            this.lblOutTitle.StylePriority.UseFont = false;
            this.lblOutTitle.StylePriority.UseTextAlignment = false;
            this.lblOutTitle.Text = "إجمالي المنصرف (صادر)";
            this.lblOutTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblOutVal
            this.lblOutVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOutVal.Dpi = 254F;
            this.lblOutVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalOut])")});
            this.lblOutVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblOutVal.ForeColor = System.Drawing.Color.Crimson;
            this.lblOutVal.LocationFloat = new DevExpress.Utils.PointFloat(1020F, 60F);
            this.lblOutVal.Multiline = true;
            this.lblOutVal.Name = "lblOutVal";
            this.lblOutVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblOutVal.SizeF = new System.Drawing.SizeF(460F, 65F);
            this.lblOutVal.StylePriority.UseBorders = false;
            this.lblOutVal.StylePriority.UseFont = false;
            this.lblOutVal.StylePriority.UseForeColor = false;
            this.lblOutVal.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblOutVal.Summary = xrSummary3;
            this.lblOutVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblOutVal.TextFormatString = "{0:N2}";

            // lblInTitle
            this.lblInTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblInTitle.Dpi = 254F;
            this.lblInTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblInTitle.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 15F);
            this.lblInTitle.Multiline = true;
            this.lblInTitle.Name = "lblInTitle";
            this.lblInTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblInTitle.SizeF = new System.Drawing.SizeF(460F, 40F);
            this.lblInTitle.StylePriority.UseBorders = false;
            this.lblInTitle.StylePriority.UseFont = false;
            this.lblInTitle.StylePriority.UseTextAlignment = false;
            this.lblInTitle.Text = "إجمالي المقبوض (وارد)";
            this.lblInTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // lblInVal
            this.lblInVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblInVal.Dpi = 254F;
            this.lblInVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn])")});
            this.lblInVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblInVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblInVal.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 60F);
            this.lblInVal.Multiline = true;
            this.lblInVal.Name = "lblInVal";
            this.lblInVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblInVal.SizeF = new System.Drawing.SizeF(460F, 65F);
            this.lblInVal.StylePriority.UseBorders = false;
            this.lblInVal.StylePriority.UseFont = false;
            this.lblInVal.StylePriority.UseForeColor = false;
            this.lblInVal.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblInVal.Summary = xrSummary4;
            this.lblInVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblInVal.TextFormatString = "{0:N2}";

            // lblFilters
            this.lblFilters.Dpi = 254F;
            this.lblFilters.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblFilters.ForeColor = System.Drawing.Color.DimGray;
            this.lblFilters.LocationFloat = new DevExpress.Utils.PointFloat(560F, 100F);
            this.lblFilters.Multiline = true;
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilters.SizeF = new System.Drawing.SizeF(900F, 45F);
            this.lblFilters.StylePriority.UseFont = false;
            this.lblFilters.StylePriority.UseForeColor = false;
            this.lblFilters.StylePriority.UseTextAlignment = false;
            this.lblFilters.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // ==========================================
            // PageHeader
            // ==========================================
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableHeader });
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 65F;
            this.PageHeader.Name = "PageHeader";

            // xrTableHeader
            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.Dpi = 254F;
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRowHeader });
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(2020F, 65F);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseForeColor = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.hdrNet, this.hdrTotalDebt, this.hdrTotalOut, this.hdrTotalIn, this.hdrTotalBilled, this.hdrTransCount, this.hdrTransType });
            this.xrTableRowHeader.Dpi = 254F;
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;

            // hdrNet
            this.hdrNet.Dpi = 254F;
            this.hdrNet.Multiline = true;
            this.hdrNet.Name = "hdrNet";
            this.hdrNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrNet.Text = "صافي النقدية";
            this.hdrNet.Weight = 2D;

            // hdrTotalDebt
            this.hdrTotalDebt.Dpi = 254F;
            this.hdrTotalDebt.Multiline = true;
            this.hdrTotalDebt.Name = "hdrTotalDebt";
            this.hdrTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTotalDebt.Text = "الآجل / المتبقي";
            this.hdrTotalDebt.Weight = 2D;

            // hdrTotalOut
            this.hdrTotalOut.Dpi = 254F;
            this.hdrTotalOut.Multiline = true;
            this.hdrTotalOut.Name = "hdrTotalOut";
            this.hdrTotalOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTotalOut.Text = "المنصرف (صادر)";
            this.hdrTotalOut.Weight = 2D;

            // hdrTotalIn
            this.hdrTotalIn.Dpi = 254F;
            this.hdrTotalIn.Multiline = true;
            this.hdrTotalIn.Name = "hdrTotalIn";
            this.hdrTotalIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTotalIn.Text = "المحصل (وارد)";
            this.hdrTotalIn.Weight = 2D;

            // hdrTotalBilled
            this.hdrTotalBilled.Dpi = 254F;
            this.hdrTotalBilled.Multiline = true;
            this.hdrTotalBilled.Name = "hdrTotalBilled";
            this.hdrTotalBilled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTotalBilled.Text = "إجمالي الفواتير";
            this.hdrTotalBilled.Weight = 2.1D;

            // hdrTransCount
            this.hdrTransCount.Dpi = 254F;
            this.hdrTransCount.Multiline = true;
            this.hdrTransCount.Name = "hdrTransCount";
            this.hdrTransCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTransCount.Text = "العدد";
            this.hdrTransCount.Weight = 1.3D;

            // hdrTransType
            this.hdrTransType.Dpi = 254F;
            this.hdrTransType.Multiline = true;
            this.hdrTransType.Name = "hdrTransType";
            this.hdrTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.hdrTransType.Text = "نوع العملية / الحركة";
            this.hdrTransType.Weight = 3.6D;

            // ==========================================
            // GroupHeaderDate
            // ==========================================
            this.GroupHeaderDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.pnlDateGroup });
            this.GroupHeaderDate.Dpi = 254F;
            this.GroupHeaderDate.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("ActionDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.GroupHeaderDate.HeightF = 65F;
            this.GroupHeaderDate.Name = "GroupHeaderDate";

            // pnlDateGroup
            this.pnlDateGroup.BackColor = System.Drawing.Color.FromArgb(235, 240, 245);
            this.pnlDateGroup.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.pnlDateGroup.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlDateGroup.BorderWidth = 1F;
            this.pnlDateGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblDateHeader });
            this.pnlDateGroup.Dpi = 254F;
            this.pnlDateGroup.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.pnlDateGroup.Name = "pnlDateGroup";
            this.pnlDateGroup.SizeF = new System.Drawing.SizeF(2020F, 55F);
            this.pnlDateGroup.StylePriority.UseBackColor = false;
            this.pnlDateGroup.StylePriority.UseBorderColor = false;
            this.pnlDateGroup.StylePriority.UseBorders = false;
            this.pnlDateGroup.StylePriority.UseBorderWidth = false;

            // lblDateHeader
            this.lblDateHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDateHeader.Dpi = 254F;
            this.lblDateHeader.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('📅  تاريخ الحركات: {0}', [ActionDate])")});
            this.lblDateHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDateHeader.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.lblDateHeader.LocationFloat = new DevExpress.Utils.PointFloat(20F, 5F);
            this.lblDateHeader.Multiline = true;
            this.lblDateHeader.Name = "lblDateHeader";
            this.lblDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.lblDateHeader.SizeF = new System.Drawing.SizeF(1980F, 45F);
            this.lblDateHeader.StylePriority.UseBorders = false;
            this.lblDateHeader.StylePriority.UseFont = false;
            this.lblDateHeader.StylePriority.UseForeColor = false;
            this.lblDateHeader.StylePriority.UseTextAlignment = false;
            this.lblDateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // ==========================================
            // GroupFooterDate
            // ==========================================
            this.GroupFooterDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableGroupFooter });
            this.GroupFooterDate.Dpi = 254F;
            this.GroupFooterDate.HeightF = 65F;
            this.GroupFooterDate.Name = "GroupFooterDate";

            // xrTableGroupFooter
            this.xrTableGroupFooter.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.xrTableGroupFooter.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableGroupFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableGroupFooter.BorderWidth = 1F;
            this.xrTableGroupFooter.Dpi = 254F;
            this.xrTableGroupFooter.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupFooter.Name = "xrTableGroupFooter";
            this.xrTableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRowGroupFooter });
            this.xrTableGroupFooter.SizeF = new System.Drawing.SizeF(2020F, 60F);
            this.xrTableGroupFooter.StylePriority.UseBackColor = false;
            this.xrTableGroupFooter.StylePriority.UseBorderColor = false;
            this.xrTableGroupFooter.StylePriority.UseBorders = false;
            this.xrTableGroupFooter.StylePriority.UseBorderWidth = false;
            this.xrTableGroupFooter.StylePriority.UseFont = false;
            this.xrTableGroupFooter.StylePriority.UseTextAlignment = false;
            this.xrTableGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellGroupNet, this.cellGroupDebt, this.cellGroupOut, this.cellGroupIn, this.cellGroupBilled, this.cellGroupTotalLbl });
            this.xrTableRowGroupFooter.Dpi = 254F;
            this.xrTableRowGroupFooter.Name = "xrTableRowGroupFooter";
            this.xrTableRowGroupFooter.Weight = 1D;

            // cellGroupNet
            this.cellGroupNet.Dpi = 254F;
            this.cellGroupNet.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([TotalIn]) - sumSum([TotalOut]) >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalIn]) - sumSum([TotalOut])")});
            this.cellGroupNet.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupNet.Multiline = true;
            this.cellGroupNet.Name = "cellGroupNet";
            this.cellGroupNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellGroupNet.StylePriority.UseFont = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupNet.Summary = xrSummary5;
            this.cellGroupNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupNet.TextFormatString = "{0:N2}";
            this.cellGroupNet.Weight = 2D;

            // cellGroupDebt
            this.cellGroupDebt.Dpi = 254F;
            this.cellGroupDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalDebt])")});
            this.cellGroupDebt.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupDebt.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.cellGroupDebt.Multiline = true;
            this.cellGroupDebt.Name = "cellGroupDebt";
            this.cellGroupDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellGroupDebt.StylePriority.UseFont = false;
            this.cellGroupDebt.StylePriority.UseForeColor = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupDebt.Summary = xrSummary6;
            this.cellGroupDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupDebt.TextFormatString = "{0:N2}";
            this.cellGroupDebt.Weight = 2D;

            // cellGroupOut
            this.cellGroupOut.Dpi = 254F;
            this.cellGroupOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalOut])")});
            this.cellGroupOut.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupOut.ForeColor = System.Drawing.Color.Crimson;
            this.cellGroupOut.Multiline = true;
            this.cellGroupOut.Name = "cellGroupOut";
            this.cellGroupOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellGroupOut.StylePriority.UseFont = false;
            this.cellGroupOut.StylePriority.UseForeColor = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupOut.Summary = xrSummary7;
            this.cellGroupOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupOut.TextFormatString = "{0:N2}";
            this.cellGroupOut.Weight = 2D;

            // cellGroupIn
            this.cellGroupIn.Dpi = 254F;
            this.cellGroupIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalIn])")});
            this.cellGroupIn.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupIn.ForeColor = System.Drawing.Color.DarkGreen;
            this.cellGroupIn.Multiline = true;
            this.cellGroupIn.Name = "cellGroupIn";
            this.cellGroupIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellGroupIn.StylePriority.UseFont = false;
            this.cellGroupIn.StylePriority.UseForeColor = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupIn.Summary = xrSummary8;
            this.cellGroupIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupIn.TextFormatString = "{0:N2}";
            this.cellGroupIn.Weight = 2D;

            // cellGroupBilled
            this.cellGroupBilled.Dpi = 254F;
            this.cellGroupBilled.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalBilled])")});
            this.cellGroupBilled.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupBilled.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.cellGroupBilled.Multiline = true;
            this.cellGroupBilled.Name = "cellGroupBilled";
            this.cellGroupBilled.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellGroupBilled.StylePriority.UseFont = false;
            this.cellGroupBilled.StylePriority.UseForeColor = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupBilled.Summary = xrSummary9;
            this.cellGroupBilled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupBilled.TextFormatString = "{0:N2}";
            this.cellGroupBilled.Weight = 2.1D;

            // cellGroupTotalLbl
            this.cellGroupTotalLbl.Dpi = 254F;
            this.cellGroupTotalLbl.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupTotalLbl.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.cellGroupTotalLbl.Multiline = true;
            this.cellGroupTotalLbl.Name = "cellGroupTotalLbl";
            this.cellGroupTotalLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.cellGroupTotalLbl.StylePriority.UseFont = false;
            this.cellGroupTotalLbl.StylePriority.UseForeColor = false;
            this.cellGroupTotalLbl.StylePriority.UseTextAlignment = false;
            this.cellGroupTotalLbl.Text = "إجمالي حركات اليوم:";
            this.cellGroupTotalLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupTotalLbl.Weight = 4.9D;

            // ==========================================
            // ReportFooter
            // ==========================================
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.pageInfoTime, this.pageInfoNum, this.lblTotBilledHdr, this.lblTotBilledVal, this.lblTotInHdr, this.lblTotInVal,
                this.lblTotOutHdr, this.lblTotOutVal, this.lblTotDebtHdr, this.lblTotDebtVal, this.lblGrandNetHdr, this.lblGrandNetVal });
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 320F;
            this.ReportFooter.Name = "ReportFooter";

            // pageInfoTime
            this.pageInfoTime.Dpi = 254F;
            this.pageInfoTime.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfoTime.ForeColor = System.Drawing.Color.Black;
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 265F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(600F, 45F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseForeColor = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfoTime.TextFormatString = "تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}";

            // pageInfoNum
            this.pageInfoNum.Dpi = 254F;
            this.pageInfoNum.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfoNum.ForeColor = System.Drawing.Color.Black;
            this.pageInfoNum.LocationFloat = new DevExpress.Utils.PointFloat(1620F, 265F);
            this.pageInfoNum.Name = "pageInfoNum";
            this.pageInfoNum.SizeF = new System.Drawing.SizeF(400F, 45F);
            this.pageInfoNum.StylePriority.UseFont = false;
            this.pageInfoNum.StylePriority.UseForeColor = false;
            this.pageInfoNum.StylePriority.UseTextAlignment = false;
            this.pageInfoNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoNum.TextFormatString = "صفحة {0} من {1}";

            // lblTotBilledHdr
            this.lblTotBilledHdr.Dpi = 254F;
            this.lblTotBilledHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotBilledHdr.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 20F);
            this.lblTotBilledHdr.Multiline = true;
            this.lblTotBilledHdr.Name = "lblTotBilledHdr";
            this.lblTotBilledHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotBilledHdr.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.lblTotBilledHdr.StylePriority.UseFont = false;
            this.lblTotBilledHdr.StylePriority.UseTextAlignment = false;
            this.lblTotBilledHdr.Text = "إجمالي الفواتير الصادرة:";
            this.lblTotBilledHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // lblTotBilledVal
            this.lblTotBilledVal.Dpi = 254F;
            this.lblTotBilledVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalBilled])")});
            this.lblTotBilledVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotBilledVal.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblTotBilledVal.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 20F);
            this.lblTotBilledVal.Multiline = true;
            this.lblTotBilledVal.Name = "lblTotBilledVal";
            this.lblTotBilledVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotBilledVal.SizeF = new System.Drawing.SizeF(350F, 45F);
            this.lblTotBilledVal.StylePriority.UseFont = false;
            this.lblTotBilledVal.StylePriority.UseForeColor = false;
            this.lblTotBilledVal.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotBilledVal.Summary = xrSummary10;
            this.lblTotBilledVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotBilledVal.TextFormatString = "{0:N2}";

            // lblTotInHdr
            this.lblTotInHdr.Dpi = 254F;
            this.lblTotInHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInHdr.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 75F);
            this.lblTotInHdr.Multiline = true;
            this.lblTotInHdr.Name = "lblTotInHdr";
            this.lblTotInHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotInHdr.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.lblTotInHdr.StylePriority.UseFont = false;
            this.lblTotInHdr.StylePriority.UseTextAlignment = false;
            this.lblTotInHdr.Text = "إجمالي المحصل نقداً (وارد):";
            this.lblTotInHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // lblTotInVal
            this.lblTotInVal.Dpi = 254F;
            this.lblTotInVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn])")});
            this.lblTotInVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotInVal.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 75F);
            this.lblTotInVal.Multiline = true;
            this.lblTotInVal.Name = "lblTotInVal";
            this.lblTotInVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotInVal.SizeF = new System.Drawing.SizeF(350F, 45F);
            this.lblTotInVal.StylePriority.UseFont = false;
            this.lblTotInVal.StylePriority.UseForeColor = false;
            this.lblTotInVal.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotInVal.Summary = xrSummary11;
            this.lblTotInVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotInVal.TextFormatString = "{0:N2}";

            // lblTotOutHdr
            this.lblTotOutHdr.Dpi = 254F;
            this.lblTotOutHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutHdr.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 130F);
            this.lblTotOutHdr.Multiline = true;
            this.lblTotOutHdr.Name = "lblTotOutHdr";
            this.lblTotOutHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotOutHdr.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.lblTotOutHdr.StylePriority.UseFont = false;
            this.lblTotOutHdr.StylePriority.UseTextAlignment = false;
            this.lblTotOutHdr.Text = "إجمالي المنصرف (صادر):";
            this.lblTotOutHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // lblTotOutVal
            this.lblTotOutVal.Dpi = 254F;
            this.lblTotOutVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalOut])")});
            this.lblTotOutVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutVal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotOutVal.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 130F);
            this.lblTotOutVal.Multiline = true;
            this.lblTotOutVal.Name = "lblTotOutVal";
            this.lblTotOutVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotOutVal.SizeF = new System.Drawing.SizeF(350F, 45F);
            this.lblTotOutVal.StylePriority.UseFont = false;
            this.lblTotOutVal.StylePriority.UseForeColor = false;
            this.lblTotOutVal.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotOutVal.Summary = xrSummary12;
            this.lblTotOutVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotOutVal.TextFormatString = "{0:N2}";

            // lblTotDebtHdr
            this.lblTotDebtHdr.Dpi = 254F;
            this.lblTotDebtHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotDebtHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 20F);
            this.lblTotDebtHdr.Multiline = true;
            this.lblTotDebtHdr.Name = "lblTotDebtHdr";
            this.lblTotDebtHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotDebtHdr.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.lblTotDebtHdr.StylePriority.UseFont = false;
            this.lblTotDebtHdr.StylePriority.UseTextAlignment = false;
            this.lblTotDebtHdr.Text = "إجمالي الذمم والآجل الجديد:";
            this.lblTotDebtHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // lblTotDebtVal
            this.lblTotDebtVal.Dpi = 254F;
            this.lblTotDebtVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalDebt])")});
            this.lblTotDebtVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotDebtVal.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.lblTotDebtVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.lblTotDebtVal.Multiline = true;
            this.lblTotDebtVal.Name = "lblTotDebtVal";
            this.lblTotDebtVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotDebtVal.SizeF = new System.Drawing.SizeF(360F, 45F);
            this.lblTotDebtVal.StylePriority.UseFont = false;
            this.lblTotDebtVal.StylePriority.UseForeColor = false;
            this.lblTotDebtVal.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotDebtVal.Summary = xrSummary14;
            this.lblTotDebtVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotDebtVal.TextFormatString = "{0:N2}";

            // lblGrandNetHdr
            this.lblGrandNetHdr.Dpi = 254F;
            this.lblGrandNetHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 90F);
            this.lblGrandNetHdr.Multiline = true;
            this.lblGrandNetHdr.Name = "lblGrandNetHdr";
            this.lblGrandNetHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrandNetHdr.SizeF = new System.Drawing.SizeF(500F, 50F);
            this.lblGrandNetHdr.StylePriority.UseFont = false;
            this.lblGrandNetHdr.StylePriority.UseTextAlignment = false;
            this.lblGrandNetHdr.Text = "صافي حركة الخزينة بالفترة:";
            this.lblGrandNetHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // lblGrandNetVal
            this.lblGrandNetVal.Dpi = 254F;
            this.lblGrandNetVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([TotalIn]) - sumSum([TotalOut]) >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn]) - Sum([TotalOut])")});
            this.lblGrandNetVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.lblGrandNetVal.Multiline = true;
            this.lblGrandNetVal.Name = "lblGrandNetVal";
            this.lblGrandNetVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrandNetVal.SizeF = new System.Drawing.SizeF(360F, 50F);
            this.lblGrandNetVal.StylePriority.UseFont = false;
            this.lblGrandNetVal.StylePriority.UseForeColor = false;
            this.lblGrandNetVal.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblGrandNetVal.Summary = xrSummary13;
            this.lblGrandNetVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblGrandNetVal.TextFormatString = "{0:N2}";

            // ==========================================
            // SqlDataSource & Parameters
            // ==========================================
            this.sqlDataSource1.ConnectionName = "DrataLio.Properties.Settings.DrataLioConnectionString";
            this.sqlDataSource1.Name = "sqlDataSource1";
            storedProcQuery1.Name = "sp_GetDailySummaryReport";

            queryParameter1.Name = "@DateFrom";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?DateFrom", typeof(string));

            queryParameter2.Name = "@DateTo";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?DateTo", typeof(string));

            queryParameter3.Name = "@SafeID";
            queryParameter3.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter3.Value = new DevExpress.DataAccess.Expression("?SafeID", typeof(int));

            queryParameter4.Name = "@UserName";
            queryParameter4.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter4.Value = new DevExpress.DataAccess.Expression("?UserName", typeof(string));

            storedProcQuery1.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] {
                queryParameter1, queryParameter2, queryParameter3, queryParameter4 });
            storedProcQuery1.StoredProcName = "sp_GetDailySummaryReport";

            csq_Comp.Name = "Company_Info";
            csq_Comp.Sql = resources.GetString("customSqlQuery1.Sql");
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] { storedProcQuery1, csq_Comp });
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");

            // Parameters
            this.DateFrom.Description = "من تاريخ";
            this.DateFrom.Name = "DateFrom";

            this.DateTo.Description = "إلى تاريخ";
            this.DateTo.Name = "DateTo";

            this.SafeID.Description = "الخزنة";
            this.SafeID.Name = "SafeID";
            this.SafeID.Type = typeof(int);
            this.SafeID.ValueInfo = "0";

            this.UserName.Description = "المستخدم";
            this.UserName.Name = "UserName";

            // ==========================================
            // Report Setup
            // ==========================================
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin, this.BottomMargin, this.Detail, this.ReportHeader, this.PageHeader, 
                this.GroupHeaderDate, this.GroupFooterDate, this.ReportFooter });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.sqlDataSource1 });
            this.DataMember = "sp_GetDailySummaryReport";
            this.DataSource = this.sqlDataSource1;
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 40F, 25F);
            this.PageHeightF = 2970F;
            this.PageWidthF = 2100F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.DateFrom, this.DateTo, this.SafeID, this.UserName });
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.SnapGridSize = 25F;
            this.Version = "25.1";
            
            DevExpress.XtraReports.UI.XRWatermark watermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            watermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { watermark1 });

            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_DailySummary_A4_BeforePrint);
            
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDate;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRPanel pnlKpiCards;
        private DevExpress.XtraReports.UI.XRLabel lblNetTitle;
        private DevExpress.XtraReports.UI.XRLabel lblNetVal;
        private DevExpress.XtraReports.UI.XRLabel lblDebtTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDebtVal;
        private DevExpress.XtraReports.UI.XRLabel lblOutTitle;
        private DevExpress.XtraReports.UI.XRLabel lblOutVal;
        private DevExpress.XtraReports.UI.XRLabel lblInTitle;
        private DevExpress.XtraReports.UI.XRLabel lblInVal;
        private DevExpress.XtraReports.UI.XRLabel lblFilters;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrNet;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalDebt;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalOut;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalIn;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalBilled;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransCount;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransType;
        private DevExpress.XtraReports.UI.XRPanel pnlDateGroup;
        private DevExpress.XtraReports.UI.XRLabel lblDateHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellNet;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalDebt;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalOut;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalIn;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBilled;
        private DevExpress.XtraReports.UI.XRTableCell cellTransCount;
        private DevExpress.XtraReports.UI.XRTableCell cellTransType;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupNet;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupDebt;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupOut;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupIn;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupBilled;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotalLbl;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoNum;
        private DevExpress.XtraReports.UI.XRLabel lblTotBilledHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotBilledVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotInHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotInVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotDebtHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotDebtVal;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetHdr;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetVal;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.Parameters.Parameter DateFrom;
        private DevExpress.XtraReports.Parameters.Parameter DateTo;
        private DevExpress.XtraReports.Parameters.Parameter SafeID;
        private DevExpress.XtraReports.Parameters.Parameter UserName;
    }
}
