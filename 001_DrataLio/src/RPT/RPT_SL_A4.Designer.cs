namespace DrataLio.RPT
{
    partial class RPT_SL_A4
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
            this.hdrLineNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLineNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTotals = new DevExpress.XtraReports.UI.XRLabel();
            this.prmId = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.hdrLineNo,
            this.hdrProdName,
            this.hdrUnitName,
            this.hdrQty,
            this.hdrPrice,
            this.hdrDiscount,
            this.hdrLineTotal});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            this.hdrLineNo.Name = "hdrLineNo";
            this.hdrLineNo.Text = "#";
            this.hdrLineNo.Weight = 0.5D;
            this.hdrProdName.Name = "hdrProdName";
            this.hdrProdName.Text = "الصنف";
            this.hdrProdName.Weight = 3.2D;
            this.hdrUnitName.Name = "hdrUnitName";
            this.hdrUnitName.Text = "الوحدة";
            this.hdrUnitName.Weight = 1.1D;
            this.hdrQty.Name = "hdrQty";
            this.hdrQty.Text = "الكمية";
            this.hdrQty.Weight = 1.0D;
            this.hdrPrice.Name = "hdrPrice";
            this.hdrPrice.Text = "السعر";
            this.hdrPrice.Weight = 1.1D;
            this.hdrDiscount.Name = "hdrDiscount";
            this.hdrDiscount.Text = "الخصم";
            this.hdrDiscount.Weight = 1.0D;
            this.hdrLineTotal.Name = "hdrLineTotal";
            this.hdrLineTotal.Text = "الإجمالي";
            this.hdrLineTotal.Weight = 1.3D;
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
            this.cellLineNo,
            this.cellProdName,
            this.cellUnitName,
            this.cellQty,
            this.cellPrice,
            this.cellDiscount,
            this.cellLineTotal});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            this.cellLineNo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Line_No]")});
            this.cellLineNo.Name = "cellLineNo";
            this.cellLineNo.Weight = 0.5D;
            this.cellProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Weight = 3.2D;
            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Name]")});
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.Weight = 1.1D;
            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Qty]")});
            this.cellQty.Name = "cellQty";
            this.cellQty.TextFormatString = "{0:0.###}";
            this.cellQty.Weight = 1.0D;
            this.cellPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Price]")});
            this.cellPrice.Name = "cellPrice";
            this.cellPrice.TextFormatString = "{0:N2}";
            this.cellPrice.Weight = 1.1D;
            this.cellDiscount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Discount]")});
            this.cellDiscount.Name = "cellDiscount";
            this.cellDiscount.TextFormatString = "{0:N2}";
            this.cellDiscount.Weight = 1.0D;
            this.cellLineTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Line_Total]")});
            this.cellLineTotal.Name = "cellLineTotal";
            this.cellLineTotal.TextFormatString = "{0:N2}";
            this.cellLineTotal.Weight = 1.3D;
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
            // prmId
            // 
            this.prmId.Name = "id";
            this.prmId.Type = typeof(int);
            this.prmId.ValueInfo = "0";
            this.prmId.Visible = false;
            // 
            // RPT_SL_A4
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
            this.prmId});
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_SL_A4_BeforePrint);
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
        private DevExpress.XtraReports.UI.XRTableCell hdrLineNo;
        private DevExpress.XtraReports.UI.XRTableCell hdrProdName;
        private DevExpress.XtraReports.UI.XRTableCell hdrUnitName;
        private DevExpress.XtraReports.UI.XRTableCell hdrQty;
        private DevExpress.XtraReports.UI.XRTableCell hdrPrice;
        private DevExpress.XtraReports.UI.XRTableCell hdrDiscount;
        private DevExpress.XtraReports.UI.XRTableCell hdrLineTotal;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellLineNo;
        private DevExpress.XtraReports.UI.XRTableCell cellProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellUnitName;
        private DevExpress.XtraReports.UI.XRTableCell cellQty;
        private DevExpress.XtraReports.UI.XRTableCell cellPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellDiscount;
        private DevExpress.XtraReports.UI.XRTableCell cellLineTotal;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTotals;
        private DevExpress.XtraReports.Parameters.Parameter prmId;
    }
}
