/*
 * Shows an inventory valuation report: two filters, store and item group, pick the rows a stored
 * procedure returns, and those rows feed a grid and four summary cards. The designer builds the
 * controls, then StyleKpiCards restyles the cards, then the handlers are attached. On load, both
 * lookups are filled while isInitializing is set, and then one report query runs. After that, each
 * filter change or Refresh click calls LoadValuationReportAsync. That method binds the new table
 * to the grid and recomputes the card totals from the same rows. The Excel, PDF and print actions
 * all work on whatever the grid currently shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrataLio.CLS;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace DrataLio.Forms.Stock
{
    /// <summary>
    /// A right-to-left form whose layout lives in InitializeComponent; the card positions are
    /// recalculated at runtime by LayoutCards.
    /// </summary>
    public class frmInventoryValuation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single instance serves both lookup queries and every report refresh.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Set while the lookups assign their default EditValue, so the EditValueChanged handlers
        /// skip the report query at that point.
        /// </summary>
        private bool isInitializing = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private GridColumn colStoreId;
        private GridColumn colStoreName;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit slkGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView slkGroupView;
        private GridColumn colGroupId;
        private GridColumn colGroupName;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportPdf;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardProfit;
        private DevExpress.XtraEditors.LabelControl lblProfitValue;
        private DevExpress.XtraEditors.LabelControl lblProfitTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardRetail;
        private DevExpress.XtraEditors.LabelControl lblRetailValue;
        private DevExpress.XtraEditors.LabelControl lblRetailTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardCost;
        private DevExpress.XtraEditors.LabelControl lblCostValue;
        private DevExpress.XtraEditors.LabelControl lblCostTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardQty;
        private DevExpress.XtraEditors.LabelControl lblQtyValue;
        private DevExpress.XtraEditors.LabelControl lblQtyTitle;
        private DevExpress.XtraGrid.GridControl gridValuation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValuation;
        private GridColumn colProdID;
        private GridColumn colBarcode;
        private GridColumn colProdName;
        private GridColumn colCatGroup;
        private GridColumn colStore;
        private GridColumn colUnitName;
        private GridColumn colCurrentQty;
        private GridColumn colBuyPrice;
        private GridColumn colSalePrice;
        private GridColumn colTotalCostValue;
        private GridColumn colTotalRetailValue;
        private GridColumn colExpectedProfit;

        /// <summary>
        /// The order matters: the controls must exist before StyleKpiCards touches them. Handlers
        /// come last, so nothing fires while the designer sets properties.
        /// </summary>
        public frmInventoryValuation()
        {
            InitializeComponent();
            StyleKpiCards();
            RegisterEventHandlers();
        }

        private void RegisterEventHandlers()
        {
            this.Load += frmInventoryValuation_Load;
            // The cards are laid out on Shown as well as on Resize, because their first placement
            // needs the panel's real width once the form is on screen.
            this.Shown += (s, e) => { LayoutCards(); };
            this.panelCards.Resize += (s, e) => { LayoutCards(); };
            // Refresh and both filters share one loader, and that loader catches its own errors,
            // so these async lambdas do not let exceptions escape.
            this.btnRefresh.Click += async (s, e) => { await LoadValuationReportAsync(); };
            // The store and group handlers check the flag, so the default values set during Load
            // do not start extra queries before the deliberate one.
            this.slkStore.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadValuationReportAsync(); };
            this.slkGroup.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadValuationReportAsync(); };
            this.btnExportExcel.Click += btnExportExcel_Click;
            this.btnExportPdf.Click += btnExportPdf_Click;
            this.btnPrint.Click += btnPrint_Click;
        }

        /// <summary>
        /// This runs after InitializeComponent, so its gradients, fonts, colors and title texts
        /// replace the card values the designer set.
        /// </summary>
        private void StyleKpiCards()
        {
            panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            panelCards.Appearance.Options.UseBackColor = true;

            // These two fonts are shared by all four cards: the smaller one for titles, the larger
            // one for figures.
            System.Drawing.Font lblFont = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            System.Drawing.Font valFont = new System.Drawing.Font("29LT Bukra Bold", 14f, System.Drawing.FontStyle.Bold);

            // --- Card 1: Total Inventory Quantity (Blue) ---
            pnlCardQty.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardQty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardQty.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 246, 255); // Blue 50 #EFF6FF
            pnlCardQty.Appearance.BackColor2 = System.Drawing.Color.FromArgb(219, 234, 254); // Blue 100 #DBEAFE
            pnlCardQty.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardQty.Appearance.BorderColor = System.Drawing.Color.FromArgb(147, 197, 253); // Blue 300 #93C5FD
            pnlCardQty.Appearance.Options.UseBackColor = true;
            pnlCardQty.Appearance.Options.UseBorderColor = true;
            pnlCardQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblQtyTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblQtyTitle.Appearance.Options.UseBackColor = true;
            lblQtyTitle.Appearance.Font = lblFont;
            lblQtyTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138); // Navy 900 text
            lblQtyTitle.Text = "إجمالي كميات المخزون";

            lblQtyValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblQtyValue.Appearance.Options.UseBackColor = true;
            lblQtyValue.Appearance.Font = valFont;
            lblQtyValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216); // Blue 700 #1D4ED8 number

            // --- Card 2: Total Stock Cost Value (Amber/Orange) ---
            pnlCardCost.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardCost.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 249, 195); // Yellow 100 #FEF9C3
            pnlCardCost.Appearance.BackColor2 = System.Drawing.Color.FromArgb(254, 243, 199); // Amber 100 #FEF3C7
            pnlCardCost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardCost.Appearance.BorderColor = System.Drawing.Color.FromArgb(252, 211, 77); // Amber 300 #FCD34D
            pnlCardCost.Appearance.Options.UseBackColor = true;
            pnlCardCost.Appearance.Options.UseBorderColor = true;
            pnlCardCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblCostTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblCostTitle.Appearance.Options.UseBackColor = true;
            lblCostTitle.Appearance.Font = lblFont;
            lblCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 53, 15); // Amber 900 text
            lblCostTitle.Text = "إجمالي التكلفة المخزنية";

            lblCostValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblCostValue.Appearance.Options.UseBackColor = true;
            lblCostValue.Appearance.Font = valFont;
            lblCostValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9); // Amber 700 #B45309 number

            // --- Card 3: Total Stock Sale Value (Indigo) ---
            pnlCardRetail.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardRetail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardRetail.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 242, 255); // Indigo 50 #EEF2FF
            pnlCardRetail.Appearance.BackColor2 = System.Drawing.Color.FromArgb(224, 231, 255); // Indigo 100 #E0E7FF
            pnlCardRetail.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardRetail.Appearance.BorderColor = System.Drawing.Color.FromArgb(199, 210, 254); // Indigo 200 #C7D2FE
            pnlCardRetail.Appearance.Options.UseBackColor = true;
            pnlCardRetail.Appearance.Options.UseBorderColor = true;
            pnlCardRetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblRetailTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblRetailTitle.Appearance.Options.UseBackColor = true;
            lblRetailTitle.Appearance.Font = lblFont;
            lblRetailTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 46, 129); // Indigo 900 text
            lblRetailTitle.Text = "إجمالي القيمة البيعية";

            lblRetailValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblRetailValue.Appearance.Options.UseBackColor = true;
            lblRetailValue.Appearance.Font = valFont;
            lblRetailValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202); // Indigo 700 #4338CA number

            // --- Card 4: Expected Total Profit (Emerald) ---
            pnlCardProfit.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardProfit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardProfit.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 253, 245); // Emerald 50 #ECFDF5
            pnlCardProfit.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 250, 229); // Emerald 100 #D1FAE5
            pnlCardProfit.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardProfit.Appearance.BorderColor = System.Drawing.Color.FromArgb(110, 231, 183); // Emerald 300 #6EE7B7
            pnlCardProfit.Appearance.Options.UseBackColor = true;
            pnlCardProfit.Appearance.Options.UseBorderColor = true;
            pnlCardProfit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            lblProfitTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblProfitTitle.Appearance.Options.UseBackColor = true;
            lblProfitTitle.Appearance.Font = lblFont;
            lblProfitTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 78, 59); // Emerald 900 text
            lblProfitTitle.Text = "هامش الربح المتوقع";

            lblProfitValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblProfitValue.Appearance.Options.UseBackColor = true;
            lblProfitValue.Appearance.Font = valFont;
            lblProfitValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87); // Emerald 700 #047857 number
        }

        /// <summary>
        /// Sizes the four cards equally and places them from the right edge leftward in the order
        /// quantity, cost, retail, profit, with 12 px gaps. For example, at a width of 1470 with 14
        /// px side padding, the available width is 1442, so cardWidth = (1442 - 36) / 4 = 351. The
        /// quantity card then sits at x = 1105, cost at 742, retail at 379 and profit at 16.
        /// </summary>
        private void LayoutCards()
        {
            // The panel can report zero width before it is shown; the method exits early so no
            // card gets a non-positive size.
            if (panelCards == null || panelCards.ClientSize.Width <= 0) return;

            int count = 4;
            int leftPad = panelCards.Padding.Left;
            int rightPad = panelCards.Padding.Right;
            int topPad = panelCards.Padding.Top;
            int bottomPad = panelCards.Padding.Bottom;
            int spacing = 12;

            int availableWidth = panelCards.ClientSize.Width - leftPad - rightPad;
            // Integer division drops any remainder, and each card is held to at least 180 px
            // however narrow the panel is.
            int cardWidth = Math.Max(180, (availableWidth - spacing * (count - 1)) / count);
            // The height is the panel height minus its top and bottom padding, with a 40 px
            // minimum; at 91 high with 7 px padding, that gives 77.
            int cardHeight = Math.Max(40, panelCards.ClientSize.Height - topPad - bottomPad);

            int curX = panelCards.ClientSize.Width - rightPad - cardWidth;
            pnlCardQty.SetBounds(curX, topPad, cardWidth, cardHeight);
            curX -= (cardWidth + spacing);
            pnlCardCost.SetBounds(curX, topPad, cardWidth, cardHeight);
            curX -= (cardWidth + spacing);
            pnlCardRetail.SetBounds(curX, topPad, cardWidth, cardHeight);
            curX -= (cardWidth + spacing);
            pnlCardProfit.SetBounds(curX, topPad, cardWidth, cardHeight);
        }

        /// <summary>
        /// The flag goes up before the lookups are filled and comes down after, and only then does
        /// one report load run. Both lookups therefore already hold their default 0 when the first
        /// query reads them.
        /// </summary>
        private async void frmInventoryValuation_Load(object sender, EventArgs e)
        {
            try
            {
                isInitializing = true;
                LoadStoresLookup();
                LoadGroupsLookup();
                isInitializing = false;

                await LoadValuationReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "frmInventoryValuation_Load", ex);
                alert.goAlert("خطأ أثناء تحميل شاشة تقييم المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The lookup list starts with a row whose ID is 0, the all-stores entry, joined by UNION
        /// ALL. Ordering by Store_ID puts it ahead of any positive store ID, and EditValue 0
        /// selects it by default.
        /// </summary>
        private void LoadStoresLookup()
        {
            try
            {
                string sql = "SELECT 0 AS Store_ID, N'-- كل المستودعات --' AS Store_Name UNION ALL SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = db.GetData(sql, null, false, null);
                slkStore.Properties.DataSource = dt;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
                // With isInitializing set by the caller, this assignment does not trigger a report
                // query.
                slkStore.EditValue = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "LoadStoresLookup", ex);
                alert.goAlert("خطأ أثناء تحميل المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Uses the same pattern as the store lookup: a group row with ID 0 is prepended and
        /// selected by default.
        /// </summary>
        private void LoadGroupsLookup()
        {
            try
            {
                string sql = "SELECT 0 AS Group_ID, N'-- كل المجموعات --' AS Group_Name UNION ALL SELECT Group_ID, Group_Name FROM dbo.Items_Group ORDER BY Group_ID ASC";
                DataTable dt = db.GetData(sql, null, false, null);
                slkGroup.Properties.DataSource = dt;
                slkGroup.Properties.DisplayMember = "Group_Name";
                slkGroup.Properties.ValueMember = "Group_ID";
                slkGroup.EditValue = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "LoadGroupsLookup", ex);
                alert.goAlert("خطأ أثناء تحميل المجموعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async System.Threading.Tasks.Task LoadValuationReportAsync()
        {
            try
            {
                // A null EditValue becomes 0, the same value as the prepended all-row, so a
                // cleared filter sends the same ID as choosing "all".
                int storeId = slkStore.EditValue != null ? Convert.ToInt32(slkStore.EditValue) : 0;
                int groupId = slkGroup.EditValue != null ? Convert.ToInt32(slkGroup.EditValue) : 0;

                var parameters = new Dictionary<string, object>
                {
                    { "@StoreID", storeId },
                    { "@GroupID", groupId }
                };

                DataTable dt = await db.GetDataAsync("dbo.sp_GetInventoryValuation", parameters, true, null);
                // The grid columns bind by FieldName, so the procedure's result column names must
                // match those set in InitializeComponent.
                gridValuation.DataSource = dt;

                // The cards are computed from the same table the grid shows, so their totals line
                // up with the grid's footer sums.
                UpdateSummaryCards(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "LoadValuationReportAsync", ex);
                alert.goAlert("خطأ أثناء استعلام تقييم المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Sums four columns read by name across all rows: Current_Qty, Total_Cost_Value,
        /// Total_Retail_Value and Expected_Profit. It then shows each total and the profit as a
        /// percentage of cost.
        /// </summary>
        private void UpdateSummaryCards(DataTable dt)
        {
            // With no table or no rows, the cards show zeros and the profit text returns to green,
            // so no figures from an earlier filter are left on screen.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblQtyValue.Text = "0";
                lblCostValue.Text = "0.00";
                lblRetailValue.Text = "0.00";
                lblProfitValue.Text = "0.00 (0.0%)";
                lblProfitValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
                return;
            }

            decimal totalQty = 0;
            decimal totalCost = 0;
            decimal totalRetail = 0;
            decimal totalProfit = 0;

            foreach (DataRow row in dt.Rows)
            {
                // Each cell goes through Convert.ToDecimal, so these four columns must hold
                // numeric values in every row.
                totalQty += Convert.ToDecimal(row["Current_Qty"]);
                totalCost += Convert.ToDecimal(row["Total_Cost_Value"]);
                totalRetail += Convert.ToDecimal(row["Total_Retail_Value"]);
                totalProfit += Convert.ToDecimal(row["Expected_Profit"]);
            }

            // The margin is measured against cost, not retail. For example, a profit of 500 on a
            // cost of 2000 gives 25.0%. When the cost is zero or negative, 0 is shown rather than
            // dividing.
            decimal profitPercent = totalCost > 0 ? (totalProfit / totalCost) * 100 : 0;

            // N2 formatting follows the current culture's group and decimal separators; quantities
            // also show two decimals.
            lblQtyValue.Text = totalQty.ToString("N2");
            lblCostValue.Text = totalCost.ToString("N2");
            lblRetailValue.Text = totalRetail.ToString("N2");
            lblProfitValue.Text = $"{totalProfit:N2} ({profitPercent:N1}%)";
            
            // A profit of exactly zero counts as non-negative and is shown in green; only a loss
            // turns red.
            if (totalProfit >= 0)
                lblProfitValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            else
                lblProfitValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(239, 68, 68);
        }

        /// <summary>
        /// Runs clsFillData.CheckExcelExportPermission first and returns quietly when it reports
        /// false. Otherwise it asks for a path and writes the grid as it is shown, including the
        /// current filtering.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission()) return;

                // The suggested file name carries today's date in yyyyMMdd form; cancelling the
                // dialog writes nothing.
                using (var saveFile = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx", FileName = $"Inventory_Valuation_{DateTime.Now:yyyyMMdd}.xlsx" })
                {
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        gridValuation.ExportToXlsx(saveFile.FileName);
                        alert.goAlert("تم تصدير تقرير التقييم إلى إكسل بنجاح.", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "btnExportExcel_Click", ex);
                alert.goAlert("خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the grid to a PDF at the chosen path; if the dialog is cancelled, nothing is
        /// written and no alert appears.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                using (var saveFile = new SaveFileDialog { Filter = "PDF Document (*.pdf)|*.pdf", FileName = $"Inventory_Valuation_{DateTime.Now:yyyyMMdd}.pdf" })
                {
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        gridValuation.ExportToPdf(saveFile.FileName);
                        alert.goAlert("تم تصدير تقرير التقييم إلى PDF بنجاح.", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "btnExportPdf_Click", ex);
                alert.goAlert("خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the grid's print preview, but only when printing is available; otherwise the click
        /// does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridValuation.IsPrintingAvailable)
                    gridValuation.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInventoryValuation", "btnPrint_Click", ex);
                alert.goAlert("خطأ أثناء الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the base form.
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
        /// Builds the header, the card panel and the grid. The grid is added first with Fill
        /// docking, then the two Top panels, so the header sits on top, the cards below it, and the
        /// grid fills the rest. The grid shows footer sums for quantity and the three value
        /// columns. The card colors and titles set here are overwritten at runtime by
        /// StyleKpiCards.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportPdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.slkGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardProfit = new DevExpress.XtraEditors.PanelControl();
            this.lblProfitValue = new DevExpress.XtraEditors.LabelControl();
            this.lblProfitTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardRetail = new DevExpress.XtraEditors.PanelControl();
            this.lblRetailValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRetailTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCost = new DevExpress.XtraEditors.PanelControl();
            this.lblCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardQty = new DevExpress.XtraEditors.PanelControl();
            this.lblQtyValue = new DevExpress.XtraEditors.LabelControl();
            this.lblQtyTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridValuation = new DevExpress.XtraGrid.GridControl();
            this.gridViewValuation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCostValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRetailValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpectedProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardProfit)).BeginInit();
            this.pnlCardProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRetail)).BeginInit();
            this.pnlCardRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).BeginInit();
            this.pnlCardCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardQty)).BeginInit();
            this.pnlCardQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValuation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 249, 252);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.btnPrint);
            this.panelHeader.Controls.Add(this.btnExportPdf);
            this.panelHeader.Controls.Add(this.btnExportExcel);
            this.panelHeader.Controls.Add(this.btnRefresh);
            this.panelHeader.Controls.Add(this.slkGroup);
            this.panelHeader.Controls.Add(this.lblGroup);
            this.panelHeader.Controls.Add(this.slkStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Controls.Add(this.lblFormTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1470, 74);
            this.panelHeader.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(255, 20);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(111, 34);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "🖨\uFE0F طباعة";
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportPdf.Appearance.Options.UseFont = true;
            this.btnExportPdf.Location = new System.Drawing.Point(138, 20);
            this.btnExportPdf.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(111, 34);
            this.btnExportPdf.TabIndex = 7;
            this.btnExportPdf.Text = "📄 تصدير PDF";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Location = new System.Drawing.Point(14, 20);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(117, 34);
            this.btnExportExcel.TabIndex = 6;
            this.btnExportExcel.Text = "📊 تصدير Excel";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(437, 21);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(111, 34);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "🔄 تحديث";
            // 
            // slkGroup
            // 
            this.slkGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkGroup.Location = new System.Drawing.Point(565, 21);
            this.slkGroup.Margin = new System.Windows.Forms.Padding(4);
            this.slkGroup.Name = "slkGroup";
            this.slkGroup.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkGroup.Properties.Appearance.Options.UseFont = true;
            this.slkGroup.Properties.AutoHeight = false;
            this.slkGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkGroup.Properties.NullText = "كل المجموعات...";
            this.slkGroup.Properties.PopupView = this.slkGroupView;
            this.slkGroup.Size = new System.Drawing.Size(181, 34);
            this.slkGroup.TabIndex = 4;
            // 
            // slkGroupView
            // 
            this.slkGroupView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkGroupView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkGroupView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.slkGroupView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkGroupView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkGroupView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.slkGroupView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkGroupView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.slkGroupView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkGroupView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkGroupView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkGroupView.Appearance.Row.Options.UseFont = true;
            this.slkGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupId,
            this.colGroupName});
            this.slkGroupView.DetailHeight = 431;
            this.slkGroupView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkGroupView.Name = "slkGroupView";
            this.slkGroupView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkGroupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkGroupView.OptionsView.ShowGroupPanel = false;
            this.slkGroupView.OptionsView.ShowIndicator = false;
            // 
            // colGroupId
            // 
            this.colGroupId.Caption = "رقم المجموعة";
            this.colGroupId.FieldName = "Group_ID";
            this.colGroupId.MinWidth = 23;
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.Width = 93;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "اسم المجموعة";
            this.colGroupName.FieldName = "Group_Name";
            this.colGroupName.MinWidth = 23;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 233;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblGroup.Appearance.Options.UseFont = true;
            this.lblGroup.Appearance.Options.UseForeColor = true;
            this.lblGroup.Location = new System.Drawing.Point(751, 26);
            this.lblGroup.Margin = new System.Windows.Forms.Padding(4);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(75, 19);
            this.lblGroup.TabIndex = 3;
            this.lblGroup.Text = "المجموعة:";
            // 
            // slkStore
            // 
            this.slkStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkStore.Location = new System.Drawing.Point(834, 19);
            this.slkStore.Margin = new System.Windows.Forms.Padding(4);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.AutoHeight = false;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "كل المستودعات...";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(181, 34);
            this.slkStore.TabIndex = 2;
            // 
            // slkStoreView
            // 
            this.slkStoreView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.slkStoreView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkStoreView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.slkStoreView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkStoreView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkStoreView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.slkStoreView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkStoreView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.slkStoreView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkStoreView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkStoreView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.slkStoreView.Appearance.Row.Options.UseFont = true;
            this.slkStoreView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreId,
            this.colStoreName});
            this.slkStoreView.DetailHeight = 431;
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            this.slkStoreView.OptionsView.ShowIndicator = false;
            // 
            // colStoreId
            // 
            this.colStoreId.Caption = "رقم المستودع";
            this.colStoreId.FieldName = "Store_ID";
            this.colStoreId.MinWidth = 23;
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.Width = 93;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "اسم المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 233;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStore.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Appearance.Options.UseForeColor = true;
            this.lblStore.Location = new System.Drawing.Point(1023, 26);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(79, 19);
            this.lblStore.TabIndex = 1;
            this.lblStore.Text = "المستودع:";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(1119, 19);
            this.lblFormTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(347, 28);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "تقييم المخزون والأرباح المتوقعة";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardProfit);
            this.panelCards.Controls.Add(this.pnlCardRetail);
            this.panelCards.Controls.Add(this.pnlCardCost);
            this.panelCards.Controls.Add(this.pnlCardQty);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 74);
            this.panelCards.Margin = new System.Windows.Forms.Padding(4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(14, 7, 14, 7);
            this.panelCards.Size = new System.Drawing.Size(1470, 91);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardProfit
            // 
            this.pnlCardProfit.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardProfit.Appearance.Options.UseBackColor = true;
            this.pnlCardProfit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardProfit.Controls.Add(this.lblProfitValue);
            this.pnlCardProfit.Controls.Add(this.lblProfitTitle);
            this.pnlCardProfit.Location = new System.Drawing.Point(14, 7);
            this.pnlCardProfit.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardProfit.Name = "pnlCardProfit";
            this.pnlCardProfit.Size = new System.Drawing.Size(327, 74);
            this.pnlCardProfit.TabIndex = 3;
            // 
            // lblProfitValue
            // 
            this.lblProfitValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfitValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.lblProfitValue.Appearance.Options.UseFont = true;
            this.lblProfitValue.Appearance.Options.UseForeColor = true;
            this.lblProfitValue.Appearance.Options.UseTextOptions = true;
            this.lblProfitValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProfitValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProfitValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProfitValue.Location = new System.Drawing.Point(2, 27);
            this.lblProfitValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblProfitValue.Name = "lblProfitValue";
            this.lblProfitValue.Size = new System.Drawing.Size(323, 45);
            this.lblProfitValue.TabIndex = 1;
            this.lblProfitValue.Text = "$0.00 (0.0%)";
            // 
            // lblProfitTitle
            // 
            this.lblProfitTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfitTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblProfitTitle.Appearance.Options.UseFont = true;
            this.lblProfitTitle.Appearance.Options.UseForeColor = true;
            this.lblProfitTitle.Appearance.Options.UseTextOptions = true;
            this.lblProfitTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProfitTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProfitTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProfitTitle.Location = new System.Drawing.Point(2, 2);
            this.lblProfitTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblProfitTitle.Name = "lblProfitTitle";
            this.lblProfitTitle.Size = new System.Drawing.Size(323, 25);
            this.lblProfitTitle.TabIndex = 0;
            this.lblProfitTitle.Text = "هامش الربح الإجمالي المتوقع ($)";
            // 
            // pnlCardRetail
            // 
            this.pnlCardRetail.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardRetail.Appearance.Options.UseBackColor = true;
            this.pnlCardRetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardRetail.Controls.Add(this.lblRetailValue);
            this.pnlCardRetail.Controls.Add(this.lblRetailTitle);
            this.pnlCardRetail.Location = new System.Drawing.Point(368, 7);
            this.pnlCardRetail.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardRetail.Name = "pnlCardRetail";
            this.pnlCardRetail.Size = new System.Drawing.Size(327, 74);
            this.pnlCardRetail.TabIndex = 2;
            // 
            // lblRetailValue
            // 
            this.lblRetailValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetailValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.lblRetailValue.Appearance.Options.UseFont = true;
            this.lblRetailValue.Appearance.Options.UseForeColor = true;
            this.lblRetailValue.Appearance.Options.UseTextOptions = true;
            this.lblRetailValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRetailValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRetailValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetailValue.Location = new System.Drawing.Point(2, 27);
            this.lblRetailValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblRetailValue.Name = "lblRetailValue";
            this.lblRetailValue.Size = new System.Drawing.Size(323, 45);
            this.lblRetailValue.TabIndex = 1;
            this.lblRetailValue.Text = "$0.00";
            // 
            // lblRetailTitle
            // 
            this.lblRetailTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetailTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblRetailTitle.Appearance.Options.UseFont = true;
            this.lblRetailTitle.Appearance.Options.UseForeColor = true;
            this.lblRetailTitle.Appearance.Options.UseTextOptions = true;
            this.lblRetailTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRetailTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRetailTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRetailTitle.Location = new System.Drawing.Point(2, 2);
            this.lblRetailTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblRetailTitle.Name = "lblRetailTitle";
            this.lblRetailTitle.Size = new System.Drawing.Size(323, 25);
            this.lblRetailTitle.TabIndex = 0;
            this.lblRetailTitle.Text = "إجمالي التقييم بسعر البيع ($)";
            // 
            // pnlCardCost
            // 
            this.pnlCardCost.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardCost.Appearance.Options.UseBackColor = true;
            this.pnlCardCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardCost.Controls.Add(this.lblCostValue);
            this.pnlCardCost.Controls.Add(this.lblCostTitle);
            this.pnlCardCost.Location = new System.Drawing.Point(723, 7);
            this.pnlCardCost.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardCost.Name = "pnlCardCost";
            this.pnlCardCost.Size = new System.Drawing.Size(327, 74);
            this.pnlCardCost.TabIndex = 1;
            // 
            // lblCostValue
            // 
            this.lblCostValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(234, 88, 12);
            this.lblCostValue.Appearance.Options.UseFont = true;
            this.lblCostValue.Appearance.Options.UseForeColor = true;
            this.lblCostValue.Appearance.Options.UseTextOptions = true;
            this.lblCostValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCostValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCostValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCostValue.Location = new System.Drawing.Point(2, 27);
            this.lblCostValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblCostValue.Name = "lblCostValue";
            this.lblCostValue.Size = new System.Drawing.Size(323, 45);
            this.lblCostValue.TabIndex = 1;
            this.lblCostValue.Text = "$0.00";
            // 
            // lblCostTitle
            // 
            this.lblCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCostTitle.Appearance.Options.UseFont = true;
            this.lblCostTitle.Appearance.Options.UseForeColor = true;
            this.lblCostTitle.Appearance.Options.UseTextOptions = true;
            this.lblCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCostTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCostTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCostTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblCostTitle.Name = "lblCostTitle";
            this.lblCostTitle.Size = new System.Drawing.Size(323, 25);
            this.lblCostTitle.TabIndex = 0;
            this.lblCostTitle.Text = "إجمالي التقييم بسعر التكلفة ($)";
            // 
            // pnlCardQty
            // 
            this.pnlCardQty.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardQty.Appearance.Options.UseBackColor = true;
            this.pnlCardQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardQty.Controls.Add(this.lblQtyValue);
            this.pnlCardQty.Controls.Add(this.lblQtyTitle);
            this.pnlCardQty.Location = new System.Drawing.Point(1079, 7);
            this.pnlCardQty.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardQty.Name = "pnlCardQty";
            this.pnlCardQty.Size = new System.Drawing.Size(327, 74);
            this.pnlCardQty.TabIndex = 0;
            // 
            // lblQtyValue
            // 
            this.lblQtyValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblQtyValue.Appearance.Options.UseFont = true;
            this.lblQtyValue.Appearance.Options.UseForeColor = true;
            this.lblQtyValue.Appearance.Options.UseTextOptions = true;
            this.lblQtyValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblQtyValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQtyValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQtyValue.Location = new System.Drawing.Point(2, 27);
            this.lblQtyValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblQtyValue.Name = "lblQtyValue";
            this.lblQtyValue.Size = new System.Drawing.Size(323, 45);
            this.lblQtyValue.TabIndex = 1;
            this.lblQtyValue.Text = "0";
            // 
            // lblQtyTitle
            // 
            this.lblQtyTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblQtyTitle.Appearance.Options.UseFont = true;
            this.lblQtyTitle.Appearance.Options.UseForeColor = true;
            this.lblQtyTitle.Appearance.Options.UseTextOptions = true;
            this.lblQtyTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblQtyTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQtyTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQtyTitle.Location = new System.Drawing.Point(2, 2);
            this.lblQtyTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblQtyTitle.Name = "lblQtyTitle";
            this.lblQtyTitle.Size = new System.Drawing.Size(323, 25);
            this.lblQtyTitle.TabIndex = 0;
            this.lblQtyTitle.Text = "إجمالي كميات المخزون المتوفرة";
            // 
            // gridValuation
            // 
            this.gridValuation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValuation.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridValuation.Location = new System.Drawing.Point(0, 165);
            this.gridValuation.MainView = this.gridViewValuation;
            this.gridValuation.Margin = new System.Windows.Forms.Padding(4);
            this.gridValuation.Name = "gridValuation";
            this.gridValuation.Size = new System.Drawing.Size(1470, 672);
            this.gridValuation.TabIndex = 2;
            this.gridValuation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewValuation});
            // 
            // gridViewValuation
            // 
            this.gridViewValuation.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewValuation.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gridViewValuation.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewValuation.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewValuation.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewValuation.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewValuation.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewValuation.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewValuation.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewValuation.Appearance.Row.Options.UseFont = true;
            this.gridViewValuation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdID,
            this.colBarcode,
            this.colProdName,
            this.colCatGroup,
            this.colStore,
            this.colUnitName,
            this.colCurrentQty,
            this.colBuyPrice,
            this.colSalePrice,
            this.colTotalCostValue,
            this.colTotalRetailValue,
            this.colExpectedProfit});
            this.gridViewValuation.DetailHeight = 431;
            this.gridViewValuation.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewValuation.GridControl = this.gridValuation;
            this.gridViewValuation.Name = "gridViewValuation";
            this.gridViewValuation.OptionsBehavior.Editable = false;
            this.gridViewValuation.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewValuation.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewValuation.OptionsView.ShowAutoFilterRow = true;
            this.gridViewValuation.OptionsView.ShowFooter = true;
            this.gridViewValuation.OptionsView.ShowIndicator = false;
            // 
            // colProdID
            // 
            this.colProdID.Caption = "رقم الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.MinWidth = 23;
            this.colProdID.Name = "colProdID";
            this.colProdID.Visible = true;
            this.colProdID.VisibleIndex = 0;
            this.colProdID.Width = 82;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 23;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 128;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 23;
            this.colProdName.Name = "colProdName";
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 257;
            // 
            // colCatGroup
            // 
            this.colCatGroup.Caption = "المجموعة";
            this.colCatGroup.FieldName = "Group_Name";
            this.colCatGroup.MinWidth = 23;
            this.colCatGroup.Name = "colCatGroup";
            this.colCatGroup.Visible = true;
            this.colCatGroup.VisibleIndex = 3;
            this.colCatGroup.Width = 128;
            // 
            // colStore
            // 
            this.colStore.Caption = "المستودع";
            this.colStore.FieldName = "Store_Name";
            this.colStore.MinWidth = 23;
            this.colStore.Name = "colStore";
            this.colStore.Visible = true;
            this.colStore.VisibleIndex = 4;
            this.colStore.Width = 128;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 23;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 5;
            this.colUnitName.Width = 76;
            // 
            // colCurrentQty
            // 
            this.colCurrentQty.Caption = "الكمية المتوفرة";
            this.colCurrentQty.DisplayFormat.FormatString = "n2";
            this.colCurrentQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentQty.FieldName = "Current_Qty";
            this.colCurrentQty.MinWidth = 23;
            this.colCurrentQty.Name = "colCurrentQty";
            this.colCurrentQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Current_Qty", "{0:n2}")});
            this.colCurrentQty.Visible = true;
            this.colCurrentQty.VisibleIndex = 6;
            this.colCurrentQty.Width = 111;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.Caption = "سعر التكلفة";
            this.colBuyPrice.DisplayFormat.FormatString = "c2";
            this.colBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuyPrice.FieldName = "Buy_Price";
            this.colBuyPrice.MinWidth = 23;
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.VisibleIndex = 7;
            this.colBuyPrice.Width = 99;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "سعر البيع";
            this.colSalePrice.DisplayFormat.FormatString = "c2";
            this.colSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalePrice.FieldName = "Sale_Price";
            this.colSalePrice.MinWidth = 23;
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 8;
            this.colSalePrice.Width = 99;
            // 
            // colTotalCostValue
            // 
            this.colTotalCostValue.Caption = "قيمة التكلفة ($)";
            this.colTotalCostValue.DisplayFormat.FormatString = "c2";
            this.colTotalCostValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCostValue.FieldName = "Total_Cost_Value";
            this.colTotalCostValue.MinWidth = 23;
            this.colTotalCostValue.Name = "colTotalCostValue";
            this.colTotalCostValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Cost_Value", "{0:c2}")});
            this.colTotalCostValue.Visible = true;
            this.colTotalCostValue.VisibleIndex = 9;
            this.colTotalCostValue.Width = 128;
            // 
            // colTotalRetailValue
            // 
            this.colTotalRetailValue.Caption = "قيمة البيع ($)";
            this.colTotalRetailValue.DisplayFormat.FormatString = "c2";
            this.colTotalRetailValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalRetailValue.FieldName = "Total_Retail_Value";
            this.colTotalRetailValue.MinWidth = 23;
            this.colTotalRetailValue.Name = "colTotalRetailValue";
            this.colTotalRetailValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Retail_Value", "{0:c2}")});
            this.colTotalRetailValue.Visible = true;
            this.colTotalRetailValue.VisibleIndex = 10;
            this.colTotalRetailValue.Width = 128;
            // 
            // colExpectedProfit
            // 
            this.colExpectedProfit.Caption = "الربح المتوقع ($)";
            this.colExpectedProfit.DisplayFormat.FormatString = "c2";
            this.colExpectedProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpectedProfit.FieldName = "Expected_Profit";
            this.colExpectedProfit.MinWidth = 23;
            this.colExpectedProfit.Name = "colExpectedProfit";
            this.colExpectedProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Expected_Profit", "{0:c2}")});
            this.colExpectedProfit.Visible = true;
            this.colExpectedProfit.VisibleIndex = 11;
            this.colExpectedProfit.Width = 128;
            // 
            // frmInventoryValuation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1470, 837);
            this.Controls.Add(this.gridValuation);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmInventoryValuation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لوحة تقييم المخزون والأرباح المتوقعة";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardProfit)).EndInit();
            this.pnlCardProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRetail)).EndInit();
            this.pnlCardRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).EndInit();
            this.pnlCardCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardQty)).EndInit();
            this.pnlCardQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridValuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValuation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
