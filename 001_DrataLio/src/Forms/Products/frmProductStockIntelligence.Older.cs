/*
 * Builds a read-only inventory analysis window that lists products in three ways: below their
 * reorder level, at zero or negative quantity, and overstocked. The constructor creates the
 * designer controls, restyles them and wires every event. On Load, the currencies are fetched
 * first, and then the three product queries run with the chosen currency factor passed as a SQL
 * parameter. The results are kept as unfiltered DataTables: the summary cards are computed from
 * those tables, while the grids show DataViews rebuilt from them by the search box. Grid
 * double-clicks and context-menu items read the focused Prod_ID and open other screens, and export
 * and print act on whichever tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DrataLio.CLS;
using System.Threading.Tasks;

namespace DrataLio.Forms.Products
{
    /// <summary>
    /// Inventory analysis screen with three read-only grids: below reorder level, zero or negative
    /// stock, and overstocked. It also shows four summary cards. All money columns are converted by
    /// the chosen currency's factor inside SQL, so a currency change reloads all three queries.
    /// </summary>
    public class frmProductStockIntelligence : XtraForm
    {
        /// <summary>
        /// One Database and one Alert instance serve the whole form and live as long as it does.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// These hold the last unfiltered query results. Search filtering and the summary cards
        /// both read from them, never from the grids.
        /// </summary>
        private DataTable _dtLowStock = new DataTable();
        /// <summary>
        /// These start as empty tables, so a search typed before the first load binds empty views.
        /// After a load, each field holds whatever GetDataAsync returned, and the null checks in
        /// the loader and the filter allow for a null result.
        /// </summary>
        private DataTable _dtZeroStock = new DataTable();
        private DataTable _dtOverStock = new DataTable();

        /// <summary>
        /// True only while currencies are loading in the Load handler. It suppresses the currency
        /// change reload.
        /// </summary>
        private bool _isInitializing;

        /// <summary>
        /// InitializeComponent has to run first, because both later steps dereference designer
        /// fields that are null until it has created them.
        /// </summary>
        public frmProductStockIntelligence()
        {
            this.InitializeComponent();
            // Styling runs before events are wired, so no handler reacts to appearance changes.
            // The cards are not positioned here; their first layout waits for Shown.
            SetupModernUiStyling();
            RegisterEventHandlers();
        }

        /// <summary>
        /// The order matters. Cards are styled first so that ApplyControlAppearances can leave
        /// their labels alone, and grid views are styled separately because the control walk skips
        /// grids.
        /// </summary>
        private void SetupModernUiStyling()
        {
            // 1. إعداد بطاقات الإحصائيات العصرية الديناميكية 
            SetupModernKpiCards();

            // 2. تجميل العناصر والشاشات الداخلية بخطوط عربية واضحة وتوحيد المظهر
            ApplyControlAppearances(this);

            // 3. تجميل الجداول لتطابق باقي النظام الاحترافي
            ApplyGridAppearances(gvLowStock);
            ApplyGridAppearances(gvZeroStock);
            ApplyGridAppearances(gvOverStock);
        }


        /// <summary>
        /// Wires all events in code, once, from the constructor. InitializeComponent attaches none
        /// of these handlers.
        /// </summary>
        private void RegisterEventHandlers()
        {
            // أحداث النموذج
            this.Load += frmProductStockIntelligence_Load;
            // Layout runs on Shown and on every resize of panelCards, because card bounds are
            // computed from the panel's size, not anchored.
            this.Shown += (s, e) => LayoutCards();
            this.panelCards.Resize += (s, e) => LayoutCards();

            // أحداث التحكم
            btnRefresh.Click += async (s, e) => await LoadStockIntelligenceAsync();
            // Only user changes after loading trigger a reload. UpdateCurrencyFactor runs first,
            // so txtFactor shows the factor that LoadStockIntelligenceAsync reads from the combo.
            cbxCurrency.EditValueChanged += async (s, e) =>
            {
                if (!_isInitializing)
                {
                    UpdateCurrencyFactor();
                    await LoadStockIntelligenceAsync();
                }
            };
            // Filtering runs on every change of the box's value and only rebuilds DataViews over
            // the stored tables, so typing never queries the database.
            txtSearch.EditValueChanged += (s, e) => ApplySearchFilter();

            // أحداث التصدير والطباعة
            btnExportExcel.Click += btnExportExcel_Click;
            // The PDF and print handlers, like the Excel one, pick their grid with GetActiveGrid,
            // so one set of buttons serves all three tabs.
            btnExportPdf.Click += btnExportPdf_Click;
            btnPrint.Click += btnPrint_Click;

            // أحداث الجداول
            gvLowStock.DoubleClick += GridView_DoubleClick;
            // All three views share one handler, which uses the sender to tell which view was
            // clicked. The product it opens is the focused row, not the cell under the pointer.
            gvZeroStock.DoubleClick += GridView_DoubleClick;
            gvOverStock.DoubleClick += GridView_DoubleClick;

            // قوائم السياق
            gvLowStock.PopupMenuShowing += GridView_PopupMenuShowing;
            // One menu builder serves every view. Menu items capture the view that raised the
            // event, so the edit item re-reads focus from that same view.
            gvZeroStock.PopupMenuShowing += GridView_PopupMenuShowing;
            gvOverStock.PopupMenuShowing += GridView_PopupMenuShowing;
        }

        /// <summary>
        /// Currencies must be loaded before the stock lists. The first stock query reads its factor
        /// from txtFactor, which LoadCurrenciesAsync fills.
        /// </summary>
        private async void frmProductStockIntelligence_Load(object sender, EventArgs e)
        {
            // A single try covers both loads, so a currency failure also skips the stock queries
            // and the same alert path reports either failure.
            try
            {
                // Setting cbxCurrency.EditValue inside LoadCurrenciesAsync raises
                // EditValueChanged. The flag makes that handler skip its own reload, so the stock
                // queries run once, on the next lines, instead of twice.
                _isInitializing = true;
                await LoadCurrenciesAsync();
                _isInitializing = false;

                // This is the first time the grids and cards are filled. Until it finishes, the
                // cards show the placeholder text set in InitializeComponent.
                await LoadStockIntelligenceAsync();
            }
            catch (Exception ex)
            {
                // Load failures are both logged and shown to the user. The styling and layout
                // methods, by contrast, only log.
                Logger.LogException(Name, "frmProductStockIntelligence_Load", ex);
                _alert.goAlert("فشل تحميل بيانات ذكاء المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Each call pairs a card panel with its two labels and a start and end colour for the
        /// gradient. All four value labels are white, and only the title tint differs per card. The
        /// container colour here repeats the value InitializeComponent already set.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // إعداد خلفية الحاوية لتبرز بطاقات الإحصائيات
            this.panelCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;

            // 1. بطاقة الأصناف الناقصة تحت حد الطلب (تصميم بلون برتقالي تحذيري أنيق Amber-Orange)
            SetupCardGradient(pnlCardLow,
                colorStart: Color.FromArgb(245, 158, 11),
                colorEnd: Color.FromArgb(217, 119, 6),
                lblTitle: lblLowTitle,
                titleColor: Color.FromArgb(254, 243, 199),
                titleText: "🚨 نواقص وحد الطلب",
                lblValue: lblLowValue,
                valueColor: Color.White);

            // 2. بطاقة الأصناف بالسالب أو رصيد صفر حرج (تصميم بلون أحمر قرمزي تحذيري Red-Danger)
            SetupCardGradient(pnlCardZero,
                colorStart: Color.FromArgb(239, 68, 68),
                colorEnd: Color.FromArgb(185, 28, 28),
                lblTitle: lblZeroTitle,
                titleColor: Color.FromArgb(254, 226, 226),
                titleText: "⚠️ أصناف رصيد صفر / سالب",
                lblValue: lblZeroValue,
                valueColor: Color.White);

            // 3. بطاقة الأصناف الفائضة وراكدة الحركة (تصميم بلون بنفسجي كحلي ملكي Indigo-Purple)
            SetupCardGradient(pnlCardOver,
                colorStart: Color.FromArgb(99, 102, 241),
                colorEnd: Color.FromArgb(67, 56, 202),
                lblTitle: lblOverTitle,
                titleColor: Color.FromArgb(224, 231, 255),
                titleText: "📦 أصناف فائضة وراكدة",
                lblValue: lblOverValue,
                valueColor: Color.White);

            // 4. بطاقة تكلفة نواقص إعادة الطلب الإجمالية (تصميم بلون كحلي احترافي Slate-Dark Blue)
            SetupCardGradient(pnlCardCost,
                colorStart: Color.FromArgb(51, 65, 85),
                colorEnd: Color.FromArgb(30, 41, 59),
                lblTitle: lblCostTitle,
                titleColor: Color.FromArgb(226, 232, 240),
                titleText: "💰 تكلفة نواقص إعادة الطلب",
                lblValue: lblCostValue,
                valueColor: Color.White);
        }

        /// <summary>
        /// Styles one summary card. The Paint handler is attached once per call, so calling this
        /// again for the same card adds a second handler that paints over the first.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color colorStart, Color colorEnd, LabelControl lblTitle, Color titleColor, string titleText, LabelControl lblValue, Color valueColor)
        {
            // A styling failure is only logged, and the card keeps whatever look
            // InitializeComponent gave it.
            try
            {
                card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                // The solid start colour is what shows if the Paint handler returns early on a
                // zero-sized card, or before the first paint.
                card.Appearance.BackColor = colorStart;
                card.Appearance.Options.UseBackColor = true;

                // تنسيقات عنوان البطاقة العربية بخط 29LT Bukra Bold
                lblTitle.Text = titleText;
                // Transparent label backgrounds keep the labels from painting a solid block over
                // the gradient that the card draws underneath them.
                lblTitle.Appearance.BackColor = Color.Transparent;
                lblTitle.Appearance.ForeColor = titleColor;
                // A new Font object is created for each label on each call. The title uses 8.5
                // point and the value 13.5 point, both bold.
                lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
                lblTitle.Appearance.Options.UseBackColor = true;
                lblTitle.Appearance.Options.UseForeColor = true;
                lblTitle.Appearance.Options.UseFont = true;

                // تنسيقات قيمة البطاقة بخط 29LT Bukra Bold
                lblValue.Appearance.BackColor = Color.Transparent;
                lblValue.Appearance.ForeColor = valueColor;
                lblValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
                lblValue.Appearance.Options.UseBackColor = true;
                lblValue.Appearance.Options.UseForeColor = true;
                lblValue.Appearance.Options.UseFont = true;

                // رسم تدرج لوني دقيق للبطاقة مع حواف دائرية عند حدث Paint
                card.Paint += (s, e) =>
                {
                    // ClientRectangle is read again on every paint, so after LayoutCards resizes a
                    // card the gradient and rounded edge follow its new size. The lambda captures
                    // this card's own colours, so the four cards never share a brush.
                    Rectangle rect = card.ClientRectangle;
                    // LinearGradientBrush throws on a rectangle with zero width or height, so
                    // painting stops before the brush is created.
                    if (rect.Width <= 0 || rect.Height <= 0) return;

                    // Anti-aliasing smooths the curved corners produced by GetRoundedRect. Without
                    // it the arcs show stepped edges.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The using blocks dispose the path, brush and pen at the end of each paint,
                    // so no GDI objects build up across repaints.
                    using (GraphicsPath path = GetRoundedRect(rect, 8))
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, colorStart, colorEnd, LinearGradientMode.Horizontal))
                    using (Pen pen = new Pen(Color.FromArgb(45, 255, 255, 255), 1.0f))
                    {
                        // The fill comes first and the outline is drawn over it. The pen is white
                        // with alpha 45 out of 255, which gives a faint light border about one
                        // pixel wide.
                        e.Graphics.FillPath(brush, path);
                        e.Graphics.DrawPath(pen, path);
                    }
                };
            }
            catch (Exception ex)
            {
                // Only logged here; an exception inside the Paint lambda is raised later during
                // painting, not inside this try.
                Logger.LogException(Name, "SetupCardGradient", ex);
            }
        }

        /// <summary>
        /// Builds a closed path of four quarter-circle arcs, one per corner, joined by straight
        /// edges. A radius of 0 or below gives a plain rectangle. The radius is not limited to half
        /// the bounds, so a card smaller than 16 pixels in either direction gives overlapping arcs.
        /// </summary>
        private GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            // The caller owns the returned path and must dispose it; SetupCardGradient does this
            // with a using block.
            GraphicsPath path = new GraphicsPath();
            if (radius <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // With radius 8, each corner arc is drawn in a 16 by 16 square placed at that corner.
            int diameter = radius * 2;
            // The arc square starts at the top-left of bounds, and each later corner moves it by
            // changing only X or Y.
            Rectangle arc = new Rectangle(bounds.Location, new Size(diameter, diameter));

            // أعلى اليمين
            path.AddArc(arc, 180, 90);
            // أعلى اليسار
            arc.X = bounds.Right - diameter;
            // For a card 300 wide with radius 8, arc.X becomes 300 - 16 = 284. Sweeping 270 to 360
            // degrees carries the top edge down onto the right edge, and AddArc joins the two arcs
            // with a straight top line.
            path.AddArc(arc, 270, 90);
            // أسفل اليسار
            arc.Y = bounds.Bottom - diameter;
            // For a card 60 tall, arc.Y becomes 60 - 16 = 44. Sweeping 0 to 90 degrees turns from
            // the right edge onto the bottom edge.
            path.AddArc(arc, 0, 90);
            // أسفل اليمين
            arc.X = bounds.Left;
            // The square returns to the left side while keeping the bottom Y. Sweeping 90 to 180
            // degrees turns from the bottom edge up toward the left edge.
            path.AddArc(arc, 90, 90);
            // CloseFigure adds the last straight segment, the left edge back to the first arc's
            // start, so FillPath and DrawPath see one closed outline.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Places the four cards in one row with equal widths, filling panelCards between 12-pixel
        /// side margins with 10-pixel gaps. At a panel width of 1280, the usable width is 1256, and
        /// each card is (1256 - 30) / 4 = 306 pixels wide. Each card is at least 180 pixels wide
        /// and 50 pixels tall, so on narrow panels the row can run past the right edge.
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                int marginLeft = 12;
                int spacing = 10;
                int totalCardWidth = panelCards.ClientSize.Width - (marginLeft * 2);
                // Skips layout while the panel is narrower than both margins combined, for example
                // while minimised or before first sizing.
                if (totalCardWidth <= 0) return;

                // Integer division drops the remainder. At width 1256, (1256 - 30) / 4 gives 306,
                // so the row ends at 12 + 4 × 306 + 30 = 1266 and the right margin is 14 pixels,
                // not 12. The row runs past the panel once its width falls below 4 × 180 + 30 + 24
                // = 774.
                int cardWidth = Math.Max(180, (totalCardWidth - (spacing * 3)) / 4);
                // A panel height of 76 gives cards 60 pixels tall, with 8 pixels above and below.
                int cardHeight = Math.Max(50, panelCards.ClientSize.Height - 16);
                // The top offset stays fixed at 8, so extra panel height goes entirely into the
                // card height, not into the spacing.
                int y = 8;

                int x = marginLeft;
                // With 306-pixel cards, the left edges come out at 12, 328, 644 and 960, each one
                // card width plus the 10-pixel gap after the previous one.
                pnlCardLow.SetBounds(x, y, cardWidth, cardHeight);

                x += cardWidth + spacing;
                pnlCardZero.SetBounds(x, y, cardWidth, cardHeight);

                x += cardWidth + spacing;
                pnlCardOver.SetBounds(x, y, cardWidth, cardHeight);

                x += cardWidth + spacing;
                pnlCardCost.SetBounds(x, y, cardWidth, cardHeight);
            }
            catch (Exception ex)
            {
                // Layout errors are only logged, and the cards keep their previous bounds.
                Logger.LogException(Name, "LayoutCards", ex);
            }
        }

        /// <summary>
        /// Walks every child control recursively and applies shared fonts and focus colours to
        /// editors and labels. A BaseEdit is matched before LabelControl, so each control takes
        /// only one branch.
        /// </summary>
        private void ApplyControlAppearances(Control parent)
        {
            try
            {
                // Both fonts are shared by every control handled at this level of the walk. Each
                // recursive call for a child container creates its own pair.
                Font fontReport = new Font("29LT Bukra", 8.5f);
                Font fontBold = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                foreach (Control c in parent.Controls)
                {
                    // 1. تطبيق على مربعات النصوص والقوائم المنسدلة (TextEdit, LookUpEdit, ComboBoxEdit)
                    if (c is DevExpress.XtraEditors.BaseEdit editControl)
                    {
                        // These settings replace those from InitializeComponent. For example,
                        // cbxCurrency's bold designer font and the search box's designer font both
                        // become the regular font here.
                        editControl.Properties.Appearance.Font = fontReport;
                        editControl.Properties.Appearance.Options.UseFont = true;

                        editControl.Properties.AppearanceFocused.Font = fontBold;
                        // Focused editors get a HotTrack background with white bold text, the same
                        // focus look that ApplyGridAppearances gives grid cells.
                        editControl.Properties.AppearanceFocused.BackColor = SystemColors.HotTrack;
                        editControl.Properties.AppearanceFocused.ForeColor = Color.White;
                        editControl.Properties.AppearanceFocused.Options.UseFont = true;
                        editControl.Properties.AppearanceFocused.Options.UseBackColor = true;
                        editControl.Properties.AppearanceFocused.Options.UseForeColor = true;

                        // On this form the only lookup editor is cbxCurrency, so this branch also
                        // sets the font of its drop-down list and header.
                        if (editControl is LookUpEdit lookUp)
                        {
                            lookUp.Properties.AppearanceDropDown.Font = fontReport;
                            lookUp.Properties.AppearanceDropDown.Options.UseFont = true;
                            lookUp.Properties.AppearanceDropDownHeader.Font = fontBold;
                            lookUp.Properties.AppearanceDropDownHeader.ForeColor = Color.DarkSlateGray;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseFont = true;
                            lookUp.Properties.AppearanceDropDownHeader.Options.UseForeColor = true;
                        }
                        else if (editControl is SearchLookUpEdit searchLookUp)
                        {
                            searchLookUp.Properties.AppearanceDropDown.Font = fontReport;
                            searchLookUp.Properties.AppearanceDropDown.Options.UseFont = true;
                            // Header styling applies only when the popup view is a GridView. Any
                            // other view type gets just the drop-down font.
                            if (searchLookUp.Properties.PopupView is GridView popupView)
                            {
                                popupView.Appearance.HeaderPanel.Font = fontBold;
                                popupView.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                                popupView.Appearance.HeaderPanel.Options.UseFont = true;
                                popupView.Appearance.HeaderPanel.Options.UseForeColor = true;
                            }
                        }
                        else if (editControl is ComboBoxEdit combo)
                        {
                            combo.Properties.AppearanceDropDown.Font = fontReport;
                            combo.Properties.AppearanceDropDown.Options.UseFont = true;
                        }
                    }
                    // 2. تطبيق على العناوين النصية (LabelControl)
                    else if (c is LabelControl lbl)
                    {
                        // The card labels are skipped because SetupModernKpiCards runs before this
                        // method and has already given them their own fonts and colours. Without
                        // this check they would be reset to DarkSlateGray and become unreadable on
                        // the coloured cards.
                        if (lbl.Name != "lblLowValue" && lbl.Name != "lblZeroValue" &&
                            lbl.Name != "lblOverValue" && lbl.Name != "lblCostValue" &&
                            lbl.Name != "lblLowTitle" && lbl.Name != "lblZeroTitle" &&
                            lbl.Name != "lblOverTitle" && lbl.Name != "lblCostTitle")
                        {
                            // Every other label gets 8.5 point bold DarkSlateGray, and this
                            // includes lblFormTitle, whose designer font is 13 point.
                            lbl.Appearance.Font = fontBold;
                            lbl.Appearance.ForeColor = Color.DarkSlateGray;
                            lbl.Appearance.Options.UseFont = true;
                            lbl.Appearance.Options.UseForeColor = true;
                        }
                    }

                    // البحث الاستدعائي للمكونات التابعة (باستثناء GridControl لتطبيق الديكور عبر ApplyGridAppearances)
                    if (c.HasChildren && !(c is GridControl))
                    {
                        // The walk descends into the header panel, the card panel, each card and
                        // the tab pages. Grids are skipped so their internal editors keep the
                        // styling from ApplyGridAppearances.
                        ApplyControlAppearances(c);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown inside a child's recursive call is caught by that call, so
                // this loop moves on to the next sibling. An exception at this level ends only
                // this level's loop.
                Logger.LogException(Name, "ApplyControlAppearances", ex);
            }
        }

        /// <summary>
        /// Gives the three grid views the same header, row, focus, footer and group styling. This
        /// overrides any matching settings made in InitializeComponent. A null view is ignored.
        /// </summary>
        private void ApplyGridAppearances(GridView view)
        {
            // A null view returns before any font is created.
            if (view == null) return;

            try
            {
                // A fresh pair of fonts is created for each view, so the three views do not share
                // Font instances.
                Font fontReport = new Font("29LT Bukra", 8.5f);
                Font fontBold = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

                // Header captions become bold DarkSlateGray on all three views, matching the label
                // style in ApplyControlAppearances.
                view.Appearance.HeaderPanel.Font     = fontBold;
                view.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.HeaderPanel.Options.UseFont      = true;
                view.Appearance.HeaderPanel.Options.UseForeColor = true;

                view.Appearance.Row.Font = fontReport;
                view.Appearance.Row.Options.UseFont = true;

                // The focused row, selected rows and focused cell all share one HotTrack and white
                // look. A focused row and a selected row therefore look the same.
                view.Appearance.FocusedRow.Font      = fontBold;
                view.Appearance.FocusedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedRow.ForeColor = Color.White;
                view.Appearance.FocusedRow.Options.UseFont      = true;
                view.Appearance.FocusedRow.Options.UseBackColor = true;
                view.Appearance.FocusedRow.Options.UseForeColor = true;

                view.Appearance.SelectedRow.Font      = fontBold;
                view.Appearance.SelectedRow.BackColor = SystemColors.HotTrack;
                view.Appearance.SelectedRow.ForeColor = Color.White;
                view.Appearance.SelectedRow.Options.UseFont      = true;
                view.Appearance.SelectedRow.Options.UseBackColor = true;
                view.Appearance.SelectedRow.Options.UseForeColor = true;

                view.Appearance.FocusedCell.Font      = fontBold;
                view.Appearance.FocusedCell.BackColor = SystemColors.HotTrack;
                view.Appearance.FocusedCell.ForeColor = Color.White;
                view.Appearance.FocusedCell.Options.UseFont      = true;
                view.Appearance.FocusedCell.Options.UseBackColor = true;
                view.Appearance.FocusedCell.Options.UseForeColor = true;

                // The footer holds the Sum summaries defined on the quantity and cost columns. It
                // gets a slightly larger 9-point bold font so the totals stand out from the rows.
                view.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
                view.Appearance.FooterPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.FooterPanel.Options.UseFont = true;
                view.Appearance.FooterPanel.Options.UseForeColor = true;

                view.Appearance.GroupPanel.Font      = fontReport;
                view.Appearance.GroupPanel.ForeColor = Color.DarkSlateGray;
                view.Appearance.GroupPanel.Options.UseFont      = true;
                view.Appearance.GroupPanel.Options.UseForeColor = true;

                view.Appearance.GroupRow.Font = fontBold;
                view.Appearance.GroupRow.Options.UseFont = true;

                // تلوين تبادلي أنيق للصفوف الزوجية لمريح العين أثناء العمل الليلي
                view.Appearance.EvenRow.BackColor = Color.FromArgb(249, 250, 251);
                view.Appearance.EvenRow.Options.UseBackColor = true;
                // EvenRow.BackColor has no effect unless EnableAppearanceEvenRow is true, so both
                // settings are needed for the alternating shading.
                view.OptionsView.EnableAppearanceEvenRow = true;
            }
            catch (Exception ex)
            {
                // Only logged, so a failure partway through leaves a view partly restyled.
                Logger.LogException(Name, "ApplyGridAppearances", ex);
            }
        }

        /// <summary>
        /// Fills the currency lookup and selects the first row by Curr_ID order as the default.
        /// With an empty or null result, the lookup stays unbound and txtFactor stays empty, so the
        /// stock queries use a factor of 1.0.
        /// </summary>
        private async Task LoadCurrenciesAsync()
        {
            // Curr_ID order decides which currency becomes the default. The query selects
            // Curr_Factor so the lookup can show it and the stock queries can read it from the
            // selected row.
            const string sql = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM dbo.Currency ORDER BY Curr_ID ASC";
            // Awaiting here lets the window stay responsive during the query, and execution
            // resumes on the UI thread to fill the controls.
            var dt = await _db.GetDataAsync(sql);

            if (dt != null && dt.Rows.Count > 0)
            {
                // The lookup shows Curr_Name but its EditValue is the Curr_ID, so
                // GetSelectedDataRow later finds the row whose Curr_ID matches.
                cbxCurrency.Properties.DataSource = dt;
                cbxCurrency.Properties.ValueMember = "Curr_ID";
                cbxCurrency.Properties.DisplayMember = "Curr_Name";

                // Clearing first means a repeated call replaces the columns rather than adding
                // duplicates.
                cbxCurrency.Properties.Columns.Clear();
                cbxCurrency.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Curr_Name", "العملة"));
                // The factor column is 40 pixels wide, numeric, formatted N3 and centred. For
                // example, a factor of 3.75 is shown as 3.750.
                cbxCurrency.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Curr_Factor", "المعامل", 40, DevExpress.Utils.FormatType.Numeric, "N3", true, DevExpress.Utils.HorzAlignment.Center));

                cbxCurrency.EditValue = dt.Rows[0]["Curr_ID"];
                // Written directly here as well as by UpdateCurrencyFactor, because the change
                // handler is suppressed while _isInitializing is set.
                txtFactor.Text = Convert.ToDecimal(dt.Rows[0]["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Copies the selected currency's factor into txtFactor. When nothing is selected,
        /// GetSelectedDataRow gives no DataRowView and the previous factor text is left as it was.
        /// </summary>
        private void UpdateCurrencyFactor()
        {
            // Because the DataSource is a DataTable, the selected row comes back as a DataRowView.
            // A null EditValue gives no row, and the pattern match fails.
            if (cbxCurrency.GetSelectedDataRow() is DataRowView row)
            {
                // N3 rounds to three decimals, for example 3.7512 is shown as 3.751. The text is
                // for display only, because the loader reads the unrounded row value whenever a
                // row is selected.
                txtFactor.Text = Convert.ToDecimal(row["Curr_Factor"]).ToString("N3");
            }
        }

        /// <summary>
        /// Reloads all three lists and the cards from the database using the selected currency's
        /// factor at full precision (txtFactor's text only when no currency is selected). The
        /// factor falls back to 1.0 when it is missing, zero or negative, so prices are never
        /// zeroed or sign-flipped by a bad factor.
        /// </summary>
        private async Task LoadStockIntelligenceAsync()
        {
            try
            {
                decimal factor = 1.0m;
                // txtFactor holds text rounded with "N3", so the factor is read from the selected
                // currency row; the text is parsed only when no row is selected.
                decimal f = cbxCurrency.GetSelectedDataRow() is DataRowView drvFactor && drvFactor["Curr_Factor"] != DBNull.Value ? Convert.ToDecimal(drvFactor["Curr_Factor"]) : (decimal.TryParse(txtFactor.Text, out decimal parsed) ? parsed : 0m);
                // Worked cases: a row factor of 0.5 gives 0.5. A factor of 0, −2, or unparsable
                // text (with no row selected) leaves f at 0 or below, so factor stays 1.0.
                if (f > 0)
                {
                    // The same factor is applied to every money column in all three queries, so a
                    // currency change rescales the whole screen at once.
                    factor = f;
                }

                // The factor goes in as a parameter rather than into the SQL text. Each query
                // casts its money results to DECIMAL(18, 2) after multiplying, so a factor of
                // 3.750 on a buy price of 2.00 shows 7.50.
                var parameters = new Dictionary<string, object> { { "@Factor", factor } };

                // 1. استعلام النواقص (Low Stock / Under Minimum)
                const string queryLow = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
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
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST((CASE WHEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) > 0 
                                  THEN (ISNULL(p.MiniQty, 0) * 2 - ISNULL(p.Prod_Qty, 0)) 
                                  ELSE ISNULL(p.MiniQty, 1) END) * ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS EstimatedReorderCost
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    WHERE ISNULL(p.Prod_Qty, 0) <= ISNULL(p.MiniQty, 0) AND ISNULL(p.MiniQty, 0) > 0
                    ORDER BY ShortageQty DESC, p.Prod_Name ASC";

                // 2. استعلام نفدت الكمية أو بالسالب (Zero / Negative Stock)
                const string queryZero = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
                        ISNULL(g.Group_Name, 'عام') AS GroupName,
                        ISNULL(p.Prod_Qty, 0) AS Prod_Qty,
                        ISNULL(p.Sale_UnitName, '') AS Sale_UnitName,
                        CAST(ISNULL(p.Buy_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Buy_Price,
                        CAST(ISNULL(p.Sale_Price, 0) * @Factor AS DECIMAL(18, 2)) AS Sale_Price
                    FROM dbo.Products p
                    LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
                    WHERE ISNULL(p.Prod_Qty, 0) <= 0
                    ORDER BY p.Prod_Qty ASC, p.Prod_Name ASC";

                // 3. استعلام الأصناف الراكدة / الفائضة عن الحد (Overstocked / Dead Stock)
                const string queryOver = @"
                    SELECT 
                        p.Prod_ID,
                        ISNULL(p.Prod_Barcode, '') AS Prod_Barcode,
                        ISNULL(p.Prod_Name, '') AS Prod_Name,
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

                // The three queries run one after another on the same Database instance, each
                // awaited before the next starts. If one throws, tables already fetched are kept,
                // but nothing is rebound and the cards are not updated.
                _dtLowStock = await _db.GetDataAsync(queryLow, parameters);
                // queryZero takes every product with quantity at or below 0, whatever its MiniQty,
                // with the most negative quantities first. A product with quantity 0 and MiniQty 5
                // therefore appears in both the low and zero lists and counts on both cards.
                _dtZeroStock = await _db.GetDataAsync(queryZero, parameters);
                // queryOver takes products with quantity of at least 50, or with MiniQty above 0
                // and quantity of at least three times MiniQty. With MiniQty 10, a quantity of 30
                // qualifies and 29 does not. TotalCost is quantity × buy price × factor, sorted
                // highest first.
                _dtOverStock = await _db.GetDataAsync(queryOver, parameters);

                // The raw tables are bound first and then replaced by filtered views in
                // ApplySearchFilter below. This keeps the search box text in force across a
                // refresh.
                gcLowStock.DataSource = _dtLowStock;
                gcZeroStock.DataSource = _dtZeroStock;
                gcOverStock.DataSource = _dtOverStock;

                // تحديث إحصائيات بطاقات لوحة المعلومات
                int lowCount = _dtLowStock?.Rows.Count ?? 0;
                // The counts come from the stored tables, not the views, so typing in the search
                // box never changes the card numbers.
                int zeroCount = _dtZeroStock?.Rows.Count ?? 0;
                int overCount = _dtOverStock?.Rows.Count ?? 0;

                // This total covers every low-stock row, whatever the search box holds. The grid
                // footer sum is taken over the filtered view, so the two can differ while a search
                // is active.
                decimal totalReorderCost = 0;
                // The null check allows for GetDataAsync returning no table. In that case the
                // total stays 0.
                if (_dtLowStock != null)
                {
                    // Worked row: MiniQty 10, quantity 4, buy price 2.00, factor 1. ShortageQty is
                    // 10 − 4 = 6, SuggestedReorderQty is 10 × 2 − 4 = 16, and EstimatedReorderCost
                    // is 16 × 2.00 = 32.00, which is the value added to the total.
                    foreach (DataRow r in _dtLowStock.Rows)
                    {
                        // EstimatedReorderCost is never NULL, because every operand is wrapped in
                        // ISNULL in queryLow, so Convert.ToDecimal gets a number on every row.
                        totalReorderCost += Convert.ToDecimal(r["EstimatedReorderCost"]);
                    }
                }

                // N0 formats with the current culture's thousands separator and no decimals, so
                // 1234 items are shown as 1,234 before the fixed unit word.
                lblLowValue.Text = $"{lowCount:N0} صنف";
                lblZeroValue.Text = $"{zeroCount:N0} صنف";
                lblOverValue.Text = $"{overCount:N0} صنف";
                // Shown with two decimals and no currency suffix. The unit is whatever currency is
                // selected in cbxCurrency.
                lblCostValue.Text = totalReorderCost.ToString("N2");

                // Filtering runs last, so the views it binds replace the raw tables bound just
                // above and the current search text applies to the fresh data.
                ApplySearchFilter();
            }
            catch (Exception ex)
            {
                Logger.LogException(Name, "LoadStockIntelligenceAsync", ex);
                // The cards and grids keep whatever they showed before the failure, except for any
                // table field already reassigned by a completed query.
                _alert.goAlert("فشل استرجاع بيانات ذكاء المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Filters all three grids in memory from the same search text, without going back to the
        /// database. An empty or whitespace-only search gives an empty RowFilter, which shows every
        /// row.
        /// </summary>
        private void ApplySearchFilter()
        {
            // Single quotes are doubled because the text is placed inside quoted literals in a
            // DataView RowFilter expression. A lone quote would otherwise end the literal and make
            // the expression fail to parse.
            string filterText = EscapeLikeValue(txtSearch.Text?.Trim().Replace("'", "''"));
            // An empty filter string on a DataView means no filtering, which is why an empty
            // search shows every row.
            string finalFilter = string.Empty;

            // Worked input: trimming then quote-doubling turns ab'c into ab''c, and 50% becomes
            // 50[%]. CONVERT on Prod_ID lets the numeric ID match as text, so a search for 12 also
            // matches ID 3120.
            if (!string.IsNullOrEmpty(filterText))
            {
                // بناء صيغة الفلترة المباشرة الفعالة في DataView و Grid
                finalFilter = $"(Prod_Name LIKE '%{filterText}%' OR Prod_Barcode LIKE '%{filterText}%' OR CONVERT(Prod_ID, 'System.String') LIKE '%{filterText}%')";
            }

            // تطبيق الفلتر على الـ DataViews ليعمل التصفية المباشرة بدون تحميل جديد من قاعدة البيانات
            if (_dtLowStock != null)
            {
                // A new DataView is built over the stored table on each call. The stored _dt
                // fields therefore always keep the unfiltered rows that the card counts and cost
                // are computed from.
                var viewLow = new DataView(_dtLowStock) { RowFilter = finalFilter };
                // A new DataView is bound on every keystroke. The grid then recalculates its
                // footer sums over the filtered rows only.
                gcLowStock.DataSource = viewLow;
            }

            if (_dtZeroStock != null)
            {
                var viewZero = new DataView(_dtZeroStock) { RowFilter = finalFilter };
                gcZeroStock.DataSource = viewZero;
            }

            if (_dtOverStock != null)
            {
                var viewOver = new DataView(_dtOverStock) { RowFilter = finalFilter };
                gcOverStock.DataSource = viewOver;
            }
        }

        /// <summary>
        /// Wraps the LIKE wildcard and bracket characters in brackets so that a DataView RowFilter
        /// treats them as plain text.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null and empty input are returned unchanged. A null search text therefore passes
            // through as null, and the caller treats it as no filter.
            if (string.IsNullOrEmpty(value)) return value;

            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // In a DataView LIKE, * and % are wildcards and square brackets are the escape
                // delimiters, so wrapping each one in brackets makes it match literally. For
                // example, a[1] becomes a[[]1[]].
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else
                {
                    sb.Append(ch);
                }
            }
            // Quote doubling is done by the caller before this method runs. A single quote is not
            // one of the bracketed characters, so the doubled quotes pass through unchanged.
            return sb.ToString();
        }

        // ==============================================================================
        // CUSTOM CONTEXT MENUS & NAVIGATION INTEGRATION
        // ==============================================================================

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // Only a GridView sender is handled. The handler is attached only to the three views,
            // so the check just guards the cast.
            if (sender is GridView gridView)
            {
                OpenFocusedProductInEditor(gridView);
            }
        }

        /// <summary>
        /// The export items pass the menu item's sender and arguments into the button handlers.
        /// Those handlers ignore both and use GetActiveGrid, so the export follows the selected
        /// tab.
        /// </summary>
        private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // A menu is shown only for clicks on a data cell. Header, footer and empty-area
                // clicks fall through to the grid's default behaviour.
                if (e.HitInfo.HitTest != GridHitTest.RowCell) return;

                // The sender identifies which of the three views was right-clicked, and every menu
                // item is bound to that view.
                if (sender is GridView view)
                {
                    // The ID is read once, when the menu opens, and captured by the menu lambdas.
                    // The movement, barcode and units items therefore act on the row
                    // right-clicked, even if focus moves before an item is chosen.
                    int focusedProdId = GetFocusedProductId(view);
                    // Rows without a positive Prod_ID get no menu at all, not a menu with items
                    // that cannot be used.
                    if (focusedProdId <= 0) return;

                    // A new menu is built on each right-click, so each menu captures the current
                    // view and product ID.
                    DXPopupMenu popupMenu = new DXPopupMenu();

                    // 1. تعديل بيانات الصنف في شاشة الأصناف (Products module)
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ تعديل بيانات الصنف", (s, args) =>
                    {
                        // Unlike the other product items, the edit item reads the focused row
                        // again when it is clicked, through OpenFocusedProductInEditor.
                        OpenFocusedProductInEditor(view);
                    }));

                    // 2. فتح كشف حركة الصنف الذكي التفصيلي في استوديو كشف الحركة (frmProductTransaction)
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("📈 كشف حركة الصنف (Stock Movement)", (s, args) =>
                    {
                        OpenProductTransactionCard(focusedProdId);
                    }));

                    // 3. فتح استوديو الباركود لطباعة ملصقات الصنف (frmBarcode Studio)
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🏷️ طباعة الباركود في استوديو الباركود", (s, args) =>
                    {
                        OpenBarcodeStudio(focusedProdId);
                    }));

                    // 4. فتح وحدات القياس والباركودات الخاصة بالصنف (frmProductUnits)
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("⚖️ وحدات القياس والباركودات", (s, args) =>
                    {
                        OpenProductUnits(focusedProdId);
                    }));

                    // 5. تصدير التقرير الحالي إلى Excel
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("📊 تصدير هذا التقرير إلى Excel", (s, args) =>
                    {
                        // The Excel item goes through the same permission check as the toolbar
                        // button, because that check lives inside the handler.
                        btnExportExcel_Click(s, args);
                    }, false, true));

                    // 6. تصدير التقرير الحالي إلى PDF
                    popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("📑 تصدير هذا التقرير إلى PDF", (s, args) =>
                    {
                        btnExportPdf_Click(s, args);
                    }));

                    // The menu is placed at the current mouse position, converted to the grid's
                    // client coordinates, because ShowPopup expects a point relative to the
                    // control passed to it.
                    Point pt = Cursor.Position;
                    // Cursor.Position is in screen coordinates. PointToClient converts it to the
                    // grid control's coordinate space before the menu is shown.
                    Point clientPt = view.GridControl.PointToClient(pt);
                    popupMenu.ShowPopup(view.GridControl, clientPt);
                }
            }
            catch (Exception ex)
            {
                // Menu-building errors are only logged, and no menu appears.
                Logger.LogException(Name, "GridView_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Returns 0 when there is no usable product ID: no view, no focused data row, or a value
        /// that does not parse as int. Negative row handles, such as group rows, are rejected here.
        /// Callers treat any value of 0 or below as "no product".
        /// </summary>
        private int GetFocusedProductId(GridView view)
        {
            // Group rows and other special rows have negative handles, so only real data rows can
            // yield an ID.
            if (view != null && view.FocusedRowHandle >= 0)
            {
                var cellVal = view.GetFocusedRowCellValue("Prod_ID");
                // The value is parsed from its text form, so any integer column type works. A
                // value that does not fit in an int fails to parse and gives 0.
                if (cellVal != null && int.TryParse(cellVal.ToString(), out int pid))
                {
                    return pid;
                }
            }
            // A return of 0 tells every caller there is no product, and each caller exits without
            // opening a screen.
            return 0;
        }

        /// <summary>
        /// The editor receives the ID in two ways: through the constructor, and through the saved
        /// setting Prod_ID_Search. The setting is written and saved before the form is opened.
        /// </summary>
        private void OpenFocusedProductInEditor(GridView view)
        {
            try
            {
                int prodId = GetFocusedProductId(view);
                // Double-clicks on rows with no valid ID, and on an empty grid, end here without
                // touching settings.
                if (prodId <= 0) return;

                // حفظ معرف الصنف في الإعدادات لكي تفتحه شاشة الأصناف تلقائياً
                Properties.Settings.Default.Prod_ID_Search = prodId;
                // Save writes the user setting to disk, so the last opened product ID is still
                // stored after the application closes.
                Properties.Settings.Default.Save();

                // فتح نافذة الأصناف الحديثة (frmProductModern) - استخدام OpenMdiFormOnce لنظام الحماية والأمان
                clsFillData.OpenMdiFormOnce<frmProductsModern>(
                    this.MdiParent,
                    () => new frmProductsModern(prodId),
                    "Settings", "Products");
            }
            catch (Exception ex)
            {
                // Errors opening the editor are only logged. No alert is shown to the user.
                Logger.LogException(Name, "OpenFocusedProductInEditor", ex);
            }
        }

        /// <summary>
        /// After opening, the first frmBarcode in Application.OpenForms is told to select the
        /// product. This covers a studio that was already open as well as a new one. The returned
        /// task is not awaited, so errors inside it are not caught by this try block.
        /// </summary>
        private void OpenBarcodeStudio(int prodId)
        {
            try
            {
                clsFillData.OpenMdiFormOnce<frmBarcode>(
                    this.MdiParent,
                    () => new frmBarcode(prodId),
                    "Settings", "BarcodeStudio");

                // FirstOrDefault takes the first frmBarcode in the open-forms list. The product is
                // selected only if such a form exists and the ID is positive.
                var barcodeForm = Application.OpenForms.OfType<frmBarcode>().FirstOrDefault();
                if (barcodeForm != null && prodId > 0)
                {
                    // The discard starts the selection without waiting, so this method returns
                    // before the barcode screen finishes loading the product.
                    _ = barcodeForm.SelectProductAsync(prodId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(Name, "OpenBarcodeStudio", ex);
            }
        }

        /// <summary>
        /// Opens the movement screen without a product. The prodId argument is not passed on, so
        /// the user picks the product on that screen.
        /// </summary>
        private void OpenProductTransactionCard(int prodId)
        {
            try
            {
                // فتح شاشة حركة الأصناف بدون تمرير وسيط
                clsFillData.OpenMdiFormOnce<frmProductTransaction>(
                    this.MdiParent,
                    () => new frmProductTransaction(),
                    "Inventory", "ItemMovement");
            }
            catch (Exception ex)
            {
                // Only logged, like the other navigation helpers.
                Logger.LogException(Name, "OpenProductTransactionCard", ex);
            }
        }

        private void OpenProductUnits(int prodId)
        {
            try
            {
                // Either permission is enough. The units dialog is blocked only when the user has
                // neither "Units" nor "Products" under "Settings".
                if (!clsFillData.HasPermission("Settings", "Units") &&
                    !clsFillData.HasPermission("Settings", "Products"))
                {
                    // Without either permission, the user sees a warning and the dialog is never
                    // constructed.
                    _alert.goAlert("ليس لديك الصلاحية لفتح وحدات الصنف.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Shown modally and disposed on close. The form passes itself as owner, so focus
                // returns here afterwards.
                using (var frm = new frmProductUnits(prodId, this))
                {
                    // CenterParent together with ShowDialog(this) centres the dialog over this
                    // form and blocks input to it until the dialog closes.
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(Name, "OpenProductUnits", ex);
            }
        }

        /// <summary>
        /// Maps the selected tab to its grid. Any page other than the zero and over pages,
        /// including none, falls back to the low-stock grid.
        /// </summary>
        private GridControl GetActiveGrid()
        {
            if (tabStockHub.SelectedTabPage == pageZeroStock) return gcZeroStock;
            if (tabStockHub.SelectedTabPage == pageOverStock) return gcOverStock;
            return gcLowStock;
        }

        /// <summary>
        /// Exports the grid on the visible tab only, as currently filtered. The timestamp in the
        /// suggested file name keeps repeated exports from proposing the same name.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the Excel permission the method returns before any file dialog opens.
                if (!clsFillData.HasPermission("Settings", "Excel"))
                {
                    _alert.goAlert("ليس لديك صلاحية تصدير البيانات إلى ملفات Excel.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                GridControl activeGrid = GetActiveGrid();
                // The using block disposes the dialog whether or not the user confirms.
                using (var sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    // The suggested name ends with eight date digits, an underscore and six time
                    // digits on a 24-hour clock, taken from the local time.
                    sfd.FileName = $"تقرير_المخزون_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The grid exports its current view, so active filtering, sorting and
                        // footer sums appear in the file.
                        activeGrid.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسل بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                // Export failures are shown to the user but are not passed to Logger.
                _alert.goAlert("فشل تصدير الإكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                GridControl activeGrid = GetActiveGrid();
                using (var sfd = new SaveFileDialog())
                {
                    sfd.Filter = "PDF Files (*.pdf)|*.pdf";
                    sfd.FileName = $"تقرير_المخزون_{DateTime.Now:yyyyMMdd_HHmmss}.pdf";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The PDF export also follows the grid's current filtered view. A
                        // cancelled dialog writes nothing and shows no message.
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
        /// Previews the grid on the active tab in its current filtered and sorted state.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                GridControl activeGrid = GetActiveGrid();
                // The preview opens in its own window, and printing or saving from it uses the
                // grid's current state.
                activeGrid.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                _alert.goAlert("فشل فتح معاينة الطباعة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Standard designer disposal: the container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. Child controls are disposed by the base class through the Controls
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Kept for the designer pattern; nothing in this form adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblFormTitle;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        /// <summary>
        /// Its columns, data source and value and display members are set at runtime by
        /// LoadCurrenciesAsync, not here.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxCurrency;
        /// <summary>
        /// Read-only in the designer, so only UpdateCurrencyFactor and LoadCurrenciesAsync write
        /// its text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFactor;
        /// <summary>
        /// Its text drives ApplySearchFilter, and its null-value prompt shows only while it is
        /// empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportPdf;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Docked to the top at 76 pixels tall, and every resize of it triggers LayoutCards.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCards;
        /// <summary>
        /// The card locations and sizes set in InitializeComponent are replaced by LayoutCards once
        /// the form is shown.
        /// </summary>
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
        /// <summary>
        /// Its selected page decides which grid GetActiveGrid returns for export and print.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabStockHub;
        private DevExpress.XtraTab.XtraTabPage pageLowStock;
        private DevExpress.XtraGrid.GridControl gcLowStock;
        /// <summary>
        /// Set read-only and non-editable in InitializeComponent, so double-click and right-click
        /// never start cell editing.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvLowStock;
        /// <summary>
        /// Bound to Prod_ID, the field that GetFocusedProductId reads from the focused row.
        /// </summary>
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
        /// <summary>
        /// Bound to EstimatedReorderCost with a Sum footer. Over the filtered view, that footer can
        /// differ from the cost card.
        /// </summary>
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
        /// <summary>
        /// Sale_Price appears only in the zero-stock query, and only this grid has a column for it.
        /// </summary>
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
        /// <summary>
        /// Bound to TotalCost with a Sum footer, which gives the value of the listed overstock in
        /// the selected currency.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOverTotalCost;

        /// <summary>
        /// Builds the header, card panel and tab control, and adds them to the form in the order
        /// tab, cards, header. Later-added docked controls dock first, so the header sits on top,
        /// the cards sit below it, and the tabs fill the rest. Each column's FieldName must match
        /// an alias in the matching query; renaming an alias leaves that column blank. All three
        /// grids are read-only and show footer sums.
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
            this.panelHeader.Controls.Add(this.txtSearch);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1280, 88);
            this.panelHeader.TabIndex = 0;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13f, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.Location = new System.Drawing.Point(740, 10);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(494, 28);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "📊 مركز ذكاء المخزون ونواقص وفائض الأصناف";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.ImageOptions.Image = Properties.Resources.Refresh_32;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRefresh.Location = new System.Drawing.Point(312, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(95, 32);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "تحديث";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = Properties.Resources.Excel_32;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(208, 8);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(100, 32);
            this.btnExportExcel.TabIndex = 2;
            this.btnExportExcel.Text = "إكسل";
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.btnExportPdf.Appearance.Options.UseFont = true;
            this.btnExportPdf.ImageOptions.Image = Properties.Resources.PDF_32;
            this.btnExportPdf.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportPdf.Location = new System.Drawing.Point(108, 8);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(95, 32);
            this.btnExportPdf.TabIndex = 3;
            this.btnExportPdf.Text = "PDF";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.Image = Properties.Resources.Print_32;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new System.Drawing.Point(12, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 32);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "طباعة";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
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
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrency.Location = new System.Drawing.Point(1115, 48);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxCurrency.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.NullText = "اختر العملة";
            this.cbxCurrency.Size = new System.Drawing.Size(105, 24);
            this.cbxCurrency.TabIndex = 6;
            // 
            // txtFactor
            // 
            this.txtFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactor.Location = new System.Drawing.Point(1045, 48);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.txtFactor.Properties.Appearance.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.txtFactor.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.txtFactor.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtFactor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFactor.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtFactor.Properties.ReadOnly = true;
            this.txtFactor.Size = new System.Drawing.Size(65, 24);
            this.txtFactor.TabIndex = 7;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(12, 48);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.txtSearch.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.txtSearch.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtSearch.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSearch.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtSearch.Properties.NullValuePrompt = "🔍 تصفية وبحث فوري مباشر بالاسم، الباركود أو الكود...";
            this.txtSearch.Size = new System.Drawing.Size(1025, 24);
            this.txtSearch.TabIndex = 8;
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardLow);
            this.panelCards.Controls.Add(this.pnlCardZero);
            this.panelCards.Controls.Add(this.pnlCardOver);
            this.panelCards.Controls.Add(this.pnlCardCost);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 88);
            this.panelCards.Name = "panelCards";
            this.panelCards.Size = new System.Drawing.Size(1280, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardLow
            // 
            this.pnlCardLow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardLow.Controls.Add(this.lblLowValue);
            this.pnlCardLow.Controls.Add(this.lblLowTitle);
            this.pnlCardLow.Location = new System.Drawing.Point(12, 8);
            this.pnlCardLow.Name = "pnlCardLow";
            this.pnlCardLow.Size = new System.Drawing.Size(300, 60);
            this.pnlCardLow.TabIndex = 0;
            // 
            // lblLowValue
            // 
            this.lblLowValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLowValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblLowValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLowValue.Appearance.Options.UseBackColor = true;
            this.lblLowValue.Appearance.Options.UseFont = true;
            this.lblLowValue.Appearance.Options.UseForeColor = true;
            this.lblLowValue.Location = new System.Drawing.Point(3, 28);
            this.lblLowValue.Name = "lblLowValue";
            this.lblLowValue.Size = new System.Drawing.Size(76, 29);
            this.lblLowValue.TabIndex = 1;
            this.lblLowValue.Text = "0 صنف";
            // 
            // lblLowTitle
            // 
            this.lblLowTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLowTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.lblLowTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.lblLowTitle.Appearance.Options.UseBackColor = true;
            this.lblLowTitle.Appearance.Options.UseFont = true;
            this.lblLowTitle.Appearance.Options.UseForeColor = true;
            this.lblLowTitle.Location = new System.Drawing.Point(151, 3);
            this.lblLowTitle.Name = "lblLowTitle";
            this.lblLowTitle.Size = new System.Drawing.Size(145, 19);
            this.lblLowTitle.TabIndex = 0;
            this.lblLowTitle.Text = "🚨 نواقص وحد الطلب";
            // 
            // pnlCardZero
            // 
            this.pnlCardZero.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardZero.Controls.Add(this.lblZeroValue);
            this.pnlCardZero.Controls.Add(this.lblZeroTitle);
            this.pnlCardZero.Location = new System.Drawing.Point(324, 8);
            this.pnlCardZero.Name = "pnlCardZero";
            this.pnlCardZero.Size = new System.Drawing.Size(300, 60);
            this.pnlCardZero.TabIndex = 1;
            // 
            // lblZeroValue
            // 
            this.lblZeroValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblZeroValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblZeroValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblZeroValue.Appearance.Options.UseBackColor = true;
            this.lblZeroValue.Appearance.Options.UseFont = true;
            this.lblZeroValue.Appearance.Options.UseForeColor = true;
            this.lblZeroValue.Location = new System.Drawing.Point(3, 28);
            this.lblZeroValue.Name = "lblZeroValue";
            this.lblZeroValue.Size = new System.Drawing.Size(76, 29);
            this.lblZeroValue.TabIndex = 1;
            this.lblZeroValue.Text = "0 صنف";
            // 
            // lblZeroTitle
            // 
            this.lblZeroTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblZeroTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.lblZeroTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.lblZeroTitle.Appearance.Options.UseBackColor = true;
            this.lblZeroTitle.Appearance.Options.UseFont = true;
            this.lblZeroTitle.Appearance.Options.UseForeColor = true;
            this.lblZeroTitle.Location = new System.Drawing.Point(96, 3);
            this.lblZeroTitle.Name = "lblZeroTitle";
            this.lblZeroTitle.Size = new System.Drawing.Size(201, 19);
            this.lblZeroTitle.TabIndex = 0;
            this.lblZeroTitle.Text = "⚠️ أصناف رصيد صفر / سالب";
            // 
            // pnlCardOver
            // 
            this.pnlCardOver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardOver.Controls.Add(this.lblOverValue);
            this.pnlCardOver.Controls.Add(this.lblOverTitle);
            this.pnlCardOver.Location = new System.Drawing.Point(636, 8);
            this.pnlCardOver.Name = "pnlCardOver";
            this.pnlCardOver.Size = new System.Drawing.Size(300, 60);
            this.pnlCardOver.TabIndex = 2;
            // 
            // lblOverValue
            // 
            this.lblOverValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOverValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5f, System.Drawing.FontStyle.Bold);
            this.lblOverValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblOverValue.Appearance.Options.UseBackColor = true;
            this.lblOverValue.Appearance.Options.UseFont = true;
            this.lblOverValue.Appearance.Options.UseForeColor = true;
            this.lblOverValue.Location = new System.Drawing.Point(3, 28);
            this.lblOverValue.Name = "lblOverValue";
            this.lblOverValue.Size = new System.Drawing.Size(76, 29);
            this.lblOverValue.TabIndex = 1;
            this.lblOverValue.Text = "0 صنف";
            // 
            // lblOverTitle
            // 
            this.lblOverTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOverTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.lblOverTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblOverTitle.Appearance.Options.UseBackColor = true;
            this.lblOverTitle.Appearance.Options.UseFont = true;
            this.lblOverTitle.Appearance.Options.UseForeColor = true;
            this.lblOverTitle.Location = new System.Drawing.Point(128, 3);
            this.lblOverTitle.Name = "lblOverTitle";
            this.lblOverTitle.Size = new System.Drawing.Size(169, 19);
            this.lblOverTitle.TabIndex = 0;
            this.lblOverTitle.Text = "📦 أصناف فائضة وراكدة";
            // 
            // pnlCardCost
            // 
            this.pnlCardCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCost.Controls.Add(this.lblCostValue);
            this.pnlCardCost.Controls.Add(this.lblCostTitle);
            this.pnlCardCost.Location = new System.Drawing.Point(948, 8);
            this.pnlCardCost.Name = "pnlCardCost";
            this.pnlCardCost.Size = new System.Drawing.Size(300, 60);
            this.pnlCardCost.TabIndex = 3;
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
            this.lblCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.lblCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.lblCostTitle.Appearance.Options.UseBackColor = true;
            this.lblCostTitle.Appearance.Options.UseFont = true;
            this.lblCostTitle.Appearance.Options.UseForeColor = true;
            this.lblCostTitle.Location = new System.Drawing.Point(95, 3);
            this.lblCostTitle.Name = "lblCostTitle";
            this.lblCostTitle.Size = new System.Drawing.Size(202, 19);
            this.lblCostTitle.TabIndex = 0;
            this.lblCostTitle.Text = "💰 تكلفة نواقص إعادة الطلب";
            // 
            // tabStockHub
            // 
            this.tabStockHub.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
            this.tabStockHub.AppearancePage.Header.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tabStockHub.AppearancePage.Header.Options.UseFont = true;
            this.tabStockHub.AppearancePage.Header.Options.UseForeColor = true;
            this.tabStockHub.AppearancePage.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            this.tabStockHub.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tabStockHub.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabStockHub.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabStockHub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStockHub.Location = new System.Drawing.Point(0, 164);
            this.tabStockHub.Name = "tabStockHub";
            this.tabStockHub.SelectedTabPage = this.pageLowStock;
            this.tabStockHub.Size = new System.Drawing.Size(1280, 556);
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
            this.pageLowStock.Size = new System.Drawing.Size(1278, 523);
            this.pageLowStock.Text = "🚨 أصناف بحاجة لإعادة الطلب (نواقص)";
            // 
            // gcLowStock
            // 
            this.gcLowStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLowStock.Location = new System.Drawing.Point(0, 0);
            this.gcLowStock.MainView = this.gvLowStock;
            this.gcLowStock.Name = "gcLowStock";
            this.gcLowStock.Size = new System.Drawing.Size(1278, 523);
            this.gcLowStock.TabIndex = 0;
            this.gcLowStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLowStock});
            // 
            // gvLowStock
            // 
            this.gvLowStock.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            this.gvLowStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvLowStock.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.gvLowStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvLowStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvLowStock.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvLowStock.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvLowStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvLowStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvLowStock.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.FooterPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvLowStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.gvLowStock.Appearance.GroupPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvLowStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvLowStock.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvLowStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvLowStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvLowStock.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.gvLowStock.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvLowStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvLowStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvLowStock.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f);
            this.gvLowStock.Appearance.Row.Options.UseFont = true;
            this.gvLowStock.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvLowStock.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvLowStock.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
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
            this.colLowGroup.FieldName = "GroupName";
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
            this.colLowSuggested.FieldName = "SuggestedReorderQty";
            this.colLowSuggested.Name = "colLowSuggested";
            this.colLowSuggested.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SuggestedReorderQty", "{0:N2}")});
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
            this.colLowTotalCost.FieldName = "EstimatedReorderCost";
            this.colLowTotalCost.Name = "colLowTotalCost";
            this.colLowTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EstimatedReorderCost", "{0:N2}")});
            this.colLowTotalCost.Visible = true;
            this.colLowTotalCost.VisibleIndex = 10;
            this.colLowTotalCost.Width = 115;
            // 
            // pageZeroStock
            // 
            this.pageZeroStock.Controls.Add(this.gcZeroStock);
            this.pageZeroStock.Name = "pageZeroStock";
            this.pageZeroStock.Size = new System.Drawing.Size(1278, 523);
            this.pageZeroStock.Text = "⚠️ أصناف نفدت أو بالسالب (Zero / Negative)";
            // 
            // gcZeroStock
            // 
            this.gcZeroStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZeroStock.Location = new System.Drawing.Point(0, 0);
            this.gcZeroStock.MainView = this.gvZeroStock;
            this.gcZeroStock.Name = "gcZeroStock";
            this.gcZeroStock.Size = new System.Drawing.Size(1278, 523);
            this.gcZeroStock.TabIndex = 0;
            this.gcZeroStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZeroStock});
            // 
            // gvZeroStock
            // 
            this.gvZeroStock.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            this.gvZeroStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvZeroStock.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvZeroStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvZeroStock.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvZeroStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.FooterPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvZeroStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.gvZeroStock.Appearance.GroupPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvZeroStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvZeroStock.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvZeroStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvZeroStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.gvZeroStock.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvZeroStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvZeroStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvZeroStock.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f);
            this.gvZeroStock.Appearance.Row.Options.UseFont = true;
            this.gvZeroStock.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvZeroStock.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvZeroStock.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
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
            this.colZeroGroup.FieldName = "GroupName";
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
            this.pageOverStock.Size = new System.Drawing.Size(1278, 523);
            this.pageOverStock.Text = "📦 أصناف راكدة / فائضة عن الحاجة (Overstocked)";
            // 
            // gcOverStock
            // 
            this.gcOverStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOverStock.Location = new System.Drawing.Point(0, 0);
            this.gcOverStock.MainView = this.gvOverStock;
            this.gcOverStock.Name = "gcOverStock";
            this.gcOverStock.Size = new System.Drawing.Size(1278, 523);
            this.gcOverStock.TabIndex = 0;
            this.gcOverStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOverStock});
            // 
            // gvOverStock
            // 
            this.gvOverStock.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(249, 250, 251);
            this.gvOverStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvOverStock.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.gvOverStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedCell.Options.UseFont = true;
            this.gvOverStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvOverStock.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvOverStock.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvOverStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvOverStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvOverStock.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.FooterPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvOverStock.Appearance.FooterPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.gvOverStock.Appearance.GroupPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvOverStock.Appearance.GroupPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.GroupRow.Options.UseFont = true;
            this.gvOverStock.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvOverStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOverStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvOverStock.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.gvOverStock.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvOverStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvOverStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvOverStock.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f);
            this.gvOverStock.Appearance.Row.Options.UseFont = true;
            this.gvOverStock.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvOverStock.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5f, System.Drawing.FontStyle.Bold);
            this.gvOverStock.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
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
            this.colOverGroup.FieldName = "GroupName";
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.tabStockHub);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5f);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmProductStockIntelligence";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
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

        #endregion
    }
}
