using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DrataLio.Forms.Currency
{
    partial class frmCurrency
    {
        private System.ComponentModel.IContainer components = null;

        // Layout Controls
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private System.Windows.Forms.Panel pnlHeaderTitles;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;

        private System.Windows.Forms.TableLayoutPanel pnlHeaderCards;
        private DevExpress.XtraEditors.PanelControl pnlCardBase;
        private DevExpress.XtraEditors.LabelControl lblBaseCurrValue;
        private DevExpress.XtraEditors.LabelControl lblBaseCurrTitle;

        private DevExpress.XtraEditors.PanelControl pnlCardRate;
        private DevExpress.XtraEditors.LabelControl lblRateValue;
        private DevExpress.XtraEditors.LabelControl lblRateTitle;

        private DevExpress.XtraEditors.PanelControl pnlCardCount;
        private DevExpress.XtraEditors.LabelControl lblTotalCountValue;
        private DevExpress.XtraEditors.LabelControl lblTotalCountTitle;

        private DevExpress.XtraEditors.SplitContainerControl splitMain;

        // Left Side: Grid
        private DevExpress.XtraEditors.GroupControl grpGrid;
        private DevExpress.XtraGrid.GridControl gcCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrType;

        // Right Side: Editor & Simulator
        private DevExpress.XtraEditors.GroupControl grpEditor;
        private System.Windows.Forms.TableLayoutPanel tblEditorLayout;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblFactor;
        private DevExpress.XtraEditors.SpinEdit nudFactor;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit cbxType;

        private DevExpress.XtraEditors.GroupControl grpSimulator;
        private DevExpress.XtraEditors.LabelControl lblSimResult;
        private DevExpress.XtraEditors.LabelControl lblSimArrow;
        private DevExpress.XtraEditors.SpinEdit txtSimAmount;
        private DevExpress.XtraEditors.LabelControl lblSimAmount;

        // Actions Panel at Bottom of Right Side
        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.pnlHeaderCards = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCardBase = new DevExpress.XtraEditors.PanelControl();
            this.lblBaseCurrValue = new DevExpress.XtraEditors.LabelControl();
            this.lblBaseCurrTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardRate = new DevExpress.XtraEditors.PanelControl();
            this.lblRateValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRateTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCount = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCountValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlHeaderTitles = new System.Windows.Forms.Panel();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpGrid = new DevExpress.XtraEditors.GroupControl();
            this.gcCurrency = new DevExpress.XtraGrid.GridControl();
            this.gvCurrency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurrID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpEditor = new DevExpress.XtraEditors.GroupControl();
            this.tblEditorLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblFactor = new DevExpress.XtraEditors.LabelControl();
            this.nudFactor = new DevExpress.XtraEditors.SpinEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cbxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpSimulator = new DevExpress.XtraEditors.GroupControl();
            this.lblSimResult = new DevExpress.XtraEditors.LabelControl();
            this.lblSimArrow = new DevExpress.XtraEditors.LabelControl();
            this.txtSimAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblSimAmount = new DevExpress.XtraEditors.LabelControl();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBase)).BeginInit();
            this.pnlCardBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRate)).BeginInit();
            this.pnlCardRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).BeginInit();
            this.pnlCardCount.SuspendLayout();
            this.pnlHeaderTitles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).BeginInit();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditor)).BeginInit();
            this.grpEditor.SuspendLayout();
            this.tblEditorLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSimulator)).BeginInit();
            this.grpSimulator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();

            // =========================================================================
            // 1. HEADER PANEL (Top-Bar Executive Mini-Cards)
            // =========================================================================
            this.pnlHeader.Appearance.BackColor = Color.FromArgb(37, 40, 54);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.pnlHeaderCards);
            this.pnlHeader.Controls.Add(this.pnlHeaderTitles);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1162, 85);
            this.pnlHeader.TabIndex = 0;

            // Header Cards Container
            this.pnlHeaderCards.ColumnCount = 3;
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.pnlHeaderCards.Controls.Add(this.pnlCardBase, 2, 0);
            this.pnlHeaderCards.Controls.Add(this.pnlCardRate, 1, 0);
            this.pnlHeaderCards.Controls.Add(this.pnlCardCount, 0, 0);
            this.pnlHeaderCards.Location = new System.Drawing.Point(12, 8);
            this.pnlHeaderCards.Name = "pnlHeaderCards";
            this.pnlHeaderCards.RowCount = 1;
            this.pnlHeaderCards.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlHeaderCards.Size = new System.Drawing.Size(530, 68);
            this.pnlHeaderCards.TabIndex = 1;
            this.pnlHeaderCards.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;

            // Card 1: Base Currency
            this.pnlCardBase.Appearance.BackColor = Color.FromArgb(46, 51, 73);
            this.pnlCardBase.Appearance.Options.UseBackColor = true;
            this.pnlCardBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardBase.Controls.Add(this.lblBaseCurrValue);
            this.pnlCardBase.Controls.Add(this.lblBaseCurrTitle);
            this.pnlCardBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardBase.Location = new System.Drawing.Point(3, 3);
            this.pnlCardBase.Name = "pnlCardBase";
            this.pnlCardBase.Padding = new System.Windows.Forms.Padding(6);
            this.pnlCardBase.Size = new System.Drawing.Size(172, 62);
            this.pnlCardBase.TabIndex = 0;

            this.lblBaseCurrValue.Appearance.Font = new Font("29LT Bukra Bold", 11f, FontStyle.Bold);
            this.lblBaseCurrValue.Appearance.ForeColor = Color.FromArgb(52, 211, 153);
            this.lblBaseCurrValue.Appearance.Options.UseFont = true;
            this.lblBaseCurrValue.Appearance.Options.UseForeColor = true;
            this.lblBaseCurrValue.Appearance.Options.UseTextOptions = true;
            this.lblBaseCurrValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBaseCurrValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBaseCurrValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBaseCurrValue.Location = new System.Drawing.Point(6, 26);
            this.lblBaseCurrValue.Name = "lblBaseCurrValue";
            this.lblBaseCurrValue.Size = new System.Drawing.Size(160, 30);
            this.lblBaseCurrValue.TabIndex = 1;
            this.lblBaseCurrValue.Text = "$ (USD)";

            this.lblBaseCurrTitle.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            this.lblBaseCurrTitle.Appearance.ForeColor = Color.FromArgb(160, 170, 190);
            this.lblBaseCurrTitle.Appearance.Options.UseFont = true;
            this.lblBaseCurrTitle.Appearance.Options.UseForeColor = true;
            this.lblBaseCurrTitle.Appearance.Options.UseTextOptions = true;
            this.lblBaseCurrTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBaseCurrTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBaseCurrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBaseCurrTitle.Location = new System.Drawing.Point(6, 6);
            this.lblBaseCurrTitle.Name = "lblBaseCurrTitle";
            this.lblBaseCurrTitle.Size = new System.Drawing.Size(160, 20);
            this.lblBaseCurrTitle.TabIndex = 0;
            this.lblBaseCurrTitle.Text = "⭐ العملة الأساسية";

            // Card 2: Exchange Rate
            this.pnlCardRate.Appearance.BackColor = Color.FromArgb(46, 51, 73);
            this.pnlCardRate.Appearance.Options.UseBackColor = true;
            this.pnlCardRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardRate.Controls.Add(this.lblRateValue);
            this.pnlCardRate.Controls.Add(this.lblRateTitle);
            this.pnlCardRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardRate.Location = new System.Drawing.Point(181, 3);
            this.pnlCardRate.Name = "pnlCardRate";
            this.pnlCardRate.Padding = new System.Windows.Forms.Padding(6);
            this.pnlCardRate.Size = new System.Drawing.Size(170, 62);
            this.pnlCardRate.TabIndex = 1;

            this.lblRateValue.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.lblRateValue.Appearance.ForeColor = Color.FromArgb(56, 189, 248);
            this.lblRateValue.Appearance.Options.UseFont = true;
            this.lblRateValue.Appearance.Options.UseForeColor = true;
            this.lblRateValue.Appearance.Options.UseTextOptions = true;
            this.lblRateValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRateValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRateValue.Location = new System.Drawing.Point(6, 26);
            this.lblRateValue.Name = "lblRateValue";
            this.lblRateValue.Size = new System.Drawing.Size(158, 30);
            this.lblRateValue.TabIndex = 1;
            this.lblRateValue.Text = "1 $ = 90,000 LBP";

            this.lblRateTitle.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            this.lblRateTitle.Appearance.ForeColor = Color.FromArgb(160, 170, 190);
            this.lblRateTitle.Appearance.Options.UseFont = true;
            this.lblRateTitle.Appearance.Options.UseForeColor = true;
            this.lblRateTitle.Appearance.Options.UseTextOptions = true;
            this.lblRateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRateTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRateTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRateTitle.Location = new System.Drawing.Point(6, 6);
            this.lblRateTitle.Name = "lblRateTitle";
            this.lblRateTitle.Size = new System.Drawing.Size(158, 20);
            this.lblRateTitle.TabIndex = 0;
            this.lblRateTitle.Text = "💱 سعر الصرف الفعلي";

            // Card 3: Total Registered
            this.pnlCardCount.Appearance.BackColor = Color.FromArgb(46, 51, 73);
            this.pnlCardCount.Appearance.Options.UseBackColor = true;
            this.pnlCardCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCount.Controls.Add(this.lblTotalCountValue);
            this.pnlCardCount.Controls.Add(this.lblTotalCountTitle);
            this.pnlCardCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardCount.Location = new System.Drawing.Point(357, 3);
            this.pnlCardCount.Name = "pnlCardCount";
            this.pnlCardCount.Padding = new System.Windows.Forms.Padding(6);
            this.pnlCardCount.Size = new System.Drawing.Size(170, 62);
            this.pnlCardCount.TabIndex = 2;

            this.lblTotalCountValue.Appearance.Font = new Font("29LT Bukra Bold", 11f, FontStyle.Bold);
            this.lblTotalCountValue.Appearance.ForeColor = Color.FromArgb(251, 191, 36);
            this.lblTotalCountValue.Appearance.Options.UseFont = true;
            this.lblTotalCountValue.Appearance.Options.UseForeColor = true;
            this.lblTotalCountValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCountValue.Location = new System.Drawing.Point(6, 26);
            this.lblTotalCountValue.Name = "lblTotalCountValue";
            this.lblTotalCountValue.Size = new System.Drawing.Size(158, 30);
            this.lblTotalCountValue.TabIndex = 1;
            this.lblTotalCountValue.Text = "2";

            this.lblTotalCountTitle.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            this.lblTotalCountTitle.Appearance.ForeColor = Color.FromArgb(160, 170, 190);
            this.lblTotalCountTitle.Appearance.Options.UseFont = true;
            this.lblTotalCountTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalCountTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCountTitle.Location = new System.Drawing.Point(6, 6);
            this.lblTotalCountTitle.Name = "lblTotalCountTitle";
            this.lblTotalCountTitle.Size = new System.Drawing.Size(158, 20);
            this.lblTotalCountTitle.TabIndex = 0;
            this.lblTotalCountTitle.Text = "🌐 إجمالي العملات";

            // Header Titles
            this.pnlHeaderTitles.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeaderTitles.Controls.Add(this.lblHeaderTitle);
            this.pnlHeaderTitles.Location = new System.Drawing.Point(642, 8);
            this.pnlHeaderTitles.Name = "pnlHeaderTitles";
            this.pnlHeaderTitles.Size = new System.Drawing.Size(508, 68);
            this.pnlHeaderTitles.TabIndex = 0;
            this.pnlHeaderTitles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            this.lblHeaderSubtitle.Appearance.Font = new Font("29LT Bukra Regular", 8.5f);
            this.lblHeaderSubtitle.Appearance.ForeColor = Color.FromArgb(160, 170, 190);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderSubtitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderSubtitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(0, 38);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(508, 30);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "إدارة العملة الأساسية، العملات الثانوية، ومعاملات التحويل في النظام";

            this.lblHeaderTitle.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderTitle.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(508, 36);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "💱 إعدادات العملات وأسعار الصرف";

            // =========================================================================
            // 2. MAIN SPLIT CONTAINER (Grid on Right, Editor on Left for RTL)
            // =========================================================================
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1; // Fixed Editor Panel width
            this.splitMain.Location = new System.Drawing.Point(0, 85);
            this.splitMain.Name = "splitMain";
            // Layout: Panel 1 is Left (Editor), Panel 2 is Right (Grid)
            this.splitMain.Panel1.Controls.Add(this.grpEditor);
            this.splitMain.Panel1.Text = "Panel1";
            this.splitMain.Panel2.Controls.Add(this.grpGrid);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1162, 565);
            this.splitMain.SplitterPosition = 479;
            this.splitMain.TabIndex = 1;

            // Grid Group (Panel 2 - Right Side)
            this.grpGrid.AppearanceCaption.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.grpGrid.AppearanceCaption.Options.UseFont = true;
            this.grpGrid.Controls.Add(this.gcCurrency);
            this.grpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrid.Location = new System.Drawing.Point(0, 0);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(671, 565);
            this.grpGrid.TabIndex = 0;
            this.grpGrid.Text = "📋 قائمة العملات المسجلة";

            // Grid Control
            this.gcCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCurrency.Location = new System.Drawing.Point(2, 28);
            this.gcCurrency.MainView = this.gvCurrency;
            this.gcCurrency.Name = "gcCurrency";
            this.gcCurrency.Size = new System.Drawing.Size(667, 535);
            this.gcCurrency.TabIndex = 0;
            this.gcCurrency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCurrency });

            // Grid View
            this.gvCurrency.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvCurrency.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
            this.gvCurrency.Appearance.FocusedRow.ForeColor = Color.White;
            this.gvCurrency.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCurrency.Appearance.FocusedRow.Options.UseFont = true;
            this.gvCurrency.Appearance.FocusedRow.Options.UseForeColor = true;

            this.gvCurrency.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.gvCurrency.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gvCurrency.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCurrency.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvCurrency.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCurrency.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.gvCurrency.Appearance.Row.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
            this.gvCurrency.Appearance.Row.Options.UseFont = true;
            this.gvCurrency.Appearance.Row.Options.UseTextOptions = true;
            this.gvCurrency.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.gvCurrency.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCurrID, this.colCurrName, this.colCurrFactor, this.colCurrType
            });
            this.gvCurrency.GridControl = this.gcCurrency;
            this.gvCurrency.Name = "gvCurrency";
            this.gvCurrency.OptionsBehavior.Editable = false;
            this.gvCurrency.OptionsBehavior.ReadOnly = true;
            this.gvCurrency.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCurrency.OptionsView.EnableAppearanceEvenRow = true;
            this.gvCurrency.OptionsView.ShowGroupPanel = false;
            this.gvCurrency.OptionsView.ShowIndicator = false;
            this.gvCurrency.RowHeight = 36;

            this.gvCurrency.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCurrency_CustomDrawCell);
            this.gvCurrency.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvCurrency_PopupMenuShowing);
            this.gvCurrency.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCurrency_FocusedRowChanged);

            // Column: ID
            this.colCurrID.Caption = "رقم العملة";
            this.colCurrID.FieldName = "Curr_ID";
            this.colCurrID.MaxWidth = 90;
            this.colCurrID.MinWidth = 80;
            this.colCurrID.Name = "colCurrID";
            this.colCurrID.Visible = true;
            this.colCurrID.VisibleIndex = 0;
            this.colCurrID.Width = 85;

            // Column: Name
            this.colCurrName.Caption = "اسم / رمز العملة";
            this.colCurrName.FieldName = "Curr_Name";
            this.colCurrName.MinWidth = 120;
            this.colCurrName.Name = "colCurrName";
            this.colCurrName.Visible = true;
            this.colCurrName.VisibleIndex = 1;
            this.colCurrName.Width = 140;

            // Column: Factor
            this.colCurrFactor.Caption = "معامل التحويل (سعر الصرف)";
            this.colCurrFactor.DisplayFormat.FormatString = "N3";
            this.colCurrFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrFactor.FieldName = "Curr_Factor";
            this.colCurrFactor.MinWidth = 130;
            this.colCurrFactor.Name = "colCurrFactor";
            this.colCurrFactor.Visible = true;
            this.colCurrFactor.VisibleIndex = 2;
            this.colCurrFactor.Width = 160;

            // Column: Type
            this.colCurrType.Caption = "تصنيف العملة";
            this.colCurrType.FieldName = "Curr_Type";
            this.colCurrType.MinWidth = 110;
            this.colCurrType.Name = "colCurrType";
            this.colCurrType.Visible = true;
            this.colCurrType.VisibleIndex = 3;
            this.colCurrType.Width = 130;

            // =========================================================================
            // 3. EDITOR PANEL (Panel 1 - Left Side in RTL)
            // =========================================================================
            this.grpEditor.AppearanceCaption.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.grpEditor.AppearanceCaption.Options.UseFont = true;
            this.grpEditor.Controls.Add(this.tblEditorLayout);
            this.grpEditor.Controls.Add(this.grpSimulator);
            this.grpEditor.Controls.Add(this.pnlActions);
            this.grpEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEditor.Location = new System.Drawing.Point(0, 0);
            this.grpEditor.Name = "grpEditor";
            this.grpEditor.Size = new System.Drawing.Size(479, 565);
            this.grpEditor.TabIndex = 0;
            this.grpEditor.Text = "✏️ تفاصيل وبيانات العملة";

            // TableLayout Editor Fields
            this.tblEditorLayout.ColumnCount = 2;
            this.tblEditorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tblEditorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEditorLayout.Controls.Add(this.lblID, 0, 0);
            this.tblEditorLayout.Controls.Add(this.txtID, 1, 0);
            this.tblEditorLayout.Controls.Add(this.lblName, 0, 1);
            this.tblEditorLayout.Controls.Add(this.txtName, 1, 1);
            this.tblEditorLayout.Controls.Add(this.lblFactor, 0, 2);
            this.tblEditorLayout.Controls.Add(this.nudFactor, 1, 2);
            this.tblEditorLayout.Controls.Add(this.lblType, 0, 3);
            this.tblEditorLayout.Controls.Add(this.cbxType, 1, 3);
            this.tblEditorLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblEditorLayout.Location = new System.Drawing.Point(2, 28);
            this.tblEditorLayout.Name = "tblEditorLayout";
            this.tblEditorLayout.RowCount = 4;
            this.tblEditorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblEditorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblEditorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblEditorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblEditorLayout.Size = new System.Drawing.Size(475, 180);
            this.tblEditorLayout.TabIndex = 0;

            // Row 0: Currency ID
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblID.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Location = new System.Drawing.Point(320, 13);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(84, 19);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "رقم العملة:";

            this.txtID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtID.Location = new System.Drawing.Point(3, 8);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(311, 28);
            this.txtID.TabIndex = 1;

            // Row 1: Name / Symbol
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblName.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(320, 58);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(132, 19);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "اسم / رمز العملة:";

            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(3, 53);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtName.Size = new System.Drawing.Size(311, 28);
            this.txtName.TabIndex = 3;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);

            // Row 2: Exchange Factor
            this.lblFactor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFactor.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.lblFactor.Appearance.Options.UseFont = true;
            this.lblFactor.Location = new System.Drawing.Point(320, 103);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Size = new System.Drawing.Size(112, 19);
            this.lblFactor.TabIndex = 4;
            this.lblFactor.Text = "معامل التحويل:";

            this.nudFactor.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.nudFactor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFactor.Location = new System.Drawing.Point(3, 98);
            this.nudFactor.Name = "nudFactor";
            this.nudFactor.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.nudFactor.Properties.Appearance.Options.UseFont = true;
            this.nudFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.nudFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nudFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.nudFactor.Properties.DisplayFormat.FormatString = "N3";
            this.nudFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nudFactor.Properties.EditFormat.FormatString = "N3";
            this.nudFactor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nudFactor.Properties.Mask.EditMask = "n3";
            this.nudFactor.Properties.MaxValue = 1000000000m;
            this.nudFactor.Properties.MinValue = 0.001m;
            this.nudFactor.Size = new System.Drawing.Size(311, 28);
            this.nudFactor.TabIndex = 5;
            this.nudFactor.EditValueChanged += new System.EventHandler(this.nudFactor_EditValueChanged);

            // Row 3: Currency Type
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblType.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(320, 148);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(103, 19);
            this.lblType.TabIndex = 6;
            this.lblType.Text = "تصنيف العملة:";

            this.cbxType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbxType.Location = new System.Drawing.Point(3, 144);
            this.cbxType.Name = "cbxType";
            this.cbxType.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
            this.cbxType.Properties.Appearance.Options.UseFont = true;
            this.cbxType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbxType.Properties.Items.AddRange(new object[] {
                "عملة اساسية",
                "عملة ثانية"
            });
            this.cbxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxType.Size = new System.Drawing.Size(311, 26);
            this.cbxType.TabIndex = 7;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);

            // 4. Smart Exchange Simulator Group (Centered Under Editor)
            this.grpSimulator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpSimulator.AppearanceCaption.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.grpSimulator.AppearanceCaption.Options.UseFont = true;
            this.grpSimulator.Controls.Add(this.lblSimResult);
            this.grpSimulator.Controls.Add(this.lblSimArrow);
            this.grpSimulator.Controls.Add(this.txtSimAmount);
            this.grpSimulator.Controls.Add(this.lblSimAmount);
            this.grpSimulator.Location = new System.Drawing.Point(6, 218);
            this.grpSimulator.Name = "grpSimulator";
            this.grpSimulator.Size = new System.Drawing.Size(467, 125);
            this.grpSimulator.TabIndex = 1;
            this.grpSimulator.Text = "⚡ حاسبة ومحاكي التحويل المباشر";

            // Simulator Input Amount
            this.lblSimAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSimAmount.Appearance.Font = new Font("29LT Bukra Regular", 8.5f);
            this.lblSimAmount.Appearance.Options.UseFont = true;
            this.lblSimAmount.Location = new System.Drawing.Point(349, 42);
            this.lblSimAmount.Name = "lblSimAmount";
            this.lblSimAmount.Size = new System.Drawing.Size(93, 18);
            this.lblSimAmount.TabIndex = 0;
            this.lblSimAmount.Text = "المبلغ للاختبار:";

            this.txtSimAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSimAmount.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtSimAmount.Location = new System.Drawing.Point(150, 38);
            this.txtSimAmount.Name = "txtSimAmount";
            this.txtSimAmount.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            this.txtSimAmount.Properties.Appearance.Options.UseFont = true;
            this.txtSimAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSimAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSimAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.txtSimAmount.Properties.DisplayFormat.FormatString = "N2";
            this.txtSimAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSimAmount.Properties.EditFormat.FormatString = "N2";
            this.txtSimAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSimAmount.Size = new System.Drawing.Size(189, 28);
            this.txtSimAmount.TabIndex = 1;
            this.txtSimAmount.EditValueChanged += new System.EventHandler(this.txtSimAmount_EditValueChanged);

            // Arrow
            this.lblSimArrow.Appearance.Font = new Font("29LT Bukra Bold", 10f, FontStyle.Bold);
            this.lblSimArrow.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblSimArrow.Appearance.Options.UseFont = true;
            this.lblSimArrow.Appearance.Options.UseForeColor = true;
            this.lblSimArrow.Location = new System.Drawing.Point(120, 42);
            this.lblSimArrow.Name = "lblSimArrow";
            this.lblSimArrow.Size = new System.Drawing.Size(17, 22);
            this.lblSimArrow.TabIndex = 2;
            this.lblSimArrow.Text = "➔";

            // Result
            this.lblSimResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSimResult.Appearance.Font = new Font("29LT Bukra Bold", 11.5f, FontStyle.Bold);
            this.lblSimResult.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            this.lblSimResult.Appearance.Options.UseFont = true;
            this.lblSimResult.Appearance.Options.UseForeColor = true;
            this.lblSimResult.Appearance.Options.UseTextOptions = true;
            this.lblSimResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSimResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSimResult.Location = new System.Drawing.Point(5, 75);
            this.lblSimResult.Name = "lblSimResult";
            this.lblSimResult.Size = new System.Drawing.Size(457, 42);
            this.lblSimResult.TabIndex = 3;
            this.lblSimResult.Text = "= 9,000,000 LBP";

            // 5. Actions Panel at Bottom of Right Side
            this.pnlActions.Appearance.BackColor = Color.Transparent;
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnEdit);
            this.pnlActions.Controls.Add(this.btnAdd);
            this.pnlActions.Controls.Add(this.btnNew);
            this.pnlActions.Controls.Add(this.btnRefresh);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(2, 498);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Padding = new System.Windows.Forms.Padding(4);
            this.pnlActions.Size = new System.Drawing.Size(475, 65);
            this.pnlActions.TabIndex = 2;

            this.btnDelete.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = Color.FromArgb(239, 68, 68);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.Location = new System.Drawing.Point(8, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 42);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "🗑️ حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.btnEdit.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Location = new System.Drawing.Point(94, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(82, 42);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "✏️ تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

            this.btnAdd.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.btnAdd.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(182, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 42);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "💾 حفظ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            this.btnNew.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Location = new System.Drawing.Point(270, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(82, 42);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "➕ جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);

            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(387, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(82, 42);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "🔄 تحديث";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

            // 6. Form Setup
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 650);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.pnlHeader);
            this.Font = new Font("29LT Bukra Regular", 8.25f);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(950, 600);
            this.Name = "frmCurrency";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات العملات وأسعار الصرف - I-Connect POS";
            this.Load += new System.EventHandler(this.frmCurrency_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCurrency_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeaderCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBase)).EndInit();
            this.pnlCardBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRate)).EndInit();
            this.pnlCardRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).EndInit();
            this.pnlCardCount.ResumeLayout(false);
            this.pnlHeaderTitles.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).EndInit();
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
            this.grpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditor)).EndInit();
            this.grpEditor.ResumeLayout(false);
            this.tblEditorLayout.ResumeLayout(false);
            this.tblEditorLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSimulator)).EndInit();
            this.grpSimulator.ResumeLayout(false);
            this.grpSimulator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);

            this.ResumeLayout(false);
        }
    }
}
