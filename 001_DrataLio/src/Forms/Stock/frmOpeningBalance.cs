/*
 * Runs an opening-stock entry screen. The user picks a store and a date, builds a list of product
 * lines by barcode scan, manual selection or Excel import, and saves the list through a stored
 * procedure, either as a draft or as a posted session. Every entry path ends in
 * AddOrIncrementItem, which merges lines by product and unit in the bound table dtOpeningItems,
 * and every change ends in UpdateSummaryCalculations, which refreshes the four total cards.
 * currentOpeningID and currentStatus are shared state: the first decides whether a save inserts or
 * updates and whether printing is allowed, and the second gates row deletion and the re-enabling
 * of the save buttons. Stores and products must load before a saved session is shown, and the Load
 * handler keeps that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using ExcelDataReader;

namespace DrataLio.Forms.Stock
{
    public partial class frmOpeningBalance : DevExpress.XtraEditors.XtraForm
    {
        // =============================================
        // المتغيرات العامة (Global Variables)
        // =============================================
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Backing table for the grid, with one row per product-and-unit line. Its Total_Cost and
        /// Total_Retail columns are filled by code, because the designer makes those grid columns
        /// read-only.
        /// </summary>
        private DataTable dtOpeningItems;
        /// <summary>
        /// Product catalog cached from the Products query. LoadProductDetails, the barcode scan and
        /// the Excel import all search it in memory with DataTable.Select instead of querying for
        /// each item. The scan and import paths reload it when it is null or has no rows.
        /// </summary>
        private DataTable dtProductsLookup;
        private long currentOpeningID = 0; 
        /// <summary>
        /// Holds the string last passed to UpdateStatusBadge. Only the exact value POSTED counts as
        /// posted; any other value counts as a draft for row deletion and for re-enabling the save
        /// buttons.
        /// </summary>
        private string currentStatus = "DRAFT";

        /// <summary>
        /// Order matters here. The designer must create the controls before the table is bound to
        /// gridOpening, then the cards are styled and the handlers attached. No data is loaded in
        /// the constructor; that waits for the Load event.
        /// </summary>
        public frmOpeningBalance()
        {
            InitializeComponent();
            InitializeDataStructure();
            StyleKpiCards();
            RegisterEventHandlers();
        }

        /// <summary>
        /// Opens an existing session. The id is only stored here, after the chained constructor has
        /// run. The Load handler later sees a positive value and loads that session instead of
        /// resetting the form.
        /// </summary>
        public frmOpeningBalance(long openingId) : this()
        {
            this.currentOpeningID = openingId;
        }

        /// <summary>
        /// Creates the in-memory line table and binds it to the grid. The designer's grid columns
        /// pick their data by FieldName, so renaming a column here breaks its display. Prod_ID,
        /// Unit_Factor and Base_Qty have no grid column and serve only for saving and
        /// recalculation.
        /// </summary>
        private void InitializeDataStructure()
        {
            try
            {
                dtOpeningItems = new DataTable();
                dtOpeningItems.Columns.Add("Seq", typeof(int));
                dtOpeningItems.Columns.Add("Prod_ID", typeof(int));
                dtOpeningItems.Columns.Add("Barcode", typeof(string));
                dtOpeningItems.Columns.Add("Prod_Name", typeof(string));
                dtOpeningItems.Columns.Add("Unit_Name", typeof(string));
                dtOpeningItems.Columns.Add("Unit_Factor", typeof(decimal));
                dtOpeningItems.Columns.Add("Entered_Qty", typeof(decimal));
                dtOpeningItems.Columns.Add("Base_Qty", typeof(decimal));
                dtOpeningItems.Columns.Add("Buy_Price", typeof(decimal));
                dtOpeningItems.Columns.Add("Sale_Price", typeof(decimal));
                dtOpeningItems.Columns.Add("Total_Cost", typeof(decimal));
                dtOpeningItems.Columns.Add("Total_Retail", typeof(decimal));
                dtOpeningItems.Columns.Add("Notes", typeof(string));
                
                gridOpening.DataSource = dtOpeningItems;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "InitializeDataStructure", ex);
                alert.goAlert("خطأ في تهيئة بنية البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Restyles the four total cards at run time over the designer colours. Each card gets a
        /// vertical two-colour gradient, a coloured border and matching title and value colours.
        /// One title font and one value font are created once and shared by all four cards.
        /// </summary>
        private void StyleKpiCards()
        {
            try
            {
                panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
                panelCards.Appearance.Options.UseBackColor = true;

                System.Drawing.Font fontLabel = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
                System.Drawing.Font fontValue = new System.Drawing.Font("29LT Bukra Bold", 14f, System.Drawing.FontStyle.Bold);

                // =============================================
                // بطاقة 1: إجمالي الأصناف (Blue)
                // =============================================
                pnlCardItems.LookAndFeel.UseDefaultLookAndFeel = false;
                // Turning off the default look and feel and switching to the flat style lets the
                // panel's own Appearance colours and gradient show instead of the skin's painting.
                pnlCardItems.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlCardItems.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 246, 255);
                pnlCardItems.Appearance.BackColor2 = System.Drawing.Color.FromArgb(219, 234, 254);
                pnlCardItems.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnlCardItems.Appearance.BorderColor = System.Drawing.Color.FromArgb(147, 197, 253);
                pnlCardItems.Appearance.Options.UseBackColor = true;
                pnlCardItems.Appearance.Options.UseBorderColor = true;
                pnlCardItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                // Transparent label backgrounds let the card's gradient show behind the title and
                // value text.
                lblItemsTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblItemsTitle.Appearance.Options.UseBackColor = true;
                lblItemsTitle.Appearance.Font = fontLabel;
                lblItemsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);

                lblItemsValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblItemsValue.Appearance.Options.UseBackColor = true;
                lblItemsValue.Appearance.Font = fontValue;
                lblItemsValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);

                // =============================================
                // بطاقة 2: إجمالي الكميات (Green)
                // =============================================
                pnlCardTotalQty.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardTotalQty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlCardTotalQty.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 253, 245);
                pnlCardTotalQty.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 250, 229);
                pnlCardTotalQty.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnlCardTotalQty.Appearance.BorderColor = System.Drawing.Color.FromArgb(110, 231, 183);
                pnlCardTotalQty.Appearance.Options.UseBackColor = true;
                pnlCardTotalQty.Appearance.Options.UseBorderColor = true;
                pnlCardTotalQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblTotalQtyTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalQtyTitle.Appearance.Options.UseBackColor = true;
                lblTotalQtyTitle.Appearance.Font = fontLabel;
                lblTotalQtyTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 78, 59);

                lblTotalQtyValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalQtyValue.Appearance.Options.UseBackColor = true;
                lblTotalQtyValue.Appearance.Font = fontValue;
                lblTotalQtyValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);

                // =============================================
                // بطاقة 3: إجمالي التكلفة (Amber)
                // =============================================
                pnlCardTotalCost.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardTotalCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlCardTotalCost.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 249, 195);
                pnlCardTotalCost.Appearance.BackColor2 = System.Drawing.Color.FromArgb(254, 243, 199);
                pnlCardTotalCost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnlCardTotalCost.Appearance.BorderColor = System.Drawing.Color.FromArgb(252, 211, 77);
                pnlCardTotalCost.Appearance.Options.UseBackColor = true;
                pnlCardTotalCost.Appearance.Options.UseBorderColor = true;
                pnlCardTotalCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblTotalCostTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalCostTitle.Appearance.Options.UseBackColor = true;
                lblTotalCostTitle.Appearance.Font = fontLabel;
                lblTotalCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 53, 15);

                lblTotalCostValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalCostValue.Appearance.Options.UseBackColor = true;
                lblTotalCostValue.Appearance.Font = fontValue;
                lblTotalCostValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);

                // =============================================
                // بطاقة 4: إجمالي قيمة البيع (Violet)
                // =============================================
                pnlCardTotalRetail.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlCardTotalRetail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlCardTotalRetail.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 243, 255);
                pnlCardTotalRetail.Appearance.BackColor2 = System.Drawing.Color.FromArgb(237, 233, 254);
                pnlCardTotalRetail.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnlCardTotalRetail.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 181, 253);
                pnlCardTotalRetail.Appearance.Options.UseBackColor = true;
                pnlCardTotalRetail.Appearance.Options.UseBorderColor = true;
                pnlCardTotalRetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                lblTotalRetailTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalRetailTitle.Appearance.Options.UseBackColor = true;
                lblTotalRetailTitle.Appearance.Font = fontLabel;
                lblTotalRetailTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(76, 29, 149);

                lblTotalRetailValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                lblTotalRetailValue.Appearance.Options.UseBackColor = true;
                lblTotalRetailValue.Appearance.Font = fontValue;
                lblTotalRetailValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(109, 40, 217);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "StyleKpiCards", ex);
                alert.goAlert("خطأ في تنسيق بطاقات المؤشرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Places the four cards in one row of equal width, filled right to left so the item-count
        /// card sits at the right edge, in line with the form's right-to-left layout. It runs on
        /// Shown and on every resize of panelCards. A panel that has no width yet is skipped.
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                if (panelCards == null || panelCards.ClientSize.Width <= 0) return;

                const int margin = 8;
                const int gap = 8;
                int totalWidth = panelCards.ClientSize.Width - (margin * 2);
                // Example with a 1400 by 94 client area: totalWidth = 1400 - 16 = 1384, cardWidth
                // = (1384 - 24) / 4 = 340, and cardHeight = 94 - 16 = 78. A width below 120 is
                // raised to 120, and a height below 40 is raised to 40.
                int cardWidth = (totalWidth - (gap * 3)) / 4;
                if (cardWidth < 120) cardWidth = 120;

                int cardHeight = panelCards.ClientSize.Height - 16;
                if (cardHeight < 40) cardHeight = 40;

                int rightMargin = panelCards.ClientSize.Width - margin;

                // Continuing the example, rightMargin is 1392, so x1 = 1052, x2 = 704 and x3 =
                // 356. Each step moves left by one card width plus the gap. The last card is
                // pinned to the left margin at 8 rather than computed from x3.
                int x1 = rightMargin - cardWidth;
                int x2 = x1 - cardWidth - gap;
                int x3 = x2 - cardWidth - gap;
                int x4 = margin;

                int yTop = 8;

                pnlCardItems.SetBounds(x1, yTop, cardWidth, cardHeight);
                pnlCardTotalQty.SetBounds(x2, yTop, cardWidth, cardHeight);
                pnlCardTotalCost.SetBounds(x3, yTop, cardWidth, cardHeight);
                pnlCardTotalRetail.SetBounds(x4, yTop, cardWidth, cardHeight);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "LayoutCards", ex);
                alert.goAlert("خطأ في ترتيب البطاقات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Wires every control event in one place, after InitializeComponent. The save, post and
        /// import handlers are async lambdas, so their awaited work does not block the UI. Their
        /// errors are caught inside the methods they call.
        /// </summary>
        private void RegisterEventHandlers()
        {
            try
            {
                this.Load += frmOpeningBalance_Load;
                // The cards are laid out on Shown, when the panel has its final size, and again
                // whenever the panel resizes.
                this.Shown += (s, e) => LayoutCards();
                panelCards.Resize += (s, e) => LayoutCards();

                this.KeyDown += Form_KeyDown;

                txtBarcode.KeyDown += (s, e) =>
                {
                    // Enter from the scanner or keyboard starts a lookup, and SuppressKeyPress
                    // keeps the Enter key from reaching the text box. The scan task is discarded
                    // rather than awaited, and HandleBarcodeScanAsync catches its own errors.
                    if (e.KeyCode == Keys.Return)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        _ = HandleBarcodeScanAsync(txtBarcode.Text.Trim());
                    }
                };

                slkProduct.EditValueChanged += (s, e) =>
                {
                    // Clearing the product sets EditValue to null, which also raises this event.
                    // The null and DBNull check stops that from loading details for no product.
                    if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                    {
                        int prodId = Convert.ToInt32(slkProduct.EditValue);
                        LoadProductDetails(prodId);
                    }
                };

                btnAddItem.Click += (s, e) => AddCurrentInputItem();
                btnClearLine.Click += (s, e) => ClearInputFields();
                // Both buttons share one save routine; the flag only decides whether the session
                // stays a draft or is posted.
                btnSaveDraft.Click += async (s, e) => await SaveOpeningBalanceAsync(true);
                btnPost.Click += async (s, e) => await SaveOpeningBalanceAsync(false);
                btnPrint.Click += (s, e) => PrintOpeningBalanceReport();
                btnNew.Click += (s, e) => ResetForm();
                btnImportExcel.Click += async (s, e) => await ImportFromExcelAsync();
                btnExportExcel.Click += (s, e) => ExportExcelTemplate();
                btnHistory.Click += (s, e) => OpenHistoryForm();
                btnClose.Click += (s, e) => this.Close();

                // A cell edit recomputes that row's totals. The Delete key removes the focused row
                // while the session is a draft.
                gvOpening.CellValueChanged += GvOpening_CellValueChanged;
                gvOpening.KeyDown += GvOpening_KeyDown;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "RegisterEventHandlers", ex);
                alert.goAlert("خطأ في تسجيل أحداث الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs the start-up sequence: today's date, then stores, then products, then either the
        /// requested session or a blank form. Stores and products load first so that a loaded
        /// session's Store_ID and lines have data sources to match against. The finally block
        /// refreshes the cards even when a step fails.
        /// </summary>
        private async void frmOpeningBalance_Load(object sender, EventArgs e)
        {
            try
            {
                dtOpeningDate.DateTime = DateTime.Now;
                await LoadStoresAsync();
                await LoadProductsLookupAsync();

                // A positive id comes from the id-taking constructor; zero means a new session.
                if (currentOpeningID > 0)
                {
                    await LoadOpeningBalanceSessionAsync(currentOpeningID);
                }
                else
                {
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "frmOpeningBalance_Load", ex);
                alert.goAlert("خطأ في تحميل البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                UpdateSummaryCalculations();
            }
        }

        /// <summary>
        /// Form-level shortcuts: F2 starts a new session like the New button, and F5 opens the
        /// print preview like the Print button.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2)
                {
                    e.Handled = true;
                    ResetForm();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    e.Handled = true;
                    PrintOpeningBalanceReport();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "Form_KeyDown", ex);
                alert.goAlert("خطأ في معالجة اختصار لوحة المفاتيح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the store lookup and preselects the first store in ascending Store_ID order. A new
        /// session therefore starts with a store already chosen whenever any store exists.
        /// </summary>
        private async Task LoadStoresAsync()
        {
            try
            {
                string sqlStores = "SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = await db.GetDataAsync(sqlStores);
                slkStore.Properties.DataSource = dt;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
                if (dt != null && dt.Rows.Count > 0)
                {
                    slkStore.EditValue = dt.Rows[0]["Store_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "LoadStoresAsync", ex);
                alert.goAlert("خطأ في تحميل قائمة المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Loads the whole product catalog into dtProductsLookup and binds it to the product
        /// lookup. ISNULL gives a product an empty barcode, a main unit of PCS and zero prices when
        /// those values are missing, so later code converts these columns without DBNull checks.
        /// </summary>
        private async Task LoadProductsLookupAsync()
        {
            try
            {
                string sqlProducts = @"
                    SELECT P.Prod_ID, ISNULL(P.Prod_Barcode, '') AS Barcode, P.Prod_Name, 
                           ISNULL(P.Main_UnitName, N'PCS') AS Main_UnitName, 
                           ISNULL(P.Buy_Price, 0) AS Buy_Price,
                           ISNULL(P.Sale_Price, 0) AS Sale_Price
                    FROM dbo.Products P
                    ORDER BY P.Prod_Name ASC";
                dtProductsLookup = await db.GetDataAsync(sqlProducts);
                slkProduct.Properties.DataSource = dtProductsLookup;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "LoadProductsLookupAsync", ex);
                alert.goAlert("خطأ في تحميل بيانات المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the input row from the cached catalog when a product is picked: barcode, cost and
        /// sale price, then the unit list. An unknown id or an unloaded catalog leaves the inputs
        /// untouched.
        /// </summary>
        private void LoadProductDetails(int prodId)
        {
            try
            {
                if (dtProductsLookup == null) return;
                DataRow[] rows = dtProductsLookup.Select($"Prod_ID = {prodId}");
                if (rows.Length == 0) return;

                DataRow row = rows[0];
                txtBarcode.Text = row["Barcode"]?.ToString() ?? string.Empty;
                txtBuyPrice.Value = Convert.ToDecimal(row["Buy_Price"]);
                txtSalePrice.Value = Convert.ToDecimal(row["Sale_Price"]);

                string mainUnit = row["Main_UnitName"]?.ToString() ?? "PCS";
                PopulateUnitsCombo(prodId, mainUnit);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "LoadProductDetails", ex);
                alert.goAlert("خطأ في عرض تفاصيل المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Rebuilds the unit choices for one product. The main unit goes first, then any extra
        /// units from Product_Unit that are non-empty and not already listed. Selecting index 0
        /// makes the main unit the default. The query runs synchronously on the UI thread.
        /// </summary>
        private void PopulateUnitsCombo(int prodId, string mainUnit)
        {
            try
            {
                cboUnit.Properties.Items.Clear();
                cboUnit.Properties.Items.Add(mainUnit);

                Dictionary<string, object> prms = new Dictionary<string, object>
                {
                    { "@Prod_ID", prodId }
                };
                DataTable dt = db.GetData("SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID", prms);
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        string unit = row["Unit_Name"]?.ToString();
                        if (!string.IsNullOrEmpty(unit) && !cboUnit.Properties.Items.Contains(unit))
                        {
                            cboUnit.Properties.Items.Add(unit);
                        }
                    }
                }

                if (cboUnit.Properties.Items.Count > 0)
                {
                    cboUnit.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "PopulateUnitsCombo", ex);
                alert.goAlert("خطأ في تعبئة قائمة الوحدات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Matches a scanned barcode against the cached catalog and adds one unit of that product,
        /// in its main unit and at catalog prices. Because lines are merged on product and unit,
        /// scanning the same barcode again increments the existing line instead of adding a new
        /// one.
        /// </summary>
        private async Task HandleBarcodeScanAsync(string barcode)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(barcode)) return;

                if (dtProductsLookup == null || dtProductsLookup.Rows.Count == 0)
                {
                    await LoadProductsLookupAsync();
                }

                // Single quotes are doubled so a barcode that contains one does not break the
                // DataTable filter expression. Only the first match is used.
                DataRow[] rows = dtProductsLookup?.Select($"Barcode = '{barcode.Replace("'", "''")}'");
                if (rows != null && rows.Length > 0)
                {
                    int prodId = Convert.ToInt32(rows[0]["Prod_ID"]);
                    string prodName = rows[0]["Prod_Name"]?.ToString();
                    string unitName = rows[0]["Main_UnitName"]?.ToString() ?? "PCS";
                    decimal buyPrice = Convert.ToDecimal(rows[0]["Buy_Price"]);
                    decimal salePrice = Convert.ToDecimal(rows[0]["Sale_Price"]);

                    AddOrIncrementItem(prodId, rows[0]["Barcode"]?.ToString(), prodName, unitName, 1, buyPrice, salePrice);
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                    // On success the box is cleared and refocused, ready for the next scan. On a
                    // miss the text is selected so the next scan overwrites it.
                    txtBarcode.Text = string.Empty;
                    txtBarcode.Focus();
                }
                else
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    alert.goAlert("لم يتم العثور على صنف بهذا الباركود: " + barcode, "تنبيه", frmAlertNotifications.enmType.warning);
                    txtBarcode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "HandleBarcodeScanAsync", ex);
                alert.goAlert("خطأ في قراءة الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Single merge point for scans, manual entry and Excel import. A line is matched on
        /// Prod_ID together with Unit_Name, so the same product in two units gives two lines. On a
        /// match only the quantity grows, and the totals are recomputed from the prices already on
        /// the line; the prices passed in are not applied.
        /// </summary>
        private void AddOrIncrementItem(int prodId, string barcode, string prodName, string unitName, decimal qty, decimal buyPrice, decimal salePrice)
        {
            try
            {
                DataRow existingRow = dtOpeningItems.AsEnumerable()
                    .FirstOrDefault(r => r.Field<int>("Prod_ID") == prodId && r.Field<string>("Unit_Name") == unitName);

                if (existingRow != null)
                {
                    decimal currentQty = Convert.ToDecimal(existingRow["Entered_Qty"]);
                    existingRow["Entered_Qty"] = currentQty + qty;
                    // Example: a line with quantity 3 and cost price 2.50 that receives one more
                    // unit becomes quantity 4, with Total_Cost 4 × 2.50 = 10.00.
                    existingRow["Total_Cost"] = (currentQty + qty) * Convert.ToDecimal(existingRow["Buy_Price"]);
                    existingRow["Total_Retail"] = (currentQty + qty) * Convert.ToDecimal(existingRow["Sale_Price"]);
                }
                else
                {
                    DataRow newRow = dtOpeningItems.NewRow();
                    // Seq is one more than the current row count, so new lines are numbered 1, 2,
                    // 3 in the order they are added.
                    newRow["Seq"] = dtOpeningItems.Rows.Count + 1;
                    newRow["Prod_ID"] = prodId;
                    newRow["Barcode"] = barcode ?? string.Empty;
                    newRow["Prod_Name"] = prodName ?? string.Empty;
                    newRow["Unit_Name"] = unitName ?? "PCS";
                    // New lines get a factor of 1, so Base_Qty starts equal to the entered
                    // quantity.
                    newRow["Unit_Factor"] = 1.0000m; 
                    newRow["Entered_Qty"] = qty;
                    newRow["Base_Qty"] = qty; 
                    newRow["Buy_Price"] = buyPrice;
                    newRow["Sale_Price"] = salePrice;
                    newRow["Total_Cost"] = qty * buyPrice;
                    newRow["Total_Retail"] = qty * salePrice;
                    newRow["Notes"] = string.Empty;
                    dtOpeningItems.Rows.Add(newRow);
                }

                UpdateSummaryCalculations();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "AddOrIncrementItem", ex);
                alert.goAlert("خطأ في إضافة الصنف للجدول: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds the line from the manual input row. A product must be chosen and the quantity must
        /// be above zero; prices are taken as typed, including zero. After adding, the inputs reset
        /// and focus returns to the barcode box for the next item.
        /// </summary>
        private void AddCurrentInputItem()
        {
            try
            {
                if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value)
                {
                    alert.goAlert("يرجى اختيار الصنف أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                    slkProduct.Focus();
                    return;
                }

                int prodId = Convert.ToInt32(slkProduct.EditValue);
                // The lookup's display text becomes the line's product name.
                string prodName = slkProduct.Text;
                string barcode = txtBarcode.Text.Trim();
                string unitName = cboUnit.Text.Trim();
                decimal qty = txtQty.Value;
                decimal buyPrice = txtBuyPrice.Value;
                decimal salePrice = txtSalePrice.Value;

                if (qty <= 0m)
                {
                    alert.goAlert("الكمية يجب أن تكون أكبر من الصفر.", "تنبيه", frmAlertNotifications.enmType.warning);
                    txtQty.Focus();
                    return;
                }

                AddOrIncrementItem(prodId, barcode, prodName, unitName, qty, buyPrice, salePrice);
                ClearInputFields();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "AddCurrentInputItem", ex);
                alert.goAlert("خطأ في إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Resets the input row to its starting values: quantity 1, zero prices, no product and an
        /// empty unit list.
        /// </summary>
        private void ClearInputFields()
        {
            try
            {
                txtBarcode.Text = string.Empty;
                slkProduct.EditValue = null;
                cboUnit.Properties.Items.Clear();
                txtQty.Value = 1m;
                txtBuyPrice.Value = 0m;
                txtSalePrice.Value = 0m;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "ClearInputFields", ex);
                alert.goAlert("خطأ في مسح حقول الإدخال: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Recomputes a row's derived values after any cell edit: Total_Cost = qty × cost,
        /// Total_Retail = qty × sale, and Base_Qty = qty × Unit_Factor, with a missing factor
        /// counted as 1. Example: quantity 5 at cost 3.50 and sale 5.00 gives 17.50 and 25.00.
        /// Negative row handles, which do not point at data rows, are skipped.
        /// </summary>
        private void GvOpening_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    DataRow row = gvOpening.GetDataRow(e.RowHandle);
                    if (row != null)
                    {
                        decimal qty = Convert.ToDecimal(row["Entered_Qty"]);
                        decimal buyPrice = Convert.ToDecimal(row["Buy_Price"]);
                        decimal salePrice = Convert.ToDecimal(row["Sale_Price"]);

                        row["Total_Cost"] = qty * buyPrice;
                        row["Total_Retail"] = qty * salePrice;
                        row["Base_Qty"] = qty * Convert.ToDecimal(row["Unit_Factor"] == DBNull.Value ? 1 : row["Unit_Factor"]);
                        UpdateSummaryCalculations();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "GvOpening_CellValueChanged", ex);
                alert.goAlert("خطأ في تحديث قيم السطر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Delete removes the focused line only while currentStatus is DRAFT, so a posted session
        /// keeps its lines even if the grid were editable.
        /// </summary>
        private void GvOpening_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete && currentStatus == "DRAFT")
                {
                    int rowHandle = gvOpening.FocusedRowHandle;
                    if (rowHandle >= 0)
                    {
                        gvOpening.DeleteRow(rowHandle);
                        UpdateSummaryCalculations();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "GvOpening_KeyDown", ex);
                alert.goAlert("خطأ في حذف السطر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Recomputes the four card values from dtOpeningItems. It sums Entered_Qty, Total_Cost and
        /// Total_Retail over rows not marked Deleted, and the item card shows the table's row
        /// count. It is called after every change to the lines and at the end of loading.
        /// </summary>
        private void UpdateSummaryCalculations()
        {
            try
            {
                int totalItems = dtOpeningItems.Rows.Count;
                decimal totalQty = 0m;
                decimal totalCost = 0m;
                decimal totalRetail = 0m;

                foreach (DataRow row in dtOpeningItems.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        totalQty += Convert.ToDecimal(row["Entered_Qty"]);
                        totalCost += Convert.ToDecimal(row["Total_Cost"]);
                        totalRetail += Convert.ToDecimal(row["Total_Retail"]);
                    }
                }

                lblItemsValue.Text = totalItems.ToString("N0");
                lblTotalQtyValue.Text = totalQty.ToString("N2");
                lblTotalCostValue.Text = totalCost.ToString("N2");
                lblTotalRetailValue.Text = totalRetail.ToString("N2");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "UpdateSummaryCalculations", ex);
                alert.goAlert("خطأ في تحديث إجماليات النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Records the status in currentStatus and repaints the badge: green for POSTED, amber for
        /// any other value.
        /// </summary>
        private void UpdateStatusBadge(string status)
        {
            try
            {
                currentStatus = status;
                if (status == "POSTED")
                {
                    lblStatusBadge.Text = "معتمد ومرحل (POSTED)";
                    lblStatusBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(209, 250, 229);
                    lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 95, 70);
                }
                else
                {
                    lblStatusBadge.Text = "مسودة قيد التعديل (DRAFT)";
                    lblStatusBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
                    lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(146, 64, 14);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "UpdateStatusBadge", ex);
                alert.goAlert("خطأ في تحديث شارة الحالة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Locks or unlocks every editing path at once: header fields, input row, add, clear, save,
        /// post, import and grid editing. Print, export template, history, new and close stay
        /// enabled, so a posted session can still be printed or replaced by a new one.
        /// </summary>
        private void SetControlsReadOnly(bool isReadOnly)
        {
            try
            {
                slkStore.ReadOnly = isReadOnly;
                dtOpeningDate.ReadOnly = isReadOnly;
                txtNotes.ReadOnly = isReadOnly;
                txtBarcode.ReadOnly = isReadOnly;
                slkProduct.ReadOnly = isReadOnly;
                cboUnit.ReadOnly = isReadOnly;
                txtQty.ReadOnly = isReadOnly;
                txtBuyPrice.ReadOnly = isReadOnly;
                txtSalePrice.ReadOnly = isReadOnly;
                btnAddItem.Enabled = !isReadOnly;
                btnClearLine.Enabled = !isReadOnly;
                btnSaveDraft.Enabled = !isReadOnly;
                btnPost.Enabled = !isReadOnly;
                btnImportExcel.Enabled = !isReadOnly;
                gvOpening.OptionsBehavior.Editable = !isReadOnly;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "SetControlsReadOnly", ex);
                alert.goAlert("خطأ في ضبط صلاحيات الحقول: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Starts a fresh unsaved session. Setting currentOpeningID to 0 makes the next save create
        /// a new record. The badge, read-only state and cards are reset to match an empty draft,
        /// and the selected store is kept.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                currentOpeningID = 0;
                txtOpeningID.Text = "تلقائي (جديد)";
                dtOpeningDate.DateTime = DateTime.Now;
                txtNotes.Text = string.Empty;
                dtOpeningItems.Clear();
                ClearInputFields();
                UpdateStatusBadge("DRAFT");
                SetControlsReadOnly(false);
                UpdateSummaryCalculations();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "ResetForm", ex);
                alert.goAlert("خطأ في إعادة ضبط النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Loads a saved session through dbo.sp_OpeningBalance_GetById, which is read as a header
        /// table first and a lines table second. The database call runs on a worker thread, and the
        /// controls are updated after the await. If no header row comes back, the form is left as
        /// it was.
        /// </summary>
        public async Task LoadOpeningBalanceSessionAsync(long openingId)
        {
            try
            {
                var parameters = new[] { new SqlParameter("@Opening_ID", openingId) };
                // SqlDataAdapter.Fill opens and closes the connection itself, so no explicit Open
                // is needed here.
                DataSet ds = await Task.Run(() =>
                {
                    using (var sqlCon = new SqlConnection(Database.getConnectionString()))
                    using (var cmd = new SqlCommand("dbo.sp_OpeningBalance_GetById", sqlCon))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddRange(parameters);
                        using (var adp = new SqlDataAdapter(cmd))
                        {
                            var dData = new DataSet();
                            adp.Fill(dData);
                            return dData;
                        }
                    }
                });

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow header = ds.Tables[0].Rows[0];
                    currentOpeningID = Convert.ToInt64(header["Opening_ID"]);
                    txtOpeningID.Text = currentOpeningID.ToString();
                    slkStore.EditValue = header["Store_ID"];
                    dtOpeningDate.DateTime = Convert.ToDateTime(header["Opening_Date"]);
                    txtNotes.Text = header["Notes"]?.ToString() ?? string.Empty;
                    string status = header["Status"]?.ToString() ?? "DRAFT";
                    UpdateStatusBadge(status);

                    dtOpeningItems.Clear();
                    if (ds.Tables.Count > 1)
                    {
                        // Seq is renumbered from 1 in the order the rows arrive rather than taken
                        // from the stored data.
                        int seq = 1;
                        foreach (DataRow row in ds.Tables[1].Rows)
                        {
                            DataRow newRow = dtOpeningItems.NewRow();
                            newRow["Seq"] = seq++;
                            newRow["Prod_ID"] = row["Prod_ID"];
                            newRow["Barcode"] = row["Barcode"];
                            newRow["Prod_Name"] = row["Prod_Name"];
                            newRow["Unit_Name"] = row["Unit_Name"];
                            newRow["Unit_Factor"] = row["Unit_Factor"];
                            newRow["Entered_Qty"] = row["Entered_Qty"];
                            newRow["Base_Qty"] = row["Base_Qty"];
                            newRow["Buy_Price"] = row["Buy_Price"];
                            newRow["Sale_Price"] = row["Sale_Price"];
                            newRow["Total_Cost"] = row["Total_Cost"];
                            newRow["Total_Retail"] = row["Total_Retail"];
                            newRow["Notes"] = row["Notes"];
                            dtOpeningItems.Rows.Add(newRow);
                        }
                    }

                    // A posted session opens read-only; any other status stays editable.
                    SetControlsReadOnly(status == "POSTED");
                    UpdateSummaryCalculations();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "LoadOpeningBalanceSessionAsync", ex);
                alert.goAlert("خطأ في تحميل بيانات الجلسة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Saves the lines through dbo.sp_ProcessOpeningBalance, either as a draft or as a final
        /// posting. Checks run first: a store must be chosen, the grid must have lines, and posting
        /// needs a Yes on the confirmation box. The save and post buttons are disabled while the
        /// save runs, so a second click cannot start a parallel save.
        /// </summary>
        private async Task SaveOpeningBalanceAsync(bool isDraft)
        {
            if (slkStore.EditValue == null || slkStore.EditValue == DBNull.Value)
            {
                alert.goAlert("يرجى تحديد المستودع أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                slkStore.Focus();
                return;
            }

            if (dtOpeningItems.Rows.Count == 0)
            {
                alert.goAlert("يرجى إضافة أصناف إلى جدول بضاعة أول المدة.", "تنبيه", frmAlertNotifications.enmType.warning);
                txtBarcode.Focus();
                return;
            }

            if (!isDraft)
            {
                if (XtraMessageBox.Show(
                    "هل أنت متأكد من اعتماد وترحيل بضاعة أول المدة؟\nسيتم تحديث أرصدة المستودع والمنتجات نهائياً ولا يمكن التراجع بعد الاعتماد.",
                    "تأكيد الاعتماد والترحيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                btnSaveDraft.Enabled = false;
                btnPost.Enabled = false;
                // The detail table is sent as a table-valued parameter of type
                // dbo.OpeningBalanceDetailType. Its columns are matched by position, so the order
                // Seq, Prod_ID, Unit_Name, Qty, Buy_Price, Sale_Price, Notes must match the type.
                // Totals, Base_Qty and Unit_Factor are not sent.
                DataTable dtTypes = new DataTable();
                dtTypes.Columns.Add("Seq", typeof(int));
                dtTypes.Columns.Add("Prod_ID", typeof(int));
                dtTypes.Columns.Add("Unit_Name", typeof(string));
                dtTypes.Columns.Add("Qty", typeof(decimal));
                dtTypes.Columns.Add("Buy_Price", typeof(decimal));
                dtTypes.Columns.Add("Sale_Price", typeof(decimal));
                dtTypes.Columns.Add("Notes", typeof(string));

                // Lines are renumbered from 1 here and deleted rows are skipped, so gaps in the
                // grid's Seq values do not reach the database.
                int seq = 1;
                foreach (DataRow row in dtOpeningItems.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        dtTypes.Rows.Add(
                            seq++,
                            Convert.ToInt32(row["Prod_ID"]),
                            row["Unit_Name"]?.ToString() ?? "PCS",
                            Convert.ToDecimal(row["Entered_Qty"]),
                            Convert.ToDecimal(row["Buy_Price"]),
                            Convert.ToDecimal(row["Sale_Price"]),
                            row["Notes"]?.ToString() ?? string.Empty
                        );
                    }
                }

                int storeId = Convert.ToInt32(slkStore.EditValue);
                // When the lookup gives zero or less, the fixed id 101 is sent instead, so the
                // procedure never receives a non-positive @User_ID.
                int userId = clsFillData.GetUserID(clsFillData.GetUser());
                if (userId <= 0) userId = 101;
                string notes = txtNotes.Text.Trim();

                // InputOutput parameter: DBNull asks the procedure for a new session, an existing
                // id updates that session, and in both cases the procedure's id is read back after
                // the call.
                var pOpeningId = new SqlParameter("@Opening_ID", SqlDbType.BigInt) { Direction = ParameterDirection.InputOutput, Value = currentOpeningID > 0 ? (object)currentOpeningID : DBNull.Value };
                var parameters = new[]
                {
                    pOpeningId,
                    new SqlParameter("@Opening_Date", dtOpeningDate.DateTime),
                    new SqlParameter("@Store_ID", storeId),
                    new SqlParameter("@User_ID", userId),
                    new SqlParameter("@IsDraft", isDraft),
                    new SqlParameter("@Notes", string.IsNullOrEmpty(notes) ? (object)DBNull.Value : notes),
                    new SqlParameter("@Details", SqlDbType.Structured) { TypeName = "dbo.OpeningBalanceDetailType", Value = dtTypes }
                };

                // The call runs on a worker thread with its own connection, which keeps the UI
                // responsive. The parameters built above are attached inside that thread.
                await Task.Run(() =>
                {
                    using (var sqlCon = new SqlConnection(Database.getConnectionString()))
                    using (var cmd = new SqlCommand("dbo.sp_ProcessOpeningBalance", sqlCon))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddRange(parameters);
                        sqlCon.Open();
                        cmd.ExecuteNonQuery();
                    }
                });

                // Read only after the await, once the command has finished and the output value is
                // set. If the call throws, this step is skipped and currentOpeningID keeps its
                // earlier value.
                currentOpeningID = Convert.ToInt64(pOpeningId.Value);
                txtOpeningID.Text = currentOpeningID.ToString();

                if (isDraft)
                {
                    UpdateStatusBadge("DRAFT");
                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert("تم حفظ المسودة بنجاح (رقم الجلسة: " + currentOpeningID.ToString() + ")", "تم الحفظ", frmAlertNotifications.enmType.success);
                }
                else
                {
                    UpdateStatusBadge("POSTED");
                    SetControlsReadOnly(true);
                    SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                    alert.goAlert("تم ترحيل واعتماد بضاعة أول المدة وتحديث الأرصدة بنجاح!", "تم الترحيل", frmAlertNotifications.enmType.success);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "SaveOpeningBalanceAsync", ex);
                alert.goAlert("خطأ أثناء حفظ بضاعة أول المدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The buttons come back only when the session is not posted. A successful post
                // leaves them disabled, and a failed post lets the user retry.
                if (currentStatus != "POSTED")
                {
                    btnSaveDraft.Enabled = true;
                    btnPost.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shows a print preview of the saved session. The report loads its data from the database
        /// by id, so it reflects the last save, not unsaved edits in the grid. An unsaved session
        /// is refused.
        /// </summary>
        private void PrintOpeningBalanceReport()
        {
            try
            {
                if (currentOpeningID <= 0)
                {
                    alert.goAlert("يرجى حفظ الجلسة أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                rptOpeningBalance report = new rptOpeningBalance();
                report.LoadData(currentOpeningID);

                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                printTool.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "PrintOpeningBalanceReport", ex);
                alert.goAlert("خطأ في طباعة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Imports lines from the first worksheet of an .xlsx or .xls file, skipping its header
        /// row. Columns are read by position: barcode, name, unit, quantity, cost price and sale
        /// price, the layout that ExportExcelTemplate writes. Each row that matches a product is
        /// merged into the grid through AddOrIncrementItem. Rows that match nothing are skipped
        /// silently and not counted.
        /// </summary>
        private async Task ImportFromExcelAsync()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "ملفات إكسل (*.xlsx;*.xls)|*.xlsx;*.xls";
                openFileDialog.Title = "اختر ملف إكسل لاستيراد بضاعة أول المدة";
                
                if (openFileDialog.ShowDialog() != DialogResult.OK) return;

                int importedCount = 0;
                using (var stream = System.IO.File.Open(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                {
                    var result = reader.AsDataSet(new ExcelDataReader.ExcelDataSetConfiguration()
                    {
                        ConfigureDataTable = _ => new ExcelDataReader.ExcelDataTableConfiguration()
                        {
                            UseHeaderRow = true
                        }
                    });

                    if (result.Tables.Count > 0)
                    {
                        DataTable table = result.Tables[0];
                        if (dtProductsLookup == null || dtProductsLookup.Rows.Count == 0)
                        {
                            await LoadProductsLookupAsync();
                        }

                        foreach (DataRow row in table.Rows)
                        {
                            string barcode = row[0]?.ToString()?.Trim();
                            string prodName = row.Table.Columns.Count > 1 ? row[1]?.ToString()?.Trim() : string.Empty;
                            string unitName = row.Table.Columns.Count > 2 ? row[2]?.ToString()?.Trim() : "PCS";
                            decimal qty = 1m;
                            decimal buyPrice = 0m;
                            decimal salePrice = 0m;

                            // A failed parse leaves the out value at 0, so an empty or non-numeric
                            // quantity becomes 1 below, and empty prices fall back to catalog
                            // prices. Example: a row with quantity text abc and blank prices
                            // imports as 1 unit at the product's catalog cost and sale price.
                            if (row.Table.Columns.Count > 3) decimal.TryParse(row[3]?.ToString(), out qty);
                            if (row.Table.Columns.Count > 4) decimal.TryParse(row[4]?.ToString(), out buyPrice);
                            if (row.Table.Columns.Count > 5) decimal.TryParse(row[5]?.ToString(), out salePrice);

                            if (qty <= 0) qty = 1m;

                            DataRow[] lookupRows = null;
                            // The product is found by exact barcode first and, only if that finds
                            // nothing, by exact product name. The first match wins.
                            if (!string.IsNullOrEmpty(barcode))
                            {
                                lookupRows = dtProductsLookup.Select($"Barcode = '{barcode.Replace("'", "''")}'");
                            }
                            if ((lookupRows == null || lookupRows.Length == 0) && !string.IsNullOrEmpty(prodName))
                            {
                                lookupRows = dtProductsLookup.Select($"Prod_Name = '{prodName.Replace("'", "''")}'");
                            }

                            if (lookupRows != null && lookupRows.Length > 0)
                            {
                                int prodId = Convert.ToInt32(lookupRows[0]["Prod_ID"]);
                                string finalBarcode = lookupRows[0]["Barcode"]?.ToString();
                                string finalName = lookupRows[0]["Prod_Name"]?.ToString();
                                // Zero or negative prices in the file are replaced by the catalog
                                // prices; positive prices from the file are kept.
                                if (buyPrice <= 0) buyPrice = Convert.ToDecimal(lookupRows[0]["Buy_Price"]);
                                if (salePrice <= 0) salePrice = Convert.ToDecimal(lookupRows[0]["Sale_Price"]);

                                AddOrIncrementItem(prodId, finalBarcode, finalName, unitName, qty, buyPrice, salePrice);
                                importedCount++;
                            }
                        }
                    }
                }
                alert.goAlert($"تم استيراد {importedCount} صنف بنجاح من ملف الإكسل!", "تم الاستيراد", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "ImportFromExcelAsync", ex);
                alert.goAlert("خطأ أثناء قراءة ملف الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Writes a blank import template with the six columns that ImportFromExcelAsync reads by
        /// position, plus two sample rows. The permission check runs before anything else, so a
        /// user without permission sees no file dialog.
        /// </summary>
        private void ExportExcelTemplate()
        {
            if (!clsFillData.CheckExcelExportPermission()) return;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                saveFileDialog.FileName = "OpeningBalance_Template.xlsx";
                saveFileDialog.Title = "حفظ نموذج استيراد بضاعة أول المدة";
                
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                DataTable dtTemplate = new DataTable();
                dtTemplate.Columns.Add("الباركود (Barcode)");
                dtTemplate.Columns.Add("اسم الصنف (Product Name)");
                dtTemplate.Columns.Add("الوحدة (Unit)");
                dtTemplate.Columns.Add("الكمية (Quantity)");
                dtTemplate.Columns.Add("سعر التكلفة (Cost Price)");
                dtTemplate.Columns.Add("سعر البيع (Sale Price)");

                dtTemplate.Rows.Add("10001", "عصير برتقال 1 لتر", "PCS", "50", "3.50", "5.00");
                dtTemplate.Rows.Add("10002", "أرز بسمتي 5 كجم", "PCS", "20", "25.00", "32.00");

                // A grid that is never shown is used only to export the table to .xlsx. It gets
                // its own BindingContext because it sits on no form, and ForceInitialize followed
                // by PopulateColumns creates columns from the data before the export. Both objects
                // are disposed afterwards.
                using (DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl())
                using (DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid))
                {
                    tempGrid.MainView = tempView;
                    tempGrid.BindingContext = new BindingContext();
                    tempGrid.DataSource = dtTemplate;
                    tempGrid.ForceInitialize();
                    tempView.PopulateColumns();
                    tempView.ExportToXlsx(saveFileDialog.FileName);
                }

                alert.goAlert("تم تصدير نموذج الإكسل بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "ExportExcelTemplate", ex);
                alert.goAlert("خطأ في تصدير النموذج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the history list as a new window on each click. It is given this form's MDI
        /// parent, so it opens in the same container as this form when there is one.
        /// </summary>
        private void OpenHistoryForm()
        {
            try
            {
                frmOpeningBalanceHistory histForm = new frmOpeningBalanceHistory();
                histForm.MdiParent = this.MdiParent;
                histForm.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmOpeningBalance", "OpenHistoryForm", ex);
                alert.goAlert("خطأ في فتح سجل بضاعة أول المدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
