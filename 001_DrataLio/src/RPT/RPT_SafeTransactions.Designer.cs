namespace DrataLio.RPT
{
    partial class RPT_SafeTransactions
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
            this.hdrOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrSafeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTransOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellOrderID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSafeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransType = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTransOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.prmSafeID = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmDateFrom = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmDateTo = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.hdrOrderID,
            this.hdrTransDate,
            this.hdrSafeName,
            this.hdrTransType,
            this.hdrDescription,
            this.hdrTransIn,
            this.hdrTransOut,
            this.hdrUser});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            this.hdrOrderID.Name = "hdrOrderID";
            this.hdrOrderID.Text = "الرقم";
            this.hdrOrderID.Weight = 0.7D;
            this.hdrTransDate.Name = "hdrTransDate";
            this.hdrTransDate.Text = "التاريخ";
            this.hdrTransDate.Weight = 1.1D;
            this.hdrSafeName.Name = "hdrSafeName";
            this.hdrSafeName.Text = "الخزينة";
            this.hdrSafeName.Weight = 1.3D;
            this.hdrTransType.Name = "hdrTransType";
            this.hdrTransType.Text = "النوع";
            this.hdrTransType.Weight = 1.3D;
            this.hdrDescription.Name = "hdrDescription";
            this.hdrDescription.Text = "البيان";
            this.hdrDescription.Weight = 2.4D;
            this.hdrTransIn.Name = "hdrTransIn";
            this.hdrTransIn.Text = "وارد";
            this.hdrTransIn.Weight = 1.0D;
            this.hdrTransOut.Name = "hdrTransOut";
            this.hdrTransOut.Text = "صادر";
            this.hdrTransOut.Weight = 1.0D;
            this.hdrUser.Name = "hdrUser";
            this.hdrUser.Text = "المستخدم";
            this.hdrUser.Weight = 1.1D;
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
            this.cellOrderID,
            this.cellTransDate,
            this.cellSafeName,
            this.cellTransType,
            this.cellDescription,
            this.cellTransIn,
            this.cellTransOut,
            this.cellUser});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            this.cellOrderID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderID]")});
            this.cellOrderID.Name = "cellOrderID";
            this.cellOrderID.Weight = 0.7D;
            this.cellTransDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Trans_Date]")});
            this.cellTransDate.Name = "cellTransDate";
            this.cellTransDate.TextFormatString = "{0:yyyy/MM/dd}";
            this.cellTransDate.Weight = 1.1D;
            this.cellSafeName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SafeName]")});
            this.cellSafeName.Name = "cellSafeName";
            this.cellSafeName.Weight = 1.3D;
            this.cellTransType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Trans_Type]")});
            this.cellTransType.Name = "cellTransType";
            this.cellTransType.Weight = 1.3D;
            this.cellDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Trans_Description]")});
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.Weight = 2.4D;
            this.cellTransIn.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Trans_IN]")});
            this.cellTransIn.Name = "cellTransIn";
            this.cellTransIn.TextFormatString = "{0:N2}";
            this.cellTransIn.Weight = 1.0D;
            this.cellTransOut.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Trans_OUT]")});
            this.cellTransOut.Name = "cellTransOut";
            this.cellTransOut.TextFormatString = "{0:N2}";
            this.cellTransOut.Weight = 1.0D;
            this.cellUser.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[USR]")});
            this.cellUser.Name = "cellUser";
            this.cellUser.Weight = 1.1D;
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
            // prmSafeID
            // 
            this.prmSafeID.Name = "SafeID";
            this.prmSafeID.Type = typeof(int);
            this.prmSafeID.ValueInfo = "0";
            this.prmSafeID.Visible = false;
            // 
            // prmDateFrom
            // 
            this.prmDateFrom.Name = "DateFrom";
            this.prmDateFrom.Type = typeof(string);
            this.prmDateFrom.Visible = false;
            // 
            // prmDateTo
            // 
            this.prmDateTo.Name = "DateTo";
            this.prmDateTo.Type = typeof(string);
            this.prmDateTo.Visible = false;
            // 
            // RPT_SafeTransactions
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
            this.prmSafeID,
            this.prmDateFrom,
            this.prmDateTo});
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_SafeTransactions_BeforePrint);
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
        private DevExpress.XtraReports.UI.XRTableCell hdrOrderID;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransDate;
        private DevExpress.XtraReports.UI.XRTableCell hdrSafeName;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransType;
        private DevExpress.XtraReports.UI.XRTableCell hdrDescription;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransIn;
        private DevExpress.XtraReports.UI.XRTableCell hdrTransOut;
        private DevExpress.XtraReports.UI.XRTableCell hdrUser;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellOrderID;
        private DevExpress.XtraReports.UI.XRTableCell cellTransDate;
        private DevExpress.XtraReports.UI.XRTableCell cellSafeName;
        private DevExpress.XtraReports.UI.XRTableCell cellTransType;
        private DevExpress.XtraReports.UI.XRTableCell cellDescription;
        private DevExpress.XtraReports.UI.XRTableCell cellTransIn;
        private DevExpress.XtraReports.UI.XRTableCell cellTransOut;
        private DevExpress.XtraReports.UI.XRTableCell cellUser;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotals;
        private DevExpress.XtraReports.Parameters.Parameter prmSafeID;
        private DevExpress.XtraReports.Parameters.Parameter prmDateFrom;
        private DevExpress.XtraReports.Parameters.Parameter prmDateTo;
    }
}
