namespace DrataLio.RPT
{
    partial class RPT_Expemses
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
            this.xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDocInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.hdrExpenseID = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrExpenseDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrOriginalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrCurrencyName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrAccountName = new DevExpress.XtraReports.UI.XRTableCell();
            this.hdrNotes = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellExpenseID = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellExpenseDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOriginalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCurrencyName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAccountName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNotes = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabelTotalAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.StoredProcQuery storedProcQuery1 = new DevExpress.DataAccess.Sql.StoredProcQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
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
            this.xrLabelTitle,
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
            // xrLabelTitle
            // 
            this.xrLabelTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 13F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.xrLabelTitle.Name = "xrLabelTitle";
            this.xrLabelTitle.SizeF = new System.Drawing.SizeF(747F, 30F);
            this.xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabelTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.hdrExpenseID,
            this.hdrExpenseDate,
            this.hdrTypeName,
            this.hdrOriginalAmount,
            this.hdrCurrencyName,
            this.hdrAccountName,
            this.hdrNotes});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            this.hdrExpenseID.Name = "hdrExpenseID";
            this.hdrExpenseID.Text = "رقم السند";
            this.hdrExpenseID.Weight = 0.8D;
            this.hdrExpenseDate.Name = "hdrExpenseDate";
            this.hdrExpenseDate.Text = "التاريخ";
            this.hdrExpenseDate.Weight = 1.1D;
            this.hdrTypeName.Name = "hdrTypeName";
            this.hdrTypeName.Text = "نوع المصروف";
            this.hdrTypeName.Weight = 1.6D;
            this.hdrOriginalAmount.Name = "hdrOriginalAmount";
            this.hdrOriginalAmount.Text = "المبلغ";
            this.hdrOriginalAmount.Weight = 1.1D;
            this.hdrCurrencyName.Name = "hdrCurrencyName";
            this.hdrCurrencyName.Text = "العملة";
            this.hdrCurrencyName.Weight = 1.0D;
            this.hdrAccountName.Name = "hdrAccountName";
            this.hdrAccountName.Text = "الحساب";
            this.hdrAccountName.Weight = 1.3D;
            this.hdrNotes.Name = "hdrNotes";
            this.hdrNotes.Text = "ملاحظات";
            this.hdrNotes.Weight = 2.2D;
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
            this.cellExpenseID,
            this.cellExpenseDate,
            this.cellTypeName,
            this.cellOriginalAmount,
            this.cellCurrencyName,
            this.cellAccountName,
            this.cellNotes});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            this.cellExpenseID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpenseID]")});
            this.cellExpenseID.Name = "cellExpenseID";
            this.cellExpenseID.Weight = 0.8D;
            this.cellExpenseDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpenseDate]")});
            this.cellExpenseDate.Name = "cellExpenseDate";
            this.cellExpenseDate.TextFormatString = "{0:yyyy/MM/dd}";
            this.cellExpenseDate.Weight = 1.1D;
            this.cellTypeName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExpenseTypeName]")});
            this.cellTypeName.Name = "cellTypeName";
            this.cellTypeName.Weight = 1.6D;
            this.cellOriginalAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OriginalAmount]")});
            this.cellOriginalAmount.Name = "cellOriginalAmount";
            this.cellOriginalAmount.TextFormatString = "{0:N2}";
            this.cellOriginalAmount.Weight = 1.1D;
            this.cellCurrencyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CurrencyName]")});
            this.cellCurrencyName.Name = "cellCurrencyName";
            this.cellCurrencyName.Weight = 1.0D;
            this.cellAccountName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AccountName]")});
            this.cellAccountName.Name = "cellAccountName";
            this.cellAccountName.Weight = 1.3D;
            this.cellNotes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Notes]")});
            this.cellNotes.Name = "cellNotes";
            this.cellNotes.Weight = 2.2D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTotalAmount});
            this.ReportFooter.HeightF = 60F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabelTotalAmount
            // 
            this.xrLabelTotalAmount.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelTotalAmount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xrLabelTotalAmount.Multiline = true;
            this.xrLabelTotalAmount.Name = "xrLabelTotalAmount";
            this.xrLabelTotalAmount.SizeF = new System.Drawing.SizeF(747F, 48F);
            this.xrLabelTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "DrataLio.Properties.Settings.DrataLioConnectionString";
            this.sqlDataSource1.Name = "sqlDataSource1";
            storedProcQuery1.Name = "sp_Expense_GetByDate";
            queryParameter1.Name = "@FromDate";
            queryParameter1.Type = typeof(System.DateTime);
            queryParameter1.Value = System.DateTime.Today.AddDays(-30);
            queryParameter2.Name = "@ToDate";
            queryParameter2.Type = typeof(System.DateTime);
            queryParameter2.Value = System.DateTime.Today;
            storedProcQuery1.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] {
            queryParameter1,
            queryParameter2});
            storedProcQuery1.StoredProcName = "sp_Expense_GetByDate";
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            storedProcQuery1});
            // 
            // RPT_Expemses
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource1});
            this.DataMember = "sp_Expense_GetByDate";
            this.DataSource = this.sqlDataSource1;
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 30F, 30F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RequestParameters = false;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RPT_Expemses_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompInfo;
        public DevExpress.XtraReports.UI.XRLabel xrLabelTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDocInfo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrExpenseID;
        private DevExpress.XtraReports.UI.XRTableCell hdrExpenseDate;
        private DevExpress.XtraReports.UI.XRTableCell hdrTypeName;
        private DevExpress.XtraReports.UI.XRTableCell hdrOriginalAmount;
        private DevExpress.XtraReports.UI.XRTableCell hdrCurrencyName;
        private DevExpress.XtraReports.UI.XRTableCell hdrAccountName;
        private DevExpress.XtraReports.UI.XRTableCell hdrNotes;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellExpenseID;
        private DevExpress.XtraReports.UI.XRTableCell cellExpenseDate;
        private DevExpress.XtraReports.UI.XRTableCell cellTypeName;
        private DevExpress.XtraReports.UI.XRTableCell cellOriginalAmount;
        private DevExpress.XtraReports.UI.XRTableCell cellCurrencyName;
        private DevExpress.XtraReports.UI.XRTableCell cellAccountName;
        private DevExpress.XtraReports.UI.XRTableCell cellNotes;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        public DevExpress.XtraReports.UI.XRLabel xrLabelTotalAmount;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
    }
}
