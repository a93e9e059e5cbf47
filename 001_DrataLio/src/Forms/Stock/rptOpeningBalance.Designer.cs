namespace DrataLio.Forms.Stock
{
    partial class rptOpeningBalance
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlMeta = new DevExpress.XtraReports.UI.XRPanel();
            this.lblSessionID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatusBadge = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpeningDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlKpis = new DevExpress.XtraReports.UI.XRPanel();
            this.lblTotalItemsTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalItemsVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalQuantityVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCostTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCostVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalRetailTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalRetailVal = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellH_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_BuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_SalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellD_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_BuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_SalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellF_Label = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Empty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Empty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Notes = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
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
            this.ReportHeader.HeightF = 215F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(120F, 65F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(450F, 10F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(330F, 22F);
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(450F, 33F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(450F, 52F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.White;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 80F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(770F, 30F);
            this.lblReportTitle.Text = "سند إدخال بضاعة أول المدة (Opening Balance Report)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pnlMeta
            // 
            this.pnlMeta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.pnlMeta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(240)))));
            this.pnlMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlMeta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSessionID,
            this.lblStatusBadge,
            this.lblStoreName,
            this.lblOpeningDate,
            this.lblUserName,
            this.lblNotes});
            this.pnlMeta.LocationFloat = new DevExpress.Utils.PointFloat(10F, 115F);
            this.pnlMeta.Name = "pnlMeta";
            this.pnlMeta.SizeF = new System.Drawing.SizeF(770F, 45F);
            // 
            // lblSessionID
            // 
            this.lblSessionID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSessionID.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblSessionID.LocationFloat = new DevExpress.Utils.PointFloat(610F, 4F);
            this.lblSessionID.Name = "lblSessionID";
            this.lblSessionID.SizeF = new System.Drawing.SizeF(150F, 18F);
            this.lblSessionID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStatusBadge.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F);
            this.lblStatusBadge.LocationFloat = new DevExpress.Utils.PointFloat(460F, 4F);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.lblStatusBadge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblStoreName.LocationFloat = new DevExpress.Utils.PointFloat(240F, 4F);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.SizeF = new System.Drawing.SizeF(210F, 18F);
            this.lblStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblOpeningDate
            // 
            this.lblOpeningDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOpeningDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblOpeningDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4F);
            this.lblOpeningDate.Name = "lblOpeningDate";
            this.lblOpeningDate.SizeF = new System.Drawing.SizeF(220F, 18F);
            this.lblOpeningDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUserName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblUserName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 24F);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.SizeF = new System.Drawing.SizeF(210F, 18F);
            this.lblUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblNotes
            // 
            this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNotes.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(10F, 24F);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.SizeF = new System.Drawing.SizeF(530F, 18F);
            this.lblNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pnlKpis
            // 
            this.pnlKpis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.pnlKpis.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.pnlKpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalItemsTitle,
            this.lblTotalItemsVal,
            this.lblTotalQuantityTitle,
            this.lblTotalQuantityVal,
            this.lblTotalCostTitle,
            this.lblTotalCostVal,
            this.lblTotalRetailTitle,
            this.lblTotalRetailVal});
            this.pnlKpis.LocationFloat = new DevExpress.Utils.PointFloat(10F, 165F);
            this.pnlKpis.Name = "pnlKpis";
            this.pnlKpis.SizeF = new System.Drawing.SizeF(770F, 42F);
            // 
            // lblTotalItemsTitle
            // 
            this.lblTotalItemsTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalItemsTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblTotalItemsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(58)))), ((int)(((byte)(138)))));
            this.lblTotalItemsTitle.LocationFloat = new DevExpress.Utils.PointFloat(585F, 2F);
            this.lblTotalItemsTitle.Name = "lblTotalItemsTitle";
            this.lblTotalItemsTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalItemsTitle.Text = "إجمالي الأصناف";
            this.lblTotalItemsTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalItemsVal
            // 
            this.lblTotalItemsVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalItemsVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalItemsVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(78)))), ((int)(((byte)(216)))));
            this.lblTotalItemsVal.LocationFloat = new DevExpress.Utils.PointFloat(585F, 18F);
            this.lblTotalItemsVal.Name = "lblTotalItemsVal";
            this.lblTotalItemsVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalItemsVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalQuantityTitle
            // 
            this.lblTotalQuantityTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalQuantityTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblTotalQuantityTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(53)))), ((int)(((byte)(15)))));
            this.lblTotalQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(395F, 2F);
            this.lblTotalQuantityTitle.Name = "lblTotalQuantityTitle";
            this.lblTotalQuantityTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalQuantityTitle.Text = "إجمالي الكميات";
            this.lblTotalQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalQuantityVal
            // 
            this.lblTotalQuantityVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalQuantityVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalQuantityVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(83)))), ((int)(((byte)(9)))));
            this.lblTotalQuantityVal.LocationFloat = new DevExpress.Utils.PointFloat(395F, 18F);
            this.lblTotalQuantityVal.Name = "lblTotalQuantityVal";
            this.lblTotalQuantityVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalQuantityVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalCostTitle
            // 
            this.lblTotalCostTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCostTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblTotalCostTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(78)))), ((int)(((byte)(59)))));
            this.lblTotalCostTitle.LocationFloat = new DevExpress.Utils.PointFloat(205F, 2F);
            this.lblTotalCostTitle.Name = "lblTotalCostTitle";
            this.lblTotalCostTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalCostTitle.Text = "إجمالي التكلفة";
            this.lblTotalCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalCostVal
            // 
            this.lblTotalCostVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCostVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalCostVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(120)))), ((int)(((byte)(87)))));
            this.lblTotalCostVal.LocationFloat = new DevExpress.Utils.PointFloat(205F, 18F);
            this.lblTotalCostVal.Name = "lblTotalCostVal";
            this.lblTotalCostVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalCostVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalRetailTitle
            // 
            this.lblTotalRetailTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalRetailTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F);
            this.lblTotalRetailTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(29)))), ((int)(((byte)(149)))));
            this.lblTotalRetailTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 2F);
            this.lblTotalRetailTitle.Name = "lblTotalRetailTitle";
            this.lblTotalRetailTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalRetailTitle.Text = "إجمالي البيع التقديري";
            this.lblTotalRetailTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTotalRetailVal
            // 
            this.lblTotalRetailVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalRetailVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTotalRetailVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(40)))), ((int)(((byte)(217)))));
            this.lblTotalRetailVal.LocationFloat = new DevExpress.Utils.PointFloat(15F, 18F);
            this.lblTotalRetailVal.Name = "lblTotalRetailVal";
            this.lblTotalRetailVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalRetailVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.PageHeader.HeightF = 26F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(770F, 26F);
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellH_Seq,
            this.cellH_Barcode,
            this.cellH_ProdName,
            this.cellH_Unit,
            this.cellH_Qty,
            this.cellH_BuyPrice,
            this.cellH_SalePrice,
            this.cellH_TotalCost,
            this.cellH_TotalRetail,
            this.cellH_Notes});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 7.666666666666667D;
            // 
            // cellH_Seq
            // 
            this.cellH_Seq.Name = "cellH_Seq";
            this.cellH_Seq.Text = "#";
            this.cellH_Seq.Weight = 0.038961038961038959D;
            // 
            // cellH_Barcode
            // 
            this.cellH_Barcode.Name = "cellH_Barcode";
            this.cellH_Barcode.Text = "الباركود";
            this.cellH_Barcode.Weight = 0.11038961038961038D;
            // 
            // cellH_ProdName
            // 
            this.cellH_ProdName.Name = "cellH_ProdName";
            this.cellH_ProdName.Text = "اسم الصنف";
            this.cellH_ProdName.Weight = 0.22727272727272727D;
            // 
            // cellH_Unit
            // 
            this.cellH_Unit.Name = "cellH_Unit";
            this.cellH_Unit.Text = "الوحدة";
            this.cellH_Unit.Weight = 0.064935064935064929D;
            // 
            // cellH_Qty
            // 
            this.cellH_Qty.Name = "cellH_Qty";
            this.cellH_Qty.Text = "الكمية";
            this.cellH_Qty.Weight = 0.077922077922077931D;
            // 
            // cellH_BuyPrice
            // 
            this.cellH_BuyPrice.Name = "cellH_BuyPrice";
            this.cellH_BuyPrice.Text = "سعر التكلفة";
            this.cellH_BuyPrice.Weight = 0.084415584415584416D;
            // 
            // cellH_SalePrice
            // 
            this.cellH_SalePrice.Name = "cellH_SalePrice";
            this.cellH_SalePrice.Text = "سعر البيع";
            this.cellH_SalePrice.Weight = 0.084415584415584416D;
            // 
            // cellH_TotalCost
            // 
            this.cellH_TotalCost.Name = "cellH_TotalCost";
            this.cellH_TotalCost.Text = "إجمالي التكلفة";
            this.cellH_TotalCost.Weight = 0.097402597402597407D;
            // 
            // cellH_TotalRetail
            // 
            this.cellH_TotalRetail.Name = "cellH_TotalRetail";
            this.cellH_TotalRetail.Text = "إجمالي البيع";
            this.cellH_TotalRetail.Weight = 0.097402597402597407D;
            // 
            // cellH_Notes
            // 
            this.cellH_Notes.Name = "cellH_Notes";
            this.cellH_Notes.Text = "ملاحظات";
            this.cellH_Notes.Weight = 0.11688311688311688D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(240)))));
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(770F, 22F);
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellD_Seq,
            this.cellD_Barcode,
            this.cellD_ProdName,
            this.cellD_Unit,
            this.cellD_Qty,
            this.cellD_BuyPrice,
            this.cellD_SalePrice,
            this.cellD_TotalCost,
            this.cellD_TotalRetail,
            this.cellD_Notes});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1.0454545454545454D;
            // 
            // cellD_Seq
            // 
            this.cellD_Seq.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Seq]")});
            this.cellD_Seq.Name = "cellD_Seq";
            this.cellD_Seq.Weight = 0.038961038961038959D;
            // 
            // cellD_Barcode
            // 
            this.cellD_Barcode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Barcode]")});
            this.cellD_Barcode.Name = "cellD_Barcode";
            this.cellD_Barcode.Weight = 0.11038961038961038D;
            // 
            // cellD_ProdName
            // 
            this.cellD_ProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellD_ProdName.Name = "cellD_ProdName";
            this.cellD_ProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            this.cellD_ProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellD_ProdName.Weight = 0.22727272727272727D;
            // 
            // cellD_Unit
            // 
            this.cellD_Unit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Name]")});
            this.cellD_Unit.Name = "cellD_Unit";
            this.cellD_Unit.Weight = 0.064935064935064929D;
            // 
            // cellD_Qty
            // 
            this.cellD_Qty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Entered_Qty]")});
            this.cellD_Qty.Name = "cellD_Qty";
            this.cellD_Qty.TextFormatString = "{0:n2}";
            this.cellD_Qty.Weight = 0.077922077922077931D;
            // 
            // cellD_BuyPrice
            // 
            this.cellD_BuyPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Buy_Price]")});
            this.cellD_BuyPrice.Name = "cellD_BuyPrice";
            this.cellD_BuyPrice.TextFormatString = "{0:n2}";
            this.cellD_BuyPrice.Weight = 0.084415584415584416D;
            // 
            // cellD_SalePrice
            // 
            this.cellD_SalePrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sale_Price]")});
            this.cellD_SalePrice.Name = "cellD_SalePrice";
            this.cellD_SalePrice.TextFormatString = "{0:n2}";
            this.cellD_SalePrice.Weight = 0.084415584415584416D;
            // 
            // cellD_TotalCost
            // 
            this.cellD_TotalCost.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Cost]")});
            this.cellD_TotalCost.Name = "cellD_TotalCost";
            this.cellD_TotalCost.TextFormatString = "{0:n2}";
            this.cellD_TotalCost.Weight = 0.097402597402597407D;
            // 
            // cellD_TotalRetail
            // 
            this.cellD_TotalRetail.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total_Retail]")});
            this.cellD_TotalRetail.Name = "cellD_TotalRetail";
            this.cellD_TotalRetail.TextFormatString = "{0:n2}";
            this.cellD_TotalRetail.Weight = 0.097402597402597407D;
            // 
            // cellD_Notes
            // 
            this.cellD_Notes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Notes]")});
            this.cellD_Notes.Name = "cellD_Notes";
            this.cellD_Notes.Weight = 0.11688311688311688D;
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
            this.tableFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.tableFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.tableFooter.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableFooter.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableFooter.Name = "tableFooter";
            this.tableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowFooter});
            this.tableFooter.SizeF = new System.Drawing.SizeF(770F, 25F);
            this.tableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rowFooter
            // 
            this.rowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellF_Label,
            this.cellF_Qty,
            this.cellF_Empty1,
            this.cellF_Empty2,
            this.cellF_TotalCost,
            this.cellF_TotalRetail,
            this.cellF_Notes});
            this.rowFooter.Name = "rowFooter";
            this.rowFooter.Weight = 11.5D;
            // 
            // cellF_Label
            // 
            this.cellF_Label.Name = "cellF_Label";
            this.cellF_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            this.cellF_Label.Text = "الإجماليات العامة:";
            this.cellF_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellF_Label.Weight = 0.44155844155844154D;
            // 
            // cellF_Qty
            // 
            this.cellF_Qty.Name = "cellF_Qty";
            this.cellF_Qty.Weight = 0.077922077922077931D;
            // 
            // cellF_Empty1
            // 
            this.cellF_Empty1.Name = "cellF_Empty1";
            this.cellF_Empty1.Weight = 0.084415584415584416D;
            // 
            // cellF_Empty2
            // 
            this.cellF_Empty2.Name = "cellF_Empty2";
            this.cellF_Empty2.Weight = 0.084415584415584416D;
            // 
            // cellF_TotalCost
            // 
            this.cellF_TotalCost.Name = "cellF_TotalCost";
            this.cellF_TotalCost.Weight = 0.097402597402597407D;
            // 
            // cellF_TotalRetail
            // 
            this.cellF_TotalRetail.Name = "cellF_TotalRetail";
            this.cellF_TotalRetail.Weight = 0.097402597402597407D;
            // 
            // cellF_Notes
            // 
            this.cellF_Notes.Name = "cellF_Notes";
            this.cellF_Notes.Weight = 0.11688311688311688D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrintDate,
            this.pageInfo});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(400F, 18F);
            this.lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfo
            // 
            this.pageInfo.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 7.5F);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(680F, 4F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // rptOpeningBalance
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.PageFooter});
            this.DisplayName = "سند بضاعة أول المدة";
            this.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 25F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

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
        private DevExpress.XtraReports.UI.XRLabel lblOpeningDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserName;
        private DevExpress.XtraReports.UI.XRLabel lblNotes;
        private DevExpress.XtraReports.UI.XRPanel pnlKpis;
        private DevExpress.XtraReports.UI.XRLabel lblTotalItemsTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalItemsVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalQuantityVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCostTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCostVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalRetailTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalRetailVal;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_BuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellH_SalePrice;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Notes;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_BuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellD_SalePrice;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Notes;
        private DevExpress.XtraReports.UI.XRTable tableFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Label;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Empty1;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Empty2;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Notes;
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
    }
}
