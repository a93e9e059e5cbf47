namespace DrataLio.RPT
{
    partial class RPT_CustomersDebtSummary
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
            this.hdrPartyID = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrPartyName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrPhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalDue = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTotalPaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPartyID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPartyName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalDue = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalPaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotals = new DevExpress.XtraReports.UI.XRLabel();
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
            this.hdrPartyID,
            this.hdrPartyName,
            this.hdrPhone,
            this.hdrTotalDue,
            this.hdrTotalPaid,
            this.hdrBalance});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            this.hdrPartyID.Name = "hdrPartyID";
            this.hdrPartyID.Text = "الرقم";
            this.hdrPartyID.Weight = 0.8D;
            this.hdrPartyName.Name = "hdrPartyName";
            this.hdrPartyName.Text = "الاسم";
            this.hdrPartyName.Weight = 3.0D;
            this.hdrPhone.Name = "hdrPhone";
            this.hdrPhone.Text = "الهاتف";
            this.hdrPhone.Weight = 1.5D;
            this.hdrTotalDue.Name = "hdrTotalDue";
            this.hdrTotalDue.Text = "إجمالي الذمم";
            this.hdrTotalDue.Weight = 1.3D;
            this.hdrTotalPaid.Name = "hdrTotalPaid";
            this.hdrTotalPaid.Text = "المدفوع";
            this.hdrTotalPaid.Weight = 1.3D;
            this.hdrBalance.Name = "hdrBalance";
            this.hdrBalance.Text = "الرصيد المستحق";
            this.hdrBalance.Weight = 1.4D;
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
            this.cellPartyID,
            this.cellPartyName,
            this.cellPhone,
            this.cellTotalDue,
            this.cellTotalPaid,
            this.cellBalance});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            this.cellPartyID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Party_ID]")});
            this.cellPartyID.Name = "cellPartyID";
            this.cellPartyID.Weight = 0.8D;
            this.cellPartyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Party_Name]")});
            this.cellPartyName.Name = "cellPartyName";
            this.cellPartyName.Weight = 3.0D;
            this.cellPhone.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Phone]")});
            this.cellPhone.Name = "cellPhone";
            this.cellPhone.Weight = 1.5D;
            this.cellTotalDue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Due]")});
            this.cellTotalDue.Name = "cellTotalDue";
            this.cellTotalDue.TextFormatString = "{0:N2}";
            this.cellTotalDue.Weight = 1.3D;
            this.cellTotalPaid.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Paid]")});
            this.cellTotalPaid.Name = "cellTotalPaid";
            this.cellTotalPaid.TextFormatString = "{0:N2}";
            this.cellTotalPaid.Weight = 1.3D;
            this.cellBalance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Balance]")});
            this.cellBalance.Name = "cellBalance";
            this.cellBalance.TextFormatString = "{0:N2}";
            this.cellBalance.Weight = 1.4D;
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
            // RPT_CustomersDebtSummary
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
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_CustomersDebtSummary_BeforePrint);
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
        private DevExpress.XtraReports.UI.XRTableCell hdrPartyID;
        private DevExpress.XtraReports.UI.XRTableCell hdrPartyName;
        private DevExpress.XtraReports.UI.XRTableCell hdrPhone;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalDue;
        private DevExpress.XtraReports.UI.XRTableCell hdrTotalPaid;
        private DevExpress.XtraReports.UI.XRTableCell hdrBalance;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellPartyID;
        private DevExpress.XtraReports.UI.XRTableCell cellPartyName;
        private DevExpress.XtraReports.UI.XRTableCell cellPhone;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalDue;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalPaid;
        private DevExpress.XtraReports.UI.XRTableCell cellBalance;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotals;
    }
}
