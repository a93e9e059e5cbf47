namespace DrataLio.RPT
{
    partial class RPT_DailyTransactions
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.Parameters.Parameter DateFrom;
        private DevExpress.XtraReports.Parameters.Parameter DateTo;
        private DevExpress.XtraReports.Parameters.Parameter SafeID;
        private DevExpress.XtraReports.Parameters.Parameter UserName;

        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRPanel pnlKpiCards;
        private DevExpress.XtraReports.UI.XRLabel lblNetTitle;
        private DevExpress.XtraReports.UI.XRLabel lblNetVal;
        private DevExpress.XtraReports.UI.XRLabel lblOutTitle;
        private DevExpress.XtraReports.UI.XRLabel lblOutVal;
        private DevExpress.XtraReports.UI.XRLabel lblInTitle;
        private DevExpress.XtraReports.UI.XRLabel lblInVal;
        private DevExpress.XtraReports.UI.XRLabel lblFilters;

        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrMoneyOut;
        private DevExpress.XtraReports.UI.XRTableCell hdrMoneyIn;
        private DevExpress.XtraReports.UI.XRTableCell hdrRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell hdrDescription;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransType;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransDate;
        private DevExpress.XtraReports.UI.XRTableCell hdrUser;
        private DevExpress.XtraReports.UI.XRTableCell hdrSafe;
        private DevExpress.XtraReports.UI.XRTableCell hdrOrderID;

        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellMoneyOut;
        private DevExpress.XtraReports.UI.XRTableCell cellMoneyIn;
        private DevExpress.XtraReports.UI.XRTableCell cellRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell cellDescription;
        private DevExpress.XtraReports.UI.XRTableCell cellTransType;
        private DevExpress.XtraReports.UI.XRTableCell cellTransDate;
        private DevExpress.XtraReports.UI.XRTableCell cellUser;
        private DevExpress.XtraReports.UI.XRTableCell cellSafe;
        private DevExpress.XtraReports.UI.XRTableCell cellOrderID;

        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoNum;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotOutVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotInHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotInVal;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetHdr;
        private DevExpress.XtraReports.UI.XRLabel lblGrandNetVal;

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
            components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.StoredProcQuery sqlDataSource1_sp_GetDailyTransactionsReport = new DevExpress.DataAccess.Sql.StoredProcQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter4 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPT_DailyTransactions));

            // Band Declarations
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMoneyOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMoneyIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSafe = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFilters = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlKpiCards = new DevExpress.XtraReports.UI.XRPanel();
            this.lblNetTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOutVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblInVal = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrMoneyOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrMoneyIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrSafe = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoNum = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblTotInHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotInVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotOutVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetHdr = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrandNetVal = new DevExpress.XtraReports.UI.XRLabel();
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.DateFrom = new DevExpress.XtraReports.Parameters.Parameter();
            this.DateTo = new DevExpress.XtraReports.Parameters.Parameter();
            this.SafeID = new DevExpress.XtraReports.Parameters.Parameter();
            this.UserName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // Dpi for all
            float dpi = 254f;
            this.TopMargin.Dpi = dpi;
            this.TopMargin.HeightF = 40f;
            this.TopMargin.Name = "TopMargin";

            this.BottomMargin.Dpi = dpi;
            this.BottomMargin.HeightF = 25f;
            this.BottomMargin.Name = "BottomMargin";

            // Detail Band & Table
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableDetail });
            this.Detail.Dpi = dpi;
            this.Detail.HeightF = 58f;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";

            this.xrTableDetail.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableDetail.BorderWidth = 0.5F;
            this.xrTableDetail.Dpi = dpi;
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRowDetail });
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(2020f, 58f);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseBorderWidth = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellMoneyOut, this.cellMoneyIn, this.cellRefDoc, this.cellDescription,
                this.cellTransType, this.cellTransDate, this.cellUser, this.cellSafe, this.cellOrderID
            });
            this.xrTableRowDetail.Dpi = dpi;
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;

            // Detail Cells
            this.cellMoneyOut.Dpi = dpi;
            this.cellMoneyOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([MoneyOUT] > 0, [MoneyOUT], '0')")
            });
            this.cellMoneyOut.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5F);
            this.cellMoneyOut.ForeColor = System.Drawing.Color.Crimson;
            this.cellMoneyOut.Multiline = true;
            this.cellMoneyOut.Name = "cellMoneyOut";
            this.cellMoneyOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellMoneyOut.StylePriority.UseFont = false;
            this.cellMoneyOut.StylePriority.UseForeColor = false;
            this.cellMoneyOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMoneyOut.TextFormatString = "{0:N2}";
            this.cellMoneyOut.Weight = 1.6D;

            this.cellMoneyIn.Dpi = dpi;
            this.cellMoneyIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([MoneyIN] > 0, [MoneyIN], '0')")
            });
            this.cellMoneyIn.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5F);
            this.cellMoneyIn.ForeColor = System.Drawing.Color.DarkGreen;
            this.cellMoneyIn.Multiline = true;
            this.cellMoneyIn.Name = "cellMoneyIn";
            this.cellMoneyIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellMoneyIn.StylePriority.UseFont = false;
            this.cellMoneyIn.StylePriority.UseForeColor = false;
            this.cellMoneyIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMoneyIn.TextFormatString = "{0:N2}";
            this.cellMoneyIn.Weight = 1.6D;

            this.cellRefDoc.Dpi = dpi;
            this.cellRefDoc.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RefDoc]")
            });
            this.cellRefDoc.Multiline = true;
            this.cellRefDoc.Name = "cellRefDoc";
            this.cellRefDoc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellRefDoc.Weight = 1.2D;

            this.cellDescription.Dpi = dpi;
            this.cellDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActionDescription]")
            });
            this.cellDescription.Multiline = true;
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellDescription.StylePriority.UseTextAlignment = false;
            this.cellDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDescription.Weight = 4.2D;

            this.cellTransType.Dpi = dpi;
            this.cellTransType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TransactionType]")
            });
            this.cellTransType.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5F);
            this.cellTransType.Multiline = true;
            this.cellTransType.Name = "cellTransType";
            this.cellTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellTransType.StylePriority.UseFont = false;
            this.cellTransType.Weight = 2.4D;

            this.cellTransDate.Dpi = dpi;
            this.cellTransDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ActionDate]")
            });
            this.cellTransDate.Multiline = true;
            this.cellTransDate.Name = "cellTransDate";
            this.cellTransDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellTransDate.Weight = 2D;

            this.cellUser.Dpi = dpi;
            this.cellUser.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[USR]")
            });
            this.cellUser.Multiline = true;
            this.cellUser.Name = "cellUser";
            this.cellUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellUser.Weight = 1.8D;

            this.cellSafe.Dpi = dpi;
            this.cellSafe.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SafeName]")
            });
            this.cellSafe.Multiline = true;
            this.cellSafe.Name = "cellSafe";
            this.cellSafe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellSafe.Weight = 2D;

            this.cellOrderID.Dpi = dpi;
            this.cellOrderID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderID]")
            });
            this.cellOrderID.Multiline = true;
            this.cellOrderID.Name = "cellOrderID";
            this.cellOrderID.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.cellOrderID.Weight = 1.2D;

            // ReportHeader Band and components
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picLogo, this.lblCompName, this.lblCompAddress, this.lblCompPhone, this.lblReportTitle, this.lblFilters, this.pnlKpiCards
            });
            this.ReportHeader.Dpi = dpi;
            this.ReportHeader.HeightF = 380f;
            this.ReportHeader.Name = "ReportHeader";

            // Company Logo & Names
            this.picLogo.Dpi = dpi;
            this.picLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[Company_Info.Comp_Logo]")
            });
            this.picLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(1578.439F, 10F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(441.5614F, 185F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            this.lblCompName.Dpi = dpi;
            this.lblCompName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Name]")
            });
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.lblCompName.Multiline = true;
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblCompName.SizeF = new System.Drawing.SizeF(550F, 50F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblCompAddress.Dpi = dpi;
            this.lblCompAddress.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Address]")
            });
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.lblCompAddress.Multiline = true;
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(550F, 40F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblCompPhone.Dpi = dpi;
            this.lblCompPhone.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Company_Info.Comp_Phone1]")
            });
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            this.lblCompPhone.Multiline = true;
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblCompPhone.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(550F, 40F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // Report Title & Filters
            this.lblReportTitle.Dpi = dpi;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(560F, 25F);
            this.lblReportTitle.Multiline = true;
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(900F, 65F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "تقرير حركة الخزينة واليومية الشامل";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblFilters.Dpi = dpi;
            this.lblFilters.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.lblFilters.ForeColor = System.Drawing.Color.DimGray;
            this.lblFilters.LocationFloat = new DevExpress.Utils.PointFloat(560F, 100F);
            this.lblFilters.Multiline = true;
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblFilters.SizeF = new System.Drawing.SizeF(900F, 45F);
            this.lblFilters.StylePriority.UseFont = false;
            this.lblFilters.StylePriority.UseForeColor = false;
            this.lblFilters.StylePriority.UseTextAlignment = false;
            this.lblFilters.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // KPI Panel Cards
            this.pnlKpiCards.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            this.pnlKpiCards.BorderColor = System.Drawing.Color.FromArgb(220, 224, 230);
            this.pnlKpiCards.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpiCards.BorderWidth = 1F;
            this.pnlKpiCards.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblNetTitle, this.lblNetVal, this.lblOutTitle, this.lblOutVal, this.lblInTitle, this.lblInVal
            });
            this.pnlKpiCards.Dpi = dpi;
            this.pnlKpiCards.LocationFloat = new DevExpress.Utils.PointFloat(0F, 210f);
            this.pnlKpiCards.Name = "pnlKpiCards";
            this.pnlKpiCards.SizeF = new System.Drawing.SizeF(2020f, 150f);
            this.pnlKpiCards.StylePriority.UseBackColor = false;
            this.pnlKpiCards.StylePriority.UseBorderColor = false;
            this.pnlKpiCards.StylePriority.UseBorders = false;
            this.pnlKpiCards.StylePriority.UseBorderWidth = false;

            // Net
            this.lblNetTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetTitle.Dpi = dpi;
            this.lblNetTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetTitle.LocationFloat = new DevExpress.Utils.PointFloat(30F, 15F);
            this.lblNetTitle.Multiline = true;
            this.lblNetTitle.Name = "lblNetTitle";
            this.lblNetTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblNetTitle.SizeF = new System.Drawing.SizeF(600F, 40F);
            this.lblNetTitle.StylePriority.UseBorders = false;
            this.lblNetTitle.StylePriority.UseFont = false;
            this.lblNetTitle.StylePriority.UseTextAlignment = false;
            this.lblNetTitle.Text = "صافي حركة الخزينة";
            this.lblNetTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblNetVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetVal.Dpi = dpi;
            this.lblNetVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([MoneyIN]) - sumSum([MoneyOUT]) >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyIN]) - Sum([MoneyOUT])")
            });
            this.lblNetVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetVal.LocationFloat = new DevExpress.Utils.PointFloat(30F, 60F);
            this.lblNetVal.Multiline = true;
            this.lblNetVal.Name = "lblNetVal";
            this.lblNetVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblNetVal.SizeF = new System.Drawing.SizeF(600F, 65F);
            this.lblNetVal.StylePriority.UseBorders = false;
            this.lblNetVal.StylePriority.UseFont = false;
            this.lblNetVal.StylePriority.UseTextAlignment = false;
            this.lblNetVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblNetVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNetVal.TextFormatString = "{0:N2}";

            // Money Out
            this.lblOutTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOutTitle.Dpi = dpi;
            this.lblOutTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblOutTitle.LocationFloat = new DevExpress.Utils.PointFloat(710F, 15F);
            this.lblOutTitle.Multiline = true;
            this.lblOutTitle.Name = "lblOutTitle";
            this.lblOutTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblOutTitle.SizeF = new System.Drawing.SizeF(600F, 40F);
            this.lblOutTitle.StylePriority.UseBorders = false;
            this.lblOutTitle.StylePriority.UseFont = false;
            this.lblOutTitle.StylePriority.UseTextAlignment = false;
            this.lblOutTitle.Text = "إجمالي المدفوعات (صادر)";
            this.lblOutTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblOutVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOutVal.Dpi = dpi;
            this.lblOutVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyOUT])")
            });
            this.lblOutVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblOutVal.ForeColor = System.Drawing.Color.Crimson;
            this.lblOutVal.LocationFloat = new DevExpress.Utils.PointFloat(710F, 60F);
            this.lblOutVal.Multiline = true;
            this.lblOutVal.Name = "lblOutVal";
            this.lblOutVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblOutVal.SizeF = new System.Drawing.SizeF(600F, 65F);
            this.lblOutVal.StylePriority.UseBorders = false;
            this.lblOutVal.StylePriority.UseFont = false;
            this.lblOutVal.StylePriority.UseForeColor = false;
            this.lblOutVal.StylePriority.UseTextAlignment = false;
            this.lblOutVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblOutVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblOutVal.TextFormatString = "{0:N2}";

            // Money In
            this.lblInTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblInTitle.Dpi = dpi;
            this.lblInTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblInTitle.LocationFloat = new DevExpress.Utils.PointFloat(1390F, 15F);
            this.lblInTitle.Multiline = true;
            this.lblInTitle.Name = "lblInTitle";
            this.lblInTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblInTitle.SizeF = new System.Drawing.SizeF(600F, 40F);
            this.lblInTitle.StylePriority.UseBorders = false;
            this.lblInTitle.StylePriority.UseFont = false;
            this.lblInTitle.StylePriority.UseTextAlignment = false;
            this.lblInTitle.Text = "إجمالي المقبوضات (وارد)";
            this.lblInTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblInVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblInVal.Dpi = dpi;
            this.lblInVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyIN])")
            });
            this.lblInVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblInVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblInVal.LocationFloat = new DevExpress.Utils.PointFloat(1390F, 60F);
            this.lblInVal.Multiline = true;
            this.lblInVal.Name = "lblInVal";
            this.lblInVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblInVal.SizeF = new System.Drawing.SizeF(600F, 65F);
            this.lblInVal.StylePriority.UseBorders = false;
            this.lblInVal.StylePriority.UseFont = false;
            this.lblInVal.StylePriority.UseForeColor = false;
            this.lblInVal.StylePriority.UseTextAlignment = false;
            this.lblInVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblInVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblInVal.TextFormatString = "{0:N2}";

            // PageHeader & Table Header
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTableHeader });
            this.PageHeader.Dpi = dpi;
            this.PageHeader.HeightF = 65f;
            this.PageHeader.Name = "PageHeader";

            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.Dpi = dpi;
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0f);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRowHeader });
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(2020f, 65f);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseForeColor = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.hdrMoneyOut, this.hdrMoneyIn, this.hdrRefDoc, this.hdrDescription,
                this.hdrTransType, this.hdrTransDate, this.hdrUser, this.hdrSafe, this.hdrOrderID
            });
            this.xrTableRowHeader.Dpi = dpi;
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;

            this.hdrMoneyOut.Dpi = dpi;
            this.hdrMoneyOut.Multiline = true;
            this.hdrMoneyOut.Name = "hdrMoneyOut";
            this.hdrMoneyOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrMoneyOut.Text = "صادر (دائن)";
            this.hdrMoneyOut.Weight = 1.6D;

            this.hdrMoneyIn.Dpi = dpi;
            this.hdrMoneyIn.Multiline = true;
            this.hdrMoneyIn.Name = "hdrMoneyIn";
            this.hdrMoneyIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrMoneyIn.Text = "وارد (مدين)";
            this.hdrMoneyIn.Weight = 1.6D;

            this.hdrRefDoc.Dpi = dpi;
            this.hdrRefDoc.Multiline = true;
            this.hdrRefDoc.Name = "hdrRefDoc";
            this.hdrRefDoc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrRefDoc.Text = "رقم المستند";
            this.hdrRefDoc.Weight = 1.2D;

            this.hdrDescription.Dpi = dpi;
            this.hdrDescription.Multiline = true;
            this.hdrDescription.Name = "hdrDescription";
            this.hdrDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrDescription.Text = "البيان / الوصف";
            this.hdrDescription.Weight = 4.2D;

            this.hdrTransType.Dpi = dpi;
            this.hdrTransType.Multiline = true;
            this.hdrTransType.Name = "hdrTransType";
            this.hdrTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrTransType.Text = "نوع الحركة";
            this.hdrTransType.Weight = 2.4D;

            this.hdrTransDate.Dpi = dpi;
            this.hdrTransDate.Multiline = true;
            this.hdrTransDate.Name = "hdrTransDate";
            this.hdrTransDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrTransDate.Text = "التاريخ";
            this.hdrTransDate.Weight = 2D;

            this.hdrUser.Dpi = dpi;
            this.hdrUser.Multiline = true;
            this.hdrUser.Name = "hdrUser";
            this.hdrUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrUser.Text = "المستخدم";
            this.hdrUser.Weight = 1.8D;

            this.hdrSafe.Dpi = dpi;
            this.hdrSafe.Multiline = true;
            this.hdrSafe.Name = "hdrSafe";
            this.hdrSafe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrSafe.Text = "الخزنة / الحساب";
            this.hdrSafe.Weight = 2D;

            this.hdrOrderID.Dpi = dpi;
            this.hdrOrderID.Multiline = true;
            this.hdrOrderID.Name = "hdrOrderID";
            this.hdrOrderID.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.hdrOrderID.Text = "رقم الحركة";
            this.hdrOrderID.Weight = 1.2D;

            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.pageInfoTime, this.pageInfoNum, this.lblTotInHdr, this.lblTotInVal, this.lblTotOutHdr, this.lblTotOutVal, this.lblGrandNetHdr, this.lblGrandNetVal
            });
            this.ReportFooter.Dpi = dpi;
            this.ReportFooter.HeightF = 240f;
            this.ReportFooter.Name = "ReportFooter";

            this.pageInfoTime.Dpi = dpi;
            this.pageInfoTime.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfoTime.ForeColor = System.Drawing.Color.Black;
            this.pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175f);
            this.pageInfoTime.Name = "pageInfoTime";
            this.pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoTime.SizeF = new System.Drawing.SizeF(600f, 45f);
            this.pageInfoTime.StylePriority.UseFont = false;
            this.pageInfoTime.StylePriority.UseForeColor = false;
            this.pageInfoTime.StylePriority.UseTextAlignment = false;
            this.pageInfoTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfoTime.TextFormatString = "تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}";

            this.pageInfoNum.Dpi = dpi;
            this.pageInfoNum.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfoNum.ForeColor = System.Drawing.Color.Black;
            this.pageInfoNum.LocationFloat = new DevExpress.Utils.PointFloat(1620F, 175f);
            this.pageInfoNum.Name = "pageInfoNum";
            this.pageInfoNum.SizeF = new System.Drawing.SizeF(400f, 45f);
            this.pageInfoNum.StylePriority.UseFont = false;
            this.pageInfoNum.StylePriority.UseForeColor = false;
            this.pageInfoNum.StylePriority.UseTextAlignment = false;
            this.pageInfoNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoNum.TextFormatString = "صفحة {0} من {1}";

            // Totals
            this.lblTotInHdr.Dpi = dpi;
            this.lblTotInHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInHdr.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 20F);
            this.lblTotInHdr.Multiline = true;
            this.lblTotInHdr.Name = "lblTotInHdr";
            this.lblTotInHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblTotInHdr.SizeF = new System.Drawing.SizeF(500f, 45f);
            this.lblTotInHdr.StylePriority.UseFont = false;
            this.lblTotInHdr.StylePriority.UseTextAlignment = false;
            this.lblTotInHdr.Text = "إجمالي المقبوضات (وارد):";
            this.lblTotInHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblTotInVal.Dpi = dpi;
            this.lblTotInVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyIN])")
            });
            this.lblTotInVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotInVal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotInVal.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 20f);
            this.lblTotInVal.Multiline = true;
            this.lblTotInVal.Name = "lblTotInVal";
            this.lblTotInVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblTotInVal.SizeF = new System.Drawing.SizeF(350f, 45f);
            this.lblTotInVal.StylePriority.UseFont = false;
            this.lblTotInVal.StylePriority.UseForeColor = false;
            this.lblTotInVal.StylePriority.UseTextAlignment = false;
            this.lblTotInVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblTotInVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotInVal.TextFormatString = "{0:N2}";

            this.lblTotOutHdr.Dpi = dpi;
            this.lblTotOutHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutHdr.LocationFloat = new DevExpress.Utils.PointFloat(1520F, 75f);
            this.lblTotOutHdr.Multiline = true;
            this.lblTotOutHdr.Name = "lblTotOutHdr";
            this.lblTotOutHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblTotOutHdr.SizeF = new System.Drawing.SizeF(500f, 45f);
            this.lblTotOutHdr.StylePriority.UseFont = false;
            this.lblTotOutHdr.StylePriority.UseTextAlignment = false;
            this.lblTotOutHdr.Text = "إجمالي المدفوعات (صادر):";
            this.lblTotOutHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblTotOutVal.Dpi = dpi;
            this.lblTotOutVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyOUT])")
            });
            this.lblTotOutVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotOutVal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotOutVal.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 75f);
            this.lblTotOutVal.Multiline = true;
            this.lblTotOutVal.Name = "lblTotOutVal";
            this.lblTotOutVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblTotOutVal.SizeF = new System.Drawing.SizeF(350f, 45f);
            this.lblTotOutVal.StylePriority.UseFont = false;
            this.lblTotOutVal.StylePriority.UseForeColor = false;
            this.lblTotOutVal.StylePriority.UseTextAlignment = false;
            this.lblTotOutVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblTotOutVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblTotOutVal.TextFormatString = "{0:N2}";

            this.lblGrandNetHdr.Dpi = dpi;
            this.lblGrandNetHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetHdr.LocationFloat = new DevExpress.Utils.PointFloat(380F, 45f);
            this.lblGrandNetHdr.Multiline = true;
            this.lblGrandNetHdr.Name = "lblGrandNetHdr";
            this.lblGrandNetHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblGrandNetHdr.SizeF = new System.Drawing.SizeF(500f, 50f);
            this.lblGrandNetHdr.StylePriority.UseFont = false;
            this.lblGrandNetHdr.StylePriority.UseTextAlignment = false;
            this.lblGrandNetHdr.Text = "صافي حركة الخزينة بالفترة:";
            this.lblGrandNetHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblGrandNetVal.Dpi = dpi;
            this.lblGrandNetVal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif(sumSum([MoneyIN]) - sumSum([MoneyOUT]) >= 0, 'DarkGreen', 'Crimson')"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([MoneyIN]) - Sum([MoneyOUT])")
            });
            this.lblGrandNetVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGrandNetVal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45f);
            this.lblGrandNetVal.Multiline = true;
            this.lblGrandNetVal.Name = "lblGrandNetVal";
            this.lblGrandNetVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, dpi);
            this.lblGrandNetVal.SizeF = new System.Drawing.SizeF(360f, 50f);
            this.lblGrandNetVal.StylePriority.UseFont = false;
            this.lblGrandNetVal.StylePriority.UseForeColor = false;
            this.lblGrandNetVal.StylePriority.UseTextAlignment = false;
            this.lblGrandNetVal.Summary = new DevExpress.XtraReports.UI.XRSummary() { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            this.lblGrandNetVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblGrandNetVal.TextFormatString = "{0:N2}";

            // SQL Data Source Configuration
            this.sqlDataSource1.ConnectionName = "DrataLio.Properties.Settings.DrataLioConnectionString";
            this.sqlDataSource1.Name = "sqlDataSource1";

            // Sproc Query
            sqlDataSource1_sp_GetDailyTransactionsReport.Name = "sp_GetDailyTransactionsReport";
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

            sqlDataSource1_sp_GetDailyTransactionsReport.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] {
                queryParameter1, queryParameter2, queryParameter3, queryParameter4
            });
            sqlDataSource1_sp_GetDailyTransactionsReport.StoredProcName = "sp_GetDailyTransactionsReport";

            // Company info query
            customSqlQuery1.Name = "Company_Info";
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");

            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
                sqlDataSource1_sp_GetDailyTransactionsReport, customSqlQuery1
            });
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");

            // Parameters
            DateFrom.Description = "من تاريخ";
            DateFrom.Name = "DateFrom";
            DateTo.Description = "إلى تاريخ";
            DateTo.Name = "DateTo";
            SafeID.Description = "الخزنة";
            SafeID.Name = "SafeID";
            SafeID.Type = typeof(int);
            SafeID.ValueInfo = "0";
            UserName.Description = "المستخدم";
            UserName.Name = "UserName";

            // Report Settings
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin, this.BottomMargin, this.Detail, this.ReportHeader, this.PageHeader, this.ReportFooter
            });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.sqlDataSource1 });
            this.DataMember = "sp_GetDailyTransactionsReport";
            this.DataSource = this.sqlDataSource1;
            this.Dpi = dpi;
            this.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 40f, 25f);
            this.PageHeightF = 2970f; // A4 Height
            this.PageWidthF = 2100f;  // A4 Width
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                DateFrom, DateTo, SafeID, UserName
            });
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.SnapGridSize = 25F;
            this.Version = "25.1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
                new DevExpress.XtraReports.UI.XRWatermark() { Id = "Watermark1" }
            });
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_DailyTransactions_BeforePrint);

            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
