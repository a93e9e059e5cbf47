/*
 * Runs a physical stock count for one store. The user picks a store and then scans barcodes, picks
 * products or imports a spreadsheet, and each product becomes one row of dtStocktakeItems holding
 * its system quantity, its counted quantity and the variance between them. The store's product
 * lookup supplies the system quantity and unit cost for every row added through
 * AddOrIncrementItem, and edits in the grid recompute the variance in place. UpdateSummaryCards
 * rebuilds the four cards from the whole table after each change. SaveStocktakeAsync sends the
 * rows to one stored procedure, either as a draft or as a posting, and LoadStocktakeSessionAsync
 * reads a saved session back. The fields currentStocktakeID, currentStatus and isInitializing
 * decide which prompts appear, whether editing is locked and when the store change handler stays
 * quiet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Stock
{
    /// <summary>
    /// Holds one count session at a time. The constructor binds the item table and configures the
    /// grid before any handler is attached, so everything is in place before Load runs.
    /// </summary>
    public class frmPhysicalStocktake : XtraForm
    {
        /// <summary>
        /// Runs the store and product queries and the save procedure. The session loader opens its
        /// own SqlConnection instead, so it can read two result sets into one DataSet.
        /// </summary>
        private readonly Database db = new Database();
        /// <summary>
        /// Shows every success, warning and error message on this form.
        /// </summary>
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Holds one row per product. Prod_ID is kept unique by AddOrIncrementItem.
        /// </summary>
        private DataTable dtStocktakeItems;
        /// <summary>
        /// The product lookup for the selected store. Its system quantity and cost feed new and
        /// incremented rows.
        /// </summary>
        private DataTable dtProductsLookup;
        /// <summary>
        /// 0 means the session has not been saved yet.
        /// </summary>
        private long currentStocktakeID = 0;
        /// <summary>
        /// Set to "DRAFT" or "POSTED" here, or to the stored status when a session is loaded. Only
        /// "POSTED" locks editing.
        /// </summary>
        private string currentStatus = "DRAFT";
        /// <summary>
        /// True while the form sets the store itself, either during Load or while a declined store
        /// change is rolled back. While it is set, the store change handler only records the value
        /// and returns, so it neither clears the items nor asks the user.
        /// </summary>
        private bool isInitializing = false;
        /// <summary>
        /// Set for the whole of SaveStocktakeAsync. A second click on either save button while the
        /// first call is still awaiting the database returns at once.
        /// </summary>
        private bool isSaving = false;
        /// <summary>
        /// Holds the store that was shown before the latest accepted change. The combo is put back
        /// to this value when the user declines to clear the items.
        /// </summary>
        private object lastStoreValue;

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelHeader;
        private LabelControl lblFormTitle;
        private LabelControl lblStore;
        /// <summary>
        /// Its data source, display member and value member are set by LoadStoresLookup. EditValue
        /// holds a Store_ID, which is read with Convert.ToInt32 wherever the store is needed.
        /// </summary>
        private SearchLookUpEdit slkStore;
        private GridView slkStoreView;
        private GridColumn colStoreId;
        private GridColumn colStoreName;
        private LabelControl lblDate;
        private DateEdit dtStockDate;
        private LabelControl lblStatusBadge;
        private LabelControl lblSessionID;
        private TextEdit txtNotes;
        private LabelControl lblNotes;
        private PanelControl panelCards;
        private PanelControl pnlCardNetCost;
        private LabelControl lblNetCostValue;
        private LabelControl lblNetCostTitle;
        private PanelControl pnlCardDiscrepancies;
        private LabelControl lblDiscrepanciesValue;
        private LabelControl lblDiscrepanciesTitle;
        private PanelControl pnlCardMatched;
        private LabelControl lblMatchedValue;
        private LabelControl lblMatchedTitle;
        private PanelControl pnlCardTotalCounted;
        private LabelControl lblTotalCountedValue;
        private LabelControl lblTotalCountedTitle;
        private PanelControl panelInput;
        private LabelControl lblBarcode;
        /// <summary>
        /// Pressing Enter here runs ProcessBarcodeScan. Choosing a product in slkProduct also
        /// writes that product's barcode into this box.
        /// </summary>
        private TextEdit txtBarcode;
        private LabelControl lblProduct;
        /// <summary>
        /// Bound to dtProductsLookup with Prod_ID as the value member, so its EditValue is either a
        /// product ID or null.
        /// </summary>
        private SearchLookUpEdit slkProduct;
        private GridView slkProductView;
        private GridColumn colSlkProdId;
        private GridColumn colSlkBarcode;
        private GridColumn colSlkProdName;
        private GridColumn colSlkUnitName;
        private GridColumn colSlkSysQty;
        private GridColumn colSlkBuyPrice;
        private LabelControl lblCountedQty;
        /// <summary>
        /// The quantity added for each scan or click. It goes back to 1 after every successful add.
        /// </summary>
        private SpinEdit spnCountedQty;
        private SimpleButton btnAddItem;
        private SimpleButton btnExportTemplate;
        private SimpleButton btnImportExcel;
        private DevExpress.XtraGrid.GridControl gridStocktake;
        /// <summary>
        /// The main view over dtStocktakeItems. Its ShowingEditor handler limits editing to the
        /// counted quantity and notes, and its row filter is set by the discrepancies check box.
        /// </summary>
        private GridView gridViewStocktake;
        private GridColumn colProdID;
        private GridColumn colBarcode;
        private GridColumn colProdName;
        private GridColumn colUnitName;
        private GridColumn colSystemQty;
        /// <summary>
        /// The only numeric column the user can edit. Each change to it triggers the variance
        /// recalculation in gridViewStocktake_CellValueChanged.
        /// </summary>
        private GridColumn colCountedQty;
        private GridColumn colVarianceQty;
        private GridColumn colUnitCost;
        private GridColumn colVarianceCost;
        private GridColumn colItemNotes;
        private PanelControl panelFooter;
        private CheckEdit chkShowDiscrepanciesOnly;
        private SimpleButton btnSaveDraft;
        /// <summary>
        /// Disabled once a session is posted. It is enabled again by ResetForm or by loading a
        /// draft.
        /// </summary>
        private SimpleButton btnPostStocktake;
        private SimpleButton btnBrowseSessions;
        private SimpleButton btnPrint;
        private SimpleButton btnNew;

        /// <summary>
        /// The order of these calls matters. InitializeComponent creates the controls that
        /// InitializeDataStructure binds and configures, and HookNumericUpDownEvents walks the
        /// finished control tree. None of the handlers registered here run until the form loads.
        /// </summary>
        public frmPhysicalStocktake()
        {
            InitializeComponent();
            InitializeDataStructure();
            StyleKpiCards();
            RegisterEventHandlers();
            // Starts at the form itself, so every editor in the header, input and footer panels
            // selects its text on focus or click.
            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// Load reads the ID, so it only needs to be set before the form is shown.
        /// </summary>
        public frmPhysicalStocktake(long stocktakeId) : this()
        {
            currentStocktakeID = stocktakeId;
        }

        /// <summary>
        /// Builds the item table that both the grid and the save routine use. The column names must
        /// match what AddOrIncrementItem and the session loader write.
        /// </summary>
        private void InitializeDataStructure()
        {
            // Created only once for the life of the form. Later code clears it instead of
            // replacing it, so the grid binding set below stays valid.
            dtStocktakeItems = new DataTable();
            dtStocktakeItems.Columns.Add("Prod_ID", typeof(int));
            dtStocktakeItems.Columns.Add("Barcode", typeof(string));
            dtStocktakeItems.Columns.Add("Prod_Name", typeof(string));
            dtStocktakeItems.Columns.Add("Unit_Name", typeof(string));
            // Filled when the row is created, either from the product lookup or from the stored
            // session.
            dtStocktakeItems.Columns.Add("System_Qty", typeof(decimal));
            dtStocktakeItems.Columns.Add("Counted_Qty", typeof(decimal));
            // Variance_Qty is the counted quantity minus the system quantity, so a positive value
            // means more was counted than the system holds. Variance_Cost is that difference
            // multiplied by Unit_Cost.
            dtStocktakeItems.Columns.Add("Variance_Qty", typeof(decimal));
            dtStocktakeItems.Columns.Add("Unit_Cost", typeof(decimal));
            dtStocktakeItems.Columns.Add("Variance_Cost", typeof(decimal));
            dtStocktakeItems.Columns.Add("Notes", typeof(string));

            // Because the grid is bound here, rows that are added, cleared or loaded anywhere in
            // the form appear without rebinding.
            gridStocktake.DataSource = dtStocktakeItems;

            gridViewStocktake.OptionsBehavior.Editable = true;
            gridViewStocktake.OptionsBehavior.ReadOnly = false;
            // The editor opens on the first mouse press in a cell, and ShownEditor then selects
            // its value.
            gridViewStocktake.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            gridViewStocktake.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;

            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            // Counted quantities cannot go below zero in the grid, but an import can still bring
            // in a negative value.
            repoSpinQty.MinValue = 0;
            // Together with MinValue, this sets the range a typed count can take in the grid's
            // spin editor.
            repoSpinQty.MaxValue = 99999999M;
            repoSpinQty.IsFloatValue = true;
            repoSpinQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Counts are shown and edited with two decimals, so fractional quantities such as 2.50
            // can be entered.
            repoSpinQty.DisplayFormat.FormatString = "n2";
            repoSpinQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repoSpinQty.EditFormat.FormatString = "n2";
            repoSpinQty.Mask.EditMask = "n2";
            gridStocktake.RepositoryItems.Add(repoSpinQty);
            // Only the counted quantity column gets the spin editor. The other numeric columns
            // keep their plain display formats.
            colCountedQty.ColumnEdit = repoSpinQty;
            colCountedQty.OptionsColumn.AllowEdit = true;
            colCountedQty.OptionsColumn.ReadOnly = false;
            colCountedQty.OptionsColumn.AllowFocus = true;

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextNotes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // Per-item notes are limited to 500 characters in the grid editor only, not on import.
            repoTextNotes.MaxLength = 500;
            gridStocktake.RepositoryItems.Add(repoTextNotes);
            colItemNotes.ColumnEdit = repoTextNotes;
            colItemNotes.OptionsColumn.AllowEdit = true;
            colItemNotes.OptionsColumn.ReadOnly = false;
            colItemNotes.OptionsColumn.AllowFocus = true;

            // The remaining columns are made read-only and unfocusable here as well as in
            // InitializeComponent. The keyboard therefore skips them, and only the counted
            // quantity and notes cells take focus.
            colProdID.OptionsColumn.AllowEdit = false;
            colProdID.OptionsColumn.ReadOnly = true;
            colProdID.OptionsColumn.AllowFocus = false;

            colBarcode.OptionsColumn.AllowEdit = false;
            colBarcode.OptionsColumn.ReadOnly = true;
            colBarcode.OptionsColumn.AllowFocus = false;

            colProdName.OptionsColumn.AllowEdit = false;
            colProdName.OptionsColumn.ReadOnly = true;
            colProdName.OptionsColumn.AllowFocus = false;

            colUnitName.OptionsColumn.AllowEdit = false;
            colUnitName.OptionsColumn.ReadOnly = true;
            colUnitName.OptionsColumn.AllowFocus = false;

            colSystemQty.OptionsColumn.AllowEdit = false;
            colSystemQty.OptionsColumn.ReadOnly = true;
            colSystemQty.OptionsColumn.AllowFocus = false;

            colVarianceQty.OptionsColumn.AllowEdit = false;
            colVarianceQty.OptionsColumn.ReadOnly = true;
            colVarianceQty.OptionsColumn.AllowFocus = false;

            colUnitCost.OptionsColumn.AllowEdit = false;
            colUnitCost.OptionsColumn.ReadOnly = true;
            colUnitCost.OptionsColumn.AllowFocus = false;

            colVarianceCost.OptionsColumn.AllowEdit = false;
            colVarianceCost.OptionsColumn.ReadOnly = true;
            colVarianceCost.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// Restyles the four summary cards at runtime, replacing the white panels and the title
        /// texts set in InitializeComponent. It runs once from the constructor. After that,
        /// UpdateSummaryCards changes only the value texts and the colour of the net cost.
        /// </summary>
        private void StyleKpiCards()
        {
            panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            panelCards.Appearance.Options.UseBackColor = true;

            // All four cards share these two fonts: the smaller one for titles and the larger one
            // for values.
            Font fontTitle = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            Font fontVal = new Font("29LT Bukra Bold", 14.0F, FontStyle.Bold);

            // UseDefaultLookAndFeel is turned off so the panel draws the flat style and the
            // gradient below instead of the application skin.
            pnlCardTotalCounted.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardTotalCounted.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardTotalCounted.Appearance.BackColor = Color.FromArgb(239, 246, 255);
            pnlCardTotalCounted.Appearance.BackColor2 = Color.FromArgb(219, 234, 254);
            pnlCardTotalCounted.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardTotalCounted.Appearance.BorderColor = Color.FromArgb(147, 197, 253);
            pnlCardTotalCounted.Appearance.Options.UseBackColor = true;
            pnlCardTotalCounted.Appearance.Options.UseBorderColor = true;
            pnlCardTotalCounted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            
            lblTotalCountedTitle.Appearance.BackColor = Color.Transparent;
            lblTotalCountedTitle.Appearance.Options.UseBackColor = true;
            lblTotalCountedTitle.Appearance.Font = fontTitle;
            lblTotalCountedTitle.Appearance.ForeColor = Color.FromArgb(30, 58, 138);
            // The title texts set here replace the captions that InitializeComponent gave the same
            // labels.
            lblTotalCountedTitle.Text = "إجمالي الأصناف المدخلة";
            
            lblTotalCountedValue.Appearance.BackColor = Color.Transparent;
            lblTotalCountedValue.Appearance.Options.UseBackColor = true;
            lblTotalCountedValue.Appearance.Font = fontVal;
            lblTotalCountedValue.Appearance.ForeColor = Color.FromArgb(29, 78, 216);

            pnlCardMatched.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardMatched.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardMatched.Appearance.BackColor = Color.FromArgb(236, 253, 245);
            pnlCardMatched.Appearance.BackColor2 = Color.FromArgb(209, 250, 229);
            pnlCardMatched.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardMatched.Appearance.BorderColor = Color.FromArgb(110, 231, 183);
            pnlCardMatched.Appearance.Options.UseBackColor = true;
            pnlCardMatched.Appearance.Options.UseBorderColor = true;
            pnlCardMatched.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            
            lblMatchedTitle.Appearance.BackColor = Color.Transparent;
            lblMatchedTitle.Appearance.Options.UseBackColor = true;
            lblMatchedTitle.Appearance.Font = fontTitle;
            lblMatchedTitle.Appearance.ForeColor = Color.FromArgb(6, 78, 59);
            lblMatchedTitle.Text = "أصناف متطابقة (0 فارق)";
            
            lblMatchedValue.Appearance.BackColor = Color.Transparent;
            lblMatchedValue.Appearance.Options.UseBackColor = true;
            lblMatchedValue.Appearance.Font = fontVal;
            lblMatchedValue.Appearance.ForeColor = Color.FromArgb(4, 120, 87);

            pnlCardDiscrepancies.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardDiscrepancies.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardDiscrepancies.Appearance.BackColor = Color.FromArgb(255, 241, 242);
            pnlCardDiscrepancies.Appearance.BackColor2 = Color.FromArgb(254, 226, 226);
            pnlCardDiscrepancies.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardDiscrepancies.Appearance.BorderColor = Color.FromArgb(253, 164, 175);
            pnlCardDiscrepancies.Appearance.Options.UseBackColor = true;
            pnlCardDiscrepancies.Appearance.Options.UseBorderColor = true;
            pnlCardDiscrepancies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            
            lblDiscrepanciesTitle.Appearance.BackColor = Color.Transparent;
            lblDiscrepanciesTitle.Appearance.Options.UseBackColor = true;
            lblDiscrepanciesTitle.Appearance.Font = fontTitle;
            lblDiscrepanciesTitle.Appearance.ForeColor = Color.FromArgb(136, 19, 55);
            lblDiscrepanciesTitle.Text = "أصناف بها فروقات";
            
            lblDiscrepanciesValue.Appearance.BackColor = Color.Transparent;
            lblDiscrepanciesValue.Appearance.Options.UseBackColor = true;
            lblDiscrepanciesValue.Appearance.Font = fontVal;
            lblDiscrepanciesValue.Appearance.ForeColor = Color.FromArgb(190, 18, 60);

            pnlCardNetCost.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlCardNetCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlCardNetCost.Appearance.BackColor = Color.FromArgb(245, 243, 255);
            pnlCardNetCost.Appearance.BackColor2 = Color.FromArgb(237, 233, 254);
            pnlCardNetCost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlCardNetCost.Appearance.BorderColor = Color.FromArgb(196, 181, 253);
            pnlCardNetCost.Appearance.Options.UseBackColor = true;
            pnlCardNetCost.Appearance.Options.UseBorderColor = true;
            pnlCardNetCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            
            lblNetCostTitle.Appearance.BackColor = Color.Transparent;
            lblNetCostTitle.Appearance.Options.UseBackColor = true;
            lblNetCostTitle.Appearance.Font = fontTitle;
            lblNetCostTitle.Appearance.ForeColor = Color.FromArgb(76, 29, 149);
            lblNetCostTitle.Text = "صافي الفوارق المالية";
            
            lblNetCostValue.Appearance.BackColor = Color.Transparent;
            lblNetCostValue.Appearance.Options.UseBackColor = true;
            lblNetCostValue.Appearance.Font = fontVal;
            lblNetCostValue.Appearance.ForeColor = Color.FromArgb(109, 40, 217);
        }

        /// <summary>
        /// Lays out the four cards right to left to match the right-to-left form.
        /// </summary>
        private void LayoutCards()
        {
            // Skipped before the panel has a size, as happens before the form is shown.
            if (panelCards == null || panelCards.ClientSize.Width <= 0) return;

            // The card count is fixed at four. Adding a card means raising count and adding one
            // more SetBounds step below.
            int count = 4;
            int leftPad = panelCards.Padding.Left;
            int rightPad = panelCards.Padding.Right;
            int topPad = panelCards.Padding.Top;
            int bottomPad = panelCards.Padding.Bottom;
            int gap = 12;

            int totalWidth = panelCards.ClientSize.Width - leftPad - rightPad;
            // The width is shared equally after three 12-pixel gaps, with a minimum of 180. For
            // example, 1447 wide with 14 padding each side gives (1419 - 36) / 4 = 345.
            int cardWidth = Math.Max(180, (totalWidth - (gap * (count - 1))) / count);
            // The height fills the panel inside its top and bottom padding, with a minimum of 40.
            // With the designer height of 91 and 7 pixels of padding at top and bottom, this gives
            // 77.
            int cardHeight = Math.Max(40, panelCards.ClientSize.Height - topPad - bottomPad);

            // The first card is placed at the right edge and each next card moves left by its
            // width plus the gap. Below 180 per card the last card falls off the left edge.
            int x = panelCards.ClientSize.Width - rightPad - cardWidth;

            // The order of the four SetBounds calls fixes the on-screen order from right to left:
            // total, matched, discrepancies, then net cost.
            pnlCardTotalCounted.SetBounds(x, topPad, cardWidth, cardHeight);
            x -= (cardWidth + gap);
            pnlCardMatched.SetBounds(x, topPad, cardWidth, cardHeight);
            x -= (cardWidth + gap);
            pnlCardDiscrepancies.SetBounds(x, topPad, cardWidth, cardHeight);
            x -= (cardWidth + gap);
            pnlCardNetCost.SetBounds(x, topPad, cardWidth, cardHeight);
        }

        /// <summary>
        /// Wires every form, control and grid event in one place. Both save buttons go to
        /// SaveStocktakeAsync and differ only in the isDraft flag.
        /// </summary>
        private void RegisterEventHandlers()
        {
            // Load starts the data loading. It is async void, so it catches and reports its own
            // errors.
            this.Load += frmPhysicalStocktake_Load;
            // Laid out again on Shown and on every resize, because the designer sizes are fixed.
            this.Shown += (s, e) => LayoutCards();
            
            panelCards.Resize += (s, e) => LayoutCards();

            slkStore.EditValueChanged += slkStore_EditValueChanged;
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            slkProduct.EditValueChanged += slkProduct_EditValueChanged;
            btnAddItem.Click += btnAddItem_Click;
            // The async lambdas keep the form responsive while the save awaits the database. A
            // second click during that wait is stopped by isSaving.
            btnSaveDraft.Click += async (s, e) => await SaveStocktakeAsync(true);
            btnPostStocktake.Click += async (s, e) => await SaveStocktakeAsync(false);
            btnNew.Click += btnNew_Click;
            btnBrowseSessions.Click += async (s, e) => await BrowseSessionsAsync();
            btnPrint.Click += btnPrint_Click;
            btnExportTemplate.Click += btnExportTemplate_Click;
            btnImportExcel.Click += btnImportExcel_Click;
            chkShowDiscrepanciesOnly.CheckedChanged += chkShowDiscrepanciesOnly_CheckedChanged;
            // RowCellStyle colours the variance cells and CellValueChanged recomputes them. The
            // two editor events decide which cells may open an editor and select its text.
            gridViewStocktake.RowCellStyle += gridViewStocktake_RowCellStyle;
            gridViewStocktake.CellValueChanged += gridViewStocktake_CellValueChanged;
            gridViewStocktake.ShowingEditor += gridViewStocktake_ShowingEditor;
            gridViewStocktake.ShownEditor += gridViewStocktake_ShownEditor;
        }

        /// <summary>
        /// Sets the date, fills the store list and picks the first store. It then loads either the
        /// requested session or only the store's products. The first store is chosen even when a
        /// session is about to be loaded, and that session's store then replaces it.
        /// </summary>
        private async void frmPhysicalStocktake_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the store change handler from clearing items or prompting while the
                // default store is set.
                isInitializing = true;
                dtStockDate.DateTime = DateTime.Now;

                LoadStoresLookup();
                DataTable dtStores = slkStore.Properties.DataSource as DataTable;
                if (dtStores != null && dtStores.Rows.Count > 0)
                {
                    // The stores are ordered by ascending Store_ID, so this picks the store with
                    // the lowest ID. The change handler fires but only records lastStoreValue,
                    // because isInitializing is set.
                    slkStore.EditValue = dtStores.Rows[0]["Store_ID"];
                }

                // A non-zero ID means the form was opened on an existing session.
                if (currentStocktakeID > 0)
                {
                    // The session sets the store combo while isInitializing is still true, so the
                    // change handler does not reload the products for that store.
                    await LoadStocktakeSessionAsync(currentStocktakeID);
                    // The product lookup is therefore loaded here, after the session has set the
                    // store, so that it matches the session's store.
                    await LoadProductsForSelectedStoreAsync();
                }
                else
                {
                    await LoadProductsForSelectedStoreAsync();
                }

                // Cleared only after the session or products have loaded, so the handler does
                // nothing during the whole load.
                isInitializing = false;
                // Refreshes the cards for whatever was loaded, with the store handler active again
                // from this point on.
                UpdateSummaryCards();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "frmPhysicalStocktake_Load", ex);
                alert.goAlert("خطأ أثناء فتح شاشة الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the store combo synchronously from dbo.Stores. If the query fails, the combo gets
        /// no data source, Load finds no rows, and no store is selected.
        /// </summary>
        private void LoadStoresLookup()
        {
            try
            {
                string sql = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = db.GetData(sql, null, false);
                slkStore.Properties.DataSource = dt;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "LoadStoresLookup", ex);
                alert.goAlert("خطأ أثناء تحميل المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reloads dtProductsLookup for the store in slkStore. Every product is listed, with a
        /// quantity of 0 where the store has no matching Product_Qty row.
        /// </summary>
        private async Task LoadProductsForSelectedStoreAsync()
        {
            // No store, or a non-positive ID, leaves the previous product lookup in place.
            if (slkStore.EditValue == null || Convert.ToInt32(slkStore.EditValue) <= 0) return;

            int storeId = Convert.ToInt32(slkStore.EditValue);

            try
            {
                // The ISNULL defaults keep DBNull out of the later Convert.ToDecimal calls on
                // Current_Qty and Buy_Price. Products without a barcode get an empty string, which
                // a scan never matches because blank barcodes are rejected first.
                string sql = @"
                    SELECT 
                        P.Prod_ID,
                        ISNULL(P.Prod_Barcode, '') AS Barcode,
                        P.Prod_Name,
                        ISNULL(P.Main_UnitName, N'PCS') AS Main_UnitName,
                        ISNULL(PQ.Qty, 0.000) AS Current_Qty,
                        ISNULL(P.Buy_Price, 0.00) AS Buy_Price
                    FROM dbo.Products P
                    LEFT JOIN dbo.Product_Qty PQ ON PQ.Prod_ID = P.Prod_ID AND PQ.Store_ID = @StoreID
                    ORDER BY P.Prod_Name ASC";

                // The store ID is passed as a query parameter, not written into the SQL text.
                var pars = new Dictionary<string, object>
                {
                    { "@StoreID", storeId }
                };

                // The previous lookup is replaced only when this query succeeds. On an exception,
                // the old table and its binding stay in place.
                dtProductsLookup = await db.GetDataAsync(sql, pars);

                // Rebinding the product combo to the new table keeps its list in line with the
                // current store.
                slkProduct.Properties.DataSource = dtProductsLookup;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "LoadProductsForSelectedStoreAsync", ex);
                alert.goAlert("خطأ أثناء تحميل بيانات أصناف المستودع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs when the store combo changes. After an accepted change, it clears the items, loads
        /// the products for the new store and refreshes the cards once the products arrive.
        /// </summary>
        private async void slkStore_EditValueChanged(object sender, EventArgs e)
        {
            if (isInitializing) { lastStoreValue = slkStore.EditValue; return; }

            // Confirmation is asked only for an unsaved new session with items. A loaded session
            // is cleared without asking.
            if (dtStocktakeItems.Rows.Count > 0 && currentStocktakeID == 0)
            {
                DialogResult res = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تغيير المستودع",
                    "سيتم مسح الأصناف الحالية والبدء في جرد المستودع الجديد. هل ترغب في المتابعة؟",
                    "نعم (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Warning
                );
                // Any result other than Yes puts the previous store back and keeps the items.
                if (res != DialogResult.Yes)
                {
                    // The flag is raised around the restore so that the second change event it
                    // causes only records the value and does not ask again.
                    isInitializing = true;
                    slkStore.EditValue = lastStoreValue;
                    isInitializing = false;
                    return;
                }
            }
            lastStoreValue = slkStore.EditValue;
            // Items are cleared because their system quantity and cost came from the previous
            // store's lookup.
            dtStocktakeItems.Clear();

            // Awaited so that UpdateSummaryCards below runs after the lookup is replaced. Because
            // this handler is async void, code that set the store carries on as soon as this await
            // yields.
            await LoadProductsForSelectedStoreAsync();
            UpdateSummaryCards();
        }

        /// <summary>
        /// Pressing Enter in the barcode box adds the scanned product. Handled and SuppressKeyPress
        /// stop the key from being processed any further by the text box or the form.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ProcessBarcodeScan();
            }
        }

        /// <summary>
        /// Matches the barcode text against dtProductsLookup, then adds a row or increments an
        /// existing one. It is called from Enter in the barcode box and from the add button when no
        /// product is selected.
        /// </summary>
        private void ProcessBarcodeScan()
        {
            string barcode = txtBarcode.Text.Trim();
            if (string.IsNullOrWhiteSpace(barcode)) return;

            if (currentStatus == "POSTED")
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("هذه الجلسة مرحلة ومقفلة، لا يمكن التعديل عليها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // An empty lookup, whether no store was chosen or the store has no products, blocks
            // scanning.
            if (dtProductsLookup == null || dtProductsLookup.Rows.Count == 0)
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("يرجى اختيار المستودع أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // Single quotes are doubled for the DataTable.Select literal, so the barcode O'Neil
            // becomes 'O''Neil'. Only the first matching product is used.
            DataRow[] rows = dtProductsLookup.Select("Barcode = '" + barcode.Replace("'", "''") + "'");

            if (rows.Length == 0)
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("لم يتم العثور على صنف بالباركود: " + barcode, "غير موجود", frmAlertNotifications.enmType.warning);
                // The unknown code stays in the box and is selected, so the next scan overwrites
                // it.
                txtBarcode.SelectAll();
                return;
            }

            DataRow prodRow = rows[0];
            int prodId = Convert.ToInt32(prodRow["Prod_ID"]);
            // A scan with quantity 0 counts as 1. The add button passes the spin value unchanged,
            // so 0 is possible there.
            decimal addQty = (spnCountedQty.Value > 0) ? spnCountedQty.Value : 1.0M;

            AddOrIncrementItem(prodRow, addQty);

            // After a successful scan, the box is cleared and refocused and the quantity goes back
            // to 1, ready for the next scan.
            txtBarcode.Clear();
            txtBarcode.Focus();
            spnCountedQty.Value = 1.0M;
        }

        /// <summary>
        /// Fires on every selection change, including when btnAddItem_Click sets the value back to
        /// null. In that case it returns at once.
        /// </summary>
        private void slkProduct_EditValueChanged(object sender, EventArgs e)
        {
            if (slkProduct.EditValue == null) return;
            int prodId = Convert.ToInt32(slkProduct.EditValue);

            if (dtProductsLookup != null)
            {
                // The ID is an int, so the filter string needs no quoting.
                DataRow[] rows = dtProductsLookup.Select(string.Format("Prod_ID = {0}" , prodId));
                if (rows.Length > 0)
                {
                    // Only fills the barcode box. The item is added by the add button or by Enter.
                    txtBarcode.Text = rows[0]["Barcode"].ToString();
                }
            }
        }

        /// <summary>
        /// Adds the product chosen in slkProduct with the quantity in the spin box. With no valid
        /// product chosen, it passes the work to ProcessBarcodeScan.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (currentStatus == "POSTED")
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("الجلسة مرحلة ومقفلة، لا يمكن التعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // With no product picked, the add button falls back to the barcode text.
            if (slkProduct.EditValue == null || Convert.ToInt32(slkProduct.EditValue) <= 0)
            {
                ProcessBarcodeScan();
                return;
            }

            int prodId = Convert.ToInt32(slkProduct.EditValue);
            // If no lookup row has this ID, nothing is added and no message is shown.
            DataRow[] rows = dtProductsLookup.Select(string.Format("Prod_ID = {0}", prodId));

            if (rows.Length > 0)
            {
                DataRow prodRow = rows[0];
                // A value of 0 still creates a row for a product not yet in the table. That row is
                // counted at 0, so its full system quantity shows as a shortfall.
                decimal addQty = spnCountedQty.Value;
                AddOrIncrementItem(prodRow, addQty);

                // Clearing the product fires slkProduct_EditValueChanged again, and it returns
                // early on null.
                slkProduct.EditValue = null;
                txtBarcode.Clear();
                spnCountedQty.Value = 1.0M;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Adds a product to the count, or adds to its counted quantity if it is already there. The
        /// system quantity and cost always come from the lookup row.
        /// </summary>
        private void AddOrIncrementItem(DataRow prodRow, decimal countedQty)
        {
            // Reads every field from the lookup row. Current_Qty and Buy_Price are not DBNull
            // because of the ISNULL defaults in the product query.
            int prodId = Convert.ToInt32(prodRow["Prod_ID"]);
            string barcode = prodRow["Barcode"].ToString();
            string prodName = prodRow["Prod_Name"].ToString();
            string unitName = prodRow["Main_UnitName"].ToString();
            decimal systemQty = Convert.ToDecimal(prodRow["Current_Qty"]);
            decimal unitCost = Convert.ToDecimal(prodRow["Buy_Price"]);

            // Prod_ID is kept unique in the table, so at most one row matches, and the first one
            // is used.
            DataRow[] existingRows = dtStocktakeItems.Select(string.Format("Prod_ID = {0}", prodId));
            if (existingRows.Length > 0)
            {
                DataRow row = existingRows[0];
                // Repeated scans accumulate. For example, system 10, then counts of 3 and 2, gives
                // a counted quantity of 5 and a variance of -5. At a cost of 4.00, the variance
                // cost is -20.00.
                decimal newCounted = Convert.ToDecimal(row["Counted_Qty"]) + countedQty;
                // The variance is computed against the lookup's current quantity, while the row's
                // stored System_Qty is left as it was.
                decimal varQty = newCounted - systemQty;
                decimal varCost = varQty * unitCost;

                row["Counted_Qty"] = newCounted;
                row["Variance_Qty"] = varQty;
                row["Variance_Cost"] = varCost;
                
                // Different beeps tell apart an increment of an existing row and a newly added
                // product.
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            else
            {
                // For example, a system quantity of 12 and a first count of 15 give a variance of
                // +3. At a cost of 2.50, that is +7.50.
                decimal varQty = countedQty - systemQty;
                decimal varCost = varQty * unitCost;

                DataRow newRow = dtStocktakeItems.NewRow();
                newRow["Prod_ID"] = prodId;
                newRow["Barcode"] = barcode;
                newRow["Prod_Name"] = prodName;
                newRow["Unit_Name"] = unitName;
                newRow["System_Qty"] = systemQty;
                newRow["Counted_Qty"] = countedQty;
                newRow["Variance_Qty"] = varQty;
                newRow["Unit_Cost"] = unitCost;
                newRow["Variance_Cost"] = varCost;
                newRow["Notes"] = "";

                // New rows go to the top so the last scanned product stays visible.
                dtStocktakeItems.Rows.InsertAt(newRow, 0);
                
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }

            // Called once per add, so an import refreshes the cards once for each imported row.
            UpdateSummaryCards();
        }

        /// <summary>
        /// Cancels the grid editor before it opens. In a posted session every cell is blocked.
        /// </summary>
        private void gridViewStocktake_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (currentStatus == "POSTED")
            {
                e.Cancel = true;
                return;
            }

            // Only counted quantity and notes can be edited, even though the other columns also
            // forbid it themselves.
            if (gridViewStocktake.FocusedColumn != colCountedQty && gridViewStocktake.FocusedColumn != colItemNotes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After a grid editor opens, selects its whole value so that typing replaces it. It also
        /// keeps the value selected on later clicks and focus inside that editor.
        /// </summary>
        private void gridViewStocktake_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var activeEditor = gridViewStocktake.ActiveEditor;

                if (activeEditor is DevExpress.XtraEditors.SpinEdit spin)
                {
                    // SelectAll is deferred with BeginInvoke so it runs after the editor finishes
                    // handling the click that opened it. Otherwise the caret placement would
                    // replace the selection.
                    spin.BeginInvoke(new Action(() =>
                    {
                        if (!spin.IsDisposed)
                        {
                            spin.SelectAll();
                        }
                    }));

                    // Unsubscribing before subscribing keeps one handler per event when the same
                    // editor instance is shown again.
                    spin.MouseUp -= Editor_Click;
                    spin.MouseUp += Editor_Click;
                    spin.Click -= Editor_Click;
                    spin.Click += Editor_Click;
                    spin.Enter -= Editor_Click;
                    spin.Enter += Editor_Click;
                }
                else
                {
                    activeEditor = gridViewStocktake.ActiveEditor;
                    // This branch handles the notes editor. The SpinEdit branch comes first
                    // because SpinEdit also derives from TextEdit.
                    if (activeEditor is DevExpress.XtraEditors.TextEdit textEdit)
                    {
                        textEdit.BeginInvoke(new Action(() =>
                        {
                            if (!textEdit.IsDisposed)
                            {
                                textEdit.SelectAll();
                            }
                        }));

                        textEdit.MouseUp -= Editor_Click;
                        textEdit.MouseUp += Editor_Click;
                        textEdit.Click -= Editor_Click;
                        textEdit.Click += Editor_Click;
                        textEdit.Enter -= Editor_Click;
                        textEdit.Enter += Editor_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here only affects text selection, so it is logged and not shown to the
                // user.
                Logger.LogException(nameof(frmPhysicalStocktake), "gridViewStocktake_ShownEditor", ex);
            }
        }

        /// <summary>
        /// Selects the editor's text again after a click, a mouse release or focus, so clicking
        /// into an open cell does not leave the caret in the middle of the number.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke needs a window handle, so editors without one are skipped.
                if (sender is DevExpress.XtraEditors.BaseEdit edit && edit.IsHandleCreated && !edit.IsDisposed)
                {
                    // Deferred for the same reason as in ShownEditor. The disposal check runs
                    // again because the grid may close the editor before the queued call runs.
                    edit.BeginInvoke(new Action(() =>
                    {
                        if (!edit.IsDisposed)
                        {
                            edit.SelectAll();
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Only a counted-quantity edit changes the variance. A notes edit leaves the totals
        /// untouched.
        /// </summary>
        private void gridViewStocktake_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colCountedQty)
            {
                // GetDataRow maps the row handle to its DataRow, which stays correct while the
                // discrepancy filter or a sort is active.
                DataRow row = gridViewStocktake.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    // Empty cells count as 0, so a cleared quantity gives a variance of minus the
                    // system quantity.
                    decimal systemQty = row["System_Qty"] != DBNull.Value ? Convert.ToDecimal(row["System_Qty"]) : 0m;
                    decimal countedQty = row["Counted_Qty"] != DBNull.Value ? Convert.ToDecimal(row["Counted_Qty"]) : 0m;
                    decimal unitCost = row["Unit_Cost"] != DBNull.Value ? Convert.ToDecimal(row["Unit_Cost"]) : 0m;

                    // For example, a system quantity of 8 and a corrected count of 6 give -2. At a
                    // unit cost of 3.00, the variance cost is -6.00.
                    decimal newVarQty = countedQty - systemQty;
                    row["Variance_Qty"] = newVarQty;
                    row["Variance_Cost"] = newVarQty * unitCost;

                    UpdateSummaryCards();
                }
            }
        }

        /// <summary>
        /// The cards are recomputed from the whole table each time. Any row counts as an entry,
        /// including one counted at 0.
        /// </summary>
        private void UpdateSummaryCards()
        {
            // An empty table resets every card and the net cost colour, which covers both a new
            // session and a reset one.
            if (dtStocktakeItems == null || dtStocktakeItems.Rows.Count == 0)
            {
                lblTotalCountedValue.Text = "0";
                lblMatchedValue.Text = "0";
                lblDiscrepanciesValue.Text = "0";
                lblNetCostValue.Text = "0.00";
                lblNetCostValue.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
                return;
            }

            int totalItems = dtStocktakeItems.Rows.Count;
            int matchedCount = 0;
            int discrepanciesCount = 0;
            decimal netCost = 0m;

            foreach (DataRow row in dtStocktakeItems.Rows)
            {
                decimal varQty = Convert.ToDecimal(row["Variance_Qty"]);
                decimal varCost = Convert.ToDecimal(row["Variance_Cost"]);

                // Matching here requires an exact zero. The printed report instead treats anything
                // under 0.0001 as matched.
                if (varQty == 0m) matchedCount++;
                else discrepanciesCount++;

                // The net cost is a signed sum, so surpluses and shortfalls cancel out. Rows of
                // +20.00 and -20.00 show 0.00 in the neutral colour.
                netCost += varCost;
            }

            // These label texts are also what SaveStocktakeAsync shows in its posting
            // confirmation.
            lblTotalCountedValue.Text = totalItems.ToString("N0");
            lblMatchedValue.Text = matchedCount.ToString("N0");
            lblDiscrepanciesValue.Text = discrepanciesCount.ToString("N0");
            lblNetCostValue.Text = netCost.ToString("N2");

            // Green for a surplus, red for a shortfall, and neutral for exactly zero.
            if (netCost > 0)
                lblNetCostValue.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            else if (netCost < 0)
                lblNetCostValue.Appearance.ForeColor = Color.FromArgb(239, 68, 68);
            else
                lblNetCostValue.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
        }

        /// <summary>
        /// Colours both variance cells of each data row by the sign of its variance quantity. Other
        /// columns, and rows with a variance of zero, keep the default look.
        /// </summary>
        private void gridViewStocktake_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles belong to group rows and other special rows, which have no data row
            // to colour.
            if (e.RowHandle >= 0)
            {
                // The variance quantity sets the colour of both variance columns, so the cost
                // column follows the quantity sign even when the unit cost is 0.
                object objVar = gridViewStocktake.GetRowCellValue(e.RowHandle, colVarianceQty);
                if (objVar != null && decimal.TryParse(objVar.ToString(), out decimal varQty))
                {
                    if (e.Column == colVarianceQty || e.Column == colVarianceCost)
                    {
                        if (varQty > 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(236, 253, 245);
                            e.Appearance.ForeColor = Color.FromArgb(5, 150, 105);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (varQty < 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(254, 242, 242);
                            e.Appearance.ForeColor = Color.FromArgb(220, 38, 38);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
            }
        }

        private void chkShowDiscrepanciesOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowDiscrepanciesOnly.Checked)
            {
                // The filter only hides rows. Saving and the cards still use every row.
                gridViewStocktake.ActiveFilterString = "[Variance_Qty] <> 0";
            }
            else
            {
                // An empty filter string shows every row again.
                gridViewStocktake.ActiveFilterString = string.Empty;
            }
        }

        /// <summary>
        /// Commits any open grid edit before the table is read. Without it, a quantity still being
        /// typed in a cell would be left out of the save. If the session is already posted, the
        /// method stops after this step and nothing is sent.
        /// </summary>
        private async Task SaveStocktakeAsync(bool isDraft)
        {
            // Returns at once while a save is in progress. The flag is cleared in finally, so an
            // exception does not leave saving blocked.
            if (isSaving) return;
            isSaving = true;
            try
            {
                gridViewStocktake.CloseEditor();
                gridViewStocktake.UpdateCurrentRow();

                if (currentStatus == "POSTED")
                {
                    alert.goAlert("هذه الجلسة تم ترحيلها مسبقاً ولا يمكن إعادة حفظها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The checks run in order: posted, then no store, then no items. The first check
                // that fails shows its warning and stops the save.
                if (slkStore.EditValue == null || Convert.ToInt32(slkStore.EditValue) <= 0)
                {
                    alert.goAlert("يرجى تحديد المستودع أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (dtStocktakeItems.Rows.Count == 0)
                {
                    alert.goAlert("لا توجد أصناف في جدول الجرد.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (!isDraft)
                {
                    // Reads the discrepancy count back from the card label. The label holds the
                    // count in N0 format with thousands separators, so the commas are stripped
                    // first. This depends on UpdateSummaryCards having run after the last change
                    // to the items.
                    int discCount = Convert.ToInt32(lblDiscrepanciesValue.Text.Replace(",", ""));
                    // The net figure is copied from the card text, so it shows the N2 value as
                    // last displayed.
                    string msg = $"هل أنت متأكد من ترحيل الجرد واعتماد التعديلات؟\n\n- إجمالي الأصناف: {dtStocktakeItems.Rows.Count}\n- الفروقات: {discCount}\n- صافي الفارق: {lblNetCostValue.Text}\n\n⚠️ الترحيل سيقوم بتعديل أرصدة المستودع الفعلية وتسجيل حركة تدقيق رسمية.";
                    
                    DialogResult res = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد ترحيل الجرد الفعلي",
                        msg,
                        "ترحيل واعتماد (Enter)",
                        "إلغاء (Esc)",
                        ConfirmDialogType.Warning
                    );
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }

                int storeId = Convert.ToInt32(slkStore.EditValue);
                // The user ID is looked up from the current user name at the moment of saving.
                int userId = clsFillData.GetUserID(clsFillData.GetUser());
                if (userId <= 0) userId = 101;

                // Only the columns the table type needs are sent: ID, both quantities, cost and
                // notes. The variance columns are not sent.
                DataTable dtDetails = new DataTable();
                dtDetails.Columns.Add("Prod_ID", typeof(int));
                dtDetails.Columns.Add("System_Qty", typeof(decimal));
                dtDetails.Columns.Add("Counted_Qty", typeof(decimal));
                dtDetails.Columns.Add("Unit_Cost", typeof(decimal));
                dtDetails.Columns.Add("Notes", typeof(string));

                // Every row is sent, including rows hidden by the discrepancy filter and rows
                // counted at 0.
                foreach (DataRow row in dtStocktakeItems.Rows)
                {
                    // A DBNull note turns into an empty string through ToString.
                    dtDetails.Rows.Add(
                        Convert.ToInt32(row["Prod_ID"]),
                        Convert.ToDecimal(row["System_Qty"]),
                        Convert.ToDecimal(row["Counted_Qty"]),
                        Convert.ToDecimal(row["Unit_Cost"]),
                        row["Notes"]?.ToString() ?? ""
                    );
                }

                // The session ID goes in and comes back out. DBNull asks the procedure to create a
                // new session, and a positive value updates that session.
                SqlParameter pStocktakeId = new SqlParameter("@Stocktake_ID", SqlDbType.BigInt) 
                { 
                    Direction = ParameterDirection.InputOutput, 
                    Value = currentStocktakeID > 0 ? (object)currentStocktakeID : DBNull.Value 
                };

                // The SqlParameter objects for the session ID and the detail table are passed as
                // dictionary values. The session ID object is read again after the call.
                var pars = new Dictionary<string, object>
                {
                    { "@Stocktake_ID", pStocktakeId },
                    { "@Stocktake_Date", dtStockDate.DateTime },
                    { "@Store_ID", storeId },
                    { "@User_ID", userId },
                    { "@IsDraft", isDraft ? 1 : 0 },
                    { "@Notes", txtNotes.Text.Trim() ?? (object)DBNull.Value },
                    { "@Details", new SqlParameter("@Details", SqlDbType.Structured) { TypeName = "dbo.StocktakeDetailType", Value = dtDetails } }
                };

                // One procedure call does both jobs: IsDraft 1 saves a draft and 0 posts. The same
                // detail table is sent either way.
                DataTable dtResults = await db.GetDataAsync("dbo.sp_ProcessStocktake", pars, true);
                
                // An ID returned in the first result row takes precedence. The output parameter is
                // used only when no such row or column comes back. If neither is present,
                // currentStocktakeID keeps its previous value.
                if (dtResults != null && dtResults.Rows.Count > 0 && dtResults.Columns.Contains("Stocktake_ID"))
                {
                    currentStocktakeID = Convert.ToInt64(dtResults.Rows[0]["Stocktake_ID"]);
                }
                else if (pStocktakeId.Value != null && pStocktakeId.Value != DBNull.Value)
                {
                    currentStocktakeID = Convert.ToInt64(pStocktakeId.Value);
                }

                // The status and labels change only after a successful call. An exception goes to
                // the catch block and leaves them as they were.
                if (isDraft)
                {
                    currentStatus = "DRAFT";
                    // The ID shown is whatever currentStocktakeID holds after the lookup above.
                    lblSessionID.Text = $"جلسة مسودة (#{currentStocktakeID})";
                    lblStatusBadge.Text = "مسودة (DRAFT)";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert($"تم حفظ مسودة الجرد رقم (#{currentStocktakeID}) بنجاح.", "تم الحفظ", frmAlertNotifications.enmType.success);
                }
                else
                {
                    // Once posted, this form stops all editing. Every input path also checks
                    // currentStatus, so the lock holds even if a control is re-enabled.
                    currentStatus = "POSTED";
                    lblSessionID.Text = $"جلسة مرحلة (#{currentStocktakeID})";
                    lblStatusBadge.Text = "مرحل (POSTED)";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(6, 95, 70);

                    // Printing, export, browsing, the discrepancy filter and the new-session
                    // button stay available after posting.
                    btnSaveDraft.Enabled = false;
                    btnPostStocktake.Enabled = false;
                    btnAddItem.Enabled = false;
                    txtBarcode.Enabled = false;
                    slkProduct.Enabled = false;
                    gridViewStocktake.OptionsBehavior.Editable = false;

                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert($"تم ترحيل واعتماد الجرد رقم (#{currentStocktakeID}) وتحديث الأرصدة بنجاح.", "تم الترحيل", frmAlertNotifications.enmType.success);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the method name and shown with their message, whether
                // they come from the database or from reading the result.
                Logger.LogException(nameof(frmPhysicalStocktake), "SaveStocktakeAsync", ex);
                alert.goAlert("فشلت عملية الحفظ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                isSaving = false;
            }
        }

        /// <summary>
        /// Opens the history dialog modally and loads the chosen session. Cancelling, or a
        /// selection that is not positive, leaves the current session as it is. Choosing a session
        /// replaces the current rows without a prompt, even when they are unsaved.
        /// </summary>
        private async Task BrowseSessionsAsync()
        {
            try
            {
                using (frmStocktakeHistory frm = new frmStocktakeHistory())
                {
                    if (frm.ShowDialog(this) == DialogResult.OK && frm.SelectedStocktakeID > 0)
                    {
                        await LoadStocktakeSessionAsync(frm.SelectedStocktakeID);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "BrowseSessionsAsync", ex);
                alert.goAlert("خطأ أثناء استعراض الجلسات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads a session by its ID and replaces the header fields, the items and the editing
        /// state with the stored values.
        /// </summary>
        private async Task LoadStocktakeSessionAsync(long stocktakeId)
        {
            try
            {
                DataSet ds = new DataSet();
                // A direct connection and adapter are used so that both result sets of
                // dbo.sp_Stocktake_GetById land in one DataSet, as Tables[0] and Tables[1] in the
                // order they are returned.
                using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (SqlCommand cmd = new SqlCommand("dbo.sp_Stocktake_GetById", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@Stocktake_ID", stocktakeId);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Fill runs synchronously on the connection that is already open. Only
                            // the open is awaited.
                            da.Fill(ds);
                        }
                    }
                }

                // The procedure must return a header set and a detail set. If there is no header
                // row, the current screen is left unchanged.
                if (ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0)
                {
                    alert.goAlert("تعذر العثور على بيانات الجلسة المحددة.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                DataRow header = ds.Tables[0].Rows[0];
                DataTable details = ds.Tables[1];

                // The ID and status are set before the store value is changed. Setting slkStore
                // fires its change handler, which then clears the items without asking because the
                // ID is non-zero. The loop below refills the table after that clear.
                currentStocktakeID = stocktakeId;
                // The status comes from the stored header. Only the exact text POSTED locks the
                // form, and any other value is handled as a draft below.
                currentStatus = header["Status"].ToString();

                slkStore.EditValue = Convert.ToInt32(header["Store_ID"]);
                dtStockDate.DateTime = Convert.ToDateTime(header["Stocktake_Date"]);
                // A DBNull note turns into an empty string.
                txtNotes.Text = header["Notes"]?.ToString() ?? "";

                // Rows are copied field by field, so the grid keeps its own column set whatever
                // extra columns the procedure returns. The variance values are taken as stored,
                // not recomputed.
                dtStocktakeItems.Clear();
                foreach (DataRow row in details.Rows)
                {
                    DataRow newRow = dtStocktakeItems.NewRow();
                    newRow["Prod_ID"] = row["Prod_ID"];
                    newRow["Barcode"] = row["Barcode"];
                    newRow["Prod_Name"] = row["Prod_Name"];
                    newRow["Unit_Name"] = row["Unit_Name"];
                    newRow["System_Qty"] = row["System_Qty"];
                    newRow["Counted_Qty"] = row["Counted_Qty"];
                    newRow["Variance_Qty"] = row["Variance_Qty"];
                    newRow["Unit_Cost"] = row["Unit_Cost"];
                    newRow["Variance_Cost"] = row["Variance_Cost"];
                    newRow["Notes"] = row["Notes"]?.ToString() ?? "";

                    // Rows are added in the stored order. AddOrIncrementItem, by contrast, inserts
                    // new rows at the top.
                    dtStocktakeItems.Rows.Add(newRow);
                }

                // The enabled state of the controls is set from the stored status. Loading a draft
                // after a posted session must turn editing back on.
                if (currentStatus == "POSTED")
                {
                    lblSessionID.Text = $"جلسة مرحلة (#{currentStocktakeID})";
                    lblStatusBadge.Text = "مرحل (POSTED)";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(6, 95, 70);

                    btnSaveDraft.Enabled = false;
                    btnPostStocktake.Enabled = false;
                    btnAddItem.Enabled = false;
                    txtBarcode.Enabled = false;
                    slkProduct.Enabled = false;
                    gridViewStocktake.OptionsBehavior.Editable = false;
                }
                else
                {
                    lblSessionID.Text = $"جلسة مسودة (#{currentStocktakeID})";
                    lblStatusBadge.Text = "مسودة (DRAFT)";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

                    btnSaveDraft.Enabled = true;
                    btnPostStocktake.Enabled = true;
                    btnAddItem.Enabled = true;
                    txtBarcode.Enabled = true;
                    slkProduct.Enabled = true;
                    gridViewStocktake.OptionsBehavior.Editable = true;
                }

                UpdateSummaryCards();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "LoadStocktakeSessionAsync", ex);
                alert.goAlert("خطأ أثناء فتح جلسة الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Starts a new unsaved session. It asks first only when there are rows and the session is
        /// not posted, so a saved draft with rows also triggers the prompt even though those rows
        /// are already stored.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A posted session, or an empty one, starts new without asking.
            if (dtStocktakeItems != null && dtStocktakeItems.Rows.Count > 0 && currentStatus != "POSTED")
            {
                DialogResult res = frmConfirmDialog.ShowConfirmation(
                    this,
                    "بدء جلسة جرد جديدة",
                    "سيتم مسح كافة البيانات غير المحفوظة في الجلسة الحالية والبدء في جلسة جرد جديدة فارغة.\nهل ترغب في المتابعة؟",
                    "نعم (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Warning
                );
                if (res != DialogResult.Yes)
                {
                    return;
                }
            }

            ResetForm();
        }

        /// <summary>
        /// Resets to an unsaved draft and keeps the selected store and its product lookup.
        /// </summary>
        private void ResetForm()
        {
            // Setting the ID to zero makes the next save create a new session instead of updating
            // the previous one.
            currentStocktakeID = 0;
            currentStatus = "DRAFT";

            lblSessionID.Text = "جلسة جديدة (#New)";
            lblStatusBadge.Text = "مسودة (DRAFT)";
            lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
            lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

            dtStockDate.DateTime = DateTime.Now;
            txtNotes.Clear();
            txtBarcode.Clear();
            spnCountedQty.Value = 1.0M;
            dtStocktakeItems.Clear();

            btnSaveDraft.Enabled = true;
            btnPostStocktake.Enabled = true;
            btnAddItem.Enabled = true;
            txtBarcode.Enabled = true;
            slkProduct.Enabled = true;
            gridViewStocktake.OptionsBehavior.Editable = true;

            UpdateSummaryCards();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Prints the current table through the report's InitData. The counts are recomputed here,
        /// not read from the cards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtStocktakeItems == null || dtStocktakeItems.Rows.Count == 0)
                {
                    alert.goAlert("لا توجد أصناف في جلسة الجرد الحالية للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                int totalItems = dtStocktakeItems.Rows.Count;
                int matchedCount = 0;
                int discrepanciesCount = 0;
                decimal netCost = 0m;

                foreach (DataRow row in dtStocktakeItems.Rows)
                {
                    decimal varQty = row["Variance_Qty"] != DBNull.Value ? Convert.ToDecimal(row["Variance_Qty"]) : 0m;
                    decimal varCost = row["Variance_Cost"] != DBNull.Value ? Convert.ToDecimal(row["Variance_Cost"]) : 0m;

                    // A tolerance is used here, so values that only differ in rounding count as
                    // matched in print.
                    if (Math.Abs(varQty) < 0.0001m) matchedCount++;
                    else discrepanciesCount++;

                    netCost += varCost;
                }

                rptPhysicalStocktake report = new rptPhysicalStocktake();
                // The whole dtStocktakeItems table is passed, so the report lists every row
                // regardless of the grid filter. An unsaved session prints with ID 0.
                report.InitData(
                    currentStocktakeID,
                    currentStatus,
                    slkStore.Text,
                    dtStockDate.DateTime,
                    SessionManager.UserName,
                    txtNotes.Text.Trim(),
                    totalItems,
                    matchedCount,
                    discrepanciesCount,
                    netCost,
                    dtStocktakeItems
                );

                // The preview is modal, and the print tool is disposed after it closes.
                using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                {
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "btnPrint_Click", ex);
                alert.goAlert("خطأ أثناء فتح تقرير الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnExportTemplate_Click(object sender, EventArgs e)
        {
            // Export stops quietly when the permission check fails.
            if (!clsFillData.CheckExcelExportPermission()) return;
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                    // The suggested file name includes today's date as yyyyMMdd.
                    sfd.FileName = $"Stocktake_Template_{DateTime.Now:yyyyMMdd}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The export writes the visible grid, so it respects the discrepancy
                        // filter and uses the grid's own column captions.
                        gridStocktake.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير ملف الإكسل بنجاح.", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "btnExportTemplate_Click", ex);
                alert.goAlert("خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads the first sheet of the chosen Excel file and adds each recognised row through
        /// AddOrIncrementItem, then reports how many rows were added.
        /// </summary>
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentStatus == "POSTED")
                {
                    alert.goAlert("الجلسة مرحلة ومقفلة، لا يمكن الاستيراد إليها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // Both .xlsx and the older .xls are offered. ExcelReaderFactory.CreateReader
                    // chooses the reader from the file content.
                    ofd.Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // Opened for reading only. The stream and the reader are disposed when the
                        // import finishes or fails.
                        using (var stream = System.IO.File.Open(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                            {
                                // The first sheet row is read as the column names.
                                var result = reader.AsDataSet(new ExcelDataReader.ExcelDataSetConfiguration()
                                {
                                    ConfigureDataTable = (_) => new ExcelDataReader.ExcelDataTableConfiguration()
                                    {
                                        UseHeaderRow = true
                                    }
                                });

                                // A file with no sheets, or an empty first sheet, ends the import
                                // with no message.
                                if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                                {
                                    DataTable dt = result.Tables[0];
                                    int addedCount = 0;

                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // The Arabic headers are tried first, then the field
                                        // names. A missing barcode column skips the row, and a
                                        // missing quantity column reads as 0.
                                        string barcode = row.Table.Columns.Contains("الباركود") ? row["الباركود"]?.ToString().Trim() : (row.Table.Columns.Contains("Barcode") ? row["Barcode"]?.ToString().Trim() : "");
                                        // TryParse uses the current culture, so the quantity text
                                        // must use the machine's decimal separator.
                                        string qtyStr = row.Table.Columns.Contains("الكمية المجرودة") ? row["الكمية المجرودة"]?.ToString() : (row.Table.Columns.Contains("Counted_Qty") ? row["Counted_Qty"]?.ToString() : "0");

                                        // Rows with an unparsable quantity or an unknown barcode
                                        // are skipped without a message. Only the added rows are
                                        // counted.
                                        if (!string.IsNullOrEmpty(barcode) && decimal.TryParse(qtyStr, out decimal countedQty))
                                        {
                                            // This assumes a store was loaded. It uses the same
                                            // quote doubling as scanning.
                                            DataRow[] prodRows = dtProductsLookup.Select("Barcode = '" + barcode.Replace("'", "''") + "'");
                                            if (prodRows.Length > 0)
                                            {
                                                // Imported quantities add to any count already in
                                                // the grid rather than replacing it.
                                                AddOrIncrementItem(prodRows[0], countedQty);
                                                // Counts rows, not products. Two rows with the same
                                                // barcode count twice even though they merge into
                                                // one grid row.
                                                addedCount++;
                                            }
                                        }
                                    }
                                    // Shown even when nothing was added, in which case the count
                                    // is 0.
                                    alert.goAlert($"تم استيراد {addedCount} صنف بنجاح من ملف الإكسل.", "نجاح الاستيراد", frmAlertNotifications.enmType.success);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPhysicalStocktake), "btnImportExcel_Click", ex);
                alert.goAlert("خطأ أثناء استيراد ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds select-all on focus and click to editors across the whole form.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            // Only the direct children are examined at each level. Containers are handled by the
            // recursive call at the end.
            foreach (Control ctrl in parent.Controls)
            {
                // BaseEdit is checked first, so DevExpress editors, including the spin and lookup
                // editors, take this branch.
                if (ctrl is DevExpress.XtraEditors.BaseEdit baseEdit)
                {
                    baseEdit.Enter += (s, e) => SelectAllNumericText(s);
                    baseEdit.MouseUp += (s, e) => SelectAllNumericText(s);
                    baseEdit.Click += (s, e) => SelectAllNumericText(s);
                }
                else if (ctrl is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseUp += (s, e) => SelectAllNumericText(s);
                    nud.Click += (s, e) => SelectAllNumericText(s);
                    foreach (Control child in nud.Controls)
                    {
                        // Clicks on the inner parts of the up-down control select the text of the
                        // up-down itself.
                        child.Enter += (s, e) => SelectAllNumericText(nud);
                        child.MouseUp += (s, e) => SelectAllNumericText(nud);
                        child.Click += (s, e) => SelectAllNumericText(nud);
                    }
                }
                else if (ctrl is TextBox tb)
                {
                    tb.Enter += (s, e) => SelectAllNumericText(s);
                    tb.MouseUp += (s, e) => SelectAllNumericText(s);
                    tb.Click += (s, e) => SelectAllNumericText(s);
                }

                // Does not recurse into editors or grids. Their inner controls are handled by the
                // editor itself or by ShownEditor.
                if (ctrl.HasChildren && !(ctrl is DevExpress.XtraEditors.BaseEdit) && !(ctrl is DevExpress.XtraGrid.GridControl))
                {
                    HookNumericUpDownEvents(ctrl);
                }
            }
        }

        /// <summary>
        /// Deferred when a handle exists so the selection survives the mouse handling. Otherwise it
        /// is applied at once.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is DevExpress.XtraEditors.BaseEdit edit)
            {
                if (edit.IsHandleCreated && !edit.IsDisposed)
                {
                    edit.BeginInvoke(new MethodInvoker(() => { if (!edit.IsDisposed) edit.SelectAll(); }));
                }
                else if (!edit.IsDisposed)
                {
                    edit.SelectAll();
                }
            }
            else if (sender is NumericUpDown nud)
            {
                if (nud.IsHandleCreated && !nud.IsDisposed)
                {
                    // NumericUpDown has no SelectAll, so the whole text range is selected through
                    // Select.
                    nud.BeginInvoke(new MethodInvoker(() => { if (!nud.IsDisposed) nud.Select(0, nud.Text.Length); }));
                }
                else if (!nud.IsDisposed)
                {
                    nud.Select(0, nud.Text.Length);
                }
            }
            else if (sender is TextBox tb)
            {
                if (tb.IsHandleCreated && !tb.IsDisposed)
                {
                    tb.BeginInvoke(new MethodInvoker(() => { if (!tb.IsDisposed) tb.SelectAll(); }));
                }
                else if (!tb.IsDisposed)
                {
                    tb.SelectAll();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, its layout and its fixed appearance. The card captions and colours
        /// set here are later replaced by StyleKpiCards, and the column edit settings are repeated
        /// in InitializeDataStructure.
        /// </summary>
        private void InitializeComponent()
        {
            panelHeader = new PanelControl();
            lblNotes = new LabelControl();
            txtNotes = new TextEdit();
            lblSessionID = new LabelControl();
            lblStatusBadge = new LabelControl();
            dtStockDate = new DateEdit();
            lblDate = new LabelControl();
            slkStore = new SearchLookUpEdit();
            slkStoreView = new GridView();
            colStoreId = new GridColumn();
            colStoreName = new GridColumn();
            lblStore = new LabelControl();
            lblFormTitle = new LabelControl();
            panelCards = new PanelControl();
            pnlCardNetCost = new PanelControl();
            lblNetCostValue = new LabelControl();
            lblNetCostTitle = new LabelControl();
            pnlCardDiscrepancies = new PanelControl();
            lblDiscrepanciesValue = new LabelControl();
            lblDiscrepanciesTitle = new LabelControl();
            pnlCardMatched = new PanelControl();
            lblMatchedValue = new LabelControl();
            lblMatchedTitle = new LabelControl();
            pnlCardTotalCounted = new PanelControl();
            lblTotalCountedValue = new LabelControl();
            lblTotalCountedTitle = new LabelControl();
            panelInput = new PanelControl();
            btnImportExcel = new SimpleButton();
            btnExportTemplate = new SimpleButton();
            btnAddItem = new SimpleButton();
            spnCountedQty = new SpinEdit();
            lblCountedQty = new LabelControl();
            slkProduct = new SearchLookUpEdit();
            slkProductView = new GridView();
            colSlkProdId = new GridColumn();
            colSlkBarcode = new GridColumn();
            colSlkProdName = new GridColumn();
            colSlkUnitName = new GridColumn();
            colSlkSysQty = new GridColumn();
            colSlkBuyPrice = new GridColumn();
            lblProduct = new LabelControl();
            txtBarcode = new TextEdit();
            lblBarcode = new LabelControl();
            gridStocktake = new DevExpress.XtraGrid.GridControl();
            gridViewStocktake = new GridView();
            colProdID = new GridColumn();
            colBarcode = new GridColumn();
            colProdName = new GridColumn();
            colUnitName = new GridColumn();
            colSystemQty = new GridColumn();
            colCountedQty = new GridColumn();
            colVarianceQty = new GridColumn();
            colUnitCost = new GridColumn();
            colVarianceCost = new GridColumn();
            colItemNotes = new GridColumn();
            panelFooter = new PanelControl();
            btnNew = new SimpleButton();
            btnPrint = new SimpleButton();
            btnBrowseSessions = new SimpleButton();
            btnSaveDraft = new SimpleButton();
            btnPostStocktake = new SimpleButton();
            chkShowDiscrepanciesOnly = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)panelHeader).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStockDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtStockDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slkStore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slkStoreView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelCards).BeginInit();
            panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardNetCost).BeginInit();
            pnlCardNetCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardDiscrepancies).BeginInit();
            pnlCardDiscrepancies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardMatched).BeginInit();
            pnlCardMatched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardTotalCounted).BeginInit();
            pnlCardTotalCounted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelInput).BeginInit();
            panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spnCountedQty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slkProduct.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slkProductView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridStocktake).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStocktake).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelFooter).BeginInit();
            panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowDiscrepanciesOnly.Properties).BeginInit();
            SuspendLayout();

            // panelHeader
            panelHeader.Appearance.BackColor = Color.FromArgb(248, 249, 252);
            panelHeader.Appearance.Options.UseBackColor = true;
            panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelHeader.Controls.Add(lblNotes);
            panelHeader.Controls.Add(txtNotes);
            panelHeader.Controls.Add(lblSessionID);
            panelHeader.Controls.Add(lblStatusBadge);
            panelHeader.Controls.Add(dtStockDate);
            panelHeader.Controls.Add(lblDate);
            panelHeader.Controls.Add(slkStore);
            panelHeader.Controls.Add(lblStore);
            panelHeader.Controls.Add(lblFormTitle);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Margin = new Padding(4);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(1447, 86);
            panelHeader.TabIndex = 0;

            // lblNotes
            lblNotes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblNotes.Appearance.Font = new Font("29LT Bukra Bold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblNotes.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblNotes.Appearance.Options.UseFont = true;
            lblNotes.Appearance.Options.UseForeColor = true;
            lblNotes.Location = new Point(1336, 58);
            lblNotes.Margin = new Padding(4);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new Size(63, 18);
            lblNotes.TabIndex = 8;
            lblNotes.Text = "ملاحظات:";

            // txtNotes
            txtNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNotes.Location = new Point(19, 54);
            txtNotes.Margin = new Padding(4);
            txtNotes.Name = "txtNotes";
            txtNotes.Properties.Appearance.Font = new Font("29LT Bukra Regular", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtNotes.Properties.Appearance.Options.UseFont = true;
            txtNotes.Properties.NullValuePrompt = "ملاحظات وتفاصيل عملية الجرد...";
            txtNotes.Size = new Size(1307, 24);
            txtNotes.TabIndex = 7;

            // lblSessionID
            lblSessionID.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSessionID.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblSessionID.Appearance.Options.UseFont = true;
            lblSessionID.Appearance.Options.UseForeColor = true;
            lblSessionID.Location = new Point(163, 22);
            lblSessionID.Margin = new Padding(4);
            lblSessionID.Name = "lblSessionID";
            lblSessionID.Size = new Size(150, 19);
            lblSessionID.TabIndex = 6;
            lblSessionID.Text = "جلسة جديدة (#New)";

            // lblStatusBadge
            lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
            lblStatusBadge.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);
            lblStatusBadge.Appearance.Options.UseBackColor = true;
            lblStatusBadge.Appearance.Options.UseFont = true;
            lblStatusBadge.Appearance.Options.UseForeColor = true;
            lblStatusBadge.Appearance.Options.UseTextOptions = true;
            lblStatusBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStatusBadge.AutoSizeMode = LabelAutoSizeMode.None;
            lblStatusBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblStatusBadge.Location = new Point(19, 17);
            lblStatusBadge.Margin = new Padding(4);
            lblStatusBadge.Name = "lblStatusBadge";
            lblStatusBadge.Size = new Size(128, 32);
            lblStatusBadge.TabIndex = 5;
            lblStatusBadge.Text = "مسودة (DRAFT)";

            // dtStockDate
            dtStockDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtStockDate.EditValue = null;
            dtStockDate.Location = new Point(563, 13);
            dtStockDate.Margin = new Padding(4);
            dtStockDate.Name = "dtStockDate";
            dtStockDate.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtStockDate.Properties.Appearance.Options.UseFont = true;
            dtStockDate.Properties.AutoHeight = false;
            dtStockDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtStockDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtStockDate.Size = new Size(163, 34);
            dtStockDate.TabIndex = 4;

            // lblDate
            lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblDate.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDate.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            lblDate.Appearance.Options.UseFont = true;
            lblDate.Appearance.Options.UseForeColor = true;
            lblDate.Location = new Point(738, 18);
            lblDate.Margin = new Padding(4);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(49, 19);
            lblDate.TabIndex = 3;
            lblDate.Text = "التاريخ:";

            // slkStore
            slkStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            slkStore.Location = new Point(806, 12);
            slkStore.Margin = new Padding(4);
            slkStore.Name = "slkStore";
            slkStore.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            slkStore.Properties.Appearance.Options.UseFont = true;
            slkStore.Properties.AutoHeight = false;
            slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            slkStore.Properties.NullText = "اختر المستودع...";
            slkStore.Properties.PopupView = slkStoreView;
            slkStore.Size = new Size(198, 34);
            slkStore.TabIndex = 2;

            // slkStoreView
            slkStoreView.Columns.AddRange(new GridColumn[] { colStoreId, colStoreName });
            slkStoreView.DetailHeight = 431;
            slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            slkStoreView.Name = "slkStoreView";
            slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            slkStoreView.OptionsView.ShowGroupPanel = false;

            // colStoreId
            colStoreId.Caption = "رقم المستودع";
            colStoreId.FieldName = "Store_ID";
            colStoreId.MinWidth = 23;
            colStoreId.Name = "colStoreId";
            colStoreId.Visible = true;
            colStoreId.VisibleIndex = 0;
            colStoreId.Width = 93;

            // colStoreName
            colStoreName.Caption = "اسم المستودع";
            colStoreName.FieldName = "Store_Name";
            colStoreName.MinWidth = 23;
            colStoreName.Name = "colStoreName";
            colStoreName.Visible = true;
            colStoreName.VisibleIndex = 1;
            colStoreName.Width = 233;

            // lblStore
            lblStore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblStore.Appearance.Font = new Font("29LT Bukra Bold", 8.999999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStore.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            lblStore.Appearance.Options.UseFont = true;
            lblStore.Appearance.Options.UseForeColor = true;
            lblStore.Location = new Point(1018, 20);
            lblStore.Margin = new Padding(4);
            lblStore.Name = "lblStore";
            lblStore.Size = new Size(79, 19);
            lblStore.TabIndex = 1;
            lblStore.Text = "المستودع:";

            // lblFormTitle
            lblFormTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFormTitle.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFormTitle.Appearance.ForeColor = Color.FromArgb(30, 41, 59);
            lblFormTitle.Appearance.Options.UseFont = true;
            lblFormTitle.Appearance.Options.UseForeColor = true;
            lblFormTitle.Location = new Point(1118, 12);
            lblFormTitle.Margin = new Padding(4);
            lblFormTitle.Name = "lblFormTitle";
            lblFormTitle.Size = new Size(325, 29);
            lblFormTitle.TabIndex = 0;
            lblFormTitle.Text = "جرد المخزون الفعلي والتدقيق";

            // panelCards
            panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            panelCards.Appearance.Options.UseBackColor = true;
            panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelCards.Controls.Add(pnlCardNetCost);
            panelCards.Controls.Add(pnlCardDiscrepancies);
            panelCards.Controls.Add(pnlCardMatched);
            panelCards.Controls.Add(pnlCardTotalCounted);
            panelCards.Dock = DockStyle.Top;
            panelCards.Location = new Point(0, 86);
            panelCards.Margin = new Padding(4);
            panelCards.Name = "panelCards";
            panelCards.Padding = new Padding(14, 7, 14, 7);
            panelCards.Size = new Size(1447, 91);
            panelCards.TabIndex = 1;

            // pnlCardNetCost
            pnlCardNetCost.Appearance.BackColor = Color.White;
            pnlCardNetCost.Appearance.Options.UseBackColor = true;
            pnlCardNetCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardNetCost.Controls.Add(lblNetCostValue);
            pnlCardNetCost.Controls.Add(lblNetCostTitle);
            pnlCardNetCost.Location = new Point(14, 7);
            pnlCardNetCost.Margin = new Padding(4);
            pnlCardNetCost.Name = "pnlCardNetCost";
            pnlCardNetCost.Size = new Size(327, 74);
            pnlCardNetCost.TabIndex = 3;

            // lblNetCostValue
            lblNetCostValue.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblNetCostValue.Appearance.ForeColor = Color.FromArgb(14, 165, 233);
            lblNetCostValue.Appearance.Options.UseFont = true;
            lblNetCostValue.Appearance.Options.UseForeColor = true;
            lblNetCostValue.Appearance.Options.UseTextOptions = true;
            lblNetCostValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblNetCostValue.AutoSizeMode = LabelAutoSizeMode.None;
            lblNetCostValue.Dock = DockStyle.Fill;
            lblNetCostValue.Location = new Point(2, 27);
            lblNetCostValue.Margin = new Padding(4);
            lblNetCostValue.Name = "lblNetCostValue";
            lblNetCostValue.Size = new Size(323, 45);
            lblNetCostValue.TabIndex = 1;
            lblNetCostValue.Text = "$0.00";

            // lblNetCostTitle
            lblNetCostTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblNetCostTitle.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblNetCostTitle.Appearance.Options.UseFont = true;
            lblNetCostTitle.Appearance.Options.UseForeColor = true;
            lblNetCostTitle.Appearance.Options.UseTextOptions = true;
            lblNetCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblNetCostTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblNetCostTitle.Dock = DockStyle.Top;
            lblNetCostTitle.Location = new Point(2, 2);
            lblNetCostTitle.Margin = new Padding(4);
            lblNetCostTitle.Name = "lblNetCostTitle";
            lblNetCostTitle.Size = new Size(323, 25);
            lblNetCostTitle.TabIndex = 0;
            lblNetCostTitle.Text = "صافي قيمة الفروقات ($)";

            // pnlCardDiscrepancies
            pnlCardDiscrepancies.Appearance.BackColor = Color.White;
            pnlCardDiscrepancies.Appearance.Options.UseBackColor = true;
            pnlCardDiscrepancies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardDiscrepancies.Controls.Add(lblDiscrepanciesValue);
            pnlCardDiscrepancies.Controls.Add(lblDiscrepanciesTitle);
            pnlCardDiscrepancies.Location = new Point(362, 7);
            pnlCardDiscrepancies.Margin = new Padding(4);
            pnlCardDiscrepancies.Name = "pnlCardDiscrepancies";
            pnlCardDiscrepancies.Size = new Size(327, 74);
            pnlCardDiscrepancies.TabIndex = 2;

            // lblDiscrepanciesValue
            lblDiscrepanciesValue.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDiscrepanciesValue.Appearance.ForeColor = Color.FromArgb(239, 68, 68);
            lblDiscrepanciesValue.Appearance.Options.UseFont = true;
            lblDiscrepanciesValue.Appearance.Options.UseForeColor = true;
            lblDiscrepanciesValue.Appearance.Options.UseTextOptions = true;
            lblDiscrepanciesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblDiscrepanciesValue.AutoSizeMode = LabelAutoSizeMode.None;
            lblDiscrepanciesValue.Dock = DockStyle.Fill;
            lblDiscrepanciesValue.Location = new Point(2, 27);
            lblDiscrepanciesValue.Margin = new Padding(4);
            lblDiscrepanciesValue.Name = "lblDiscrepanciesValue";
            lblDiscrepanciesValue.Size = new Size(323, 45);
            lblDiscrepanciesValue.TabIndex = 1;
            lblDiscrepanciesValue.Text = "0";

            // lblDiscrepanciesTitle
            lblDiscrepanciesTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDiscrepanciesTitle.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblDiscrepanciesTitle.Appearance.Options.UseFont = true;
            lblDiscrepanciesTitle.Appearance.Options.UseForeColor = true;
            lblDiscrepanciesTitle.Appearance.Options.UseTextOptions = true;
            lblDiscrepanciesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblDiscrepanciesTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblDiscrepanciesTitle.Dock = DockStyle.Top;
            lblDiscrepanciesTitle.Location = new Point(2, 2);
            lblDiscrepanciesTitle.Margin = new Padding(4);
            lblDiscrepanciesTitle.Name = "lblDiscrepanciesTitle";
            lblDiscrepanciesTitle.Size = new Size(323, 25);
            lblDiscrepanciesTitle.TabIndex = 0;
            lblDiscrepanciesTitle.Text = "الأصناف غير المطابقة (فروقات)";

            // pnlCardMatched
            pnlCardMatched.Appearance.BackColor = Color.White;
            pnlCardMatched.Appearance.Options.UseBackColor = true;
            pnlCardMatched.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardMatched.Controls.Add(lblMatchedValue);
            pnlCardMatched.Controls.Add(lblMatchedTitle);
            pnlCardMatched.Location = new Point(712, 7);
            pnlCardMatched.Margin = new Padding(4);
            pnlCardMatched.Name = "pnlCardMatched";
            pnlCardMatched.Size = new Size(327, 74);
            pnlCardMatched.TabIndex = 1;

            // lblMatchedValue
            lblMatchedValue.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMatchedValue.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            lblMatchedValue.Appearance.Options.UseFont = true;
            lblMatchedValue.Appearance.Options.UseForeColor = true;
            lblMatchedValue.Appearance.Options.UseTextOptions = true;
            lblMatchedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblMatchedValue.AutoSizeMode = LabelAutoSizeMode.None;
            lblMatchedValue.Dock = DockStyle.Fill;
            lblMatchedValue.Location = new Point(2, 27);
            lblMatchedValue.Margin = new Padding(4);
            lblMatchedValue.Name = "lblMatchedValue";
            lblMatchedValue.Size = new Size(323, 45);
            lblMatchedValue.TabIndex = 1;
            lblMatchedValue.Text = "0";

            // lblMatchedTitle
            lblMatchedTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMatchedTitle.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblMatchedTitle.Appearance.Options.UseFont = true;
            lblMatchedTitle.Appearance.Options.UseForeColor = true;
            lblMatchedTitle.Appearance.Options.UseTextOptions = true;
            lblMatchedTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblMatchedTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblMatchedTitle.Dock = DockStyle.Top;
            lblMatchedTitle.Location = new Point(2, 2);
            lblMatchedTitle.Margin = new Padding(4);
            lblMatchedTitle.Name = "lblMatchedTitle";
            lblMatchedTitle.Size = new Size(323, 25);
            lblMatchedTitle.TabIndex = 0;
            lblMatchedTitle.Text = "الأصناف المطابقة تماماً";

            // pnlCardTotalCounted
            pnlCardTotalCounted.Appearance.BackColor = Color.White;
            pnlCardTotalCounted.Appearance.Options.UseBackColor = true;
            pnlCardTotalCounted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardTotalCounted.Controls.Add(lblTotalCountedValue);
            pnlCardTotalCounted.Controls.Add(lblTotalCountedTitle);
            pnlCardTotalCounted.Location = new Point(1062, 7);
            pnlCardTotalCounted.Margin = new Padding(4);
            pnlCardTotalCounted.Name = "pnlCardTotalCounted";
            pnlCardTotalCounted.Size = new Size(327, 74);
            pnlCardTotalCounted.TabIndex = 0;

            // lblTotalCountedValue
            lblTotalCountedValue.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTotalCountedValue.Appearance.ForeColor = Color.FromArgb(30, 41, 59);
            lblTotalCountedValue.Appearance.Options.UseFont = true;
            lblTotalCountedValue.Appearance.Options.UseForeColor = true;
            lblTotalCountedValue.Appearance.Options.UseTextOptions = true;
            lblTotalCountedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTotalCountedValue.AutoSizeMode = LabelAutoSizeMode.None;
            lblTotalCountedValue.Dock = DockStyle.Fill;
            lblTotalCountedValue.Location = new Point(2, 27);
            lblTotalCountedValue.Margin = new Padding(4);
            lblTotalCountedValue.Name = "lblTotalCountedValue";
            lblTotalCountedValue.Size = new Size(323, 45);
            lblTotalCountedValue.TabIndex = 1;
            lblTotalCountedValue.Text = "0";

            // lblTotalCountedTitle
            lblTotalCountedTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblTotalCountedTitle.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
            lblTotalCountedTitle.Appearance.Options.UseFont = true;
            lblTotalCountedTitle.Appearance.Options.UseForeColor = true;
            lblTotalCountedTitle.Appearance.Options.UseTextOptions = true;
            lblTotalCountedTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTotalCountedTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblTotalCountedTitle.Dock = DockStyle.Top;
            lblTotalCountedTitle.Location = new Point(2, 2);
            lblTotalCountedTitle.Margin = new Padding(4);
            lblTotalCountedTitle.Name = "lblTotalCountedTitle";
            lblTotalCountedTitle.Size = new Size(323, 25);
            lblTotalCountedTitle.TabIndex = 0;
            lblTotalCountedTitle.Text = "إجمالي الأصناف المجرودة";

            // panelInput
            panelInput.Appearance.BackColor = Color.White;
            panelInput.Appearance.Options.UseBackColor = true;
            panelInput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelInput.Controls.Add(btnImportExcel);
            panelInput.Controls.Add(btnExportTemplate);
            panelInput.Controls.Add(btnAddItem);
            panelInput.Controls.Add(spnCountedQty);
            panelInput.Controls.Add(lblCountedQty);
            panelInput.Controls.Add(slkProduct);
            panelInput.Controls.Add(lblProduct);
            panelInput.Controls.Add(txtBarcode);
            panelInput.Controls.Add(lblBarcode);
            panelInput.Dock = DockStyle.Top;
            panelInput.Location = new Point(0, 177);
            panelInput.Margin = new Padding(4);
            panelInput.Name = "panelInput";
            panelInput.Padding = new Padding(14, 7, 14, 7);
            panelInput.Size = new Size(1447, 64);
            panelInput.TabIndex = 2;

            // btnImportExcel
            btnImportExcel.Appearance.Font = new Font("29LT Bukra Regular", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnImportExcel.Appearance.Options.UseFont = true;
            btnImportExcel.ImageOptions.Image = DrataLio.Properties.Resources.microsoft_excel_2019_32px;
            btnImportExcel.Location = new Point(19, 12);
            btnImportExcel.Margin = new Padding(4);
            btnImportExcel.Name = "btnImportExcel";
            btnImportExcel.Size = new Size(164, 34);
            btnImportExcel.TabIndex = 8;
            btnImportExcel.Text = "استيراد من إكسل";

            // btnExportTemplate
            btnExportTemplate.Appearance.Font = new Font("29LT Bukra Regular", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnExportTemplate.Appearance.Options.UseFont = true;
            btnExportTemplate.ImageOptions.Image = DrataLio.Properties.Resources.microsoft_excel_32px;
            btnExportTemplate.Location = new Point(191, 13);
            btnExportTemplate.Margin = new Padding(4);
            btnExportTemplate.Name = "btnExportTemplate";
            btnExportTemplate.Size = new Size(179, 34);
            btnExportTemplate.TabIndex = 7;
            btnExportTemplate.Text = "تصدير نموذج إكسل";

            // btnAddItem
            btnAddItem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddItem.Appearance.BackColor = Color.FromArgb(14, 165, 233);
            btnAddItem.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnAddItem.Appearance.ForeColor = Color.White;
            btnAddItem.Appearance.Options.UseBackColor = true;
            btnAddItem.Appearance.Options.UseFont = true;
            btnAddItem.Appearance.Options.UseForeColor = true;
            btnAddItem.Location = new Point(404, 11);
            btnAddItem.Margin = new Padding(4);
            btnAddItem.Name = "btnAddItem";
            btnAddItem.Size = new Size(122, 34);
            btnAddItem.TabIndex = 6;
            btnAddItem.Text = "+ إضافة للجرد";

            // spnCountedQty
            spnCountedQty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            spnCountedQty.EditValue = 1m;
            spnCountedQty.Location = new Point(544, 11);
            spnCountedQty.Margin = new Padding(4);
            spnCountedQty.Name = "spnCountedQty";
            spnCountedQty.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            spnCountedQty.Properties.Appearance.Options.UseFont = true;
            spnCountedQty.Properties.AutoHeight = false;
            spnCountedQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spnCountedQty.Properties.DisplayFormat.FormatString = "n2";
            spnCountedQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnCountedQty.Properties.EditFormat.FormatString = "n2";
            spnCountedQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnCountedQty.Properties.Mask.EditMask = "n2";
            spnCountedQty.Size = new Size(111, 34);
            spnCountedQty.TabIndex = 5;

            // lblCountedQty
            lblCountedQty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCountedQty.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCountedQty.Appearance.ForeColor = Color.FromArgb(51, 65, 85);
            lblCountedQty.Appearance.Options.UseFont = true;
            lblCountedQty.Appearance.Options.UseForeColor = true;
            lblCountedQty.Location = new Point(660, 19);
            lblCountedQty.Margin = new Padding(4);
            lblCountedQty.Name = "lblCountedQty";
            lblCountedQty.Size = new Size(125, 19);
            lblCountedQty.TabIndex = 4;
            lblCountedQty.Text = "الكمية المجرودة:";

            // slkProduct
            slkProduct.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            slkProduct.Location = new Point(793, 12);
            slkProduct.Margin = new Padding(4);
            slkProduct.Name = "slkProduct";
            slkProduct.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            slkProduct.Properties.Appearance.Options.UseFont = true;
            slkProduct.Properties.AutoHeight = false;
            slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            slkProduct.Properties.NullText = "ابحث عن الصنف بالاسم أو الكود...";
            slkProduct.Properties.PopupFormMinSize = new Size(900, 500);
            slkProduct.Properties.PopupView = slkProductView;
            slkProduct.Size = new Size(315, 34);
            slkProduct.TabIndex = 3;

            // slkProductView
            slkProductView.Appearance.DetailTip.Font = new Font("29LT Bukra Regular", 10.2F);
            slkProductView.Appearance.DetailTip.Options.UseFont = true;
            slkProductView.Appearance.FocusedRow.BackColor = Color.FromArgb(128, 255, 128);
            slkProductView.Appearance.FocusedRow.BackColor2 = Color.FromArgb(128, 255, 255);
            slkProductView.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold);
            slkProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            slkProductView.Appearance.FocusedRow.Options.UseFont = true;
            slkProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            slkProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            slkProductView.Appearance.GroupButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic);
            slkProductView.Appearance.GroupButton.Options.UseFont = true;
            slkProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            slkProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.GroupPanel.Font = new Font("29LT Bukra Bold", 10.8F, FontStyle.Bold);
            slkProductView.Appearance.GroupPanel.Options.UseFont = true;
            slkProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            slkProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.GroupRow.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold | FontStyle.Italic);
            slkProductView.Appearance.GroupRow.Options.UseFont = true;
            slkProductView.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 10.2F);
            slkProductView.Appearance.HeaderPanel.ForeColor = Color.Red;
            slkProductView.Appearance.HeaderPanel.Options.UseFont = true;
            slkProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            slkProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            slkProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            slkProductView.Appearance.Preview.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            slkProductView.Appearance.Preview.Options.UseFont = true;
            slkProductView.Appearance.Preview.Options.UseTextOptions = true;
            slkProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            slkProductView.Appearance.Row.Font = new Font("29LT Bukra Bold", 10.2F);
            slkProductView.Appearance.Row.Options.UseFont = true;
            slkProductView.Appearance.Row.Options.UseTextOptions = true;
            slkProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            slkProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            slkProductView.Appearance.SelectedRow.BackColor = Color.FromArgb(128, 255, 128);
            slkProductView.Appearance.SelectedRow.BackColor2 = Color.FromArgb(128, 255, 255);
            slkProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            slkProductView.Columns.AddRange(new GridColumn[] { colSlkProdId, colSlkBarcode, colSlkProdName, colSlkUnitName, colSlkSysQty, colSlkBuyPrice });
            slkProductView.DetailHeight = 431;
            slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            slkProductView.Name = "slkProductView";
            slkProductView.OptionsEditForm.PopupEditFormWidth = 933;
            slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            slkProductView.OptionsView.ShowAutoFilterRow = true;
            slkProductView.OptionsView.ShowGroupPanel = false;
            slkProductView.OptionsView.ShowIndicator = false;

            // colSlkProdId
            colSlkProdId.Caption = "رقم الصنف";
            colSlkProdId.FieldName = "Prod_ID";
            colSlkProdId.MinWidth = 23;
            colSlkProdId.Name = "colSlkProdId";
            colSlkProdId.Visible = true;
            colSlkProdId.VisibleIndex = 0;
            colSlkProdId.Width = 197;

            // colSlkBarcode
            colSlkBarcode.AppearanceCell.Options.UseTextOptions = true;
            colSlkBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colSlkBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSlkBarcode.Caption = "الباركود";
            colSlkBarcode.FieldName = "Barcode";
            colSlkBarcode.MinWidth = 23;
            colSlkBarcode.Name = "colSlkBarcode";
            colSlkBarcode.Visible = true;
            colSlkBarcode.VisibleIndex = 1;
            colSlkBarcode.Width = 286;

            // colSlkProdName
            colSlkProdName.Caption = "اسم الصنف";
            colSlkProdName.FieldName = "Prod_Name";
            colSlkProdName.MinWidth = 23;
            colSlkProdName.Name = "colSlkProdName";
            colSlkProdName.Visible = true;
            colSlkProdName.VisibleIndex = 2;
            colSlkProdName.Width = 568;

            // colSlkUnitName
            colSlkUnitName.Caption = "الوحدة";
            colSlkUnitName.FieldName = "Main_UnitName";
            colSlkUnitName.MinWidth = 23;
            colSlkUnitName.Name = "colSlkUnitName";
            colSlkUnitName.Visible = true;
            colSlkUnitName.VisibleIndex = 3;
            colSlkUnitName.Width = 154;

            // colSlkSysQty
            colSlkSysQty.Caption = "الكمية الحالية";
            colSlkSysQty.DisplayFormat.FormatString = "n2";
            colSlkSysQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSlkSysQty.FieldName = "Current_Qty";
            colSlkSysQty.MinWidth = 23;
            colSlkSysQty.Name = "colSlkSysQty";
            colSlkSysQty.Visible = true;
            colSlkSysQty.VisibleIndex = 4;
            colSlkSysQty.Width = 204;

            // colSlkBuyPrice
            colSlkBuyPrice.Caption = "سعر التكلفة";
            colSlkBuyPrice.DisplayFormat.FormatString = "c2";
            colSlkBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSlkBuyPrice.FieldName = "Buy_Price";
            colSlkBuyPrice.MinWidth = 23;
            colSlkBuyPrice.Name = "colSlkBuyPrice";
            colSlkBuyPrice.Visible = true;
            colSlkBuyPrice.VisibleIndex = 5;
            colSlkBuyPrice.Width = 212;

            // lblProduct
            lblProduct.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblProduct.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblProduct.Appearance.ForeColor = Color.FromArgb(51, 65, 85);
            lblProduct.Appearance.Options.UseFont = true;
            lblProduct.Appearance.Options.UseForeColor = true;
            lblProduct.Location = new Point(1115, 20);
            lblProduct.Margin = new Padding(4);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new Size(48, 19);
            lblProduct.TabIndex = 2;
            lblProduct.Text = "الصنف:";

            // txtBarcode
            txtBarcode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtBarcode.Location = new Point(1176, 12);
            txtBarcode.Margin = new Padding(4);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBarcode.Properties.Appearance.Options.UseFont = true;
            txtBarcode.Properties.AutoHeight = false;
            txtBarcode.Properties.NullValuePrompt = "امسح الباركود...";
            txtBarcode.Size = new Size(191, 34);
            txtBarcode.TabIndex = 1;

            // lblBarcode
            lblBarcode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblBarcode.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblBarcode.Appearance.ForeColor = Color.FromArgb(51, 65, 85);
            lblBarcode.Appearance.Options.UseFont = true;
            lblBarcode.Appearance.Options.UseForeColor = true;
            lblBarcode.Location = new Point(1374, 20);
            lblBarcode.Margin = new Padding(4);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.Size = new Size(61, 19);
            lblBarcode.TabIndex = 0;
            lblBarcode.Text = "الباركود:";

            // gridStocktake
            gridStocktake.Dock = DockStyle.Fill;
            gridStocktake.EmbeddedNavigator.Margin = new Padding(4);
            gridStocktake.Location = new Point(0, 241);
            gridStocktake.MainView = gridViewStocktake;
            gridStocktake.Margin = new Padding(4);
            gridStocktake.Name = "gridStocktake";
            gridStocktake.Size = new Size(1447, 534);
            gridStocktake.TabIndex = 3;
            gridStocktake.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewStocktake });

            // gridViewStocktake
            gridViewStocktake.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
            gridViewStocktake.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            gridViewStocktake.Appearance.FocusedRow.ForeColor = Color.White;
            gridViewStocktake.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewStocktake.Appearance.FocusedRow.Options.UseFont = true;
            gridViewStocktake.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewStocktake.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            gridViewStocktake.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            gridViewStocktake.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewStocktake.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridViewStocktake.Appearance.HideSelectionRow.Font = new Font("29LT Bukra Regular", 9F);
            gridViewStocktake.Appearance.HideSelectionRow.Options.UseFont = true;
            gridViewStocktake.Appearance.HotTrackedRow.Font = new Font("29LT Bukra Regular", 9F);
            gridViewStocktake.Appearance.HotTrackedRow.Options.UseFont = true;
            gridViewStocktake.Appearance.Row.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            gridViewStocktake.Appearance.Row.Options.UseFont = true;
            gridViewStocktake.Appearance.SelectedRow.Font = new Font("29LT Bukra Regular", 9F);
            gridViewStocktake.Appearance.SelectedRow.Options.UseFont = true;
            gridViewStocktake.Columns.AddRange(new GridColumn[] { colProdID, colBarcode, colProdName, colUnitName, colSystemQty, colCountedQty, colVarianceQty, colUnitCost, colVarianceCost, colItemNotes });
            gridViewStocktake.DetailHeight = 431;
            gridViewStocktake.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewStocktake.GridControl = gridStocktake;
            gridViewStocktake.Name = "gridViewStocktake";
            gridViewStocktake.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridViewStocktake.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewStocktake.OptionsView.EnableAppearanceEvenRow = true;
            gridViewStocktake.OptionsView.ShowFooter = true;
            gridViewStocktake.OptionsView.ShowGroupPanel = false;

            // colProdID
            colProdID.Caption = "رقم الصنف";
            colProdID.FieldName = "Prod_ID";
            colProdID.MinWidth = 23;
            colProdID.Name = "colProdID";
            colProdID.OptionsColumn.AllowEdit = false;
            colProdID.OptionsColumn.AllowFocus = false;
            colProdID.OptionsColumn.ReadOnly = true;
            colProdID.Visible = true;
            colProdID.VisibleIndex = 0;
            colProdID.Width = 82;

            // colBarcode
            colBarcode.Caption = "الباركود";
            colBarcode.FieldName = "Barcode";
            colBarcode.MinWidth = 23;
            colBarcode.Name = "colBarcode";
            colBarcode.OptionsColumn.AllowEdit = false;
            colBarcode.OptionsColumn.AllowFocus = false;
            colBarcode.OptionsColumn.ReadOnly = true;
            colBarcode.Visible = true;
            colBarcode.VisibleIndex = 1;
            colBarcode.Width = 128;

            // colProdName
            colProdName.Caption = "اسم الصنف";
            colProdName.FieldName = "Prod_Name";
            colProdName.MinWidth = 23;
            colProdName.Name = "colProdName";
            colProdName.OptionsColumn.AllowEdit = false;
            colProdName.OptionsColumn.AllowFocus = false;
            colProdName.OptionsColumn.ReadOnly = true;
            colProdName.Visible = true;
            colProdName.VisibleIndex = 2;
            colProdName.Width = 280;

            // colUnitName
            colUnitName.Caption = "الوحدة";
            colUnitName.FieldName = "Unit_Name";
            colUnitName.MinWidth = 23;
            colUnitName.Name = "colUnitName";
            colUnitName.OptionsColumn.AllowEdit = false;
            colUnitName.OptionsColumn.AllowFocus = false;
            colUnitName.OptionsColumn.ReadOnly = true;
            colUnitName.Visible = true;
            colUnitName.VisibleIndex = 3;
            colUnitName.Width = 76;

            // colSystemQty
            colSystemQty.Caption = "الكمية بالنظام";
            colSystemQty.DisplayFormat.FormatString = "n2";
            colSystemQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSystemQty.FieldName = "System_Qty";
            colSystemQty.MinWidth = 23;
            colSystemQty.Name = "colSystemQty";
            colSystemQty.OptionsColumn.AllowEdit = false;
            colSystemQty.OptionsColumn.AllowFocus = false;
            colSystemQty.OptionsColumn.ReadOnly = true;
            colSystemQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "System_Qty", "{0:n2}")});
            colSystemQty.Visible = true;
            colSystemQty.VisibleIndex = 4;
            colSystemQty.Width = 111;

            // colCountedQty
            colCountedQty.Caption = "الكمية المجرودة";
            colCountedQty.DisplayFormat.FormatString = "n2";
            colCountedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCountedQty.FieldName = "Counted_Qty";
            colCountedQty.MinWidth = 23;
            colCountedQty.Name = "colCountedQty";
            colCountedQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Counted_Qty", "{0:n2}")});
            colCountedQty.Visible = true;
            colCountedQty.VisibleIndex = 5;
            colCountedQty.Width = 117;

            // colVarianceQty
            colVarianceQty.Caption = "الفارق (الكمية)";
            colVarianceQty.DisplayFormat.FormatString = "n2";
            colVarianceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVarianceQty.FieldName = "Variance_Qty";
            colVarianceQty.MinWidth = 23;
            colVarianceQty.Name = "colVarianceQty";
            colVarianceQty.OptionsColumn.AllowEdit = false;
            colVarianceQty.OptionsColumn.AllowFocus = false;
            colVarianceQty.OptionsColumn.ReadOnly = true;
            colVarianceQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Variance_Qty", "{0:n2}")});
            colVarianceQty.Visible = true;
            colVarianceQty.VisibleIndex = 6;
            colVarianceQty.Width = 111;

            // colUnitCost
            colUnitCost.Caption = "سعر التكلفة";
            colUnitCost.DisplayFormat.FormatString = "c2";
            colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colUnitCost.FieldName = "Unit_Cost";
            colUnitCost.MinWidth = 23;
            colUnitCost.Name = "colUnitCost";
            colUnitCost.OptionsColumn.AllowEdit = false;
            colUnitCost.OptionsColumn.AllowFocus = false;
            colUnitCost.OptionsColumn.ReadOnly = true;
            colUnitCost.Visible = true;
            colUnitCost.VisibleIndex = 7;
            colUnitCost.Width = 99;

            // colVarianceCost
            colVarianceCost.Caption = "قيمة الفارق ($)";
            colVarianceCost.DisplayFormat.FormatString = "c2";
            colVarianceCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVarianceCost.FieldName = "Variance_Cost";
            colVarianceCost.MinWidth = 23;
            colVarianceCost.Name = "colVarianceCost";
            colVarianceCost.OptionsColumn.AllowEdit = false;
            colVarianceCost.OptionsColumn.AllowFocus = false;
            colVarianceCost.OptionsColumn.ReadOnly = true;
            colVarianceCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Variance_Cost", "{0:c2}")});
            colVarianceCost.Visible = true;
            colVarianceCost.VisibleIndex = 8;
            colVarianceCost.Width = 117;

            // colItemNotes
            colItemNotes.Caption = "ملاحظات";
            colItemNotes.FieldName = "Notes";
            colItemNotes.MinWidth = 23;
            colItemNotes.Name = "colItemNotes";
            colItemNotes.Visible = true;
            colItemNotes.VisibleIndex = 9;
            colItemNotes.Width = 163;

            // panelFooter
            panelFooter.Appearance.BackColor = Color.FromArgb(248, 249, 252);
            panelFooter.Appearance.Options.UseBackColor = true;
            panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelFooter.Controls.Add(btnNew);
            panelFooter.Controls.Add(btnPrint);
            panelFooter.Controls.Add(btnBrowseSessions);
            panelFooter.Controls.Add(btnSaveDraft);
            panelFooter.Controls.Add(btnPostStocktake);
            panelFooter.Controls.Add(chkShowDiscrepanciesOnly);
            panelFooter.Dock = DockStyle.Bottom;
            panelFooter.Location = new Point(0, 775);
            panelFooter.Margin = new Padding(4);
            panelFooter.Name = "panelFooter";
            panelFooter.Padding = new Padding(14, 10, 14, 10);
            panelFooter.Size = new Size(1447, 62);
            panelFooter.TabIndex = 4;

            // btnNew
            btnNew.Appearance.Font = new Font("29LT Bukra Regular", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnNew.Appearance.Options.UseFont = true;
            btnNew.Location = new Point(655, 10);
            btnNew.Margin = new Padding(4);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(117, 42);
            btnNew.TabIndex = 5;
            btnNew.Text = "➕ جلسة جديدة";

            // btnPrint
            btnPrint.Appearance.Font = new Font("29LT Bukra Regular", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Location = new Point(515, 10);
            btnPrint.Margin = new Padding(4);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(128, 42);
            btnPrint.TabIndex = 4;
            btnPrint.Text = "🖨\uFE0F طباعة التقرير";

            // btnBrowseSessions
            btnBrowseSessions.Appearance.Font = new Font("29LT Bukra Regular", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnBrowseSessions.Appearance.Options.UseFont = true;
            btnBrowseSessions.Location = new Point(327, 10);
            btnBrowseSessions.Margin = new Padding(4);
            btnBrowseSessions.Name = "btnBrowseSessions";
            btnBrowseSessions.Size = new Size(180, 42);
            btnBrowseSessions.TabIndex = 3;
            btnBrowseSessions.Text = "📂 استعراض الجلسات";

            // btnSaveDraft
            btnSaveDraft.Appearance.BackColor = Color.FromArgb(245, 158, 11);
            btnSaveDraft.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnSaveDraft.Appearance.ForeColor = Color.White;
            btnSaveDraft.Appearance.Options.UseBackColor = true;
            btnSaveDraft.Appearance.Options.UseFont = true;
            btnSaveDraft.Appearance.Options.UseForeColor = true;
            btnSaveDraft.AppearanceDisabled.ForeColor = Color.White;
            btnSaveDraft.AppearanceDisabled.Options.UseForeColor = true;
            btnSaveDraft.Location = new Point(163, 10);
            btnSaveDraft.Margin = new Padding(4);
            btnSaveDraft.Name = "btnSaveDraft";
            btnSaveDraft.Size = new Size(152, 42);
            btnSaveDraft.TabIndex = 1;
            btnSaveDraft.Text = "💾 حفظ كمسودة";

            // btnPostStocktake
            btnPostStocktake.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            btnPostStocktake.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnPostStocktake.Appearance.ForeColor = Color.White;
            btnPostStocktake.Appearance.Options.UseBackColor = true;
            btnPostStocktake.Appearance.Options.UseFont = true;
            btnPostStocktake.Appearance.Options.UseForeColor = true;
            btnPostStocktake.AppearanceDisabled.ForeColor = Color.White;
            btnPostStocktake.AppearanceDisabled.Options.UseForeColor = true;
            btnPostStocktake.Location = new Point(19, 10);
            btnPostStocktake.Margin = new Padding(4);
            btnPostStocktake.Name = "btnPostStocktake";
            btnPostStocktake.Size = new Size(134, 42);
            btnPostStocktake.TabIndex = 2;
            btnPostStocktake.Text = "🚀 اعتماد وترحيل";

            // chkShowDiscrepanciesOnly
            chkShowDiscrepanciesOnly.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chkShowDiscrepanciesOnly.Location = new Point(1202, 18);
            chkShowDiscrepanciesOnly.Margin = new Padding(4);
            chkShowDiscrepanciesOnly.Name = "chkShowDiscrepanciesOnly";
            chkShowDiscrepanciesOnly.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chkShowDiscrepanciesOnly.Properties.Appearance.ForeColor = Color.FromArgb(220, 38, 38);
            chkShowDiscrepanciesOnly.Properties.Appearance.Options.UseFont = true;
            chkShowDiscrepanciesOnly.Properties.Appearance.Options.UseForeColor = true;
            chkShowDiscrepanciesOnly.Properties.Caption = "إظهار الفروقات فقط";
            chkShowDiscrepanciesOnly.Size = new Size(222, 23);
            chkShowDiscrepanciesOnly.TabIndex = 0;

            // frmPhysicalStocktake
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1447, 837);
            Controls.Add(gridStocktake);
            Controls.Add(panelFooter);
            Controls.Add(panelInput);
            Controls.Add(panelCards);
            Controls.Add(panelHeader);
            IconOptions.ShowIcon = false;
            Margin = new Padding(4);
            Name = "frmPhysicalStocktake";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "جرد المخزون الفعلي والتدقيق الدوري";
            ((System.ComponentModel.ISupportInitialize)panelHeader).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStockDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtStockDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slkStore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slkStoreView).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelCards).EndInit();
            panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardNetCost).EndInit();
            pnlCardNetCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardDiscrepancies).EndInit();
            pnlCardDiscrepancies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardMatched).EndInit();
            pnlCardMatched.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardTotalCounted).EndInit();
            pnlCardTotalCounted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelInput).EndInit();
            panelInput.ResumeLayout(false);
            panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spnCountedQty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slkProduct.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slkProductView).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridStocktake).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewStocktake).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelFooter).EndInit();
            panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowDiscrepanciesOnly.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
