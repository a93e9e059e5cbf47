namespace DrataLio.Forms.Stock
{
    partial class frmOpeningBalance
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblStatusBadge = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardItems = new DevExpress.XtraEditors.PanelControl();
            this.lblItemsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblItemsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalQty = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalQtyValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalQtyTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalCost = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalRetail = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalRetailValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalRetailTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.dtOpeningDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningID = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningID = new DevExpress.XtraEditors.LabelControl();
            this.panelInput = new DevExpress.XtraEditors.PanelControl();
            this.btnClearLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.txtSalePrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblBuyPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.cboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.gridOpening = new DevExpress.XtraGrid.GridControl();
            this.gvOpening = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnteredQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveDraft = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardItems)).BeginInit();
            this.pnlCardItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalQty)).BeginInit();
            this.pnlCardTotalQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCost)).BeginInit();
            this.pnlCardTotalCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRetail)).BeginInit();
            this.pnlCardTotalRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpeningDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpeningDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).BeginInit();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).BeginInit();
            this.panelActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.lblStatusBadge);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1400, 59);
            this.panelTop.TabIndex = 0;
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(158)))), ((int)(((byte)(11)))));
            this.lblStatusBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblStatusBadge.Appearance.Options.UseBackColor = true;
            this.lblStatusBadge.Appearance.Options.UseFont = true;
            this.lblStatusBadge.Appearance.Options.UseForeColor = true;
            this.lblStatusBadge.Appearance.Options.UseTextOptions = true;
            this.lblStatusBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatusBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStatusBadge.Location = new System.Drawing.Point(15, 12);
            this.lblStatusBadge.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.Size = new System.Drawing.Size(273, 34);
            this.lblStatusBadge.TabIndex = 1;
            this.lblStatusBadge.Text = "مسودة (DRAFT)";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(940, 15);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(415, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "إدخال بضاعة أول المدة (Opening Balance)";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardItems);
            this.panelCards.Controls.Add(this.pnlCardTotalQty);
            this.panelCards.Controls.Add(this.pnlCardTotalCost);
            this.panelCards.Controls.Add(this.pnlCardTotalRetail);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 59);
            this.panelCards.Margin = new System.Windows.Forms.Padding(4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.panelCards.Size = new System.Drawing.Size(1400, 94);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardItems
            // 
            this.pnlCardItems.Controls.Add(this.lblItemsValue);
            this.pnlCardItems.Controls.Add(this.lblItemsTitle);
            this.pnlCardItems.Location = new System.Drawing.Point(9, 10);
            this.pnlCardItems.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardItems.Name = "pnlCardItems";
            this.pnlCardItems.Size = new System.Drawing.Size(327, 74);
            this.pnlCardItems.TabIndex = 0;
            // 
            // lblItemsValue
            // 
            this.lblItemsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblItemsValue.Appearance.Options.UseFont = true;
            this.lblItemsValue.Appearance.Options.UseTextOptions = true;
            this.lblItemsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblItemsValue.Location = new System.Drawing.Point(2, 27);
            this.lblItemsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblItemsValue.Name = "lblItemsValue";
            this.lblItemsValue.Size = new System.Drawing.Size(323, 45);
            this.lblItemsValue.TabIndex = 1;
            this.lblItemsValue.Text = "0";
            // 
            // lblItemsTitle
            // 
            this.lblItemsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblItemsTitle.Appearance.Options.UseFont = true;
            this.lblItemsTitle.Appearance.Options.UseTextOptions = true;
            this.lblItemsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblItemsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblItemsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblItemsTitle.Name = "lblItemsTitle";
            this.lblItemsTitle.Size = new System.Drawing.Size(323, 25);
            this.lblItemsTitle.TabIndex = 0;
            this.lblItemsTitle.Text = "إجمالي الأصناف المدخلة";
            // 
            // pnlCardTotalQty
            // 
            this.pnlCardTotalQty.Controls.Add(this.lblTotalQtyValue);
            this.pnlCardTotalQty.Controls.Add(this.lblTotalQtyTitle);
            this.pnlCardTotalQty.Location = new System.Drawing.Point(348, 10);
            this.pnlCardTotalQty.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalQty.Name = "pnlCardTotalQty";
            this.pnlCardTotalQty.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalQty.TabIndex = 1;
            // 
            // lblTotalQtyValue
            // 
            this.lblTotalQtyValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalQtyValue.Appearance.Options.UseFont = true;
            this.lblTotalQtyValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalQtyValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalQtyValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalQtyValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalQtyValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalQtyValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalQtyValue.Name = "lblTotalQtyValue";
            this.lblTotalQtyValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalQtyValue.TabIndex = 1;
            this.lblTotalQtyValue.Text = "0.00";
            // 
            // lblTotalQtyTitle
            // 
            this.lblTotalQtyTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalQtyTitle.Appearance.Options.UseFont = true;
            this.lblTotalQtyTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalQtyTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalQtyTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalQtyTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalQtyTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalQtyTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalQtyTitle.Name = "lblTotalQtyTitle";
            this.lblTotalQtyTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalQtyTitle.TabIndex = 0;
            this.lblTotalQtyTitle.Text = "إجمالي كميات الرصيد";
            // 
            // pnlCardTotalCost
            // 
            this.pnlCardTotalCost.Controls.Add(this.lblTotalCostValue);
            this.pnlCardTotalCost.Controls.Add(this.lblTotalCostTitle);
            this.pnlCardTotalCost.Location = new System.Drawing.Point(686, 10);
            this.pnlCardTotalCost.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalCost.Name = "pnlCardTotalCost";
            this.pnlCardTotalCost.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalCost.TabIndex = 2;
            // 
            // lblTotalCostValue
            // 
            this.lblTotalCostValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalCostValue.Appearance.Options.UseFont = true;
            this.lblTotalCostValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalCostValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCostValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalCostValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCostValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalCostValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCostValue.Name = "lblTotalCostValue";
            this.lblTotalCostValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalCostValue.TabIndex = 1;
            this.lblTotalCostValue.Text = "0.00";
            // 
            // lblTotalCostTitle
            // 
            this.lblTotalCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalCostTitle.Appearance.Options.UseFont = true;
            this.lblTotalCostTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCostTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalCostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCostTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalCostTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCostTitle.Name = "lblTotalCostTitle";
            this.lblTotalCostTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalCostTitle.TabIndex = 0;
            this.lblTotalCostTitle.Text = "إجمالي قيمة التكلفة";
            // 
            // pnlCardTotalRetail
            // 
            this.pnlCardTotalRetail.Controls.Add(this.lblTotalRetailValue);
            this.pnlCardTotalRetail.Controls.Add(this.lblTotalRetailTitle);
            this.pnlCardTotalRetail.Location = new System.Drawing.Point(1024, 10);
            this.pnlCardTotalRetail.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalRetail.Name = "pnlCardTotalRetail";
            this.pnlCardTotalRetail.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalRetail.TabIndex = 3;
            // 
            // lblTotalRetailValue
            // 
            this.lblTotalRetailValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalRetailValue.Appearance.Options.UseFont = true;
            this.lblTotalRetailValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalRetailValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRetailValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalRetailValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalRetailValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalRetailValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRetailValue.Name = "lblTotalRetailValue";
            this.lblTotalRetailValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalRetailValue.TabIndex = 1;
            this.lblTotalRetailValue.Text = "0.00";
            // 
            // lblTotalRetailTitle
            // 
            this.lblTotalRetailTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalRetailTitle.Appearance.Options.UseFont = true;
            this.lblTotalRetailTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalRetailTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRetailTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalRetailTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalRetailTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalRetailTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRetailTitle.Name = "lblTotalRetailTitle";
            this.lblTotalRetailTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalRetailTitle.TabIndex = 0;
            this.lblTotalRetailTitle.Text = "إجمالي قيمة البيع التقديرية";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.txtNotes);
            this.panelHeader.Controls.Add(this.lblNotes);
            this.panelHeader.Controls.Add(this.dtOpeningDate);
            this.panelHeader.Controls.Add(this.lblDate);
            this.panelHeader.Controls.Add(this.slkStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Controls.Add(this.txtOpeningID);
            this.panelHeader.Controls.Add(this.lblOpeningID);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 153);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1400, 59);
            this.panelHeader.TabIndex = 2;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(20, 15);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Size = new System.Drawing.Size(575, 24);
            this.txtNotes.TabIndex = 7;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Location = new System.Drawing.Point(603, 18);
            this.lblNotes.Margin = new System.Windows.Forms.Padding(4);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(58, 17);
            this.lblNotes.TabIndex = 6;
            this.lblNotes.Text = "ملاحظات:";
            // 
            // dtOpeningDate
            // 
            this.dtOpeningDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtOpeningDate.EditValue = null;
            this.dtOpeningDate.Location = new System.Drawing.Point(669, 15);
            this.dtOpeningDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtOpeningDate.Name = "dtOpeningDate";
            this.dtOpeningDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.dtOpeningDate.Properties.Appearance.Options.UseFont = true;
            this.dtOpeningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOpeningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOpeningDate.Size = new System.Drawing.Size(163, 24);
            this.dtOpeningDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(840, 20);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 17);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "التاريخ:";
            // 
            // slkStore
            // 
            this.slkStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkStore.Location = new System.Drawing.Point(895, 15);
            this.slkStore.Margin = new System.Windows.Forms.Padding(4);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "اختر المستودع...";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(210, 24);
            this.slkStore.TabIndex = 3;
            // 
            // slkStoreView
            // 
            this.slkStoreView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkStoreView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.slkStoreView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.slkStoreView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkStoreView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkStoreView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.slkStoreView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkStoreView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.slkStoreView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkStoreView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkStoreView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.slkStoreView.Appearance.Row.Options.UseFont = true;
            this.slkStoreView.DetailHeight = 431;
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            this.slkStoreView.OptionsView.ShowIndicator = false;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(1110, 20);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(71, 17);
            this.lblStore.TabIndex = 2;
            this.lblStore.Text = "المستودع:";
            // 
            // txtOpeningID
            // 
            this.txtOpeningID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpeningID.Location = new System.Drawing.Point(1195, 15);
            this.txtOpeningID.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpeningID.Name = "txtOpeningID";
            this.txtOpeningID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.txtOpeningID.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOpeningID.Properties.ReadOnly = true;
            this.txtOpeningID.Size = new System.Drawing.Size(105, 26);
            this.txtOpeningID.TabIndex = 1;
            // 
            // lblOpeningID
            // 
            this.lblOpeningID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOpeningID.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblOpeningID.Appearance.Options.UseFont = true;
            this.lblOpeningID.Location = new System.Drawing.Point(1305, 20);
            this.lblOpeningID.Margin = new System.Windows.Forms.Padding(4);
            this.lblOpeningID.Name = "lblOpeningID";
            this.lblOpeningID.Size = new System.Drawing.Size(82, 17);
            this.lblOpeningID.TabIndex = 0;
            this.lblOpeningID.Text = "رقم الجلسة:";
            // 
            // panelInput
            // 
            this.panelInput.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.panelInput.Appearance.Options.UseBackColor = true;
            this.panelInput.Controls.Add(this.btnClearLine);
            this.panelInput.Controls.Add(this.btnAddItem);
            this.panelInput.Controls.Add(this.txtSalePrice);
            this.panelInput.Controls.Add(this.lblSalePrice);
            this.panelInput.Controls.Add(this.txtBuyPrice);
            this.panelInput.Controls.Add(this.lblBuyPrice);
            this.panelInput.Controls.Add(this.txtQty);
            this.panelInput.Controls.Add(this.lblQty);
            this.panelInput.Controls.Add(this.cboUnit);
            this.panelInput.Controls.Add(this.lblUnit);
            this.panelInput.Controls.Add(this.slkProduct);
            this.panelInput.Controls.Add(this.lblProduct);
            this.panelInput.Controls.Add(this.txtBarcode);
            this.panelInput.Controls.Add(this.lblBarcode);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 212);
            this.panelInput.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(1400, 64);
            this.panelInput.TabIndex = 3;
            // 
            // btnClearLine
            // 
            this.btnClearLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnClearLine.Appearance.Options.UseFont = true;
            this.btnClearLine.Location = new System.Drawing.Point(6, 13);
            this.btnClearLine.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearLine.Name = "btnClearLine";
            this.btnClearLine.Size = new System.Drawing.Size(58, 34);
            this.btnClearLine.TabIndex = 13;
            this.btnClearLine.Text = "مسح";
            // 
            // btnAddItem
            // 
            this.btnAddItem.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnAddItem.Appearance.Options.UseFont = true;
            this.btnAddItem.Location = new System.Drawing.Point(72, 13);
            this.btnAddItem.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(70, 34);
            this.btnAddItem.TabIndex = 12;
            this.btnAddItem.Text = "إضافة";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSalePrice.Location = new System.Drawing.Point(150, 14);
            this.txtSalePrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.txtSalePrice.Properties.Appearance.Options.UseFont = true;
            this.txtSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalePrice.Properties.DisplayFormat.FormatString = "n2";
            this.txtSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalePrice.Size = new System.Drawing.Size(99, 26);
            this.txtSalePrice.TabIndex = 11;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalePrice.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblSalePrice.Appearance.Options.UseFont = true;
            this.lblSalePrice.Location = new System.Drawing.Point(255, 19);
            this.lblSalePrice.Margin = new System.Windows.Forms.Padding(4);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(68, 17);
            this.lblSalePrice.TabIndex = 10;
            this.lblSalePrice.Text = "سعر البيع:";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBuyPrice.Location = new System.Drawing.Point(331, 14);
            this.txtBuyPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.txtBuyPrice.Properties.Appearance.Options.UseFont = true;
            this.txtBuyPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBuyPrice.Properties.DisplayFormat.FormatString = "n2";
            this.txtBuyPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBuyPrice.Size = new System.Drawing.Size(99, 26);
            this.txtBuyPrice.TabIndex = 9;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuyPrice.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblBuyPrice.Appearance.Options.UseFont = true;
            this.lblBuyPrice.Location = new System.Drawing.Point(430, 19);
            this.lblBuyPrice.Margin = new System.Windows.Forms.Padding(4);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(87, 17);
            this.lblBuyPrice.TabIndex = 8;
            this.lblBuyPrice.Text = "سعر التكلفة:";
            // 
            // txtQty
            // 
            this.txtQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQty.Location = new System.Drawing.Point(525, 14);
            this.txtQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.txtQty.Properties.Appearance.Options.UseFont = true;
            this.txtQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQty.Properties.DisplayFormat.FormatString = "n2";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.EditFormat.FormatString = "n2";
            this.txtQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Size = new System.Drawing.Size(93, 26);
            this.txtQty.TabIndex = 7;
            // 
            // lblQty
            // 
            this.lblQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblQty.Appearance.Options.UseFont = true;
            this.lblQty.Location = new System.Drawing.Point(620, 19);
            this.lblQty.Margin = new System.Windows.Forms.Padding(4);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(53, 18);
            this.lblQty.TabIndex = 6;
            this.lblQty.Text = "الكمية:";
            // 
            // cboUnit
            // 
            this.cboUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnit.Location = new System.Drawing.Point(678, 14);
            this.cboUnit.Margin = new System.Windows.Forms.Padding(4);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.cboUnit.Properties.Appearance.Options.UseFont = true;
            this.cboUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboUnit.Size = new System.Drawing.Size(99, 24);
            this.cboUnit.TabIndex = 5;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnit.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblUnit.Appearance.Options.UseFont = true;
            this.lblUnit.Location = new System.Drawing.Point(785, 19);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(45, 17);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "الوحدة:";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkProduct.Location = new System.Drawing.Point(844, 14);
            this.slkProduct.Margin = new System.Windows.Forms.Padding(4);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProduct.Properties.NullText = "اختر الصنف أو ابحث بالاسم...";
            this.slkProduct.Properties.PopupFormSize = new System.Drawing.Size(900, 500);
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.Size = new System.Drawing.Size(268, 24);
            this.slkProduct.TabIndex = 3;
            // 
            // slkProductView
            // 
            this.slkProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.slkProductView.Appearance.DetailTip.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.slkProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.slkProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkProductView.Appearance.GroupButton.Options.UseFont = true;
            this.slkProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkProductView.Appearance.GroupRow.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.slkProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.Preview.Options.UseFont = true;
            this.slkProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.Row.Options.UseFont = true;
            this.slkProductView.Appearance.Row.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.slkProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.slkProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkProductView.DetailHeight = 431;
            this.slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductView.OptionsView.ShowAutoFilterRow = true;
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            this.slkProductView.OptionsView.ShowIndicator = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Location = new System.Drawing.Point(1120, 19);
            this.lblProduct.Margin = new System.Windows.Forms.Padding(4);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(47, 18);
            this.lblProduct.TabIndex = 2;
            this.lblProduct.Text = "الصنف:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(1175, 14);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Size = new System.Drawing.Size(152, 26);
            this.txtBarcode.TabIndex = 1;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Location = new System.Drawing.Point(1337, 19);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(57, 18);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "الباركود:";
            // 
            // gridOpening
            // 
            this.gridOpening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpening.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridOpening.Location = new System.Drawing.Point(0, 276);
            this.gridOpening.MainView = this.gvOpening;
            this.gridOpening.Margin = new System.Windows.Forms.Padding(4);
            this.gridOpening.Name = "gridOpening";
            this.gridOpening.Size = new System.Drawing.Size(1400, 512);
            this.gridOpening.TabIndex = 4;
            this.gridOpening.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOpening});
            // 
            // gvOpening
            // 
            this.gvOpening.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvOpening.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvOpening.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvOpening.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOpening.Appearance.FocusedRow.Options.UseFont = true;
            this.gvOpening.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvOpening.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvOpening.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvOpening.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOpening.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvOpening.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvOpening.Appearance.Row.Options.UseFont = true;
            this.gvOpening.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeq,
            this.colBarcode,
            this.colProdName,
            this.colUnitName,
            this.colEnteredQty,
            this.colBuyPrice,
            this.colSalePrice,
            this.colTotalCost,
            this.colTotalRetail,
            this.colNotes});
            this.gvOpening.DetailHeight = 431;
            this.gvOpening.GridControl = this.gridOpening;
            this.gvOpening.Name = "gvOpening";
            this.gvOpening.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvOpening.OptionsView.ShowFooter = true;
            this.gvOpening.OptionsView.ShowGroupPanel = false;
            this.gvOpening.OptionsView.ShowIndicator = false;
            this.gvOpening.RowHeight = 34;
            // 
            // colSeq
            // 
            this.colSeq.Caption = "#";
            this.colSeq.FieldName = "Seq";
            this.colSeq.MinWidth = 23;
            this.colSeq.Name = "colSeq";
            this.colSeq.OptionsColumn.AllowEdit = false;
            this.colSeq.Visible = true;
            this.colSeq.VisibleIndex = 0;
            this.colSeq.Width = 47;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 23;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 140;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 23;
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 257;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 23;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 3;
            this.colUnitName.Width = 82;
            // 
            // colEnteredQty
            // 
            this.colEnteredQty.Caption = "الكمية";
            this.colEnteredQty.DisplayFormat.FormatString = "n2";
            this.colEnteredQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEnteredQty.FieldName = "Entered_Qty";
            this.colEnteredQty.MinWidth = 23;
            this.colEnteredQty.Name = "colEnteredQty";
            this.colEnteredQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Entered_Qty", "{0:n2}")});
            this.colEnteredQty.Visible = true;
            this.colEnteredQty.VisibleIndex = 4;
            this.colEnteredQty.Width = 105;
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
            this.colBuyPrice.VisibleIndex = 5;
            this.colBuyPrice.Width = 111;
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
            this.colSalePrice.VisibleIndex = 6;
            this.colSalePrice.Width = 111;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "إجمالي التكلفة";
            this.colTotalCost.DisplayFormat.FormatString = "n2";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "Total_Cost";
            this.colTotalCost.MinWidth = 23;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Cost", "{0:n2}")});
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 7;
            this.colTotalCost.Width = 128;
            // 
            // colTotalRetail
            // 
            this.colTotalRetail.Caption = "إجمالي البيع";
            this.colTotalRetail.DisplayFormat.FormatString = "n2";
            this.colTotalRetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalRetail.FieldName = "Total_Retail";
            this.colTotalRetail.MinWidth = 23;
            this.colTotalRetail.Name = "colTotalRetail";
            this.colTotalRetail.OptionsColumn.AllowEdit = false;
            this.colTotalRetail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Retail", "{0:n2}")});
            this.colTotalRetail.Visible = true;
            this.colTotalRetail.VisibleIndex = 8;
            this.colTotalRetail.Width = 128;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 23;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 9;
            this.colNotes.Width = 175;
            // 
            // panelActions
            // 
            this.panelActions.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.panelActions.Appearance.Options.UseBackColor = true;
            this.panelActions.Controls.Add(this.btnClose);
            this.panelActions.Controls.Add(this.btnHistory);
            this.panelActions.Controls.Add(this.btnExportExcel);
            this.panelActions.Controls.Add(this.btnImportExcel);
            this.panelActions.Controls.Add(this.btnPrint);
            this.panelActions.Controls.Add(this.btnPost);
            this.panelActions.Controls.Add(this.btnSaveDraft);
            this.panelActions.Controls.Add(this.btnNew);
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelActions.Location = new System.Drawing.Point(0, 788);
            this.panelActions.Margin = new System.Windows.Forms.Padding(4);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(1400, 64);
            this.panelActions.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(15, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 39);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "إغلاق";
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnHistory.Appearance.Options.UseFont = true;
            this.btnHistory.Location = new System.Drawing.Point(325, 12);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(128, 39);
            this.btnHistory.TabIndex = 6;
            this.btnHistory.Text = "سجل الأرصدة";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Location = new System.Drawing.Point(465, 12);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(152, 39);
            this.btnExportExcel.TabIndex = 5;
            this.btnExportExcel.Text = "تصدير نموذج إكسل";
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnImportExcel.Appearance.Options.UseFont = true;
            this.btnImportExcel.Location = new System.Drawing.Point(625, 12);
            this.btnImportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(152, 39);
            this.btnImportExcel.TabIndex = 4;
            this.btnImportExcel.Text = "استيراد من إكسل";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(785, 12);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(134, 39);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "طباعة (A4)";
            // 
            // btnPost
            // 
            this.btnPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPost.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.btnPost.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnPost.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPost.Appearance.Options.UseBackColor = true;
            this.btnPost.Appearance.Options.UseFont = true;
            this.btnPost.Appearance.Options.UseForeColor = true;
            this.btnPost.Location = new System.Drawing.Point(925, 12);
            this.btnPost.Margin = new System.Windows.Forms.Padding(4);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(181, 39);
            this.btnPost.TabIndex = 2;
            this.btnPost.Text = "اعتماد وترحيل الرصيد";
            // 
            // btnSaveDraft
            // 
            this.btnSaveDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveDraft.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnSaveDraft.Appearance.Options.UseFont = true;
            this.btnSaveDraft.Location = new System.Drawing.Point(1115, 12);
            this.btnSaveDraft.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveDraft.Name = "btnSaveDraft";
            this.btnSaveDraft.Size = new System.Drawing.Size(146, 39);
            this.btnSaveDraft.TabIndex = 1;
            this.btnSaveDraft.Text = "حفظ كمسودة";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Location = new System.Drawing.Point(1270, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(117, 39);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جديد (F2)";
            // 
            // frmOpeningBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 852);
            this.Controls.Add(this.gridOpening);
            this.Controls.Add(this.panelActions);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmOpeningBalance";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدخال بضاعة أول المدة";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardItems)).EndInit();
            this.pnlCardItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalQty)).EndInit();
            this.pnlCardTotalQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCost)).EndInit();
            this.pnlCardTotalCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRetail)).EndInit();
            this.pnlCardTotalRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpeningDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOpeningDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).EndInit();
            this.panelActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblStatusBadge;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardItems;
        private DevExpress.XtraEditors.LabelControl lblItemsValue;
        private DevExpress.XtraEditors.LabelControl lblItemsTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalQty;
        private DevExpress.XtraEditors.LabelControl lblTotalQtyValue;
        private DevExpress.XtraEditors.LabelControl lblTotalQtyTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalCost;
        private DevExpress.XtraEditors.LabelControl lblTotalCostValue;
        private DevExpress.XtraEditors.LabelControl lblTotalCostTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalRetail;
        private DevExpress.XtraEditors.LabelControl lblTotalRetailValue;
        private DevExpress.XtraEditors.LabelControl lblTotalRetailTitle;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblOpeningID;
        private DevExpress.XtraEditors.TextEdit txtOpeningID;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtOpeningDate;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.TextEdit txtNotes;
        private DevExpress.XtraEditors.PanelControl panelInput;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnit;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.SpinEdit txtQty;
        private DevExpress.XtraEditors.LabelControl lblBuyPrice;
        private DevExpress.XtraEditors.SpinEdit txtBuyPrice;
        private DevExpress.XtraEditors.LabelControl lblSalePrice;
        private DevExpress.XtraEditors.SpinEdit txtSalePrice;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraEditors.SimpleButton btnClearLine;
        private DevExpress.XtraGrid.GridControl gridOpening;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOpening;
        private DevExpress.XtraGrid.Columns.GridColumn colSeq;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colEnteredQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.PanelControl panelActions;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveDraft;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
