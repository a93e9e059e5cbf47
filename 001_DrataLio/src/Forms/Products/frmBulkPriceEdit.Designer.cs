using System.ComponentModel;
using System.Windows.Forms;

namespace DrataLio.Forms.Products
{
    partial class frmBulkPriceEdit
    {
        private IContainer components = null;

        // Control declarations
        private DevExpress.XtraEditors.PanelControl pnlCards;
        private System.Windows.Forms.TableLayoutPanel tlpCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalCountTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        private DevExpress.XtraEditors.PanelControl pnlCardSelected;
        private DevExpress.XtraEditors.LabelControl lblSelectedTitle;
        private DevExpress.XtraEditors.LabelControl lblSelectedCount;
        private DevExpress.XtraEditors.PanelControl pnlCardAvgShift;
        private DevExpress.XtraEditors.LabelControl lblAvgShiftTitle;
        private DevExpress.XtraEditors.LabelControl lblAvgShift;
        private DevExpress.XtraEditors.PanelControl pnlCardMargin;
        private DevExpress.XtraEditors.LabelControl lblMarginTitle;
        private DevExpress.XtraEditors.LabelControl lblMarginDelta;

        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.LookUpEdit lueGroups;
        private DevExpress.XtraEditors.LabelControl lblSubGroup;
        private DevExpress.XtraEditors.LookUpEdit lueSubGroups;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraEditors.SimpleButton btnResetFilter;

        private DevExpress.XtraEditors.GroupControl grpFormula;
        private DevExpress.XtraEditors.LabelControl lblTargetPrices;
        private DevExpress.XtraEditors.CheckEdit chkTargetSale;
        private DevExpress.XtraEditors.CheckEdit chkTargetBuy;
        private DevExpress.XtraEditors.CheckEdit chkTargetGomla;
        private DevExpress.XtraEditors.CheckEdit chkSyncUnits;

        private DevExpress.XtraEditors.LabelControl lblCalcMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCalcMode;
        private DevExpress.XtraEditors.LabelControl lblOperation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperation;
        private DevExpress.XtraEditors.LabelControl lblAdjustmentValue;
        private DevExpress.XtraEditors.SpinEdit spnAdjustmentValue;
        private DevExpress.XtraEditors.LabelControl lblRounding;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRounding;
        private DevExpress.XtraEditors.SimpleButton btnPreviewCalc;
        private DevExpress.XtraEditors.SimpleButton btnApplyBulkUpdate;

        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage pagePreview;
        private DevExpress.XtraGrid.GridControl gcPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colNewBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colCurSale;
        private DevExpress.XtraGrid.Columns.GridColumn colNewSale;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffSale;
        private DevExpress.XtraGrid.Columns.GridColumn colCurGomla;
        private DevExpress.XtraGrid.Columns.GridColumn colNewGomla;
        private DevExpress.XtraGrid.Columns.GridColumn colCurMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colNewMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private DevExpress.XtraEditors.PanelControl pnlPreviewBottom;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnInvertSelection;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAll;
        private DevExpress.XtraEditors.SimpleButton btnExportPreviewExcel;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;

        private DevExpress.XtraTab.XtraTabPage pageHistory;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchID;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colHistCalcMode;
        private DevExpress.XtraGrid.Columns.GridColumn colHistOp;
        private DevExpress.XtraGrid.Columns.GridColumn colHistVal;
        private DevExpress.XtraGrid.Columns.GridColumn colAffectedCount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReverted;
        private DevExpress.XtraGrid.Columns.GridColumn colRevertedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDesc;

        private DevExpress.XtraEditors.PanelControl pnlHistoryBottom;
        private DevExpress.XtraEditors.SimpleButton btnRefreshHistory;
        private DevExpress.XtraEditors.SimpleButton btnRevertBatch;
        private DevExpress.XtraEditors.SimpleButton btnExportHistoryExcel;

        private DevExpress.XtraBars.PopupMenu popupMenuGrid;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnContextSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnContextDeselectAll;
        private DevExpress.XtraBars.BarButtonItem btnContextInvert;
        private DevExpress.XtraBars.BarButtonItem btnContextExportExcel;
        private DevExpress.XtraBars.BarButtonItem btnContextItemHistory;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.pnlCards = new DevExpress.XtraEditors.PanelControl();
            this.tlpCards = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCardTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardSelected = new DevExpress.XtraEditors.PanelControl();
            this.lblSelectedCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardAvgShift = new DevExpress.XtraEditors.PanelControl();
            this.lblAvgShift = new DevExpress.XtraEditors.LabelControl();
            this.lblAvgShiftTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardMargin = new DevExpress.XtraEditors.PanelControl();
            this.lblMarginDelta = new DevExpress.XtraEditors.LabelControl();
            this.lblMarginTitle = new DevExpress.XtraEditors.LabelControl();

            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.btnResetFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.lueSubGroups = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubGroup = new DevExpress.XtraEditors.LabelControl();
            this.lueGroups = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();

            this.grpFormula = new DevExpress.XtraEditors.GroupControl();
            this.btnApplyBulkUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviewCalc = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRounding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRounding = new DevExpress.XtraEditors.LabelControl();
            this.spnAdjustmentValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblAdjustmentValue = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperation = new DevExpress.XtraEditors.LabelControl();
            this.cmbCalcMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCalcMode = new DevExpress.XtraEditors.LabelControl();
            this.chkSyncUnits = new DevExpress.XtraEditors.CheckEdit();
            this.chkTargetGomla = new DevExpress.XtraEditors.CheckEdit();
            this.chkTargetBuy = new DevExpress.XtraEditors.CheckEdit();
            this.chkTargetSale = new DevExpress.XtraEditors.CheckEdit();
            this.lblTargetPrices = new DevExpress.XtraEditors.LabelControl();

            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.pagePreview = new DevExpress.XtraTab.XtraTabPage();
            this.gcPreview = new DevExpress.XtraGrid.GridControl();
            this.gvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurGomla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewGomla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPreviewBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.btnExportPreviewExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvertSelection = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();

            this.pageHistory = new DevExpress.XtraTab.XtraTabPage();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistCalcMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistOp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAffectedCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReverted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevertedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilterDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlHistoryBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnExportHistoryExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnRevertBatch = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshHistory = new DevExpress.XtraEditors.SimpleButton();

            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnContextSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextDeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextInvert = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextItemHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            ((System.ComponentModel.ISupportInitialize)(this.pnlCards)).BeginInit();
            this.pnlCards.SuspendLayout();
            this.tlpCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).BeginInit();
            this.pnlCardTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSelected)).BeginInit();
            this.pnlCardSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardAvgShift)).BeginInit();
            this.pnlCardAvgShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMargin)).BeginInit();
            this.pnlCardMargin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFormula)).BeginInit();
            this.grpFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRounding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAdjustmentValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalcMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyncUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetGomla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.pagePreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreviewBottom)).BeginInit();
            this.pnlPreviewBottom.SuspendLayout();
            this.pageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistoryBottom)).BeginInit();
            this.pnlHistoryBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();

            // 
            // pnlCards
            // 
            this.pnlCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlCards.Appearance.Options.UseBackColor = true;
            this.pnlCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCards.Controls.Add(this.tlpCards);
            this.pnlCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCards.Location = new System.Drawing.Point(0, 0);
            this.pnlCards.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCards.Name = "pnlCards";
            this.pnlCards.Padding = new System.Windows.Forms.Padding(14, 5, 14, 10);
            this.pnlCards.Size = new System.Drawing.Size(1447, 113);
            this.pnlCards.TabIndex = 1;

            // tlpCards
            this.tlpCards.ColumnCount = 4;
            this.tlpCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpCards.Controls.Add(this.pnlCardTotal, 0, 0);
            this.tlpCards.Controls.Add(this.pnlCardSelected, 1, 0);
            this.tlpCards.Controls.Add(this.pnlCardAvgShift, 2, 0);
            this.tlpCards.Controls.Add(this.pnlCardMargin, 3, 0);
            this.tlpCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCards.Location = new System.Drawing.Point(14, 5);
            this.tlpCards.Margin = new System.Windows.Forms.Padding(4);
            this.tlpCards.Name = "tlpCards";
            this.tlpCards.RowCount = 1;
            this.tlpCards.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCards.Size = new System.Drawing.Size(1419, 98);
            this.tlpCards.TabIndex = 0;

            // pnlCardTotal
            this.pnlCardTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotal.Controls.Add(this.lblTotalCount);
            this.pnlCardTotal.Controls.Add(this.lblTotalCountTitle);
            this.pnlCardTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardTotal.Location = new System.Drawing.Point(1070, 4);
            this.pnlCardTotal.Margin = new System.Windows.Forms.Padding(4, 4, 5, 4);
            this.pnlCardTotal.Name = "pnlCardTotal";
            this.pnlCardTotal.Padding = new System.Windows.Forms.Padding(12);
            this.pnlCardTotal.Size = new System.Drawing.Size(345, 90);
            this.pnlCardTotal.TabIndex = 0;

            this.lblTotalCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalCount.Appearance.Options.UseFont = true;
            this.lblTotalCount.Appearance.Options.UseForeColor = true;
            this.lblTotalCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalCount.Location = new System.Drawing.Point(12, 49);
            this.lblTotalCount.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(76, 29);
            this.lblTotalCount.TabIndex = 1;
            this.lblTotalCount.Text = "0 صنف";

            this.lblTotalCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalCountTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalCountTitle.Appearance.Options.UseFont = true;
            this.lblTotalCountTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalCountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCountTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTotalCountTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCountTitle.Name = "lblTotalCountTitle";
            this.lblTotalCountTitle.Size = new System.Drawing.Size(186, 18);
            this.lblTotalCountTitle.TabIndex = 0;
            this.lblTotalCountTitle.Text = "📋 إجمالي الأصناف المفلترة";

            // pnlCardSelected
            this.pnlCardSelected.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardSelected.Controls.Add(this.lblSelectedCount);
            this.pnlCardSelected.Controls.Add(this.lblSelectedTitle);
            this.pnlCardSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardSelected.Location = new System.Drawing.Point(716, 4);
            this.pnlCardSelected.Margin = new System.Windows.Forms.Padding(4, 4, 5, 4);
            this.pnlCardSelected.Name = "pnlCardSelected";
            this.pnlCardSelected.Padding = new System.Windows.Forms.Padding(12);
            this.pnlCardSelected.Size = new System.Drawing.Size(345, 90);
            this.pnlCardSelected.TabIndex = 1;

            this.lblSelectedCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblSelectedCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSelectedCount.Appearance.Options.UseFont = true;
            this.lblSelectedCount.Appearance.Options.UseForeColor = true;
            this.lblSelectedCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSelectedCount.Location = new System.Drawing.Point(12, 49);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(4);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(76, 29);
            this.lblSelectedCount.TabIndex = 1;
            this.lblSelectedCount.Text = "0 صنف";

            this.lblSelectedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectedTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSelectedTitle.Appearance.Options.UseFont = true;
            this.lblSelectedTitle.Appearance.Options.UseForeColor = true;
            this.lblSelectedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedTitle.Location = new System.Drawing.Point(12, 12);
            this.lblSelectedTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblSelectedTitle.Name = "lblSelectedTitle";
            this.lblSelectedTitle.Size = new System.Drawing.Size(191, 18);
            this.lblSelectedTitle.TabIndex = 0;
            this.lblSelectedTitle.Text = "✅ الأصناف المحددة للتعديل";

            // pnlCardAvgShift
            this.pnlCardAvgShift.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardAvgShift.Controls.Add(this.lblAvgShift);
            this.pnlCardAvgShift.Controls.Add(this.lblAvgShiftTitle);
            this.pnlCardAvgShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardAvgShift.Location = new System.Drawing.Point(362, 4);
            this.pnlCardAvgShift.Margin = new System.Windows.Forms.Padding(4, 4, 5, 4);
            this.pnlCardAvgShift.Name = "pnlCardAvgShift";
            this.pnlCardAvgShift.Padding = new System.Windows.Forms.Padding(12);
            this.pnlCardAvgShift.Size = new System.Drawing.Size(345, 90);
            this.pnlCardAvgShift.TabIndex = 2;

            this.lblAvgShift.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblAvgShift.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAvgShift.Appearance.Options.UseFont = true;
            this.lblAvgShift.Appearance.Options.UseForeColor = true;
            this.lblAvgShift.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAvgShift.Location = new System.Drawing.Point(12, 49);
            this.lblAvgShift.Margin = new System.Windows.Forms.Padding(4);
            this.lblAvgShift.Name = "lblAvgShift";
            this.lblAvgShift.Size = new System.Drawing.Size(78, 29);
            this.lblAvgShift.TabIndex = 1;
            this.lblAvgShift.Text = "0.00%";

            this.lblAvgShiftTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAvgShiftTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAvgShiftTitle.Appearance.Options.UseFont = true;
            this.lblAvgShiftTitle.Appearance.Options.UseForeColor = true;
            this.lblAvgShiftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAvgShiftTitle.Location = new System.Drawing.Point(12, 12);
            this.lblAvgShiftTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblAvgShiftTitle.Name = "lblAvgShiftTitle";
            this.lblAvgShiftTitle.Size = new System.Drawing.Size(182, 18);
            this.lblAvgShiftTitle.TabIndex = 0;
            this.lblAvgShiftTitle.Text = "📈 متوسط تغير سعر البيع";

            // pnlCardMargin
            this.pnlCardMargin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardMargin.Controls.Add(this.lblMarginDelta);
            this.pnlCardMargin.Controls.Add(this.lblMarginTitle);
            this.pnlCardMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardMargin.Location = new System.Drawing.Point(4, 4);
            this.pnlCardMargin.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardMargin.Name = "pnlCardMargin";
            this.pnlCardMargin.Padding = new System.Windows.Forms.Padding(12);
            this.pnlCardMargin.Size = new System.Drawing.Size(349, 90);
            this.pnlCardMargin.TabIndex = 3;

            this.lblMarginDelta.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblMarginDelta.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMarginDelta.Appearance.Options.UseFont = true;
            this.lblMarginDelta.Appearance.Options.UseForeColor = true;
            this.lblMarginDelta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMarginDelta.Location = new System.Drawing.Point(12, 49);
            this.lblMarginDelta.Margin = new System.Windows.Forms.Padding(4);
            this.lblMarginDelta.Name = "lblMarginDelta";
            this.lblMarginDelta.Size = new System.Drawing.Size(78, 29);
            this.lblMarginDelta.TabIndex = 1;
            this.lblMarginDelta.Text = "0.00%";

            this.lblMarginTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMarginTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMarginTitle.Appearance.Options.UseFont = true;
            this.lblMarginTitle.Appearance.Options.UseForeColor = true;
            this.lblMarginTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMarginTitle.Location = new System.Drawing.Point(12, 12);
            this.lblMarginTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblMarginTitle.Name = "lblMarginTitle";
            this.lblMarginTitle.Size = new System.Drawing.Size(205, 18);
            this.lblMarginTitle.TabIndex = 0;
            this.lblMarginTitle.Text = "💡 متوسط هامش الربح الجديد";

            // grpFilter
            this.grpFilter.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpFilter.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.grpFilter.AppearanceCaption.Options.UseFont = true;
            this.grpFilter.AppearanceCaption.Options.UseForeColor = true;
            this.grpFilter.Controls.Add(this.btnResetFilter);
            this.grpFilter.Controls.Add(this.btnApplyFilter);
            this.grpFilter.Controls.Add(this.txtSearch);
            this.grpFilter.Controls.Add(this.lblSearch);
            this.grpFilter.Controls.Add(this.lueSubGroups);
            this.grpFilter.Controls.Add(this.lblSubGroup);
            this.grpFilter.Controls.Add(this.lueGroups);
            this.grpFilter.Controls.Add(this.lblGroup);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 113);
            this.grpFilter.Margin = new System.Windows.Forms.Padding(4);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(1447, 84);
            this.grpFilter.TabIndex = 2;
            this.grpFilter.Text = "نطاق الفلترة وتحديد الأصناف (Scoping Filters)";

            this.btnResetFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.btnResetFilter.Appearance.Options.UseFont = true;
            this.btnResetFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnResetFilter.Location = new System.Drawing.Point(18, 36);
            this.btnResetFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(128, 32);
            this.btnResetFilter.TabIndex = 7;
            this.btnResetFilter.Text = "إعادة ضبط";

            this.btnApplyFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnApplyFilter.Appearance.Options.UseFont = true;
            this.btnApplyFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnApplyFilter.Location = new System.Drawing.Point(158, 36);
            this.btnApplyFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(134, 32);
            this.btnApplyFilter.TabIndex = 6;
            this.btnApplyFilter.Text = "جلب الأصناف";

            this.txtSearch.Location = new System.Drawing.Point(300, 41);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Size = new System.Drawing.Size(267, 24);
            this.txtSearch.TabIndex = 5;

            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Location = new System.Drawing.Point(567, 45);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(136, 17);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "بحث بالاسم/الباركود:";

            this.lueSubGroups.Location = new System.Drawing.Point(718, 41);
            this.lueSubGroups.Margin = new System.Windows.Forms.Padding(4);
            this.lueSubGroups.Name = "lueSubGroups";
            this.lueSubGroups.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lueSubGroups.Properties.Appearance.Options.UseFont = true;
            this.lueSubGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSubGroups.Properties.NullText = "-- كل المجموعات الفرعية --";
            this.lueSubGroups.Size = new System.Drawing.Size(222, 24);
            this.lueSubGroups.TabIndex = 3;

            this.lblSubGroup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubGroup.Appearance.Options.UseFont = true;
            this.lblSubGroup.Location = new System.Drawing.Point(940, 45);
            this.lblSubGroup.Margin = new System.Windows.Forms.Padding(4);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(113, 17);
            this.lblSubGroup.TabIndex = 2;
            this.lblSubGroup.Text = "المجموعة الفرعية:";

            this.lueGroups.Location = new System.Drawing.Point(1072, 41);
            this.lueGroups.Margin = new System.Windows.Forms.Padding(4);
            this.lueGroups.Name = "lueGroups";
            this.lueGroups.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lueGroups.Properties.Appearance.Options.UseFont = true;
            this.lueGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroups.Properties.NullText = "-- كل المجموعات --";
            this.lueGroups.Size = new System.Drawing.Size(227, 24);
            this.lueGroups.TabIndex = 1;

            this.lblGroup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Appearance.Options.UseFont = true;
            this.lblGroup.Location = new System.Drawing.Point(1307, 45);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(4);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(123, 17);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "المجموعة الرئيسية:";

            // grpFormula
            this.grpFormula.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpFormula.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.grpFormula.AppearanceCaption.Options.UseFont = true;
            this.grpFormula.AppearanceCaption.Options.UseForeColor = true;
            this.grpFormula.Controls.Add(this.btnApplyBulkUpdate);
            this.grpFormula.Controls.Add(this.btnPreviewCalc);
            this.grpFormula.Controls.Add(this.cmbRounding);
            this.grpFormula.Controls.Add(this.lblRounding);
            this.grpFormula.Controls.Add(this.spnAdjustmentValue);
            this.grpFormula.Controls.Add(this.lblAdjustmentValue);
            this.grpFormula.Controls.Add(this.cmbOperation);
            this.grpFormula.Controls.Add(this.lblOperation);
            this.grpFormula.Controls.Add(this.cmbCalcMode);
            this.grpFormula.Controls.Add(this.lblCalcMode);
            this.grpFormula.Controls.Add(this.chkSyncUnits);
            this.grpFormula.Controls.Add(this.chkTargetGomla);
            this.grpFormula.Controls.Add(this.chkTargetBuy);
            this.grpFormula.Controls.Add(this.chkTargetSale);
            this.grpFormula.Controls.Add(this.lblTargetPrices);
            this.grpFormula.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFormula.Location = new System.Drawing.Point(0, 197);
            this.grpFormula.Margin = new System.Windows.Forms.Padding(4);
            this.grpFormula.Name = "grpFormula";
            this.grpFormula.Size = new System.Drawing.Size(1447, 96);
            this.grpFormula.TabIndex = 3;
            this.grpFormula.Text = "معادلة وضوابط التعديل (Pricing Formula & Rules)";

            this.btnApplyBulkUpdate.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnApplyBulkUpdate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnApplyBulkUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApplyBulkUpdate.Appearance.Options.UseBackColor = true;
            this.btnApplyBulkUpdate.Appearance.Options.UseFont = true;
            this.btnApplyBulkUpdate.Appearance.Options.UseForeColor = true;
            this.btnApplyBulkUpdate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnApplyBulkUpdate.Location = new System.Drawing.Point(18, 53);
            this.btnApplyBulkUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyBulkUpdate.Name = "btnApplyBulkUpdate";
            this.btnApplyBulkUpdate.Size = new System.Drawing.Size(169, 34);
            this.btnApplyBulkUpdate.TabIndex = 14;
            this.btnApplyBulkUpdate.Text = "اعتماد التعديلات";

            this.btnPreviewCalc.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPreviewCalc.Appearance.Options.UseFont = true;
            this.btnPreviewCalc.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPreviewCalc.Location = new System.Drawing.Point(192, 53);
            this.btnPreviewCalc.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviewCalc.Name = "btnPreviewCalc";
            this.btnPreviewCalc.Size = new System.Drawing.Size(152, 34);
            this.btnPreviewCalc.TabIndex = 13;
            this.btnPreviewCalc.Text = "احتساب ومعاينة";

            this.cmbRounding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRounding.EditValue = "بدون تقريب";
            this.cmbRounding.Location = new System.Drawing.Point(312, 60);
            this.cmbRounding.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRounding.Name = "cmbRounding";
            this.cmbRounding.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cmbRounding.Properties.Appearance.Options.UseFont = true;
            this.cmbRounding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRounding.Properties.Items.AddRange(new object[] {
            "بدون تقريب",
            "لأقرب 0.25",
            "لأقرب 0.50",
            "لأقرب 1.00",
            "تنتهي بـ .99",
            "تنتهي بـ .95"});
            this.cmbRounding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbRounding.Size = new System.Drawing.Size(146, 24);
            this.cmbRounding.TabIndex = 12;

            this.lblRounding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRounding.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRounding.Appearance.Options.UseFont = true;
            this.lblRounding.Location = new System.Drawing.Point(352, 38);
            this.lblRounding.Margin = new System.Windows.Forms.Padding(4);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(91, 17);
            this.lblRounding.TabIndex = 11;
            this.lblRounding.Text = "قواعد التقريب:";

            this.spnAdjustmentValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spnAdjustmentValue.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spnAdjustmentValue.Location = new System.Drawing.Point(469, 60);
            this.spnAdjustmentValue.Margin = new System.Windows.Forms.Padding(4);
            this.spnAdjustmentValue.Name = "spnAdjustmentValue";
            this.spnAdjustmentValue.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.spnAdjustmentValue.Properties.Appearance.Options.UseFont = true;
            this.spnAdjustmentValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnAdjustmentValue.Properties.DisplayFormat.FormatString = "n2";
            this.spnAdjustmentValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAdjustmentValue.Properties.Mask.EditMask = "n2";
            this.spnAdjustmentValue.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spnAdjustmentValue.Size = new System.Drawing.Size(122, 26);
            this.spnAdjustmentValue.TabIndex = 10;

            this.lblAdjustmentValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdjustmentValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjustmentValue.Appearance.Options.UseFont = true;
            this.lblAdjustmentValue.Location = new System.Drawing.Point(510, 38);
            this.lblAdjustmentValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblAdjustmentValue.Name = "lblAdjustmentValue";
            this.lblAdjustmentValue.Size = new System.Drawing.Size(46, 17);
            this.lblAdjustmentValue.TabIndex = 9;
            this.lblAdjustmentValue.Text = "القيمة:";

            this.cmbOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOperation.EditValue = "زيادة (+)";
            this.cmbOperation.Location = new System.Drawing.Point(604, 60);
            this.cmbOperation.Margin = new System.Windows.Forms.Padding(4);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cmbOperation.Properties.Appearance.Options.UseFont = true;
            this.cmbOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperation.Properties.Items.AddRange(new object[] {
            "زيادة (+)",
            "تخفيض (-)"});
            this.cmbOperation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOperation.Size = new System.Drawing.Size(111, 24);
            this.cmbOperation.TabIndex = 8;

            this.lblOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOperation.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperation.Appearance.Options.UseFont = true;
            this.lblOperation.Location = new System.Drawing.Point(644, 34);
            this.lblOperation.Margin = new System.Windows.Forms.Padding(4);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(50, 17);
            this.lblOperation.TabIndex = 7;
            this.lblOperation.Text = "العملية:";

            this.cmbCalcMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCalcMode.EditValue = "نسبة مئوية (%)";
            this.cmbCalcMode.Location = new System.Drawing.Point(726, 60);
            this.cmbCalcMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCalcMode.Name = "cmbCalcMode";
            this.cmbCalcMode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cmbCalcMode.Properties.Appearance.Options.UseFont = true;
            this.cmbCalcMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCalcMode.Properties.Items.AddRange(new object[] {
            "نسبة مئوية (%)",
            "مبلغ ثابت (+/-)",
            "تحديد قيمة ثابتة",
            "هامش ربح من الشراء (%)"});
            this.cmbCalcMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCalcMode.Size = new System.Drawing.Size(146, 24);
            this.cmbCalcMode.TabIndex = 6;

            this.lblCalcMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCalcMode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalcMode.Appearance.Options.UseFont = true;
            this.lblCalcMode.Location = new System.Drawing.Point(771, 33);
            this.lblCalcMode.Margin = new System.Windows.Forms.Padding(4);
            this.lblCalcMode.Name = "lblCalcMode";
            this.lblCalcMode.Size = new System.Drawing.Size(75, 17);
            this.lblCalcMode.TabIndex = 5;
            this.lblCalcMode.Text = "نوع التعديل:";

            this.chkSyncUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSyncUnits.EditValue = true;
            this.chkSyncUnits.Location = new System.Drawing.Point(878, 61);
            this.chkSyncUnits.Margin = new System.Windows.Forms.Padding(4);
            this.chkSyncUnits.Name = "chkSyncUnits";
            this.chkSyncUnits.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSyncUnits.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 118, 110);
            this.chkSyncUnits.Properties.Appearance.Options.UseFont = true;
            this.chkSyncUnits.Properties.Appearance.Options.UseForeColor = true;
            this.chkSyncUnits.Properties.AutoWidth = true;
            this.chkSyncUnits.Properties.Caption = "تحديث الوحدات الفرعية نسبياً";
            this.chkSyncUnits.Size = new System.Drawing.Size(206, 21);
            this.chkSyncUnits.TabIndex = 4;

            this.chkTargetGomla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTargetGomla.Location = new System.Drawing.Point(1091, 59);
            this.chkTargetGomla.Margin = new System.Windows.Forms.Padding(4);
            this.chkTargetGomla.Name = "chkTargetGomla";
            this.chkTargetGomla.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTargetGomla.Properties.Appearance.Options.UseFont = true;
            this.chkTargetGomla.Properties.Caption = "سعر الجملة";
            this.chkTargetGomla.Size = new System.Drawing.Size(111, 21);
            this.chkTargetGomla.TabIndex = 3;

            this.chkTargetBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTargetBuy.Location = new System.Drawing.Point(1208, 59);
            this.chkTargetBuy.Margin = new System.Windows.Forms.Padding(4);
            this.chkTargetBuy.Name = "chkTargetBuy";
            this.chkTargetBuy.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTargetBuy.Properties.Appearance.Options.UseFont = true;
            this.chkTargetBuy.Properties.Caption = "سعر الشراء";
            this.chkTargetBuy.Size = new System.Drawing.Size(111, 21);
            this.chkTargetBuy.TabIndex = 2;

            this.chkTargetSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTargetSale.EditValue = true;
            this.chkTargetSale.Location = new System.Drawing.Point(1324, 59);
            this.chkTargetSale.Margin = new System.Windows.Forms.Padding(4);
            this.chkTargetSale.Name = "chkTargetSale";
            this.chkTargetSale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTargetSale.Properties.Appearance.Options.UseFont = true;
            this.chkTargetSale.Properties.Caption = "سعر البيع";
            this.chkTargetSale.Size = new System.Drawing.Size(111, 21);
            this.chkTargetSale.TabIndex = 1;

            this.lblTargetPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTargetPrices.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTargetPrices.Appearance.Options.UseFont = true;
            this.lblTargetPrices.Location = new System.Drawing.Point(1291, 32);
            this.lblTargetPrices.Margin = new System.Windows.Forms.Padding(4);
            this.lblTargetPrices.Name = "lblTargetPrices";
            this.lblTargetPrices.Size = new System.Drawing.Size(143, 18);
            this.lblTargetPrices.TabIndex = 0;
            this.lblTargetPrices.Text = "الأسعار المستهدفة:";

            // tabMain
            this.tabMain.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tabMain.AppearancePage.Header.Options.UseFont = true;
            this.tabMain.AppearancePage.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.tabMain.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(14, 116, 144);
            this.tabMain.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabMain.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 293);
            this.tabMain.Margin = new System.Windows.Forms.Padding(4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.pagePreview;
            this.tabMain.Size = new System.Drawing.Size(1447, 593);
            this.tabMain.TabIndex = 4;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagePreview,
            this.pageHistory});

            // 
            // pagePreview & gcPreview
            // 
            this.pagePreview.Controls.Add(this.gcPreview);
            this.pagePreview.Controls.Add(this.pnlPreviewBottom);
            this.pagePreview.Margin = new System.Windows.Forms.Padding(4);
            this.pagePreview.Name = "pagePreview";
            this.pagePreview.Size = new System.Drawing.Size(1445, 562);
            this.pagePreview.Text = "📝 معاينة الأسعار المقترحة (Preview & Edit)";

            this.gcPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPreview.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPreview.Location = new System.Drawing.Point(0, 0);
            this.gcPreview.MainView = this.gvPreview;
            this.gcPreview.Margin = new System.Windows.Forms.Padding(4);
            this.gcPreview.Name = "gcPreview";
            this.gcPreview.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcPreview.Size = new System.Drawing.Size(1445, 513);
            this.gcPreview.TabIndex = 0;
            this.gcPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreview});

            this.gvPreview.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvPreview.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvPreview.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPreview.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvPreview.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.gvPreview.Appearance.Row.Options.UseFont = true;
            this.gvPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colBarcode,
            this.colProdName,
            this.colGroupName,
            this.colSubGroupName,
            this.colUnitName,
            this.colCurBuy,
            this.colNewBuy,
            this.colCurSale,
            this.colNewSale,
            this.colDiffSale,
            this.colCurGomla,
            this.colNewGomla,
            this.colCurMargin,
            this.colNewMargin,
            this.colStockQty});
            this.gvPreview.DetailHeight = 431;
            this.gvPreview.GridControl = this.gcPreview;
            this.gvPreview.Name = "gvPreview";
            this.gvPreview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPreview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPreview.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvPreview.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPreview.OptionsView.ShowAutoFilterRow = true;
            this.gvPreview.OptionsView.ShowFooter = true;
            this.gvPreview.OptionsView.ShowGroupPanel = false;

            this.colSelect.Caption = "تحديد";
            this.colSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelect.FieldName = "IsSelected";
            this.colSelect.MaxWidth = 58;
            this.colSelect.MinWidth = 52;
            this.colSelect.Name = "colSelect";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 58;

            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Prod_Barcode";
            this.colBarcode.MinWidth = 105;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 117;

            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 187;
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Prod_Name", "العدد: {0}")});
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 210;

            this.colGroupName.Caption = "المجموعة";
            this.colGroupName.FieldName = "Group_Name";
            this.colGroupName.MinWidth = 93;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 3;
            this.colGroupName.Width = 105;

            this.colSubGroupName.Caption = "المجموعة الفرعية";
            this.colSubGroupName.FieldName = "SubGroup_Name";
            this.colSubGroupName.MinWidth = 93;
            this.colSubGroupName.Name = "colSubGroupName";
            this.colSubGroupName.OptionsColumn.AllowEdit = false;
            this.colSubGroupName.Visible = true;
            this.colSubGroupName.VisibleIndex = 4;
            this.colSubGroupName.Width = 105;

            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 64;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            this.colUnitName.Width = 70;

            this.colCurBuy.Caption = "شراء حالي";
            this.colCurBuy.DisplayFormat.FormatString = "n2";
            this.colCurBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurBuy.FieldName = "Current_BuyPrice";
            this.colCurBuy.MinWidth = 87;
            this.colCurBuy.Name = "colCurBuy";
            this.colCurBuy.OptionsColumn.AllowEdit = false;
            this.colCurBuy.Visible = true;
            this.colCurBuy.VisibleIndex = 6;
            this.colCurBuy.Width = 87;

            this.colNewBuy.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.colNewBuy.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.colNewBuy.AppearanceCell.Options.UseFont = true;
            this.colNewBuy.AppearanceCell.Options.UseForeColor = true;
            this.colNewBuy.Caption = "شراء مقترح";
            this.colNewBuy.DisplayFormat.FormatString = "n2";
            this.colNewBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewBuy.FieldName = "New_BuyPrice";
            this.colNewBuy.MinWidth = 87;
            this.colNewBuy.Name = "colNewBuy";
            this.colNewBuy.Visible = true;
            this.colNewBuy.VisibleIndex = 7;
            this.colNewBuy.Width = 87;

            this.colCurSale.Caption = "بيع حالي";
            this.colCurSale.DisplayFormat.FormatString = "n2";
            this.colCurSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurSale.FieldName = "Current_SalePrice";
            this.colCurSale.MinWidth = 87;
            this.colCurSale.Name = "colCurSale";
            this.colCurSale.OptionsColumn.AllowEdit = false;
            this.colCurSale.Visible = true;
            this.colCurSale.VisibleIndex = 8;
            this.colCurSale.Width = 87;

            this.colNewSale.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.colNewSale.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.colNewSale.AppearanceCell.Options.UseFont = true;
            this.colNewSale.AppearanceCell.Options.UseForeColor = true;
            this.colNewSale.Caption = "بيع مقترح";
            this.colNewSale.DisplayFormat.FormatString = "n2";
            this.colNewSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewSale.FieldName = "New_SalePrice";
            this.colNewSale.MinWidth = 87;
            this.colNewSale.Name = "colNewSale";
            this.colNewSale.Visible = true;
            this.colNewSale.VisibleIndex = 9;
            this.colNewSale.Width = 87;

            this.colDiffSale.Caption = "فارق البيع (Δ)";
            this.colDiffSale.DisplayFormat.FormatString = "n2";
            this.colDiffSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffSale.FieldName = "DiffSalePrice";
            this.colDiffSale.MinWidth = 87;
            this.colDiffSale.Name = "colDiffSale";
            this.colDiffSale.OptionsColumn.AllowEdit = false;
            this.colDiffSale.Visible = true;
            this.colDiffSale.VisibleIndex = 10;
            this.colDiffSale.Width = 87;

            this.colCurGomla.Caption = "جملة حالي";
            this.colCurGomla.DisplayFormat.FormatString = "n2";
            this.colCurGomla.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurGomla.FieldName = "Current_GomlaPrice";
            this.colCurGomla.MinWidth = 87;
            this.colCurGomla.Name = "colCurGomla";
            this.colCurGomla.OptionsColumn.AllowEdit = false;
            this.colCurGomla.Visible = true;
            this.colCurGomla.VisibleIndex = 11;
            this.colCurGomla.Width = 87;

            this.colNewGomla.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.colNewGomla.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.colNewGomla.AppearanceCell.Options.UseFont = true;
            this.colNewGomla.AppearanceCell.Options.UseForeColor = true;
            this.colNewGomla.Caption = "جملة مقترح";
            this.colNewGomla.DisplayFormat.FormatString = "n2";
            this.colNewGomla.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewGomla.FieldName = "New_GomlaPrice";
            this.colNewGomla.MinWidth = 87;
            this.colNewGomla.Name = "colNewGomla";
            this.colNewGomla.Visible = true;
            this.colNewGomla.VisibleIndex = 12;
            this.colNewGomla.Width = 87;

            this.colCurMargin.Caption = "هامش حالي %";
            this.colCurMargin.DisplayFormat.FormatString = "{0:n1}%";
            this.colCurMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCurMargin.FieldName = "CurrentMarginPercent";
            this.colCurMargin.MinWidth = 87;
            this.colCurMargin.Name = "colCurMargin";
            this.colCurMargin.OptionsColumn.AllowEdit = false;
            this.colCurMargin.Visible = true;
            this.colCurMargin.VisibleIndex = 13;
            this.colCurMargin.Width = 87;

            this.colNewMargin.Caption = "هامش مقترح %";
            this.colNewMargin.DisplayFormat.FormatString = "{0:n1}%";
            this.colNewMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNewMargin.FieldName = "NewMarginPercent";
            this.colNewMargin.MinWidth = 87;
            this.colNewMargin.Name = "colNewMargin";
            this.colNewMargin.OptionsColumn.AllowEdit = false;
            this.colNewMargin.Visible = true;
            this.colNewMargin.VisibleIndex = 14;
            this.colNewMargin.Width = 87;

            this.colStockQty.Caption = "الرصيد بالمخزن";
            this.colStockQty.DisplayFormat.FormatString = "n2";
            this.colStockQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockQty.FieldName = "Current_StockQty";
            this.colStockQty.MinWidth = 87;
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.OptionsColumn.AllowEdit = false;
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 15;
            this.colStockQty.Width = 87;

            // pnlPreviewBottom
            this.pnlPreviewBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlPreviewBottom.Appearance.Options.UseBackColor = true;
            this.pnlPreviewBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPreviewBottom.Controls.Add(this.lblSubtitle);
            this.pnlPreviewBottom.Controls.Add(this.btnExportPreviewExcel);
            this.pnlPreviewBottom.Controls.Add(this.btnDeselectAll);
            this.pnlPreviewBottom.Controls.Add(this.btnInvertSelection);
            this.pnlPreviewBottom.Controls.Add(this.btnSelectAll);
            this.pnlPreviewBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPreviewBottom.Location = new System.Drawing.Point(0, 513);
            this.pnlPreviewBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPreviewBottom.Name = "pnlPreviewBottom";
            this.pnlPreviewBottom.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlPreviewBottom.Size = new System.Drawing.Size(1445, 49);
            this.pnlPreviewBottom.TabIndex = 1;

            this.lblSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblSubtitle.Appearance.Options.UseFont = true;
            this.lblSubtitle.Appearance.Options.UseForeColor = true;
            this.lblSubtitle.Location = new System.Drawing.Point(213, 15);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(776, 17);
            this.lblSubtitle.TabIndex = 4;
            this.lblSubtitle.Text = "تعديل أسعار الشراء والبيع والجملة دفعة واحدة بنسب أو مبالغ محددة حسب المجموعات مع" +
    " إمكانية المعاينة والتراجع الفوري";

            this.btnExportPreviewExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnExportPreviewExcel.Appearance.Options.UseFont = true;
            this.btnExportPreviewExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnExportPreviewExcel.Location = new System.Drawing.Point(14, 7);
            this.btnExportPreviewExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportPreviewExcel.Name = "btnExportPreviewExcel";
            this.btnExportPreviewExcel.Size = new System.Drawing.Size(163, 32);
            this.btnExportPreviewExcel.TabIndex = 3;
            this.btnExportPreviewExcel.Text = "تصدير إكسيل";

            this.btnDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeselectAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.btnDeselectAll.Appearance.Options.UseFont = true;
            this.btnDeselectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDeselectAll.Location = new System.Drawing.Point(1021, 7);
            this.btnDeselectAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(134, 32);
            this.btnDeselectAll.TabIndex = 2;
            this.btnDeselectAll.Text = "إلغاء التحديد";

            this.btnInvertSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvertSelection.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.btnInvertSelection.Appearance.Options.UseFont = true;
            this.btnInvertSelection.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnInvertSelection.Location = new System.Drawing.Point(1161, 7);
            this.btnInvertSelection.Margin = new System.Windows.Forms.Padding(4);
            this.btnInvertSelection.Name = "btnInvertSelection";
            this.btnInvertSelection.Size = new System.Drawing.Size(134, 32);
            this.btnInvertSelection.TabIndex = 1;
            this.btnInvertSelection.Text = "عكس التحديد";

            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSelectAll.Location = new System.Drawing.Point(1301, 7);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(134, 32);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "تحديد الكل";

            // 
            // pageHistory & gcHistory
            // 
            this.pageHistory.Controls.Add(this.gcHistory);
            this.pageHistory.Controls.Add(this.pnlHistoryBottom);
            this.pageHistory.Margin = new System.Windows.Forms.Padding(4);
            this.pageHistory.Name = "pageHistory";
            this.pageHistory.Size = new System.Drawing.Size(1445, 562);
            this.pageHistory.Text = "🕒 سجل الدفعات السابقة والتراجع (Batch History & Rollback)";

            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistory.Location = new System.Drawing.Point(0, 0);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.Size = new System.Drawing.Size(1445, 513);
            this.gcHistory.TabIndex = 0;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});

            this.gvHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvHistory.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvHistory.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvHistory.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.gvHistory.Appearance.Row.Options.UseFont = true;
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchID,
            this.colUpdateDate,
            this.colUserName,
            this.colTargetPrices,
            this.colHistCalcMode,
            this.colHistOp,
            this.colHistVal,
            this.colAffectedCount,
            this.colIsReverted,
            this.colRevertedDate,
            this.colFilterDesc});
            this.gvHistory.DetailHeight = 431;
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gvHistory.OptionsView.ShowAutoFilterRow = true;
            this.gvHistory.OptionsView.ShowFooter = true;
            this.gvHistory.OptionsView.ShowGroupPanel = false;

            this.colBatchID.Caption = "رقم الدفعة";
            this.colBatchID.FieldName = "BatchID";
            this.colBatchID.MinWidth = 82;
            this.colBatchID.Name = "colBatchID";
            this.colBatchID.Visible = true;
            this.colBatchID.VisibleIndex = 0;
            this.colBatchID.Width = 93;

            this.colUpdateDate.Caption = "تاريخ ووقت التعديل";
            this.colUpdateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colUpdateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpdateDate.FieldName = "UpdateDate";
            this.colUpdateDate.MinWidth = 140;
            this.colUpdateDate.Name = "colUpdateDate";
            this.colUpdateDate.Visible = true;
            this.colUpdateDate.VisibleIndex = 1;
            this.colUpdateDate.Width = 152;

            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "UserName";
            this.colUserName.MinWidth = 105;
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 117;

            this.colTargetPrices.Caption = "الأسعار المعدلة";
            this.colTargetPrices.FieldName = "TargetPrices";
            this.colTargetPrices.MinWidth = 105;
            this.colTargetPrices.Name = "colTargetPrices";
            this.colTargetPrices.Visible = true;
            this.colTargetPrices.VisibleIndex = 3;
            this.colTargetPrices.Width = 117;

            this.colHistCalcMode.Caption = "نوع الحساب";
            this.colHistCalcMode.FieldName = "CalcMode";
            this.colHistCalcMode.MinWidth = 105;
            this.colHistCalcMode.Name = "colHistCalcMode";
            this.colHistCalcMode.Visible = true;
            this.colHistCalcMode.VisibleIndex = 4;
            this.colHistCalcMode.Width = 117;

            this.colHistOp.Caption = "العملية";
            this.colHistOp.FieldName = "Operation";
            this.colHistOp.MinWidth = 82;
            this.colHistOp.Name = "colHistOp";
            this.colHistOp.Visible = true;
            this.colHistOp.VisibleIndex = 5;
            this.colHistOp.Width = 87;

            this.colHistVal.Caption = "القيمة";
            this.colHistVal.DisplayFormat.FormatString = "n2";
            this.colHistVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistVal.FieldName = "AdjustmentValue";
            this.colHistVal.MinWidth = 82;
            this.colHistVal.Name = "colHistVal";
            this.colHistVal.Visible = true;
            this.colHistVal.VisibleIndex = 6;
            this.colHistVal.Width = 87;

            this.colAffectedCount.Caption = "عدد الأصناف";
            this.colAffectedCount.DisplayFormat.FormatString = "n0";
            this.colAffectedCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAffectedCount.FieldName = "TotalAffectedItems";
            this.colAffectedCount.MinWidth = 93;
            this.colAffectedCount.Name = "colAffectedCount";
            this.colAffectedCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAffectedItems", "المجموع: {0:n0}")});
            this.colAffectedCount.Visible = true;
            this.colAffectedCount.VisibleIndex = 7;
            this.colAffectedCount.Width = 105;

            this.colIsReverted.Caption = "تم التراجع؟";
            this.colIsReverted.FieldName = "IsReverted";
            this.colIsReverted.MinWidth = 87;
            this.colIsReverted.Name = "colIsReverted";
            this.colIsReverted.Visible = true;
            this.colIsReverted.VisibleIndex = 8;
            this.colIsReverted.Width = 93;

            this.colRevertedDate.Caption = "تاريخ التراجع";
            this.colRevertedDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colRevertedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRevertedDate.FieldName = "RevertedDate";
            this.colRevertedDate.MinWidth = 140;
            this.colRevertedDate.Name = "colRevertedDate";
            this.colRevertedDate.Visible = true;
            this.colRevertedDate.VisibleIndex = 9;
            this.colRevertedDate.Width = 146;

            this.colFilterDesc.Caption = "نطاق الفلترة";
            this.colFilterDesc.FieldName = "FilterDescription";
            this.colFilterDesc.MinWidth = 163;
            this.colFilterDesc.Name = "colFilterDesc";
            this.colFilterDesc.Visible = true;
            this.colFilterDesc.VisibleIndex = 10;
            this.colFilterDesc.Width = 210;

            // pnlHistoryBottom
            this.pnlHistoryBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlHistoryBottom.Appearance.Options.UseBackColor = true;
            this.pnlHistoryBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHistoryBottom.Controls.Add(this.btnExportHistoryExcel);
            this.pnlHistoryBottom.Controls.Add(this.btnRevertBatch);
            this.pnlHistoryBottom.Controls.Add(this.btnRefreshHistory);
            this.pnlHistoryBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHistoryBottom.Location = new System.Drawing.Point(0, 513);
            this.pnlHistoryBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHistoryBottom.Name = "pnlHistoryBottom";
            this.pnlHistoryBottom.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.pnlHistoryBottom.Size = new System.Drawing.Size(1445, 49);
            this.pnlHistoryBottom.TabIndex = 1;

            this.btnExportHistoryExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnExportHistoryExcel.Appearance.Options.UseFont = true;
            this.btnExportHistoryExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnExportHistoryExcel.Location = new System.Drawing.Point(14, 7);
            this.btnExportHistoryExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportHistoryExcel.Name = "btnExportHistoryExcel";
            this.btnExportHistoryExcel.Size = new System.Drawing.Size(163, 32);
            this.btnExportHistoryExcel.TabIndex = 2;
            this.btnExportHistoryExcel.Text = "تصدير إكسيل";

            this.btnRevertBatch.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnRevertBatch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnRevertBatch.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRevertBatch.Appearance.Options.UseBackColor = true;
            this.btnRevertBatch.Appearance.Options.UseFont = true;
            this.btnRevertBatch.Appearance.Options.UseForeColor = true;
            this.btnRevertBatch.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRevertBatch.Location = new System.Drawing.Point(1079, 7);
            this.btnRevertBatch.Margin = new System.Windows.Forms.Padding(4);
            this.btnRevertBatch.Name = "btnRevertBatch";
            this.btnRevertBatch.Size = new System.Drawing.Size(210, 32);
            this.btnRevertBatch.TabIndex = 1;
            this.btnRevertBatch.Text = "التراجع عن الدفعة المحددة";

            this.btnRefreshHistory.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.btnRefreshHistory.Appearance.Options.UseFont = true;
            this.btnRefreshHistory.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRefreshHistory.Location = new System.Drawing.Point(1301, 7);
            this.btnRefreshHistory.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefreshHistory.Name = "btnRefreshHistory";
            this.btnRefreshHistory.Size = new System.Drawing.Size(134, 32);
            this.btnRefreshHistory.TabIndex = 0;
            this.btnRefreshHistory.Text = "تحديث السجل";

            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextDeselectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextInvert),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextExportExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextItemHistory, true)});
            this.popupMenuGrid.Manager = this.barManager1;
            this.popupMenuGrid.Name = "popupMenuGrid";

            this.btnContextSelectAll.Caption = "تحديد الكل";
            this.btnContextSelectAll.Id = 0;
            this.btnContextSelectAll.Name = "btnContextSelectAll";

            this.btnContextDeselectAll.Caption = "إلغاء تحديد الكل";
            this.btnContextDeselectAll.Id = 1;
            this.btnContextDeselectAll.Name = "btnContextDeselectAll";

            this.btnContextInvert.Caption = "عكس التحديد";
            this.btnContextInvert.Id = 2;
            this.btnContextInvert.Name = "btnContextInvert";

            this.btnContextExportExcel.Caption = "تصدير إلى Excel";
            this.btnContextExportExcel.Id = 3;
            this.btnContextExportExcel.Name = "btnContextExportExcel";

            this.btnContextItemHistory.Caption = "كشف حركة الصنف (Stock Movement)";
            this.btnContextItemHistory.Id = 4;
            this.btnContextItemHistory.Name = "btnContextItemHistory";

            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnContextSelectAll,
            this.btnContextDeselectAll,
            this.btnContextInvert,
            this.btnContextExportExcel,
            this.btnContextItemHistory});
            this.barManager1.MaxItemId = 5;

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1447, 0);

            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 886);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1447, 0);

            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 886);

            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1447, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 886);

            // 
            // frmBulkPriceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1447, 886);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.grpFormula);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.pnlCards);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1167, 800);
            this.Name = "frmBulkPriceEdit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مركز التعديل الجماعي لأسعار المنتجات";

            ((System.ComponentModel.ISupportInitialize)(this.pnlCards)).EndInit();
            this.pnlCards.ResumeLayout(false);
            this.tlpCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).EndInit();
            this.pnlCardTotal.ResumeLayout(false);
            this.pnlCardTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSelected)).EndInit();
            this.pnlCardSelected.ResumeLayout(false);
            this.pnlCardSelected.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardAvgShift)).EndInit();
            this.pnlCardAvgShift.ResumeLayout(false);
            this.pnlCardAvgShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMargin)).EndInit();
            this.pnlCardMargin.ResumeLayout(false);
            this.pnlCardMargin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFormula)).EndInit();
            this.grpFormula.ResumeLayout(false);
            this.grpFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRounding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAdjustmentValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalcMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSyncUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetGomla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.pagePreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreviewBottom)).EndInit();
            this.pnlPreviewBottom.ResumeLayout(false);
            this.pnlPreviewBottom.PerformLayout();
            this.pageHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistoryBottom)).EndInit();
            this.pnlHistoryBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
