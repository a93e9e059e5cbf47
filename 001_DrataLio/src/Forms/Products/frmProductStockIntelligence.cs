/*
 * Lists products in three stock situations and shows them in a tabbed view with summary cards: at
 * or below the reorder level, zero or negative, and overstocked. All prices are converted by the
 * selected currency's factor. The constructor builds and styles the controls and wires the events.
 * On Load, the currency list is filled under the _isInitializing guard and then
 * LoadStockIntelligenceAsync runs the three queries. Those queries fill the shared _dtLowStock,
 * _dtZeroStock and _dtOverStock tables and update the cards. ApplySearchFilter then rebinds each
 * grid to a filtered DataView of its table. The export, print and context-menu actions read the
 * active tab's grid and those filtered views.
 */
using DrataLio.CLS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.Products
{
    /// <summary>
    /// DevExpress form whose grids and cards are filled from the product table. Product, movement
    /// and barcode forms opened from here are created under this form's MdiParent, and the units
    /// form opens as a dialog owned by this form.
    /// </summary>
    public class frmProductStockIntelligence : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true while LoadCurrenciesAsync assigns the first currency as EditValue, so the
        /// EditValueChanged handler does not start a second stock load while Load is about to run
        /// one itself.
        /// </summary>
        private bool _isInitializing = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Header controls: the currency lookup drives the price factor, txtFactor shows that
        /// factor read-only, and txtSearch filters the three grids in memory.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LookUpEdit cbxCurrency;
        private DevExpress.XtraEditors.TextEdit txtFactor;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportPdf;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Card panel with four KPI cards; each card's title and value labels are restyled and
        /// positioned in code, not by the designer.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardLow;
        private DevExpress.XtraEditors.LabelControl lblLowValue;
        private DevExpress.XtraEditors.LabelControl lblLowTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardZero;
        private DevExpress.XtraEditors.LabelControl lblZeroValue;
        private DevExpress.XtraEditors.LabelControl lblZeroTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardOver;
        private DevExpress.XtraEditors.LabelControl lblOverValue;
        private DevExpress.XtraEditors.LabelControl lblOverTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardCost;
        private DevExpress.XtraEditors.LabelControl lblCostValue;
        private DevExpress.XtraEditors.LabelControl lblCostTitle;
        private DevExpress.XtraTab.XtraTabControl tabStockHub;
        private DevExpress.XtraTab.XtraTabPage pageLowStock;
        /// <summary>
        /// Each tab holds its own GridControl and GridView pair; the column FieldName values must
        /// match the aliases produced by the matching SQL query, or the column stays empty.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcLowStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLowStock;
        private DevExpress.XtraGrid.Columns.GridColumn colLowProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colLowBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colLowProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colLowGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colLowCurrentQty;
        private DevExpress.XtraGrid.Columns.GridColumn colLowUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colLowMiniQty;
        private DevExpress.XtraGrid.Columns.GridColumn colLowShortage;
        private DevExpress.XtraGrid.Columns.GridColumn colLowSuggested;
        private DevExpress.XtraGrid.Columns.GridColumn colLowBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowTotalCost;
        private DevExpress.XtraTab.XtraTabPage pageZeroStock;
        private DevExpress.XtraGrid.GridControl gcZeroStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZeroStock;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroCurrentQty;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colZeroSalePrice;
        private DevExpress.XtraTab.XtraTabPage pageOverStock;
        private DevExpress.XtraGrid.GridControl gcOverStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOverStock;
        private DevExpress.XtraGrid.Columns.GridColumn colOverProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colOverBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colOverProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colOverGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colOverCurrentQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOverUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOverMiniQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOverBuyPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTotalCost;

        /// <summary>
        /// Database wraps the query calls through GetDataAsync, optionally with a parameter
        /// dictionary; Alert shows the Arabic success, warning and error toasts used throughout.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Unfiltered results of the last load, one per tab, replaced wholesale on every load;
        /// ApplySearchFilter builds views over them, and PrintActiveTabReport prints them directly
        /// when no search text is set.
        /// </summary>
        private DataTable _dtLowStock = new DataTable();
        private DataTable _dtZeroStock = new DataTable();
        private DataTable _dtOverStock = new DataTable();

        /// <summary>
        /// InitializeComponent must run first, because the styling and event wiring below both
        /// reach into the controls it creates.
        /// </summary>
        public frmProductStockIntelligence()
        {
            InitializeComponent();
            SetupModernUiStyling();
            RegisterEventHandlers();
        }

        /// <summary>
        /// The cards are styled before ApplyControlAppearances runs; that walk skips the eight card
        /// labels by name, so the card fonts and colors set here are not overwritten. The grid
        /// styling runs after InitializeComponent, so its values replace the designer's grid
        /// appearance.
        /// </summary>
        private void SetupModernUiStyling()
        {
            SetupModernKpiCards();
            ApplyControlAppearances(this);
            ApplyGridAppearances(gvLowStock);
            ApplyGridAppearances(gvZeroStock);
            ApplyGridAppearances(gvOverStock);
        }

        /// <summary>
        /// Only Load, the Refresh button and a currency change query the database; typing in the
        /// search box filters the tables already loaded. The three grids share one double-click and
        /// one popup handler and tell themselves apart through the sender.
        /// </summary>
        private void RegisterEventHandlers()
        {
            this.Load += frmProductStockIntelligence_Load;
            // Cards are laid out once the form is shown and again whenever the card panel changes
            // size, because their widths come from the panel's client width.
            this.Shown += (s, e) => LayoutCards();
            this.panelCards.Resize += (s, e) => LayoutCards();
            
            // Refresh reruns all three queries with the current factor, and the search text stays
            // applied afterward because the load ends with ApplySearchFilter.
            this.btnRefresh.Click += async (s, e) => await LoadStockIntelligenceAsync();
            this.cbxCurrency.EditValueChanged += async (s, e) => 
            {
                if (!_isInitializing)
                {
                    // The factor box is updated before the reload, so it shows the factor that the
                    // load reads from the selected currency row.
                    UpdateCurrencyFactor();
                    await LoadStockIntelligenceAsync();
                }
            };
            // Fires on each change of the text, so the filter updates as the user types without
            // any database round trip.
            this.txtSearch.EditValueChanged += (s, e) => ApplySearchFilter();

            this.btnExportExcel.Click += btnExportExcel_Click;
            this.btnExportPdf.Click += btnExportPdf_Click;
            this.btnPrint.Click += btnPrint_Click;

            this.gvLowStock.DoubleClick += GridView_DoubleClick;
            this.gvZeroStock.DoubleClick += GridView_DoubleClick;
            this.gvOverStock.DoubleClick += GridView_DoubleClick;

            this.gvLowStock.PopupMenuShowing += GridView_PopupMenuShowing;
            this.gvZeroStock.PopupMenuShowing += GridView_PopupMenuShowing;
            this.gvOverStock.PopupMenuShowing += GridView_PopupMenuShowing;
        }

        /// <summary>
        /// async void event handler, so the try/catch here is the only place exceptions from the
        /// initial loads are logged and shown to the user.
        /// </summary>
        private async void frmProductStockIntelligence_Load(object sender, EventArgs e)
        {
            try
            {
                // The guard is raised only around the currency load; once it is cleared, the stock
                // load below runs exactly once with the first currency's factor.
                _isInitializing = true;
                await LoadCurrenciesAsync();
                _isInitializing = false;

                await LoadStockIntelligenceAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "frmProductStockIntelligence_Load", ex);
                _alert.goAlert("فشل تحميل بيانات ذكاء المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Each card gets a start and end gradient color, a tinted title color and its Arabic title
        /// text; all four value labels use white. The title text set here replaces the designer
        /// text.
        /// </summary>
        private void SetupModernKpiCards()
        {
            this.panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;

            SetupCardGradient(pnlCardLow,
                Color.FromArgb(245, 158, 11), // Amber
                Color.FromArgb(217, 119, 6),  // Darker Amber
                lblLowTitle,
                Color.FromArgb(254, 243, 199),
                "🚨 نواقص وحد الطلب",
                lblLowValue,
                Color.White);

            SetupCardGradient(pnlCardZero,
                Color.FromArgb(239, 68, 68), // Red
                Color.FromArgb(185, 28, 28), // Darker Red
                lblZeroTitle,
                Color.FromArgb(254, 226, 226),
                "⚠️ أصناف رصيد صفر / سالب",
                lblZeroValue,
                Color.White);

            SetupCardGradient(pnlCardOver,
                Color.FromArgb(99, 102, 241), // Blue
                Color.FromArgb(67, 56, 202),  // Darker Blue
                lblOverTitle,
                Color.FromArgb(224, 231, 255),
                "📦 أصناف فائضة وراكدة",
                lblOverValue,
                Color.White);

            SetupCardGradient(pnlCardCost,
                Color.FromArgb(51, 65, 85),  // Grayed Slate
                Color.FromArgb(30, 41, 59),  // Dark Slate
                lblCostTitle,
                Color.FromArgb(226, 232, 240),
                "💰 تكلفة نواقص إعادة الطلب",
                lblCostValue,
                Color.White);
        }

        /// <summary>
        /// Sets the card's static label styling, then attaches Resize and Paint handlers that stay
        /// for the card's lifetime. Call it once per card, because a second call would stack
        /// another pair of handlers. Exceptions are only logged, so a failure leaves the card
        /// partly styled.
        /// </summary>
        private void SetupCardGradient(DevExpress.XtraEditors.PanelControl card, Color colorStart, Color colorEnd, DevExpress.XtraEditors.LabelControl lblTitle, Color titleColor, string titleText, DevExpress.XtraEditors.LabelControl lblValue, Color valueColor)
        {
            try
            {
                card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                card.Appearance.BackColor = colorStart;
                card.Appearance.Options.UseBackColor = true;

                lblTitle.Text = titleText;
                lblTitle.Appearance.BackColor = Color.Transparent;
                lblTitle.Appearance.ForeColor = titleColor;
                lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
                lblTitle.Appearance.Options.UseBackColor = true;
                lblTitle.Appearance.Options.UseForeColor = true;
                lblTitle.Appearance.Options.UseFont = true;
                lblTitle.Appearance.Options.UseTextOptions = true;
                lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                lblTitle.AutoSizeMode = LabelAutoSizeMode.None;

                lblValue.Appearance.BackColor = Color.Transparent;
                lblValue.Appearance.ForeColor = valueColor;
                lblValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold);
                lblValue.Appearance.Options.UseBackColor = true;
                lblValue.Appearance.Options.UseForeColor = true;
                lblValue.Appearance.Options.UseFont = true;
                lblValue.Appearance.Options.UseTextOptions = true;
                lblValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                lblValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                lblValue.AutoSizeMode = LabelAutoSizeMode.None;

                // Keeps both labels sized to the card whenever LayoutCards or the form changes the
                // card's bounds.
                card.Resize += (s, e) => PositionCardLabels(card, lblTitle, lblValue);
                card.Paint += (s, e) =>
                {
                    Rectangle r = card.ClientRectangle;
                    // A zero-sized rectangle is skipped because LinearGradientBrush throws on an
                    // empty rectangle, which can happen while the form is minimized or being laid
                    // out.
                    if (r.Width <= 0 || r.Height <= 0) return;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Each paint builds and disposes its own path, brush and pen; the rounded path
                    // has an 8-pixel corner radius and is outlined with white at alpha 45 so the
                    // edge shows faintly over the gradient.
                    using (System.Drawing.Drawing2D.GraphicsPath path = GetRoundedRect(r, 8))
                    {
                        using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, colorStart, colorEnd, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                        {
                            using (Pen borderPen = new Pen(Color.FromArgb(45, 255, 255, 255), 1f))
                            {
                                e.Graphics.FillPath(brush, path);
                                e.Graphics.DrawPath(borderPen, path);
                            }
                        }
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "SetupCardGradient", ex);
            }
        }

        /// <summary>
        /// Stacks the title above the value across the card's width, minus 14 pixels of padding on
        /// each side. For a 300-pixel card, both labels are 272 wide at x 14: the title spans y 6
        /// to 28 and the value y 28 to 56, inside a 60-high card. The width never drops below 10.
        /// </summary>
        private void PositionCardLabels(DevExpress.XtraEditors.PanelControl card, DevExpress.XtraEditors.LabelControl lblTitle, DevExpress.XtraEditors.LabelControl lblValue)
        {
            if (card == null || lblTitle == null || lblValue == null) return;
            int pad = 14;
            int w = Math.Max(10, card.ClientSize.Width - (pad * 2));
            lblTitle.SetBounds(pad, 6, w, 22);
            lblValue.SetBounds(pad, 28, w, 28);
        }

        /// <summary>
        /// Builds a closed figure from four quarter arcs of diameter 2 × radius, going clockwise
        /// from the top-left corner. For radius 8 on a 300 × 60 rectangle at the origin, the arc
        /// boxes are 16 × 16 at (0,0), (284,0), (284,44) and (0,44). The caller owns and must
        /// dispose the returned path.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // A zero or negative radius gives a plain rectangle instead of degenerate arcs.
            if (radius <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            int diameter = radius * 2;
            Rectangle arc = new Rectangle(bounds.Location, new Size(diameter, diameter));
            path.AddArc(arc, 180, 90);
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Places the four cards in one row with 12 pixels of outer margin and 10-pixel gaps. With
        /// a 1280-wide, 76-high panel, the available width is 1256 and each card is (1256 − 30) / 4
        /// = 306 wide and 76 − 16 = 60 high, at x = 12, 328, 644 and 960. When the panel is
        /// narrower than 774 pixels, the 180-pixel minimum takes over and the row runs past the
        /// panel's right edge.
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                int outerLeft = 12;
                int gap = 10;
                int availableWidth = this.panelCards.ClientSize.Width - outerLeft * 2;
                // Nothing is moved when the panel has no usable width, for example before the
                // first layout pass.
                if (availableWidth <= 0) return;

                int cardW = Math.Max(180, (availableWidth - 3 * gap) / 4);
                int cardH = Math.Max(50, this.panelCards.ClientSize.Height - 16);
                int top = 8;

                int x = outerLeft;
                pnlCardLow.SetBounds(x, top, cardW, cardH);
                x += cardW + gap;
                pnlCardZero.SetBounds(x, top, cardW, cardH);
                x += cardW + gap;
                pnlCardOver.SetBounds(x, top, cardW, cardH);
                x += cardW + gap;
                pnlCardCost.SetBounds(x, top, cardW, cardH);

                // The labels are repositioned here as well, since SetBounds with an unchanged size
                // does not raise the card's Resize event.
                PositionCardLabels(pnlCardLow, lblLowTitle, lblLowValue);
                PositionCardLabels(pnlCardZero, lblZeroTitle, lblZeroValue);
                PositionCardLabels(pnlCardOver, lblOverTitle, lblOverValue);
                PositionCardLabels(pnlCardCost, lblCostTitle, lblCostValue);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "LayoutCards", ex);
            }
        }

        /// <summary>
        /// Walks the control tree recursively. It gives every editor a regular font and a
        /// HotTrack-and-white focused look, and extra drop-down fonts for lookups and combos. Plain
        /// labels get the bold dark-slate style. This overrides fonts set in the designer; for
        /// example, cbxCurrency's bold editor font becomes the regular one.
        /// </summary>
        private void ApplyControlAppearances(Control parent)
        {
            try
            {
                Font normalFont = new Font("29LT Bukra", 8.5f);
                Font boldFont = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl is DevExpress.XtraEditors.BaseEdit edit)
                    {
                        edit.Properties.Appearance.Font = normalFont;
                        edit.Properties.Appearance.Options.UseFont = true;

                        edit.Properties.AppearanceFocused.Font = boldFont;
                        edit.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
                        edit.Properties.AppearanceFocused.ForeColor = Color.White;
                        edit.Properties.AppearanceFocused.Options.UseFont = true;
                        edit.Properties.AppearanceFocused.Options.UseBackColor = true;
                        edit.Properties.AppearanceFocused.Options.UseForeColor = true;

                        if (ctrl is DevExpress.XtraEditors.LookUpEdit lookUp)
                        {
                            lookUp.Properties.AppearanceDropDown.Font = normalFont;
                            lookUp.Properties.AppearanceDropDown.Options.UseFont = true;

                            lookUp.Properties.AppearanceDropDownHeader.Font = boldFont;
                            lookUp.Properties.AppearanceDropDownHeader.ForeColor = Color.DarkSlateGray;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseFont = true;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseForeColor = true;
                        }
                        else if (ctrl is DevExpress.XtraEditors.SearchLookUpEdit search)
                        {
                            search.Properties.AppearanceDropDown.Font = normalFont;
                            search.Properties.AppearanceDropDown.Options.UseFont = true;

                            if (search.Properties.PopupView is DevExpress.XtraGrid.Views.Grid.GridView popupView)
                            {
                                popupView.Appearance.HeaderPanel.Font = boldFont;
                                popupView.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                                popupView.Appearance.HeaderPanel.Options.UseFont = true;
                                popupView.Appearance.HeaderPanel.Options.UseForeColor = true;
                            }
                        }
                        else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit comboBox)
                        {
                            comboBox.Properties.AppearanceDropDown.Font = normalFont;
                            comboBox.Properties.AppearanceDropDown.Options.UseFont = true;
                        }
                    }
                    else if (ctrl is DevExpress.XtraEditors.LabelControl lbl && 
                             lbl.Name != "lblLowValue" && lbl.Name != "lblZeroValue" && 
                             lbl.Name != "lblOverValue" && lbl.Name != "lblCostValue" &&
                             lbl.Name != "lblLowTitle" && lbl.Name != "lblZeroTitle" && 
                             lbl.Name != "lblOverTitle" && lbl.Name != "lblCostTitle")
                    {
                        lbl.Appearance.Font = boldFont;
                        lbl.Appearance.ForeColor = Color.DarkSlateGray;
                        lbl.Appearance.Options.UseFont = true;
                        lbl.Appearance.Options.UseForeColor = true;
                    }

                    // Grid controls are not descended into, because their views are styled
                    // separately by ApplyGridAppearances.
                    if (ctrl.HasChildren && !(ctrl is DevExpress.XtraGrid.GridControl))
                    {
                        ApplyControlAppearances(ctrl);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "ApplyControlAppearances", ex);
            }
        }

        /// <summary>
        /// Applies one shared look to a grid view's headers, rows, focus and selection, footer,
        /// group panel and even rows. Because it runs after InitializeComponent, its fonts win over
        /// the designer's; for example, normal rows use the regular font, not the bold one. A null
        /// view is ignored.
        /// </summary>
        private void ApplyGridAppearances(GridView view)
        {
            if (view == null) return;

            try
            {
                Font normalFont = new Font("29LT Bukra", 8.5f);
                Font boldFont = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                view.Appearance.HeaderPanel.Font = boldFont;
                view.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.HeaderPanel.Options.UseFont = true;
                view.Appearance.HeaderPanel.Options.UseForeColor = true;

                view.Appearance.Row.Font = normalFont;
                view.Appearance.Row.Options.UseFont = true;

                view.Appearance.FocusedRow.Font = boldFont;
                view.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedRow.ForeColor = Color.White;
                view.Appearance.FocusedRow.Options.UseFont = true;
                view.Appearance.FocusedRow.Options.UseBackColor = true;
                view.Appearance.FocusedRow.Options.UseForeColor = true;

                view.Appearance.SelectedRow.Font = boldFont;
                view.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.SelectedRow.ForeColor = Color.White;
                view.Appearance.SelectedRow.Options.UseFont = true;
                view.Appearance.SelectedRow.Options.UseBackColor = true;
                view.Appearance.SelectedRow.Options.UseForeColor = true;

                view.Appearance.FocusedCell.Font = boldFont;
                view.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedCell.ForeColor = Color.White;
                view.Appearance.FocusedCell.Options.UseFont = true;
                view.Appearance.FocusedCell.Options.UseBackColor = true;
                view.Appearance.FocusedCell.Options.UseForeColor = true;

                view.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
                view.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.FooterPanel.Options.UseFont = true;
                view.Appearance.FooterPanel.Options.UseForeColor = true;
                
                view.Appearance.GroupPanel.Font = normalFont;
                view.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.GroupPanel.Options.UseFont = true;
                view.Appearance.GroupPanel.Options.UseForeColor = true;

                view.Appearance.GroupRow.Font = boldFont;
                view.Appearance.GroupRow.Options.UseFont = true;

                view.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
                view.Appearance.EvenRow.Options.UseBackColor = true;
                view.OptionsView.EnableAppearanceEvenRow = true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "ApplyGridAppearances", ex);
            }
        }

        /// <summary>
        /// Loads every currency ordered by Curr_ID and selects the first one, whose factor then
        /// feeds the initial stock load. When the query returns no rows, the lookup stays at its
        /// null prompt and txtFactor stays empty. The stock load then finds no selected row, fails
        /// to parse the empty text and falls back to a factor of 1.
        /// </summary>
        private async Task LoadCurrenciesAsync()
        {
            string query = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM dbo.Currency ORDER BY Curr_ID ASC";
            DataTable dt = await _db.GetDataAsync(query);
            
            if (dt != null && dt.Rows.Count > 0)
            {
                this.cbxCurrency.Properties.DataSource = dt;
                this.cbxCurrency.Properties.ValueMember = "Curr_ID";
                this.cbxCurrency.Properties.DisplayMember = "Curr_Name";

                this.cbxCurrency.Properties.Columns.Clear();
                this.cbxCurrency.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Curr_Name", "العملة"));
                this.cbxCurrency.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Curr_Factor", "المعامل", 40, DevExpress.Utils.FormatType.Numeric, "N3", true, DevExpress.Utils.HorzAlignment.Center));

                // Setting EditValue raises EditValueChanged, which the _isInitializing flag set by
                // the Load handler turns into a no-op.
                this.cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                this.txtFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Mirrors the selected currency's factor into the read-only txtFactor box in N3 format,
        /// for example 3.75 shows as 3.750. If no row is selected, the box keeps its previous text.
        /// </summary>
        private void UpdateCurrencyFactor()
        {
            if (this.cbxCurrency.GetSelectedDataRow() is DataRowView drv)
            {
                this.txtFactor.Text = Convert.ToDecimal(drv["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Runs the three stock queries with the current factor and stores the results in the
        /// shared tables. It then binds the grids, refreshes the four cards and reapplies the
        /// search filter. Errors are logged and shown as an alert, and the method does not rethrow.
        /// </summary>
        private async Task LoadStockIntelligenceAsync()
        {
            try
            {
                decimal currentFactor;
                // An unparsable, zero or negative factor falls back to 1, and prices then show
                // unconverted. The factor is read at full precision from the selected currency
                // row; txtFactor's "N3" text is parsed only when no row is selected. Formatting and
                // parsing both use the current culture, so group separators such as the one in
                // "1,500.000" round-trip.
                decimal f = this.cbxCurrency.GetSelectedDataRow() is DataRowView drvFactor && drvFactor["Curr_Factor"] != DBNull.Value ? Convert.ToDecimal(drvFactor["Curr_Factor"]) : (decimal.TryParse(this.txtFactor.Text, out decimal parsed) ? parsed : 0m);
                if (f <= 0)
                {
                    currentFactor = 1.000m;
                }
                else
                {
                    currentFactor = f;
                }

                // The factor is passed as a SQL parameter. Each query multiplies the stored price
                // by it and casts to DECIMAL(18, 2), which rounds per row; for example, a price of
                // 12.345 at factor 3.75 gives 46.29375, stored as 46.29.
                var parameters = new Dictionary<string, object>() { { "@Factor", currentFactor } };

                // Low stock means a positive MiniQty with Prod_Qty at or below it. ShortageQty is
                // MiniQty − Prod_Qty, and the suggested quantity is 2 × MiniQty − Prod_Qty. For
                // MiniQty 10, Prod_Qty 4 and Buy_Price 2.50 at factor 1: shortage 6, suggested 16,
                // cost 40.00. Paired aliases carry identical expressions; the grid binds
                // Group_Name, SuggestedOrderQty and TotalReorderCost, and the cost card sums
                // EstimatedReorderCost.
                string queryLow = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
                        ISNULL(g.Group_Name, 'عام') AS Group_Name,
                        ISNULL(g.Group_Name, 'عام') AS GroupName,
                        ISNULL(p.Prod_Qty, 0) AS Prod_Qty,
                        ISNULL(p.Sale_UnitName, '') AS Sale_UnitName,
                        ISNULL(p.MiniQty, 0) AS MiniQty,
                        CASE WHEN (ISNULL(p.MiniQty, 0) - ISNULL(p.Prod_Qty, 0)) > 0 
                             THEN (ISNULL(p.MiniQty, 0) - ISNULL(p.Prod_Qty, 0)) 
                             ELSE 0 END AS ShortageQty,
                        CASE WHEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) > 0 
                             THEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) 
                             ELSE ISNULL(p.MiniQty, 1) END AS SuggestedReorderQty,
                        CASE WHEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) > 0 
                             THEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) 
                             ELSE ISNULL(p.MiniQty, 1) END AS SuggestedOrderQty,
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST((CASE WHEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) > 0 
                                  THEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) 
                                  ELSE ISNULL(p.MiniQty, 1) END) * ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS EstimatedReorderCost,
                        CAST((CASE WHEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) > 0 
                                  THEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) 
                                  ELSE ISNULL(p.MiniQty, 1) END) * ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS TotalReorderCost
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    WHERE ISNULL(p.Prod_Qty, 0) <= ISNULL(p.MiniQty, 0) AND ISNULL(p.MiniQty, 0) > 0
                    ORDER BY ShortageQty DESC, p.Prod_Name ASC";

                // Selects every product whose quantity is zero or negative, missing quantities
                // counting as zero, lowest quantity first. A product with a positive MiniQty and
                // quantity 0 therefore appears on this tab and on the low-stock tab.
                string queryZero = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
                        ISNULL(g.Group_Name, 'عام') AS Group_Name,
                        ISNULL(g.Group_Name, 'عام') AS GroupName,
                        ISNULL(p.Prod_Qty, 0) AS Prod_Qty,
                        ISNULL(p.Sale_UnitName, '') AS Sale_UnitName,
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST(ISNULL(p.Sale_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Sale_Price
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    WHERE ISNULL(p.Prod_Qty, 0) <= 0
                    ORDER BY p.Prod_Qty ASC, p.Prod_Name ASC";

                // Overstock means a quantity of at least 50, or at least three times a positive
                // MiniQty. For MiniQty 10, a quantity of 30 qualifies; with MiniQty 0, a quantity
                // of 49 does not. TotalCost is quantity × converted buy price, and the largest
                // value comes first. A product with MiniQty 60 and quantity 55 meets both this
                // rule and the low-stock rule.
                string queryOver = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
                        ISNULL(g.Group_Name, 'عام') AS Group_Name,
                        ISNULL(g.Group_Name, 'عام') AS GroupName,
                        ISNULL(p.Prod_Qty, 0) AS Prod_Qty,
                        ISNULL(p.Sale_UnitName, '') AS Sale_UnitName,
                        ISNULL(p.MiniQty, 0) AS MiniQty,
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST(ISNULL(p.Prod_Qty, 0) * ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS TotalCost
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    WHERE ISNULL(p.Prod_Qty, 0) >= 50 
                       OR (ISNULL(p.MiniQty, 0) > 0 AND ISNULL(p.Prod_Qty, 0) >= (p.MiniQty * 3))
                    ORDER BY TotalCost DESC, p.Prod_Qty DESC";

                // The queries are awaited one after another on the UI context, so the three tables
                // always come from the same factor value.
                _dtLowStock = await _db.GetDataAsync(queryLow, parameters);
                _dtZeroStock = await _db.GetDataAsync(queryZero, parameters);
                _dtOverStock = await _db.GetDataAsync(queryOver, parameters);

                // Binding the raw tables is only a first step; ApplySearchFilter at the end
                // rebinds each grid to a filtered view, so the current search text stays in effect
                // after a refresh.
                gcLowStock.DataSource = _dtLowStock;
                gcZeroStock.DataSource = _dtZeroStock;
                gcOverStock.DataSource = _dtOverStock;

                // Update KPI Cards
                int countLow = _dtLowStock?.Rows.Count ?? 0;
                // The counts come from the unfiltered tables, so the cards always show totals for
                // the whole query and ignore the search box.
                int countZero = _dtZeroStock?.Rows.Count ?? 0;
                int countOver = _dtOverStock?.Rows.Count ?? 0;

                // Sums the already-rounded per-row costs of every low-stock row. For rows costing
                // 40.00 and 12.35, the card shows 52.35, formatted N2 in the current culture.
                decimal totalReorderCost = 0;
                if (_dtLowStock != null)
                {
                    foreach (DataRow row in _dtLowStock.Rows)
                    {
                        totalReorderCost += Convert.ToDecimal(row["EstimatedReorderCost"]);
                    }
                }

                // N0 adds the culture's group separator and no decimals; for example, 1234 becomes
                // "1,234 صنف".
                lblLowValue.Text = $"{countLow:N0} صنف";
                lblZeroValue.Text = $"{countZero:N0} صنف";
                lblOverValue.Text = $"{countOver:N0} صنف";
                lblCostValue.Text = totalReorderCost.ToString("N2");

                ApplySearchFilter();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "LoadStockIntelligenceAsync", ex);
                _alert.goAlert("فشل استرجاع بيانات ذكاء المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds one DataView RowFilter and applies it to all three tables, so every tab shows
        /// rows whose name, barcode or ID contains the search text. An empty or whitespace-only
        /// search gives an empty filter, which shows every row. The filter only names Prod_Name,
        /// Prod_Barcode and Prod_ID, which all three queries return.
        /// </summary>
        private void ApplySearchFilter()
        {
            // Single quotes are doubled because the term is placed inside a quoted DataView
            // literal; for example, O'Neil becomes O''Neil. A null Text leaves searchTerm null,
            // which the IsNullOrEmpty check below treats as empty.
            string searchTerm = txtSearch.Text?.Trim().Replace("'", "''");
            string filter = string.Empty;

            if (!string.IsNullOrEmpty(searchTerm))
            {
                // Wraps each [, ], * and % in brackets so LIKE treats them as literal characters;
                // for example, 50% becomes 50[%] and a*b becomes a[*]b. This runs after the quote
                // doubling, which adds no bracketed characters.
                searchTerm = Regex.Replace(searchTerm, @"[\[\]\*%]", "[$0]");
                // Prod_ID is converted to text so typed digits match IDs as substrings; for
                // example, "12" matches IDs 12, 120 and 312.
                filter = $"(Prod_Name LIKE '%{searchTerm}%' OR Prod_Barcode LIKE '%{searchTerm}%' OR CONVERT(Prod_ID, 'System.String') LIKE '%{searchTerm}%')";
            }

            // Each call creates new views and replaces every grid's DataSource;
            // PrintActiveTabReport reads those views back when search text is present.
            if (_dtLowStock != null)
            {
                DataView dvLow = new DataView(_dtLowStock) { RowFilter = filter };
                gcLowStock.DataSource = dvLow;
            }

            if (_dtZeroStock != null)
            {
                DataView dvZero = new DataView(_dtZeroStock) { RowFilter = filter };
                gcZeroStock.DataSource = dvZero;
            }

            if (_dtOverStock != null)
            {
                DataView dvOver = new DataView(_dtOverStock) { RowFilter = filter };
                gcOverStock.DataSource = dvOver;
            }
        }

        /// <summary>
        /// Opens the product on the view's focused row, not on the exact cell that was clicked.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                OpenFocusedProductInEditor(view);
            }
        }

        private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Right-clicks on headers, the footer or empty space get no menu; only a row hit
                // continues.
                if (!e.HitInfo.InRow)
                    return;

                if (sender is GridView view)
                {
                    // The product ID is captured when the menu is built, so the movement, barcode
                    // and units items use the row that was focused at right-click time.
                    int focusedProdId = GetFocusedProductId(view);
                    if (focusedProdId <= 0)
                        return;

                    DXPopupMenu menu = new DXPopupMenu();

                    // Edit Product
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ تعديل بيانات الصنف", (s, args) => OpenFocusedProductInEditor(view)));

                    // Movement Card
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📈 كشف حركة الصنف (Stock Movement)", (s, args) => OpenProductTransactionCard(focusedProdId)));

                    // Barcode Studio
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🏷️ طباعة الباركود في استوديو الباركود", (s, args) => OpenBarcodeStudio(focusedProdId)));

                    // Units
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("⚖️ وحدات القياس والباركودات", (s, args) => OpenProductUnits(focusedProdId)));

                    // Print report tab
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🖨️ طباعة تقرير هذا التبويب (XtraReport)", (s, args) => PrintActiveTabReport(), false, true));

                    // Export Excel
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📊 تصدير هذا التقرير إلى Excel", (s, args) => btnExportExcel_Click(s, args)));

                    // Export PDF
                    menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("📑 تصدير هذا التقرير إلى PDF", (s, args) => btnExportPdf_Click(s, args)));

                    // Control.MousePosition is in screen coordinates, and ShowPopup expects a
                    // point relative to the grid control, hence the conversion.
                    Point screenPoint = Control.MousePosition;
                    Point localPoint = view.GridControl.PointToClient(screenPoint);
                    menu.ShowPopup(view.GridControl, localPoint);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "GridView_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Returns the focused row's Prod_ID, or 0 when no data row is focused (a negative row
        /// handle) or the value does not parse as an int. Callers treat any value of 0 or less as
        /// "no product".
        /// </summary>
        private int GetFocusedProductId(GridView view)
        {
            if (view != null && view.FocusedRowHandle >= 0)
            {
                object idVal = view.GetFocusedRowCellValue("Prod_ID");
                if (idVal != null && int.TryParse(idVal.ToString(), out int prodId))
                    return prodId;
            }
            return 0;
        }

        /// <summary>
        /// Does nothing without a valid product. Otherwise it stores the ID in user settings, saves
        /// them, and then opens frmProductsModern under the MDI parent with the same ID passed to
        /// its constructor.
        /// </summary>
        private void OpenFocusedProductInEditor(GridView view)
        {
            try
            {
                int prodId = GetFocusedProductId(view);
                if (prodId <= 0) return;

                Properties.Settings.Default.Prod_ID_Search = prodId;
                Properties.Settings.Default.Save();

                clsFillData.OpenMdiFormOnce<frmProductsModern>(this.MdiParent, () => new frmProductsModern(prodId), "Settings", "Products");
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "OpenFocusedProductInEditor", ex);
            }
        }

        /// <summary>
        /// After asking for the barcode form, it looks up the first open frmBarcode and tells it to
        /// select the product. SelectProductAsync is started without being awaited, so its
        /// exceptions never reach this catch block.
        /// </summary>
        private void OpenBarcodeStudio(int prodId)
        {
            try
            {
                clsFillData.OpenMdiFormOnce<frmBarcode>(this.MdiParent, () => new frmBarcode(prodId), "Settings", "BarcodeStudio");
                frmBarcode barcodeForm = Application.OpenForms.OfType<frmBarcode>().FirstOrDefault();
                if (barcodeForm != null && prodId > 0)
                {
                    _ = barcodeForm.SelectProductAsync(prodId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "OpenBarcodeStudio", ex);
            }
        }

        /// <summary>
        /// The product ID goes both to the constructor factory and to a callback that calls
        /// SelectProduct on the form that OpenMdiFormOnce supplies.
        /// </summary>
        private void OpenProductTransactionCard(int prodId)
        {
            try
            {
                clsFillData.OpenMdiFormOnce<frmProductTransaction>(
                    this.MdiParent,
                    () => new frmProductTransaction(prodId),
                    "Inventory",
                    "ItemMovement",
                    frm => frm.SelectProduct(prodId));
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "OpenProductTransactionCard", ex);
            }
        }

        /// <summary>
        /// Either the Units or the Products permission is enough to open the dialog. The dialog is
        /// modal, centered on this form, and disposed when it closes.
        /// </summary>
        private void OpenProductUnits(int prodId)
        {
            try
            {
                if (!clsFillData.HasPermission("Settings", "Units") && !clsFillData.HasPermission("Settings", "Products"))
                {
                    _alert.goAlert("ليس لديك الصلاحية لفتح وحدات الصنف.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                using (frmProductUnits unitForm = new frmProductUnits(prodId, this))
                {
                    unitForm.StartPosition = FormStartPosition.CenterParent;
                    unitForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "OpenProductUnits", ex);
            }
        }

        /// <summary>
        /// Maps the selected tab page to its grid; any page other than the zero-stock and overstock
        /// pages falls back to the low-stock grid.
        /// </summary>
        private GridControl GetActiveGrid()
        {
            if (tabStockHub.SelectedTabPage == pageZeroStock) return gcZeroStock;
            if (tabStockHub.SelectedTabPage == pageOverStock) return gcOverStock;
            return gcLowStock;
        }

        /// <summary>
        /// Exports the active tab's grid to an .xlsx file chosen by the user, after checking the
        /// "Settings"/"Excel" permission. Cancelling the dialog does nothing. Failures show an
        /// alert but are not logged.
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
                GridControl activeGrid = GetActiveGrid();
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    // The suggested file name carries a timestamp down to the second, for example
                    // تقرير_المخزون_20240101_093000.xlsx, so repeated exports do not propose the
                    // same name.
                    sfd.FileName = $"تقرير_المخزون_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The grid is bound to the filtered DataView, so the file holds the rows
                        // that match the current search.
                        activeGrid.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسل بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                _alert.goAlert("فشل تصدير الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the active tab's grid to a PDF file chosen by the user, using the same
        /// timestamped name pattern and the filtered rows. Cancelling does nothing, and failures
        /// are shown as an alert only.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                GridControl activeGrid = GetActiveGrid();
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "PDF Files (*.pdf)|*.pdf";
                    sfd.FileName = $"تقرير_المخزون_{DateTime.Now:yyyyMMdd_HHmmss}.pdf";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        activeGrid.ExportToPdf(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف PDF بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                _alert.goAlert("فشل تصدير PDF: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Wraps the report preview so any exception escaping it is logged and shown as an alert.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintActiveTabReport();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "btnPrint_Click", ex);
                _alert.goAlert("فشل فتح معاينة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Picks the report class that matches the selected tab and gives it that tab's rows, the
        /// currency name, the factor, the user name and the search text. It then opens a ribbon
        /// preview. When the tab has no rows to print, a warning is shown and no report is created.
        /// </summary>
        public void PrintActiveTabReport()
        {
            try
            {
                // The trimmed, unescaped search text is what the report receives; the escaped form
                // exists only inside ApplySearchFilter.
                string searchTerm = txtSearch.Text?.Trim();
                string currencyName = cbxCurrency.Text;
                
                decimal currentFactor;
                // Repeats the factor choice made by the load: the selected row's factor at full
                // precision, otherwise the parsed txtFactor text, and 1 for zero, negative or
                // unparsable values. The prices in the tables were already converted with the
                // factor from the last load.
                decimal f = this.cbxCurrency.GetSelectedDataRow() is DataRowView drvFactor && drvFactor["Curr_Factor"] != DBNull.Value ? Convert.ToDecimal(drvFactor["Curr_Factor"]) : (decimal.TryParse(this.txtFactor.Text, out decimal parsed) ? parsed : 0m);
                if (f <= 0)
                {
                    currentFactor = 1.000m;
                }
                else
                {
                    currentFactor = f;
                }

                // GetUser returning null puts "System" on the report.
                string userName = clsFillData.GetUser() ?? "System";

                if (tabStockHub.SelectedTabPage == pageZeroStock)
                {
                    DataTable dt = _dtZeroStock;
                    // With search text, the rows come from the grid's current DataView, copied by
                    // ToTable so the report gets only the matching rows. With no search text, the
                    // whole unfiltered table is used.
                    if (!string.IsNullOrEmpty(searchTerm))
                    {
                        DataView view = gcZeroStock.DataSource as DataView;
                        if (view != null) dt = view.ToTable();
                    }

                    // Covers both a null table and a filter that matches nothing; either way a
                    // warning is shown instead of an empty report.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        _alert.goAlert("لا توجد أصناف ذات رصيد صفر أو سالب للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    var report = new RPT_StockZeroNegative();
                    report.LoadData(dt, currencyName, currentFactor, userName, searchTerm);

                    // Turning off the parameters panel and parameter requests before the preview
                    // opens means the report is shown at once, without prompting the user for
                    // parameters. The print tool is disposed when the preview closes.
                    using (ReportPrintTool tool = new ReportPrintTool(report))
                    {
                        tool.AutoShowParametersPanel = false;
                        report.RequestParameters = false;
                        tool.ShowRibbonPreviewDialog();
                    }
                }
                else if (tabStockHub.SelectedTabPage == pageOverStock)
                {
                    DataTable dt = _dtOverStock;
                    if (!string.IsNullOrEmpty(searchTerm))
                    {
                        DataView view = gcOverStock.DataSource as DataView;
                        if (view != null) dt = view.ToTable();
                    }

                    if (dt == null || dt.Rows.Count == 0)
                    {
                        _alert.goAlert("لا توجد أصناف فائضة أو راكدة للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    var report = new RPT_StockOverstockStagnant();
                    report.LoadData(dt, currencyName, currentFactor, userName, searchTerm);

                    using (ReportPrintTool tool = new ReportPrintTool(report))
                    {
                        tool.AutoShowParametersPanel = false;
                        report.RequestParameters = false;
                        tool.ShowRibbonPreviewDialog();
                    }
                }
                else
                {
                    DataTable dt = _dtLowStock;
                    if (!string.IsNullOrEmpty(searchTerm))
                    {
                        DataView view = gcLowStock.DataSource as DataView;
                        if (view != null) dt = view.ToTable();
                    }

                    if (dt == null || dt.Rows.Count == 0)
                    {
                        _alert.goAlert("لا توجد أصناف بلغت حد إعادة الطلب للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    var report = new RPT_StockShortageReorder();
                    report.LoadData(dt, currencyName, currentFactor, userName, searchTerm);

                    using (ReportPrintTool tool = new ReportPrintTool(report))
                    {
                        tool.AutoShowParametersPanel = false;
                        report.RequestParameters = false;
                        tool.ShowRibbonPreviewDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProductStockIntelligence), "PrintActiveTabReport", ex);
                _alert.goAlert("حدث خطأ أثناء إعداد التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then the base form.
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
        /// Creates the control tree: a header panel and a card panel, both docked to the top, and a
        /// tab control filling the remaining area with one read-only grid per tab. The form adds
        /// the tab control first and the header last, so the header docks first and sits above the
        /// card panel. The form uses right-to-left layout. txtFactor is read-only, so the factor
        /// can only change by picking another currency.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportPdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cbxCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFactor = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardLow = new DevExpress.XtraEditors.PanelControl();
            this.lblLowValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLowTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardZero = new DevExpress.XtraEditors.PanelControl();
            this.lblZeroValue = new DevExpress.XtraEditors.LabelControl();
            this.lblZeroTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardOver = new DevExpress.XtraEditors.PanelControl();
            this.lblOverValue = new DevExpress.XtraEditors.LabelControl();
            this.lblOverTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCost = new DevExpress.XtraEditors.PanelControl();
            this.lblCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.tabStockHub = new DevExpress.XtraTab.XtraTabControl();
            this.pageLowStock = new DevExpress.XtraTab.XtraTabPage();
            this.gcLowStock = new DevExpress.XtraGrid.GridControl();
            this.gvLowStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLowProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowCurrentQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowMiniQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowShortage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowSuggested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageZeroStock = new DevExpress.XtraTab.XtraTabPage();
            this.gcZeroStock = new DevExpress.XtraGrid.GridControl();
            this.gvZeroStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZeroProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroCurrentQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeroSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageOverStock = new DevExpress.XtraTab.XtraTabPage();
            this.gcOverStock = new DevExpress.XtraGrid.GridControl();
            this.gvOverStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOverProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverCurrentQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverMiniQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverBuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLow)).BeginInit();
            this.pnlCardLow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardZero)).BeginInit();
            this.pnlCardZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOver)).BeginInit();
            this.pnlCardOver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).BeginInit();
            this.pnlCardCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabStockHub)).BeginInit();
            this.tabStockHub.SuspendLayout();
            this.pageLowStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLowStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLowStock)).BeginInit();
            this.pageZeroStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcZeroStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZeroStock)).BeginInit();
            this.pageOverStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOverStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverStock)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.btnRefresh);
            this.panelHeader.Controls.Add(this.btnExportExcel);
            this.panelHeader.Controls.Add(this.btnExportPdf);
            this.panelHeader.Controls.Add(this.btnPrint);
            this.panelHeader.Controls.Add(this.lblCurrency);
            this.panelHeader.Controls.Add(this.cbxCurrency);
            this.panelHeader.Controls.Add(this.txtFactor);
            this.panelHeader.Controls.Add(this.txtSearch);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(1280, 56);
            this.panelHeader.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.ImageOptions.Image = global::DrataLio.Properties.Resources.Refresh_32;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefresh.Location = new Point(312, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(95, 32);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "تحديث";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = global::DrataLio.Properties.Resources.Excel_32;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportExcel.Location = new Point(208, 8);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(100, 32);
            this.btnExportExcel.TabIndex = 2;
            this.btnExportExcel.Text = "إكسل";
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.btnExportPdf.Appearance.Options.UseFont = true;
            this.btnExportPdf.ImageOptions.Image = global::DrataLio.Properties.Resources.PDF_32;
            this.btnExportPdf.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportPdf.Location = new Point(108, 8);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new Size(95, 32);
            this.btnExportPdf.TabIndex = 3;
            this.btnExportPdf.Text = "PDF";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.Image = global::DrataLio.Properties.Resources.Print_32;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new Point(12, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(92, 32);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "طباعة";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCurrency.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblCurrency.Appearance.ForeColor = Color.DarkSlateGray;
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Appearance.Options.UseForeColor = true;
            this.lblCurrency.Location = new Point(1224, 16);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(51, 19);
            this.lblCurrency.TabIndex = 5;
            this.lblCurrency.Text = "العملة:";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbxCurrency.Location = new Point(1115, 8);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDown.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
            this.cbxCurrency.Properties.AppearanceFocused.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceFocused.ForeColor = Color.White;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxCurrency.Properties.AutoHeight = false;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.NullText = "اختر العملة";
            this.cbxCurrency.Size = new Size(105, 32);
            this.cbxCurrency.TabIndex = 6;
            // 
            // txtFactor
            // 
            this.txtFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtFactor.Location = new Point(1044, 12);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.txtFactor.Properties.Appearance.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
            this.txtFactor.Properties.AppearanceFocused.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.txtFactor.Properties.AppearanceFocused.ForeColor = Color.White;
            this.txtFactor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtFactor.Properties.ReadOnly = true;
            this.txtFactor.Size = new Size(65, 24);
            this.txtFactor.TabIndex = 7;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Location = new Point(530, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
            this.txtSearch.Properties.AppearanceFocused.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.txtSearch.Properties.AppearanceFocused.ForeColor = Color.White;
            this.txtSearch.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtSearch.Properties.AutoHeight = false;
            this.txtSearch.Properties.NullValuePrompt = "🔍 تصفية وبحث فوري مباشر بالاسم، الباركود أو الكود...";
            this.txtSearch.Size = new Size(506, 32);
            this.txtSearch.TabIndex = 8;
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardLow);
            this.panelCards.Controls.Add(this.pnlCardZero);
            this.panelCards.Controls.Add(this.pnlCardOver);
            this.panelCards.Controls.Add(this.pnlCardCost);
            this.panelCards.Dock = DockStyle.Top;
            this.panelCards.Location = new Point(0, 56);
            this.panelCards.Name = "panelCards";
            this.panelCards.Size = new Size(1280, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardLow
            // 
            this.pnlCardLow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardLow.Controls.Add(this.lblLowValue);
            this.pnlCardLow.Controls.Add(this.lblLowTitle);
            this.pnlCardLow.Location = new Point(12, 8);
            this.pnlCardLow.Name = "pnlCardLow";
            this.pnlCardLow.Size = new Size(300, 60);
            this.pnlCardLow.TabIndex = 0;
            // 
            // lblLowValue
            // 
            this.lblLowValue.Appearance.BackColor = Color.Transparent;
            this.lblLowValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold);
            this.lblLowValue.Appearance.ForeColor = Color.White;
            this.lblLowValue.Appearance.Options.UseBackColor = true;
            this.lblLowValue.Appearance.Options.UseFont = true;
            this.lblLowValue.Appearance.Options.UseForeColor = true;
            this.lblLowValue.Location = new Point(3, 28);
            this.lblLowValue.Name = "lblLowValue";
            this.lblLowValue.Size = new Size(76, 29);
            this.lblLowValue.TabIndex = 1;
            this.lblLowValue.Text = "0 صنف";
            // 
            // lblLowTitle
            // 
            this.lblLowTitle.Appearance.BackColor = Color.Transparent;
            this.lblLowTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblLowTitle.Appearance.ForeColor = Color.FromArgb(254, 243, 199);
            this.lblLowTitle.Appearance.Options.UseBackColor = true;
            this.lblLowTitle.Appearance.Options.UseFont = true;
            this.lblLowTitle.Appearance.Options.UseForeColor = true;
            this.lblLowTitle.Location = new Point(151, 3);
            this.lblLowTitle.Name = "lblLowTitle";
            this.lblLowTitle.Size = new Size(145, 19);
            this.lblLowTitle.TabIndex = 0;
            this.lblLowTitle.Text = "🚨 نواقص وحد الطلب";
            // 
            // pnlCardZero
            // 
            this.pnlCardZero.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardZero.Controls.Add(this.lblZeroValue);
            this.pnlCardZero.Controls.Add(this.lblZeroTitle);
            this.pnlCardZero.Location = new Point(324, 8);
            this.pnlCardZero.Name = "pnlCardZero";
            this.pnlCardZero.Size = new Size(300, 60);
            this.pnlCardZero.TabIndex = 1;
            // 
            // lblZeroValue
            // 
            this.lblZeroValue.Appearance.BackColor = Color.Transparent;
            this.lblZeroValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold);
            this.lblZeroValue.Appearance.ForeColor = Color.White;
            this.lblZeroValue.Appearance.Options.UseBackColor = true;
            this.lblZeroValue.Appearance.Options.UseFont = true;
            this.lblZeroValue.Appearance.Options.UseForeColor = true;
            this.lblZeroValue.Location = new Point(3, 28);
            this.lblZeroValue.Name = "lblZeroValue";
            this.lblZeroValue.Size = new Size(76, 29);
            this.lblZeroValue.TabIndex = 1;
            this.lblZeroValue.Text = "0 صنف";
            // 
            // lblZeroTitle
            // 
            this.lblZeroTitle.Appearance.BackColor = Color.Transparent;
            this.lblZeroTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblZeroTitle.Appearance.ForeColor = Color.FromArgb(254, 226, 226);
            this.lblZeroTitle.Appearance.Options.UseBackColor = true;
            this.lblZeroTitle.Appearance.Options.UseFont = true;
            this.lblZeroTitle.Appearance.Options.UseForeColor = true;
            this.lblZeroTitle.Location = new Point(96, 3);
            this.lblZeroTitle.Name = "lblZeroTitle";
            this.lblZeroTitle.Size = new Size(201, 19);
            this.lblZeroTitle.TabIndex = 0;
            this.lblZeroTitle.Text = "⚠️ أصناف رصيد صفر / سالب";
            // 
            // pnlCardOver
            // 
            this.pnlCardOver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardOver.Controls.Add(this.lblOverValue);
            this.pnlCardOver.Controls.Add(this.lblOverTitle);
            this.pnlCardOver.Location = new Point(636, 8);
            this.pnlCardOver.Name = "pnlCardOver";
            this.pnlCardOver.Size = new Size(300, 60);
            this.pnlCardOver.TabIndex = 2;
            // 
            // lblOverValue
            // 
            this.lblOverValue.Appearance.BackColor = Color.Transparent;
            this.lblOverValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold);
            this.lblOverValue.Appearance.ForeColor = Color.White;
            this.lblOverValue.Appearance.Options.UseBackColor = true;
            this.lblOverValue.Appearance.Options.UseFont = true;
            this.lblOverValue.Appearance.Options.UseForeColor = true;
            this.lblOverValue.Location = new Point(3, 28);
            this.lblOverValue.Name = "lblOverValue";
            this.lblOverValue.Size = new Size(76, 29);
            this.lblOverValue.TabIndex = 1;
            this.lblOverValue.Text = "0 صنف";
            // 
            // lblOverTitle
            // 
            this.lblOverTitle.Appearance.BackColor = Color.Transparent;
            this.lblOverTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblOverTitle.Appearance.ForeColor = Color.FromArgb(224, 231, 255);
            this.lblOverTitle.Appearance.Options.UseBackColor = true;
            this.lblOverTitle.Appearance.Options.UseFont = true;
            this.lblOverTitle.Appearance.Options.UseForeColor = true;
            this.lblOverTitle.Location = new Point(128, 3);
            this.lblOverTitle.Name = "lblOverTitle";
            this.lblOverTitle.Size = new Size(169, 19);
            this.lblOverTitle.TabIndex = 0;
            this.lblOverTitle.Text = "📦 أصناف فائضة وراكدة";
            // 
            // pnlCardCost
            // 
            this.pnlCardCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCost.Controls.Add(this.lblCostValue);
            this.pnlCardCost.Controls.Add(this.lblCostTitle);
            this.pnlCardCost.Location = new Point(948, 8);
            this.pnlCardCost.Name = "pnlCardCost";
            this.pnlCardCost.Size = new Size(300, 60);
            this.pnlCardCost.TabIndex = 3;
            // 
            // lblCostValue
            // 
            this.lblCostValue.Appearance.BackColor = Color.Transparent;
            this.lblCostValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5F, FontStyle.Bold);
            this.lblCostValue.Appearance.ForeColor = Color.White;
            this.lblCostValue.Appearance.Options.UseBackColor = true;
            this.lblCostValue.Appearance.Options.UseFont = true;
            this.lblCostValue.Appearance.Options.UseForeColor = true;
            this.lblCostValue.Location = new Point(3, 28);
            this.lblCostValue.Name = "lblCostValue";
            this.lblCostValue.Size = new Size(53, 29);
            this.lblCostValue.TabIndex = 1;
            this.lblCostValue.Text = "0.00";
            // 
            // lblCostTitle
            // 
            this.lblCostTitle.Appearance.BackColor = Color.Transparent;
            this.lblCostTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.lblCostTitle.Appearance.ForeColor = Color.FromArgb(226, 232, 240);
            this.lblCostTitle.Appearance.Options.UseBackColor = true;
            this.lblCostTitle.Appearance.Options.UseFont = true;
            this.lblCostTitle.Appearance.Options.UseForeColor = true;
            this.lblCostTitle.Location = new Point(95, 3);
            this.lblCostTitle.Name = "lblCostTitle";
            this.lblCostTitle.Size = new Size(202, 19);
            this.lblCostTitle.TabIndex = 0;
            this.lblCostTitle.Text = "💰 تكلفة نواقص إعادة الطلب";
            // 
            // tabStockHub
            // 
            this.tabStockHub.AppearancePage.Header.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.tabStockHub.AppearancePage.Header.ForeColor = Color.DarkSlateGray;
            this.tabStockHub.AppearancePage.Header.Options.UseFont = true;
            this.tabStockHub.AppearancePage.Header.Options.UseForeColor = true;
            this.tabStockHub.AppearancePage.HeaderActive.Font = new Font("29LT Bukra Bold", 9.5F, FontStyle.Bold);
            this.tabStockHub.AppearancePage.HeaderActive.ForeColor = Color.DarkSlateGray;
            this.tabStockHub.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabStockHub.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabStockHub.Dock = DockStyle.Fill;
            this.tabStockHub.Location = new Point(0, 132);
            this.tabStockHub.Name = "tabStockHub";
            this.tabStockHub.SelectedTabPage = this.pageLowStock;
            this.tabStockHub.Size = new Size(1280, 588);
            this.tabStockHub.TabIndex = 2;
            this.tabStockHub.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageLowStock,
            this.pageZeroStock,
            this.pageOverStock});
            // 
            // pageLowStock
            // 
            this.pageLowStock.Controls.Add(this.gcLowStock);
            this.pageLowStock.Name = "pageLowStock";
            this.pageLowStock.Size = new Size(1278, 555);
            this.pageLowStock.Text = "🚨 أصناف بحاجة لإعادة الطلب (نواقص)";
            // 
            // gcLowStock
            // 
            this.gcLowStock.Dock = DockStyle.Fill;
            this.gcLowStock.Location = new Point(0, 0);
            this.gcLowStock.MainView = this.gvLowStock;
            this.gcLowStock.Name = "gcLowStock";
            this.gcLowStock.Size = new Size(1278, 555);
            this.gcLowStock.TabIndex = 0;
            this.gcLowStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLowStock});
            // 
            // gvLowStock
            // 
            this.gvLowStock.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
            this.gvLowStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
            this.gvLowStock.Appearance.FocusedCell.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvLowStock.Appearance.FocusedCell.ForeColor = Color.White;
            this.gvLowStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvLowStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvLowStock.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
            this.gvLowStock.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvLowStock.Appearance.FocusedRow.ForeColor = Color.White;
            this.gvLowStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvLowStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvLowStock.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.gvLowStock.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
            this.gvLowStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.GroupPanel.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.gvLowStock.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
            this.gvLowStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.GroupRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvLowStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvLowStock.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvLowStock.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gvLowStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvLowStock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvLowStock.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvLowStock.Appearance.HideSelectionRow.BackColor = Color.FromArgb(200, 225, 255);
            this.gvLowStock.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvLowStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvLowStock.Appearance.Row.Font = new Font("29LT Bukra Bold", 8.5F);
            this.gvLowStock.Appearance.Row.Options.UseFont = true;
            this.gvLowStock.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
            this.gvLowStock.Appearance.SelectedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvLowStock.Appearance.SelectedRow.ForeColor = Color.White;
            this.gvLowStock.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.SelectedRow.Options.UseFont = true;
            this.gvLowStock.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvLowStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLowProdID,
            this.colLowBarcode,
            this.colLowProdName,
            this.colLowGroup,
            this.colLowCurrentQty,
            this.colLowUnit,
            this.colLowMiniQty,
            this.colLowShortage,
            this.colLowSuggested,
            this.colLowBuyPrice,
            this.colLowTotalCost});
            this.gvLowStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLowStock.GridControl = this.gcLowStock;
            this.gvLowStock.Name = "gvLowStock";
            this.gvLowStock.OptionsBehavior.Editable = false;
            this.gvLowStock.OptionsBehavior.ReadOnly = true;
            this.gvLowStock.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLowStock.OptionsView.ShowFooter = true;
            this.gvLowStock.OptionsView.ShowIndicator = false;
            // 
            // colLowProdID
            // 
            this.colLowProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colLowProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowProdID.Caption = "رقم الصنف";
            this.colLowProdID.FieldName = "Prod_ID";
            this.colLowProdID.Name = "colLowProdID";
            this.colLowProdID.Visible = true;
            this.colLowProdID.VisibleIndex = 0;
            this.colLowProdID.Width = 70;
            // 
            // colLowBarcode
            // 
            this.colLowBarcode.Caption = "الباركود";
            this.colLowBarcode.FieldName = "Prod_Barcode";
            this.colLowBarcode.Name = "colLowBarcode";
            this.colLowBarcode.Visible = true;
            this.colLowBarcode.VisibleIndex = 1;
            this.colLowBarcode.Width = 110;
            // 
            // colLowProdName
            // 
            this.colLowProdName.Caption = "اسم المنتج";
            this.colLowProdName.FieldName = "Prod_Name";
            this.colLowProdName.Name = "colLowProdName";
            this.colLowProdName.Visible = true;
            this.colLowProdName.VisibleIndex = 2;
            this.colLowProdName.Width = 200;
            // 
            // colLowGroup
            // 
            this.colLowGroup.Caption = "المجموعة";
            this.colLowGroup.FieldName = "Group_Name";
            this.colLowGroup.Name = "colLowGroup";
            this.colLowGroup.Visible = true;
            this.colLowGroup.VisibleIndex = 3;
            this.colLowGroup.Width = 120;
            // 
            // colLowCurrentQty
            // 
            this.colLowCurrentQty.AppearanceCell.Options.UseTextOptions = true;
            this.colLowCurrentQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowCurrentQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowCurrentQty.Caption = "الرصيد الحالي";
            this.colLowCurrentQty.FieldName = "Prod_Qty";
            this.colLowCurrentQty.Name = "colLowCurrentQty";
            this.colLowCurrentQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Prod_Qty", "{0:N2}")});
            this.colLowCurrentQty.Visible = true;
            this.colLowCurrentQty.VisibleIndex = 4;
            this.colLowCurrentQty.Width = 90;
            // 
            // colLowUnit
            // 
            this.colLowUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colLowUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowUnit.Caption = "الوحدة";
            this.colLowUnit.FieldName = "Sale_UnitName";
            this.colLowUnit.Name = "colLowUnit";
            this.colLowUnit.Visible = true;
            this.colLowUnit.VisibleIndex = 5;
            this.colLowUnit.Width = 65;
            // 
            // colLowMiniQty
            // 
            this.colLowMiniQty.AppearanceCell.Options.UseTextOptions = true;
            this.colLowMiniQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowMiniQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowMiniQty.Caption = "حد الطلب";
            this.colLowMiniQty.FieldName = "MiniQty";
            this.colLowMiniQty.Name = "colLowMiniQty";
            this.colLowMiniQty.Visible = true;
            this.colLowMiniQty.VisibleIndex = 6;
            // 
            // colLowShortage
            // 
            this.colLowShortage.AppearanceCell.Options.UseTextOptions = true;
            this.colLowShortage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowShortage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowShortage.Caption = "مقدار العجز";
            this.colLowShortage.FieldName = "ShortageQty";
            this.colLowShortage.Name = "colLowShortage";
            this.colLowShortage.Visible = true;
            this.colLowShortage.VisibleIndex = 7;
            this.colLowShortage.Width = 85;
            // 
            // colLowSuggested
            // 
            this.colLowSuggested.AppearanceCell.Options.UseTextOptions = true;
            this.colLowSuggested.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowSuggested.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowSuggested.Caption = "الكمية المقترحة للشراء";
            this.colLowSuggested.FieldName = "SuggestedOrderQty";
            this.colLowSuggested.Name = "colLowSuggested";
            this.colLowSuggested.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SuggestedOrderQty", "{0:N2}")});
            this.colLowSuggested.Visible = true;
            this.colLowSuggested.VisibleIndex = 8;
            this.colLowSuggested.Width = 120;
            // 
            // colLowBuyPrice
            // 
            this.colLowBuyPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLowBuyPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowBuyPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowBuyPrice.Caption = "سعر الشراء";
            this.colLowBuyPrice.FieldName = "Buy_Price";
            this.colLowBuyPrice.Name = "colLowBuyPrice";
            this.colLowBuyPrice.Visible = true;
            this.colLowBuyPrice.VisibleIndex = 9;
            this.colLowBuyPrice.Width = 85;
            // 
            // colLowTotalCost
            // 
            this.colLowTotalCost.AppearanceCell.Options.UseTextOptions = true;
            this.colLowTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowTotalCost.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLowTotalCost.Caption = "تكلفة إعادة الطلب";
            this.colLowTotalCost.FieldName = "TotalReorderCost";
            this.colLowTotalCost.Name = "colLowTotalCost";
            this.colLowTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalReorderCost", "{0:N2}")});
            this.colLowTotalCost.Visible = true;
            this.colLowTotalCost.VisibleIndex = 10;
            this.colLowTotalCost.Width = 115;
            // 
            // pageZeroStock
            // 
            this.pageZeroStock.Controls.Add(this.gcZeroStock);
            this.pageZeroStock.Name = "pageZeroStock";
            this.pageZeroStock.Size = new Size(1278, 523);
            this.pageZeroStock.Text = "⚠️ أصناف نفدت أو بالسالب (Zero / Negative)";
            // 
            // gcZeroStock
            // 
            this.gcZeroStock.Dock = DockStyle.Fill;
            this.gcZeroStock.Location = new Point(0, 0);
            this.gcZeroStock.MainView = this.gvZeroStock;
            this.gcZeroStock.Name = "gcZeroStock";
            this.gcZeroStock.Size = new Size(1278, 523);
            this.gcZeroStock.TabIndex = 0;
            this.gcZeroStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZeroStock});
            // 
            // gvZeroStock
            // 
            this.gvZeroStock.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
            this.gvZeroStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
            this.gvZeroStock.Appearance.FocusedCell.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvZeroStock.Appearance.FocusedCell.ForeColor = Color.White;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
            this.gvZeroStock.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvZeroStock.Appearance.FocusedRow.ForeColor = Color.White;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.gvZeroStock.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
            this.gvZeroStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.GroupPanel.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.gvZeroStock.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
            this.gvZeroStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.GroupRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvZeroStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvZeroStock.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvZeroStock.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gvZeroStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvZeroStock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvZeroStock.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvZeroStock.Appearance.HideSelectionRow.BackColor = Color.FromArgb(200, 225, 255);
            this.gvZeroStock.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvZeroStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.Row.Font = new Font("29LT Bukra Bold", 8.5F);
            this.gvZeroStock.Appearance.Row.Options.UseFont = true;
            this.gvZeroStock.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
            this.gvZeroStock.Appearance.SelectedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvZeroStock.Appearance.SelectedRow.ForeColor = Color.White;
            this.gvZeroStock.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.SelectedRow.Options.UseFont = true;
            this.gvZeroStock.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvZeroStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZeroProdID,
            this.colZeroBarcode,
            this.colZeroProdName,
            this.colZeroGroup,
            this.colZeroCurrentQty,
            this.colZeroUnit,
            this.colZeroBuyPrice,
            this.colZeroSalePrice});
            this.gvZeroStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvZeroStock.GridControl = this.gcZeroStock;
            this.gvZeroStock.Name = "gvZeroStock";
            this.gvZeroStock.OptionsBehavior.Editable = false;
            this.gvZeroStock.OptionsBehavior.ReadOnly = true;
            this.gvZeroStock.OptionsView.EnableAppearanceEvenRow = true;
            this.gvZeroStock.OptionsView.ShowFooter = true;
            this.gvZeroStock.OptionsView.ShowIndicator = false;
            // 
            // colZeroProdID
            // 
            this.colZeroProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colZeroProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZeroProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZeroProdID.Caption = "رقم الصنف";
            this.colZeroProdID.FieldName = "Prod_ID";
            this.colZeroProdID.Name = "colZeroProdID";
            this.colZeroProdID.Visible = true;
            this.colZeroProdID.VisibleIndex = 0;
            this.colZeroProdID.Width = 70;
            // 
            // colZeroBarcode
            // 
            this.colZeroBarcode.Caption = "الباركود";
            this.colZeroBarcode.FieldName = "Prod_Barcode";
            this.colZeroBarcode.Name = "colZeroBarcode";
            this.colZeroBarcode.Visible = true;
            this.colZeroBarcode.VisibleIndex = 1;
            this.colZeroBarcode.Width = 110;
            // 
            // colZeroProdName
            // 
            this.colZeroProdName.Caption = "اسم المنتج";
            this.colZeroProdName.FieldName = "Prod_Name";
            this.colZeroProdName.Name = "colZeroProdName";
            this.colZeroProdName.Visible = true;
            this.colZeroProdName.VisibleIndex = 2;
            this.colZeroProdName.Width = 220;
            // 
            // colZeroGroup
            // 
            this.colZeroGroup.Caption = "المجموعة";
            this.colZeroGroup.FieldName = "Group_Name";
            this.colZeroGroup.Name = "colZeroGroup";
            this.colZeroGroup.Visible = true;
            this.colZeroGroup.VisibleIndex = 3;
            this.colZeroGroup.Width = 130;
            // 
            // colZeroCurrentQty
            // 
            this.colZeroCurrentQty.AppearanceCell.Options.UseTextOptions = true;
            this.colZeroCurrentQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZeroCurrentQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZeroCurrentQty.Caption = "الرصيد بالمخزن";
            this.colZeroCurrentQty.FieldName = "Prod_Qty";
            this.colZeroCurrentQty.Name = "colZeroCurrentQty";
            this.colZeroCurrentQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Prod_Qty", "{0:N2}")});
            this.colZeroCurrentQty.Visible = true;
            this.colZeroCurrentQty.VisibleIndex = 4;
            this.colZeroCurrentQty.Width = 100;
            // 
            // colZeroUnit
            // 
            this.colZeroUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colZeroUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZeroUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZeroUnit.Caption = "الوحدة";
            this.colZeroUnit.FieldName = "Sale_UnitName";
            this.colZeroUnit.Name = "colZeroUnit";
            this.colZeroUnit.Visible = true;
            this.colZeroUnit.VisibleIndex = 5;
            // 
            // colZeroBuyPrice
            // 
            this.colZeroBuyPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colZeroBuyPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZeroBuyPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZeroBuyPrice.Caption = "سعر الشراء";
            this.colZeroBuyPrice.FieldName = "Buy_Price";
            this.colZeroBuyPrice.Name = "colZeroBuyPrice";
            this.colZeroBuyPrice.Visible = true;
            this.colZeroBuyPrice.VisibleIndex = 6;
            this.colZeroBuyPrice.Width = 90;
            // 
            // colZeroSalePrice
            // 
            this.colZeroSalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colZeroSalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZeroSalePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZeroSalePrice.Caption = "سعر البيع";
            this.colZeroSalePrice.FieldName = "Sale_Price";
            this.colZeroSalePrice.Name = "colZeroSalePrice";
            this.colZeroSalePrice.Visible = true;
            this.colZeroSalePrice.VisibleIndex = 7;
            this.colZeroSalePrice.Width = 90;
            // 
            // pageOverStock
            // 
            this.pageOverStock.Controls.Add(this.gcOverStock);
            this.pageOverStock.Name = "pageOverStock";
            this.pageOverStock.Size = new Size(1278, 523);
            this.pageOverStock.Text = "📦 أصناف راكدة / فائضة عن الحاجة (Overstocked)";
            // 
            // gcOverStock
            // 
            this.gcOverStock.Dock = DockStyle.Fill;
            this.gcOverStock.Location = new Point(0, 0);
            this.gcOverStock.MainView = this.gvOverStock;
            this.gcOverStock.Name = "gcOverStock";
            this.gcOverStock.Size = new Size(1278, 523);
            this.gcOverStock.TabIndex = 0;
            this.gcOverStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOverStock});
            // 
            // gvOverStock
            // 
            this.gvOverStock.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
            this.gvOverStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
            this.gvOverStock.Appearance.FocusedCell.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvOverStock.Appearance.FocusedCell.ForeColor = Color.White;
            this.gvOverStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvOverStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvOverStock.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
            this.gvOverStock.Appearance.FocusedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvOverStock.Appearance.FocusedRow.ForeColor = Color.White;
            this.gvOverStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvOverStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvOverStock.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            this.gvOverStock.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
            this.gvOverStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.GroupPanel.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.gvOverStock.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
            this.gvOverStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.GroupRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvOverStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvOverStock.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvOverStock.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gvOverStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOverStock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOverStock.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvOverStock.Appearance.HideSelectionRow.BackColor = Color.FromArgb(200, 225, 255);
            this.gvOverStock.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvOverStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvOverStock.Appearance.Row.Font = new Font("29LT Bukra Bold", 8.5F);
            this.gvOverStock.Appearance.Row.Options.UseFont = true;
            this.gvOverStock.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
            this.gvOverStock.Appearance.SelectedRow.Font = new Font("29LT Bukra Bold", 8.5F, FontStyle.Bold);
            this.gvOverStock.Appearance.SelectedRow.ForeColor = Color.White;
            this.gvOverStock.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.SelectedRow.Options.UseFont = true;
            this.gvOverStock.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvOverStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOverProdID,
            this.colOverBarcode,
            this.colOverProdName,
            this.colOverGroup,
            this.colOverCurrentQty,
            this.colOverUnit,
            this.colOverMiniQty,
            this.colOverBuyPrice,
            this.colOverTotalCost});
            this.gvOverStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvOverStock.GridControl = this.gcOverStock;
            this.gvOverStock.Name = "gvOverStock";
            this.gvOverStock.OptionsBehavior.Editable = false;
            this.gvOverStock.OptionsBehavior.ReadOnly = true;
            this.gvOverStock.OptionsView.EnableAppearanceEvenRow = true;
            this.gvOverStock.OptionsView.ShowFooter = true;
            this.gvOverStock.OptionsView.ShowIndicator = false;
            // 
            // colOverProdID
            // 
            this.colOverProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colOverProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverProdID.Caption = "رقم الصنف";
            this.colOverProdID.FieldName = "Prod_ID";
            this.colOverProdID.Name = "colOverProdID";
            this.colOverProdID.Visible = true;
            this.colOverProdID.VisibleIndex = 0;
            this.colOverProdID.Width = 70;
            // 
            // colOverBarcode
            // 
            this.colOverBarcode.Caption = "الباركود";
            this.colOverBarcode.FieldName = "Prod_Barcode";
            this.colOverBarcode.Name = "colOverBarcode";
            this.colOverBarcode.Visible = true;
            this.colOverBarcode.VisibleIndex = 1;
            this.colOverBarcode.Width = 110;
            // 
            // colOverProdName
            // 
            this.colOverProdName.Caption = "اسم المنتج";
            this.colOverProdName.FieldName = "Prod_Name";
            this.colOverProdName.Name = "colOverProdName";
            this.colOverProdName.Visible = true;
            this.colOverProdName.VisibleIndex = 2;
            this.colOverProdName.Width = 220;
            // 
            // colOverGroup
            // 
            this.colOverGroup.Caption = "المجموعة";
            this.colOverGroup.FieldName = "Group_Name";
            this.colOverGroup.Name = "colOverGroup";
            this.colOverGroup.Visible = true;
            this.colOverGroup.VisibleIndex = 3;
            this.colOverGroup.Width = 130;
            // 
            // colOverCurrentQty
            // 
            this.colOverCurrentQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOverCurrentQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverCurrentQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverCurrentQty.Caption = "الرصيد الحالي";
            this.colOverCurrentQty.FieldName = "Prod_Qty";
            this.colOverCurrentQty.Name = "colOverCurrentQty";
            this.colOverCurrentQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Prod_Qty", "{0:N2}")});
            this.colOverCurrentQty.Visible = true;
            this.colOverCurrentQty.VisibleIndex = 4;
            this.colOverCurrentQty.Width = 100;
            // 
            // colOverUnit
            // 
            this.colOverUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colOverUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverUnit.Caption = "الوحدة";
            this.colOverUnit.FieldName = "Sale_UnitName";
            this.colOverUnit.Name = "colOverUnit";
            this.colOverUnit.Visible = true;
            this.colOverUnit.VisibleIndex = 5;
            // 
            // colOverMiniQty
            // 
            this.colOverMiniQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOverMiniQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverMiniQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverMiniQty.Caption = "حد الطلب";
            this.colOverMiniQty.FieldName = "MiniQty";
            this.colOverMiniQty.Name = "colOverMiniQty";
            this.colOverMiniQty.Visible = true;
            this.colOverMiniQty.VisibleIndex = 6;
            this.colOverMiniQty.Width = 80;
            // 
            // colOverBuyPrice
            // 
            this.colOverBuyPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colOverBuyPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverBuyPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverBuyPrice.Caption = "سعر الشراء";
            this.colOverBuyPrice.FieldName = "Buy_Price";
            this.colOverBuyPrice.Name = "colOverBuyPrice";
            this.colOverBuyPrice.Visible = true;
            this.colOverBuyPrice.VisibleIndex = 7;
            this.colOverBuyPrice.Width = 90;
            // 
            // colOverTotalCost
            // 
            this.colOverTotalCost.AppearanceCell.Options.UseTextOptions = true;
            this.colOverTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOverTotalCost.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOverTotalCost.Caption = "قيمة المخزون الفائض";
            this.colOverTotalCost.FieldName = "TotalCost";
            this.colOverTotalCost.Name = "colOverTotalCost";
            this.colOverTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", "{0:N2}")});
            this.colOverTotalCost.Visible = true;
            this.colOverTotalCost.VisibleIndex = 8;
            this.colOverTotalCost.Width = 120;
            // 
            // frmProductStockIntelligence
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1280, 720);
            this.Controls.Add(this.tabStockHub);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.Font = new Font("Microsoft Sans Serif", 8.5F);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmProductStockIntelligence";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مركز ذكاء المخزون ونواقص الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLow)).EndInit();
            this.pnlCardLow.ResumeLayout(false);
            this.pnlCardLow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardZero)).EndInit();
            this.pnlCardZero.ResumeLayout(false);
            this.pnlCardZero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOver)).EndInit();
            this.pnlCardOver.ResumeLayout(false);
            this.pnlCardOver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).EndInit();
            this.pnlCardCost.ResumeLayout(false);
            this.pnlCardCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabStockHub)).EndInit();
            this.tabStockHub.ResumeLayout(false);
            this.pageLowStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLowStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLowStock)).EndInit();
            this.pageZeroStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcZeroStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZeroStock)).EndInit();
            this.pageOverStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOverStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOverStock)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
