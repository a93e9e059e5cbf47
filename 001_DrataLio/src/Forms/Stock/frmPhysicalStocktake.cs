/*
 * Runs a DevExpress form for physical stock counts. The user picks a store, then scans barcodes,
 * picks products or imports a spreadsheet. Each entry is merged into an in-memory DataTable bound
 * to the grid, with the system quantity and unit cost taken from the store's product list.
 * Variance is counted minus system quantity, and variance cost is variance times unit cost. Saving
 * sends the rows to a stored procedure as a draft or a posting, and saved sessions can be
 * reopened. currentStatus gates every editing path, and isInitializing silences the store-change
 * handler while code sets the store.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DrataLio.CLS;
using ExcelDataReader;

namespace DrataLio.Forms.Stock
{
    public class frmPhysicalStocktake : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        /// <summary>
        /// Helper for SQL access: GetData and GetDataAsync run the lookups and the save, and its
        /// static getConnectionString feeds the hand-built connection in LoadStocktakeSessionAsync.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        /// <summary>
        /// Grid data source and the only record of the count. Variance_Qty and Variance_Cost are
        /// plain stored columns, not grid expressions. Every path that changes Counted_Qty must
        /// recompute them itself: AddOrIncrementItem and gridViewStocktake_CellValueChanged do.
        /// LoadStocktakeSessionAsync copies them as the server returned them.
        /// </summary>
        private DataTable dtStocktakeItems;
        /// <summary>
        /// Products of the selected store with Prod_ID, Barcode, Prod_Name, Main_UnitName,
        /// Current_Qty and Buy_Price. It stays null until the first successful load. Barcode scans,
        /// product picks and Excel imports all search this table in memory rather than the
        /// database.
        /// </summary>
        private DataTable dtProductsLookup;
        /// <summary>
        /// Zero means the session has never been saved. It is set from the save result, or from a
        /// loaded session, and is sent back to the procedure so a later save targets the same
        /// session.
        /// </summary>
        private long currentStocktakeID = 0;
        /// <summary>
        /// Compared only against the literal "POSTED"; any other value, including whatever status
        /// text a loaded header carries, leaves the session editable.
        /// </summary>
        private string currentStatus = "DRAFT";
        /// <summary>
        /// While true, slkStore_EditValueChanged only records the new store and returns. It is
        /// raised during the Load handler and around the revert of a declined store change, so that
        /// code-driven assignments do not clear the grid or reload products.
        /// </summary>
        private bool isInitializing = false;
        /// <summary>
        /// Re-entry guard for SaveStocktakeAsync. Both save buttons await the call, so a second
        /// click during the database round trip would otherwise start a second save with the same
        /// data.
        /// </summary>
        private bool isSaving = false;
        /// <summary>
        /// Last store the user accepted, restored into slkStore when the user declines the prompt
        /// that would clear the grid.
        /// </summary>
        private object lastStoreValue;
        #endregion

        #region Constructors & Layout
        /// <summary>
        /// The order matters here. InitializeComponent creates the controls that the other three
        /// calls configure, and HookNumericUpDownEvents walks the finished control tree, so it must
        /// run last.
        /// </summary>
        public frmPhysicalStocktake()
        {
            InitializeComponent();
            this.InitializeDataStructure();
            this.StyleKpiCards();
            this.RegisterEventHandlers();
            this.HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// Only stores the session id. The Load handler sees a positive id and loads that session
        /// after the store lookup is ready.
        /// </summary>
        public frmPhysicalStocktake(long stocktakeId) : this()
        {
            this.currentStocktakeID = stocktakeId;
        }

        /// <summary>
        /// Column names here must match the FieldName of each designer grid column for the values
        /// to show. The lookup's Main_UnitName becomes Unit_Name here, and AddOrIncrementItem does
        /// that mapping.
        /// </summary>
        private void InitializeDataStructure()
        {
            dtStocktakeItems = new DataTable();
            dtStocktakeItems.Columns.Add("Prod_ID", typeof(int));
            dtStocktakeItems.Columns.Add("Barcode", typeof(string));
            dtStocktakeItems.Columns.Add("Prod_Name", typeof(string));
            dtStocktakeItems.Columns.Add("Unit_Name", typeof(string));
            dtStocktakeItems.Columns.Add("System_Qty", typeof(decimal));
            dtStocktakeItems.Columns.Add("Counted_Qty", typeof(decimal));
            dtStocktakeItems.Columns.Add("Variance_Qty", typeof(decimal));
            dtStocktakeItems.Columns.Add("Unit_Cost", typeof(decimal));
            dtStocktakeItems.Columns.Add("Variance_Cost", typeof(decimal));
            dtStocktakeItems.Columns.Add("Notes", typeof(string));

            gridStocktake.DataSource = dtStocktakeItems;

            // تفعيل التحرير على مستوى الجريد
            this.gridViewStocktake.OptionsBehavior.Editable = true;
            this.gridViewStocktake.OptionsBehavior.ReadOnly = false;
            // MouseDown opens the cell editor on the first click, so one click is enough to start
            // typing a count.
            this.gridViewStocktake.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.gridViewStocktake.FocusRectStyle = DrawFocusRectStyle.RowFocus;

            // محرر رقمي لعمود الكمية المجرودة ومحرر نصي لعمود الملاحظات
            var repSpinEdit = new RepositoryItemSpinEdit();
            // The range 0 to 99999999 keeps counts typed in the grid from going negative. The n2
            // formats and mask show and accept two decimal places.
            repSpinEdit.MinValue = 0;
            repSpinEdit.MaxValue = 99999999;
            repSpinEdit.IsFloatValue = true;
            repSpinEdit.DisplayFormat.FormatType = FormatType.Numeric;
            repSpinEdit.DisplayFormat.FormatString = "n2";
            repSpinEdit.EditFormat.FormatType = FormatType.Numeric;
            repSpinEdit.EditFormat.FormatString = "n2";
            repSpinEdit.Mask.EditMask = "n2";
            this.gridStocktake.RepositoryItems.Add(repSpinEdit);
            this.colCountedQty.ColumnEdit = repSpinEdit;
            this.colCountedQty.OptionsColumn.AllowEdit = true;
            this.colCountedQty.OptionsColumn.ReadOnly = false;
            this.colCountedQty.OptionsColumn.AllowFocus = true;

            var repTextEdit = new RepositoryItemTextEdit();
            // Per-line notes are capped at 500 characters in the editor; the value goes to the
            // Notes column of the detail table on save.
            repTextEdit.MaxLength = 500;
            this.gridStocktake.RepositoryItems.Add(repTextEdit);
            this.colItemNotes.ColumnEdit = repTextEdit;
            this.colItemNotes.OptionsColumn.AllowEdit = true;
            this.colItemNotes.OptionsColumn.ReadOnly = false;
            this.colItemNotes.OptionsColumn.AllowFocus = true;

            // The delete column must allow focus and editing so its button editor can be
            // activated. gridViewStocktake_ShowingEditor also lets this column through while
            // cancelling the read-only ones.
            this.colDelete.OptionsColumn.AllowEdit = true;
            this.colDelete.OptionsColumn.ReadOnly = true;
            this.colDelete.OptionsColumn.AllowFocus = true;

            // حماية الأعمدة المحسوبة والمساعدة من التعديل
            this.colProdID.OptionsColumn.AllowEdit = false;
            // These flags repeat the designer settings for the lookup and computed columns, so
            // that only the counted quantity, notes and delete columns can take an editor.
            this.colProdID.OptionsColumn.ReadOnly = true;
            this.colProdID.OptionsColumn.AllowFocus = false;

            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.OptionsColumn.AllowFocus = false;

            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.OptionsColumn.ReadOnly = true;
            this.colProdName.OptionsColumn.AllowFocus = false;

            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.AllowFocus = false;

            this.colSystemQty.OptionsColumn.AllowEdit = false;
            this.colSystemQty.OptionsColumn.ReadOnly = true;
            this.colSystemQty.OptionsColumn.AllowFocus = false;

            this.colVarianceQty.OptionsColumn.AllowEdit = false;
            this.colVarianceQty.OptionsColumn.ReadOnly = true;
            this.colVarianceQty.OptionsColumn.AllowFocus = false;

            this.colUnitCost.OptionsColumn.AllowEdit = false;
            this.colUnitCost.OptionsColumn.ReadOnly = true;
            this.colUnitCost.OptionsColumn.AllowFocus = false;

            this.colVarianceCost.OptionsColumn.AllowEdit = false;
            this.colVarianceCost.OptionsColumn.ReadOnly = true;
            this.colVarianceCost.OptionsColumn.AllowFocus = false;
        }

        /// <summary>
        /// Overrides at runtime the plain white card backgrounds and the titles set in
        /// InitializeComponent. Each card gets a vertical gradient, a border and its own title and
        /// value colours. The value colour of the net-cost label is later replaced by
        /// UpdateSummaryCards according to the sign of the total.
        /// </summary>
        private void StyleKpiCards()
        {
            this.panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;

            // One Font object for all titles and one for all values, shared by the four cards; if
            // the named face is not installed, GDI+ substitutes a default font.
            Font fontLabel = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            Font fontValue = new Font("29LT Bukra Bold", 14F, FontStyle.Bold);

            // 1. Net Financial Variance Card
            this.pnlCardNetCost.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardNetCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardNetCost.Appearance.BackColor = Color.FromArgb(245, 243, 255);
            this.pnlCardNetCost.Appearance.BackColor2 = Color.FromArgb(237, 233, 254);
            this.pnlCardNetCost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCardNetCost.Appearance.BorderColor = Color.FromArgb(196, 181, 253);
            this.pnlCardNetCost.Appearance.Options.UseBackColor = true;
            this.pnlCardNetCost.Appearance.Options.UseBorderColor = true;
            this.pnlCardNetCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.lblNetCostTitle.Appearance.BackColor = Color.Transparent;
            this.lblNetCostTitle.Appearance.Options.UseBackColor = true;
            this.lblNetCostTitle.Appearance.Font = fontLabel;
            this.lblNetCostTitle.Appearance.ForeColor = Color.FromArgb(76, 29, 149);
            this.lblNetCostTitle.Text = "صافي الفوارق المالية";

            this.lblNetCostValue.Appearance.BackColor = Color.Transparent;
            this.lblNetCostValue.Appearance.Options.UseBackColor = true;
            this.lblNetCostValue.Appearance.Font = fontValue;
            this.lblNetCostValue.Appearance.ForeColor = Color.FromArgb(109, 40, 217);

            // 2. Discrepancies Card
            this.pnlCardDiscrepancies.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardDiscrepancies.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardDiscrepancies.Appearance.BackColor = Color.FromArgb(255, 241, 242);
            this.pnlCardDiscrepancies.Appearance.BackColor2 = Color.FromArgb(254, 226, 226);
            this.pnlCardDiscrepancies.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCardDiscrepancies.Appearance.BorderColor = Color.FromArgb(253, 164, 175);
            this.pnlCardDiscrepancies.Appearance.Options.UseBackColor = true;
            this.pnlCardDiscrepancies.Appearance.Options.UseBorderColor = true;
            this.pnlCardDiscrepancies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.lblDiscrepanciesTitle.Appearance.BackColor = Color.Transparent;
            this.lblDiscrepanciesTitle.Appearance.Options.UseBackColor = true;
            this.lblDiscrepanciesTitle.Appearance.Font = fontLabel;
            this.lblDiscrepanciesTitle.Appearance.ForeColor = Color.FromArgb(136, 19, 55);
            this.lblDiscrepanciesTitle.Text = "أصناف بها فروقات";

            this.lblDiscrepanciesValue.Appearance.BackColor = Color.Transparent;
            this.lblDiscrepanciesValue.Appearance.Options.UseBackColor = true;
            this.lblDiscrepanciesValue.Appearance.Font = fontValue;
            this.lblDiscrepanciesValue.Appearance.ForeColor = Color.FromArgb(190, 18, 60);

            // 3. Items Matched Card
            this.pnlCardMatched.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardMatched.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardMatched.Appearance.BackColor = Color.FromArgb(236, 253, 245);
            this.pnlCardMatched.Appearance.BackColor2 = Color.FromArgb(209, 250, 229);
            this.pnlCardMatched.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCardMatched.Appearance.BorderColor = Color.FromArgb(110, 231, 183);
            this.pnlCardMatched.Appearance.Options.UseBackColor = true;
            this.pnlCardMatched.Appearance.Options.UseBorderColor = true;
            this.pnlCardMatched.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.lblMatchedTitle.Appearance.BackColor = Color.Transparent;
            this.lblMatchedTitle.Appearance.Options.UseBackColor = true;
            this.lblMatchedTitle.Appearance.Font = fontLabel;
            this.lblMatchedTitle.Appearance.ForeColor = Color.FromArgb(6, 78, 59);
            this.lblMatchedTitle.Text = "أصناف متطابقة (0 فارق)";

            this.lblMatchedValue.Appearance.BackColor = Color.Transparent;
            this.lblMatchedValue.Appearance.Options.UseBackColor = true;
            this.lblMatchedValue.Appearance.Font = fontValue;
            this.lblMatchedValue.Appearance.ForeColor = Color.FromArgb(4, 120, 87);

            // 4. Total Items Counted Card
            this.pnlCardTotalCounted.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardTotalCounted.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardTotalCounted.Appearance.BackColor = Color.FromArgb(239, 246, 255);
            this.pnlCardTotalCounted.Appearance.BackColor2 = Color.FromArgb(219, 234, 254);
            this.pnlCardTotalCounted.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCardTotalCounted.Appearance.BorderColor = Color.FromArgb(147, 197, 253);
            this.pnlCardTotalCounted.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalCounted.Appearance.Options.UseBorderColor = true;
            this.pnlCardTotalCounted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.lblTotalCountedTitle.Appearance.BackColor = Color.Transparent;
            this.lblTotalCountedTitle.Appearance.Options.UseBackColor = true;
            this.lblTotalCountedTitle.Appearance.Font = fontLabel;
            this.lblTotalCountedTitle.Appearance.ForeColor = Color.FromArgb(30, 58, 138);
            this.lblTotalCountedTitle.Text = "إجمالي الأصناف المدخلة";

            this.lblTotalCountedValue.Appearance.BackColor = Color.Transparent;
            this.lblTotalCountedValue.Appearance.Options.UseBackColor = true;
            this.lblTotalCountedValue.Appearance.Font = fontValue;
            this.lblTotalCountedValue.Appearance.ForeColor = Color.FromArgb(29, 78, 216);
        }

        /// <summary>
        /// Places the four cards in one row of equal width. Example: client width 1447 and padding
        /// 14 on both sides give 1419 available; (1419 - 36) / 4 = 345 by integer division. Height
        /// is 91 - 7 - 7 = 77. The first card starts at x = 1447 - 14 - 345 = 1088, and the next
        /// ones at 731, 374 and 17. The 180 minimum means very narrow panels push the last card
        /// past the left edge.
        /// </summary>
        private void LayoutCards()
        {
            // A zero width happens before the panel is sized or while the form is minimised;
            // laying out then would give every card the 180 minimum.
            if (this.panelCards == null || this.panelCards.ClientSize.Width <= 0)
                return;

            int cardCount = 4;
            int spacing = 12;
            int paddingLeft = this.panelCards.Padding.Left;
            int paddingRight = this.panelCards.Padding.Right;
            int paddingTop = this.panelCards.Padding.Top;
            int paddingBottom = this.panelCards.Padding.Bottom;

            int availableWidth = this.panelCards.ClientSize.Width - paddingLeft - paddingRight;
            int cardWidth = Math.Max(180, (availableWidth - (spacing * (cardCount - 1))) / cardCount);
            int cardHeight = Math.Max(40, this.panelCards.ClientSize.Height - paddingTop - paddingBottom);

            // Cards are placed from the largest x downward: total counted first, then matched,
            // discrepancies and net cost.
            int currentX = this.panelCards.ClientSize.Width - paddingRight - cardWidth;

            this.pnlCardTotalCounted.SetBounds(currentX, paddingTop, cardWidth, cardHeight);
            currentX -= (cardWidth + spacing);

            this.pnlCardMatched.SetBounds(currentX, paddingTop, cardWidth, cardHeight);
            currentX -= (cardWidth + spacing);

            this.pnlCardDiscrepancies.SetBounds(currentX, paddingTop, cardWidth, cardHeight);
            currentX -= (cardWidth + spacing);

            this.pnlCardNetCost.SetBounds(currentX, paddingTop, cardWidth, cardHeight);
        }

        /// <summary>
        /// Wired once from the constructor. The async lambdas for save and browse need no try here,
        /// because both awaited methods catch and report their own exceptions.
        /// </summary>
        private void RegisterEventHandlers()
        {
            this.Load += frmPhysicalStocktake_Load;
            // Shown and every resize of the card panel recompute the card bounds, since they are
            // set by hand and not by docking.
            this.Shown += (s, e) => LayoutCards();
            this.panelCards.Resize += (s, e) => LayoutCards();

            this.slkStore.EditValueChanged += slkStore_EditValueChanged;
            this.txtBarcode.KeyDown += txtBarcode_KeyDown;
            this.slkProduct.EditValueChanged += slkProduct_EditValueChanged;
            this.btnAddItem.Click += btnAddItem_Click;
            this.btnSaveDraft.Click += async (s, e) => await SaveStocktakeAsync(true);
            this.btnPostStocktake.Click += async (s, e) => await SaveStocktakeAsync(false);
            this.btnNew.Click += btnNew_Click;
            this.btnBrowseSessions.Click += async (s, e) => await BrowseSessionsAsync();
            this.btnPrint.Click += btnPrint_Click;
            this.btnExportTemplate.Click += btnExportTemplate_Click;
            this.btnImportExcel.Click += btnImportExcel_Click;
            this.chkShowDiscrepanciesOnly.CheckedChanged += chkShowDiscrepanciesOnly_CheckedChanged;
            gridViewStocktake.RowCellStyle += gridViewStocktake_RowCellStyle;
            this.gridViewStocktake.CellValueChanged += gridViewStocktake_CellValueChanged;
            this.gridViewStocktake.ShowingEditor += gridViewStocktake_ShowingEditor;
            this.gridViewStocktake.ShownEditor += gridViewStocktake_ShownEditor;
            // Clicking the row's button focuses that row first, so FocusedRowHandle names the row
            // whose button was pressed.
            this.btnRowDelete.ButtonClick += (s, e) => DeleteItem(this.gridViewStocktake.FocusedRowHandle);
            this.gridViewStocktake.PopupMenuShowing += gridViewStocktake_PopupMenuShowing;
            this.gridStocktake.ProcessGridKey += gridStocktake_ProcessGridKey;
        }

        /// <summary>
        /// The async void handler is the form's start-up sequence. Errors are logged and shown, not
        /// thrown.
        /// </summary>
        private async void frmPhysicalStocktake_Load(object sender, EventArgs e)
        {
            try
            {
                // Raised before the first store is assigned, so that assignment does not run the
                // store-change handler, which would clear items and load products a second time.
                this.isInitializing = true;
                dtStockDate.DateTime = DateTime.Now;

                LoadStoresLookup();

                DataTable dtStores = this.slkStore.Properties.DataSource as DataTable;
                if (dtStores != null && dtStores.Rows.Count > 0)
                {
                    // Picks the first store in Store_ID order, because LoadStoresLookup sorts
                    // ascending; an empty or failed lookup leaves no store, and the product load
                    // then returns early.
                    this.slkStore.EditValue = dtStores.Rows[0]["Store_ID"];
                }

                if (this.currentStocktakeID > 0)
                {
                    // Load sets slkStore.EditValue while isInitializing is still true, so the
                    // store handler does not reload products; they are loaded here instead.
                    await LoadStocktakeSessionAsync(this.currentStocktakeID);
                    await LoadProductsForSelectedStoreAsync();
                }
                else
                {
                    await LoadProductsForSelectedStoreAsync();
                }

                // Only after this does a user's store change clear the grid and reload products.
                this.isInitializing = false;
                UpdateSummaryCards();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "frmPhysicalStocktake_Load", ex);
                alert.goAlert("خطأ أثناء فتح شاشة الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Data Binding & Loading
        /// <summary>
        /// Runs synchronously on the UI thread. On failure the lookup keeps no data source, and the
        /// Load handler then selects no store.
        /// </summary>
        private void LoadStoresLookup()
        {
            try
            {
                string sql = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = db.GetData(sql);
                this.slkStore.Properties.DataSource = dt;
                this.slkStore.Properties.DisplayMember = "Store_Name";
                this.slkStore.Properties.ValueMember = "Store_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "LoadStoresLookup", ex);
                alert.goAlert("خطأ أثناء تحميل المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the product lookup for the store in slkStore; it returns without touching the
        /// lookup when no store or a non-positive id is selected.
        /// </summary>
        private async System.Threading.Tasks.Task LoadProductsForSelectedStoreAsync()
        {
            if (this.slkStore.EditValue == null || Convert.ToInt32(this.slkStore.EditValue) <= 0)
                return;

            int storeId = Convert.ToInt32(this.slkStore.EditValue);

            try
            {
                // The LEFT JOIN keeps every product, even one with no quantity row for this store.
                // Such a product gets Current_Qty 0, an empty barcode if none is set, unit name
                // PCS and price 0.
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

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@StoreID", storeId }
                };

                // Replaces the lookup table wholesale. Rows already in the grid keep the
                // System_Qty and Unit_Cost they were added with until AddOrIncrementItem touches
                // them again.
                this.dtProductsLookup = await db.GetDataAsync(sql, parameters);

                this.slkProduct.Properties.DataSource = this.dtProductsLookup;
                this.slkProduct.Properties.DisplayMember = "Prod_Name";
                this.slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "LoadProductsForSelectedStoreAsync", ex);
                alert.goAlert("خطأ أثناء تحميل بيانات أصناف المستودع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Barcode Scanning & Input
        /// <summary>
        /// Store change by the user. An unsaved session with rows asks for confirmation, and a
        /// decline puts the previous store back under isInitializing so this handler does not run
        /// again. A session that already has an id skips the prompt. In every accepted case the
        /// grid is cleared and the product list reloaded for the new store.
        /// </summary>
        private async void slkStore_EditValueChanged(object sender, EventArgs e)
        {
            if (isInitializing) { lastStoreValue = this.slkStore.EditValue; return; }
            if (this.dtStocktakeItems.Rows.Count > 0 && this.currentStocktakeID == 0)
            {
                if (DrataLio.Forms.frmConfirmDialog.ShowConfirmation(
                    this,
                    "تغيير المستودع",
                    "سيتم مسح الأصناف الحالية والبدء في جرد المستودع الجديد. هل ترغب في المتابعة؟",
                    "نعم (Enter)", "إلغاء (Esc)",
                    DrataLio.Forms.ConfirmDialogType.Warning) != DialogResult.Yes)
                {
                    isInitializing = true;
                    this.slkStore.EditValue = lastStoreValue;
                    isInitializing = false;
                    return;
                }
            }
            lastStoreValue = this.slkStore.EditValue;
            // Cleared before the reload so no row keeps a System_Qty that belongs to the previous
            // store.
            this.dtStocktakeItems.Clear();
            await LoadProductsForSelectedStoreAsync();
            UpdateSummaryCards();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles the Enter key that ends a scan. SuppressKeyPress keeps the key from reaching
            // the editor, and the scan is then processed.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ProcessBarcodeScan();
            }
        }

        /// <summary>
        /// Turns the text in txtBarcode into a counted line. It refuses posted sessions and an
        /// empty product list, looks the barcode up in dtProductsLookup and merges it through
        /// AddOrIncrementItem. It then resets the inputs for the next scan. On an unknown barcode
        /// the text is selected so the next scan overwrites it.
        /// </summary>
        private void ProcessBarcodeScan()
        {
            string barcode = this.txtBarcode.Text.Trim();
            if (string.IsNullOrWhiteSpace(barcode))
                return;

            if (currentStatus == "POSTED")
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("هذه الجلسة مرحلة ومقفلة، لا يمكن التعديل عليها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            if (dtProductsLookup == null || dtProductsLookup.Rows.Count == 0)
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("يرجى اختيار المستودع أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // DataTable.Select takes an expression string, so single quotes are doubled: barcode
            // A'1 becomes 'A''1'. The match is exact, and when several products share a barcode
            // the first row in name order wins.
            DataRow[] rows = dtProductsLookup.Select("Barcode = '" + barcode.Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("لم يتم العثور على صنف بالباركود: " + barcode, "غير موجود", frmAlertNotifications.enmType.warning);
                this.txtBarcode.SelectAll();
                return;
            }

            var prodRow = rows[0];
            int prodId = Convert.ToInt32(prodRow["Prod_ID"]);

            // A quantity of zero in the spin box counts as one scan: 0 gives 1, while 2.5 adds
            // 2.5.
            decimal countedQty = (spnCountedQty.Value > 0) ? spnCountedQty.Value : 1.00m;

            AddOrIncrementItem(prodRow, countedQty);

            this.txtBarcode.Clear();
            this.txtBarcode.Focus();
            // Back to 1 so each following scan adds one unit unless the user types another
            // quantity.
            spnCountedQty.Value = 1.00m;
        }

        /// <summary>
        /// Mirrors the chosen product's barcode into txtBarcode. Clearing the lookup, which
        /// btnAddItem does after adding, raises this with null and is ignored.
        /// </summary>
        private void slkProduct_EditValueChanged(object sender, EventArgs e)
        {
            if (this.slkProduct.EditValue == null) return;
            int prodId = Convert.ToInt32(this.slkProduct.EditValue);

            if (dtProductsLookup != null)
            {
                DataRow[] rows = dtProductsLookup.Select(string.Format("Prod_ID = {0}", prodId));
                if (rows.Length > 0)
                {
                    this.txtBarcode.Text = rows[0]["Barcode"].ToString();
                }
            }
        }

        /// <summary>
        /// With no product picked, it falls back to the barcode path. With a product picked, the
        /// spin value is used as it is, so unlike a scan a quantity of 0 adds a line counted at
        /// zero.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (currentStatus == "POSTED")
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                alert.goAlert("الجلسة مرحلة ومقفلة، لا يمكن التعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            if (this.slkProduct.EditValue == null || Convert.ToInt32(this.slkProduct.EditValue) <= 0)
            {
                ProcessBarcodeScan();
                return;
            }

            int prodId = Convert.ToInt32(this.slkProduct.EditValue);
            DataRow[] rows = dtProductsLookup.Select(string.Format("Prod_ID = {0}", prodId));
            if (rows.Length > 0)
            {
                decimal countedQty = spnCountedQty.Value;
                AddOrIncrementItem(rows[0], countedQty);

                this.slkProduct.EditValue = null;
                this.txtBarcode.Clear();
                spnCountedQty.Value = 1.00m;
                this.txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Merges one count into the grid table. A product already present has the new quantity
        /// added to its Counted_Qty. Variance is then recomputed against the system quantity and
        /// cost read from the current lookup row, not the values stored in the line. Example:
        /// system 10, cost 2.5, first scan 1 gives variance -9 and cost -22.5; a second scan gives
        /// counted 2, variance -8 and cost -20. A new product becomes a new row at the top.
        /// </summary>
        private void AddOrIncrementItem(DataRow prodRow, decimal countedQty)
        {
            int prodId = Convert.ToInt32(prodRow["Prod_ID"]);
            string barcode = prodRow["Barcode"].ToString();
            string prodName = prodRow["Prod_Name"].ToString();
            string unitName = prodRow["Main_UnitName"].ToString();
            decimal systemQty = Convert.ToDecimal(prodRow["Current_Qty"]);
            decimal unitCost = Convert.ToDecimal(prodRow["Buy_Price"]);

            DataRow[] existing = dtStocktakeItems.Select(string.Format("Prod_ID = {0}", prodId));
            if (existing.Length > 0)
            {
                DataRow existingRow = existing[0];
                decimal currentCounted = Convert.ToDecimal(existingRow["Counted_Qty"]) + countedQty;
                decimal variance = currentCounted - systemQty;
                decimal varianceCost = variance * unitCost;

                existingRow["Counted_Qty"] = currentCounted;
                existingRow["Variance_Qty"] = variance;
                existingRow["Variance_Cost"] = varianceCost;

                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            else
            {
                decimal variance = countedQty - systemQty;
                decimal varianceCost = variance * unitCost;

                DataRow newRow = dtStocktakeItems.NewRow();
                newRow["Prod_ID"] = prodId;
                newRow["Barcode"] = barcode;
                newRow["Prod_Name"] = prodName;
                newRow["Unit_Name"] = unitName;
                newRow["System_Qty"] = systemQty;
                newRow["Counted_Qty"] = countedQty;
                newRow["Variance_Qty"] = variance;
                newRow["Unit_Cost"] = unitCost;
                newRow["Variance_Cost"] = varianceCost;
                newRow["Notes"] = "";

                // Inserting at index 0 puts the newest product first in the unsorted grid; repeat
                // scans of a product leave its row where it is.
                dtStocktakeItems.Rows.InsertAt(newRow, 0);
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }

            // Every merge refreshes the cards, including each row of an Excel import.
            UpdateSummaryCards();
        }

        /// <summary>
        /// Runs before any cell editor opens. Posted sessions open none, and other sessions open
        /// editors only in the counted quantity, notes and delete columns.
        /// </summary>
        private void gridViewStocktake_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (currentStatus == "POSTED")
            {
                e.Cancel = true;
                return;
            }

            if (this.gridViewStocktake.FocusedColumn != this.colCountedQty && 
                this.gridViewStocktake.FocusedColumn != this.colItemNotes &&
                this.gridViewStocktake.FocusedColumn != this.colDelete)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Selects the whole content of a freshly opened grid editor, so typing replaces the old
        /// count or note. BeginInvoke runs SelectAll after the pending mouse messages, which would
        /// otherwise place a caret and drop the selection. SpinEdit derives from TextEdit, so it is
        /// tested first. Each handler is removed before it is added because the grid reuses editor
        /// instances, and this avoids stacking duplicates.
        /// </summary>
        private void gridViewStocktake_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.BaseEdit baseEdit = this.gridViewStocktake.ActiveEditor;
                if (baseEdit is DevExpress.XtraEditors.SpinEdit spin)
                {
                    spin.BeginInvoke((Action)(() =>
                    {
                        if (!spin.IsDisposed)
                        {
                            spin.SelectAll();
                        }
                    }));

                    spin.MouseUp -= Editor_Click;
                    spin.MouseUp += Editor_Click;

                    spin.Click -= Editor_Click;
                    spin.Click += Editor_Click;

                    spin.Enter -= Editor_Click;
                    spin.Enter += Editor_Click;
                }
                else if ((baseEdit = this.gridViewStocktake.ActiveEditor) is DevExpress.XtraEditors.TextEdit textEdit)
                {
                    textEdit.BeginInvoke((Action)(() =>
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
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "gridViewStocktake_ShownEditor", ex);
            }
        }

        /// <summary>
        /// Shared by MouseUp, Click and Enter of active grid editors. BeginInvoke needs a window
        /// handle, hence the IsHandleCreated check, and the deferred call checks again for
        /// disposal.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is DevExpress.XtraEditors.BaseEdit edit && edit.IsHandleCreated && !edit.IsDisposed)
                {
                    edit.BeginInvoke((Action)(() =>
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
                Logger.LogException("frmPhysicalStocktake", "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Only edits to the counted quantity recompute the line; a notes change leaves variance
        /// alone. DBNull counts as 0. Example: system 5, counted 7, cost 3 give variance 2 and
        /// variance cost 6.
        /// </summary>
        private void gridViewStocktake_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == this.colCountedQty)
            {
                DataRow row = this.gridViewStocktake.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    decimal systemQty = row["System_Qty"] != DBNull.Value ? Convert.ToDecimal(row["System_Qty"]) : 0m;
                    decimal countedQty = row["Counted_Qty"] != DBNull.Value ? Convert.ToDecimal(row["Counted_Qty"]) : 0m;
                    decimal unitCost = row["Unit_Cost"] != DBNull.Value ? Convert.ToDecimal(row["Unit_Cost"]) : 0m;

                    decimal variance = countedQty - systemQty;
                    row["Variance_Qty"] = variance;
                    row["Variance_Cost"] = variance * unitCost;

                    UpdateSummaryCards();
                }
            }
        }

        /// <summary>
        /// Deletion shared by the row button, the context menu and the Delete key. Negative
        /// handles, which the grid uses for non-data rows, and posted sessions are refused.
        /// Removing the row through the view also removes it from the bound DataTable. Focus goes
        /// back to the barcode box after the dialog has closed.
        /// </summary>
        private void DeleteItem(int rowHandle)
        {
            try
            {
                if (rowHandle < 0)
                    return;

                if (currentStatus == "POSTED")
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    alert.goAlert("هذه الجلسة مرحلة ومقفلة، لا يمكن حذف أي صنف منها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                DataRow row = this.gridViewStocktake.GetDataRow(rowHandle);
                if (row == null)
                    return;

                string prodName = row["Prod_Name"]?.ToString() ?? "";
                string barcode = row["Barcode"]?.ToString() ?? "";

                if (DrataLio.Forms.frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف الصنف",
                    "هل أنت متأكد من حذف الصنف [" + prodName + "] (باركود: " + barcode + ") من جدول الجرد؟",
                    "نعم، احذف (Enter)", "إلغاء (Esc)",
                    DrataLio.Forms.ConfirmDialogType.Danger) == DialogResult.Yes)
                {
                    this.gridViewStocktake.DeleteRow(rowHandle);
                    UpdateSummaryCards();

                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);

                    this.BeginInvoke((Action)(() =>
                    {
                        this.txtBarcode.Focus();
                        this.txtBarcode.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "DeleteItem", ex);
                alert.goAlert("خطأ أثناء حذف الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds a delete entry only to the row context menu of a real data row. The clicked row is
        /// focused first so the highlighted row is the one named in the caption.
        /// </summary>
        private void gridViewStocktake_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                    return;

                if (e.HitInfo == null || !e.HitInfo.InRow || e.HitInfo.RowHandle < 0)
                    return;

                int rowHandle = e.HitInfo.RowHandle;
                this.gridViewStocktake.FocusedRowHandle = rowHandle;

                DataRow row = this.gridViewStocktake.GetDataRow(rowHandle);
                if (row == null)
                    return;
                
                string prodName = row["Prod_Name"]?.ToString() ?? "";

                // The lambda captures this row handle, so the item deletes the row that was
                // right-clicked even if focus moves before the user picks it.
                var menuItem = CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "حذف الصنف [" + prodName + "]",
                    (s, args) => DeleteItem(rowHandle),
                    true,
                    false);

                // The item is still shown for posted sessions but disabled; DeleteItem would
                // refuse it anyway.
                if (currentStatus == "POSTED")
                {
                    menuItem.Enabled = false;
                }

                e.Menu.Items.Add(menuItem);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "gridViewStocktake_PopupMenuShowing", ex);
            }
        }

        private void gridStocktake_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Skipped while a cell editor is open, so Delete inside the notes or quantity
                // editor edits text instead of removing the line.
                if (e.KeyCode == Keys.Delete &&
                    !this.gridViewStocktake.IsEditing &&
                    this.gridViewStocktake.FocusedRowHandle >= 0)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    DeleteItem(this.gridViewStocktake.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "gridStocktake_ProcessGridKey", ex);
            }
        }

        /// <summary>
        /// Recomputes all four cards from the whole table, not only the rows the filter shows.
        /// Example: variances 0, -2, 3 with costs 0, -10, 15 give 3 items, 1 matched, 2
        /// discrepancies and net 5.00 in the positive colour. SaveStocktakeAsync reads the
        /// discrepancy count back from its label, so its N0 format matters there.
        /// </summary>
        private void UpdateSummaryCards()
        {
            if (dtStocktakeItems == null || dtStocktakeItems.Rows.Count == 0)
            {
                this.lblTotalCountedValue.Text = "0";
                this.lblMatchedValue.Text = "0";
                this.lblDiscrepanciesValue.Text = "0";
                this.lblNetCostValue.Text = "0.00";
                this.lblNetCostValue.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
                return;
            }

            int totalCounted = dtStocktakeItems.Rows.Count;
            int matched = 0;
            int discrepancies = 0;
            decimal netCostVariance = 0m;

            foreach (DataRow row in dtStocktakeItems.Rows)
            {
                decimal varQty = Convert.ToDecimal(row["Variance_Qty"]);
                decimal varCost = Convert.ToDecimal(row["Variance_Cost"]);

                if (varQty == 0)
                    matched++;
                else
                    discrepancies++;

                netCostVariance += varCost;
            }

            this.lblTotalCountedValue.Text = totalCounted.ToString("N0");
            this.lblMatchedValue.Text = matched.ToString("N0");
            this.lblDiscrepanciesValue.Text = discrepancies.ToString("N0");
            this.lblNetCostValue.Text = netCostVariance.ToString("N2");

            if (netCostVariance > 0)
                this.lblNetCostValue.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
            else if (netCostVariance < 0)
                this.lblNetCostValue.Appearance.ForeColor = Color.FromArgb(239, 68, 68);
            else
                this.lblNetCostValue.Appearance.ForeColor = Color.FromArgb(99, 102, 241);
        }

        /// <summary>
        /// Colours only the two variance cells of a row: one style when the quantity variance is
        /// above zero, another when it is below. Zero or unparsable values keep the default look.
        /// </summary>
        private void gridViewStocktake_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                object varQtyObj = this.gridViewStocktake.GetRowCellValue(e.RowHandle, this.colVarianceQty);
                decimal varianceQty = 0m;
                if (varQtyObj != null && decimal.TryParse(varQtyObj.ToString(), out varianceQty))
                {
                    if (e.Column == this.colVarianceQty || e.Column == this.colVarianceCost)
                    {
                        if (varianceQty > 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(236, 253, 245);
                            e.Appearance.ForeColor = Color.FromArgb(5, 150, 105);
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (varianceQty < 0)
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
            if (this.chkShowDiscrepanciesOnly.Checked)
            {
                // The filter hides matched lines only in the view; saving, printing and the cards
                // still use every row of the table.
                this.gridViewStocktake.ActiveFilterString = "[Variance_Qty] <> 0";
            }
            else
            {
                this.gridViewStocktake.ActiveFilterString = string.Empty;
            }
        }
        #endregion

        #region Save, Post & Navigation
        /// <summary>
        /// Shared by both save buttons: isDraft true saves a draft, false posts the session after
        /// confirmation. It validates, copies the grid table into the table-valued parameter and
        /// calls dbo.sp_ProcessStocktake. It stores the returned session id, then switches the
        /// screen to the matching state. Failures are logged and shown, and isSaving is always
        /// cleared in finally.
        /// </summary>
        private async System.Threading.Tasks.Task SaveStocktakeAsync(bool isDraft)
        {
            if (isSaving) return;
            isSaving = true;
            try
            {
                // Commits a cell still being edited into the DataTable; without this the last
                // typed count or note would be missing from the rows read below.
                this.gridViewStocktake.CloseEditor();
                this.gridViewStocktake.UpdateCurrentRow();

                if (currentStatus == "POSTED")
                {
                    alert.goAlert("هذه الجلسة تم ترحيلها مسبقاً ولا يمكن إعادة حفظها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (this.slkStore.EditValue == null || Convert.ToInt32(this.slkStore.EditValue) <= 0)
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
                    // The count comes from the card label, so the thousands separators added by N0
                    // are stripped first: "1,250" becomes 1250.
                    int discrepancies = Convert.ToInt32(lblDiscrepanciesValue.Text.Replace(",", ""));
                    string confirmMsg = string.Format(
                        "هل أنت متأكد من ترحيل الجرد واعتماد التعديلات؟\n\n- إجمالي الأصناف: {0}\n- الفروقات: {1}\n- صافي الفارق: {2}\n\n⚠️ الترحيل سيقوم بتعديل أرصدة المستودع الفعلية وتسجيل حركة تدقيق رسمية.",
                        dtStocktakeItems.Rows.Count, discrepancies, lblNetCostValue.Text);

                    if (DrataLio.Forms.frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد ترحيل الجرد الفعلي",
                        confirmMsg,
                        "ترحيل واعتماد (Enter)", "إلغاء (Esc)",
                        DrataLio.Forms.ConfirmDialogType.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                int storeId = Convert.ToInt32(this.slkStore.EditValue);
                int userId = DrataLio.clsFillData.GetUserID(DrataLio.clsFillData.GetUser());
                // When the user lookup yields a non-positive id, a fixed id is sent instead.
                if (userId <= 0) userId = 101;

                // Columns are matched to dbo.StocktakeDetailType by position, so their order must
                // follow that type. Variance columns are not sent; only system quantity, counted
                // quantity, unit cost and notes go to the server.
                var detailsTable = new DataTable();
                detailsTable.Columns.Add("Prod_ID", typeof(int));
                detailsTable.Columns.Add("System_Qty", typeof(decimal));
                detailsTable.Columns.Add("Counted_Qty", typeof(decimal));
                detailsTable.Columns.Add("Unit_Cost", typeof(decimal));
                detailsTable.Columns.Add("Notes", typeof(string));

                foreach (DataRow row in dtStocktakeItems.Rows)
                {
                    detailsTable.Rows.Add(
                        Convert.ToInt32(row["Prod_ID"]),
                        Convert.ToDecimal(row["System_Qty"]),
                        Convert.ToDecimal(row["Counted_Qty"]),
                        Convert.ToDecimal(row["Unit_Cost"]),
                        row["Notes"]?.ToString() ?? "");
                }

                // A null value marks a new session, while an existing id makes the call target
                // that session. The same parameter object is kept so its returned Value can be
                // read after the call.
                var pStocktakeId = new SqlParameter("@Stocktake_ID", SqlDbType.BigInt)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = (this.currentStocktakeID > 0) ? (object)this.currentStocktakeID : DBNull.Value
                };

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@Stocktake_ID", pStocktakeId },
                    { "@Stocktake_Date", this.dtStockDate.DateTime },
                    { "@Store_ID", storeId },
                    { "@User_ID", userId },
                    { "@IsDraft", isDraft ? 1 : 0 },
                    { "@Notes", (object)txtNotes.Text.Trim() ?? DBNull.Value },
                    { "@Details", new SqlParameter("@Details", SqlDbType.Structured)
                        {
                            TypeName = "dbo.StocktakeDetailType",
                            Value = detailsTable
                        }
                    }
                };

                DataTable result = await db.GetDataAsync("dbo.sp_ProcessStocktake", parameters, true);
                // A Stocktake_ID column in the first result set takes precedence, and the output
                // parameter is the fallback. If neither is present, currentStocktakeID keeps its
                // previous value.
                if (result != null && result.Rows.Count > 0 && result.Columns.Contains("Stocktake_ID"))
                {
                    this.currentStocktakeID = Convert.ToInt64(result.Rows[0]["Stocktake_ID"]);
                }
                else if (pStocktakeId.Value != null && pStocktakeId.Value != DBNull.Value)
                {
                    this.currentStocktakeID = Convert.ToInt64(pStocktakeId.Value);
                }

                if (isDraft)
                {
                    this.currentStatus = "DRAFT";
                    this.lblSessionID.Text = string.Format("جلسة مسودة (#{0})", this.currentStocktakeID);
                    this.lblStatusBadge.Text = "مسودة (DRAFT)";
                    this.lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
                    this.lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert(string.Format("تم حفظ مسودة الجرد رقم (#{0}) بنجاح.", this.currentStocktakeID), "تم الحفظ", frmAlertNotifications.enmType.success);
                }
                else
                {
                    // After posting, the entry controls and grid editing are turned off, and the
                    // status check in every handler blocks further edits. ResetForm and loading a
                    // draft turn them back on.
                    this.currentStatus = "POSTED";
                    this.lblSessionID.Text = string.Format("جلسة مرحلة (#{0})", this.currentStocktakeID);
                    this.lblStatusBadge.Text = "مرحل (POSTED)";
                    this.lblStatusBadge.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    this.lblStatusBadge.Appearance.ForeColor = Color.FromArgb(6, 95, 70);

                    this.btnSaveDraft.Enabled = false;
                    this.btnPostStocktake.Enabled = false;
                    this.btnAddItem.Enabled = false;
                    this.txtBarcode.Enabled = false;
                    this.slkProduct.Enabled = false;
                    this.gridViewStocktake.OptionsBehavior.Editable = false;

                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert(string.Format("تم ترحيل واعتماد الجرد رقم (#{0}) وتحديث الأرصدة بنجاح.", this.currentStocktakeID), "تم الترحيل", frmAlertNotifications.enmType.success);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "SaveStocktakeAsync", ex);
                alert.goAlert("فشلت عملية الحفظ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                isSaving = false;
            }
        }

        /// <summary>
        /// Opens the history dialog modally and loads a session only when it closes with OK and a
        /// positive id; the using block disposes the dialog either way.
        /// </summary>
        private async System.Threading.Tasks.Task BrowseSessionsAsync()
        {
            try
            {
                using (var frm = new frmStocktakeHistory())
                {
                    if (frm.ShowDialog(this) == DialogResult.OK && frm.SelectedStocktakeID > 0)
                    {
                        await LoadStocktakeSessionAsync(frm.SelectedStocktakeID);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "BrowseSessionsAsync", ex);
                alert.goAlert("خطأ أثناء استعراض الجلسات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads a saved session: the procedure returns the header as the first result set and the
        /// lines as the second, so a DataSet is filled through a dedicated connection. The method
        /// then replaces the screen state and the grid rows and sets the controls for the session's
        /// status. Errors are logged and shown.
        /// </summary>
        private async System.Threading.Tasks.Task LoadStocktakeSessionAsync(long stocktakeId)
        {
            try
            {
                // 1. جلب بيانات الترويسة والتفاصيل باستخدام sp_Stocktake_GetById
                DataSet ds = new DataSet();
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (var cmd = new SqlCommand("dbo.sp_Stocktake_GetById", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@Stocktake_ID", stocktakeId);
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(ds);
                        }
                    }
                }

                // A missing lines table or header row leaves the current screen untouched apart
                // from the alert.
                if (ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0)
                {
                    alert.goAlert("تعذر العثور على بيانات الجلسة المحددة.", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                DataRow header = ds.Tables[0].Rows[0];
                DataTable details = ds.Tables[1];

                // 2. تحديث بيانات الشاشة
                this.currentStocktakeID = stocktakeId;
                this.currentStatus = header["Status"].ToString();

                this.slkStore.EditValue = Convert.ToInt32(header["Store_ID"]);
                this.dtStockDate.DateTime = Convert.ToDateTime(header["Stocktake_Date"]);
                this.txtNotes.Text = header["Notes"]?.ToString() ?? "";

                // 3. حقن تفاصيل الأصناف في الجدول
                this.dtStocktakeItems.Clear();
                foreach (DataRow dRow in details.Rows)
                {
                    DataRow newRow = this.dtStocktakeItems.NewRow();
                    newRow["Prod_ID"] = dRow["Prod_ID"];
                    newRow["Barcode"] = dRow["Barcode"];
                    newRow["Prod_Name"] = dRow["Prod_Name"];
                    newRow["Unit_Name"] = dRow["Unit_Name"];
                    newRow["System_Qty"] = dRow["System_Qty"];
                    newRow["Counted_Qty"] = dRow["Counted_Qty"];
                    newRow["Variance_Qty"] = dRow["Variance_Qty"];
                    newRow["Unit_Cost"] = dRow["Unit_Cost"];
                    newRow["Variance_Cost"] = dRow["Variance_Cost"];
                    newRow["Notes"] = dRow["Notes"]?.ToString() ?? "";

                    this.dtStocktakeItems.Rows.Add(newRow);
                }

                // 4. ضبط واجهة الحالة
                if (currentStatus == "POSTED")
                {
                    this.lblSessionID.Text = string.Format("جلسة مرحلة (#{0})", this.currentStocktakeID);
                    this.lblStatusBadge.Text = "مرحل (POSTED)";
                    this.lblStatusBadge.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    this.lblStatusBadge.Appearance.ForeColor = Color.FromArgb(6, 95, 70);

                    this.btnSaveDraft.Enabled = false;
                    this.btnPostStocktake.Enabled = false;
                    this.btnAddItem.Enabled = false;
                    this.txtBarcode.Enabled = false;
                    this.slkProduct.Enabled = false;
                    this.gridViewStocktake.OptionsBehavior.Editable = false;
                }
                else
                {
                    this.lblSessionID.Text = string.Format("جلسة مسودة (#{0})", this.currentStocktakeID);
                    this.lblStatusBadge.Text = "مسودة (DRAFT)";
                    this.lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
                    this.lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

                    this.btnSaveDraft.Enabled = true;
                    this.btnPostStocktake.Enabled = true;
                    this.btnAddItem.Enabled = true;
                    this.txtBarcode.Enabled = true;
                    this.slkProduct.Enabled = true;
                    this.gridViewStocktake.OptionsBehavior.Editable = true;
                }

                UpdateSummaryCards();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "LoadStocktakeSessionAsync", ex);
                alert.goAlert("خطأ أثناء فتح جلسة الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Utility & Print
        /// <summary>
        /// Asks before discarding any non-posted session that has lines, saved draft or not. An
        /// empty or posted session resets directly.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (this.dtStocktakeItems != null && this.dtStocktakeItems.Rows.Count > 0 && this.currentStatus != "POSTED")
            {
                if (DrataLio.Forms.frmConfirmDialog.ShowConfirmation(
                    this,
                    "بدء جلسة جرد جديدة",
                    "سيتم مسح كافة البيانات غير المحفوظة في الجلسة الحالية والبدء في جلسة جرد جديدة فارغة.\nهل ترغب في المتابعة؟",
                    "نعم (Enter)", "إلغاء (Esc)",
                    DrataLio.Forms.ConfirmDialogType.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            ResetForm();
        }

        /// <summary>
        /// Returns the form to an unsaved draft while keeping the selected store and its product
        /// list. It also re-enables every control a posting turned off. The discrepancy filter
        /// checkbox is left as it is.
        /// </summary>
        private void ResetForm()
        {
            this.currentStocktakeID = 0;
            this.currentStatus = "DRAFT";

            this.lblSessionID.Text = "جلسة جديدة (#New)";
            this.lblStatusBadge.Text = "مسودة (DRAFT)";
            this.lblStatusBadge.Appearance.BackColor = Color.FromArgb(224, 231, 255);
            this.lblStatusBadge.Appearance.ForeColor = Color.FromArgb(67, 56, 202);

            this.dtStockDate.DateTime = DateTime.Now;
            this.txtNotes.Clear();
            this.txtBarcode.Clear();
            spnCountedQty.Value = 1.00m;

            this.dtStocktakeItems.Clear();

            this.btnSaveDraft.Enabled = true;
            this.btnPostStocktake.Enabled = true;
            this.btnAddItem.Enabled = true;
            this.txtBarcode.Enabled = true;
            this.slkProduct.Enabled = true;
            this.gridViewStocktake.OptionsBehavior.Editable = true;

            UpdateSummaryCards();
            this.txtBarcode.Focus();
        }

        /// <summary>
        /// Computes the same four figures as UpdateSummaryCards, but DBNull counts as 0 and a
        /// variance under 0.0001 in absolute value counts as matched. A line with variance 0.00005
        /// is therefore matched here but a discrepancy on the card. The figures and the full table
        /// go to the report.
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

                // حساب الإحصائيات من الجدول
                int totalCounted = dtStocktakeItems.Rows.Count;
                int matched = 0;
                int discrepancies = 0;
                decimal netCostVariance = 0m;

                foreach (DataRow row in dtStocktakeItems.Rows)
                {
                    decimal varQty = row["Variance_Qty"] != DBNull.Value ? Convert.ToDecimal(row["Variance_Qty"]) : 0m;
                    decimal varCost = row["Variance_Cost"] != DBNull.Value ? Convert.ToDecimal(row["Variance_Cost"]) : 0m;

                    if (Math.Abs(varQty) < 0.0001m)
                        matched++;
                    else
                        discrepancies++;

                    netCostVariance += varCost;
                }

                // إعداد التقرير وتعبئة البيانات
                var report = new rptPhysicalStocktake();
                report.InitData(
                    this.currentStocktakeID,
                    this.currentStatus,
                    this.slkStore.Text,
                    this.dtStockDate.DateTime,
                    DrataLio.SessionManager.UserName,
                    this.txtNotes.Text.Trim(),
                    totalCounted,
                    matched,
                    discrepancies,
                    netCostVariance,
                    dtStocktakeItems);

                // عرض التقرير
                using (var reportTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                {
                    // The preview dialog is modal; the using block disposes the print tool once it
                    // closes.
                    reportTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "btnPrint_Click", ex);
                alert.goAlert("خطأ أثناء فتح تقرير الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Writes the grid to an .xlsx file after the permission check returns true. The column
        /// headers are the grid captions, and the import looks for the barcode and counted-quantity
        /// captions by name. An exported file can therefore be filled in and read back.
        /// </summary>
        private void btnExportTemplate_Click(object sender, EventArgs e)
        {
            if (!DrataLio.clsFillData.CheckExcelExportPermission())
            {
                return;
            }

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                    sfd.FileName = string.Format("Stocktake_Template_{0:yyyyMMdd}.xlsx", DateTime.Now);
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        this.gridStocktake.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير ملف الإكسل بنجاح.", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "btnExportTemplate_Click", ex);
                alert.goAlert("خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reads the first sheet, with its first row as headers, and matches each row by barcode
        /// against the product list. Barcode and quantity columns are found by their Arabic
        /// captions or by Barcode and Counted_Qty. Rows with an empty barcode, an unparsable
        /// quantity or an unknown barcode are skipped without notice. Counts go through
        /// AddOrIncrementItem, so they add to lines already present: a grid holding 2 of a product
        /// plus a file row of 3 gives 5.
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
                    ofd.Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        using (var stream = System.IO.File.Open(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                            {
                                var ds = reader.AsDataSet(new ExcelDataReader.ExcelDataSetConfiguration()
                                {
                                    ConfigureDataTable = (_) => new ExcelDataReader.ExcelDataTableConfiguration() { UseHeaderRow = true }
                                });

                                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    DataTable dtImp = ds.Tables[0];
                                    int importedCount = 0;

                                    foreach (DataRow row in dtImp.Rows)
                                    {
                                        string barcode = dtImp.Columns.Contains("الباركود") ? row["الباركود"]?.ToString().Trim() :
                                                         dtImp.Columns.Contains("Barcode") ? row["Barcode"]?.ToString().Trim() : "";
                                        string qtyStr = dtImp.Columns.Contains("الكمية المجرودة") ? row["الكمية المجرودة"]?.ToString() :
                                                        dtImp.Columns.Contains("Counted_Qty") ? row["Counted_Qty"]?.ToString() : "0";

                                        decimal counted;
                                        if (!string.IsNullOrEmpty(barcode) && decimal.TryParse(qtyStr, out counted))
                                        {
                                            DataRow[] prodRows = dtProductsLookup.Select("Barcode = '" + barcode.Replace("'", "''") + "'");
                                            if (prodRows.Length > 0)
                                            {
                                                AddOrIncrementItem(prodRows[0], counted);
                                                importedCount++;
                                            }
                                        }
                                    }

                                    alert.goAlert(string.Format("تم استيراد {0} صنف بنجاح من ملف الإكسل.", importedCount), "نجاح الاستيراد", frmAlertNotifications.enmType.success);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPhysicalStocktake", "btnImportExcel_Click", ex);
                alert.goAlert("خطأ أثناء استيراد ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Walks the control tree recursively and hooks Enter, MouseUp and Click on DevExpress
        /// editors, NumericUpDown controls and TextBoxes so their content is selected on focus. It
        /// does not descend into editors or the grid, whose cell editors are handled by
        /// gridViewStocktake_ShownEditor. The lambdas are never removed, so a second call would
        /// attach a second set.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DevExpress.XtraEditors.BaseEdit baseEdit)
                {
                    baseEdit.Enter += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    baseEdit.MouseUp += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    baseEdit.Click += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };
                }
                else if (c is NumericUpDown nud)
                {
                    nud.Enter += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    nud.MouseUp += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    nud.Click += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    foreach (Control innerC in nud.Controls)
                    {
                        // The inner edit box and buttons of a NumericUpDown receive the mouse
                        // events, so they forward the selection to the NumericUpDown itself.
                        innerC.Enter += (s, e) => SelectAllNumericText(nud);
                        innerC.MouseUp += (s, e) => SelectAllNumericText(nud);
                        innerC.Click += (s, e) => SelectAllNumericText(nud);
                    }
                }
                else if (c is TextBox tb)
                {
                    tb.Enter += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    tb.MouseUp += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };

                    tb.Click += (s, e) =>
                    {
                        SelectAllNumericText(s);
                    };
                }

                if (c.HasChildren && !(c is DevExpress.XtraEditors.BaseEdit) && !(c is DevExpress.XtraGrid.GridControl))
                {
                    HookNumericUpDownEvents(c);
                }
            }
        }

        /// <summary>
        /// Selects the whole content of the sender. When a handle exists the call is posted with
        /// BeginInvoke, so it runs after the click that would otherwise place the caret; without a
        /// handle it selects at once.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is DevExpress.XtraEditors.BaseEdit edit)
            {
                if (edit.IsHandleCreated && !edit.IsDisposed)
                {
                    edit.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!edit.IsDisposed)
                        {
                            edit.SelectAll();
                        }
                    }));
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
                    nud.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!nud.IsDisposed)
                            nud.Select(0, nud.Text.Length);
                    }));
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
                    tb.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (!tb.IsDisposed)
                            tb.SelectAll();
                    }));
                }
                else if (!tb.IsDisposed)
                {
                    tb.SelectAll();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container and then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblStore;
        /// <summary>
        /// Store picker; its data source and value and display members are set by LoadStoresLookup,
        /// and every user change passes through slkStore_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtStockDate;
        private DevExpress.XtraEditors.LabelControl lblStatusBadge;
        private DevExpress.XtraEditors.LabelControl lblSessionID;
        private DevExpress.XtraEditors.TextEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardNetCost;
        private DevExpress.XtraEditors.LabelControl lblNetCostValue;
        private DevExpress.XtraEditors.LabelControl lblNetCostTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardDiscrepancies;
        private DevExpress.XtraEditors.LabelControl lblDiscrepanciesValue;
        private DevExpress.XtraEditors.LabelControl lblDiscrepanciesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardMatched;
        private DevExpress.XtraEditors.LabelControl lblMatchedValue;
        private DevExpress.XtraEditors.LabelControl lblMatchedTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalCounted;
        private DevExpress.XtraEditors.LabelControl lblTotalCountedValue;
        private DevExpress.XtraEditors.LabelControl lblTotalCountedTitle;
        private DevExpress.XtraEditors.PanelControl panelInput;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        /// <summary>
        /// Product picker over dtProductsLookup; its popup view columns bind to the lookup's field
        /// names, including Main_UnitName, Current_Qty and Buy_Price.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkProdId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSysQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkBuyPrice;
        private DevExpress.XtraEditors.LabelControl lblCountedQty;
        /// <summary>
        /// Quantity applied to each scan or pick; the designer starts it at 1, and
        /// ProcessBarcodeScan, btnAddItem_Click and ResetForm put it back to 1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnCountedQty;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraEditors.SimpleButton btnExportTemplate;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;
        private DevExpress.XtraGrid.GridControl gridStocktake;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStocktake;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCountedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colVarianceQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colVarianceCost;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        /// <summary>
        /// Delete button shown in every grid row; its ButtonClick is wired in
        /// RegisterEventHandlers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRowDelete;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private DevExpress.XtraEditors.CheckEdit chkShowDiscrepanciesOnly;
        private DevExpress.XtraEditors.SimpleButton btnSaveDraft;
        private DevExpress.XtraEditors.SimpleButton btnPostStocktake;
        private DevExpress.XtraEditors.SimpleButton btnBrowseSessions;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnNew;

        /// <summary>
        /// Builds the four docked panels, the input controls and the grid with its columns, where
        /// FieldName values tie each column to dtStocktakeItems. Footer sums are set on the system,
        /// counted and variance columns, and adding rows through the grid is turned off. Titles,
        /// colours and editors set here are partly overridden later by StyleKpiCards and
        /// InitializeDataStructure.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.lblSessionID = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusBadge = new DevExpress.XtraEditors.LabelControl();
            this.dtStockDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardNetCost = new DevExpress.XtraEditors.PanelControl();
            this.lblNetCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNetCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardDiscrepancies = new DevExpress.XtraEditors.PanelControl();
            this.lblDiscrepanciesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscrepanciesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardMatched = new DevExpress.XtraEditors.PanelControl();
            this.lblMatchedValue = new DevExpress.XtraEditors.LabelControl();
            this.lblMatchedTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalCounted = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCountedValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCountedTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelInput = new DevExpress.XtraEditors.PanelControl();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.spnCountedQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblCountedQty = new DevExpress.XtraEditors.LabelControl();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkProdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSysQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.gridStocktake = new DevExpress.XtraGrid.GridControl();
            this.gridViewStocktake = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarianceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarianceCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRowDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseSessions = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveDraft = new DevExpress.XtraEditors.SimpleButton();
            this.btnPostStocktake = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowDiscrepanciesOnly = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStockDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStockDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetCost)).BeginInit();
            this.pnlCardNetCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDiscrepancies)).BeginInit();
            this.pnlCardDiscrepancies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMatched)).BeginInit();
            this.pnlCardMatched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCounted)).BeginInit();
            this.pnlCardTotalCounted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).BeginInit();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCountedQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStocktake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStocktake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDiscrepanciesOnly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 249, 252);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.lblNotes);
            this.panelHeader.Controls.Add(this.txtNotes);
            this.panelHeader.Controls.Add(this.lblSessionID);
            this.panelHeader.Controls.Add(this.lblStatusBadge);
            this.panelHeader.Controls.Add(this.dtStockDate);
            this.panelHeader.Controls.Add(this.lblDate);
            this.panelHeader.Controls.Add(this.slkStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1447, 86);
            this.panelHeader.TabIndex = 0;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Appearance.Options.UseForeColor = true;
            this.lblNotes.Location = new System.Drawing.Point(1363, 57);
            this.lblNotes.Margin = new System.Windows.Forms.Padding(4);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(63, 18);
            this.lblNotes.TabIndex = 8;
            this.lblNotes.Text = "ملاحظات:";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(19, 54);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Properties.NullValuePrompt = "ملاحظات وتفاصيل عملية الجرد...";
            this.txtNotes.Size = new System.Drawing.Size(1330, 24);
            this.txtNotes.TabIndex = 7;
            // 
            // lblSessionID
            // 
            this.lblSessionID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSessionID.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblSessionID.Appearance.Options.UseFont = true;
            this.lblSessionID.Appearance.Options.UseForeColor = true;
            this.lblSessionID.Location = new System.Drawing.Point(163, 22);
            this.lblSessionID.Margin = new System.Windows.Forms.Padding(4);
            this.lblSessionID.Name = "lblSessionID";
            this.lblSessionID.Size = new System.Drawing.Size(150, 19);
            this.lblSessionID.TabIndex = 6;
            this.lblSessionID.Text = "جلسة جديدة (#New)";
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblStatusBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblStatusBadge.Appearance.Options.UseBackColor = true;
            this.lblStatusBadge.Appearance.Options.UseFont = true;
            this.lblStatusBadge.Appearance.Options.UseForeColor = true;
            this.lblStatusBadge.Appearance.Options.UseTextOptions = true;
            this.lblStatusBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatusBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblStatusBadge.Location = new System.Drawing.Point(19, 17);
            this.lblStatusBadge.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.Size = new System.Drawing.Size(128, 32);
            this.lblStatusBadge.TabIndex = 5;
            this.lblStatusBadge.Text = "مسودة (DRAFT)";
            // 
            // dtStockDate
            // 
            this.dtStockDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtStockDate.EditValue = null;
            this.dtStockDate.Location = new System.Drawing.Point(908, 13);
            this.dtStockDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtStockDate.Name = "dtStockDate";
            this.dtStockDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStockDate.Properties.Appearance.Options.UseFont = true;
            this.dtStockDate.Properties.AutoHeight = false;
            this.dtStockDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStockDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStockDate.Size = new System.Drawing.Size(163, 34);
            this.dtStockDate.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Appearance.Options.UseForeColor = true;
            this.lblDate.Location = new System.Drawing.Point(1083, 18);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(49, 19);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "التاريخ:";
            // 
            // slkStore
            // 
            this.slkStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkStore.Location = new System.Drawing.Point(1151, 12);
            this.slkStore.Margin = new System.Windows.Forms.Padding(4);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.AutoHeight = false;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "اختر المستودع...";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(198, 34);
            this.slkStore.TabIndex = 2;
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
            this.slkStoreView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkStoreView.Appearance.Row.Options.UseFont = true;
            this.slkStoreView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreId,
            this.colStoreName});
            this.slkStoreView.DetailHeight = 431;
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreId
            // 
            this.colStoreId.Caption = "رقم المستودع";
            this.colStoreId.FieldName = "Store_ID";
            this.colStoreId.MinWidth = 23;
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.Visible = true;
            this.colStoreId.VisibleIndex = 0;
            this.colStoreId.Width = 93;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "اسم المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 233;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStore.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Appearance.Options.UseForeColor = true;
            this.lblStore.Location = new System.Drawing.Point(1363, 20);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(79, 19);
            this.lblStore.TabIndex = 1;
            this.lblStore.Text = "المستودع:";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardNetCost);
            this.panelCards.Controls.Add(this.pnlCardDiscrepancies);
            this.panelCards.Controls.Add(this.pnlCardMatched);
            this.panelCards.Controls.Add(this.pnlCardTotalCounted);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 86);
            this.panelCards.Margin = new System.Windows.Forms.Padding(4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(14, 7, 14, 7);
            this.panelCards.Size = new System.Drawing.Size(1447, 91);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardNetCost
            // 
            this.pnlCardNetCost.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardNetCost.Appearance.Options.UseBackColor = true;
            this.pnlCardNetCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardNetCost.Controls.Add(this.lblNetCostValue);
            this.pnlCardNetCost.Controls.Add(this.lblNetCostTitle);
            this.pnlCardNetCost.Location = new System.Drawing.Point(14, 7);
            this.pnlCardNetCost.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardNetCost.Name = "pnlCardNetCost";
            this.pnlCardNetCost.Size = new System.Drawing.Size(327, 74);
            this.pnlCardNetCost.TabIndex = 3;
            // 
            // lblNetCostValue
            // 
            this.lblNetCostValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetCostValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.lblNetCostValue.Appearance.Options.UseFont = true;
            this.lblNetCostValue.Appearance.Options.UseForeColor = true;
            this.lblNetCostValue.Appearance.Options.UseTextOptions = true;
            this.lblNetCostValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetCostValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNetCostValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNetCostValue.Location = new System.Drawing.Point(2, 27);
            this.lblNetCostValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblNetCostValue.Name = "lblNetCostValue";
            this.lblNetCostValue.Size = new System.Drawing.Size(323, 45);
            this.lblNetCostValue.TabIndex = 1;
            this.lblNetCostValue.Text = "$0.00";
            // 
            // lblNetCostTitle
            // 
            this.lblNetCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblNetCostTitle.Appearance.Options.UseFont = true;
            this.lblNetCostTitle.Appearance.Options.UseForeColor = true;
            this.lblNetCostTitle.Appearance.Options.UseTextOptions = true;
            this.lblNetCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetCostTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNetCostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNetCostTitle.Location = new System.Drawing.Point(2, 2);
            this.lblNetCostTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblNetCostTitle.Name = "lblNetCostTitle";
            this.lblNetCostTitle.Size = new System.Drawing.Size(323, 25);
            this.lblNetCostTitle.TabIndex = 0;
            this.lblNetCostTitle.Text = "صافي قيمة الفروقات ($)";
            // 
            // pnlCardDiscrepancies
            // 
            this.pnlCardDiscrepancies.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardDiscrepancies.Appearance.Options.UseBackColor = true;
            this.pnlCardDiscrepancies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardDiscrepancies.Controls.Add(this.lblDiscrepanciesValue);
            this.pnlCardDiscrepancies.Controls.Add(this.lblDiscrepanciesTitle);
            this.pnlCardDiscrepancies.Location = new System.Drawing.Point(362, 7);
            this.pnlCardDiscrepancies.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardDiscrepancies.Name = "pnlCardDiscrepancies";
            this.pnlCardDiscrepancies.Size = new System.Drawing.Size(327, 74);
            this.pnlCardDiscrepancies.TabIndex = 2;
            // 
            // lblDiscrepanciesValue
            // 
            this.lblDiscrepanciesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscrepanciesValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.lblDiscrepanciesValue.Appearance.Options.UseFont = true;
            this.lblDiscrepanciesValue.Appearance.Options.UseForeColor = true;
            this.lblDiscrepanciesValue.Appearance.Options.UseTextOptions = true;
            this.lblDiscrepanciesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrepanciesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiscrepanciesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscrepanciesValue.Location = new System.Drawing.Point(2, 27);
            this.lblDiscrepanciesValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblDiscrepanciesValue.Name = "lblDiscrepanciesValue";
            this.lblDiscrepanciesValue.Size = new System.Drawing.Size(323, 45);
            this.lblDiscrepanciesValue.TabIndex = 1;
            this.lblDiscrepanciesValue.Text = "0";
            // 
            // lblDiscrepanciesTitle
            // 
            this.lblDiscrepanciesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscrepanciesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblDiscrepanciesTitle.Appearance.Options.UseFont = true;
            this.lblDiscrepanciesTitle.Appearance.Options.UseForeColor = true;
            this.lblDiscrepanciesTitle.Appearance.Options.UseTextOptions = true;
            this.lblDiscrepanciesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrepanciesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiscrepanciesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiscrepanciesTitle.Location = new System.Drawing.Point(2, 2);
            this.lblDiscrepanciesTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblDiscrepanciesTitle.Name = "lblDiscrepanciesTitle";
            this.lblDiscrepanciesTitle.Size = new System.Drawing.Size(323, 25);
            this.lblDiscrepanciesTitle.TabIndex = 0;
            this.lblDiscrepanciesTitle.Text = "الأصناف غير المطابقة (فروقات)";
            // 
            // pnlCardMatched
            // 
            this.pnlCardMatched.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardMatched.Appearance.Options.UseBackColor = true;
            this.pnlCardMatched.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardMatched.Controls.Add(this.lblMatchedValue);
            this.pnlCardMatched.Controls.Add(this.lblMatchedTitle);
            this.pnlCardMatched.Location = new System.Drawing.Point(712, 7);
            this.pnlCardMatched.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardMatched.Name = "pnlCardMatched";
            this.pnlCardMatched.Size = new System.Drawing.Size(327, 74);
            this.pnlCardMatched.TabIndex = 1;
            // 
            // lblMatchedValue
            // 
            this.lblMatchedValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatchedValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.lblMatchedValue.Appearance.Options.UseFont = true;
            this.lblMatchedValue.Appearance.Options.UseForeColor = true;
            this.lblMatchedValue.Appearance.Options.UseTextOptions = true;
            this.lblMatchedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMatchedValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMatchedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMatchedValue.Location = new System.Drawing.Point(2, 27);
            this.lblMatchedValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblMatchedValue.Name = "lblMatchedValue";
            this.lblMatchedValue.Size = new System.Drawing.Size(323, 45);
            this.lblMatchedValue.TabIndex = 1;
            this.lblMatchedValue.Text = "0";
            // 
            // lblMatchedTitle
            // 
            this.lblMatchedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatchedTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblMatchedTitle.Appearance.Options.UseFont = true;
            this.lblMatchedTitle.Appearance.Options.UseForeColor = true;
            this.lblMatchedTitle.Appearance.Options.UseTextOptions = true;
            this.lblMatchedTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMatchedTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMatchedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMatchedTitle.Location = new System.Drawing.Point(2, 2);
            this.lblMatchedTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblMatchedTitle.Name = "lblMatchedTitle";
            this.lblMatchedTitle.Size = new System.Drawing.Size(323, 25);
            this.lblMatchedTitle.TabIndex = 0;
            this.lblMatchedTitle.Text = "الأصناف المطابقة تماماً";
            // 
            // pnlCardTotalCounted
            // 
            this.pnlCardTotalCounted.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardTotalCounted.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalCounted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardTotalCounted.Controls.Add(this.lblTotalCountedValue);
            this.pnlCardTotalCounted.Controls.Add(this.lblTotalCountedTitle);
            this.pnlCardTotalCounted.Location = new System.Drawing.Point(1062, 7);
            this.pnlCardTotalCounted.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalCounted.Name = "pnlCardTotalCounted";
            this.pnlCardTotalCounted.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalCounted.TabIndex = 0;
            // 
            // lblTotalCountedValue
            // 
            this.lblTotalCountedValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCountedValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblTotalCountedValue.Appearance.Options.UseFont = true;
            this.lblTotalCountedValue.Appearance.Options.UseForeColor = true;
            this.lblTotalCountedValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountedValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCountedValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalCountedValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCountedValue.Name = "lblTotalCountedValue";
            this.lblTotalCountedValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalCountedValue.TabIndex = 1;
            this.lblTotalCountedValue.Text = "0";
            // 
            // lblTotalCountedTitle
            // 
            this.lblTotalCountedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCountedTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTotalCountedTitle.Appearance.Options.UseFont = true;
            this.lblTotalCountedTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalCountedTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountedTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountedTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCountedTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalCountedTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCountedTitle.Name = "lblTotalCountedTitle";
            this.lblTotalCountedTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalCountedTitle.TabIndex = 0;
            this.lblTotalCountedTitle.Text = "إجمالي الأصناف المجرودة";
            // 
            // panelInput
            // 
            this.panelInput.Appearance.BackColor = System.Drawing.Color.White;
            this.panelInput.Appearance.Options.UseBackColor = true;
            this.panelInput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInput.Controls.Add(this.btnImportExcel);
            this.panelInput.Controls.Add(this.btnExportTemplate);
            this.panelInput.Controls.Add(this.btnAddItem);
            this.panelInput.Controls.Add(this.spnCountedQty);
            this.panelInput.Controls.Add(this.lblCountedQty);
            this.panelInput.Controls.Add(this.slkProduct);
            this.panelInput.Controls.Add(this.lblProduct);
            this.panelInput.Controls.Add(this.txtBarcode);
            this.panelInput.Controls.Add(this.lblBarcode);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 177);
            this.panelInput.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput.Name = "panelInput";
            this.panelInput.Padding = new System.Windows.Forms.Padding(14, 7, 14, 7);
            this.panelInput.Size = new System.Drawing.Size(1447, 64);
            this.panelInput.TabIndex = 2;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportExcel.Appearance.Options.UseFont = true;
            this.btnImportExcel.ImageOptions.Image = DrataLio.Properties.Resources.microsoft_excel_2019_32px;
            this.btnImportExcel.Location = new System.Drawing.Point(19, 12);
            this.btnImportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(164, 34);
            this.btnImportExcel.TabIndex = 8;
            this.btnImportExcel.Text = "استيراد من إكسل";
            // 
            // btnExportTemplate
            // 
            this.btnExportTemplate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportTemplate.Appearance.Options.UseFont = true;
            this.btnExportTemplate.ImageOptions.Image = DrataLio.Properties.Resources.microsoft_excel_32px;
            this.btnExportTemplate.Location = new System.Drawing.Point(191, 13);
            this.btnExportTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportTemplate.Name = "btnExportTemplate";
            this.btnExportTemplate.Size = new System.Drawing.Size(179, 34);
            this.btnExportTemplate.TabIndex = 7;
            this.btnExportTemplate.Text = "تصدير نموذج إكسل";
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItem.Appearance.BackColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.btnAddItem.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddItem.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddItem.Appearance.Options.UseBackColor = true;
            this.btnAddItem.Appearance.Options.UseFont = true;
            this.btnAddItem.Appearance.Options.UseForeColor = true;
            this.btnAddItem.Location = new System.Drawing.Point(404, 11);
            this.btnAddItem.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(122, 34);
            this.btnAddItem.TabIndex = 6;
            this.btnAddItem.Text = "+ إضافة للجرد";
            // 
            // spnCountedQty
            // 
            this.spnCountedQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spnCountedQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCountedQty.Location = new System.Drawing.Point(544, 11);
            this.spnCountedQty.Margin = new System.Windows.Forms.Padding(4);
            this.spnCountedQty.Name = "spnCountedQty";
            this.spnCountedQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spnCountedQty.Properties.Appearance.Options.UseFont = true;
            this.spnCountedQty.Properties.AutoHeight = false;
            this.spnCountedQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCountedQty.Properties.DisplayFormat.FormatString = "n2";
            this.spnCountedQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCountedQty.Properties.EditFormat.FormatString = "n2";
            this.spnCountedQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnCountedQty.Properties.Mask.EditMask = "n2";
            this.spnCountedQty.Size = new System.Drawing.Size(111, 34);
            this.spnCountedQty.TabIndex = 5;
            // 
            // lblCountedQty
            // 
            this.lblCountedQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountedQty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountedQty.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblCountedQty.Appearance.Options.UseFont = true;
            this.lblCountedQty.Appearance.Options.UseForeColor = true;
            this.lblCountedQty.Location = new System.Drawing.Point(660, 19);
            this.lblCountedQty.Margin = new System.Windows.Forms.Padding(4);
            this.lblCountedQty.Name = "lblCountedQty";
            this.lblCountedQty.Size = new System.Drawing.Size(125, 19);
            this.lblCountedQty.TabIndex = 4;
            this.lblCountedQty.Text = "الكمية المجرودة:";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkProduct.Location = new System.Drawing.Point(793, 12);
            this.slkProduct.Margin = new System.Windows.Forms.Padding(4);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AutoHeight = false;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProduct.Properties.NullText = "ابحث عن الصنف بالاسم أو الكود...";
            this.slkProduct.Properties.PopupFormMinSize = new System.Drawing.Size(900, 500);
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.Size = new System.Drawing.Size(315, 34);
            this.slkProduct.TabIndex = 3;
            // 
            // slkProductView
            // 
            this.slkProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.slkProductView.Appearance.DetailTip.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.slkProductView.Appearance.GroupButton.Options.UseFont = true;
            this.slkProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.slkProductView.Appearance.GroupRow.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.slkProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.Preview.Options.UseFont = true;
            this.slkProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.Row.Options.UseFont = true;
            this.slkProductView.Appearance.Row.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkProdId,
            this.colSlkBarcode,
            this.colSlkProdName,
            this.colSlkUnitName,
            this.colSlkSysQty,
            this.colSlkBuyPrice});
            this.slkProductView.DetailHeight = 431;
            this.slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductView.OptionsView.ShowAutoFilterRow = true;
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            this.slkProductView.OptionsView.ShowIndicator = false;
            // 
            // colSlkProdId
            // 
            this.colSlkProdId.Caption = "رقم الصنف";
            this.colSlkProdId.FieldName = "Prod_ID";
            this.colSlkProdId.MinWidth = 23;
            this.colSlkProdId.Name = "colSlkProdId";
            this.colSlkProdId.Visible = true;
            this.colSlkProdId.VisibleIndex = 0;
            this.colSlkProdId.Width = 197;
            // 
            // colSlkBarcode
            // 
            this.colSlkBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colSlkBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSlkBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSlkBarcode.Caption = "الباركود";
            this.colSlkBarcode.FieldName = "Barcode";
            this.colSlkBarcode.MinWidth = 23;
            this.colSlkBarcode.Name = "colSlkBarcode";
            this.colSlkBarcode.Visible = true;
            this.colSlkBarcode.VisibleIndex = 1;
            this.colSlkBarcode.Width = 286;
            // 
            // colSlkProdName
            // 
            this.colSlkProdName.Caption = "اسم الصنف";
            this.colSlkProdName.FieldName = "Prod_Name";
            this.colSlkProdName.MinWidth = 23;
            this.colSlkProdName.Name = "colSlkProdName";
            this.colSlkProdName.Visible = true;
            this.colSlkProdName.VisibleIndex = 2;
            this.colSlkProdName.Width = 568;
            // 
            // colSlkUnitName
            // 
            this.colSlkUnitName.Caption = "الوحدة";
            this.colSlkUnitName.FieldName = "Main_UnitName";
            this.colSlkUnitName.MinWidth = 23;
            this.colSlkUnitName.Name = "colSlkUnitName";
            this.colSlkUnitName.Visible = true;
            this.colSlkUnitName.VisibleIndex = 3;
            this.colSlkUnitName.Width = 154;
            // 
            // colSlkSysQty
            // 
            this.colSlkSysQty.Caption = "الكمية الحالية";
            this.colSlkSysQty.DisplayFormat.FormatString = "n2";
            this.colSlkSysQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkSysQty.FieldName = "Current_Qty";
            this.colSlkSysQty.MinWidth = 23;
            this.colSlkSysQty.Name = "colSlkSysQty";
            this.colSlkSysQty.Visible = true;
            this.colSlkSysQty.VisibleIndex = 4;
            this.colSlkSysQty.Width = 204;
            // 
            // colSlkBuyPrice
            // 
            this.colSlkBuyPrice.Caption = "سعر التكلفة";
            this.colSlkBuyPrice.DisplayFormat.FormatString = "c2";
            this.colSlkBuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkBuyPrice.FieldName = "Buy_Price";
            this.colSlkBuyPrice.MinWidth = 23;
            this.colSlkBuyPrice.Name = "colSlkBuyPrice";
            this.colSlkBuyPrice.Visible = true;
            this.colSlkBuyPrice.VisibleIndex = 5;
            this.colSlkBuyPrice.Width = 212;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Appearance.Options.UseForeColor = true;
            this.lblProduct.Location = new System.Drawing.Point(1115, 20);
            this.lblProduct.Margin = new System.Windows.Forms.Padding(4);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(48, 19);
            this.lblProduct.TabIndex = 2;
            this.lblProduct.Text = "الصنف:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(1176, 12);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Properties.NullValuePrompt = "امسح الباركود...";
            this.txtBarcode.Size = new System.Drawing.Size(191, 34);
            this.txtBarcode.TabIndex = 1;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Appearance.Options.UseForeColor = true;
            this.lblBarcode.Location = new System.Drawing.Point(1374, 20);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(61, 19);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "الباركود:";
            // 
            // gridStocktake
            // 
            this.gridStocktake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStocktake.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridStocktake.Location = new System.Drawing.Point(0, 241);
            this.gridStocktake.MainView = this.gridViewStocktake;
            this.gridStocktake.Margin = new System.Windows.Forms.Padding(4);
            this.gridStocktake.Name = "gridStocktake";
            this.gridStocktake.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnRowDelete});
            this.gridStocktake.Size = new System.Drawing.Size(1447, 534);
            this.gridStocktake.TabIndex = 3;
            this.gridStocktake.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStocktake});
            // 
            // gridViewStocktake
            // 
            this.gridViewStocktake.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewStocktake.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewStocktake.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewStocktake.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewStocktake.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewStocktake.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewStocktake.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewStocktake.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewStocktake.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewStocktake.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewStocktake.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gridViewStocktake.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewStocktake.Appearance.HotTrackedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gridViewStocktake.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridViewStocktake.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewStocktake.Appearance.Row.Options.UseFont = true;
            this.gridViewStocktake.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gridViewStocktake.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewStocktake.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdID,
            this.colBarcode,
            this.colProdName,
            this.colUnitName,
            this.colSystemQty,
            this.colCountedQty,
            this.colVarianceQty,
            this.colUnitCost,
            this.colVarianceCost,
            this.colItemNotes,
            this.colDelete});
            this.gridViewStocktake.DetailHeight = 431;
            this.gridViewStocktake.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewStocktake.GridControl = this.gridStocktake;
            this.gridViewStocktake.Name = "gridViewStocktake";
            this.gridViewStocktake.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewStocktake.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewStocktake.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewStocktake.OptionsView.ShowFooter = true;
            this.gridViewStocktake.OptionsView.ShowGroupPanel = false;
            this.gridViewStocktake.OptionsView.ShowIndicator = false;
            // 
            // colProdID
            // 
            this.colProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdID.Caption = "رقم الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.MinWidth = 23;
            this.colProdID.Name = "colProdID";
            this.colProdID.OptionsColumn.AllowEdit = false;
            this.colProdID.OptionsColumn.AllowFocus = false;
            this.colProdID.OptionsColumn.ReadOnly = true;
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
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.AllowFocus = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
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
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.OptionsColumn.AllowFocus = false;
            this.colProdName.OptionsColumn.ReadOnly = true;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 280;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 23;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.AllowFocus = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 3;
            this.colUnitName.Width = 76;
            // 
            // colSystemQty
            // 
            this.colSystemQty.AppearanceCell.Options.UseTextOptions = true;
            this.colSystemQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSystemQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSystemQty.Caption = "الكمية بالنظام";
            this.colSystemQty.DisplayFormat.FormatString = "n2";
            this.colSystemQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSystemQty.FieldName = "System_Qty";
            this.colSystemQty.MinWidth = 23;
            this.colSystemQty.Name = "colSystemQty";
            this.colSystemQty.OptionsColumn.AllowEdit = false;
            this.colSystemQty.OptionsColumn.AllowFocus = false;
            this.colSystemQty.OptionsColumn.ReadOnly = true;
            this.colSystemQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "System_Qty", "{0:n2}")});
            this.colSystemQty.Visible = true;
            this.colSystemQty.VisibleIndex = 4;
            this.colSystemQty.Width = 111;
            // 
            // colCountedQty
            // 
            this.colCountedQty.AppearanceCell.Options.UseTextOptions = true;
            this.colCountedQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCountedQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCountedQty.Caption = "الكمية المجرودة";
            this.colCountedQty.DisplayFormat.FormatString = "n2";
            this.colCountedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCountedQty.FieldName = "Counted_Qty";
            this.colCountedQty.MinWidth = 23;
            this.colCountedQty.Name = "colCountedQty";
            this.colCountedQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Counted_Qty", "{0:n2}")});
            this.colCountedQty.Visible = true;
            this.colCountedQty.VisibleIndex = 5;
            this.colCountedQty.Width = 117;
            // 
            // colVarianceQty
            // 
            this.colVarianceQty.AppearanceCell.Options.UseTextOptions = true;
            this.colVarianceQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarianceQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVarianceQty.Caption = "الفارق (الكمية)";
            this.colVarianceQty.DisplayFormat.FormatString = "n2";
            this.colVarianceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVarianceQty.FieldName = "Variance_Qty";
            this.colVarianceQty.MinWidth = 23;
            this.colVarianceQty.Name = "colVarianceQty";
            this.colVarianceQty.OptionsColumn.AllowEdit = false;
            this.colVarianceQty.OptionsColumn.AllowFocus = false;
            this.colVarianceQty.OptionsColumn.ReadOnly = true;
            this.colVarianceQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Variance_Qty", "{0:n2}")});
            this.colVarianceQty.Visible = true;
            this.colVarianceQty.VisibleIndex = 6;
            this.colVarianceQty.Width = 111;
            // 
            // colUnitCost
            // 
            this.colUnitCost.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitCost.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnitCost.Caption = "سعر التكلفة";
            this.colUnitCost.DisplayFormat.FormatString = "c2";
            this.colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitCost.FieldName = "Unit_Cost";
            this.colUnitCost.MinWidth = 23;
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.OptionsColumn.AllowEdit = false;
            this.colUnitCost.OptionsColumn.AllowFocus = false;
            this.colUnitCost.OptionsColumn.ReadOnly = true;
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 7;
            this.colUnitCost.Width = 99;
            // 
            // colVarianceCost
            // 
            this.colVarianceCost.AppearanceCell.Options.UseTextOptions = true;
            this.colVarianceCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVarianceCost.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVarianceCost.Caption = "قيمة الفارق ($)";
            this.colVarianceCost.DisplayFormat.FormatString = "c2";
            this.colVarianceCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVarianceCost.FieldName = "Variance_Cost";
            this.colVarianceCost.MinWidth = 23;
            this.colVarianceCost.Name = "colVarianceCost";
            this.colVarianceCost.OptionsColumn.AllowEdit = false;
            this.colVarianceCost.OptionsColumn.AllowFocus = false;
            this.colVarianceCost.OptionsColumn.ReadOnly = true;
            this.colVarianceCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Variance_Cost", "{0:c2}")});
            this.colVarianceCost.Visible = true;
            this.colVarianceCost.VisibleIndex = 8;
            this.colVarianceCost.Width = 117;
            // 
            // colItemNotes
            // 
            this.colItemNotes.Caption = "ملاحظات";
            this.colItemNotes.FieldName = "Notes";
            this.colItemNotes.MinWidth = 23;
            this.colItemNotes.Name = "colItemNotes";
            this.colItemNotes.Visible = true;
            this.colItemNotes.VisibleIndex = 9;
            this.colItemNotes.Width = 163;
            // 
            // colDelete
            // 
            this.colDelete.AppearanceCell.Options.UseTextOptions = true;
            this.colDelete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelete.AppearanceHeader.Options.UseTextOptions = true;
            this.colDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.btnRowDelete;
            this.colDelete.MaxWidth = 65;
            this.colDelete.MinWidth = 55;
            this.colDelete.Name = "colDelete";
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 10;
            this.colDelete.Width = 60;
            // 
            // btnRowDelete
            // 
            this.btnRowDelete.AutoHeight = false;
            this.btnRowDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnRowDelete.Name = "btnRowDelete";
            this.btnRowDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelFooter
            // 
            this.panelFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 249, 252);
            this.panelFooter.Appearance.Options.UseBackColor = true;
            this.panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFooter.Controls.Add(this.btnNew);
            this.panelFooter.Controls.Add(this.btnPrint);
            this.panelFooter.Controls.Add(this.btnBrowseSessions);
            this.panelFooter.Controls.Add(this.btnSaveDraft);
            this.panelFooter.Controls.Add(this.btnPostStocktake);
            this.panelFooter.Controls.Add(this.chkShowDiscrepanciesOnly);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 775);
            this.panelFooter.Margin = new System.Windows.Forms.Padding(4);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Padding = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.panelFooter.Size = new System.Drawing.Size(1447, 62);
            this.panelFooter.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Location = new System.Drawing.Point(655, 10);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(117, 42);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "➕ جلسة جديدة";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(515, 10);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(128, 42);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "🖨\uFE0F طباعة التقرير";
            // 
            // btnBrowseSessions
            // 
            this.btnBrowseSessions.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseSessions.Appearance.Options.UseFont = true;
            this.btnBrowseSessions.Location = new System.Drawing.Point(327, 10);
            this.btnBrowseSessions.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowseSessions.Name = "btnBrowseSessions";
            this.btnBrowseSessions.Size = new System.Drawing.Size(180, 42);
            this.btnBrowseSessions.TabIndex = 3;
            this.btnBrowseSessions.Text = "📂 استعراض الجلسات";
            // 
            // btnSaveDraft
            // 
            this.btnSaveDraft.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.btnSaveDraft.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDraft.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveDraft.Appearance.Options.UseBackColor = true;
            this.btnSaveDraft.Appearance.Options.UseFont = true;
            this.btnSaveDraft.Appearance.Options.UseForeColor = true;
            this.btnSaveDraft.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnSaveDraft.AppearanceDisabled.Options.UseForeColor = true;
            this.btnSaveDraft.Location = new System.Drawing.Point(163, 10);
            this.btnSaveDraft.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveDraft.Name = "btnSaveDraft";
            this.btnSaveDraft.Size = new System.Drawing.Size(152, 42);
            this.btnSaveDraft.TabIndex = 1;
            this.btnSaveDraft.Text = "💾 حفظ كمسودة";
            // 
            // btnPostStocktake
            // 
            this.btnPostStocktake.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnPostStocktake.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostStocktake.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPostStocktake.Appearance.Options.UseBackColor = true;
            this.btnPostStocktake.Appearance.Options.UseFont = true;
            this.btnPostStocktake.Appearance.Options.UseForeColor = true;
            this.btnPostStocktake.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnPostStocktake.AppearanceDisabled.Options.UseForeColor = true;
            this.btnPostStocktake.Location = new System.Drawing.Point(19, 10);
            this.btnPostStocktake.Margin = new System.Windows.Forms.Padding(4);
            this.btnPostStocktake.Name = "btnPostStocktake";
            this.btnPostStocktake.Size = new System.Drawing.Size(134, 42);
            this.btnPostStocktake.TabIndex = 2;
            this.btnPostStocktake.Text = "🚀 اعتماد وترحيل";
            // 
            // chkShowDiscrepanciesOnly
            // 
            this.chkShowDiscrepanciesOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowDiscrepanciesOnly.Location = new System.Drawing.Point(1202, 18);
            this.chkShowDiscrepanciesOnly.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowDiscrepanciesOnly.Name = "chkShowDiscrepanciesOnly";
            this.chkShowDiscrepanciesOnly.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowDiscrepanciesOnly.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.chkShowDiscrepanciesOnly.Properties.Appearance.Options.UseFont = true;
            this.chkShowDiscrepanciesOnly.Properties.Appearance.Options.UseForeColor = true;
            this.chkShowDiscrepanciesOnly.Properties.Caption = "إظهار الفروقات فقط";
            this.chkShowDiscrepanciesOnly.Size = new System.Drawing.Size(222, 23);
            this.chkShowDiscrepanciesOnly.TabIndex = 0;
            // 
            // frmPhysicalStocktake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1447, 837);
            this.Controls.Add(this.gridStocktake);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPhysicalStocktake";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جرد المخزون الفعلي والتدقيق الدوري";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStockDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStockDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetCost)).EndInit();
            this.pnlCardNetCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDiscrepancies)).EndInit();
            this.pnlCardDiscrepancies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMatched)).EndInit();
            this.pnlCardMatched.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCounted)).EndInit();
            this.pnlCardTotalCounted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCountedQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStocktake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStocktake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDiscrepanciesOnly.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
