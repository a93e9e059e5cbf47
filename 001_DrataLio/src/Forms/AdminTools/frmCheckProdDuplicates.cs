/*
 * Shows products that share a name, barcode or reference, as returned by the stored procedure
 * sp_GetDuplicatedProducts for the field chosen in rgFilterType, and lets an operator resolve each
 * duplicate group. A load runs the query on a worker thread, binds the resulting
 * List<CLS_CheckProdDuplicates> to a grid grouped by DuplicateGroupKey, and refreshes four summary
 * cards. Each resolving action reads that same bound list back from the grid, asks for
 * confirmation, calls sp_MergeDuplicateProducts with a mode string, adds to an in-memory counter
 * on success, and then reloads. The _isLoading flag is shared by all of them: actions set it, and
 * their closing reload passes force to get past it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms.AdminTools
{
    /// <summary>
    /// Apart from the controls, the form's state is the two fields below and the list bound to
    /// gcProducts. All of it lasts only as long as this form instance.
    /// </summary>
    public class frmCheckProdDuplicates : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is a re-entrancy guard for LoadDuplicatedProductsAsync. The resolving actions also
        /// hold it while their stored procedure runs, so a refresh or filter change made during
        /// that time is dropped.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Counts the rows merged, deleted or renamed since the form opened. It only ever grows, is
        /// not reset by reloads, and is what the resolved card shows.
        /// </summary>
        private int _resolvedCount = 0;

        /// <summary>
        /// The single database helper used for the read procedure and for every call to
        /// sp_MergeDuplicateProducts.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        #region Designer Generated Code
        /// <summary>
        /// Disposed in Dispose below, together with the base form's own controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalDuplicatesValue;
        private DevExpress.XtraEditors.LabelControl lblTotalDuplicatesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardGroups;
        private DevExpress.XtraEditors.LabelControl lblDuplicateGroupsValue;
        private DevExpress.XtraEditors.LabelControl lblDuplicateGroupsTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTiedStock;
        private DevExpress.XtraEditors.LabelControl lblTiedStockValue;
        private DevExpress.XtraEditors.LabelControl lblTiedStockTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardResolved;
        private DevExpress.XtraEditors.LabelControl lblResolvedValue;
        private DevExpress.XtraEditors.LabelControl lblResolvedTitle;
        private DevExpress.XtraEditors.PanelControl pnlToolbar;
        private DevExpress.XtraEditors.RadioGroup rgFilterType;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnBulkCleanEmpty;
        /// <summary>
        /// Its DataSource is the only copy of the loaded rows. The actions recover it with a type
        /// pattern and quietly stop if it is not a List&lt;CLS_CheckProdDuplicates&gt;.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcProducts;
        /// <summary>
        /// Grouped on colDuplicateGroupKey (GroupCount 1 plus an ascending sort on that column), so
        /// each duplicate set appears as one expanded group row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDuplicateGroupKey;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalStoreStock;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_Price;

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing
        /// from managed code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires every handler in the form: Load, the filter's
        /// SelectedIndexChanged, the search box's EditValueChanged, both buttons, and the grid's
        /// RowCellStyle and PopupMenuShowing. The radio group starts on "Prod_Name", so the first
        /// load checks duplicate names.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalDuplicatesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDuplicatesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardGroups = new DevExpress.XtraEditors.PanelControl();
            this.lblDuplicateGroupsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDuplicateGroupsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTiedStock = new DevExpress.XtraEditors.PanelControl();
            this.lblTiedStockValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTiedStockTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardResolved = new DevExpress.XtraEditors.PanelControl();
            this.lblResolvedValue = new DevExpress.XtraEditors.LabelControl();
            this.lblResolvedTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlToolbar = new DevExpress.XtraEditors.PanelControl();
            this.rgFilterType = new DevExpress.XtraEditors.RadioGroup();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnBulkCleanEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuplicateGroupKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalStoreStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).BeginInit();
            this.pnlCardTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardGroups)).BeginInit();
            this.pnlCardGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTiedStock)).BeginInit();
            this.pnlCardTiedStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardResolved)).BeginInit();
            this.pnlCardResolved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).BeginInit();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(24, 32, 47);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlHeader.Size = new System.Drawing.Size(1356, 62);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(176, 190, 197);
            this.lblSubtitle.Appearance.Options.UseFont = true;
            this.lblSubtitle.Appearance.Options.UseForeColor = true;
            this.lblSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubtitle.Location = new System.Drawing.Point(700, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(640, 18);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "كشف وتوحيد الأصناف المكررة بالاسم أو الباركود أو المرجع وإعادة ربط الحركات والمخز" +
    "ون بأمان";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitle.Location = new System.Drawing.Point(963, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(377, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "🔍 فحص وإدارة وتوحيد الأصناف المكررة";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 243, 246);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTotal);
            this.panelCards.Controls.Add(this.pnlCardGroups);
            this.panelCards.Controls.Add(this.pnlCardTiedStock);
            this.panelCards.Controls.Add(this.pnlCardResolved);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 62);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.panelCards.Size = new System.Drawing.Size(1356, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTotal
            // 
            this.pnlCardTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.pnlCardTotal.Appearance.Options.UseBackColor = true;
            this.pnlCardTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotal.Controls.Add(this.lblTotalDuplicatesValue);
            this.pnlCardTotal.Controls.Add(this.lblTotalDuplicatesTitle);
            this.pnlCardTotal.Location = new System.Drawing.Point(1015, 8);
            this.pnlCardTotal.Name = "pnlCardTotal";
            this.pnlCardTotal.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTotal.Size = new System.Drawing.Size(325, 60);
            this.pnlCardTotal.TabIndex = 0;
            // 
            // lblTotalDuplicatesValue
            // 
            this.lblTotalDuplicatesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblTotalDuplicatesValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalDuplicatesValue.Appearance.Options.UseFont = true;
            this.lblTotalDuplicatesValue.Appearance.Options.UseForeColor = true;
            this.lblTotalDuplicatesValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalDuplicatesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalDuplicatesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalDuplicatesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalDuplicatesValue.Location = new System.Drawing.Point(10, 26);
            this.lblTotalDuplicatesValue.Name = "lblTotalDuplicatesValue";
            this.lblTotalDuplicatesValue.Size = new System.Drawing.Size(305, 29);
            this.lblTotalDuplicatesValue.TabIndex = 1;
            this.lblTotalDuplicatesValue.Text = "0";
            // 
            // lblTotalDuplicatesTitle
            // 
            this.lblTotalDuplicatesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTotalDuplicatesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(197, 202, 233);
            this.lblTotalDuplicatesTitle.Appearance.Options.UseFont = true;
            this.lblTotalDuplicatesTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalDuplicatesTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalDuplicatesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalDuplicatesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalDuplicatesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalDuplicatesTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTotalDuplicatesTitle.Name = "lblTotalDuplicatesTitle";
            this.lblTotalDuplicatesTitle.Size = new System.Drawing.Size(305, 21);
            this.lblTotalDuplicatesTitle.TabIndex = 0;
            this.lblTotalDuplicatesTitle.Text = "🏷️ إجمالي السجلات المكررة";
            // 
            // pnlCardGroups
            // 
            this.pnlCardGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardGroups.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.pnlCardGroups.Appearance.Options.UseBackColor = true;
            this.pnlCardGroups.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardGroups.Controls.Add(this.lblDuplicateGroupsValue);
            this.pnlCardGroups.Controls.Add(this.lblDuplicateGroupsTitle);
            this.pnlCardGroups.Location = new System.Drawing.Point(680, 8);
            this.pnlCardGroups.Name = "pnlCardGroups";
            this.pnlCardGroups.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardGroups.Size = new System.Drawing.Size(325, 60);
            this.pnlCardGroups.TabIndex = 1;
            // 
            // lblDuplicateGroupsValue
            // 
            this.lblDuplicateGroupsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblDuplicateGroupsValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDuplicateGroupsValue.Appearance.Options.UseFont = true;
            this.lblDuplicateGroupsValue.Appearance.Options.UseForeColor = true;
            this.lblDuplicateGroupsValue.Appearance.Options.UseTextOptions = true;
            this.lblDuplicateGroupsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDuplicateGroupsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDuplicateGroupsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDuplicateGroupsValue.Location = new System.Drawing.Point(10, 26);
            this.lblDuplicateGroupsValue.Name = "lblDuplicateGroupsValue";
            this.lblDuplicateGroupsValue.Size = new System.Drawing.Size(305, 29);
            this.lblDuplicateGroupsValue.TabIndex = 1;
            this.lblDuplicateGroupsValue.Text = "0";
            // 
            // lblDuplicateGroupsTitle
            // 
            this.lblDuplicateGroupsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblDuplicateGroupsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 224, 178);
            this.lblDuplicateGroupsTitle.Appearance.Options.UseFont = true;
            this.lblDuplicateGroupsTitle.Appearance.Options.UseForeColor = true;
            this.lblDuplicateGroupsTitle.Appearance.Options.UseTextOptions = true;
            this.lblDuplicateGroupsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDuplicateGroupsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDuplicateGroupsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDuplicateGroupsTitle.Location = new System.Drawing.Point(10, 5);
            this.lblDuplicateGroupsTitle.Name = "lblDuplicateGroupsTitle";
            this.lblDuplicateGroupsTitle.Size = new System.Drawing.Size(305, 21);
            this.lblDuplicateGroupsTitle.TabIndex = 0;
            this.lblDuplicateGroupsTitle.Text = "📦 مجموعات التكرار";
            // 
            // pnlCardTiedStock
            // 
            this.pnlCardTiedStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardTiedStock.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 131, 143);
            this.pnlCardTiedStock.Appearance.Options.UseBackColor = true;
            this.pnlCardTiedStock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTiedStock.Controls.Add(this.lblTiedStockValue);
            this.pnlCardTiedStock.Controls.Add(this.lblTiedStockTitle);
            this.pnlCardTiedStock.Location = new System.Drawing.Point(345, 8);
            this.pnlCardTiedStock.Name = "pnlCardTiedStock";
            this.pnlCardTiedStock.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTiedStock.Size = new System.Drawing.Size(325, 60);
            this.pnlCardTiedStock.TabIndex = 2;
            // 
            // lblTiedStockValue
            // 
            this.lblTiedStockValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblTiedStockValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTiedStockValue.Appearance.Options.UseFont = true;
            this.lblTiedStockValue.Appearance.Options.UseForeColor = true;
            this.lblTiedStockValue.Appearance.Options.UseTextOptions = true;
            this.lblTiedStockValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTiedStockValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTiedStockValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTiedStockValue.Location = new System.Drawing.Point(10, 26);
            this.lblTiedStockValue.Name = "lblTiedStockValue";
            this.lblTiedStockValue.Size = new System.Drawing.Size(305, 29);
            this.lblTiedStockValue.TabIndex = 1;
            this.lblTiedStockValue.Text = "0";
            // 
            // lblTiedStockTitle
            // 
            this.lblTiedStockTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTiedStockTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(178, 235, 242);
            this.lblTiedStockTitle.Appearance.Options.UseFont = true;
            this.lblTiedStockTitle.Appearance.Options.UseForeColor = true;
            this.lblTiedStockTitle.Appearance.Options.UseTextOptions = true;
            this.lblTiedStockTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTiedStockTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTiedStockTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTiedStockTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTiedStockTitle.Name = "lblTiedStockTitle";
            this.lblTiedStockTitle.Size = new System.Drawing.Size(305, 21);
            this.lblTiedStockTitle.TabIndex = 0;
            this.lblTiedStockTitle.Text = "📊 إجمالي المخزون المرتبط";
            // 
            // pnlCardResolved
            // 
            this.pnlCardResolved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardResolved.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.pnlCardResolved.Appearance.Options.UseBackColor = true;
            this.pnlCardResolved.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardResolved.Controls.Add(this.lblResolvedValue);
            this.pnlCardResolved.Controls.Add(this.lblResolvedTitle);
            this.pnlCardResolved.Location = new System.Drawing.Point(10, 8);
            this.pnlCardResolved.Name = "pnlCardResolved";
            this.pnlCardResolved.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardResolved.Size = new System.Drawing.Size(325, 60);
            this.pnlCardResolved.TabIndex = 3;
            // 
            // lblResolvedValue
            // 
            this.lblResolvedValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblResolvedValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblResolvedValue.Appearance.Options.UseFont = true;
            this.lblResolvedValue.Appearance.Options.UseForeColor = true;
            this.lblResolvedValue.Appearance.Options.UseTextOptions = true;
            this.lblResolvedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResolvedValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResolvedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResolvedValue.Location = new System.Drawing.Point(10, 26);
            this.lblResolvedValue.Name = "lblResolvedValue";
            this.lblResolvedValue.Size = new System.Drawing.Size(305, 29);
            this.lblResolvedValue.TabIndex = 1;
            this.lblResolvedValue.Text = "0";
            // 
            // lblResolvedTitle
            // 
            this.lblResolvedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblResolvedTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 230, 201);
            this.lblResolvedTitle.Appearance.Options.UseFont = true;
            this.lblResolvedTitle.Appearance.Options.UseForeColor = true;
            this.lblResolvedTitle.Appearance.Options.UseTextOptions = true;
            this.lblResolvedTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblResolvedTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResolvedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblResolvedTitle.Location = new System.Drawing.Point(10, 5);
            this.lblResolvedTitle.Name = "lblResolvedTitle";
            this.lblResolvedTitle.Size = new System.Drawing.Size(305, 21);
            this.lblResolvedTitle.TabIndex = 0;
            this.lblResolvedTitle.Text = "✨ الأصناف التي تم دمجها";
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlToolbar.Appearance.Options.UseBackColor = true;
            this.pnlToolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlToolbar.Controls.Add(this.rgFilterType);
            this.pnlToolbar.Controls.Add(this.lblSearch);
            this.pnlToolbar.Controls.Add(this.txtSearch);
            this.pnlToolbar.Controls.Add(this.btnRefresh);
            this.pnlToolbar.Controls.Add(this.btnBulkCleanEmpty);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 138);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlToolbar.Size = new System.Drawing.Size(1356, 52);
            this.pnlToolbar.TabIndex = 2;
            // 
            // rgFilterType
            // 
            this.rgFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rgFilterType.EditValue = "Prod_Name";
            this.rgFilterType.Location = new System.Drawing.Point(771, 8);
            this.rgFilterType.Name = "rgFilterType";
            this.rgFilterType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.rgFilterType.Properties.Appearance.Options.UseFont = true;
            this.rgFilterType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.rgFilterType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prod_Name", "تكرار اسم الصنف"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prod_Barcode", "تكرار الباركود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prod_Ref", "تكرار المرجع / الموديل")});
            this.rgFilterType.Size = new System.Drawing.Size(571, 36);
            this.rgFilterType.TabIndex = 0;
            this.rgFilterType.SelectedIndexChanged += new System.EventHandler(this.rgFilterType_SelectedIndexChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.lblSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 71, 79);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Appearance.Options.UseForeColor = true;
            this.lblSearch.Location = new System.Drawing.Point(733, 16);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(32, 19);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "بحث:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(467, 11);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.AutoHeight = false;
            this.txtSearch.Properties.NullValuePrompt = "بحث سريع في النتائج...";
            this.txtSearch.Size = new System.Drawing.Size(260, 30);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(325, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 36);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "🔄 تحديث";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnBulkCleanEmpty
            // 
            this.btnBulkCleanEmpty.Appearance.BackColor = System.Drawing.Color.FromArgb(198, 40, 40);
            this.btnBulkCleanEmpty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnBulkCleanEmpty.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnBulkCleanEmpty.Appearance.Options.UseBackColor = true;
            this.btnBulkCleanEmpty.Appearance.Options.UseFont = true;
            this.btnBulkCleanEmpty.Appearance.Options.UseForeColor = true;
            this.btnBulkCleanEmpty.Location = new System.Drawing.Point(12, 8);
            this.btnBulkCleanEmpty.Name = "btnBulkCleanEmpty";
            this.btnBulkCleanEmpty.Size = new System.Drawing.Size(307, 36);
            this.btnBulkCleanEmpty.TabIndex = 4;
            this.btnBulkCleanEmpty.Text = "🗑️ تنظيف المكررات الفارغة دفعة واحدة";
            this.btnBulkCleanEmpty.Click += new System.EventHandler(this.btnBulkCleanEmpty_Click);
            // 
            // gcProducts
            // 
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(0, 190);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.Size = new System.Drawing.Size(1356, 559);
            this.gcProducts.TabIndex = 3;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // gvProducts
            // 
            this.gvProducts.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold);
            this.gvProducts.Appearance.FocusedRow.Options.UseFont = true;
            this.gvProducts.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvProducts.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProducts.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvProducts.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvProducts.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.gvProducts.Appearance.GroupRow.Options.UseFont = true;
            this.gvProducts.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvProducts.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvProducts.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvProducts.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProducts.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvProducts.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProducts.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProducts.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvProducts.Appearance.Row.Options.UseFont = true;
            this.gvProducts.Appearance.Row.Options.UseTextOptions = true;
            this.gvProducts.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProducts.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colDuplicateGroupKey,
            this.colProd_Name,
            this.colProd_Barcode,
            this.colProd_Ref,
            this.colProd_Qty,
            this.colTotalStoreStock,
            this.colSalesCount,
            this.colPurchaseCount,
            this.colSale_PriceByTax,
            this.colBuy_Price});
            this.gvProducts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.GroupCount = 1;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvProducts.OptionsBehavior.Editable = false;
            this.gvProducts.OptionsBehavior.ReadOnly = true;
            this.gvProducts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProducts.OptionsView.EnableAppearanceEvenRow = true;
            this.gvProducts.OptionsView.ShowFooter = true;
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            this.gvProducts.OptionsView.ShowIndicator = false;
            this.gvProducts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDuplicateGroupKey, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvProducts.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvProducts_RowCellStyle);
            this.gvProducts.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvProducts_PopupMenuShowing);
            // 
            // colProd_ID
            // 
            this.colProd_ID.Caption = "كود الصنف";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.Name = "colProd_ID";
            this.colProd_ID.OptionsColumn.AllowFocus = false;
            this.colProd_ID.OptionsColumn.ReadOnly = true;
            this.colProd_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Prod_ID", "{0:N0} صنف")});
            this.colProd_ID.Visible = true;
            this.colProd_ID.VisibleIndex = 0;
            this.colProd_ID.Width = 90;
            // 
            // colDuplicateGroupKey
            // 
            this.colDuplicateGroupKey.Caption = "مجموعة التكرار";
            this.colDuplicateGroupKey.FieldName = "DuplicateGroupKey";
            this.colDuplicateGroupKey.Name = "colDuplicateGroupKey";
            this.colDuplicateGroupKey.OptionsColumn.AllowFocus = false;
            this.colDuplicateGroupKey.OptionsColumn.ReadOnly = true;
            this.colDuplicateGroupKey.Visible = true;
            this.colDuplicateGroupKey.VisibleIndex = 1;
            // 
            // colProd_Name
            // 
            this.colProd_Name.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProd_Name.Caption = "اسم المنتج";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.OptionsColumn.AllowFocus = false;
            this.colProd_Name.OptionsColumn.ReadOnly = true;
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 1;
            this.colProd_Name.Width = 280;
            // 
            // colProd_Barcode
            // 
            this.colProd_Barcode.Caption = "الباركود";
            this.colProd_Barcode.FieldName = "Prod_Barcode";
            this.colProd_Barcode.Name = "colProd_Barcode";
            this.colProd_Barcode.OptionsColumn.AllowFocus = false;
            this.colProd_Barcode.OptionsColumn.ReadOnly = true;
            this.colProd_Barcode.Visible = true;
            this.colProd_Barcode.VisibleIndex = 2;
            this.colProd_Barcode.Width = 140;
            // 
            // colProd_Ref
            // 
            this.colProd_Ref.Caption = "المرجع / الموديل";
            this.colProd_Ref.FieldName = "Prod_Ref";
            this.colProd_Ref.Name = "colProd_Ref";
            this.colProd_Ref.OptionsColumn.AllowFocus = false;
            this.colProd_Ref.OptionsColumn.ReadOnly = true;
            this.colProd_Ref.Visible = true;
            this.colProd_Ref.VisibleIndex = 3;
            this.colProd_Ref.Width = 120;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.Caption = "رصيد الكرت";
            this.colProd_Qty.DisplayFormat.FormatString = "N3";
            this.colProd_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.OptionsColumn.AllowFocus = false;
            this.colProd_Qty.OptionsColumn.ReadOnly = true;
            this.colProd_Qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Prod_Qty", "{0:N3}")});
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 4;
            this.colProd_Qty.Width = 110;
            // 
            // colTotalStoreStock
            // 
            this.colTotalStoreStock.Caption = "إجمالي المخازن";
            this.colTotalStoreStock.DisplayFormat.FormatString = "N3";
            this.colTotalStoreStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalStoreStock.FieldName = "TotalStoreStock";
            this.colTotalStoreStock.Name = "colTotalStoreStock";
            this.colTotalStoreStock.OptionsColumn.AllowFocus = false;
            this.colTotalStoreStock.OptionsColumn.ReadOnly = true;
            this.colTotalStoreStock.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalStoreStock", "{0:N3}")});
            this.colTotalStoreStock.Visible = true;
            this.colTotalStoreStock.VisibleIndex = 5;
            this.colTotalStoreStock.Width = 110;
            // 
            // colSalesCount
            // 
            this.colSalesCount.Caption = "المبيعات";
            this.colSalesCount.DisplayFormat.FormatString = "N0";
            this.colSalesCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesCount.FieldName = "SalesCount";
            this.colSalesCount.Name = "colSalesCount";
            this.colSalesCount.OptionsColumn.AllowFocus = false;
            this.colSalesCount.OptionsColumn.ReadOnly = true;
            this.colSalesCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SalesCount", "{0:N0}")});
            this.colSalesCount.Visible = true;
            this.colSalesCount.VisibleIndex = 6;
            this.colSalesCount.Width = 85;
            // 
            // colPurchaseCount
            // 
            this.colPurchaseCount.Caption = "المشتريات";
            this.colPurchaseCount.DisplayFormat.FormatString = "N0";
            this.colPurchaseCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchaseCount.FieldName = "PurchaseCount";
            this.colPurchaseCount.Name = "colPurchaseCount";
            this.colPurchaseCount.OptionsColumn.AllowFocus = false;
            this.colPurchaseCount.OptionsColumn.ReadOnly = true;
            this.colPurchaseCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PurchaseCount", "{0:N0}")});
            this.colPurchaseCount.Visible = true;
            this.colPurchaseCount.VisibleIndex = 7;
            this.colPurchaseCount.Width = 85;
            // 
            // colSale_PriceByTax
            // 
            this.colSale_PriceByTax.Caption = "سعر البيع";
            this.colSale_PriceByTax.DisplayFormat.FormatString = "N2";
            this.colSale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.colSale_PriceByTax.Name = "colSale_PriceByTax";
            this.colSale_PriceByTax.OptionsColumn.AllowFocus = false;
            this.colSale_PriceByTax.OptionsColumn.ReadOnly = true;
            this.colSale_PriceByTax.Visible = true;
            this.colSale_PriceByTax.VisibleIndex = 8;
            this.colSale_PriceByTax.Width = 100;
            // 
            // colBuy_Price
            // 
            this.colBuy_Price.Caption = "سعر الشراء";
            this.colBuy_Price.DisplayFormat.FormatString = "N2";
            this.colBuy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuy_Price.FieldName = "Buy_Price";
            this.colBuy_Price.Name = "colBuy_Price";
            this.colBuy_Price.OptionsColumn.AllowFocus = false;
            this.colBuy_Price.OptionsColumn.ReadOnly = true;
            this.colBuy_Price.Visible = true;
            this.colBuy_Price.VisibleIndex = 9;
            this.colBuy_Price.Width = 100;
            // 
            // frmCheckProdDuplicates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 749);
            this.Controls.Add(this.gcProducts);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.pnlHeader);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmCheckProdDuplicates";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فحص وإدارة وتوحيد الأصناف المكررة";
            this.Load += new System.EventHandler(this.frmCheckProdDuplicates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).EndInit();
            this.pnlCardTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardGroups)).EndInit();
            this.pnlCardGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTiedStock)).EndInit();
            this.pnlCardTiedStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardResolved)).EndInit();
            this.pnlCardResolved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).EndInit();
            this.pnlToolbar.ResumeLayout(false);
            this.pnlToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public frmCheckProdDuplicates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is filled once here. After that, only the refresh button, a filter change, the
        /// menu's refresh item or the end of a successful action reload it.
        /// </summary>
        private async void frmCheckProdDuplicates_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadDuplicatedProductsAsync catches its own errors. This outer catch only sees
                // what escapes it, which keeps an async void handler from throwing onto the UI
                // thread.
                await LoadDuplicatedProductsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "frmCheckProdDuplicates_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل بيانات الشاشة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Queries duplicates for the current filter field, binds them and updates the cards. force
        /// is passed only by actions that still hold _isLoading themselves, because without it
        /// their closing reload would return at once and leave stale rows.
        /// </summary>
        private async Task LoadDuplicatedProductsAsync(bool force = false)
        {
            // A second request while one is running is dropped, not queued. For example, changing
            // the filter mid-load keeps whatever the running load returns.
            if (_isLoading && !force) return;

            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // A null EditValue falls back to name duplicates, the same default the actions use
                // for @FilterField.
                string fieldName = rgFilterType.EditValue?.ToString() ?? "Prod_Name";
                var parameters = new Dictionary<string, object> { { "@FieldName", fieldName } };

                // The stored procedure runs on a thread-pool thread so the form stays responsive.
                // The await returns to the UI thread before the grid is touched.
                var dt = await Task.Run(() => _db.readDataV2("sp_GetDuplicatedProducts", parameters, true));
                // The ?? turns a null conversion result into an empty list, so binding and the
                // card code always get a list.
                var products = dt.ToList<CLS_CheckProdDuplicates>() ?? new List<CLS_CheckProdDuplicates>();

                // Rebinding replaces the whole list. Rows resolved on the server disappear only
                // here, not when an action reports success.
                gcProducts.DataSource = products;
                // Called again after rebinding so that every new group shows its rows.
                gvProducts.ExpandAllGroups();
                UpdateKpiCards(products);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "LoadDuplicatedProductsAsync", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل المنتجات المكررة", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The flag is cleared even after a failure, so the next refresh is not blocked.
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Derives the card values from the bound rows: total rows, distinct non-empty group keys,
        /// and the sum of Prod_Qty. For example, rows keyed "A", "A", "B" with Prod_Qty 2, 0 and
        /// 1.5 give 3 rows, 2 groups and 3.500.
        /// </summary>
        private void UpdateKpiCards(List<CLS_CheckProdDuplicates> products)
        {
            // With no rows, fixed zero texts are written in the same number layouts used below,
            // but the resolved counter is still shown.
            if (products == null || products.Count == 0)
            {
                lblTotalDuplicatesValue.Text = "0";
                lblDuplicateGroupsValue.Text = "0";
                lblTiedStockValue.Text = "0.000";
                lblResolvedValue.Text = _resolvedCount.ToString("N0");
                return;
            }

            int totalDuplicates = products.Count;
            // Rows with a null or empty key count toward the total but not toward the groups, so
            // groups can be fewer than the total suggests.
            int groupsCount = products.Select(p => p.DuplicateGroupKey).Where(k => !string.IsNullOrEmpty(k)).Distinct().Count();
            // Only the product's own Prod_Qty is summed here; TotalStoreStock is not part of the
            // tied stock card.
            decimal totalTiedQty = products.Sum(p => p.Prod_Qty);

            lblTotalDuplicatesValue.Text = totalDuplicates.ToString("N0");
            lblDuplicateGroupsValue.Text = groupsCount.ToString("N0");
            lblTiedStockValue.Text = totalTiedQty.ToString("N3");
            lblResolvedValue.Text = _resolvedCount.ToString("N0");
        }

        /// <summary>
        /// Reloads so that groups are rebuilt for the newly chosen field; a change made during a
        /// load is ignored by the guard.
        /// </summary>
        private async void rgFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            await LoadDuplicatedProductsAsync();
        }

        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            await LoadDuplicatedProductsAsync();
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Trimming means spaces alone clear the find filter rather than searching for them.
            string searchText = txtSearch.Text?.Trim();
            // This filters only what the view shows. The actions work on the full bound list, so
            // rows hidden by a search are still included when a group is resolved.
            gvProducts.ApplyFindFilter(searchText);
        }

        /// <summary>
        /// Removes, across every group at once, rows that have no sales, purchases, Prod_Qty or
        /// TotalStoreStock. One kept row per group is passed as the target.
        /// </summary>
        private async void btnBulkCleanEmpty_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops with an info alert when nothing is loaded or the DataSource is not the
                // expected list type.
                if (!(gcProducts.DataSource is List<CLS_CheckProdDuplicates> allRows) || allRows.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف مكررة حالياً لمعالجتها", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                var candidatesToDelete = new List<CLS_CheckProdDuplicates>();
                var masterTargets = new List<(CLS_CheckProdDuplicates Master, int Count)>();
                // Null keys compare equal, so all rows with a null key form one group here.
                var groups = allRows.GroupBy(p => p.DuplicateGroupKey);
                foreach (var group in groups)
                {
                    // Ordering by Prod_ID makes the kept row the lowest ID that qualifies, so
                    // repeated runs pick the same row.
                    var duplicatesInGroup = group.OrderBy(p => p.Prod_ID).ToList();
                    // A group with a single row has nothing to compare against and is skipped.
                    if (duplicatesInGroup.Count > 1)
                    {
                        // The kept row is the first row by ID with any activity or stock, else the
                        // lowest ID. Example: IDs 5 (empty), 9 (SalesCount 3), 12 (empty) keep 9
                        // and leave 5 and 12 as candidates.
                        var master = duplicatesInGroup.FirstOrDefault(p => p.SalesCount > 0 || p.PurchaseCount > 0 || p.Prod_Qty > 0 || p.TotalStoreStock > 0)
                                     ?? duplicatesInGroup.First();

                        // The kept row is excluded even when it is itself empty, so a fully empty
                        // group of three yields two candidates. Every metric must be exactly zero,
                        // so a negative quantity also disqualifies a row.
                        var emptyDupes = duplicatesInGroup.Where(p => p.Prod_ID != master.Prod_ID && p.SalesCount == 0 && p.PurchaseCount == 0 && p.Prod_Qty == 0 && p.TotalStoreStock == 0);
                        candidatesToDelete.AddRange(emptyDupes);
                        int emptyCount = emptyDupes.Count();
                        // Groups with no empty rows are not sent to the server at all. The stored
                        // count is what gets added to the result if that group's call succeeds.
                        if (emptyCount > 0) masterTargets.Add((master, emptyCount));
                    }
                }

                // Groups can exist where every extra row has activity; in that case nothing is
                // offered for deletion.
                if (candidatesToDelete.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف مكررة فارغة بدون حركات أو أرصدة لحذفها دفعة واحدة.", "معلومات", frmAlertNotifications.enmType.info);
                    return;
                }

                var confirmResult = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تنظيف المكررات الفارغة دفعة واحدة",
                    $"تم العثور على ({candidatesToDelete.Count:N0}) صنف مكرر فارغ تماماً (بدون حركات بيع/شراء وبدون رصيد مخزني).\nهل تريد حذفها نهائياً وتحرير النظام منها؟",
                    "نعم، حذف المكررات الفارغة", "إلغاء", ConfirmDialogType.Warning,
                    "لن تتأثر الأصناف الرئيسية أو الأصناف ذات الحركات والأرصدة."
                );

                // Any result other than Yes, including closing the dialog, cancels without
                // touching the database.
                if (confirmResult != DialogResult.Yes) return;

                // Set only after confirmation, so a refresh during the dialog is still allowed.
                // From here on, loads without force are blocked until finally.
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                int deletedCount = 0;
                // The current session user is sent as @UserName, with "Admin" used when none is
                // set.
                string currentUserName = SessionManager.UserName ?? "Admin";

                await Task.Run(() =>
                {
                    // Each group gets one call, and @TargetProd_ID is the group's kept row, as in
                    // the per-group actions. A call that returns false is not counted and the
                    // loop goes on. An exception ends the loop and skips the counter update below.
                    foreach (var target in masterTargets)
                    {
                        // Unlike the per-group actions, a null group key is sent here as an empty
                        // string.
                        var parameters = new Dictionary<string, object>
                        {
                            { "@TargetProd_ID", target.Master.Prod_ID },
                            { "@DuplicateGroupKey", target.Master.DuplicateGroupKey ?? string.Empty },
                            { "@FilterField", rgFilterType.EditValue?.ToString() ?? "Prod_Name" },
                            { "@MergeMode", "DELETE_EMPTY" },
                            { "@UserName", currentUserName }
                        };

                        bool success = _db.excuteDataV2("sp_MergeDuplicateProducts", parameters, true);
                        // The deleted figure is this form's own count of empty rows, not a number
                        // returned by the server.
                        if (success) deletedCount += target.Count;
                    }
                });

                // Runs only if the whole loop finished without an exception; the success alert
                // reports the summed figure even when some groups failed.
                _resolvedCount += deletedCount;
                _alert.goAlert($"تم حذف ({deletedCount:N0}) صنف مكرر فارغ بنجاح تام", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                // force is required because _isLoading is still true until the finally block
                // below.
                await LoadDuplicatedProductsAsync(true);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "btnBulkCleanEmpty_Click", ex);
                _alert.goAlert("حدث خطأ أثناء تنظيف المكررات الفارغة", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the grid's context menu with a custom one for the clicked data row. Each item's
        /// closure keeps the row object read at right-click time, so an action uses that snapshot
        /// even if the grid is reloaded before the item is picked.
        /// </summary>
        private void gvProducts_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Clicks on headers, footers or empty space show no custom menu.
                if (!e.HitInfo.InRow && !e.HitInfo.InRowCell) return;

                int rowHandle = e.HitInfo.RowHandle;
                var row = gvProducts.GetRow(rowHandle) as CLS_CheckProdDuplicates;
                // Group rows give no CLS_CheckProdDuplicates object, so they get no menu; rows
                // with a non-positive ID are skipped too.
                if (row == null || row.Prod_ID <= 0) return;

                var popup = new DevExpress.Utils.Menu.DXPopupMenu();

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    $"اعتماد هذا الصنف (#{row.Prod_ID}) ودمج باقي المجموعة فيه",
                    async (s, args) => await MergeDuplicateGroupAsync(row),
                    Resources.item_configuration_icon));

                // If the first icon resource is null, a fallback icon is used; the same pattern
                // applies to the rename item.
                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "حذف المكررات الفارغة فقط في هذه المجموعة",
                    async (s, args) => await DeleteEmptyDuplicatesInGroupAsync(row),
                    Resources.delete_database_32px ?? Resources.icons8_small_icons1,
                    true));

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "إعادة تسمية ذكية للمكررات (بالباركود والترقيم)",
                    async (s, args) => await RenameSuffixGroupAsync(row),
                    Resources.edittask_32x32 ?? Resources.icons8_filter_edit_32));

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "فتح بطاقة الصنف (كـ MDI)",
                    (s, args) => OpenProductCard(row.Prod_ID),
                    Resources.product_32px,
                    false, true));

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "سجل وحركة الصنف",
                    (s, args) => OpenProductHistory(row.Prod_ID),
                    Resources.important_book_32px));

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تصدير إلى Excel",
                    (s, args) => ExportToExcel(),
                    Resources.microsoft_excel_32px,
                    false, true));

                popup.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تحديث القائمة",
                    async (s, args) => await LoadDuplicatedProductsAsync(),
                    Resources.icons8_small_icons1));

                // The screen position of the mouse is converted to grid client coordinates because
                // ShowPopup positions relative to gcProducts.
                System.Drawing.Point pt = gcProducts.PointToClient(Control.MousePosition);
                popup.ShowPopup(gcProducts, pt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "gvProducts_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Colours cells by row data: a green count when SalesCount &gt; 0, a blue count when
        /// PurchaseCount &gt; 0, and for the two stock columns red when either value is negative,
        /// otherwise amber when they differ.
        /// </summary>
        private void gvProducts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are group rows, which carry no product object to read.
                if (e.RowHandle < 0) return;
                var row = gvProducts.GetRow(e.RowHandle) as CLS_CheckProdDuplicates;
                if (row == null) return;

                if (e.Column == colSalesCount && row.SalesCount > 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(232, 245, 233);
                    e.Appearance.ForeColor = Color.FromArgb(46, 125, 50);
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else if (e.Column == colPurchaseCount && row.PurchaseCount > 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(227, 242, 253);
                    e.Appearance.ForeColor = Color.FromArgb(21, 101, 192);
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else if (e.Column == colProd_Qty || e.Column == colTotalStoreStock)
                {
                    // The red check comes first, so Prod_Qty -2 with TotalStoreStock 0 is red, not
                    // amber, even though the two values differ.
                    if (row.Prod_Qty < 0 || row.TotalStoreStock < 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 235, 238);
                        e.Appearance.ForeColor = Color.FromArgb(198, 40, 40);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else if (Math.Abs(row.Prod_Qty - row.TotalStoreStock) > 0.0001m)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 248, 225);
                        e.Appearance.ForeColor = Color.FromArgb(230, 81, 0);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the chosen row and sends mode MERGE_ALL, so the server folds the other rows with
        /// the same group key into it. Success adds the number of other rows to the resolved
        /// counter.
        /// </summary>
        private async Task MergeDuplicateGroupAsync(CLS_CheckProdDuplicates selectedRow)
        {
            try
            {
                if (selectedRow == null) return;
                if (!(gcProducts.DataSource is List<CLS_CheckProdDuplicates> allRows)) return;

                // Group membership is plain key equality against the loaded list, so only rows
                // loaded under the current filter are counted.
                var duplicatesInGroup = allRows.Where(p => p.DuplicateGroupKey == selectedRow.DuplicateGroupKey && p.Prod_ID != selectedRow.Prod_ID).ToList();
                if (duplicatesInGroup.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف مكررة أخرى في هذه المجموعة للدمج.", "معلومات", frmAlertNotifications.enmType.info);
                    return;
                }

                // These totals only feed the dialog text. Example: other rows #5 (qty 4, two
                // sales, one purchase) and #12 (empty) give 3 movements and 4.000.
                decimal totalQty = duplicatesInGroup.Sum(p => p.Prod_Qty);
                int totalMovements = duplicatesInGroup.Sum(p => p.SalesCount + p.PurchaseCount);

                var confirmResult = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد دمج واعتماد الصنف",
                    $"هل أنت متأكد من اعتماد الصنف '{selectedRow.Prod_Name}' (كود #{selectedRow.Prod_ID}) كصنف أساسي، ودمج كافة الأصناف المكررة الأخرى ({duplicatesInGroup.Count} صنف) فيه؟",
                    "نعم، دمج المكررات واعتماد الصنف", "إلغاء", ConfirmDialogType.Warning,
                    $"سيتم نقل {totalMovements:N0} حركة ورصيد ({totalQty:N3}) تلقائياً إلى الصنف الرئيسي وحذف السجلات المكررة بأمان تام."
                );

                if (confirmResult != DialogResult.Yes) return;

                // The flag is raised after confirmation, as in the bulk action, and cleared again
                // in finally.
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                string currentUserName = SessionManager.UserName ?? "Admin";
                bool success = false;

                await Task.Run(() =>
                {
                    var parameters = new Dictionary<string, object>
                    {
                        { "@TargetProd_ID", selectedRow.Prod_ID },
                        { "@DuplicateGroupKey", selectedRow.DuplicateGroupKey },
                        { "@FilterField", rgFilterType.EditValue?.ToString() ?? "Prod_Name" },
                        { "@MergeMode", "MERGE_ALL" },
                        { "@UserName", currentUserName }
                    };

                    success = _db.excuteDataV2("sp_MergeDuplicateProducts", parameters, true);
                });

                // The count, alert and reload all depend on the procedure's boolean result; on
                // failure the grid keeps showing the old rows.
                if (success)
                {
                    _resolvedCount += duplicatesInGroup.Count;
                    _alert.goAlert($"تم دمج ({duplicatesInGroup.Count}) صنف مكرر بنجاح في الصنف #{selectedRow.Prod_ID}", "تم الدمج بنجاح", frmAlertNotifications.enmType.myType);
                    await LoadDuplicatedProductsAsync(true);
                }
                else
                {
                    _alert.goAlert("فشلت عملية دمج الأصناف المكررة، يرجى مراجعة سجل الأخطاء", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "MergeDuplicateGroupAsync", ex);
                _alert.goAlert("حدث خطأ أثناء دمج الأصناف المكررة", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends mode DELETE_EMPTY with the chosen row as the target. The count shown and added
        /// locally covers only other rows in the group with all four metrics at zero.
        /// </summary>
        private async Task DeleteEmptyDuplicatesInGroupAsync(CLS_CheckProdDuplicates selectedRow)
        {
            try
            {
                if (selectedRow == null) return;
                if (!(gcProducts.DataSource is List<CLS_CheckProdDuplicates> allRows)) return;

                // The chosen row is never a candidate, even if it is empty itself.
                var emptyDuplicates = allRows.Where(p => p.DuplicateGroupKey == selectedRow.DuplicateGroupKey
                                                      && p.Prod_ID != selectedRow.Prod_ID
                                                      && p.SalesCount == 0
                                                      && p.PurchaseCount == 0
                                                      && p.Prod_Qty == 0
                                                      && p.TotalStoreStock == 0).ToList();

                if (emptyDuplicates.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف مكررة فارغة (بدون حركات وأرصدة) في هذه المجموعة.", "معلومات", frmAlertNotifications.enmType.info);
                    return;
                }

                var confirmResult = frmConfirmDialog.ShowConfirmation(
                    this,
                    "حذف المكررات الفارغة",
                    $"هل تريد حذف عدد ({emptyDuplicates.Count}) صنف مكرر فارغ بدون أي حركات أو أرصدة في هذه المجموعة؟",
                    "نعم، حذف المكررات الفارغة", "إلغاء", ConfirmDialogType.Question,
                    "سيتم الإبقاء على الصنف المحدد والأصناف التي تحتوي على حركات."
                );

                if (confirmResult != DialogResult.Yes) return;

                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                string currentUserName = SessionManager.UserName ?? "Admin";
                bool success = false;

                // Same call shape as the merge; only @MergeMode differs.
                await Task.Run(() =>
                {
                    var parameters = new Dictionary<string, object>
                    {
                        { "@TargetProd_ID", selectedRow.Prod_ID },
                        { "@DuplicateGroupKey", selectedRow.DuplicateGroupKey },
                        { "@FilterField", rgFilterType.EditValue?.ToString() ?? "Prod_Name" },
                        { "@MergeMode", "DELETE_EMPTY" },
                        { "@UserName", currentUserName }
                    };

                    success = _db.excuteDataV2("sp_MergeDuplicateProducts", parameters, true);
                });

                if (success)
                {
                    _resolvedCount += emptyDuplicates.Count;
                    _alert.goAlert($"تم حذف ({emptyDuplicates.Count}) صنف مكرر فارغ بنجاح", "تم الحذف", frmAlertNotifications.enmType.myType);
                    await LoadDuplicatedProductsAsync(true);
                }
                else
                {
                    _alert.goAlert("فشلت عملية حذف الأصناف الفارغة", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "DeleteEmptyDuplicatesInGroupAsync", ex);
                _alert.goAlert("حدث خطأ أثناء حذف الأصناف الفارغة", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private async Task RenameSuffixGroupAsync(CLS_CheckProdDuplicates selectedRow)
        {
            try
            {
                if (selectedRow == null) return;
                if (!(gcProducts.DataSource is List<CLS_CheckProdDuplicates> allRows)) return;

                // Unlike the empty-only delete, rows with activity or stock are included here.
                var duplicates = allRows.Where(p => p.DuplicateGroupKey == selectedRow.DuplicateGroupKey && p.Prod_ID != selectedRow.Prod_ID).ToList();
                if (duplicates.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف مكررة أخرى في هذه المجموعة لإعادة تسميتها.", "معلومات", frmAlertNotifications.enmType.info);
                    return;
                }

                var confirmResult = frmConfirmDialog.ShowConfirmation(
                    this,
                    "إعادة تسمية وتمييز المكررات الذكي",
                    $"هل تريد إعادة تسمية الأصناف المكررة الأخرى ({duplicates.Count} صنف) بأسماء فريدة تعتمد على آخر 4 أرقام من الباركود أو الترقيم التسلسلي لتمييزها وفصلها عن الصنف المعتمد #{selectedRow.Prod_ID}؟",
                    "نعم، تطبيق التسمية الذكية", "إلغاء", ConfirmDialogType.Question,
                    "ستحصل كل نسخة مكررة على اسم مميز يمنع تكرار الأسماء مستقبلاً (مثل: [1234] أو (#1))."
                );

                if (confirmResult != DialogResult.Yes) return;

                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                string currentUserName = SessionManager.UserName ?? "Admin";
                bool success = false;

                await Task.Run(() =>
                {
                    var parameters = new Dictionary<string, object>
                    {
                        { "@TargetProd_ID", selectedRow.Prod_ID },
                        { "@DuplicateGroupKey", selectedRow.DuplicateGroupKey },
                        { "@FilterField", rgFilterType.EditValue?.ToString() ?? "Prod_Name" },
                        { "@MergeMode", "RENAME_SMART" },
                        { "@NamingStrategy", "BARCODE_TAIL" },
                        { "@UserName", currentUserName }
                    };

                    success = _db.excuteDataV2("sp_MergeDuplicateProducts", parameters, true);
                });

                if (success)
                {
                    _resolvedCount += duplicates.Count;
                    _alert.goAlert($"تمت إعادة تسمية وتمييز ({duplicates.Count}) صنف مكرر بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.myType);
                    await LoadDuplicatedProductsAsync(true);
                }
                else
                {
                    _alert.goAlert("فشلت عملية إعادة تسمية الأصناف المكررة", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "RenameSuffixGroupAsync", ex);
                _alert.goAlert("حدث خطأ أثناء إعادة التسمية الذكية", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the product screen for one ID inside the main window, using this form's MDI parent
        /// or else the first open frmMain.
        /// </summary>
        private void OpenProductCard(int prodId)
        {
            try
            {
                if (prodId <= 0) return;

                var parentForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                // The form is passed as a factory, so construction is left to the helper. The two
                // strings are passed through as given.
                clsFillData.OpenMdiFormOnce(
                    parentForm,
                    () => new frmProductsModern(prodId),
                    "Inventory",
                    "ProductsView"
                );
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "OpenProductCard", ex);
                _alert.goAlert("حدث خطأ أثناء فتح بطاقة الصنف", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Same pattern as OpenProductCard, but with the quantity-history form and a different pair
        /// of strings.
        /// </summary>
        private void OpenProductHistory(int prodId)
        {
            try
            {
                if (prodId <= 0) return;

                var parentForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                clsFillData.OpenMdiFormOnce(
                    parentForm,
                    () => new frmProductQtyHistory(prodId),
                    "Settings",
                    "FixQuantities"
                );
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "OpenProductHistory", ex);
                _alert.goAlert("حدث خطأ أثناء فتح سجل حركة الصنف", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the grid view, not the raw list, to an .xlsx file the user picks, after a
        /// permission check that can end the method silently.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission()) return;

                // The default file name carries a timestamp down to the second, so exports made in
                // separate seconds get different suggested names.
                using (var saveFile = new SaveFileDialog { Filter = "Excel Files (*.xlsx)|*.xlsx", FileName = $"Duplicated_Products_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx" })
                {
                    // Cancelling the dialog writes nothing and shows no alert.
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        gvProducts.ExportToXlsx(saveFile.FileName);
                        _alert.goAlert("تم تصدير البيانات إلى ملف Excel بنجاح", "تصدير البيانات", frmAlertNotifications.enmType.myType);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmCheckProdDuplicates", "ExportToExcel", ex);
                _alert.goAlert("حدث خطأ أثناء تصدير ملف Excel", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
