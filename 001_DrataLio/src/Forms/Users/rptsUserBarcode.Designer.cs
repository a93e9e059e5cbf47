namespace DrataLio.Forms.Users
{
    partial class rptsUserBarcode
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
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserType = new DevExpress.XtraReports.UI.XRLabel();
            this.barCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblUserId = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCompName,
            this.lblUserName,
            this.lblUserType,
            this.barCode,
            this.lblUserId});
            this.Detail.HeightF = 196F;
            this.Detail.Name = "Detail";
            // 
            // lblCompName
            // 
            this.lblCompName.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(315F, 30F);
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUserName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.SizeF = new System.Drawing.SizeF(315F, 26F);
            this.lblUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUserType
            // 
            this.lblUserType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.SizeF = new System.Drawing.SizeF(315F, 22F);
            this.lblUserType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // barCode
            // 
            this.barCode.AutoModule = true;
            this.barCode.LocationFloat = new DevExpress.Utils.PointFloat(20F, 86F);
            this.barCode.Name = "barCode";
            this.barCode.SizeF = new System.Drawing.SizeF(275F, 80F);
            this.barCode.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.barCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblUserId
            // 
            this.lblUserId.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblUserId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.SizeF = new System.Drawing.SizeF(315F, 22F);
            this.lblUserId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rptsUserBarcode
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 10F);
            this.PageHeight = 216;
            this.PageWidth = 335;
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
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblUserName;
        private DevExpress.XtraReports.UI.XRLabel lblUserType;
        private DevExpress.XtraReports.UI.XRBarCode barCode;
        private DevExpress.XtraReports.UI.XRLabel lblUserId;
    }
}
