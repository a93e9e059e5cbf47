namespace DrataLio.Forms.Stock
{
    partial class rptPhysicalStocktake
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
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlMeta = new DevExpress.XtraReports.UI.XRPanel();
            this.lblSessionID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatusBadge = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStockDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlKpis = new DevExpress.XtraReports.UI.XRPanel();
            this.lblTotalCountedTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCountedVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMatchedTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMatchedVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiscrepanciesTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiscrepanciesVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetVarianceCostTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetVarianceCostVal = new DevExpress.XtraReports.UI.XRLabel();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellH_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_ProdId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellD_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_ProdId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellF_Label = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_SysQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_CountedQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_VarianceQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_CostEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_VarianceCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblSystemFooter = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picLogo,
            this.lblCompName,
            this.lblCompAddress,
            this.lblCompPhone,
            this.lblReportTitle,
            this.pnlMeta,
            this.pnlKpis});
            this.ReportHeader.HeightF = 240F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picLogo
            // 
            this.picLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(150F, 65F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(487F, 0F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(300F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.25F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(487F, 24F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.25F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(487F, 42F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(300F, 18F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.White;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(787F, 34F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "تقرير جرد المخزون الفعلي والتدقيق";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlMeta
            // 
            this.pnlMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlMeta.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.pnlMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlMeta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSessionID,
            this.lblStatusBadge,
            this.lblStoreName,
            this.lblStockDate,
            this.lblUserName,
            this.lblNotes});
            this.pnlMeta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 110F);
            this.pnlMeta.Name = "pnlMeta";
            this.pnlMeta.SizeF = new System.Drawing.SizeF(787F, 62F);
            this.pnlMeta.StylePriority.UseBackColor = false;
            this.pnlMeta.StylePriority.UseBorderColor = false;
            this.pnlMeta.StylePriority.UseBorders = false;
            // 
            // lblSessionID
            // 
            this.lblSessionID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSessionID.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSessionID.LocationFloat = new DevExpress.Utils.PointFloat(587F, 6F);
            this.lblSessionID.Name = "lblSessionID";
            this.lblSessionID.SizeF = new System.Drawing.SizeF(190F, 22F);
            this.lblSessionID.StylePriority.UseBorders = false;
            this.lblSessionID.StylePriority.UseFont = false;
            this.lblSessionID.Text = "رقم الجلسة: #";
            // 
            // lblStoreName
            // 
            this.lblStoreName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblStoreName.LocationFloat = new DevExpress.Utils.PointFloat(320F, 6F);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.SizeF = new System.Drawing.SizeF(250F, 22F);
            this.lblStoreName.StylePriority.UseBorders = false;
            this.lblStoreName.StylePriority.UseFont = false;
            this.lblStoreName.Text = "المستودع: ";
            // 
            // lblStockDate
            // 
            this.lblStockDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStockDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblStockDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 6F);
            this.lblStockDate.Name = "lblStockDate";
            this.lblStockDate.SizeF = new System.Drawing.SizeF(290F, 22F);
            this.lblStockDate.StylePriority.UseBorders = false;
            this.lblStockDate.StylePriority.UseFont = false;
            this.lblStockDate.Text = "تاريخ الجرد: ";
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStatusBadge.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblStatusBadge.LocationFloat = new DevExpress.Utils.PointFloat(587F, 32F);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.SizeF = new System.Drawing.SizeF(190F, 22F);
            this.lblStatusBadge.StylePriority.UseBorders = false;
            this.lblStatusBadge.StylePriority.UseFont = false;
            this.lblStatusBadge.Text = "حالة الجلسة: ";
            // 
            // lblUserName
            // 
            this.lblUserName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUserName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblUserName.LocationFloat = new DevExpress.Utils.PointFloat(320F, 32F);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.SizeF = new System.Drawing.SizeF(250F, 22F);
            this.lblUserName.StylePriority.UseBorders = false;
            this.lblUserName.StylePriority.UseFont = false;
            this.lblUserName.Text = "القائم بالجرد: ";
            // 
            // lblNotes
            // 
            this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNotes.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(10F, 32F);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.SizeF = new System.Drawing.SizeF(290F, 22F);
            this.lblNotes.StylePriority.UseBorders = false;
            this.lblNotes.StylePriority.UseFont = false;
            this.lblNotes.Text = "ملاحظات: ";
            // 
            // pnlKpis
            // 
            this.pnlKpis.BackColor = System.Drawing.Color.White;
            this.pnlKpis.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.pnlKpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalCountedTitle,
            this.lblTotalCountedVal,
            this.lblMatchedTitle,
            this.lblMatchedVal,
            this.lblDiscrepanciesTitle,
            this.lblDiscrepanciesVal,
            this.lblNetVarianceCostTitle,
            this.lblNetVarianceCostVal});
            this.pnlKpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178F);
            this.pnlKpis.Name = "pnlKpis";
            this.pnlKpis.SizeF = new System.Drawing.SizeF(787F, 54F);
            this.pnlKpis.StylePriority.UseBackColor = false;
            this.pnlKpis.StylePriority.UseBorderColor = false;
            this.pnlKpis.StylePriority.UseBorders = false;
            // 
            // lblTotalCountedTitle
            // 
            this.lblTotalCountedTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCountedTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblTotalCountedTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTotalCountedTitle.LocationFloat = new DevExpress.Utils.PointFloat(600F, 4F);
            this.lblTotalCountedTitle.Name = "lblTotalCountedTitle";
            this.lblTotalCountedTitle.SizeF = new System.Drawing.SizeF(177F, 18F);
            this.lblTotalCountedTitle.StylePriority.UseBorders = false;
            this.lblTotalCountedTitle.StylePriority.UseFont = false;
            this.lblTotalCountedTitle.StylePriority.UseForeColor = false;
            this.lblTotalCountedTitle.StylePriority.UseTextAlignment = false;
            this.lblTotalCountedTitle.Text = "إجمالي الأصناف";
            this.lblTotalCountedTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalCountedVal
            // 
            this.lblTotalCountedVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCountedVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalCountedVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblTotalCountedVal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 22F);
            this.lblTotalCountedVal.Name = "lblTotalCountedVal";
            this.lblTotalCountedVal.SizeF = new System.Drawing.SizeF(177F, 24F);
            this.lblTotalCountedVal.StylePriority.UseBorders = false;
            this.lblTotalCountedVal.StylePriority.UseFont = false;
            this.lblTotalCountedVal.StylePriority.UseForeColor = false;
            this.lblTotalCountedVal.StylePriority.UseTextAlignment = false;
            this.lblTotalCountedVal.Text = "0";
            this.lblTotalCountedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMatchedTitle
            // 
            this.lblMatchedTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMatchedTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblMatchedTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblMatchedTitle.LocationFloat = new DevExpress.Utils.PointFloat(400F, 4F);
            this.lblMatchedTitle.Name = "lblMatchedTitle";
            this.lblMatchedTitle.SizeF = new System.Drawing.SizeF(190F, 18F);
            this.lblMatchedTitle.StylePriority.UseBorders = false;
            this.lblMatchedTitle.StylePriority.UseFont = false;
            this.lblMatchedTitle.StylePriority.UseForeColor = false;
            this.lblMatchedTitle.StylePriority.UseTextAlignment = false;
            this.lblMatchedTitle.Text = "الأصناف المطابقة";
            this.lblMatchedTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMatchedVal
            // 
            this.lblMatchedVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMatchedVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblMatchedVal.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.lblMatchedVal.LocationFloat = new DevExpress.Utils.PointFloat(400F, 22F);
            this.lblMatchedVal.Name = "lblMatchedVal";
            this.lblMatchedVal.SizeF = new System.Drawing.SizeF(190F, 24F);
            this.lblMatchedVal.StylePriority.UseBorders = false;
            this.lblMatchedVal.StylePriority.UseFont = false;
            this.lblMatchedVal.StylePriority.UseForeColor = false;
            this.lblMatchedVal.StylePriority.UseTextAlignment = false;
            this.lblMatchedVal.Text = "0";
            this.lblMatchedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDiscrepanciesTitle
            // 
            this.lblDiscrepanciesTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDiscrepanciesTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblDiscrepanciesTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDiscrepanciesTitle.LocationFloat = new DevExpress.Utils.PointFloat(200F, 4F);
            this.lblDiscrepanciesTitle.Name = "lblDiscrepanciesTitle";
            this.lblDiscrepanciesTitle.SizeF = new System.Drawing.SizeF(190F, 18F);
            this.lblDiscrepanciesTitle.StylePriority.UseBorders = false;
            this.lblDiscrepanciesTitle.StylePriority.UseFont = false;
            this.lblDiscrepanciesTitle.StylePriority.UseForeColor = false;
            this.lblDiscrepanciesTitle.StylePriority.UseTextAlignment = false;
            this.lblDiscrepanciesTitle.Text = "الأصناف غير المطابقة";
            this.lblDiscrepanciesTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDiscrepanciesVal
            // 
            this.lblDiscrepanciesVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDiscrepanciesVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDiscrepanciesVal.ForeColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.lblDiscrepanciesVal.LocationFloat = new DevExpress.Utils.PointFloat(200F, 22F);
            this.lblDiscrepanciesVal.Name = "lblDiscrepanciesVal";
            this.lblDiscrepanciesVal.SizeF = new System.Drawing.SizeF(190F, 24F);
            this.lblDiscrepanciesVal.StylePriority.UseBorders = false;
            this.lblDiscrepanciesVal.StylePriority.UseFont = false;
            this.lblDiscrepanciesVal.StylePriority.UseForeColor = false;
            this.lblDiscrepanciesVal.StylePriority.UseTextAlignment = false;
            this.lblDiscrepanciesVal.Text = "0";
            this.lblDiscrepanciesVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNetVarianceCostTitle
            // 
            this.lblNetVarianceCostTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetVarianceCostTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblNetVarianceCostTitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNetVarianceCostTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4F);
            this.lblNetVarianceCostTitle.Name = "lblNetVarianceCostTitle";
            this.lblNetVarianceCostTitle.SizeF = new System.Drawing.SizeF(180F, 18F);
            this.lblNetVarianceCostTitle.StylePriority.UseBorders = false;
            this.lblNetVarianceCostTitle.StylePriority.UseFont = false;
            this.lblNetVarianceCostTitle.StylePriority.UseForeColor = false;
            this.lblNetVarianceCostTitle.StylePriority.UseTextAlignment = false;
            this.lblNetVarianceCostTitle.Text = "صافي قيمة الفارق";
            this.lblNetVarianceCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNetVarianceCostVal
            // 
            this.lblNetVarianceCostVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetVarianceCostVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetVarianceCostVal.ForeColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.lblNetVarianceCostVal.LocationFloat = new DevExpress.Utils.PointFloat(10F, 22F);
            this.lblNetVarianceCostVal.Name = "lblNetVarianceCostVal";
            this.lblNetVarianceCostVal.SizeF = new System.Drawing.SizeF(180F, 24F);
            this.lblNetVarianceCostVal.StylePriority.UseBorders = false;
            this.lblNetVarianceCostVal.StylePriority.UseFont = false;
            this.lblNetVarianceCostVal.StylePriority.UseForeColor = false;
            this.lblNetVarianceCostVal.StylePriority.UseTextAlignment = false;
            this.lblNetVarianceCostVal.Text = "$0.00";
            this.lblNetVarianceCostVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(787F, 30F);
            this.tableHeader.StylePriority.UseBackColor = false;
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = false;
            this.tableHeader.StylePriority.UseTextAlignment = false;
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellH_Seq,
            this.cellH_ProdId,
            this.cellH_Barcode,
            this.cellH_ProdName,
            this.cellH_Unit,
            this.cellH_SysQty,
            this.cellH_CountedQty,
            this.cellH_VarianceQty,
            this.cellH_Cost,
            this.cellH_VarianceCost,
            this.cellH_Notes});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // cellH_Seq
            // 
            this.cellH_Seq.Name = "cellH_Seq";
            this.cellH_Seq.Text = "م";
            this.cellH_Seq.Weight = 0.3811944091486658D;
            // 
            // cellH_ProdId
            // 
            this.cellH_ProdId.Name = "cellH_ProdId";
            this.cellH_ProdId.Text = "رقم الصنف";
            this.cellH_ProdId.Weight = 0.698856416772554D;
            // 
            // cellH_Barcode
            // 
            this.cellH_Barcode.Name = "cellH_Barcode";
            this.cellH_Barcode.Text = "الباركود";
            this.cellH_Barcode.Weight = 1.08005082592122D;
            // 
            // cellH_ProdName
            // 
            this.cellH_ProdName.Name = "cellH_ProdName";
            this.cellH_ProdName.Text = "اسم الصنف";
            this.cellH_ProdName.Weight = 2.16010165184244D;
            // 
            // cellH_Unit
            // 
            this.cellH_Unit.Name = "cellH_Unit";
            this.cellH_Unit.Text = "الوحدة";
            this.cellH_Unit.Weight = 0.5717916137229987D;
            // 
            // cellH_SysQty
            // 
            this.cellH_SysQty.Name = "cellH_SysQty";
            this.cellH_SysQty.Text = "رصيد النظام";
            this.cellH_SysQty.Weight = 0.7623888182973316D;
            // 
            // cellH_CountedQty
            // 
            this.cellH_CountedQty.Name = "cellH_CountedQty";
            this.cellH_CountedQty.Text = "العدد الفعلي";
            this.cellH_CountedQty.Weight = 0.7623888182973316D;
            // 
            // cellH_VarianceQty
            // 
            this.cellH_VarianceQty.Name = "cellH_VarianceQty";
            this.cellH_VarianceQty.Text = "الفارق";
            this.cellH_VarianceQty.Weight = 0.7623888182973316D;
            // 
            // cellH_Cost
            // 
            this.cellH_Cost.Name = "cellH_Cost";
            this.cellH_Cost.Text = "التكلفة";
            this.cellH_Cost.Weight = 0.698856416772554D;
            // 
            // cellH_VarianceCost
            // 
            this.cellH_VarianceCost.Name = "cellH_VarianceCost";
            this.cellH_VarianceCost.Text = "قيمة الفارق";
            this.cellH_VarianceCost.Weight = 0.9529860228716646D;
            // 
            // cellH_Notes
            // 
            this.cellH_Notes.Name = "cellH_Notes";
            this.cellH_Notes.Text = "ملاحظات";
            this.cellH_Notes.Weight = 1.1689961880559085D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(787F, 24F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellD_Seq,
            this.cellD_ProdId,
            this.cellD_Barcode,
            this.cellD_ProdName,
            this.cellD_Unit,
            this.cellD_SysQty,
            this.cellD_CountedQty,
            this.cellD_VarianceQty,
            this.cellD_Cost,
            this.cellD_VarianceCost,
            this.cellD_Notes});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellD_Seq
            // 
            this.cellD_Seq.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Seq]")});
            this.cellD_Seq.Name = "cellD_Seq";
            this.cellD_Seq.Weight = 0.3811944091486658D;
            // 
            // cellD_ProdId
            // 
            this.cellD_ProdId.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_ID]")});
            this.cellD_ProdId.Name = "cellD_ProdId";
            this.cellD_ProdId.Weight = 0.698856416772554D;
            // 
            // cellD_Barcode
            // 
            this.cellD_Barcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Barcode]")});
            this.cellD_Barcode.Name = "cellD_Barcode";
            this.cellD_Barcode.Weight = 1.08005082592122D;
            // 
            // cellD_ProdName
            // 
            this.cellD_ProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellD_ProdName.Name = "cellD_ProdName";
            this.cellD_ProdName.StylePriority.UseTextAlignment = false;
            this.cellD_ProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellD_ProdName.Weight = 2.16010165184244D;
            // 
            // cellD_Unit
            // 
            this.cellD_Unit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Name]")});
            this.cellD_Unit.Name = "cellD_Unit";
            this.cellD_Unit.Weight = 0.5717916137229987D;
            // 
            // cellD_SysQty
            // 
            this.cellD_SysQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[System_Qty]")});
            this.cellD_SysQty.Name = "cellD_SysQty";
            this.cellD_SysQty.TextFormatString = "{0:N2}";
            this.cellD_SysQty.Weight = 0.7623888182973316D;
            // 
            // cellD_CountedQty
            // 
            this.cellD_CountedQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Counted_Qty]")});
            this.cellD_CountedQty.Name = "cellD_CountedQty";
            this.cellD_CountedQty.TextFormatString = "{0:N2}";
            this.cellD_CountedQty.Weight = 0.7623888182973316D;
            // 
            // cellD_VarianceQty
            // 
            this.cellD_VarianceQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Variance_Qty]")});
            this.cellD_VarianceQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellD_VarianceQty.Name = "cellD_VarianceQty";
            this.cellD_VarianceQty.StylePriority.UseFont = false;
            this.cellD_VarianceQty.TextFormatString = "{0:N2}";
            this.cellD_VarianceQty.Weight = 0.7623888182973316D;
            // 
            // cellD_Cost
            // 
            this.cellD_Cost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Cost]")});
            this.cellD_Cost.Name = "cellD_Cost";
            this.cellD_Cost.TextFormatString = "{0:N2}";
            this.cellD_Cost.Weight = 0.698856416772554D;
            // 
            // cellD_VarianceCost
            // 
            this.cellD_VarianceCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Variance_Cost]")});
            this.cellD_VarianceCost.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellD_VarianceCost.Name = "cellD_VarianceCost";
            this.cellD_VarianceCost.StylePriority.UseFont = false;
            this.cellD_VarianceCost.TextFormatString = "{0:N2}";
            this.cellD_VarianceCost.Weight = 0.9529860228716646D;
            // 
            // cellD_Notes
            // 
            this.cellD_Notes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Notes]")});
            this.cellD_Notes.Name = "cellD_Notes";
            this.cellD_Notes.StylePriority.UseTextAlignment = false;
            this.cellD_Notes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellD_Notes.Weight = 1.1689961880559085D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableFooter});
            this.ReportFooter.HeightF = 30F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tableFooter
            // 
            this.tableFooter.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableFooter.BorderColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.tableFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableFooter.Name = "tableFooter";
            this.tableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowFooter});
            this.tableFooter.SizeF = new System.Drawing.SizeF(787F, 30F);
            this.tableFooter.StylePriority.UseBackColor = false;
            this.tableFooter.StylePriority.UseBorderColor = false;
            this.tableFooter.StylePriority.UseBorders = false;
            this.tableFooter.StylePriority.UseFont = false;
            this.tableFooter.StylePriority.UseTextAlignment = false;
            this.tableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowFooter
            // 
            this.rowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellF_Label,
            this.cellF_SysQty,
            this.cellF_CountedQty,
            this.cellF_VarianceQty,
            this.cellF_CostEmpty,
            this.cellF_VarianceCost,
            this.cellF_Notes});
            this.rowFooter.Name = "rowFooter";
            this.rowFooter.Weight = 1D;
            // 
            // cellF_Label
            // 
            this.cellF_Label.Name = "cellF_Label";
            this.cellF_Label.Text = "الإجمالي العام";
            this.cellF_Label.Weight = 4.891404917407879D;
            // 
            // cellF_SysQty
            // 
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellF_SysQty.Summary = xrSummary1;
            this.cellF_SysQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([System_Qty])")});
            this.cellF_SysQty.Name = "cellF_SysQty";
            this.cellF_SysQty.TextFormatString = "{0:N2}";
            this.cellF_SysQty.Weight = 0.7623888182973316D;
            // 
            // cellF_CountedQty
            // 
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellF_CountedQty.Summary = xrSummary2;
            this.cellF_CountedQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Counted_Qty])")});
            this.cellF_CountedQty.Name = "cellF_CountedQty";
            this.cellF_CountedQty.TextFormatString = "{0:N2}";
            this.cellF_CountedQty.Weight = 0.7623888182973316D;
            // 
            // cellF_VarianceQty
            // 
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellF_VarianceQty.Summary = xrSummary3;
            this.cellF_VarianceQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Variance_Qty])")});
            this.cellF_VarianceQty.Name = "cellF_VarianceQty";
            this.cellF_VarianceQty.TextFormatString = "{0:N2}";
            this.cellF_VarianceQty.Weight = 0.7623888182973316D;
            // 
            // cellF_CostEmpty
            // 
            this.cellF_CostEmpty.Name = "cellF_CostEmpty";
            this.cellF_CostEmpty.Text = "-";
            this.cellF_CostEmpty.Weight = 0.698856416772554D;
            // 
            // cellF_VarianceCost
            // 
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellF_VarianceCost.Summary = xrSummary4;
            this.cellF_VarianceCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Variance_Cost])")});
            this.cellF_VarianceCost.Name = "cellF_VarianceCost";
            this.cellF_VarianceCost.TextFormatString = "{0:N2}";
            this.cellF_VarianceCost.Weight = 0.9529860228716646D;
            // 
            // cellF_Notes
            // 
            this.cellF_Notes.Name = "cellF_Notes";
            this.cellF_Notes.Text = "";
            this.cellF_Notes.Weight = 1.1689961880559085D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrintDate,
            this.lblSystemFooter,
            this.xrPageInfo});
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblPrintDate.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.lblPrintDate.StylePriority.UseFont = false;
            this.lblPrintDate.StylePriority.UseForeColor = false;
            this.lblPrintDate.StylePriority.UseTextAlignment = false;
            this.lblPrintDate.Text = "تاريخ الطباعة: ";
            this.lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSystemFooter
            // 
            this.lblSystemFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblSystemFooter.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblSystemFooter.LocationFloat = new DevExpress.Utils.PointFloat(260F, 5F);
            this.lblSystemFooter.Name = "lblSystemFooter";
            this.lblSystemFooter.SizeF = new System.Drawing.SizeF(260F, 20F);
            this.lblSystemFooter.StylePriority.UseFont = false;
            this.lblSystemFooter.StylePriority.UseForeColor = false;
            this.lblSystemFooter.StylePriority.UseTextAlignment = false;
            this.lblSystemFooter.Text = "نظام I-Connect POS لإدارة نقاط البيع والمخازن";
            this.lblSystemFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.xrPageInfo.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(537F, 5F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrPageInfo.StylePriority.UseFont = false;
            this.xrPageInfo.StylePriority.UseForeColor = false;
            this.xrPageInfo.StylePriority.UseTextAlignment = false;
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo.TextFormatString = "صفحة {0} من {1}";
            // 
            // rptPhysicalStocktake
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 25F, 25F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRPanel pnlMeta;
        private DevExpress.XtraReports.UI.XRLabel lblSessionID;
        private DevExpress.XtraReports.UI.XRLabel lblStatusBadge;
        private DevExpress.XtraReports.UI.XRLabel lblStoreName;
        private DevExpress.XtraReports.UI.XRLabel lblStockDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserName;
        private DevExpress.XtraReports.UI.XRLabel lblNotes;
        private DevExpress.XtraReports.UI.XRPanel pnlKpis;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCountedTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCountedVal;
        private DevExpress.XtraReports.UI.XRLabel lblMatchedTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMatchedVal;
        private DevExpress.XtraReports.UI.XRLabel lblDiscrepanciesTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDiscrepanciesVal;
        private DevExpress.XtraReports.UI.XRLabel lblNetVarianceCostTitle;
        private DevExpress.XtraReports.UI.XRLabel lblNetVarianceCostVal;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdId;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellH_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Cost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Notes;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdId;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellD_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Cost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Notes;
        private DevExpress.XtraReports.UI.XRTable tableFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Label;
        private DevExpress.XtraReports.UI.XRTableCell cellF_SysQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_CountedQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_VarianceQty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_CostEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_VarianceCost;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Notes;
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRLabel lblSystemFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
    }
}
