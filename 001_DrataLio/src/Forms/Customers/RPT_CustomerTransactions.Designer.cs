namespace DrataLio.Forms.Customers
{
    partial class RPT_CustomerTransactions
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDocNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCompPhone1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCompPhone2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCustomerTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCustomerName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPeriodTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPeriodValue = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrColNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColDocNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColDebt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColCredit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPictureBoxQR = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelBillCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelSummary = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelTotalDebtTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTotalDebt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTotalCreditTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTotalCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineSummary = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelNetBalanceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBalanceStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).BeginInit();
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
            this.BottomMargin.HeightF = 2F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 60F;
            this.Detail.Name = "Detail";
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableDetail.Dpi = 254F;
            this.xrTableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowDetail});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(2080F, 60F);
            this.xrTableDetail.StylePriority.UseBorderColor = false;
            this.xrTableDetail.StylePriority.UseBorders = false;
            this.xrTableDetail.StylePriority.UseFont = false;
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowDetail
            // 
            this.xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellNum,
            this.xrCellDate,
            this.xrCellType,
            this.xrCellDocNo,
            this.xrCellRefDoc,
            this.xrCellDebt,
            this.xrCellCredit,
            this.xrCellBalance});
            this.xrTableRowDetail.Dpi = 254F;
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;
            // 
            // xrCellNum
            // 
            this.xrCellNum.Dpi = 254F;
            this.xrCellNum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LineIndex]")});
            this.xrCellNum.Name = "xrCellNum";
            this.xrCellNum.Weight = 0.45D;
            // 
            // xrCellDate
            // 
            this.xrCellDate.Dpi = 254F;
            this.xrCellDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DocDateTime]")});
            this.xrCellDate.Name = "xrCellDate";
            this.xrCellDate.TextFormatString = "{0:yyyy/MM/dd}";
            this.xrCellDate.Weight = 1.25D;
            // 
            // xrCellType
            // 
            this.xrCellType.Dpi = 254F;
            this.xrCellType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Type]")});
            this.xrCellType.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.xrCellType.Name = "xrCellType";
            this.xrCellType.StylePriority.UseFont = false;
            this.xrCellType.Weight = 1.9D;
            // 
            // xrCellDocNo
            // 
            this.xrCellDocNo.Dpi = 254F;
            this.xrCellDocNo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Doc_No]")});
            this.xrCellDocNo.Name = "xrCellDocNo";
            this.xrCellDocNo.Weight = 1.05D;
            // 
            // xrCellRefDoc
            // 
            this.xrCellRefDoc.Dpi = 254F;
            this.xrCellRefDoc.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Ref_Doc]")});
            this.xrCellRefDoc.Name = "xrCellRefDoc";
            this.xrCellRefDoc.Weight = 1.05D;
            // 
            // xrCellDebt
            // 
            this.xrCellDebt.Dpi = 254F;
            this.xrCellDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Debt]")});
            this.xrCellDebt.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.xrCellDebt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.xrCellDebt.Name = "xrCellDebt";
            this.xrCellDebt.StylePriority.UseFont = false;
            this.xrCellDebt.StylePriority.UseForeColor = false;
            this.xrCellDebt.TextFormatString = "{0:N2}";
            this.xrCellDebt.Weight = 1.4D;
            // 
            // xrCellCredit
            // 
            this.xrCellCredit.Dpi = 254F;
            this.xrCellCredit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Credit]")});
            this.xrCellCredit.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.xrCellCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(161)))), ((int)(((byte)(105)))));
            this.xrCellCredit.Name = "xrCellCredit";
            this.xrCellCredit.StylePriority.UseFont = false;
            this.xrCellCredit.StylePriority.UseForeColor = false;
            this.xrCellCredit.TextFormatString = "{0:N2}";
            this.xrCellCredit.Weight = 1.4D;
            // 
            // xrCellBalance
            // 
            this.xrCellBalance.Dpi = 254F;
            this.xrCellBalance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RunningBalance]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([RunningBalance] == 0, \'#DCFCE7\', \'Transparent\')")});
            this.xrCellBalance.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.xrCellBalance.Name = "xrCellBalance";
            this.xrCellBalance.StylePriority.UseFont = false;
            this.xrCellBalance.TextFormatString = "{0:N2}";
            this.xrCellBalance.Weight = 1.5D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxLogo,
            this.xrLabelCompName,
            this.xrLabelCompAddress,
            this.xrLabelCompPhone1,
            this.xrLabelCompPhone2,
            this.xrLineHeader,
            this.xrLabelTitle,
            this.xrLabelCustomerTitle,
            this.xrLabelCustomerName,
            this.xrLabelPeriodTitle,
            this.xrLabelPeriodValue});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 460F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.Dpi = 254F;
            this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(600F, 220F);
            this.xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelCompName
            // 
            this.xrLabelCompName.Dpi = 254F;
            this.xrLabelCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F);
            this.xrLabelCompName.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 15F);
            this.xrLabelCompName.Multiline = true;
            this.xrLabelCompName.Name = "xrLabelCompName";
            this.xrLabelCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCompName.SizeF = new System.Drawing.SizeF(1070F, 60F);
            this.xrLabelCompName.StylePriority.UseFont = false;
            this.xrLabelCompName.StylePriority.UseTextAlignment = false;
            this.xrLabelCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompAddress
            // 
            this.xrLabelCompAddress.Dpi = 254F;
            this.xrLabelCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            this.xrLabelCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 80F);
            this.xrLabelCompAddress.Multiline = true;
            this.xrLabelCompAddress.Name = "xrLabelCompAddress";
            this.xrLabelCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCompAddress.SizeF = new System.Drawing.SizeF(1070F, 50F);
            this.xrLabelCompAddress.StylePriority.UseFont = false;
            this.xrLabelCompAddress.StylePriority.UseTextAlignment = false;
            this.xrLabelCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompPhone1
            // 
            this.xrLabelCompPhone1.Dpi = 254F;
            this.xrLabelCompPhone1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            this.xrLabelCompPhone1.LocationFloat = new DevExpress.Utils.PointFloat(1550F, 135F);
            this.xrLabelCompPhone1.Multiline = true;
            this.xrLabelCompPhone1.Name = "xrLabelCompPhone1";
            this.xrLabelCompPhone1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCompPhone1.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            this.xrLabelCompPhone1.SizeF = new System.Drawing.SizeF(520F, 50F);
            this.xrLabelCompPhone1.StylePriority.UseFont = false;
            this.xrLabelCompPhone1.StylePriority.UseTextAlignment = false;
            this.xrLabelCompPhone1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompPhone2
            // 
            this.xrLabelCompPhone2.Dpi = 254F;
            this.xrLabelCompPhone2.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            this.xrLabelCompPhone2.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 135F);
            this.xrLabelCompPhone2.Multiline = true;
            this.xrLabelCompPhone2.Name = "xrLabelCompPhone2";
            this.xrLabelCompPhone2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCompPhone2.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            this.xrLabelCompPhone2.SizeF = new System.Drawing.SizeF(540F, 50F);
            this.xrLabelCompPhone2.StylePriority.UseFont = false;
            this.xrLabelCompPhone2.StylePriority.UseTextAlignment = false;
            this.xrLabelCompPhone2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLineHeader
            // 
            this.xrLineHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrLineHeader.Dpi = 254F;
            this.xrLineHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrLineHeader.LineWidth = 2;
            this.xrLineHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 245F);
            this.xrLineHeader.Name = "xrLineHeader";
            this.xrLineHeader.SizeF = new System.Drawing.SizeF(2080F, 10F);
            this.xrLineHeader.StylePriority.UseBorderColor = false;
            this.xrLineHeader.StylePriority.UseForeColor = false;
            // 
            // xrLabelTitle
            // 
            this.xrLabelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.xrLabelTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(176)))));
            this.xrLabelTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabelTitle.BorderWidth = 1F;
            this.xrLabelTitle.Dpi = 254F;
            this.xrLabelTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13.5F);
            this.xrLabelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(640F, 265F);
            this.xrLabelTitle.Multiline = true;
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTitle.SizeF = new System.Drawing.SizeF(800F, 65F);
            this.xrLabelTitle.StylePriority.UseBackColor = false;
            this.xrLabelTitle.StylePriority.UseBorderColor = false;
            this.xrLabelTitle.StylePriority.UseBorders = false;
            this.xrLabelTitle.StylePriority.UseBorderWidth = false;
            this.xrLabelTitle.StylePriority.UseFont = false;
            this.xrLabelTitle.StylePriority.UseForeColor = false;
            this.xrLabelTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTitle.Text = "كشف حساب زبون";
            this.xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCustomerTitle
            // 
            this.xrLabelCustomerTitle.Dpi = 254F;
            this.xrLabelCustomerTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            this.xrLabelCustomerTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(55)))), ((int)(((byte)(72)))));
            this.xrLabelCustomerTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999756F, 345F);
            this.xrLabelCustomerTitle.Multiline = true;
            this.xrLabelCustomerTitle.Name = "xrLabelCustomerTitle";
            this.xrLabelCustomerTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCustomerTitle.SizeF = new System.Drawing.SizeF(277.151F, 45F);
            this.xrLabelCustomerTitle.StylePriority.UseFont = false;
            this.xrLabelCustomerTitle.StylePriority.UseForeColor = false;
            this.xrLabelCustomerTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelCustomerTitle.Text = "اسم الزبون:";
            this.xrLabelCustomerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelCustomerName
            // 
            this.xrLabelCustomerName.Dpi = 254F;
            this.xrLabelCustomerName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            this.xrLabelCustomerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(32)))), ((int)(((byte)(44)))));
            this.xrLabelCustomerName.LocationFloat = new DevExpress.Utils.PointFloat(311.9669F, 345F);
            this.xrLabelCustomerName.Multiline = true;
            this.xrLabelCustomerName.Name = "xrLabelCustomerName";
            this.xrLabelCustomerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCustomerName.SizeF = new System.Drawing.SizeF(1758.033F, 45F);
            this.xrLabelCustomerName.StylePriority.UseFont = false;
            this.xrLabelCustomerName.StylePriority.UseForeColor = false;
            this.xrLabelCustomerName.StylePriority.UseTextAlignment = false;
            this.xrLabelCustomerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPeriodTitle
            // 
            this.xrLabelPeriodTitle.Dpi = 254F;
            this.xrLabelPeriodTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            this.xrLabelPeriodTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(55)))), ((int)(((byte)(72)))));
            this.xrLabelPeriodTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999756F, 398F);
            this.xrLabelPeriodTitle.Multiline = true;
            this.xrLabelPeriodTitle.Name = "xrLabelPeriodTitle";
            this.xrLabelPeriodTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPeriodTitle.SizeF = new System.Drawing.SizeF(277.1508F, 45F);
            this.xrLabelPeriodTitle.StylePriority.UseFont = false;
            this.xrLabelPeriodTitle.StylePriority.UseForeColor = false;
            this.xrLabelPeriodTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelPeriodTitle.Text = "فترة الكشف:";
            this.xrLabelPeriodTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPeriodValue
            // 
            this.xrLabelPeriodValue.Dpi = 254F;
            this.xrLabelPeriodValue.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            this.xrLabelPeriodValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(108)))), ((int)(((byte)(176)))));
            this.xrLabelPeriodValue.LocationFloat = new DevExpress.Utils.PointFloat(311.9672F, 398F);
            this.xrLabelPeriodValue.Multiline = true;
            this.xrLabelPeriodValue.Name = "xrLabelPeriodValue";
            this.xrLabelPeriodValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPeriodValue.SizeF = new System.Drawing.SizeF(1758.033F, 45F);
            this.xrLabelPeriodValue.StylePriority.UseFont = false;
            this.xrLabelPeriodValue.StylePriority.UseForeColor = false;
            this.xrLabelPeriodValue.StylePriority.UseTextAlignment = false;
            this.xrLabelPeriodValue.Text = "كافة الحركات";
            this.xrLabelPeriodValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 65F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.xrTableHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.Dpi = 254F;
            this.xrTableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.xrTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowHeader});
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(2080F, 65F);
            this.xrTableHeader.StylePriority.UseBackColor = false;
            this.xrTableHeader.StylePriority.UseBorderColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            this.xrTableHeader.StylePriority.UseForeColor = false;
            this.xrTableHeader.StylePriority.UseTextAlignment = false;
            this.xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowHeader
            // 
            this.xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrColNum,
            this.xrColDate,
            this.xrColType,
            this.xrColDocNo,
            this.xrColRefDoc,
            this.xrColDebt,
            this.xrColCredit,
            this.xrColBalance});
            this.xrTableRowHeader.Dpi = 254F;
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;
            // 
            // xrColNum
            // 
            this.xrColNum.Dpi = 254F;
            this.xrColNum.Name = "xrColNum";
            this.xrColNum.Text = "#";
            this.xrColNum.Weight = 0.45D;
            // 
            // xrColDate
            // 
            this.xrColDate.Dpi = 254F;
            this.xrColDate.Name = "xrColDate";
            this.xrColDate.Text = "التاريخ";
            this.xrColDate.Weight = 1.25D;
            // 
            // xrColType
            // 
            this.xrColType.Dpi = 254F;
            this.xrColType.Name = "xrColType";
            this.xrColType.Text = "نوع الحركة";
            this.xrColType.Weight = 1.9D;
            // 
            // xrColDocNo
            // 
            this.xrColDocNo.Dpi = 254F;
            this.xrColDocNo.Name = "xrColDocNo";
            this.xrColDocNo.Text = "رقم المستند";
            this.xrColDocNo.Weight = 1.05D;
            // 
            // xrColRefDoc
            // 
            this.xrColRefDoc.Dpi = 254F;
            this.xrColRefDoc.Name = "xrColRefDoc";
            this.xrColRefDoc.Text = "المرجع";
            this.xrColRefDoc.Weight = 1.05D;
            // 
            // xrColDebt
            // 
            this.xrColDebt.Dpi = 254F;
            this.xrColDebt.Name = "xrColDebt";
            this.xrColDebt.Text = "مدين (+)";
            this.xrColDebt.Weight = 1.4D;
            // 
            // xrColCredit
            // 
            this.xrColCredit.Dpi = 254F;
            this.xrColCredit.Name = "xrColCredit";
            this.xrColCredit.Text = "دائن (-)";
            this.xrColCredit.Weight = 1.4D;
            // 
            // xrColBalance
            // 
            this.xrColBalance.Dpi = 254F;
            this.xrColBalance.Name = "xrColBalance";
            this.xrColBalance.Text = "الرصيد التراكمي";
            this.xrColBalance.Weight = 1.5D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxQR,
            this.xrLabelBillCaption,
            this.xrPanelSummary});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 250F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPictureBoxQR
            // 
            this.xrPictureBoxQR.Dpi = 254F;
            this.xrPictureBoxQR.LocationFloat = new DevExpress.Utils.PointFloat(10F, 15F);
            this.xrPictureBoxQR.Name = "xrPictureBoxQR";
            this.xrPictureBoxQR.SizeF = new System.Drawing.SizeF(200F, 200F);
            this.xrPictureBoxQR.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelBillCaption
            // 
            this.xrLabelBillCaption.Dpi = 254F;
            this.xrLabelBillCaption.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            this.xrLabelBillCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.xrLabelBillCaption.LocationFloat = new DevExpress.Utils.PointFloat(230F, 40F);
            this.xrLabelBillCaption.Multiline = true;
            this.xrLabelBillCaption.Name = "xrLabelBillCaption";
            this.xrLabelBillCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBillCaption.SizeF = new System.Drawing.SizeF(570F, 120F);
            this.xrLabelBillCaption.StylePriority.UseFont = false;
            this.xrLabelBillCaption.StylePriority.UseForeColor = false;
            this.xrLabelBillCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelBillCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanelSummary
            // 
            this.xrPanelSummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.xrPanelSummary.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrPanelSummary.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanelSummary.BorderWidth = 1F;
            this.xrPanelSummary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTotalDebtTitle,
            this.xrLabelTotalDebt,
            this.xrLabelTotalCreditTitle,
            this.xrLabelTotalCredit,
            this.xrLineSummary,
            this.xrLabelNetBalanceTitle,
            this.xrLabelNetBalance,
            this.xrLabelBalanceStatus});
            this.xrPanelSummary.Dpi = 254F;
            this.xrPanelSummary.LocationFloat = new DevExpress.Utils.PointFloat(820F, 10F);
            this.xrPanelSummary.Name = "xrPanelSummary";
            this.xrPanelSummary.SizeF = new System.Drawing.SizeF(1260F, 225F);
            this.xrPanelSummary.StylePriority.UseBackColor = false;
            this.xrPanelSummary.StylePriority.UseBorderColor = false;
            this.xrPanelSummary.StylePriority.UseBorders = false;
            this.xrPanelSummary.StylePriority.UseBorderWidth = false;
            // 
            // xrLabelTotalDebtTitle
            // 
            this.xrLabelTotalDebtTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTotalDebtTitle.Dpi = 254F;
            this.xrLabelTotalDebtTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            this.xrLabelTotalDebtTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            this.xrLabelTotalDebtTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 15F);
            this.xrLabelTotalDebtTitle.Multiline = true;
            this.xrLabelTotalDebtTitle.Name = "xrLabelTotalDebtTitle";
            this.xrLabelTotalDebtTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTotalDebtTitle.SizeF = new System.Drawing.SizeF(680F, 45F);
            this.xrLabelTotalDebtTitle.StylePriority.UseBorders = false;
            this.xrLabelTotalDebtTitle.StylePriority.UseFont = false;
            this.xrLabelTotalDebtTitle.StylePriority.UseForeColor = false;
            this.xrLabelTotalDebtTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalDebtTitle.Text = "مجموع المدين (المبيعات والمطالبات):";
            this.xrLabelTotalDebtTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTotalDebt
            // 
            this.xrLabelTotalDebt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTotalDebt.Dpi = 254F;
            this.xrLabelTotalDebt.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F);
            this.xrLabelTotalDebt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.xrLabelTotalDebt.LocationFloat = new DevExpress.Utils.PointFloat(700F, 15F);
            this.xrLabelTotalDebt.Multiline = true;
            this.xrLabelTotalDebt.Name = "xrLabelTotalDebt";
            this.xrLabelTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTotalDebt.SizeF = new System.Drawing.SizeF(540F, 45F);
            this.xrLabelTotalDebt.StylePriority.UseBorders = false;
            this.xrLabelTotalDebt.StylePriority.UseFont = false;
            this.xrLabelTotalDebt.StylePriority.UseForeColor = false;
            this.xrLabelTotalDebt.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalDebt.Text = "0.00";
            this.xrLabelTotalDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelTotalCreditTitle
            // 
            this.xrLabelTotalCreditTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTotalCreditTitle.Dpi = 254F;
            this.xrLabelTotalCreditTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            this.xrLabelTotalCreditTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(85)))), ((int)(((byte)(105)))));
            this.xrLabelTotalCreditTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 65F);
            this.xrLabelTotalCreditTitle.Multiline = true;
            this.xrLabelTotalCreditTitle.Name = "xrLabelTotalCreditTitle";
            this.xrLabelTotalCreditTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTotalCreditTitle.SizeF = new System.Drawing.SizeF(680F, 45F);
            this.xrLabelTotalCreditTitle.StylePriority.UseBorders = false;
            this.xrLabelTotalCreditTitle.StylePriority.UseFont = false;
            this.xrLabelTotalCreditTitle.StylePriority.UseForeColor = false;
            this.xrLabelTotalCreditTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalCreditTitle.Text = "مجموع الدائن (المدفوعات والمقبوضات):";
            this.xrLabelTotalCreditTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTotalCredit
            // 
            this.xrLabelTotalCredit.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelTotalCredit.Dpi = 254F;
            this.xrLabelTotalCredit.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F);
            this.xrLabelTotalCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(163)))), ((int)(((byte)(74)))));
            this.xrLabelTotalCredit.LocationFloat = new DevExpress.Utils.PointFloat(700F, 65F);
            this.xrLabelTotalCredit.Multiline = true;
            this.xrLabelTotalCredit.Name = "xrLabelTotalCredit";
            this.xrLabelTotalCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTotalCredit.SizeF = new System.Drawing.SizeF(540F, 45F);
            this.xrLabelTotalCredit.StylePriority.UseBorders = false;
            this.xrLabelTotalCredit.StylePriority.UseFont = false;
            this.xrLabelTotalCredit.StylePriority.UseForeColor = false;
            this.xrLabelTotalCredit.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalCredit.Text = "0.00";
            this.xrLabelTotalCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLineSummary
            // 
            this.xrLineSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLineSummary.Dpi = 254F;
            this.xrLineSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrLineSummary.LineWidth = 2;
            this.xrLineSummary.LocationFloat = new DevExpress.Utils.PointFloat(15F, 115F);
            this.xrLineSummary.Name = "xrLineSummary";
            this.xrLineSummary.SizeF = new System.Drawing.SizeF(1230F, 10F);
            this.xrLineSummary.StylePriority.UseBorders = false;
            this.xrLineSummary.StylePriority.UseForeColor = false;
            // 
            // xrLabelNetBalanceTitle
            // 
            this.xrLabelNetBalanceTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetBalanceTitle.Dpi = 254F;
            this.xrLabelNetBalanceTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            this.xrLabelNetBalanceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.xrLabelNetBalanceTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 135F);
            this.xrLabelNetBalanceTitle.Multiline = true;
            this.xrLabelNetBalanceTitle.Name = "xrLabelNetBalanceTitle";
            this.xrLabelNetBalanceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNetBalanceTitle.SizeF = new System.Drawing.SizeF(500F, 60F);
            this.xrLabelNetBalanceTitle.StylePriority.UseBorders = false;
            this.xrLabelNetBalanceTitle.StylePriority.UseFont = false;
            this.xrLabelNetBalanceTitle.StylePriority.UseForeColor = false;
            this.xrLabelNetBalanceTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelNetBalanceTitle.Text = "الرصيد الصافي النهائي:";
            this.xrLabelNetBalanceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelNetBalance
            // 
            this.xrLabelNetBalance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetBalance.Dpi = 254F;
            this.xrLabelNetBalance.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F);
            this.xrLabelNetBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.xrLabelNetBalance.LocationFloat = new DevExpress.Utils.PointFloat(520F, 135F);
            this.xrLabelNetBalance.Multiline = true;
            this.xrLabelNetBalance.Name = "xrLabelNetBalance";
            this.xrLabelNetBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNetBalance.SizeF = new System.Drawing.SizeF(420F, 60F);
            this.xrLabelNetBalance.StylePriority.UseBorders = false;
            this.xrLabelNetBalance.StylePriority.UseFont = false;
            this.xrLabelNetBalance.StylePriority.UseForeColor = false;
            this.xrLabelNetBalance.StylePriority.UseTextAlignment = false;
            this.xrLabelNetBalance.Text = "0.00";
            this.xrLabelNetBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelBalanceStatus
            // 
            this.xrLabelBalanceStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.xrLabelBalanceStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.xrLabelBalanceStatus.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabelBalanceStatus.BorderWidth = 1F;
            this.xrLabelBalanceStatus.Dpi = 254F;
            this.xrLabelBalanceStatus.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            this.xrLabelBalanceStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.xrLabelBalanceStatus.LocationFloat = new DevExpress.Utils.PointFloat(960F, 135F);
            this.xrLabelBalanceStatus.Multiline = true;
            this.xrLabelBalanceStatus.Name = "xrLabelBalanceStatus";
            this.xrLabelBalanceStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBalanceStatus.SizeF = new System.Drawing.SizeF(280F, 60F);
            this.xrLabelBalanceStatus.StylePriority.UseBackColor = false;
            this.xrLabelBalanceStatus.StylePriority.UseBorderColor = false;
            this.xrLabelBalanceStatus.StylePriority.UseBorders = false;
            this.xrLabelBalanceStatus.StylePriority.UseBorderWidth = false;
            this.xrLabelBalanceStatus.StylePriority.UseFont = false;
            this.xrLabelBalanceStatus.StylePriority.UseForeColor = false;
            this.xrLabelBalanceStatus.StylePriority.UseTextAlignment = false;
            this.xrLabelBalanceStatus.Text = "متزن";
            this.xrLabelBalanceStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo1,
            this.pageInfo2});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 80F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageInfo1
            // 
            this.pageInfo1.Dpi = 254F;
            this.pageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 10F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo1.SizeF = new System.Drawing.SizeF(920F, 45F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfo1.TextFormatString = "{0:dddd, d MMMM, yyyy h:mm tt}";
            // 
            // pageInfo2
            // 
            this.pageInfo2.Dpi = 254F;
            this.pageInfo2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.pageInfo2.Name = "pageInfo2";
            this.pageInfo2.SizeF = new System.Drawing.SizeF(400F, 45F);
            this.pageInfo2.StylePriority.UseFont = false;
            this.pageInfo2.StylePriority.UseTextAlignment = false;
            this.pageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfo2.TextFormatString = "صفحة {0} من {1}";
            // 
            // RPT_CustomerTransactions
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 2F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.SnapGridSize = 25F;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrCellNum;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDate;
        private DevExpress.XtraReports.UI.XRTableCell xrCellType;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDocNo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDebt;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalance;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompPhone1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompPhone2;
        private DevExpress.XtraReports.UI.XRLine xrLineHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCustomerTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCustomerName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPeriodTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPeriodValue;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrColNum;
        private DevExpress.XtraReports.UI.XRTableCell xrColDate;
        private DevExpress.XtraReports.UI.XRTableCell xrColType;
        private DevExpress.XtraReports.UI.XRTableCell xrColDocNo;
        private DevExpress.XtraReports.UI.XRTableCell xrColRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell xrColDebt;
        private DevExpress.XtraReports.UI.XRTableCell xrColCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrColBalance;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxQR;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBillCaption;
        private DevExpress.XtraReports.UI.XRPanel xrPanelSummary;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalDebtTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalDebt;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalCreditTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalCredit;
        private DevExpress.XtraReports.UI.XRLine xrLineSummary;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNetBalanceTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNetBalance;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBalanceStatus;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
    }
}
