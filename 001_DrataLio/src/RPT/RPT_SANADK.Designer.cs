namespace DrataLio.RPT
{
    partial class RPT_SANADK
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
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrParty = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCurrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrReason = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellParty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCurrName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReason = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.prmRVID = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompName,
            this.lblCompInfo,
            this.lblTitle,
            this.lblDocInfo});
            this.ReportHeader.HeightF = 140F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("Tahoma", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(747F, 28F);
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompInfo
            // 
            this.lblCompInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblCompInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28F);
            this.lblCompInfo.Name = "lblCompInfo";
            this.lblCompInfo.SizeF = new System.Drawing.SizeF(747F, 22F);
            this.lblCompInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.SizeF = new System.Drawing.SizeF(747F, 30F);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            // 
            // lblDocInfo
            // 
            this.lblDocInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.lblDocInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.lblDocInfo.Multiline = true;
            this.lblDocInfo.Name = "lblDocInfo";
            this.lblDocInfo.SizeF = new System.Drawing.SizeF(747F, 46F);
            this.lblDocInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.PageHeader.HeightF = 26F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tblHeader
            // 
            this.tblHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(747F, 26F);
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hdrParty,
            this.hdrMoney,
            this.hdrCurrName,
            this.hdrReason,
            this.hdrOrderID});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            this.hdrParty.Name = "hdrParty";
            this.hdrParty.Text = "الاسم";
            this.hdrParty.Weight = 2.4D;
            this.hdrMoney.Name = "hdrMoney";
            this.hdrMoney.Text = "المبلغ";
            this.hdrMoney.Weight = 1.2D;
            this.hdrCurrName.Name = "hdrCurrName";
            this.hdrCurrName.Text = "العملة";
            this.hdrCurrName.Weight = 1.0D;
            this.hdrReason.Name = "hdrReason";
            this.hdrReason.Text = "البيان";
            this.hdrReason.Weight = 3.0D;
            this.hdrOrderID.Name = "hdrOrderID";
            this.hdrOrderID.Text = "رقم الفاتورة";
            this.hdrOrderID.Weight = 1.0D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(747F, 24F);
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellParty,
            this.cellMoney,
            this.cellCurrName,
            this.cellReason,
            this.cellOrderID});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            this.cellParty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Party]")});
            this.cellParty.Name = "cellParty";
            this.cellParty.Weight = 2.4D;
            this.cellMoney.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Money]")});
            this.cellMoney.Name = "cellMoney";
            this.cellMoney.TextFormatString = "{0:N2}";
            this.cellMoney.Weight = 1.2D;
            this.cellCurrName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Curr_Name]")});
            this.cellCurrName.Name = "cellCurrName";
            this.cellCurrName.Weight = 1.0D;
            this.cellReason.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Reason]")});
            this.cellReason.Name = "cellReason";
            this.cellReason.Weight = 3.0D;
            this.cellOrderID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Order_ID]")});
            this.cellOrderID.Name = "cellOrderID";
            this.cellOrderID.Weight = 1.0D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotals});
            this.ReportFooter.HeightF = 60F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblTotals
            // 
            this.lblTotals.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.lblTotals.Multiline = true;
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.SizeF = new System.Drawing.SizeF(747F, 48F);
            this.lblTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // prmRVID
            // 
            this.prmRVID.Name = "RVID";
            this.prmRVID.Type = typeof(int);
            this.prmRVID.ValueInfo = "0";
            this.prmRVID.Visible = false;
            // 
            // RPT_SANADK
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter});
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 30F, 30F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmRVID});
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_SANADK_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompInfo;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDocInfo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrParty;
        private DevExpress.XtraReports.UI.XRTableCell hdrMoney;
        private DevExpress.XtraReports.UI.XRTableCell hdrCurrName;
        private DevExpress.XtraReports.UI.XRTableCell hdrReason;
        private DevExpress.XtraReports.UI.XRTableCell hdrOrderID;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellParty;
        private DevExpress.XtraReports.UI.XRTableCell cellMoney;
        private DevExpress.XtraReports.UI.XRTableCell cellCurrName;
        private DevExpress.XtraReports.UI.XRTableCell cellReason;
        private DevExpress.XtraReports.UI.XRTableCell cellOrderID;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotals;
        private DevExpress.XtraReports.Parameters.Parameter prmRVID;
    }
}
