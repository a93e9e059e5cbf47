namespace DrataLio.RPT
{
    partial class RPT_BarCode_LBL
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblProdName = new DevExpress.XtraReports.UI.XRLabel();
            this.barCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblPrice = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblProdName,
            this.barCode,
            this.lblPrice});
            this.Detail.HeightF = 250F;
            this.Detail.Name = "Detail";
            // 
            // lblProdName
            // 
            this.lblProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProdName]")});
            this.lblProdName.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblProdName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.SizeF = new System.Drawing.SizeF(400F, 60F);
            this.lblProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // barCode
            // 
            this.barCode.AutoModule = true;
            this.barCode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Barcode]")});
            this.barCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.barCode.Name = "barCode";
            this.barCode.SizeF = new System.Drawing.SizeF(400F, 130F);
            this.barCode.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.barCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblPrice
            // 
            this.lblPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0:N2} {1}', [Price], [CURR])")});
            this.lblPrice.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190F);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.SizeF = new System.Drawing.SizeF(400F, 60F);
            this.lblPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // RPT_BarCode_LBL
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
            this.PageHeight = 250;
            this.PageWidth = 400;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.ShowPrintMarginsWarning = false;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblProdName;
        private DevExpress.XtraReports.UI.XRBarCode barCode;
        private DevExpress.XtraReports.UI.XRLabel lblPrice;
    }
}
