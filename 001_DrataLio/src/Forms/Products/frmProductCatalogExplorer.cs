/*
 * Shows the product catalogue as a filterable grid with four summary cards for item count, cost,
 * wholesale value and retail value of stock. On load it fills the currency, main-group and
 * sub-group lookups, then runs one SQL query that multiplies every price by the selected currency
 * factor and keeps the rows in _dtProducts. Group, stock and text filters never go back to the
 * database: ApplyClientFilter builds a DataView row filter over _dtProducts, rebinds the grid and
 * recomputes the card totals from the visible rows. Changing currency or pressing refresh runs the
 * query again, and row actions open editors, barcode and unit dialogs, exports or a print preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms.Products
{
    public class frmProductCatalogExplorer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access helper whose GetDataAsync runs the lookup queries and the product query; the
        /// form uses this one instance for all of them.
        /// </summary>
        private readonly Database _db = new Database();
        /// <summary>
        /// Shows the success, warning and error notifications raised by loads, permission checks
        /// and exports.
        /// </summary>
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Full, unfiltered product result of the last LoadProductsAsync. Each filter builds a
        /// fresh DataView over it, so it should be replaced only by a new query result and never by
        /// a filtered copy.
        /// </summary>
        private DataTable _dtProducts = new DataTable();
        /// <summary>
        /// Set while the Load handler fills the lookups, so the EditValue assignments made by the
        /// loaders don't fire product reloads or filters against a table that is still empty.
        /// </summary>
        private bool _isInitializing = false;

        #region Constructor & Setup
        public frmProductCatalogExplorer()
        {
            // Runs first because the styling and event wiring below read designer-created controls
            // that exist only after this call.
            InitializeComponent();

            // Setup modern UI styling
            SetupModernUiStyling();

            // Wire up all events programmatically to follow architecture
            RegisterEventHandlers();
        }

        /// <summary>
        /// Card styling comes before ApplyControlAppearances. That pass skips the card labels by
        /// name, so the fonts and colours set here survive it.
        /// </summary>
        private void SetupModernUiStyling()
        {
            // Setup modern KPI cards
            SetupModernKpiCards();

            // Apply fonts to controls
            ApplyControlAppearances(this);

            // Apply grid appearances
            ApplyGridAppearances(gridViewProducts);
        }

        private void RegisterEventHandlers()
        {
            Load += frmProductCatalogExplorer_Load;
            // Cards are positioned on Shown and on every resize of panelCards, because their width
            // comes from the panel's final client width rather than the designer's fixed 300-pixel
            // cards.
            Shown += (s, e) => LayoutCards();
            panelCards.Resize += (s, e) => LayoutCards();

            // Refresh runs the full SQL query again, picking up database changes; the current
            // filters are reapplied by the ApplyClientFilter call at the end of that load.
            btnRefresh.Click += async (s, e) => await LoadProductsAsync();

            // Combos
            cbxCurrency.EditValueChanged += async (s, e) =>
            {
                // Currency is the only selection that goes back to the server, because the price
                // conversion happens inside the SQL. The factor text is updated first so it
                // matches the rows about to load.
                if (!_isInitializing)
                {
                    UpdateCurrencyFactor();
                    await LoadProductsAsync();
                }
            };

            cbxMainGroup.EditValueChanged += async (s, e) =>
            {
                if (!_isInitializing)
                {
                    // Sub-groups are reloaded for the new main group before filtering, which
                    // resets cbxSubGroup to its 0 row. Without this, a sub-group id from the
                    // previous main group could stay in the filter and match nothing.
                    await LoadSubGroupsAsync();
                    ApplyClientFilter();
                }
            };

            cbxSubGroup.EditValueChanged += (s, e) =>
            {
                // Sub-group, stock and search changes only filter the loaded table again; no query
                // is issued.
                if (!_isInitializing) ApplyClientFilter();
            };

            cbxStockFilter.SelectedIndexChanged += (s, e) =>
            {
                if (!_isInitializing) ApplyClientFilter();
            };

            txtSearch.EditValueChanged += (s, e) =>
            {
                if (!_isInitializing) ApplyClientFilter();
            };

            // Export/Print
            btnExportExcel.Click += btnExportExcel_Click;
            btnExportPdf.Click += btnExportPdf_Click;
            btnPrint.Click += btnPrint_Click;

            // Grid Events
            gridViewProducts.RowCellStyle += gridViewProducts_RowCellStyle;
            gridViewProducts.DoubleClick += gridViewProducts_DoubleClick; // Double-click to edit
            // The context menu is built on each right-click inside PopupMenuShowing rather than
            // kept in a field, so it carries the id of the row focused at that moment.
            gridViewProducts.PopupMenuShowing += gridViewProducts_PopupMenuShowing;
        }

        /// <summary>
        /// The load order matters. Currencies come first so LoadProductsAsync can read a selected
        /// currency row. Main groups come before sub-groups because LoadSubGroupsAsync reads
        /// cbxMainGroup.EditValue, which LoadMainGroupsAsync sets to 0.
        /// </summary>
        private async void frmProductCatalogExplorer_Load(object sender, EventArgs e)
        {
            try
            {
                _isInitializing = true;

                await LoadCurrenciesAsync();
                await LoadMainGroupsAsync();
                await LoadSubGroupsAsync();

                // Cleared before loading products so that later user changes to the combos and
                // search box reach their handlers; ApplyClientFilter itself does not check the
                // flag.
                _isInitializing = false;

                await LoadProductsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(frmProductCatalogExplorer_Load), ex);
                // A failure in any of the four loads is logged and shown once as an error alert,
                // and the form stays open with whatever was loaded before the failure.
                _alert.goAlert($"فشل تحميل بيانات مستكشف المنتجات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Cards & UI Styling
        /// <summary>
        /// Each card receives a start and an end colour for its horizontal gradient, a light tint
        /// for its title and white for its value.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // Clean background for panel container
            panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            panelCards.Appearance.Options.UseBackColor = true;

            // Setup individual gradient cards
            SetupCardGradient(pnlCardCount, Color.FromArgb(79, 70, 229), Color.FromArgb(55, 48, 163), lblCountTitle, Color.FromArgb(224, 231, 255), "📦 إجمالي الأصناف والكميات", lblCountValue, Color.White);
            SetupCardGradient(pnlCardCost, Color.FromArgb(13, 148, 136), Color.FromArgb(15, 118, 110), lblCostTitle, Color.FromArgb(204, 251, 241), "💰 إجمالي التكلفة بالمخزون", lblCostValue, Color.White);
            SetupCardGradient(pnlCardWholesale, Color.FromArgb(245, 158, 11), Color.FromArgb(217, 119, 6), lblWholesaleTitle, Color.FromArgb(254, 243, 199), "🏢 القيمة بسعر بيع الجملة", lblWholesaleValue, Color.White);
            SetupCardGradient(pnlCardRetail, Color.FromArgb(16, 185, 129), Color.FromArgb(4, 120, 87), lblRetailTitle, Color.FromArgb(209, 250, 229), "🛍️ القيمة بسعر بيع التجزئة", lblRetailValue, Color.White);
        }

        /// <summary>
        /// Styles one KPI card. The flat BackColor is set to the gradient's start colour, so the
        /// area outside the rounded path is filled with that colour. Both labels get transparent
        /// backgrounds so the painted gradient shows through them.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color colorStart, Color colorEnd, LabelControl lblTitle, Color titleColor, string titleText, LabelControl lblValue, Color valueColor)
        {
            try
            {
                card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                card.Appearance.BackColor = colorStart;
                card.Appearance.Options.UseBackColor = true;

                // Configure labels
                lblTitle.Text = titleText;
                lblTitle.Appearance.BackColor = Color.Transparent;
                lblTitle.Appearance.ForeColor = titleColor;
                lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
                lblTitle.Appearance.Options.UseBackColor = true;
                lblTitle.Appearance.Options.UseForeColor = true;
                lblTitle.Appearance.Options.UseFont = true;

                lblValue.Appearance.BackColor = Color.Transparent;
                lblValue.Appearance.ForeColor = valueColor;
                lblValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
                lblValue.Appearance.Options.UseBackColor = true;
                lblValue.Appearance.Options.UseForeColor = true;
                lblValue.Appearance.Options.UseFont = true;

                // Because the gradient is drawn in Paint, it is redrawn on every repaint,
                // including after LayoutCards resizes the card.
                card.Paint += (s, e) =>
                {
                    var rect = card.ClientRectangle;
                    // LinearGradientBrush throws on an empty rectangle, so a collapsed card skips
                    // painting.
                    if (rect.Width <= 0 || rect.Height <= 0) return;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // Radius 8 gives 16-pixel corner arcs. The pen is white at alpha 45, which
                    // draws a faint highlight edge over the gradient. The path, brush and pen are
                    // disposed at the end of each paint.
                    using (var path = GetRoundedRect(rect, 8))
                    using (var brush = new LinearGradientBrush(rect, colorStart, colorEnd, LinearGradientMode.Horizontal))
                    using (var p = new Pen(Color.FromArgb(45, 255, 255, 255), 1f))
                    {
                        e.Graphics.FillPath(brush, path);
                        e.Graphics.DrawPath(p, path);
                    }
                };
            }
            catch (Exception ex)
            {
                // Styling failures are only logged, and the card keeps its designer look.
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(SetupCardGradient), ex);
            }
        }

        /// <summary>
        /// Traces a rounded rectangle clockwise from the top-left corner. It places a quarter arc
        /// of diameter × diameter in each corner; GraphicsPath adds the straight edges between
        /// consecutive arcs, and the figure is then closed. For radius 8 on a 306×60 card at the
        /// origin, the arcs sit at x 0 and 290 and at y 0 and 44. A radius of zero or less returns
        /// the plain rectangle. The caller owns and disposes the returned path.
        /// </summary>
        private GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            var path = new GraphicsPath();
            if (radius <= 0) { path.AddRectangle(bounds); return path; }
            int diameter = radius * 2;
            var arc = new Rectangle(bounds.Location, new Size(diameter, diameter));
            path.AddArc(arc, 180, 90);
            arc.X = bounds.Right - diameter; path.AddArc(arc, 270, 90);
            arc.Y = bounds.Bottom - diameter; path.AddArc(arc, 0, 90);
            arc.X = bounds.Left; path.AddArc(arc, 90, 90);
            path.CloseFigure(); return path;
        }

        /// <summary>
        /// Places the four cards at increasing x with 12 px side padding and 10 px gaps. They share
        /// the width equally but are never narrower than 180 px or shorter than 50 px. Example: a
        /// 1280×76 panel gives w = 1256, cardW = (1256 − 30) / 4 = 306 by integer division, cardH =
        /// 60, and x positions 12, 328, 644 and 960. Below 774 px of panel width the 180 px minimum
        /// takes over, and the later cards run past the right edge.
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                int padding = 12;
                int gap = 10;
                int w = panelCards.ClientSize.Width - padding * 2;
                // Returns early until a layout pass gives the panel a usable width, leaving the
                // designer positions in place.
                if (w <= 0) return;

                int cardW = Math.Max(180, (w - (gap * 3)) / 4);
                int cardH = Math.Max(50, panelCards.ClientSize.Height - 16);

                int top = 8;
                int x = padding;
                pnlCardCount.SetBounds(x, top, cardW, cardH); x += cardW + gap;
                pnlCardCost.SetBounds(x, top, cardW, cardH); x += cardW + gap;
                pnlCardWholesale.SetBounds(x, top, cardW, cardH); x += cardW + gap;
                pnlCardRetail.SetBounds(x, top, cardW, cardH);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(LayoutCards), ex);
            }
        }

        /// <summary>
        /// Walks the control tree recursively. Editors get a regular font and a HotTrack focus
        /// style, drop-down editors get a matching list font, and the remaining labels get a bold
        /// dark style. Each call creates its own regular and bold font pair and shares it across
        /// the controls at that level of the walk.
        /// </summary>
        private void ApplyControlAppearances(Control parent)
        {
            try
            {
                Font ctrlFont = new Font("29LT Bukra", 8.5f);
                Font ctrlFontBold = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl is BaseEdit edit)
                    {
                        edit.Properties.Appearance.Font = ctrlFont;
                        edit.Properties.Appearance.Options.UseFont = true;
                        edit.Properties.AppearanceFocused.Font = ctrlFontBold;
                        edit.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
                        edit.Properties.AppearanceFocused.ForeColor = Color.White;
                        edit.Properties.AppearanceFocused.Options.UseFont = true;
                        edit.Properties.AppearanceFocused.Options.UseBackColor = true;
                        edit.Properties.AppearanceFocused.Options.UseForeColor = true;

                        // LookUpEdit styles its drop-down list and header directly. A
                        // SearchLookUpEdit's header belongs to its popup GridView, so it is
                        // reached through PopupView instead.
                        if (ctrl is LookUpEdit lookUp)
                        {
                            lookUp.Properties.AppearanceDropDown.Font = ctrlFont;
                            lookUp.Properties.AppearanceDropDown.Options.UseFont = true;
                            lookUp.Properties.AppearanceDropDownHeader.Font = ctrlFontBold;
                            lookUp.Properties.AppearanceDropDownHeader.ForeColor = Color.DarkSlateGray;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseFont = true;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseForeColor = true;
                        }
                        else if (ctrl is SearchLookUpEdit searchLookUp)
                        {
                            searchLookUp.Properties.AppearanceDropDown.Font = ctrlFont;
                            searchLookUp.Properties.AppearanceDropDown.Options.UseFont = true;
                            if (searchLookUp.Properties.PopupView is GridView popupView)
                            {
                                popupView.Appearance.HeaderPanel.Font = ctrlFontBold;
                                popupView.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                                popupView.Appearance.HeaderPanel.Options.UseFont = true;
                                popupView.Appearance.HeaderPanel.Options.UseForeColor = true;
                            }
                        }
                        else if (ctrl is ComboBoxEdit comboBox)
                        {
                            comboBox.Properties.AppearanceDropDown.Font = ctrlFont;
                            comboBox.Properties.AppearanceDropDown.Options.UseFont = true;
                        }
                    }
                    else if (ctrl is LabelControl lbl)
                    {
                        // The card labels are skipped by name because SetupCardGradient gave them
                        // their own fonts and colours. Renaming one of them in the designer would
                        // let this pass overwrite its style.
                        if (lbl.Name != "lblCountValue" && lbl.Name != "lblCostValue" && lbl.Name != "lblWholesaleValue" && lbl.Name != "lblRetailValue"
                            && lbl.Name != "lblCountTitle" && lbl.Name != "lblCostTitle" && lbl.Name != "lblWholesaleTitle" && lbl.Name != "lblRetailTitle")
                        {
                            lbl.Appearance.Font = ctrlFontBold;
                            lbl.Appearance.ForeColor = Color.DarkSlateGray;
                            lbl.Appearance.Options.UseFont = true;
                            lbl.Appearance.Options.UseForeColor = true;
                        }
                    }

                    // Grids are not walked into; their look comes from ApplyGridAppearances.
                    if (ctrl.HasChildren && !(ctrl is GridControl))
                    {
                        ApplyControlAppearances(ctrl);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(ApplyControlAppearances), ex);
            }
        }

        /// <summary>
        /// Sets the product grid's fonts and colours by region. Headers and footer are bold,
        /// focused and selected rows and the focused cell get a HotTrack highlight with white text,
        /// and even rows get a pale tint once EnableAppearanceEvenRow is on. A null view is
        /// ignored.
        /// </summary>
        private void ApplyGridAppearances(GridView view)
        {
            if (view == null) return;
            try
            {
                Font cFont = new Font("29LT Bukra", 8.5f);
                Font cFontBold = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                view.Appearance.HeaderPanel.Font = cFontBold;
                view.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.HeaderPanel.Options.UseFont = true;
                view.Appearance.HeaderPanel.Options.UseForeColor = true;

                view.Appearance.Row.Font = cFont;
                view.Appearance.Row.Options.UseFont = true;

                view.Appearance.FocusedRow.Font = cFontBold;
                view.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedRow.ForeColor = Color.White;
                view.Appearance.FocusedRow.Options.UseFont = true;
                view.Appearance.FocusedRow.Options.UseBackColor = true;
                view.Appearance.FocusedRow.Options.UseForeColor = true;

                view.Appearance.SelectedRow.Font = cFontBold;
                view.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.SelectedRow.ForeColor = Color.White;
                view.Appearance.SelectedRow.Options.UseFont = true;
                view.Appearance.SelectedRow.Options.UseBackColor = true;
                view.Appearance.SelectedRow.Options.UseForeColor = true;

                view.Appearance.FocusedCell.Font = cFontBold;
                view.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedCell.ForeColor = Color.White;
                view.Appearance.FocusedCell.Options.UseFont = true;
                view.Appearance.FocusedCell.Options.UseBackColor = true;
                view.Appearance.FocusedCell.Options.UseForeColor = true;

                // The footer, which shows the quantity and valuation sums defined in
                // InitializeComponent, gets a slightly larger 9-point font.
                view.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
                view.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.FooterPanel.Options.UseFont = true;
                view.Appearance.FooterPanel.Options.UseForeColor = true;

                view.Appearance.GroupPanel.Font = cFont;
                view.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.GroupPanel.Options.UseFont = true;
                view.Appearance.GroupPanel.Options.UseForeColor = true;

                view.Appearance.GroupRow.Font = cFontBold;
                view.Appearance.GroupRow.Options.UseFont = true;

                view.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
                view.Appearance.EvenRow.Options.UseBackColor = true;
                view.OptionsView.EnableAppearanceEvenRow = true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(ApplyGridAppearances), ex);
            }
        }
        #endregion

        #region Data Loading Methods
        /// <summary>
        /// Fills the currency lookup ordered by Curr_ID, selects the first row and shows its factor
        /// with three decimals. When the query returns no rows, the lookup gets no data and
        /// LoadProductsAsync falls back to a factor of 1. The EditValue assignment happens while
        /// _isInitializing is true, so it does not start a product load.
        /// </summary>
        private async Task LoadCurrenciesAsync()
        {
            string sql = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM dbo.Currency ORDER BY Curr_ID ASC";
            DataTable dt = await _db.GetDataAsync(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                cbxCurrency.Properties.DataSource = dt;
                cbxCurrency.Properties.ValueMember = "Curr_ID";
                cbxCurrency.Properties.DisplayMember = "Curr_Name";
                cbxCurrency.Properties.Columns.Clear();
                cbxCurrency.Properties.Columns.Add(new LookUpColumnInfo("Curr_Name", "العملة"));
                // The factor column shows three decimals (N3), the same format used for txtFactor.
                cbxCurrency.Properties.Columns.Add(new LookUpColumnInfo("Curr_Factor", "المعامل", 40, FormatType.Numeric, "N3", true, HorzAlignment.Center));
                cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                txtFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Copies the selected currency's factor into txtFactor for display; LoadProductsAsync
        /// reads it from the selected row. If nothing is selected, the text is left unchanged.
        /// </summary>
        private void UpdateCurrencyFactor()
        {
            if (cbxCurrency.GetSelectedDataRow() is DataRowView row)
            {
                txtFactor.Text = Convert.ToDecimal(row["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Loads main groups sorted by name and inserts a synthetic row with Group_ID 0 at the top.
        /// ApplyClientFilter and LoadSubGroupsAsync both treat 0 as no restriction. A null result
        /// leaves the lookup unchanged.
        /// </summary>
        private async Task LoadMainGroupsAsync()
        {
            string sql = "SELECT Group_ID, Group_Name FROM dbo.Items_Group ORDER BY Group_Name ASC";
            DataTable dt = await _db.GetDataAsync(sql);
            if (dt != null)
            {
                DataRow allRow = dt.NewRow();
                allRow["Group_ID"] = 0;
                allRow["Group_Name"] = "--- كل المجموعات ---";
                dt.Rows.InsertAt(allRow, 0);

                cbxMainGroup.Properties.DataSource = dt;
                cbxMainGroup.Properties.ValueMember = "Group_ID";
                cbxMainGroup.Properties.DisplayMember = "Group_Name";
                // Selecting 0 starts the form on all groups. LoadSubGroupsAsync, called next by
                // the Load handler, reads this value.
                cbxMainGroup.EditValue = 0;
            }
        }

        private async Task LoadSubGroupsAsync()
        {
            int mainId = 0;
            if (cbxMainGroup.EditValue != null && int.TryParse(cbxMainGroup.EditValue.ToString(), out int parsedMainId))
            {
                mainId = parsedMainId;
            }

            string sql = mainId > 0
                ? "SELECT Group_ID, Group_Name FROM dbo.Items_SupGroup WHERE MainGroupID = @MainID ORDER BY Group_Name ASC"
                : "SELECT Group_ID, Group_Name FROM dbo.Items_SupGroup ORDER BY Group_Name ASC";

            var ps = new Dictionary<string, object>();
            if (mainId > 0) ps.Add("@MainID", mainId);

            DataTable dt = await _db.GetDataAsync(sql, ps);
            if (dt != null)
            {
                DataRow allRow = dt.NewRow();
                allRow["Group_ID"] = 0;
                allRow["Group_Name"] = "--- كل الفروع ---";
                dt.Rows.InsertAt(allRow, 0);

                cbxSubGroup.Properties.DataSource = dt;
                cbxSubGroup.Properties.ValueMember = "Group_ID";
                cbxSubGroup.Properties.DisplayMember = "Group_Name";
                // The reset to 0 also runs after each main-group change, so the sub-group filter
                // starts from all sub-groups of the new main group.
                cbxSubGroup.EditValue = 0;
            }
        }

        /// <summary>
        /// Queries every product again, with prices and stock valuations multiplied by the currency
        /// factor in SQL. The fresh table then goes to ApplyClientFilter so the current filters and
        /// card totals are reapplied. If the query throws, the error is logged and reported and the
        /// previous table stays; a null result unbinds the grid and zeroes the cards.
        /// </summary>
        private async Task LoadProductsAsync()
        {
            try
            {
                // Parse currency factor
                decimal factor = 1.000m;
                // The factor is read at full precision from the selected currency row, since
                // txtFactor's text is rounded with "N3"; the text is parsed only when no row is
                // selected. A missing, zero or negative factor falls back to 1, which shows prices
                // unconverted rather than zeroed or sign-flipped.
                decimal parsedFactor = cbxCurrency.GetSelectedDataRow() is DataRowView drvFactor && drvFactor["Curr_Factor"] != DBNull.Value ? Convert.ToDecimal(drvFactor["Curr_Factor"]) : (decimal.TryParse(txtFactor.Text, out decimal parsed) ? parsed : 0m);
                if (parsedFactor > 0)
                {
                    factor = parsedFactor;
                }

                // Query all products with converted values and grouping
                string sql = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
                        p.MainGroup_ID,
                        ISNULL(g.Group_Name, '') AS MainGroupName,
                        p.SubGroup_ID,
                        ISNULL(sg.Group_Name, '') AS SubGroupName,
                        ISNULL(p.Prod_Qty, 0) AS Prod_Qty,
                        ISNULL(p.Sale_UnitName, '') AS Sale_UnitName,
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST(ISNULL(p.SaleGomla_Price, 0) * @Factor AS DECIMAL(18, 2)) AS SaleGomla_Price,
                        CAST(ISNULL(p.Sale_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Sale_Price,
                        ISNULL(p.Is_Tax, 0) AS Is_Tax,
                        ISNULL(p.Tax_Value, 0) AS Tax_Value,
                        CAST(ISNULL(p.Sale_PriceByTax, 0) * @Factor AS DECIMAL(18, 2)) AS Sale_PriceByTax,
                        CAST(ISNULL(p.Prod_Qty, 0) * ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS TotalBuyValuation,
                        CAST(ISNULL(p.Prod_Qty, 0) * ISNULL(p.SaleGomla_Price, 0) * @Factor AS DECIMAL(18, 2)) AS TotalWholesaleValuation,
                        CAST(ISNULL(p.Prod_Qty, 0) * ISNULL(p.Sale_Price, 0) * @Factor AS DECIMAL(18, 2)) AS TotalSaleValuation,
                        ISNULL(p.MiniQty, 0) AS MiniQty,
                        ISNULL(p.MaxDiscount, 0) AS MaxDiscount
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    LEFT JOIN dbo.Items_SupGroup sg ON p.SubGroup_ID = sg.Group_ID
                    ORDER BY p.Prod_Name ASC";

                // In the query, ISNULL defaults keep the quantity and valuation columns non-null
                // for the Convert.ToDecimal sums in ApplyClientFilter. The LEFT JOINs keep
                // products with no matching group, showing an empty group name. Only money columns
                // are scaled; quantities, MiniQty, tax percentage and MaxDiscount are not. Each
                // scaled value is cast to DECIMAL(18, 2) after multiplying. So a Buy_Price of 10
                // at factor 3.75 shows 37.50, and 4 units give a TotalBuyValuation of 150.00. The
                // factor travels as a parameter.
                var ps = new Dictionary<string, object> { { "@Factor", factor } };
                _dtProducts = await _db.GetDataAsync(sql, ps);

                // The raw table is bound first, and ApplyClientFilter then replaces the data
                // source with a filtered DataView over it.
                gridProducts.DataSource = _dtProducts;
                ApplyClientFilter();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(LoadProductsAsync), ex);
                _alert.goAlert($"فشل تحميل قائمة المنتجات: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Filters the loaded table in memory and recomputes the cards from exactly the rows that
        /// stay visible. Conditions are joined with AND: a positive main-group id, a positive
        /// sub-group id, one stock condition and a text search. With none of them active, the
        /// filter string is empty and every row shows. A null or empty table zeroes the cards and
        /// leaves the grid's data source as it is.
        /// </summary>
        private void ApplyClientFilter()
        {
            if (_dtProducts == null || _dtProducts.Rows.Count == 0)
            {
                UpdateMetrics(0, 0, 0, 0, 0);
                return;
            }

            List<string> conditions = new List<string>();

            // 1. Main Group Filter
            if (cbxMainGroup.EditValue != null && int.TryParse(cbxMainGroup.EditValue.ToString(), out int mainId) && mainId > 0)
            {
                conditions.Add($"MainGroup_ID = {mainId}");
            }

            // 2. Sub Group Filter
            if (cbxSubGroup.EditValue != null && int.TryParse(cbxSubGroup.EditValue.ToString(), out int subId) && subId > 0)
            {
                conditions.Add($"SubGroup_ID = {subId}");
            }

            // 3. Stock & Shortage Filter
            string stockCond = cbxStockFilter.Text;
            // The stock combo is matched by a substring of its item text, tested in this order.
            // The first designer item contains none of the three substrings, so it adds no
            // condition. Users cannot type free text because the combo's text editor is disabled.
            if (stockCond.Contains("متوفر"))
            {
                conditions.Add("Prod_Qty > 0");
            }
            else if (stockCond.Contains("تحت حد الطلب"))
            {
                // Rows with zero or negative stock also pass this condition whenever MiniQty is
                // zero or more, so this choice includes out-of-stock rows.
                conditions.Add("Prod_Qty <= MiniQty");
            }
            else if (stockCond.Contains("منتهي"))
            {
                conditions.Add("Prod_Qty <= 0");
            }

            // 4. Text Search Criteria (Name, ID, Barcode)
            string searchText = txtSearch.Text?.Trim().Replace("'", "''");
            if (!string.IsNullOrEmpty(searchText))
            {
                // The characters [, ], * and % are each wrapped in brackets so the DataView LIKE
                // treats them literally. For example, 50% becomes 50[%] and matches the text 50%.
                searchText = Regex.Replace(searchText, @"[\[\]\*%]", "[$0]");
                // This is a contains match on name, barcode or the product id converted to text,
                // so typing 12 also finds ids 112 and 1203.
                conditions.Add($"(Prod_Name LIKE '%{searchText}%' OR Prod_Barcode LIKE '%{searchText}%' OR CONVERT(Prod_ID, 'System.String') LIKE '%{searchText}%')");
            }

            string filterString = string.Join(" AND ", conditions);
            DataView dv = new DataView(_dtProducts);
            dv.RowFilter = filterString;

            // A new DataView is bound on every call, so the grid's footer sums cover the same
            // filtered rows as the cards.
            gridProducts.DataSource = dv;

            // Calculate dashboard metrics
            int totalSKUs = dv.Count;
            decimal totalUnits = 0;
            decimal totalCost = 0;
            decimal totalWholesale = 0;
            decimal totalRetail = 0;

            // The card totals add up the per-row valuations that SQL has already rounded, so they
            // equal the sums of the visible cells. Wholesale valuation is summed here even though
            // the grid has no column for it.
            foreach (DataRowView row in dv)
            {
                totalUnits += Convert.ToDecimal(row["Prod_Qty"]);
                totalCost += Convert.ToDecimal(row["TotalBuyValuation"]);
                totalWholesale += Convert.ToDecimal(row["TotalWholesaleValuation"]);
                totalRetail += Convert.ToDecimal(row["TotalSaleValuation"]);
            }

            UpdateMetrics(totalSKUs, totalUnits, totalCost, totalWholesale, totalRetail);
        }

        /// <summary>
        /// The count and quantity use N0, and money values use N2, with digit grouping from the
        /// current culture; in a culture using commas, 5678.4 units read as 5,678 and a cost of
        /// 1234.5 as 1,234.50.
        /// </summary>
        private void UpdateMetrics(int skus, decimal qty, decimal cost, decimal wholesale, decimal retail)
        {
            lblCountValue.Text = $"{skus:N0} صنف ({qty:N0} قطعة)";
            lblCostValue.Text = cost.ToString("N2");
            lblWholesaleValue.Text = wholesale.ToString("N2");
            lblRetailValue.Text = retail.ToString("N2");
        }
        #endregion

        #region Grid Conditional Formatting & Direct Actions
        /// <summary>
        /// Colours only the quantity cell, in bold. Zero or negative stock turns it red; otherwise
        /// stock at or below MiniQty turns it amber. Example: quantity 3 with MiniQty 5 is amber,
        /// quantity 0 is red whatever MiniQty is, and quantity 5 with MiniQty 0 stays plain. Rows
        /// with negative handles, such as group rows, are skipped. A missing or unparsable MiniQty
        /// counts as 0.
        /// </summary>
        private void gridViewProducts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                if (e.Column == colQty)
                {
                    object qtyVal = gridViewProducts.GetRowCellValue(e.RowHandle, "Prod_Qty");
                    object minVal = gridViewProducts.GetRowCellValue(e.RowHandle, "MiniQty");

                    if (qtyVal != null && decimal.TryParse(qtyVal.ToString(), out decimal qty))
                    {
                        decimal minReq = minVal != null && decimal.TryParse(minVal.ToString(), out decimal minR) ? minR : 0m;

                        if (qty <= 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(254, 226, 226); // Pale Red
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);   // Dark Red
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (qty <= minReq)
                        {
                            e.Appearance.BackColor = Color.FromArgb(254, 243, 199); // Pale Amber
                            e.Appearance.ForeColor = Color.FromArgb(180, 83, 9);    // Dark Amber
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(gridViewProducts_RowCellStyle), ex);
            }
        }

        /// <summary>
        /// Acts on the focused row rather than the clicked point, so the product opened is the one
        /// GetFocusedProductId returns.
        /// </summary>
        private void gridViewProducts_DoubleClick(object sender, EventArgs e)
        {
            OpenFocusedProductInEditor();
        }

        /// <summary>
        /// Shows its own menu only for clicks on data rows, and only when the focused row has a
        /// positive product id. That id is captured when the menu opens and is used by the barcode,
        /// movement and units items, while the edit item reads the focused row again when clicked.
        /// The export items call the same handlers as the toolbar buttons, which do not read their
        /// sender or event arguments.
        /// </summary>
        private void gridViewProducts_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow) return;

                int focusedProdId = GetFocusedProductId();
                if (focusedProdId <= 0) return;

                DXPopupMenu popupMenu = new DXPopupMenu();

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ تعديل بيانات الصنف", (s, args) =>
                {
                    OpenFocusedProductInEditor();
                }, false, false));

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🏷️ طباعة الباركود في استوديو الباركود", (s, args) =>
                {
                    OpenBarcodeStudio(focusedProdId);
                }, false, false));

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📈 كشف حركة الصنف (Stock Movement)", (s, args) =>
                {
                    OpenProductTransactionCard(focusedProdId);
                }, false, false));

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("⚖️ وحدات القياس والباركودات", (s, args) =>
                {
                    OpenProductUnits(focusedProdId);
                }, false, false));

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📊 تصدير البيانات إلى Excel", (s, args) =>
                {
                    btnExportExcel_Click(s, args);
                }, false, true));

                popupMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📑 تصدير البيانات إلى PDF", (s, args) =>
                {
                    btnExportPdf_Click(s, args);
                }, false, false));

                // The menu opens at the mouse position, converted from screen to grid client
                // coordinates because ShowPopup takes a point relative to the control passed to
                // it.
                Point screenPt = Control.MousePosition;
                Point clientPt = gridProducts.PointToClient(screenPt);
                popupMenu.ShowPopup(gridProducts, clientPt);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(gridViewProducts_PopupMenuShowing), ex);
            }
        }

        /// <summary>
        /// Returns the Prod_ID of the focused data row, or 0 when no data row is focused or the
        /// value is not an integer. Every caller treats 0 or less as nothing to act on.
        /// </summary>
        private int GetFocusedProductId()
        {
            if (gridViewProducts.FocusedRowHandle >= 0)
            {
                object val = gridViewProducts.GetFocusedRowCellValue("Prod_ID");
                if (val != null && int.TryParse(val.ToString(), out int prodId))
                {
                    return prodId;
                }
            }
            return 0;
        }

        /// <summary>
        /// The id is written to the application settings and saved before the editor opens, and it
        /// is also passed to the editor's constructor. When no product is focused, the method exits
        /// without touching the settings.
        /// </summary>
        private void OpenFocusedProductInEditor()
        {
            try
            {
                int prodId = GetFocusedProductId();
                if (prodId <= 0) return;

                // Set target ID and open the Products Editor
                Properties.Settings.Default.Prod_ID_Search = prodId;
                Properties.Settings.Default.Save();

                clsFillData.OpenMdiFormOnce(MdiParent, () => new frmProductsModern(prodId), "Settings", "Products");
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(OpenFocusedProductInEditor), ex);
            }
        }

        private void OpenBarcodeStudio(int prodId)
        {
            try
            {
                clsFillData.OpenMdiFormOnce(MdiParent, () => new frmBarcode(prodId), "Settings", "BarcodeStudio");

                // After the open call, the first open frmBarcode is found and told to select the
                // product. That applies to whichever instance is found, including one that was
                // already open before this call.
                var barcodeForm = Application.OpenForms.OfType<frmBarcode>().FirstOrDefault();
                if (barcodeForm != null && prodId > 0)
                {
                    barcodeForm.SelectProductAsync(prodId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(OpenBarcodeStudio), ex);
            }
        }

        private void OpenProductTransactionCard(int prodId)
        {
            try
            {
                clsFillData.OpenMdiFormOnce(MdiParent, () => new frmProductTransaction(), "Inventory", "ItemMovement");
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(OpenProductTransactionCard), ex);
            }
        }

        private void OpenProductUnits(int prodId)
        {
            try
            {
                // Either the Units or the Products permission is enough to open the dialog.
                if (!clsFillData.HasPermission("Settings", "Units") && !clsFillData.HasPermission("Settings", "Products"))
                {
                    _alert.goAlert("ليس لديك الصلاحية لفتح وحدات الصنف.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (var dlgUnits = new frmProductUnits(prodId, this))
                {
                    dlgUnits.StartPosition = FormStartPosition.CenterParent;
                    dlgUnits.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductCatalogExplorer), nameof(OpenProductUnits), ex);
            }
        }
        #endregion

        #region Export and Print Actions
        /// <summary>
        /// Exports the grid's current rows, after filtering and sorting, to an .xlsx file the user
        /// picks. The yyyyMMdd_HHmmss stamp gives a different default name each second. The Excel
        /// permission is required. A cancelled dialog does nothing, and a failure is shown as an
        /// error alert.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clsFillData.HasPermission("Settings", "Excel"))
                {
                    _alert.goAlert("ليس لديك صلاحية تصدير البيانات إلى ملفات Excel.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    sfd.FileName = $"دليل_المنتجات_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gridProducts.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسل بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                _alert.goAlert($"فشل تصدير الإكسل: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Uses the same flow as the Excel export, with a .pdf target and the same default name
        /// pattern.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "PDF Files (*.pdf)|*.pdf";
                    sfd.FileName = $"دليل_المنتجات_{DateTime.Now:yyyyMMdd_HHmmss}.pdf";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gridProducts.ExportToPdf(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف PDF بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                _alert.goAlert($"فشل تصدير PDF: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the DevExpress ribbon print preview for the grid's current rows; a failure
                // is shown as an error alert.
                gridProducts.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                _alert.goAlert($"فشل فتح معاينة الطباعة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LookUpEdit cbxCurrency;
        private DevExpress.XtraEditors.TextEdit txtFactor;
        private DevExpress.XtraEditors.LabelControl lblMainGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMainGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView cbxMainGroupView;
        private DevExpress.XtraGrid.Columns.GridColumn colMainGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colMainGroupName;
        private DevExpress.XtraEditors.LabelControl lblSubGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxSubGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView cbxSubGroupView;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroupId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroupName;
        private DevExpress.XtraEditors.LabelControl lblStockFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStockFilter;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportPdf;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardCount;
        private DevExpress.XtraEditors.LabelControl lblCountValue;
        private DevExpress.XtraEditors.LabelControl lblCountTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardCost;
        private DevExpress.XtraEditors.LabelControl lblCostValue;
        private DevExpress.XtraEditors.LabelControl lblCostTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardWholesale;
        private DevExpress.XtraEditors.LabelControl lblWholesaleValue;
        private DevExpress.XtraEditors.LabelControl lblWholesaleTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardRetail;
        private DevExpress.XtraEditors.LabelControl lblRetailValue;
        private DevExpress.XtraEditors.LabelControl lblRetailTitle;
        private DevExpress.XtraGrid.GridControl gridProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colMainGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colSubGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleGomla;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colMiniQty;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDiscount;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Controls are added to the form as grid, then cards, then
        /// header; WinForms docks the last-added control first, so the header takes the top, the
        /// cards sit below it and the grid fills the rest. The form uses right-to-left layout, and
        /// txtFactor is read-only. Footer sums are defined on the quantity, total cost and total
        /// retail columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportPdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cbxCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFactor = new DevExpress.XtraEditors.TextEdit();
            this.lblMainGroup = new DevExpress.XtraEditors.LabelControl();
            this.cbxMainGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbxMainGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMainGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSubGroup = new DevExpress.XtraEditors.LabelControl();
            this.cbxSubGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbxSubGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStockFilter = new DevExpress.XtraEditors.LabelControl();
            this.cbxStockFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardCount = new DevExpress.XtraEditors.PanelControl();
            this.lblCountValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCost = new DevExpress.XtraEditors.PanelControl();
            this.lblCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardWholesale = new DevExpress.XtraEditors.PanelControl();
            this.lblWholesaleValue = new DevExpress.XtraEditors.LabelControl();
            this.lblWholesaleTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardRetail = new DevExpress.XtraEditors.PanelControl();
            this.lblRetailValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRetailTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridProducts = new DevExpress.XtraGrid.GridControl();
            this.gridViewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleGomla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiniQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStockFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).BeginInit();
            this.pnlCardCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).BeginInit();
            this.pnlCardCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardWholesale)).BeginInit();
            this.pnlCardWholesale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRetail)).BeginInit();
            this.pnlCardRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.lblFormTitle);
            this.panelHeader.Controls.Add(this.btnRefresh);
            this.panelHeader.Controls.Add(this.btnExportExcel);
            this.panelHeader.Controls.Add(this.btnExportPdf);
            this.panelHeader.Controls.Add(this.btnPrint);
            this.panelHeader.Controls.Add(this.lblCurrency);
            this.panelHeader.Controls.Add(this.cbxCurrency);
            this.panelHeader.Controls.Add(this.txtFactor);
            this.panelHeader.Controls.Add(this.lblMainGroup);
            this.panelHeader.Controls.Add(this.cbxMainGroup);
            this.panelHeader.Controls.Add(this.lblSubGroup);
            this.panelHeader.Controls.Add(this.cbxSubGroup);
            this.panelHeader.Controls.Add(this.lblStockFilter);
            this.panelHeader.Controls.Add(this.cbxStockFilter);
            this.panelHeader.Controls.Add(this.txtSearch);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1280, 88);
            this.panelHeader.TabIndex = 0;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(740, 10);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(532, 28);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "📁 دليل ومستكشف المنتجات والمخزون المتقدم";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.ImageOptions.Image = global::DrataLio.Properties.Resources.Refresh_32;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefresh.Location = new System.Drawing.Point(312, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(95, 32);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "تحديث";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = global::DrataLio.Properties.Resources.Excel_32;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(208, 8);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(100, 32);
            this.btnExportExcel.TabIndex = 2;
            this.btnExportExcel.Text = "إكسل";
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnExportPdf.Appearance.Options.UseFont = true;
            this.btnExportPdf.ImageOptions.Image = global::DrataLio.Properties.Resources.PDF_32;
            this.btnExportPdf.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportPdf.Location = new System.Drawing.Point(108, 8);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(95, 32);
            this.btnExportPdf.TabIndex = 3;
            this.btnExportPdf.Text = "PDF";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.Image = global::DrataLio.Properties.Resources.Print_32;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new System.Drawing.Point(12, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 32);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "طباعة";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Appearance.Options.UseForeColor = true;
            this.lblCurrency.Location = new System.Drawing.Point(1225, 52);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 19);
            this.lblCurrency.TabIndex = 5;
            this.lblCurrency.Text = "العملة:";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbxCurrency.Location = new System.Drawing.Point(1115, 48);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceDropDownHeader.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cbxCurrency.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDownHeader.Options.UseForeColor = true;
            this.cbxCurrency.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxCurrency.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxCurrency.Properties.NullText = "اختر العملة";
            this.cbxCurrency.Size = new System.Drawing.Size(105, 24);
            this.cbxCurrency.TabIndex = 6;
            // 
            // txtFactor
            // 
            this.txtFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFactor.Location = new System.Drawing.Point(1045, 48);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.txtFactor.Properties.Appearance.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.txtFactor.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.txtFactor.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtFactor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtFactor.Properties.ReadOnly = true;
            this.txtFactor.Size = new System.Drawing.Size(65, 24);
            this.txtFactor.TabIndex = 7;
            // 
            // lblMainGroup
            // 
            this.lblMainGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblMainGroup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblMainGroup.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMainGroup.Appearance.Options.UseFont = true;
            this.lblMainGroup.Appearance.Options.UseForeColor = true;
            this.lblMainGroup.Location = new System.Drawing.Point(972, 52);
            this.lblMainGroup.Name = "lblMainGroup";
            this.lblMainGroup.Size = new System.Drawing.Size(75, 19);
            this.lblMainGroup.TabIndex = 8;
            this.lblMainGroup.Text = "المجموعة:";
            // 
            // cbxMainGroup
            // 
            this.cbxMainGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbxMainGroup.Location = new System.Drawing.Point(830, 48);
            this.cbxMainGroup.Name = "cbxMainGroup";
            this.cbxMainGroup.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroup.Properties.Appearance.Options.UseFont = true;
            this.cbxMainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxMainGroup.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxMainGroup.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroup.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxMainGroup.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxMainGroup.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxMainGroup.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxMainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxMainGroup.Properties.NullText = "كل المجموعات";
            this.cbxMainGroup.Properties.PopupView = this.cbxMainGroupView;
            this.cbxMainGroup.Size = new System.Drawing.Size(138, 24);
            this.cbxMainGroup.TabIndex = 9;
            // 
            // cbxMainGroupView
            // 
            this.cbxMainGroupView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxMainGroupView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroupView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.cbxMainGroupView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.cbxMainGroupView.Appearance.FocusedRow.Options.UseFont = true;
            this.cbxMainGroupView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.cbxMainGroupView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroupView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cbxMainGroupView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cbxMainGroupView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.cbxMainGroupView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxMainGroupView.Appearance.Row.Options.UseFont = true;
            this.cbxMainGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMainGroupId, this.colMainGroupName });
            this.cbxMainGroupView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbxMainGroupView.Name = "cbxMainGroupView";
            this.cbxMainGroupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbxMainGroupView.OptionsView.ShowGroupPanel = false;
            this.cbxMainGroupView.OptionsView.ShowIndicator = false;
            // 
            // colMainGroupId
            // 
            this.colMainGroupId.Caption = "الرقم";
            this.colMainGroupId.FieldName = "Group_ID";
            this.colMainGroupId.Name = "colMainGroupId";
            this.colMainGroupId.Width = 40;
            // 
            // colMainGroupName
            // 
            this.colMainGroupName.Caption = "المجموعة الرئيسية";
            this.colMainGroupName.FieldName = "Group_Name";
            this.colMainGroupName.Name = "colMainGroupName";
            this.colMainGroupName.Visible = true;
            this.colMainGroupName.VisibleIndex = 0;
            // 
            // lblSubGroup
            // 
            this.lblSubGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSubGroup.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblSubGroup.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSubGroup.Appearance.Options.UseFont = true;
            this.lblSubGroup.Appearance.Options.UseForeColor = true;
            this.lblSubGroup.Location = new System.Drawing.Point(768, 52);
            this.lblSubGroup.Name = "lblSubGroup";
            this.lblSubGroup.Size = new System.Drawing.Size(56, 19);
            this.lblSubGroup.TabIndex = 10;
            this.lblSubGroup.Text = "الفرعية:";
            // 
            // cbxSubGroup
            // 
            this.cbxSubGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbxSubGroup.Location = new System.Drawing.Point(625, 48);
            this.cbxSubGroup.Name = "cbxSubGroup";
            this.cbxSubGroup.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxSubGroup.Properties.Appearance.Options.UseFont = true;
            this.cbxSubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxSubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxSubGroup.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxSubGroup.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxSubGroup.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxSubGroup.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxSubGroup.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxSubGroup.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxSubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxSubGroup.Properties.NullText = "كل الفروع";
            this.cbxSubGroup.Properties.PopupView = this.cbxSubGroupView;
            this.cbxSubGroup.Size = new System.Drawing.Size(138, 24);
            this.cbxSubGroup.TabIndex = 11;
            // 
            // cbxSubGroupView
            // 
            this.cbxSubGroupView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxSubGroupView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxSubGroupView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.cbxSubGroupView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.cbxSubGroupView.Appearance.FocusedRow.Options.UseFont = true;
            this.cbxSubGroupView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.cbxSubGroupView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxSubGroupView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cbxSubGroupView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cbxSubGroupView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.cbxSubGroupView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.cbxSubGroupView.Appearance.Row.Options.UseFont = true;
            this.cbxSubGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubGroupId, this.colSubGroupName });
            this.cbxSubGroupView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbxSubGroupView.Name = "cbxSubGroupView";
            this.cbxSubGroupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbxSubGroupView.OptionsView.ShowGroupPanel = false;
            this.cbxSubGroupView.OptionsView.ShowIndicator = false;
            // 
            // colSubGroupId
            // 
            this.colSubGroupId.Caption = "الرقم";
            this.colSubGroupId.FieldName = "Group_ID";
            this.colSubGroupId.Name = "colSubGroupId";
            this.colSubGroupId.Width = 40;
            // 
            // colSubGroupName
            // 
            this.colSubGroupName.Caption = "المجموعة الفرعية";
            this.colSubGroupName.FieldName = "Group_Name";
            this.colSubGroupName.Name = "colSubGroupName";
            this.colSubGroupName.Visible = true;
            this.colSubGroupName.VisibleIndex = 0;
            // 
            // lblStockFilter
            // 
            this.lblStockFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblStockFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStockFilter.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblStockFilter.Appearance.Options.UseFont = true;
            this.lblStockFilter.Appearance.Options.UseForeColor = true;
            this.lblStockFilter.Location = new System.Drawing.Point(565, 52);
            this.lblStockFilter.Name = "lblStockFilter";
            this.lblStockFilter.Size = new System.Drawing.Size(60, 19);
            this.lblStockFilter.TabIndex = 12;
            this.lblStockFilter.Text = "المخزون:";
            // 
            // cbxStockFilter
            // 
            this.cbxStockFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbxStockFilter.EditValue = "جميع الأصناف";
            this.cbxStockFilter.Location = new System.Drawing.Point(425, 48);
            this.cbxStockFilter.Name = "cbxStockFilter";
            this.cbxStockFilter.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxStockFilter.Properties.Appearance.Options.UseFont = true;
            this.cbxStockFilter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxStockFilter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxStockFilter.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxStockFilter.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxStockFilter.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxStockFilter.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxStockFilter.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxStockFilter.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxStockFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbxStockFilter.Properties.Items.AddRange(new object[] {
            "جميع الأصناف",
            "متوفر في المخزن (كمية > 0)",
            "تحت حد الطلب (نواقص)",
            "منتهي أو رصيد سالب (كمية <= 0)"});
            this.cbxStockFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStockFilter.Size = new System.Drawing.Size(135, 24);
            this.cbxStockFilter.TabIndex = 13;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.Location = new System.Drawing.Point(12, 48);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.txtSearch.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.txtSearch.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtSearch.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtSearch.Properties.NullValuePrompt = "🔍 بحث سريع وفوري بالاسم، الباركود، أو الكود...";
            this.txtSearch.Size = new System.Drawing.Size(405, 24);
            this.txtSearch.TabIndex = 14;
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardCount);
            this.panelCards.Controls.Add(this.pnlCardCost);
            this.panelCards.Controls.Add(this.pnlCardWholesale);
            this.panelCards.Controls.Add(this.pnlCardRetail);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 88);
            this.panelCards.Name = "panelCards";
            this.panelCards.Size = new System.Drawing.Size(1280, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardCount
            // 
            this.pnlCardCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCount.Controls.Add(this.lblCountValue);
            this.pnlCardCount.Controls.Add(this.lblCountTitle);
            this.pnlCardCount.Location = new System.Drawing.Point(12, 8);
            this.pnlCardCount.Name = "pnlCardCount";
            this.pnlCardCount.Size = new System.Drawing.Size(300, 60);
            this.pnlCardCount.TabIndex = 0;
            // 
            // lblCountValue
            // 
            this.lblCountValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblCountValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCountValue.Appearance.Options.UseBackColor = true;
            this.lblCountValue.Appearance.Options.UseFont = true;
            this.lblCountValue.Appearance.Options.UseForeColor = true;
            this.lblCountValue.Location = new System.Drawing.Point(3, 28);
            this.lblCountValue.Name = "lblCountValue";
            this.lblCountValue.Size = new System.Drawing.Size(76, 29);
            this.lblCountValue.TabIndex = 1;
            this.lblCountValue.Text = "0 صنف";
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblCountTitle.Appearance.Options.UseBackColor = true;
            this.lblCountTitle.Appearance.Options.UseFont = true;
            this.lblCountTitle.Appearance.Options.UseForeColor = true;
            this.lblCountTitle.Location = new System.Drawing.Point(85, 3);
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(211, 19);
            this.lblCountTitle.TabIndex = 0;
            this.lblCountTitle.Text = "📦 إجمالي الأصناف والكميات";
            // 
            // pnlCardCost
            // 
            this.pnlCardCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCost.Controls.Add(this.lblCostValue);
            this.pnlCardCost.Controls.Add(this.lblCostTitle);
            this.pnlCardCost.Location = new System.Drawing.Point(324, 8);
            this.pnlCardCost.Name = "pnlCardCost";
            this.pnlCardCost.Size = new System.Drawing.Size(300, 60);
            this.pnlCardCost.TabIndex = 1;
            // 
            // lblCostValue
            // 
            this.lblCostValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCostValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblCostValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCostValue.Appearance.Options.UseBackColor = true;
            this.lblCostValue.Appearance.Options.UseFont = true;
            this.lblCostValue.Appearance.Options.UseForeColor = true;
            this.lblCostValue.Location = new System.Drawing.Point(3, 28);
            this.lblCostValue.Name = "lblCostValue";
            this.lblCostValue.Size = new System.Drawing.Size(53, 29);
            this.lblCostValue.TabIndex = 1;
            this.lblCostValue.Text = "0.00";
            // 
            // lblCostTitle
            // 
            this.lblCostTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(204, 251, 241);
            this.lblCostTitle.Appearance.Options.UseBackColor = true;
            this.lblCostTitle.Appearance.Options.UseFont = true;
            this.lblCostTitle.Appearance.Options.UseForeColor = true;
            this.lblCostTitle.Location = new System.Drawing.Point(99, 3);
            this.lblCostTitle.Name = "lblCostTitle";
            this.lblCostTitle.Size = new System.Drawing.Size(198, 19);
            this.lblCostTitle.TabIndex = 0;
            this.lblCostTitle.Text = "💰 إجمالي التكلفة بالمخزون";
            // 
            // pnlCardWholesale
            // 
            this.pnlCardWholesale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardWholesale.Controls.Add(this.lblWholesaleValue);
            this.pnlCardWholesale.Controls.Add(this.lblWholesaleTitle);
            this.pnlCardWholesale.Location = new System.Drawing.Point(636, 8);
            this.pnlCardWholesale.Name = "pnlCardWholesale";
            this.pnlCardWholesale.Size = new System.Drawing.Size(300, 60);
            this.pnlCardWholesale.TabIndex = 2;
            // 
            // lblWholesaleValue
            // 
            this.lblWholesaleValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWholesaleValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblWholesaleValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblWholesaleValue.Appearance.Options.UseBackColor = true;
            this.lblWholesaleValue.Appearance.Options.UseFont = true;
            this.lblWholesaleValue.Appearance.Options.UseForeColor = true;
            this.lblWholesaleValue.Location = new System.Drawing.Point(3, 28);
            this.lblWholesaleValue.Name = "lblWholesaleValue";
            this.lblWholesaleValue.Size = new System.Drawing.Size(53, 29);
            this.lblWholesaleValue.TabIndex = 1;
            this.lblWholesaleValue.Text = "0.00";
            // 
            // lblWholesaleTitle
            // 
            this.lblWholesaleTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWholesaleTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblWholesaleTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.lblWholesaleTitle.Appearance.Options.UseBackColor = true;
            this.lblWholesaleTitle.Appearance.Options.UseFont = true;
            this.lblWholesaleTitle.Appearance.Options.UseForeColor = true;
            this.lblWholesaleTitle.Location = new System.Drawing.Point(102, 3);
            this.lblWholesaleTitle.Name = "lblWholesaleTitle";
            this.lblWholesaleTitle.Size = new System.Drawing.Size(195, 19);
            this.lblWholesaleTitle.TabIndex = 0;
            this.lblWholesaleTitle.Text = "🏢 القيمة بسعر بيع الجملة";
            // 
            // pnlCardRetail
            // 
            this.pnlCardRetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardRetail.Controls.Add(this.lblRetailValue);
            this.pnlCardRetail.Controls.Add(this.lblRetailTitle);
            this.pnlCardRetail.Location = new System.Drawing.Point(948, 8);
            this.pnlCardRetail.Name = "pnlCardRetail";
            this.pnlCardRetail.Size = new System.Drawing.Size(300, 60);
            this.pnlCardRetail.TabIndex = 3;
            // 
            // lblRetailValue
            // 
            this.lblRetailValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRetailValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblRetailValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRetailValue.Appearance.Options.UseBackColor = true;
            this.lblRetailValue.Appearance.Options.UseFont = true;
            this.lblRetailValue.Appearance.Options.UseForeColor = true;
            this.lblRetailValue.Location = new System.Drawing.Point(3, 28);
            this.lblRetailValue.Name = "lblRetailValue";
            this.lblRetailValue.Size = new System.Drawing.Size(53, 29);
            this.lblRetailValue.TabIndex = 1;
            this.lblRetailValue.Text = "0.00";
            // 
            // lblRetailTitle
            // 
            this.lblRetailTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblRetailTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblRetailTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(209, 250, 229);
            this.lblRetailTitle.Appearance.Options.UseBackColor = true;
            this.lblRetailTitle.Appearance.Options.UseFont = true;
            this.lblRetailTitle.Appearance.Options.UseForeColor = true;
            this.lblRetailTitle.Location = new System.Drawing.Point(97, 3);
            this.lblRetailTitle.Name = "lblRetailTitle";
            this.lblRetailTitle.Size = new System.Drawing.Size(197, 19);
            this.lblRetailTitle.TabIndex = 0;
            this.lblRetailTitle.Text = "🛍️ القيمة بسعر بيع التجزئة";
            // 
            // gridProducts
            // 
            this.gridProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProducts.Location = new System.Drawing.Point(0, 164);
            this.gridProducts.MainView = this.gridViewProducts;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.Size = new System.Drawing.Size(1280, 556);
            this.gridProducts.TabIndex = 2;
            this.gridProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewProducts });
            // 
            // gridViewProducts
            // 
            this.gridViewProducts.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            this.gridViewProducts.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProducts.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewProducts.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.gridViewProducts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewProducts.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewProducts.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewProducts.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProducts.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewProducts.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewProducts.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.FooterPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewProducts.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewProducts.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.gridViewProducts.Appearance.GroupPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewProducts.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewProducts.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewProducts.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewProducts.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewProducts.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.gridViewProducts.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProducts.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewProducts.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewProducts.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gridViewProducts.Appearance.Row.Options.UseFont = true;
            this.gridViewProducts.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewProducts.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewProducts.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProducts.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewProducts.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewProducts.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colProdID, this.colBarcode, this.colProdName, this.colMainGroup, this.colSubGroup, this.colQty, this.colUnitName, this.colBuyPrice, this.colSaleGomla, this.colSalePrice, this.colIsTax, this.colTaxValue, this.colSalePriceByTax, this.colTotalCost, this.colTotalRetail, this.colMiniQty, this.colMaxDiscount });
            this.gridViewProducts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewProducts.GridControl = this.gridProducts;
            this.gridViewProducts.Name = "gridViewProducts";
            this.gridViewProducts.OptionsBehavior.Editable = false;
            this.gridViewProducts.OptionsBehavior.ReadOnly = true;
            this.gridViewProducts.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProducts.OptionsView.ShowFooter = true;
            this.gridViewProducts.OptionsView.ShowIndicator = false;
            // 
            // colProdID
            // 
            this.colProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdID.Caption = "رقم الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.Name = "colProdID";
            this.colProdID.Visible = true;
            this.colProdID.VisibleIndex = 0;
            this.colProdID.Width = 70;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Prod_Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 110;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "اسم المنتج";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.Name = "colProdName";
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 180;
            // 
            // colMainGroup
            // 
            this.colMainGroup.Caption = "المجموعة الرئيسية";
            this.colMainGroup.FieldName = "MainGroupName";
            this.colMainGroup.Name = "colMainGroup";
            this.colMainGroup.Visible = true;
            this.colMainGroup.VisibleIndex = 3;
            this.colMainGroup.Width = 110;
            // 
            // colSubGroup
            // 
            this.colSubGroup.Caption = "المجموعة الفرعية";
            this.colSubGroup.FieldName = "SubGroupName";
            this.colSubGroup.Name = "colSubGroup";
            this.colSubGroup.Visible = true;
            this.colSubGroup.VisibleIndex = 4;
            this.colSubGroup.Width = 110;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.Options.UseTextOptions = true;
            this.colQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colQty.Caption = "الكمية بالمخزن";
            this.colQty.FieldName = "Prod_Qty";
            this.colQty.Name = "colQty";
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Sum, "Prod_Qty", "{0:N2}") });
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 85;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Sale_UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 6;
            this.colUnitName.Width = 65;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colBuyPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuyPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBuyPrice.Caption = "سعر الشراء";
            this.colBuyPrice.FieldName = "Buy_Price";
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.VisibleIndex = 7;
            this.colBuyPrice.Width = 80;
            // 
            // colSaleGomla
            // 
            this.colSaleGomla.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleGomla.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleGomla.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSaleGomla.Caption = "سعر الجملة";
            this.colSaleGomla.FieldName = "SaleGomla_Price";
            this.colSaleGomla.Name = "colSaleGomla";
            this.colSaleGomla.Visible = true;
            this.colSaleGomla.VisibleIndex = 8;
            this.colSaleGomla.Width = 80;
            // 
            // colSalePrice
            // 
            this.colSalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSalePrice.Caption = "سعر التجزئة";
            this.colSalePrice.FieldName = "Sale_Price";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 9;
            this.colSalePrice.Width = 80;
            // 
            // colIsTax
            // 
            this.colIsTax.AppearanceCell.Options.UseTextOptions = true;
            this.colIsTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsTax.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIsTax.Caption = "خاضع للضريبة";
            this.colIsTax.FieldName = "Is_Tax";
            this.colIsTax.Name = "colIsTax";
            this.colIsTax.Visible = true;
            this.colIsTax.VisibleIndex = 10;
            this.colIsTax.Width = 80;
            // 
            // colTaxValue
            // 
            this.colTaxValue.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxValue.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTaxValue.Caption = "الضريبة %";
            this.colTaxValue.FieldName = "Tax_Value";
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.Visible = true;
            this.colTaxValue.VisibleIndex = 11;
            this.colTaxValue.Width = 65;
            // 
            // colSalePriceByTax
            // 
            this.colSalePriceByTax.AppearanceCell.Options.UseTextOptions = true;
            this.colSalePriceByTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSalePriceByTax.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSalePriceByTax.Caption = "السعر شامل الضريبة";
            this.colSalePriceByTax.FieldName = "Sale_PriceByTax";
            this.colSalePriceByTax.Name = "colSalePriceByTax";
            this.colSalePriceByTax.Visible = true;
            this.colSalePriceByTax.VisibleIndex = 12;
            this.colSalePriceByTax.Width = 95;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalCost.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalCost.Caption = "إجمالي التكلفة";
            this.colTotalCost.FieldName = "TotalBuyValuation";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Sum, "TotalBuyValuation", "{0:N2}") });
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 13;
            this.colTotalCost.Width = 95;
            // 
            // colTotalRetail
            // 
            this.colTotalRetail.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalRetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalRetail.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalRetail.Caption = "إجمالي البيع";
            this.colTotalRetail.FieldName = "TotalSaleValuation";
            this.colTotalRetail.Name = "colTotalRetail";
            this.colTotalRetail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(SummaryItemType.Sum, "TotalSaleValuation", "{0:N2}") });
            this.colTotalRetail.Visible = true;
            this.colTotalRetail.VisibleIndex = 14;
            this.colTotalRetail.Width = 95;
            // 
            // colMiniQty
            // 
            this.colMiniQty.AppearanceCell.Options.UseTextOptions = true;
            this.colMiniQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMiniQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMiniQty.Caption = "حد الطلب";
            this.colMiniQty.FieldName = "MiniQty";
            this.colMiniQty.Name = "colMiniQty";
            this.colMiniQty.Visible = true;
            this.colMiniQty.VisibleIndex = 15;
            this.colMiniQty.Width = 65;
            // 
            // colMaxDiscount
            // 
            this.colMaxDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colMaxDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaxDiscount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMaxDiscount.Caption = "أقصى خصم %";
            this.colMaxDiscount.FieldName = "MaxDiscount";
            this.colMaxDiscount.Name = "colMaxDiscount";
            this.colMaxDiscount.Visible = true;
            this.colMaxDiscount.VisibleIndex = 16;
            // 
            // frmProductCatalogExplorer
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmProductCatalogExplorer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دليل ومستكشف المنتجات والمخزون المتقدم";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMainGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStockFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).EndInit();
            this.pnlCardCount.ResumeLayout(false);
            this.pnlCardCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).EndInit();
            this.pnlCardCost.ResumeLayout(false);
            this.pnlCardCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardWholesale)).EndInit();
            this.pnlCardWholesale.ResumeLayout(false);
            this.pnlCardWholesale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardRetail)).EndInit();
            this.pnlCardRetail.ResumeLayout(false);
            this.pnlCardRetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
