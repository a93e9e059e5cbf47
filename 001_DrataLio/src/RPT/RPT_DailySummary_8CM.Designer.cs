namespace DrataLio.RPT
{
    partial class RPT_DailySummary_8CM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDate;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;

        // Header Component Fields
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFilters;
        private DevExpress.XtraReports.UI.XRLine xrLine1;

        // Table Headers
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrNet;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalDebt;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalOut;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalIn;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransType;

        // Group Headers
        private DevExpress.XtraReports.UI.XRLabel lblDateHeader;

        // Detail Fields
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellNet;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalDebt;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalOut;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalIn;
        private DevExpress.XtraReports.UI.XRTableCell cellTransType;

        // Group Footers
        private DevExpress.XtraReports.UI.XRTable xrTableGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupNet;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupDebt;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupOut;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupIn;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotalLbl;

        // Grand Totals Fields
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblTotBilledHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotBilledVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotInHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotInVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotDebtHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotDebtVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutVal;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetHdr;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetVal;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;

        // StoredProc Data Connections
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;

        private DevExpress.XtraReports.Parameters.Parameter DateFrom;
        private DevExpress.XtraReports.Parameters.Parameter DateTo;
        private DevExpress.XtraReports.Parameters.Parameter SafeID;
        private DevExpress.XtraReports.Parameters.Parameter UserName;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummaryDebt = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummaryOut = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummaryIn = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrTotInSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrTotDebtSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrTotOutSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrTotNetSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.DataAccess.Sql.StoredProcQuery sqlDataSource1_StoredQuery = new DevExpress.DataAccess.Sql.StoredProcQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter4 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPT_DailySummary_8CM));
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilters = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderDate = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooterDate = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupNet = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotalLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblTotBilledHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotBilledVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotInHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotInVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotDebtHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotDebtVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetVal = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.DateFrom = new DevExpress.XtraReports.Parameters.Parameter();
            this.DateTo = new DevExpress.XtraReports.Parameters.Parameter();
            this.SafeID = new DevExpress.XtraReports.Parameters.Parameter();
            this.UserName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 55F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableDetail.BorderWidth = 0.5F;
            this.xrTableDetail.Dpi = 254F;
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowDetail});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(720F, 55F);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseBorderWidth = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowDetail
            // 
            this.xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellNet,
            this.cellTotalDebt,
            this.cellTotalOut,
            this.cellTotalIn,
            this.cellTransType});
            this.xrTableRowDetail.Dpi = 254F;
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;
            // 
            // cellNet
            // 
            this.cellNet.Dpi = 254F;
            this.cellNet.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([NetCash] >= 0, \'DarkGreen\', \'Crimson\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NetCash]")});
            this.cellNet.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellNet.Multiline = true;
            this.cellNet.Name = "cellNet";
            this.cellNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellNet.StylePriority.UseFont = false;
            this.cellNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellNet.TextFormatString = "{0:N2}";
            this.cellNet.Weight = 1.45D;
            // 
            // cellTotalDebt
            // 
            this.cellTotalDebt.Dpi = 254F;
            this.cellTotalDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalDebt] > 0, [TotalDebt], \'0.00\')")});
            this.cellTotalDebt.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 7.5F);
            this.cellTotalDebt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.cellTotalDebt.Multiline = true;
            this.cellTotalDebt.Name = "cellTotalDebt";
            this.cellTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellTotalDebt.StylePriority.UseFont = false;
            this.cellTotalDebt.StylePriority.UseForeColor = false;
            this.cellTotalDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalDebt.TextFormatString = "{0:N2}";
            this.cellTotalDebt.Weight = 1.35D;
            // 
            // cellTotalOut
            // 
            this.cellTotalOut.Dpi = 254F;
            this.cellTotalOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalOut] > 0, [TotalOut], \'0.00\')")});
            this.cellTotalOut.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 7.5F);
            this.cellTotalOut.ForeColor = System.Drawing.Color.Crimson;
            this.cellTotalOut.Multiline = true;
            this.cellTotalOut.Name = "cellTotalOut";
            this.cellTotalOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellTotalOut.StylePriority.UseFont = false;
            this.cellTotalOut.StylePriority.UseForeColor = false;
            this.cellTotalOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalOut.TextFormatString = "{0:N2}";
            this.cellTotalOut.Weight = 1.35D;
            // 
            // cellTotalIn
            // 
            this.cellTotalIn.Dpi = 254F;
            this.cellTotalIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([TotalIn] > 0, [TotalIn], \'0.00\')")});
            this.cellTotalIn.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 7.5F);
            this.cellTotalIn.ForeColor = System.Drawing.Color.DarkGreen;
            this.cellTotalIn.Multiline = true;
            this.cellTotalIn.Name = "cellTotalIn";
            this.cellTotalIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellTotalIn.StylePriority.UseFont = false;
            this.cellTotalIn.StylePriority.UseForeColor = false;
            this.cellTotalIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalIn.TextFormatString = "{0:N2}";
            this.cellTotalIn.Weight = 1.35D;
            // 
            // cellTransType
            // 
            this.cellTransType.Dpi = 254F;
            this.cellTransType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TransactionType]")});
            this.cellTransType.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTransType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.cellTransType.Multiline = true;
            this.cellTransType.Name = "cellTransType";
            this.cellTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 254F);
            this.cellTransType.StylePriority.UseFont = false;
            this.cellTransType.StylePriority.UseForeColor = false;
            this.cellTransType.StylePriority.UseTextAlignment = false;
            this.cellTransType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTransType.Weight = 2.1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompName,
            this.lblCompPhone,
            this.lblReportTitle,
            this.lblFilters,
            this.xrLine1});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 220F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblCompName
            // 
            this.lblCompName.Dpi = 254F;
            this.lblCompName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Name]")});
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.lblCompName.Multiline = true;
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompName.SizeF = new System.Drawing.SizeF(720F, 45F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Dpi = 254F;
            this.lblCompPhone.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Phone1]")});
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(110)))), ((int)(((byte)(120)))));
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 52F);
            this.lblCompPhone.Multiline = true;
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(720F, 35F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Dpi = 254F;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.lblReportTitle.Multiline = true;
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(720F, 45F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "ملخص حركة الخزينة واليومية";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblFilters
            // 
            this.lblFilters.Dpi = 254F;
            this.lblFilters.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            this.lblFilters.ForeColor = System.Drawing.Color.DimGray;
            this.lblFilters.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.lblFilters.Multiline = true;
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFilters.SizeF = new System.Drawing.SizeF(720F, 40F);
            this.lblFilters.StylePriority.UseFont = false;
            this.lblFilters.StylePriority.UseForeColor = false;
            this.lblFilters.StylePriority.UseTextAlignment = false;
            this.lblFilters.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            this.xrLine1.LineWidth = 2F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 185F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(720F, 15F);
            this.xrLine1.StylePriority.UseBorderDashStyle = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 50F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableHeader.Dpi = 254F;
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowHeader});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(720F, 50F);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseForeColor = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowHeader
            // 
            this.xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrNet,
            this.hdrTotalDebt,
            this.hdrTotalOut,
            this.hdrTotalIn,
            this.hdrTransType});
            this.xrTableRowHeader.Dpi = 254F;
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;
            // 
            // hdrNet
            // 
            this.hdrNet.Dpi = 254F;
            this.hdrNet.Multiline = true;
            this.hdrNet.Name = "hdrNet";
            this.hdrNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.hdrNet.Text = "الصافي";
            this.hdrNet.Weight = 1.45D;
            // 
            // hdrTotalDebt
            // 
            this.hdrTotalDebt.Dpi = 254F;
            this.hdrTotalDebt.Multiline = true;
            this.hdrTotalDebt.Name = "hdrTotalDebt";
            this.hdrTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.hdrTotalDebt.Text = "آجل";
            this.hdrTotalDebt.Weight = 1.35D;
            // 
            // hdrTotalOut
            // 
            this.hdrTotalOut.Dpi = 254F;
            this.hdrTotalOut.Multiline = true;
            this.hdrTotalOut.Name = "hdrTotalOut";
            this.hdrTotalOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.hdrTotalOut.Text = "صادر";
            this.hdrTotalOut.Weight = 1.35D;
            // 
            // hdrTotalIn
            // 
            this.hdrTotalIn.Dpi = 254F;
            this.hdrTotalIn.Multiline = true;
            this.hdrTotalIn.Name = "hdrTotalIn";
            this.hdrTotalIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.hdrTotalIn.Text = "وارد";
            this.hdrTotalIn.Weight = 1.35D;
            // 
            // hdrTransType
            // 
            this.hdrTransType.Dpi = 254F;
            this.hdrTransType.Multiline = true;
            this.hdrTransType.Name = "hdrTransType";
            this.hdrTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 254F);
            this.hdrTransType.Text = "العملية";
            this.hdrTransType.Weight = 2.1D;
            // 
            // GroupHeaderDate
            // 
            this.GroupHeaderDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDateHeader});
            this.GroupHeaderDate.Dpi = 254F;
            this.GroupHeaderDate.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ActionDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.GroupHeaderDate.HeightF = 45F;
            this.GroupHeaderDate.Name = "GroupHeaderDate";
            // 
            // lblDateHeader
            // 
            this.lblDateHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.lblDateHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDateHeader.Dpi = 254F;
            this.lblDateHeader.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'📅  {0}\', [ActionDate])")});
            this.lblDateHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDateHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.lblDateHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.lblDateHeader.Multiline = true;
            this.lblDateHeader.Name = "lblDateHeader";
            this.lblDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDateHeader.SizeF = new System.Drawing.SizeF(720F, 35F);
            this.lblDateHeader.StylePriority.UseBackColor = false;
            this.lblDateHeader.StylePriority.UseBorders = false;
            this.lblDateHeader.StylePriority.UseFont = false;
            this.lblDateHeader.StylePriority.UseForeColor = false;
            this.lblDateHeader.StylePriority.UseTextAlignment = false;
            this.lblDateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooterDate
            // 
            this.GroupFooterDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupFooter});
            this.GroupFooterDate.Dpi = 254F;
            this.GroupFooterDate.HeightF = 55F;
            this.GroupFooterDate.Name = "GroupFooterDate";
            // 
            // xrTableGroupFooter
            // 
            this.xrTableGroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.xrTableGroupFooter.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableGroupFooter.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableGroupFooter.BorderWidth = 1F;
            this.xrTableGroupFooter.Dpi = 254F;
            this.xrTableGroupFooter.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupFooter.Name = "xrTableGroupFooter";
            this.xrTableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupFooter});
            this.xrTableGroupFooter.SizeF = new System.Drawing.SizeF(720F, 50F);
            this.xrTableGroupFooter.StylePriority.UseBackColor = false;
            this.xrTableGroupFooter.StylePriority.UseBorderColor = false;
            this.xrTableGroupFooter.StylePriority.UseBorders = false;
            this.xrTableGroupFooter.StylePriority.UseBorderWidth = false;
            this.xrTableGroupFooter.StylePriority.UseFont = false;
            this.xrTableGroupFooter.StylePriority.UseTextAlignment = false;
            this.xrTableGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupFooter
            // 
            this.xrTableRowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupNet,
            this.cellGroupDebt,
            this.cellGroupOut,
            this.cellGroupIn,
            this.cellGroupTotalLbl});
            this.xrTableRowGroupFooter.Dpi = 254F;
            this.xrTableRowGroupFooter.Name = "xrTableRowGroupFooter";
            this.xrTableRowGroupFooter.Weight = 1D;
            // 
            // cellGroupNet
            // 
            this.cellGroupNet.Dpi = 254F;
            this.cellGroupNet.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([TotalIn]) - sumSum([TotalOut]) >= 0, \'DarkGreen\', \'Crimson\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalIn]) - sumSum([TotalOut])")});
            this.cellGroupNet.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupNet.Multiline = true;
            this.cellGroupNet.Name = "cellGroupNet";
            this.cellGroupNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellGroupNet.StylePriority.UseFont = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupNet.Summary = xrSummary1;
            this.cellGroupNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupNet.TextFormatString = "{0:N2}";
            this.cellGroupNet.Weight = 1.45D;
            // 
            // cellGroupDebt
            // 
            this.cellGroupDebt.Dpi = 254F;
            this.cellGroupDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalDebt])")});
            this.cellGroupDebt.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupDebt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.cellGroupDebt.Multiline = true;
            this.cellGroupDebt.Name = "cellGroupDebt";
            this.cellGroupDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellGroupDebt.StylePriority.UseFont = false;
            this.cellGroupDebt.StylePriority.UseForeColor = false;
            xrSummaryDebt.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupDebt.Summary = xrSummaryDebt;
            this.cellGroupDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupDebt.TextFormatString = "{0:N2}";
            this.cellGroupDebt.Weight = 1.35D;
            // 
            // cellGroupOut
            // 
            this.cellGroupOut.Dpi = 254F;
            this.cellGroupOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalOut])")});
            this.cellGroupOut.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupOut.ForeColor = System.Drawing.Color.Crimson;
            this.cellGroupOut.Multiline = true;
            this.cellGroupOut.Name = "cellGroupOut";
            this.cellGroupOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellGroupOut.StylePriority.UseFont = false;
            this.cellGroupOut.StylePriority.UseForeColor = false;
            xrSummaryOut.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupOut.Summary = xrSummaryOut;
            this.cellGroupOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupOut.TextFormatString = "{0:N2}";
            this.cellGroupOut.Weight = 1.35D;
            // 
            // cellGroupIn
            // 
            this.cellGroupIn.Dpi = 254F;
            this.cellGroupIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([TotalIn])")});
            this.cellGroupIn.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupIn.ForeColor = System.Drawing.Color.DarkGreen;
            this.cellGroupIn.Multiline = true;
            this.cellGroupIn.Name = "cellGroupIn";
            this.cellGroupIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 0, 0, 254F);
            this.cellGroupIn.StylePriority.UseFont = false;
            this.cellGroupIn.StylePriority.UseForeColor = false;
            xrSummaryIn.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupIn.Summary = xrSummaryIn;
            this.cellGroupIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellGroupIn.TextFormatString = "{0:N2}";
            this.cellGroupIn.Weight = 1.35D;
            // 
            // cellGroupTotalLbl
            // 
            this.cellGroupTotalLbl.Dpi = 254F;
            this.cellGroupTotalLbl.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellGroupTotalLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.cellGroupTotalLbl.Multiline = true;
            this.cellGroupTotalLbl.Name = "cellGroupTotalLbl";
            this.cellGroupTotalLbl.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 254F);
            this.cellGroupTotalLbl.StylePriority.UseFont = false;
            this.cellGroupTotalLbl.StylePriority.UseForeColor = false;
            this.cellGroupTotalLbl.StylePriority.UseTextAlignment = false;
            this.cellGroupTotalLbl.Text = "إجمالي اليوم:";
            this.cellGroupTotalLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotalLbl.Weight = 2.1D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.lblTotBilledHdr,
            this.lblTotBilledVal,
            this.lblTotInHdr,
            this.lblTotInVal,
            this.lblTotDebtHdr,
            this.lblTotDebtVal,
            this.lblTotOutHdr,
            this.lblTotOutVal,
            this.lblGrandNetHdr,
            this.lblGrandNetVal,
            this.pageInfoTime});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 290F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineWidth = 2F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(720F, 15F);
            // 
            // lblTotBilledHdr
            // 
            this.lblTotBilledHdr.Dpi = 254F;
            this.lblTotBilledHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotBilledHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 20F);
            this.lblTotBilledHdr.Multiline = true;
            this.lblTotBilledHdr.Name = "lblTotBilledHdr";
            this.lblTotBilledHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotBilledHdr.SizeF = new System.Drawing.SizeF(340F, 35F);
            this.lblTotBilledHdr.StylePriority.UseFont = false;
            this.lblTotBilledHdr.StylePriority.UseTextAlignment = false;
            this.lblTotBilledHdr.Text = "إجمالي الفواتير:";
            this.lblTotBilledHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotBilledVal
            // 
            this.lblTotBilledVal.Dpi = 254F;
            this.lblTotBilledVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalBilled])")});
            this.lblTotBilledVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotBilledVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.lblTotBilledVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.lblTotBilledVal.Multiline = true;
            this.lblTotBilledVal.Name = "lblTotBilledVal";
            this.lblTotBilledVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotBilledVal.SizeF = new System.Drawing.SizeF(370F, 35F);
            this.lblTotBilledVal.StylePriority.UseFont = false;
            this.lblTotBilledVal.StylePriority.UseForeColor = false;
            this.lblTotBilledVal.StylePriority.UseTextAlignment = false;
            this.lblTotBilledVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotBilledVal.TextFormatString = "{0:N2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotBilledVal.Summary = xrSummary2;
            // 
            // lblTotInHdr
            // 
            this.lblTotInHdr.Dpi = 254F;
            this.lblTotInHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 60F);
            this.lblTotInHdr.Multiline = true;
            this.lblTotInHdr.Name = "lblTotInHdr";
            this.lblTotInHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotInHdr.SizeF = new System.Drawing.SizeF(340F, 35F);
            this.lblTotInHdr.StylePriority.UseFont = false;
            this.lblTotInHdr.StylePriority.UseTextAlignment = false;
            this.lblTotInHdr.Text = "المحصل نقداً (وارد):";
            this.lblTotInHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotInVal
            // 
            this.lblTotInVal.Dpi = 254F;
            this.lblTotInVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn])")});
            this.lblTotInVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotInVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.lblTotInVal.Multiline = true;
            this.lblTotInVal.Name = "lblTotInVal";
            this.lblTotInVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotInVal.SizeF = new System.Drawing.SizeF(370F, 35F);
            this.lblTotInVal.StylePriority.UseFont = false;
            this.lblTotInVal.StylePriority.UseForeColor = false;
            this.lblTotInVal.StylePriority.UseTextAlignment = false;
            this.lblTotInVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotInVal.TextFormatString = "{0:N2}";
            xrTotInSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotInVal.Summary = xrTotInSummary;
            // 
            // lblTotDebtHdr
            // 
            this.lblTotDebtHdr.Dpi = 254F;
            this.lblTotDebtHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotDebtHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 100F);
            this.lblTotDebtHdr.Multiline = true;
            this.lblTotDebtHdr.Name = "lblTotDebtHdr";
            this.lblTotDebtHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotDebtHdr.SizeF = new System.Drawing.SizeF(340F, 35F);
            this.lblTotDebtHdr.StylePriority.UseFont = false;
            this.lblTotDebtHdr.StylePriority.UseTextAlignment = false;
            this.lblTotDebtHdr.Text = "الآجل والذمم الجديدة:";
            this.lblTotDebtHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotDebtVal
            // 
            this.lblTotDebtVal.Dpi = 254F;
            this.lblTotDebtVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalDebt])")});
            this.lblTotDebtVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotDebtVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.lblTotDebtVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.lblTotDebtVal.Multiline = true;
            this.lblTotDebtVal.Name = "lblTotDebtVal";
            this.lblTotDebtVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotDebtVal.SizeF = new System.Drawing.SizeF(370F, 35F);
            this.lblTotDebtVal.StylePriority.UseFont = false;
            this.lblTotDebtVal.StylePriority.UseForeColor = false;
            this.lblTotDebtVal.StylePriority.UseTextAlignment = false;
            this.lblTotDebtVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotDebtVal.TextFormatString = "{0:N2}";
            xrTotDebtSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotDebtVal.Summary = xrTotDebtSummary;
            // 
            // lblTotOutHdr
            // 
            this.lblTotOutHdr.Dpi = 254F;
            this.lblTotOutHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 140F);
            this.lblTotOutHdr.Multiline = true;
            this.lblTotOutHdr.Name = "lblTotOutHdr";
            this.lblTotOutHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotOutHdr.SizeF = new System.Drawing.SizeF(340F, 35F);
            this.lblTotOutHdr.StylePriority.UseFont = false;
            this.lblTotOutHdr.StylePriority.UseTextAlignment = false;
            this.lblTotOutHdr.Text = "إجمالي المنصرف (صادر):";
            this.lblTotOutHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotOutVal
            // 
            this.lblTotOutVal.Dpi = 254F;
            this.lblTotOutVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalOut])")});
            this.lblTotOutVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutVal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotOutVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.lblTotOutVal.Multiline = true;
            this.lblTotOutVal.Name = "lblTotOutVal";
            this.lblTotOutVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotOutVal.SizeF = new System.Drawing.SizeF(370F, 35F);
            this.lblTotOutVal.StylePriority.UseFont = false;
            this.lblTotOutVal.StylePriority.UseForeColor = false;
            this.lblTotOutVal.StylePriority.UseTextAlignment = false;
            this.lblTotOutVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotOutVal.TextFormatString = "{0:N2}";
            xrTotOutSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblTotOutVal.Summary = xrTotOutSummary;
            // 
            // lblGrandNetHdr
            // 
            this.lblGrandNetHdr.Dpi = 254F;
            this.lblGrandNetHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 180F);
            this.lblGrandNetHdr.Multiline = true;
            this.lblGrandNetHdr.Name = "lblGrandNetHdr";
            this.lblGrandNetHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrandNetHdr.SizeF = new System.Drawing.SizeF(340F, 40F);
            this.lblGrandNetHdr.StylePriority.UseFont = false;
            this.lblGrandNetHdr.StylePriority.UseTextAlignment = false;
            this.lblGrandNetHdr.Text = "صافي حركة الخزينة:";
            this.lblGrandNetHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblGrandNetVal
            // 
            this.lblGrandNetVal.Dpi = 254F;
            this.lblGrandNetVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([TotalIn]) - sumSum([TotalOut]) >= 0, \'DarkGreen\', \'Crimson\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalIn]) - Sum([TotalOut])")});
            this.lblGrandNetVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
            this.lblGrandNetVal.Multiline = true;
            this.lblGrandNetVal.Name = "lblGrandNetVal";
            this.lblGrandNetVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrandNetVal.SizeF = new System.Drawing.SizeF(370F, 40F);
            this.lblGrandNetVal.StylePriority.UseFont = false;
            this.lblGrandNetVal.StylePriority.UseForeColor = false;
            this.lblGrandNetVal.StylePriority.UseTextAlignment = false;
            xrTotNetSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.lblGrandNetVal.Summary = xrTotNetSummary;
            this.lblGrandNetVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGrandNetVal.TextFormatString = "{0:N2}";
            // 
            // pageInfoTime
            // 
            this.pageInfoTime.Dpi = 254F;
            this.pageInfoTime.Font = new DevExpress.Drawing.DXFont("Segoe UI", 7.5F);
            this.pageInfoTime.ForeColor = System.Drawing.Color.DimGray;
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235F);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(720F, 35F);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseForeColor = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfoTime.TextFormatString = "تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}";
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "DrataLio.Properties.Settings.DrataLioConnectionString";
            this.sqlDataSource1.Name = "sqlDataSource1";
            sqlDataSource1_StoredQuery.Name = "sp_GetDailySummaryReport";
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
            sqlDataSource1_StoredQuery.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] {
            queryParameter1,
            queryParameter2,
            queryParameter3,
            queryParameter4});
            sqlDataSource1_StoredQuery.StoredProcName = "sp_GetDailySummaryReport";
            customSqlQuery1.Name = "Company_Info";
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            sqlDataSource1_StoredQuery,
            customSqlQuery1});
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // DateFrom
            // 
            this.DateFrom.Description = "من تاريخ";
            this.DateFrom.Name = "DateFrom";
            // 
            // DateTo
            // 
            this.DateTo.Description = "إلى تاريخ";
            this.DateTo.Name = "DateTo";
            // 
            // SafeID
            // 
            this.SafeID.Description = "الخزنة";
            this.SafeID.Name = "SafeID";
            this.SafeID.Type = typeof(int);
            this.SafeID.ValueInfo = "0";
            // 
            // UserName
            // 
            this.UserName.Description = "المستخدم";
            this.UserName.Name = "UserName";
            // 
            // RPT_DailySummary_8CM
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageHeader,
            this.GroupHeaderDate,
            this.GroupFooterDate,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource1});
            this.DataMember = "sp_GetDailySummaryReport";
            this.DataSource = this.sqlDataSource1;
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 10F, 15F);
            this.PageHeightF = 782F;
            this.PageWidthF = 720F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DateFrom,
            this.DateTo,
            this.SafeID,
            this.UserName});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RollPaper = true;
            this.SnapGridSize = 25F;
            this.Version = "25.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_DailySummary_8CM_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
