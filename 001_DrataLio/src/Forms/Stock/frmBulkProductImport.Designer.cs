namespace DrataLio.Forms.Stock
{
    partial class frmBulkProductImport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalRows, pnlCardValidRows, pnlCardInvalidRows, pnlCardTotalStock;
        private DevExpress.XtraEditors.LabelControl lblTotalRowsValue, lblTotalRowsTitle;
        private DevExpress.XtraEditors.LabelControl lblValidRowsValue, lblValidRowsTitle;
        private DevExpress.XtraEditors.LabelControl lblInvalidRowsValue, lblInvalidRowsTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalStockValue, lblTotalStockTitle;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnDownloadTemplate;
        private DevExpress.XtraGrid.GridControl gridPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colSeq;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colValidationNotes;
        private DevExpress.XtraEditors.PanelControl panelActions;
        private DevExpress.XtraEditors.SimpleButton btnExecuteImport;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.SimpleButton btnClose;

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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotalRows = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalRowsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalRowsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardValidRows = new DevExpress.XtraEditors.PanelControl();
            this.lblValidRowsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValidRowsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardInvalidRows = new DevExpress.XtraEditors.PanelControl();
            this.lblInvalidRowsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblInvalidRowsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalStock = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalStockValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalStockTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnDownloadTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.gridPreview = new DevExpress.XtraGrid.GridControl();
            this.gvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpeningQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidationNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelActions = new DevExpress.XtraEditors.PanelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnExecuteImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRows)).BeginInit();
            this.pnlCardTotalRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardValidRows)).BeginInit();
            this.pnlCardValidRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInvalidRows)).BeginInit();
            this.pnlCardInvalidRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalStock)).BeginInit();
            this.pnlCardTotalStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).BeginInit();
            this.panelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1400, 59);
            this.panelTop.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(945, 13);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(451, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "استيراد المنتجات والأرصدة المجمعة من إكسل";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTotalRows);
            this.panelCards.Controls.Add(this.pnlCardValidRows);
            this.panelCards.Controls.Add(this.pnlCardInvalidRows);
            this.panelCards.Controls.Add(this.pnlCardTotalStock);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 59);
            this.panelCards.Margin = new System.Windows.Forms.Padding(4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.panelCards.Size = new System.Drawing.Size(1400, 94);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTotalRows
            // 
            this.pnlCardTotalRows.Controls.Add(this.lblTotalRowsValue);
            this.pnlCardTotalRows.Controls.Add(this.lblTotalRowsTitle);
            this.pnlCardTotalRows.Location = new System.Drawing.Point(9, 10);
            this.pnlCardTotalRows.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalRows.Name = "pnlCardTotalRows";
            this.pnlCardTotalRows.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalRows.TabIndex = 0;
            // 
            // lblTotalRowsValue
            // 
            this.lblTotalRowsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalRowsValue.Appearance.Options.UseFont = true;
            this.lblTotalRowsValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalRowsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRowsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalRowsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalRowsValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalRowsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRowsValue.Name = "lblTotalRowsValue";
            this.lblTotalRowsValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalRowsValue.TabIndex = 1;
            this.lblTotalRowsValue.Text = "0";
            // 
            // lblTotalRowsTitle
            // 
            this.lblTotalRowsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalRowsTitle.Appearance.Options.UseFont = true;
            this.lblTotalRowsTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalRowsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRowsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalRowsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalRowsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalRowsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRowsTitle.Name = "lblTotalRowsTitle";
            this.lblTotalRowsTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalRowsTitle.TabIndex = 0;
            this.lblTotalRowsTitle.Text = "إجمالي الصفوف المقروءة";
            // 
            // pnlCardValidRows
            // 
            this.pnlCardValidRows.Controls.Add(this.lblValidRowsValue);
            this.pnlCardValidRows.Controls.Add(this.lblValidRowsTitle);
            this.pnlCardValidRows.Location = new System.Drawing.Point(348, 10);
            this.pnlCardValidRows.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardValidRows.Name = "pnlCardValidRows";
            this.pnlCardValidRows.Size = new System.Drawing.Size(327, 74);
            this.pnlCardValidRows.TabIndex = 1;
            // 
            // lblValidRowsValue
            // 
            this.lblValidRowsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblValidRowsValue.Appearance.Options.UseFont = true;
            this.lblValidRowsValue.Appearance.Options.UseTextOptions = true;
            this.lblValidRowsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblValidRowsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValidRowsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValidRowsValue.Location = new System.Drawing.Point(2, 27);
            this.lblValidRowsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblValidRowsValue.Name = "lblValidRowsValue";
            this.lblValidRowsValue.Size = new System.Drawing.Size(323, 45);
            this.lblValidRowsValue.TabIndex = 1;
            this.lblValidRowsValue.Text = "0";
            // 
            // lblValidRowsTitle
            // 
            this.lblValidRowsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblValidRowsTitle.Appearance.Options.UseFont = true;
            this.lblValidRowsTitle.Appearance.Options.UseTextOptions = true;
            this.lblValidRowsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblValidRowsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValidRowsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblValidRowsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblValidRowsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblValidRowsTitle.Name = "lblValidRowsTitle";
            this.lblValidRowsTitle.Size = new System.Drawing.Size(323, 25);
            this.lblValidRowsTitle.TabIndex = 0;
            this.lblValidRowsTitle.Text = "صفوف صحيحة وجاهزة";
            // 
            // pnlCardInvalidRows
            // 
            this.pnlCardInvalidRows.Controls.Add(this.lblInvalidRowsValue);
            this.pnlCardInvalidRows.Controls.Add(this.lblInvalidRowsTitle);
            this.pnlCardInvalidRows.Location = new System.Drawing.Point(686, 10);
            this.pnlCardInvalidRows.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardInvalidRows.Name = "pnlCardInvalidRows";
            this.pnlCardInvalidRows.Size = new System.Drawing.Size(327, 74);
            this.pnlCardInvalidRows.TabIndex = 2;
            // 
            // lblInvalidRowsValue
            // 
            this.lblInvalidRowsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblInvalidRowsValue.Appearance.Options.UseFont = true;
            this.lblInvalidRowsValue.Appearance.Options.UseTextOptions = true;
            this.lblInvalidRowsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInvalidRowsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInvalidRowsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvalidRowsValue.Location = new System.Drawing.Point(2, 27);
            this.lblInvalidRowsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblInvalidRowsValue.Name = "lblInvalidRowsValue";
            this.lblInvalidRowsValue.Size = new System.Drawing.Size(323, 45);
            this.lblInvalidRowsValue.TabIndex = 1;
            this.lblInvalidRowsValue.Text = "0";
            // 
            // lblInvalidRowsTitle
            // 
            this.lblInvalidRowsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblInvalidRowsTitle.Appearance.Options.UseFont = true;
            this.lblInvalidRowsTitle.Appearance.Options.UseTextOptions = true;
            this.lblInvalidRowsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInvalidRowsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInvalidRowsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInvalidRowsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblInvalidRowsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblInvalidRowsTitle.Name = "lblInvalidRowsTitle";
            this.lblInvalidRowsTitle.Size = new System.Drawing.Size(323, 25);
            this.lblInvalidRowsTitle.TabIndex = 0;
            this.lblInvalidRowsTitle.Text = "أخطاء بحاجة للمراجعة";
            // 
            // pnlCardTotalStock
            // 
            this.pnlCardTotalStock.Controls.Add(this.lblTotalStockValue);
            this.pnlCardTotalStock.Controls.Add(this.lblTotalStockTitle);
            this.pnlCardTotalStock.Location = new System.Drawing.Point(1024, 10);
            this.pnlCardTotalStock.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalStock.Name = "pnlCardTotalStock";
            this.pnlCardTotalStock.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalStock.TabIndex = 3;
            // 
            // lblTotalStockValue
            // 
            this.lblTotalStockValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalStockValue.Appearance.Options.UseFont = true;
            this.lblTotalStockValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalStockValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalStockValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalStockValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalStockValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalStockValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalStockValue.Name = "lblTotalStockValue";
            this.lblTotalStockValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalStockValue.TabIndex = 1;
            this.lblTotalStockValue.Text = "0.00";
            // 
            // lblTotalStockTitle
            // 
            this.lblTotalStockTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalStockTitle.Appearance.Options.UseFont = true;
            this.lblTotalStockTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalStockTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalStockTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalStockTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalStockTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalStockTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalStockTitle.Name = "lblTotalStockTitle";
            this.lblTotalStockTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalStockTitle.TabIndex = 0;
            this.lblTotalStockTitle.Text = "إجمالي كميات الأرصدة";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.btnDownloadTemplate);
            this.panelHeader.Controls.Add(this.btnBrowse);
            this.panelHeader.Controls.Add(this.txtFilePath);
            this.panelHeader.Controls.Add(this.lblFile);
            this.panelHeader.Controls.Add(this.slkStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 153);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1400, 59);
            this.panelHeader.TabIndex = 2;
            // 
            // btnDownloadTemplate
            // 
            this.btnDownloadTemplate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnDownloadTemplate.Appearance.Options.UseFont = true;
            this.btnDownloadTemplate.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_32px;
            this.btnDownloadTemplate.Location = new System.Drawing.Point(6, 12);
            this.btnDownloadTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.btnDownloadTemplate.Name = "btnDownloadTemplate";
            this.btnDownloadTemplate.Size = new System.Drawing.Size(212, 34);
            this.btnDownloadTemplate.TabIndex = 5;
            this.btnDownloadTemplate.Text = "تحميل النموذج القياسي";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowse.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnBrowse.Appearance.Options.UseFont = true;
            this.btnBrowse.Location = new System.Drawing.Point(350, 12);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(152, 34);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "استعراض الملف...";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFilePath.Location = new System.Drawing.Point(513, 15);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.txtFilePath.Properties.Appearance.Options.UseFont = true;
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(484, 24);
            this.txtFilePath.TabIndex = 3;
            // 
            // lblFile
            // 
            this.lblFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFile.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblFile.Appearance.Options.UseFont = true;
            this.lblFile.Location = new System.Drawing.Point(1009, 20);
            this.lblFile.Margin = new System.Windows.Forms.Padding(4);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(78, 17);
            this.lblFile.TabIndex = 2;
            this.lblFile.Text = "ملف إكسل:";
            // 
            // slkStore
            // 
            this.slkStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.slkStore.Location = new System.Drawing.Point(1097, 15);
            this.slkStore.Margin = new System.Windows.Forms.Padding(4);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "اختر المستودع...";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(210, 24);
            this.slkStore.TabIndex = 1;
            // 
            // slkStoreView
            // 
            this.slkStoreView.DetailHeight = 431;
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(1318, 20);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(71, 17);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "المستودع:";
            // 
            // gridPreview
            // 
            this.gridPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPreview.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridPreview.Location = new System.Drawing.Point(0, 212);
            this.gridPreview.MainView = this.gvPreview;
            this.gridPreview.Margin = new System.Windows.Forms.Padding(4);
            this.gridPreview.Name = "gridPreview";
            this.gridPreview.Size = new System.Drawing.Size(1400, 576);
            this.gridPreview.TabIndex = 3;
            this.gridPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreview});
            // 
            // gvPreview
            // 
            this.gvPreview.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.gvPreview.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPreview.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.gvPreview.Appearance.Row.Options.UseFont = true;
            this.gvPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeq,
            this.colStatus,
            this.colBarcode,
            this.colProdName,
            this.colGroupName,
            this.colUnitName,
            this.colBuyPrice,
            this.colSalePrice,
            this.colOpeningQty,
            this.colMinQty,
            this.colValidationNotes});
            this.gvPreview.DetailHeight = 431;
            this.gvPreview.GridControl = this.gridPreview;
            this.gvPreview.Name = "gvPreview";
            this.gvPreview.OptionsBehavior.Editable = false;
            this.gvPreview.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvPreview.OptionsView.ShowFooter = true;
            this.gvPreview.OptionsView.ShowGroupPanel = false;
            this.gvPreview.RowHeight = 34;
            // 
            // colSeq
            // 
            this.colSeq.Caption = "#";
            this.colSeq.FieldName = "Seq";
            this.colSeq.MinWidth = 23;
            this.colSeq.Name = "colSeq";
            this.colSeq.Visible = true;
            this.colSeq.VisibleIndex = 0;
            this.colSeq.Width = 47;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "الحالة";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            this.colStatus.Width = 93;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 23;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            this.colBarcode.Width = 128;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 23;
            this.colProdName.Name = "colProdName";
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 3;
            this.colProdName.Width = 233;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "المجموعة";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.MinWidth = 23;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 4;
            this.colGroupName.Width = 117;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 23;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            this.colUnitName.Width = 82;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.Caption = "سعر التكلفة";
            this.colBuyPrice.DisplayFormat.FormatString = "n2";
            this.colBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuyPrice.FieldName = "Buy_Price";
            this.colBuyPrice.MinWidth = 23;
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.VisibleIndex = 6;
            this.colBuyPrice.Width = 99;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "سعر البيع";
            this.colSalePrice.DisplayFormat.FormatString = "n2";
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.FieldName = "Sale_Price";
            this.colSalePrice.MinWidth = 23;
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 7;
            this.colSalePrice.Width = 99;
            // 
            // colOpeningQty
            // 
            this.colOpeningQty.Caption = "رصيد أول المدة";
            this.colOpeningQty.DisplayFormat.FormatString = "n2";
            this.colOpeningQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOpeningQty.FieldName = "Opening_Qty";
            this.colOpeningQty.MinWidth = 23;
            this.colOpeningQty.Name = "colOpeningQty";
            this.colOpeningQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Opening_Qty", "{0:n2}")});
            this.colOpeningQty.Visible = true;
            this.colOpeningQty.VisibleIndex = 8;
            this.colOpeningQty.Width = 111;
            // 
            // colMinQty
            // 
            this.colMinQty.Caption = "حد الطلب";
            this.colMinQty.DisplayFormat.FormatString = "n2";
            this.colMinQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQty.FieldName = "Min_Qty";
            this.colMinQty.MinWidth = 23;
            this.colMinQty.Name = "colMinQty";
            this.colMinQty.Visible = true;
            this.colMinQty.VisibleIndex = 9;
            this.colMinQty.Width = 87;
            // 
            // colValidationNotes
            // 
            this.colValidationNotes.Caption = "تقرير الفحص والتحقق";
            this.colValidationNotes.FieldName = "ValidationNotes";
            this.colValidationNotes.MinWidth = 23;
            this.colValidationNotes.Name = "colValidationNotes";
            this.colValidationNotes.Visible = true;
            this.colValidationNotes.VisibleIndex = 10;
            this.colValidationNotes.Width = 233;
            // 
            // panelActions
            // 
            this.panelActions.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelActions.Appearance.Options.UseBackColor = true;
            this.panelActions.Controls.Add(this.progressBar);
            this.panelActions.Controls.Add(this.btnClose);
            this.panelActions.Controls.Add(this.btnClear);
            this.panelActions.Controls.Add(this.btnExecuteImport);
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelActions.Location = new System.Drawing.Point(0, 788);
            this.panelActions.Margin = new System.Windows.Forms.Padding(4);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(1400, 64);
            this.panelActions.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar.Location = new System.Drawing.Point(145, 20);
            this.progressBar.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(852, 25);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(6, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 39);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "إغلاق";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClear.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(1015, 12);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(128, 39);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "مسح القائمة";
            // 
            // btnExecuteImport
            // 
            this.btnExecuteImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExecuteImport.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnExecuteImport.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnExecuteImport.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExecuteImport.Appearance.Options.UseBackColor = true;
            this.btnExecuteImport.Appearance.Options.UseFont = true;
            this.btnExecuteImport.Appearance.Options.UseForeColor = true;
            this.btnExecuteImport.Location = new System.Drawing.Point(1157, 12);
            this.btnExecuteImport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExecuteImport.Name = "btnExecuteImport";
            this.btnExecuteImport.Size = new System.Drawing.Size(232, 39);
            this.btnExecuteImport.TabIndex = 0;
            this.btnExecuteImport.Text = "بدء الاستيراد والترحيل الفعلي";
            // 
            // frmBulkProductImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 852);
            this.Controls.Add(this.gridPreview);
            this.Controls.Add(this.panelActions);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBulkProductImport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استيراد المنتجات المجمعة من إكسل";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRows)).EndInit();
            this.pnlCardTotalRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardValidRows)).EndInit();
            this.pnlCardValidRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInvalidRows)).EndInit();
            this.pnlCardInvalidRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalStock)).EndInit();
            this.pnlCardTotalStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).EndInit();
            this.panelActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
