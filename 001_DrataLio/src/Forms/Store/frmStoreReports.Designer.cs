namespace DrataLio.Forms.Store
{
    partial class frmStoreReports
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistDocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistOldStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistDiffQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistNewStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistOldMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistNewMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlHistoryFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportHistoryExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchHistory = new DevExpress.XtraEditors.SimpleButton();
            this.cmbHistDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbHistStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtpHistTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtpHistFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabBalances = new DevExpress.XtraTab.XtraTabPage();
            this.gcBalances = new DevExpress.XtraGrid.GridControl();
            this.gvBalances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBalStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalGlobalQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalTotalBuyVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalTotalSaleVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBalancesFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportBalancesExcel = new DevExpress.XtraEditors.SimpleButton();
            this.chkAvailableOnly = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearchBalances = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBalStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tabTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTransfersFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportTransfersExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchTransfers = new DevExpress.XtraEditors.SimpleButton();
            this.dtpTransTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dtpTransFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tabDamaged = new DevExpress.XtraTab.XtraTabPage();
            this.gcDamaged = new DevExpress.XtraGrid.GridControl();
            this.gvDamaged = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDamID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDamReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDamagedFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportDamagedExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchDamaged = new DevExpress.XtraEditors.SimpleButton();
            this.dtpDamTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtpDamFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistoryFilter)).BeginInit();
            this.pnlHistoryFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHistDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHistStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistFrom.Properties.CalendarTimeProperties)).BeginInit();
            this.tabBalances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalancesFilter)).BeginInit();
            this.pnlBalancesFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalStore.Properties)).BeginInit();
            this.tabTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransfersFilter)).BeginInit();
            this.pnlTransfersFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransFrom.Properties.CalendarTimeProperties)).BeginInit();
            this.tabDamaged.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDamaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDamaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDamagedFilter)).BeginInit();
            this.pnlDamagedFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamFrom.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "McSkin";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabHistory;
            this.xtraTabControl1.Size = new System.Drawing.Size(1343, 700);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHistory,
            this.tabBalances,
            this.tabTransfers,
            this.tabDamaged});
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.gcHistory);
            this.tabHistory.Controls.Add(this.pnlHistoryFilter);
            this.tabHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(1333, 657);
            this.tabHistory.Text = "حركة المخزون وتدقيق العمليات";
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcHistory.Location = new System.Drawing.Point(0, 95);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.Size = new System.Drawing.Size(1333, 562);
            this.gcHistory.TabIndex = 1;
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});
            // 
            // gvHistory
            // 
            this.gvHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvHistory.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvHistory.Appearance.Row.Options.UseFont = true;
            this.gvHistory.Appearance.Row.Options.UseTextOptions = true;
            this.gvHistory.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistID,
            this.colHistDate,
            this.colHistTime,
            this.colHistStore,
            this.colHistBarcode,
            this.colHistProdName,
            this.colHistDocType,
            this.colHistDocID,
            this.colHistOldStoreQty,
            this.colHistDiffQty,
            this.colHistNewStoreQty,
            this.colHistOldMasterQty,
            this.colHistNewMasterQty,
            this.colHistUser,
            this.colHistNotes});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsBehavior.ReadOnly = true;
            this.gvHistory.OptionsView.ShowFooter = true;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.OptionsView.ShowIndicator = false;
            this.gvHistory.RowHeight = 32;
            // 
            // colHistID
            // 
            this.colHistID.Caption = "#";
            this.colHistID.FieldName = "History_ID";
            this.colHistID.Name = "colHistID";
            this.colHistID.Visible = true;
            this.colHistID.VisibleIndex = 0;
            this.colHistID.Width = 60;
            // 
            // colHistDate
            // 
            this.colHistDate.Caption = "التاريخ";
            this.colHistDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colHistDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHistDate.FieldName = "Date";
            this.colHistDate.Name = "colHistDate";
            this.colHistDate.Visible = true;
            this.colHistDate.VisibleIndex = 1;
            this.colHistDate.Width = 90;
            // 
            // colHistTime
            // 
            this.colHistTime.Caption = "الوقت";
            this.colHistTime.FieldName = "Time";
            this.colHistTime.Name = "colHistTime";
            this.colHistTime.Visible = true;
            this.colHistTime.VisibleIndex = 2;
            this.colHistTime.Width = 70;
            // 
            // colHistStore
            // 
            this.colHistStore.Caption = "المخزن";
            this.colHistStore.FieldName = "Store_Name";
            this.colHistStore.Name = "colHistStore";
            this.colHistStore.Visible = true;
            this.colHistStore.VisibleIndex = 3;
            this.colHistStore.Width = 110;
            // 
            // colHistBarcode
            // 
            this.colHistBarcode.Caption = "الباركود";
            this.colHistBarcode.FieldName = "Prod_Barcode";
            this.colHistBarcode.Name = "colHistBarcode";
            this.colHistBarcode.Visible = true;
            this.colHistBarcode.VisibleIndex = 4;
            this.colHistBarcode.Width = 110;
            // 
            // colHistProdName
            // 
            this.colHistProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colHistProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHistProdName.Caption = "اسم الصنف";
            this.colHistProdName.FieldName = "Prod_Name";
            this.colHistProdName.Name = "colHistProdName";
            this.colHistProdName.Visible = true;
            this.colHistProdName.VisibleIndex = 5;
            this.colHistProdName.Width = 180;
            // 
            // colHistDocType
            // 
            this.colHistDocType.Caption = "نوع الحركة";
            this.colHistDocType.FieldName = "Doc_Type";
            this.colHistDocType.Name = "colHistDocType";
            this.colHistDocType.Visible = true;
            this.colHistDocType.VisibleIndex = 6;
            this.colHistDocType.Width = 110;
            // 
            // colHistDocID
            // 
            this.colHistDocID.Caption = "رقم السند";
            this.colHistDocID.FieldName = "Doc_ID";
            this.colHistDocID.Name = "colHistDocID";
            this.colHistDocID.Visible = true;
            this.colHistDocID.VisibleIndex = 7;
            this.colHistDocID.Width = 80;
            // 
            // colHistOldStoreQty
            // 
            this.colHistOldStoreQty.Caption = "الرصيد السابق";
            this.colHistOldStoreQty.DisplayFormat.FormatString = "n2";
            this.colHistOldStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistOldStoreQty.FieldName = "Old_Store_Qty";
            this.colHistOldStoreQty.Name = "colHistOldStoreQty";
            this.colHistOldStoreQty.Visible = true;
            this.colHistOldStoreQty.VisibleIndex = 8;
            this.colHistOldStoreQty.Width = 90;
            // 
            // colHistDiffQty
            // 
            this.colHistDiffQty.Caption = "كمية الحركة";
            this.colHistDiffQty.DisplayFormat.FormatString = "n2";
            this.colHistDiffQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistDiffQty.FieldName = "Diff_Qty";
            this.colHistDiffQty.Name = "colHistDiffQty";
            this.colHistDiffQty.Visible = true;
            this.colHistDiffQty.VisibleIndex = 9;
            this.colHistDiffQty.Width = 90;
            // 
            // colHistNewStoreQty
            // 
            this.colHistNewStoreQty.Caption = "الرصيد الحالي";
            this.colHistNewStoreQty.DisplayFormat.FormatString = "n2";
            this.colHistNewStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistNewStoreQty.FieldName = "New_Store_Qty";
            this.colHistNewStoreQty.Name = "colHistNewStoreQty";
            this.colHistNewStoreQty.Visible = true;
            this.colHistNewStoreQty.VisibleIndex = 10;
            this.colHistNewStoreQty.Width = 90;
            // 
            // colHistOldMasterQty
            // 
            this.colHistOldMasterQty.Caption = "سابق (كلي)";
            this.colHistOldMasterQty.DisplayFormat.FormatString = "n2";
            this.colHistOldMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistOldMasterQty.FieldName = "Old_Master_Qty";
            this.colHistOldMasterQty.Name = "colHistOldMasterQty";
            this.colHistOldMasterQty.Width = 80;
            // 
            // colHistNewMasterQty
            // 
            this.colHistNewMasterQty.Caption = "حالي (كلي)";
            this.colHistNewMasterQty.DisplayFormat.FormatString = "n2";
            this.colHistNewMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHistNewMasterQty.FieldName = "New_Master_Qty";
            this.colHistNewMasterQty.Name = "colHistNewMasterQty";
            this.colHistNewMasterQty.Width = 80;
            // 
            // colHistUser
            // 
            this.colHistUser.Caption = "المستخدم";
            this.colHistUser.FieldName = "User_Name";
            this.colHistUser.Name = "colHistUser";
            this.colHistUser.Visible = true;
            this.colHistUser.VisibleIndex = 11;
            this.colHistUser.Width = 100;
            // 
            // colHistNotes
            // 
            this.colHistNotes.AppearanceCell.Options.UseTextOptions = true;
            this.colHistNotes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHistNotes.Caption = "ملاحظات";
            this.colHistNotes.FieldName = "Notes";
            this.colHistNotes.Name = "colHistNotes";
            this.colHistNotes.Visible = true;
            this.colHistNotes.VisibleIndex = 12;
            this.colHistNotes.Width = 180;
            // 
            // pnlHistoryFilter
            // 
            this.pnlHistoryFilter.Controls.Add(this.btnExportHistoryExcel);
            this.pnlHistoryFilter.Controls.Add(this.btnSearchHistory);
            this.pnlHistoryFilter.Controls.Add(this.cmbHistDocType);
            this.pnlHistoryFilter.Controls.Add(this.labelControl4);
            this.pnlHistoryFilter.Controls.Add(this.cmbHistStore);
            this.pnlHistoryFilter.Controls.Add(this.labelControl3);
            this.pnlHistoryFilter.Controls.Add(this.dtpHistTo);
            this.pnlHistoryFilter.Controls.Add(this.labelControl2);
            this.pnlHistoryFilter.Controls.Add(this.dtpHistFrom);
            this.pnlHistoryFilter.Controls.Add(this.labelControl1);
            this.pnlHistoryFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHistoryFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlHistoryFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHistoryFilter.Name = "pnlHistoryFilter";
            this.pnlHistoryFilter.Size = new System.Drawing.Size(1333, 95);
            this.pnlHistoryFilter.TabIndex = 0;
            // 
            // btnExportHistoryExcel
            // 
            this.btnExportHistoryExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnExportHistoryExcel.Appearance.Options.UseFont = true;
            this.btnExportHistoryExcel.Location = new System.Drawing.Point(12, 14);
            this.btnExportHistoryExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportHistoryExcel.Name = "btnExportHistoryExcel";
            this.btnExportHistoryExcel.Size = new System.Drawing.Size(148, 68);
            this.btnExportHistoryExcel.TabIndex = 9;
            this.btnExportHistoryExcel.Text = "تصدير إكسيل";
            this.btnExportHistoryExcel.Click += new System.EventHandler(this.btnExportHistoryExcel_Click);
            // 
            // btnSearchHistory
            // 
            this.btnSearchHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchHistory.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearchHistory.Appearance.Options.UseFont = true;
            this.btnSearchHistory.Location = new System.Drawing.Point(620, 14);
            this.btnSearchHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchHistory.Name = "btnSearchHistory";
            this.btnSearchHistory.Size = new System.Drawing.Size(90, 68);
            this.btnSearchHistory.TabIndex = 8;
            this.btnSearchHistory.Text = "بحث";
            this.btnSearchHistory.Click += new System.EventHandler(this.btnSearchHistory_Click);
            // 
            // cmbHistDocType
            // 
            this.cmbHistDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHistDocType.Location = new System.Drawing.Point(743, 54);
            this.cmbHistDocType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbHistDocType.Name = "cmbHistDocType";
            this.cmbHistDocType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.cmbHistDocType.Properties.Appearance.Options.UseFont = true;
            this.cmbHistDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHistDocType.Properties.Items.AddRange(new object[] {
            "الكل",
            "SALE",
            "PURCHASE",
            "RETURN_SALE",
            "RETURN_PURCHASE",
            "TRANSFER_IN",
            "TRANSFER_OUT",
            "DAMAGED",
            "DELETE_SALE",
            "DELETE_PURCHASE"});
            this.cmbHistDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHistDocType.Size = new System.Drawing.Size(253, 28);
            this.cmbHistDocType.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(1002, 57);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(85, 21);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "نوع الحركة:";
            // 
            // cmbHistStore
            // 
            this.cmbHistStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHistStore.Location = new System.Drawing.Point(743, 17);
            this.cmbHistStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbHistStore.Name = "cmbHistStore";
            this.cmbHistStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.cmbHistStore.Properties.Appearance.Options.UseFont = true;
            this.cmbHistStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHistStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHistStore.Size = new System.Drawing.Size(253, 28);
            this.cmbHistStore.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(1002, 20);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 21);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "المخزن:";
            // 
            // dtpHistTo
            // 
            this.dtpHistTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpHistTo.EditValue = null;
            this.dtpHistTo.Location = new System.Drawing.Point(1106, 54);
            this.dtpHistTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpHistTo.Name = "dtpHistTo";
            this.dtpHistTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpHistTo.Properties.Appearance.Options.UseFont = true;
            this.dtpHistTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHistTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHistTo.Size = new System.Drawing.Size(140, 28);
            this.dtpHistTo.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(1252, 57);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 21);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "إلى تاريخ:";
            // 
            // dtpHistFrom
            // 
            this.dtpHistFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpHistFrom.EditValue = null;
            this.dtpHistFrom.Location = new System.Drawing.Point(1106, 18);
            this.dtpHistFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpHistFrom.Name = "dtpHistFrom";
            this.dtpHistFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpHistFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpHistFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHistFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHistFrom.Size = new System.Drawing.Size(140, 28);
            this.dtpHistFrom.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(1252, 21);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "من تاريخ:";
            // 
            // tabBalances
            // 
            this.tabBalances.Controls.Add(this.gcBalances);
            this.tabBalances.Controls.Add(this.pnlBalancesFilter);
            this.tabBalances.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabBalances.Name = "tabBalances";
            this.tabBalances.Size = new System.Drawing.Size(1333, 657);
            this.tabBalances.Text = "أرصدة المخازن وتقييم البضاعة";
            // 
            // gcBalances
            // 
            this.gcBalances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBalances.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBalances.Location = new System.Drawing.Point(0, 95);
            this.gcBalances.MainView = this.gvBalances;
            this.gcBalances.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBalances.Name = "gcBalances";
            this.gcBalances.Size = new System.Drawing.Size(1333, 562);
            this.gcBalances.TabIndex = 1;
            this.gcBalances.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBalances});
            // 
            // gvBalances
            // 
            this.gvBalances.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvBalances.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvBalances.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvBalances.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvBalances.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvBalances.Appearance.Row.Options.UseFont = true;
            this.gvBalances.Appearance.Row.Options.UseTextOptions = true;
            this.gvBalances.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvBalances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBalStore,
            this.colBalBarcode,
            this.colBalProdName,
            this.colBalRef,
            this.colBalStoreQty,
            this.colBalGlobalQty,
            this.colBalUnit,
            this.colBalBuyPrice,
            this.colBalSalePrice,
            this.colBalTotalBuyVal,
            this.colBalTotalSaleVal});
            this.gvBalances.GridControl = this.gcBalances;
            this.gvBalances.Name = "gvBalances";
            this.gvBalances.OptionsBehavior.Editable = false;
            this.gvBalances.OptionsBehavior.ReadOnly = true;
            this.gvBalances.OptionsView.ShowFooter = true;
            this.gvBalances.OptionsView.ShowGroupPanel = false;
            this.gvBalances.OptionsView.ShowIndicator = false;
            this.gvBalances.RowHeight = 32;
            // 
            // colBalStore
            // 
            this.colBalStore.Caption = "المخزن";
            this.colBalStore.FieldName = "Store_Name";
            this.colBalStore.Name = "colBalStore";
            this.colBalStore.Visible = true;
            this.colBalStore.VisibleIndex = 0;
            this.colBalStore.Width = 120;
            // 
            // colBalBarcode
            // 
            this.colBalBarcode.Caption = "الباركود";
            this.colBalBarcode.FieldName = "Prod_Barcode";
            this.colBalBarcode.Name = "colBalBarcode";
            this.colBalBarcode.Visible = true;
            this.colBalBarcode.VisibleIndex = 1;
            this.colBalBarcode.Width = 120;
            // 
            // colBalProdName
            // 
            this.colBalProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colBalProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBalProdName.Caption = "اسم الصنف";
            this.colBalProdName.FieldName = "Prod_Name";
            this.colBalProdName.Name = "colBalProdName";
            this.colBalProdName.Visible = true;
            this.colBalProdName.VisibleIndex = 2;
            this.colBalProdName.Width = 220;
            // 
            // colBalRef
            // 
            this.colBalRef.Caption = "المرجع";
            this.colBalRef.FieldName = "Prod_Ref";
            this.colBalRef.Name = "colBalRef";
            this.colBalRef.Visible = true;
            this.colBalRef.VisibleIndex = 3;
            this.colBalRef.Width = 90;
            // 
            // colBalStoreQty
            // 
            this.colBalStoreQty.Caption = "رصيد المخزن";
            this.colBalStoreQty.DisplayFormat.FormatString = "n2";
            this.colBalStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalStoreQty.FieldName = "Store_Qty";
            this.colBalStoreQty.Name = "colBalStoreQty";
            this.colBalStoreQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Store_Qty", "{0:n2}")});
            this.colBalStoreQty.Visible = true;
            this.colBalStoreQty.VisibleIndex = 4;
            this.colBalStoreQty.Width = 100;
            // 
            // colBalGlobalQty
            // 
            this.colBalGlobalQty.Caption = "الرصيد الكلي";
            this.colBalGlobalQty.DisplayFormat.FormatString = "n2";
            this.colBalGlobalQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalGlobalQty.FieldName = "Global_Qty";
            this.colBalGlobalQty.Name = "colBalGlobalQty";
            this.colBalGlobalQty.Visible = true;
            this.colBalGlobalQty.VisibleIndex = 5;
            this.colBalGlobalQty.Width = 90;
            // 
            // colBalUnit
            // 
            this.colBalUnit.Caption = "الوحدة";
            this.colBalUnit.FieldName = "Buy_UnitName";
            this.colBalUnit.Name = "colBalUnit";
            this.colBalUnit.Visible = true;
            this.colBalUnit.VisibleIndex = 6;
            this.colBalUnit.Width = 80;
            // 
            // colBalBuyPrice
            // 
            this.colBalBuyPrice.Caption = "سعر الشراء";
            this.colBalBuyPrice.DisplayFormat.FormatString = "n2";
            this.colBalBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalBuyPrice.FieldName = "Buy_Price";
            this.colBalBuyPrice.Name = "colBalBuyPrice";
            this.colBalBuyPrice.Visible = true;
            this.colBalBuyPrice.VisibleIndex = 7;
            this.colBalBuyPrice.Width = 90;
            // 
            // colBalSalePrice
            // 
            this.colBalSalePrice.Caption = "سعر البيع";
            this.colBalSalePrice.DisplayFormat.FormatString = "n2";
            this.colBalSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalSalePrice.FieldName = "Sale_Price";
            this.colBalSalePrice.Name = "colBalSalePrice";
            this.colBalSalePrice.Visible = true;
            this.colBalSalePrice.VisibleIndex = 8;
            this.colBalSalePrice.Width = 90;
            // 
            // colBalTotalBuyVal
            // 
            this.colBalTotalBuyVal.Caption = "قيمة الشراء";
            this.colBalTotalBuyVal.DisplayFormat.FormatString = "n2";
            this.colBalTotalBuyVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalTotalBuyVal.FieldName = "Total_Buy_Value";
            this.colBalTotalBuyVal.Name = "colBalTotalBuyVal";
            this.colBalTotalBuyVal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Buy_Value", "{0:n2}")});
            this.colBalTotalBuyVal.Visible = true;
            this.colBalTotalBuyVal.VisibleIndex = 9;
            this.colBalTotalBuyVal.Width = 120;
            // 
            // colBalTotalSaleVal
            // 
            this.colBalTotalSaleVal.Caption = "قيمة البيع";
            this.colBalTotalSaleVal.DisplayFormat.FormatString = "n2";
            this.colBalTotalSaleVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalTotalSaleVal.FieldName = "Total_Sale_Value";
            this.colBalTotalSaleVal.Name = "colBalTotalSaleVal";
            this.colBalTotalSaleVal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Sale_Value", "{0:n2}")});
            this.colBalTotalSaleVal.Visible = true;
            this.colBalTotalSaleVal.VisibleIndex = 10;
            this.colBalTotalSaleVal.Width = 120;
            // 
            // pnlBalancesFilter
            // 
            this.pnlBalancesFilter.Controls.Add(this.btnExportBalancesExcel);
            this.pnlBalancesFilter.Controls.Add(this.chkAvailableOnly);
            this.pnlBalancesFilter.Controls.Add(this.btnSearchBalances);
            this.pnlBalancesFilter.Controls.Add(this.cmbBalStore);
            this.pnlBalancesFilter.Controls.Add(this.labelControl5);
            this.pnlBalancesFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBalancesFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlBalancesFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBalancesFilter.Name = "pnlBalancesFilter";
            this.pnlBalancesFilter.Size = new System.Drawing.Size(1333, 95);
            this.pnlBalancesFilter.TabIndex = 0;
            // 
            // btnExportBalancesExcel
            // 
            this.btnExportBalancesExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnExportBalancesExcel.Appearance.Options.UseFont = true;
            this.btnExportBalancesExcel.Location = new System.Drawing.Point(12, 14);
            this.btnExportBalancesExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportBalancesExcel.Name = "btnExportBalancesExcel";
            this.btnExportBalancesExcel.Size = new System.Drawing.Size(150, 73);
            this.btnExportBalancesExcel.TabIndex = 4;
            this.btnExportBalancesExcel.Text = "تصدير إكسيل";
            this.btnExportBalancesExcel.Click += new System.EventHandler(this.btnExportBalancesExcel_Click);
            // 
            // chkAvailableOnly
            // 
            this.chkAvailableOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAvailableOnly.Location = new System.Drawing.Point(952, 62);
            this.chkAvailableOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAvailableOnly.Name = "chkAvailableOnly";
            this.chkAvailableOnly.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.chkAvailableOnly.Properties.Appearance.Options.UseFont = true;
            this.chkAvailableOnly.Properties.Caption = "عرض الأصناف المتوفرة فقط (رصيد > 0)";
            this.chkAvailableOnly.Size = new System.Drawing.Size(364, 25);
            this.chkAvailableOnly.TabIndex = 3;
            this.chkAvailableOnly.CheckedChanged += new System.EventHandler(this.chkAvailableOnly_CheckedChanged);
            // 
            // btnSearchBalances
            // 
            this.btnSearchBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchBalances.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearchBalances.Appearance.Options.UseFont = true;
            this.btnSearchBalances.Location = new System.Drawing.Point(840, 11);
            this.btnSearchBalances.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchBalances.Name = "btnSearchBalances";
            this.btnSearchBalances.Size = new System.Drawing.Size(90, 76);
            this.btnSearchBalances.TabIndex = 2;
            this.btnSearchBalances.Text = "عرض";
            this.btnSearchBalances.Click += new System.EventHandler(this.btnSearchBalances_Click);
            // 
            // cmbBalStore
            // 
            this.cmbBalStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBalStore.Location = new System.Drawing.Point(990, 15);
            this.cmbBalStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBalStore.Name = "cmbBalStore";
            this.cmbBalStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.cmbBalStore.Properties.Appearance.Options.UseFont = true;
            this.cmbBalStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBalStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBalStore.Size = new System.Drawing.Size(265, 28);
            this.cmbBalStore.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(1261, 18);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 21);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "المخزن:";
            // 
            // tabTransfers
            // 
            this.tabTransfers.Controls.Add(this.gcTransfers);
            this.tabTransfers.Controls.Add(this.pnlTransfersFilter);
            this.tabTransfers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTransfers.Name = "tabTransfers";
            this.tabTransfers.Size = new System.Drawing.Size(1333, 657);
            this.tabTransfers.Text = "سجل التحويلات بين المخازن";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTransfers.Location = new System.Drawing.Point(0, 95);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1333, 562);
            this.gcTransfers.TabIndex = 1;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvTransfers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTransfers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTransfers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTransfers.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvTransfers.Appearance.Row.Options.UseFont = true;
            this.gvTransfers.Appearance.Row.Options.UseTextOptions = true;
            this.gvTransfers.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTransfers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransID,
            this.colTransDate,
            this.colTransFrom,
            this.colTransTo,
            this.colTransProd,
            this.colTransUnit,
            this.colTransQty,
            this.colTransBuyPrice,
            this.colTransSalePrice,
            this.colTransPerson,
            this.colTransReason});
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.Editable = false;
            this.gvTransfers.OptionsBehavior.ReadOnly = true;
            this.gvTransfers.OptionsView.ShowFooter = true;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            this.gvTransfers.OptionsView.ShowIndicator = false;
            this.gvTransfers.RowHeight = 32;
            // 
            // colTransID
            // 
            this.colTransID.Caption = "رقم الإذن";
            this.colTransID.FieldName = "Order_ID";
            this.colTransID.Name = "colTransID";
            this.colTransID.Visible = true;
            this.colTransID.VisibleIndex = 0;
            this.colTransID.Width = 80;
            // 
            // colTransDate
            // 
            this.colTransDate.Caption = "التاريخ";
            this.colTransDate.FieldName = "Date";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 1;
            this.colTransDate.Width = 100;
            // 
            // colTransFrom
            // 
            this.colTransFrom.Caption = "من مخزن";
            this.colTransFrom.FieldName = "Store_From";
            this.colTransFrom.Name = "colTransFrom";
            this.colTransFrom.Visible = true;
            this.colTransFrom.VisibleIndex = 2;
            this.colTransFrom.Width = 120;
            // 
            // colTransTo
            // 
            this.colTransTo.Caption = "إلى مخزن";
            this.colTransTo.FieldName = "Store_To";
            this.colTransTo.Name = "colTransTo";
            this.colTransTo.Visible = true;
            this.colTransTo.VisibleIndex = 3;
            this.colTransTo.Width = 120;
            // 
            // colTransProd
            // 
            this.colTransProd.AppearanceCell.Options.UseTextOptions = true;
            this.colTransProd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTransProd.Caption = "اسم الصنف";
            this.colTransProd.FieldName = "Prod_Name";
            this.colTransProd.Name = "colTransProd";
            this.colTransProd.Visible = true;
            this.colTransProd.VisibleIndex = 4;
            this.colTransProd.Width = 200;
            // 
            // colTransUnit
            // 
            this.colTransUnit.Caption = "الوحدة";
            this.colTransUnit.FieldName = "Unit";
            this.colTransUnit.Name = "colTransUnit";
            this.colTransUnit.Visible = true;
            this.colTransUnit.VisibleIndex = 5;
            this.colTransUnit.Width = 80;
            // 
            // colTransQty
            // 
            this.colTransQty.Caption = "الكمية";
            this.colTransQty.DisplayFormat.FormatString = "n2";
            this.colTransQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransQty.FieldName = "Qty";
            this.colTransQty.Name = "colTransQty";
            this.colTransQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}")});
            this.colTransQty.Visible = true;
            this.colTransQty.VisibleIndex = 6;
            this.colTransQty.Width = 100;
            // 
            // colTransBuyPrice
            // 
            this.colTransBuyPrice.Caption = "سعر الشراء";
            this.colTransBuyPrice.DisplayFormat.FormatString = "n2";
            this.colTransBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransBuyPrice.FieldName = "Buy_Price";
            this.colTransBuyPrice.Name = "colTransBuyPrice";
            this.colTransBuyPrice.Visible = true;
            this.colTransBuyPrice.VisibleIndex = 7;
            this.colTransBuyPrice.Width = 90;
            // 
            // colTransSalePrice
            // 
            this.colTransSalePrice.Caption = "سعر البيع";
            this.colTransSalePrice.DisplayFormat.FormatString = "n2";
            this.colTransSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransSalePrice.FieldName = "Sale_Price";
            this.colTransSalePrice.Name = "colTransSalePrice";
            this.colTransSalePrice.Visible = true;
            this.colTransSalePrice.VisibleIndex = 8;
            this.colTransSalePrice.Width = 90;
            // 
            // colTransPerson
            // 
            this.colTransPerson.Caption = "المسئول";
            this.colTransPerson.FieldName = "Person_Name";
            this.colTransPerson.Name = "colTransPerson";
            this.colTransPerson.Visible = true;
            this.colTransPerson.VisibleIndex = 9;
            this.colTransPerson.Width = 110;
            // 
            // colTransReason
            // 
            this.colTransReason.AppearanceCell.Options.UseTextOptions = true;
            this.colTransReason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTransReason.Caption = "السبب / ملاحظات";
            this.colTransReason.FieldName = "Reason";
            this.colTransReason.Name = "colTransReason";
            this.colTransReason.Visible = true;
            this.colTransReason.VisibleIndex = 10;
            this.colTransReason.Width = 180;
            // 
            // pnlTransfersFilter
            // 
            this.pnlTransfersFilter.Controls.Add(this.btnExportTransfersExcel);
            this.pnlTransfersFilter.Controls.Add(this.btnSearchTransfers);
            this.pnlTransfersFilter.Controls.Add(this.dtpTransTo);
            this.pnlTransfersFilter.Controls.Add(this.labelControl6);
            this.pnlTransfersFilter.Controls.Add(this.dtpTransFrom);
            this.pnlTransfersFilter.Controls.Add(this.labelControl7);
            this.pnlTransfersFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransfersFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlTransfersFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTransfersFilter.Name = "pnlTransfersFilter";
            this.pnlTransfersFilter.Size = new System.Drawing.Size(1333, 95);
            this.pnlTransfersFilter.TabIndex = 0;
            // 
            // btnExportTransfersExcel
            // 
            this.btnExportTransfersExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnExportTransfersExcel.Appearance.Options.UseFont = true;
            this.btnExportTransfersExcel.Location = new System.Drawing.Point(12, 14);
            this.btnExportTransfersExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportTransfersExcel.Name = "btnExportTransfersExcel";
            this.btnExportTransfersExcel.Size = new System.Drawing.Size(145, 65);
            this.btnExportTransfersExcel.TabIndex = 5;
            this.btnExportTransfersExcel.Text = "تصدير إكسيل";
            this.btnExportTransfersExcel.Click += new System.EventHandler(this.btnExportTransfersExcel_Click);
            // 
            // btnSearchTransfers
            // 
            this.btnSearchTransfers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchTransfers.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearchTransfers.Appearance.Options.UseFont = true;
            this.btnSearchTransfers.Location = new System.Drawing.Point(887, 14);
            this.btnSearchTransfers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchTransfers.Name = "btnSearchTransfers";
            this.btnSearchTransfers.Size = new System.Drawing.Size(90, 65);
            this.btnSearchTransfers.TabIndex = 4;
            this.btnSearchTransfers.Text = "بحث";
            this.btnSearchTransfers.Click += new System.EventHandler(this.btnSearchTransfers_Click);
            // 
            // dtpTransTo
            // 
            this.dtpTransTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTransTo.EditValue = null;
            this.dtpTransTo.Location = new System.Drawing.Point(1020, 51);
            this.dtpTransTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTransTo.Name = "dtpTransTo";
            this.dtpTransTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpTransTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTransTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTransTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTransTo.Size = new System.Drawing.Size(215, 28);
            this.dtpTransTo.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(1241, 54);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 21);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "إلى تاريخ:";
            // 
            // dtpTransFrom
            // 
            this.dtpTransFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTransFrom.EditValue = null;
            this.dtpTransFrom.Location = new System.Drawing.Point(1020, 15);
            this.dtpTransFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTransFrom.Name = "dtpTransFrom";
            this.dtpTransFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpTransFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpTransFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTransFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTransFrom.Size = new System.Drawing.Size(215, 28);
            this.dtpTransFrom.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(1241, 18);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 21);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "من تاريخ:";
            // 
            // tabDamaged
            // 
            this.tabDamaged.Controls.Add(this.gcDamaged);
            this.tabDamaged.Controls.Add(this.pnlDamagedFilter);
            this.tabDamaged.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDamaged.Name = "tabDamaged";
            this.tabDamaged.Size = new System.Drawing.Size(1333, 657);
            this.tabDamaged.Text = "سجل البضاعة التالفة";
            // 
            // gcDamaged
            // 
            this.gcDamaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDamaged.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcDamaged.Location = new System.Drawing.Point(0, 95);
            this.gcDamaged.MainView = this.gvDamaged;
            this.gcDamaged.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcDamaged.Name = "gcDamaged";
            this.gcDamaged.Size = new System.Drawing.Size(1333, 562);
            this.gcDamaged.TabIndex = 1;
            this.gcDamaged.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDamaged});
            // 
            // gvDamaged
            // 
            this.gvDamaged.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvDamaged.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDamaged.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDamaged.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDamaged.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvDamaged.Appearance.Row.Options.UseFont = true;
            this.gvDamaged.Appearance.Row.Options.UseTextOptions = true;
            this.gvDamaged.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDamaged.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDamID,
            this.colDamDate,
            this.colDamStore,
            this.colDamProd,
            this.colDamUnit,
            this.colDamQty,
            this.colDamPerson,
            this.colDamReason});
            this.gvDamaged.GridControl = this.gcDamaged;
            this.gvDamaged.Name = "gvDamaged";
            this.gvDamaged.OptionsBehavior.Editable = false;
            this.gvDamaged.OptionsBehavior.ReadOnly = true;
            this.gvDamaged.OptionsView.ShowFooter = true;
            this.gvDamaged.OptionsView.ShowGroupPanel = false;
            this.gvDamaged.OptionsView.ShowIndicator = false;
            this.gvDamaged.RowHeight = 32;
            // 
            // colDamID
            // 
            this.colDamID.Caption = "رقم الإذن";
            this.colDamID.FieldName = "Order_ID";
            this.colDamID.Name = "colDamID";
            this.colDamID.Visible = true;
            this.colDamID.VisibleIndex = 0;
            this.colDamID.Width = 80;
            // 
            // colDamDate
            // 
            this.colDamDate.Caption = "التاريخ";
            this.colDamDate.FieldName = "Date";
            this.colDamDate.Name = "colDamDate";
            this.colDamDate.Visible = true;
            this.colDamDate.VisibleIndex = 1;
            this.colDamDate.Width = 100;
            // 
            // colDamStore
            // 
            this.colDamStore.Caption = "المخزن";
            this.colDamStore.FieldName = "Store";
            this.colDamStore.Name = "colDamStore";
            this.colDamStore.Visible = true;
            this.colDamStore.VisibleIndex = 2;
            this.colDamStore.Width = 120;
            // 
            // colDamProd
            // 
            this.colDamProd.AppearanceCell.Options.UseTextOptions = true;
            this.colDamProd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDamProd.Caption = "اسم الصنف";
            this.colDamProd.FieldName = "Prod_Name";
            this.colDamProd.Name = "colDamProd";
            this.colDamProd.Visible = true;
            this.colDamProd.VisibleIndex = 3;
            this.colDamProd.Width = 220;
            // 
            // colDamUnit
            // 
            this.colDamUnit.Caption = "الوحدة";
            this.colDamUnit.FieldName = "Unit";
            this.colDamUnit.Name = "colDamUnit";
            this.colDamUnit.Visible = true;
            this.colDamUnit.VisibleIndex = 4;
            this.colDamUnit.Width = 80;
            // 
            // colDamQty
            // 
            this.colDamQty.Caption = "الكمية التالفة";
            this.colDamQty.DisplayFormat.FormatString = "n2";
            this.colDamQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDamQty.FieldName = "Qty";
            this.colDamQty.Name = "colDamQty";
            this.colDamQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}")});
            this.colDamQty.Visible = true;
            this.colDamQty.VisibleIndex = 5;
            this.colDamQty.Width = 100;
            // 
            // colDamPerson
            // 
            this.colDamPerson.Caption = "المسئول";
            this.colDamPerson.FieldName = "Person_Name";
            this.colDamPerson.Name = "colDamPerson";
            this.colDamPerson.Visible = true;
            this.colDamPerson.VisibleIndex = 6;
            this.colDamPerson.Width = 110;
            // 
            // colDamReason
            // 
            this.colDamReason.AppearanceCell.Options.UseTextOptions = true;
            this.colDamReason.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDamReason.Caption = "سبب التلف / ملاحظات";
            this.colDamReason.FieldName = "Reason";
            this.colDamReason.Name = "colDamReason";
            this.colDamReason.Visible = true;
            this.colDamReason.VisibleIndex = 7;
            this.colDamReason.Width = 200;
            // 
            // pnlDamagedFilter
            // 
            this.pnlDamagedFilter.Controls.Add(this.btnExportDamagedExcel);
            this.pnlDamagedFilter.Controls.Add(this.btnSearchDamaged);
            this.pnlDamagedFilter.Controls.Add(this.dtpDamTo);
            this.pnlDamagedFilter.Controls.Add(this.labelControl8);
            this.pnlDamagedFilter.Controls.Add(this.dtpDamFrom);
            this.pnlDamagedFilter.Controls.Add(this.labelControl9);
            this.pnlDamagedFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDamagedFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlDamagedFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDamagedFilter.Name = "pnlDamagedFilter";
            this.pnlDamagedFilter.Size = new System.Drawing.Size(1333, 95);
            this.pnlDamagedFilter.TabIndex = 0;
            // 
            // btnExportDamagedExcel
            // 
            this.btnExportDamagedExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnExportDamagedExcel.Appearance.Options.UseFont = true;
            this.btnExportDamagedExcel.Location = new System.Drawing.Point(12, 14);
            this.btnExportDamagedExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportDamagedExcel.Name = "btnExportDamagedExcel";
            this.btnExportDamagedExcel.Size = new System.Drawing.Size(164, 65);
            this.btnExportDamagedExcel.TabIndex = 5;
            this.btnExportDamagedExcel.Text = "تصدير إكسيل";
            this.btnExportDamagedExcel.Click += new System.EventHandler(this.btnExportDamagedExcel_Click);
            // 
            // btnSearchDamaged
            // 
            this.btnSearchDamaged.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDamaged.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearchDamaged.Appearance.Options.UseFont = true;
            this.btnSearchDamaged.Location = new System.Drawing.Point(909, 12);
            this.btnSearchDamaged.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchDamaged.Name = "btnSearchDamaged";
            this.btnSearchDamaged.Size = new System.Drawing.Size(90, 67);
            this.btnSearchDamaged.TabIndex = 4;
            this.btnSearchDamaged.Text = "بحث";
            this.btnSearchDamaged.Click += new System.EventHandler(this.btnSearchDamaged_Click);
            // 
            // dtpDamTo
            // 
            this.dtpDamTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDamTo.EditValue = null;
            this.dtpDamTo.Location = new System.Drawing.Point(1034, 51);
            this.dtpDamTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDamTo.Name = "dtpDamTo";
            this.dtpDamTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpDamTo.Properties.Appearance.Options.UseFont = true;
            this.dtpDamTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDamTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDamTo.Size = new System.Drawing.Size(201, 28);
            this.dtpDamTo.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(1241, 54);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(74, 21);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "إلى تاريخ:";
            // 
            // dtpDamFrom
            // 
            this.dtpDamFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDamFrom.EditValue = null;
            this.dtpDamFrom.Location = new System.Drawing.Point(1034, 15);
            this.dtpDamFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDamFrom.Name = "dtpDamFrom";
            this.dtpDamFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.dtpDamFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpDamFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDamFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDamFrom.Size = new System.Drawing.Size(201, 28);
            this.dtpDamFrom.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(1241, 18);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 21);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "من تاريخ:";
            // 
            // frmStoreReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1343, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmStoreReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقارير وحركات المخازن";
            this.Load += new System.EventHandler(this.frmStoreReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHistoryFilter)).EndInit();
            this.pnlHistoryFilter.ResumeLayout(false);
            this.pnlHistoryFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHistDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHistStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHistFrom.Properties)).EndInit();
            this.tabBalances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalancesFilter)).EndInit();
            this.pnlBalancesFilter.ResumeLayout(false);
            this.pnlBalancesFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBalStore.Properties)).EndInit();
            this.tabTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTransfersFilter)).EndInit();
            this.pnlTransfersFilter.ResumeLayout(false);
            this.pnlTransfersFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransFrom.Properties)).EndInit();
            this.tabDamaged.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDamaged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDamaged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDamagedFilter)).EndInit();
            this.pnlDamagedFilter.ResumeLayout(false);
            this.pnlDamagedFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDamFrom.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabHistory;
        private DevExpress.XtraTab.XtraTabPage tabBalances;
        private DevExpress.XtraTab.XtraTabPage tabTransfers;
        private DevExpress.XtraTab.XtraTabPage tabDamaged;
        private DevExpress.XtraEditors.PanelControl pnlHistoryFilter;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraEditors.DateEdit dtpHistFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtpHistTo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHistStore;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHistDocType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnSearchHistory;
        private DevExpress.XtraEditors.SimpleButton btnExportHistoryExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colHistID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHistTime;
        private DevExpress.XtraGrid.Columns.GridColumn colHistStore;
        private DevExpress.XtraGrid.Columns.GridColumn colHistBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colHistProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colHistDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colHistDocID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistOldStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHistDiffQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHistNewStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHistOldMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHistNewMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colHistUser;
        private DevExpress.XtraGrid.Columns.GridColumn colHistNotes;
        private DevExpress.XtraEditors.PanelControl pnlBalancesFilter;
        private DevExpress.XtraGrid.GridControl gcBalances;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBalances;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBalStore;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSearchBalances;
        private DevExpress.XtraEditors.CheckEdit chkAvailableOnly;
        private DevExpress.XtraEditors.SimpleButton btnExportBalancesExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colBalStore;
        private DevExpress.XtraGrid.Columns.GridColumn colBalBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colBalProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colBalRef;
        private DevExpress.XtraGrid.Columns.GridColumn colBalStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBalGlobalQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBalUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBalSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBalTotalBuyVal;
        private DevExpress.XtraGrid.Columns.GridColumn colBalTotalSaleVal;
        private DevExpress.XtraEditors.PanelControl pnlTransfersFilter;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraEditors.DateEdit dtpTransFrom;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dtpTransTo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSearchTransfers;
        private DevExpress.XtraEditors.SimpleButton btnExportTransfersExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colTransID;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colTransTo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransProd;
        private DevExpress.XtraGrid.Columns.GridColumn colTransUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colTransQty;
        private DevExpress.XtraGrid.Columns.GridColumn colTransBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTransSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTransPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colTransReason;
        private DevExpress.XtraEditors.PanelControl pnlDamagedFilter;
        private DevExpress.XtraGrid.GridControl gcDamaged;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDamaged;
        private DevExpress.XtraEditors.DateEdit dtpDamFrom;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dtpDamTo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSearchDamaged;
        private DevExpress.XtraEditors.SimpleButton btnExportDamagedExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colDamID;
        private DevExpress.XtraGrid.Columns.GridColumn colDamDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDamStore;
        private DevExpress.XtraGrid.Columns.GridColumn colDamProd;
        private DevExpress.XtraGrid.Columns.GridColumn colDamUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colDamQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDamPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colDamReason;
    }
}
