/*
 * Lets the user narrow products by group, sub-group and name or barcode search, compute proposed
 * buy, sale and wholesale prices with one formula and rounding rule, review them in an editable
 * grid with four summary cards, and commit the selected rows as a batch through
 * clsBulkPriceManager. A second tab lists earlier batches and reverts the focused one. The shared
 * state is _currentProducts: LoadProductsAsync replaces it and binds it to gcPreview,
 * CalculatePreview writes the New_* fields of its selected rows in place, the selection helpers
 * flip IsSelected, and UpdateSummaryKpiMetrics reads it for the cards. On load the cards, fonts
 * and filter row are styled first, then the lookups and the product list are fetched. After a
 * successful apply or revert the products are reloaded, and the history too after a revert, so the
 * grid reflects the stored prices again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DrataLio.CLS;

namespace DrataLio.Forms.Products
{
    public partial class frmBulkPriceEdit : XtraForm
    {
        /// <summary>
        /// Rows bound to gcPreview. Grid edits and checkbox clicks write straight into these
        /// objects. Each call to LoadProductsAsync swaps in a new list, which drops any selection
        /// or hand edits made on the old one.
        /// </summary>
        private List<BulkPriceItemDto> _currentProducts = new List<BulkPriceItemDto>();
        /// <summary>
        /// Re-entry guard for CalculatePreview. It is set while the loop runs and cleared in its
        /// finally block, so a call that arrives during a calculation returns at once.
        /// </summary>
        private bool _isCalculating = false;
        /// <summary>
        /// One notifier instance is shared by every message this form shows.
        /// </summary>
        private Alert _alert = new Alert();

        public frmBulkPriceEdit()
        {
            InitializeComponent();
            // Handlers are attached only after InitializeComponent, because they hook controls
            // that it creates.
            SetupFormEvents();
        }

        private void SetupFormEvents()
        {
            this.Load += frmBulkPriceEdit_Load;
            // These async lambdas are not awaited by the caller. LoadProductsAsync catches and
            // reports its own exceptions, so no failure escapes into the event loop.
            btnApplyFilter.Click += async (s, e) => await LoadProductsAsync();
            btnResetFilter.Click += (s, e) => ResetFilters();
            // A new main group reloads the sub-group list. LoadSubGroupsAsync also clears the
            // sub-group choice, so a stale sub-group never pairs with a different group.
            lueGroups.EditValueChanged += async (s, e) => await OnGroupChangedAsync();
            txtSearch.KeyDown += async (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Marking Enter as handled, and suppressing the key press, keeps the editor
                    // from receiving the keystroke before the reload runs.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    await LoadProductsAsync();
                }
            };
            // The filter row is positioned absolutely from the right edge, so it must be laid out
            // again whenever the group box changes width.
            grpFilter.Resize += (s, e) => LayoutFilterControls();

            // The preview reads the formula controls only when this runs. Changing a target box,
            // the mode, the operation or the rounding rule does not recalculate on its own.
            btnPreviewCalc.Click += (s, e) => CalculatePreview();
            // The selected rows are passed as they stand at click time, including any New_* cells
            // edited by hand, so a preview should come first.
            btnApplyBulkUpdate.Click += async (s, e) => await ExecuteBulkUpdateAsync();

            btnSelectAll.Click += (s, e) => SetSelectionState(true);
            btnDeselectAll.Click += (s, e) => SetSelectionState(false);
            btnInvertSelection.Click += (s, e) => InvertSelection();
            btnExportPreviewExcel.Click += (s, e) => ExportPreviewToExcel();

            // 💡 Bind contextual right-click menu
            gvPreview.PopupMenuShowing += gvPreview_PopupMenuShowing;
            // The context-menu items reuse the same methods as the bottom-panel buttons, so both
            // paths behave the same way.
            btnContextSelectAll.ItemClick += (s, e) => SetSelectionState(true);
            btnContextDeselectAll.ItemClick += (s, e) => SetSelectionState(false);
            btnContextInvert.ItemClick += (s, e) => InvertSelection();
            btnContextExportExcel.ItemClick += (s, e) => ExportPreviewToExcel();
            btnContextItemHistory.ItemClick += (s, e) => OpenItemHistory();

            // 💡 Bind dynamic row style coloring and live interactive recalculations
            gvPreview.RowStyle += gvPreview_RowStyle;
            gvPreview.CellValueChanged += gvPreview_CellValueChanged;

            // History is fetched again every time its tab is selected, rather than being cached.
            tabMain.SelectedPageChanged += async (s, e) =>
            {
                if (tabMain.SelectedTabPage == pageHistory)
                {
                    await LoadHistoryAsync();
                }
            };

            btnRefreshHistory.Click += async (s, e) => await LoadHistoryAsync();
            btnRevertBatch.Click += async (s, e) => await RevertSelectedBatchAsync();
            btnExportHistoryExcel.Click += (s, e) => ExportHistoryToExcel();
        }

        /// <summary>
        /// As an async void handler, this method wraps everything in try so that a failure is
        /// logged instead of crashing. Cosmetic setup runs before any data call. The lookups load
        /// before the products, and the first product load runs with no group chosen.
        /// </summary>
        private async void frmBulkPriceEdit_Load(object sender, EventArgs e)
        {
            try
            {
                SetupModernKpiCards();
                ApplyHeaderAndPanelAlignments();
                ApplyThemeFonts();
                LayoutFilterControls();

                await LoadLookupsAsync();
                await LoadProductsAsync();
            }
            catch (Exception ex)
            {
                // Errors here are only logged. LoadProductsAsync already shows its own alert for
                // load failures.
                Logger.LogException("frmBulkPriceEdit", "frmBulkPriceEdit_Load", ex);
            }
        }

        /// <summary>
        /// The designer docks every card label to the top or bottom. Docking is replaced here so
        /// that each label hugs the card's right edge.
        /// </summary>
        private void ApplyHeaderAndPanelAlignments()
        {
            try
            {
                // Stick labels to the right of each card on responsive window resizing
                PinLabelRight(lblTotalCountTitle);
                PinLabelRight(lblTotalCount);
                PinLabelRight(lblSelectedTitle);
                PinLabelRight(lblSelectedCount);
                PinLabelRight(lblAvgShiftTitle);
                PinLabelRight(lblAvgShift);
                PinLabelRight(lblMarginTitle);
                PinLabelRight(lblMarginDelta);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "ApplyHeaderAndPanelAlignments", ex);
            }
        }

        /// <summary>
        /// Drops docking and keeps the label right-aligned by hand. It reads whether the label was
        /// docked Bottom or Top to choose the vertical anchor, keeps its current Top, and sets Left
        /// = parent width − right padding − label width. Example: a 345-wide card with 12 padding
        /// and a 76-wide label gives Left = 257. Each call adds three more handlers, so call it
        /// once per label.
        /// </summary>
        private void PinLabelRight(LabelControl lbl)
        {
            // With no parent there is no width to align against.
            if (lbl.Parent == null) return;

            Control parent = lbl.Parent;
            DockStyle origDock = lbl.Dock;
            // Top is read before Dock is cleared, so the label keeps the vertical position that
            // docking gave it.
            int origTop = lbl.Top;

            lbl.Dock = DockStyle.None;
            // With horizontal autosize the width follows the text. That is why both TextChanged
            // and SizeChanged re-run the alignment.
            lbl.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbl.Anchor = (origDock == DockStyle.Bottom ? AnchorStyles.Bottom : AnchorStyles.Top) | AnchorStyles.Right;
            lbl.Top = origTop;

            Action resetLeft = () =>
            {
                lbl.Left = parent.ClientSize.Width - parent.Padding.Right - lbl.Width;
            };

            // Runs once now, because no resize or text event may fire before the first paint.
            resetLeft();
            lbl.SizeChanged += (s, e) => resetLeft();
            lbl.TextChanged += (s, e) => resetLeft();
            parent.Resize += (s, e) => resetLeft();
        }

        /// <summary>
        /// Lays the filter row out from right to left, as the form is right-to-left: label, then
        /// combo, 18 px gap, and so on, ending with the search box. The two buttons are pinned at
        /// the far left.
        /// </summary>
        private void LayoutFilterControls()
        {
            try
            {
                int gw = grpFilter.ClientSize.Width;
                // Editors sit at y 38. Labels sit 4 px lower to line up with the 24-px editor
                // text, and buttons sit 3 px higher because they are 30 px tall.
                int top = 38;
                int rightX = gw - 20;

                lblGroup.Location = new Point(rightX - lblGroup.Width, top + 4);
                rightX = lblGroup.Left - 8;
                // Both combos share one width, a third of what remains after 520 px is reserved,
                // clamped to 160–220. At width 1447, (1447−520)/3 = 309 is clamped to 220. At
                // width 1000 the result is 160.
                int comboW = Math.Max(160, Math.Min(220, (gw - 520) / 3));
                lueGroups.Size = new Size(comboW, 24);
                lueGroups.Location = new Point(rightX - comboW, top);

                rightX = lueGroups.Left - 18;
                lblSubGroup.Location = new Point(rightX - lblSubGroup.Width, top + 4);
                rightX = lblSubGroup.Left - 8;
                lueSubGroups.Size = new Size(comboW, 24);
                lueSubGroups.Location = new Point(rightX - comboW, top);

                rightX = lueSubGroups.Left - 18;
                lblSearch.Location = new Point(rightX - lblSearch.Width, top + 4);
                rightX = lblSearch.Left - 8;
                // The 280 px held back on the left covers the buttons, which end at 16 + 110 + 10
                // + 125 = 261. The box never shrinks below 150 px, so on a narrow form it can
                // overlap the buttons.
                int txtW = Math.Max(150, rightX - 280);
                txtSearch.Size = new Size(txtW, 24);
                txtSearch.Location = new Point(rightX - txtW, top);

                // Filter Buttons on far left
                btnResetFilter.Size = new Size(110, 30);
                btnResetFilter.Location = new Point(16, top - 3);
                btnApplyFilter.Size = new Size(125, 30);
                btnApplyFilter.Location = new Point(btnResetFilter.Right + 10, top - 3);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "LayoutFilterControls", ex);
            }
        }

        /// <summary>
        /// Gives each card its gradient colour pair and a lighter title colour. The titles are
        /// reassigned here, so this text wins over whatever the designer holds.
        /// </summary>
        private void SetupModernKpiCards()
        {
            try
            {
                // Root background color
                pnlCards.Appearance.BackColor = Color.FromArgb(241, 245, 249);
                pnlCards.Appearance.Options.UseBackColor = true;

                SetupCardGradient(pnlCardTotal, Color.FromArgb(14, 165, 233), Color.FromArgb(2, 132, 199), lblTotalCountTitle, Color.FromArgb(224, 242, 254), "📋 إجمالي الأصناف المفلترة", lblTotalCount, Color.White);
                SetupCardGradient(pnlCardSelected, Color.FromArgb(16, 185, 129), Color.FromArgb(5, 150, 105), lblSelectedTitle, Color.FromArgb(209, 250, 229), "✅ الأصناف المحددة للتعديل", lblSelectedCount, Color.White);
                SetupCardGradient(pnlCardAvgShift, Color.FromArgb(245, 158, 11), Color.FromArgb(217, 119, 6), lblAvgShiftTitle, Color.FromArgb(254, 243, 199), "📈 متوسط تغير سعر البيع", lblAvgShift, Color.White);
                SetupCardGradient(pnlCardMargin, Color.FromArgb(99, 102, 241), Color.FromArgb(67, 56, 202), lblMarginTitle, Color.FromArgb(224, 231, 255), "💡 متوسط هامش الربح الجديد", lblMarginDelta, Color.White);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "SetupModernKpiCards", ex);
            }
        }

        /// <summary>
        /// Sets the card's solid back colour to the start colour, then restyles both labels with
        /// transparent backgrounds. A Paint handler then draws a horizontal start-to-end gradient
        /// inside a rounded path with a faint white outline (alpha 45). The handler is added on
        /// each call, so call this once per card.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color colorStart, Color colorEnd,
                                       LabelControl lblTitle, Color titleColor, string titleText,
                                       LabelControl lblValue, Color valueColor)
        {
            try
            {
                card.BorderStyle = BorderStyles.NoBorder;
                // The solid colour still shows in the corners outside the rounded path that Paint
                // fills.
                card.Appearance.BackColor = colorStart;
                card.Appearance.Options.UseBackColor = true;

                lblTitle.Text = titleText;
                // A transparent label background lets the painted gradient show behind the text.
                lblTitle.Appearance.BackColor = Color.Transparent;
                lblTitle.Appearance.ForeColor = titleColor;
                lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.25f, FontStyle.Bold);
                lblTitle.Appearance.Options.UseBackColor = true;
                lblTitle.Appearance.Options.UseForeColor = true;
                lblTitle.Appearance.Options.UseFont = true;

                lblValue.Appearance.BackColor = Color.Transparent;
                lblValue.Appearance.ForeColor = valueColor;
                lblValue.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
                lblValue.Appearance.Options.UseBackColor = true;
                lblValue.Appearance.Options.UseForeColor = true;
                lblValue.Appearance.Options.UseFont = true;

                card.Paint += (s, e) =>
                {
                    var bounds = card.ClientRectangle;
                    // A collapsed card is skipped, because a gradient brush cannot be built over
                    // an empty rectangle.
                    if (bounds.Width <= 0 || bounds.Height <= 0) return;

                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The path, brush and pen are created and disposed on every paint, so nothing
                    // GDI-backed is held between repaints.
                    using (var path = GetRoundedRect(bounds, 8))
                    using (var brush = new LinearGradientBrush(bounds, colorStart, colorEnd, LinearGradientMode.Horizontal))
                    using (var pen = new Pen(Color.FromArgb(45, 255, 255, 255), 1f))
                    {
                        e.Graphics.FillPath(brush, path);
                        e.Graphics.DrawPath(pen, path);
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "SetupCardGradient", ex);
            }
        }

        /// <summary>
        /// Builds a rounded rectangle from four quarter arcs of diameter 2×radius. Going clockwise,
        /// they are top-left from 180°, top-right from 270°, bottom-right from 0° and bottom-left
        /// from 90°. CloseFigure joins them with straight edges. With radius 8 each corner uses a
        /// 16×16 box. A radius of zero or less yields a plain rectangle. The caller owns and
        /// disposes the returned path.
        /// </summary>
        private GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);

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
        /// One regular and one bold font are shared by both grids and the tab headers. They replace
        /// the mixed 8.25/9-pt sizes set in the designer.
        /// </summary>
        private void ApplyThemeFonts()
        {
            Font regularFont = new Font("29LT Bukra Regular", 8.5f);
            Font boldFont = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);

            gvPreview.Appearance.HeaderPanel.Font = boldFont;
            gvPreview.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            gvPreview.Appearance.Row.Font = regularFont;
            gvPreview.Appearance.FooterPanel.Font = boldFont;

            gvHistory.Appearance.HeaderPanel.Font = boldFont;
            gvHistory.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            gvHistory.Appearance.Row.Font = regularFont;
            gvHistory.Appearance.FooterPanel.Font = boldFont;

            tabMain.AppearancePage.Header.Font = boldFont;
            tabMain.AppearancePage.HeaderActive.Font = boldFont;
        }

        /// <summary>
        /// Binds the groups table, whose rows are expected to carry Group_Name and Group_ID, to the
        /// main-group lookup. It then loads the unfiltered sub-group list. Any error is logged, and
        /// the lookup is left as it was.
        /// </summary>
        private async Task LoadLookupsAsync()
        {
            try
            {
                DataTable groups = await clsBulkPriceManager.GetGroupsAsync();
                lueGroups.Properties.DataSource = groups;
                lueGroups.Properties.DisplayMember = "Group_Name";
                lueGroups.Properties.ValueMember = "Group_ID";

                lueGroups.Properties.Columns.Clear();
                lueGroups.Properties.Columns.Add(new LookUpColumnInfo("Group_Name", "اسم المجموعة"));
                lueGroups.Properties.NullText = "-- كل المجموعات --";
                lueGroups.Properties.SearchMode = SearchMode.AutoComplete;
                lueGroups.Properties.AutoSearchColumnIndex = 0;
                lueGroups.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                lueGroups.Properties.ShowHeader = false;
                lueGroups.Properties.ShowFooter = false;
                // Allowing null lets the user clear the choice. A null value is read as "no group
                // filter" by LoadProductsAsync and OnGroupChangedAsync.
                lueGroups.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                lueGroups.Properties.TextEditStyle = TextEditStyles.Standard;

                await LoadSubGroupsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "LoadLookupsAsync", ex);
            }
        }

        /// <summary>
        /// Fetches sub-groups for the given group, or with a null ID when none is given, and
        /// rebinds the lookup. The sub-group table uses the same Group_Name/Group_ID column names
        /// as the main groups.
        /// </summary>
        private async Task LoadSubGroupsAsync(int? groupId = null)
        {
            try
            {
                DataTable subGroups = await clsBulkPriceManager.GetSubGroupsAsync(groupId);
                lueSubGroups.Properties.DataSource = subGroups;
                lueSubGroups.Properties.DisplayMember = "Group_Name";
                lueSubGroups.Properties.ValueMember = "Group_ID";

                lueSubGroups.Properties.Columns.Clear();
                lueSubGroups.Properties.Columns.Add(new LookUpColumnInfo("Group_Name", "المجموعة الفرعية"));
                lueSubGroups.Properties.NullText = "-- كل المجموعات الفرعية --";
                lueSubGroups.Properties.SearchMode = SearchMode.AutoComplete;
                lueSubGroups.Properties.AutoSearchColumnIndex = 0;
                lueSubGroups.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                lueSubGroups.Properties.ShowHeader = false;
                lueSubGroups.Properties.ShowFooter = false;
                lueSubGroups.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                lueSubGroups.Properties.TextEditStyle = TextEditStyles.Standard;
                // The choice is always cleared after a rebind, so an ID from the previous list
                // cannot stay selected.
                lueSubGroups.EditValue = null;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "LoadSubGroupsAsync", ex);
            }
        }

        private async Task OnGroupChangedAsync()
        {
            // EditValue is parsed through ToString, so any boxed numeric key works. Null or
            // unparsable text falls back to the full sub-group list.
            if (lueGroups.EditValue != null && int.TryParse(lueGroups.EditValue.ToString(), out int gid))
            {
                await LoadSubGroupsAsync(gid);
            }
            else
            {
                await LoadSubGroupsAsync();
            }
        }

        /// <summary>
        /// Only clears the inputs and does not reload the grid. The user still presses the fetch
        /// button. Clearing a chosen group fires EditValueChanged, which reloads all sub-groups.
        /// </summary>
        private void ResetFilters()
        {
            lueGroups.EditValue = null;
            lueSubGroups.EditValue = null;
            txtSearch.Text = string.Empty;
        }

        /// <summary>
        /// Turns the lookups into nullable IDs, using the same parse rule as OnGroupChangedAsync,
        /// and trims the search text. It then replaces the product list and binds it. On failure
        /// the error is logged and shown, and the previous list stays bound.
        /// </summary>
        private async Task LoadProductsAsync()
        {
            try
            {
                int? gid = null;
                if (lueGroups.EditValue != null && int.TryParse(lueGroups.EditValue.ToString(), out int pg)) gid = pg;

                int? sgid = null;
                if (lueSubGroups.EditValue != null && int.TryParse(lueSubGroups.EditValue.ToString(), out int psg)) sgid = psg;

                string search = txtSearch.Text.Trim();

                _currentProducts = await clsBulkPriceManager.GetProductsForBulkEditAsync(gid, sgid, search);

                gcPreview.DataSource = _currentProducts;
                gvPreview.RefreshData();
                // Recalculating right after binding makes the New_* columns show proposals from
                // the current formula settings at once.
                CalculatePreview();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "LoadProductsAsync", ex);
                _alert.goAlert("خطأ في تحميل الأصناف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Works out New_BuyPrice, then New_SalePrice, then New_GomlaPrice for each selected row,
        /// using the checked targets. Untargeted prices are reset to their current values.
        /// Unselected rows are skipped, so their New_* fields are left as they are. The grid and
        /// cards are then refreshed.
        /// </summary>
        private void CalculatePreview()
        {
            // Returns silently while another calculation runs, or when nothing is loaded.
            if (_isCalculating || _currentProducts == null || _currentProducts.Count == 0) return;

            try
            {
                _isCalculating = true;

                bool targetSale = chkTargetSale.Checked;
                bool targetBuy = chkTargetBuy.Checked;
                bool targetGomla = chkTargetGomla.Checked;

                // With no target checked, the user is told and nothing is recalculated.
                if (!targetSale && !targetBuy && !targetGomla)
                {
                    _alert.goAlert("يرجى اختيار سعر واحد على الأقل للتعديل (بيع، شراء، أو جملة).", "تنبيه", frmAlertNotifications.enmType.info);
                    _isCalculating = false;
                    return;
                }

                // Mode, operation and rounding are taken from the combos' display text.
                // ApplyFormula and ApplyRounding compare against these exact item strings, so
                // renaming a designer item changes the behaviour.
                string mode = cmbCalcMode.Text;
                string op = cmbOperation.Text;
                decimal val = spnAdjustmentValue.Value;
                string rounding = cmbRounding.Text;

                foreach (var item in _currentProducts)
                {
                    if (!item.IsSelected) continue;

                    // 1. Calculate New_BuyPrice
                    if (targetBuy)
                    {
                        // In margin mode ApplyFormula matches none of its branches. Buy and
                        // wholesale prices therefore come back as their current values, only
                        // clamped and rounded.
                        item.New_BuyPrice = ApplyFormula(item.Current_BuyPrice, mode, op, val, rounding, item.Current_BuyPrice);
                    }
                    else
                    {
                        item.New_BuyPrice = item.Current_BuyPrice;
                    }

                    // 2. Calculate New_SalePrice
                    if (targetSale)
                    {
                        // Margin mode sets sale = basis × (1 + val/100) and ignores the operation
                        // combo. The basis is the buy price just computed above when buy is
                        // targeted, which is why buy is calculated first. Example: basis 40 with
                        // value 25 gives 40 + 10 = 50, before rounding.
                        if (mode.Contains("هامش ربح"))
                        {
                            // Special case: Sale = Cost + (Cost * %)
                            decimal basis = targetBuy ? item.New_BuyPrice : item.Current_BuyPrice;
                            decimal calcSale = basis + (basis * (val / 100m));
                            item.New_SalePrice = ApplyRounding(calcSale, rounding);
                        }
                        else
                        {
                            item.New_SalePrice = ApplyFormula(item.Current_SalePrice, mode, op, val, rounding, item.Current_BuyPrice);
                        }
                    }
                    else
                    {
                        item.New_SalePrice = item.Current_SalePrice;
                    }

                    // 3. Calculate New_GomlaPrice
                    if (targetGomla)
                    {
                        item.New_GomlaPrice = ApplyFormula(item.Current_GomlaPrice, mode, op, val, rounding, item.Current_BuyPrice);
                    }
                    else
                    {
                        item.New_GomlaPrice = item.Current_GomlaPrice;
                    }
                }

                // The DTOs were changed in place, so the grid has to be told to redraw them.
                gvPreview.RefreshData();
                UpdateSummaryKpiMetrics();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "CalculatePreview", ex);
            }
            finally
            {
                _isCalculating = false;
            }
        }

        /// <summary>
        /// Adjusts one price from its current value. Percent mode with 80, 5 and increase gives 84,
        /// and decrease gives 76. Fixed-amount mode adds or subtracts val. Set-value mode returns
        /// val whatever the current price. Any other mode text leaves the price unchanged. Any
        /// operation text that neither contains the increase word nor equals "+" is treated as a
        /// decrease.
        /// </summary>
        private decimal ApplyFormula(decimal currentPrice, string mode, string op, decimal val, string rounding, decimal costPrice)
        {
            decimal calcValue = currentPrice;
            bool isAddnext = op.Contains("زيادة") || op == "+";

            if (mode.Contains("نسبة مئوية"))
            {
                decimal percentAmt = currentPrice * (val / 100m);
                calcValue = isAddnext ? (currentPrice + percentAmt) : (currentPrice - percentAmt);
            }
            else if (mode.Contains("مبلغ ثابت"))
            {
                calcValue = isAddnext ? (currentPrice + val) : (currentPrice - val);
            }
            else if (mode.Contains("تحديد قيمة ثابتة"))
            {
                calcValue = val;
            }

            // Results are clamped to zero before rounding. Example: 80 minus a fixed 100 becomes
            // 0, not −20. An ending rule still applies after the clamp, so 0 with ".99" becomes
            // 0.99.
            if (calcValue < 0) calcValue = 0;
            return ApplyRounding(calcValue, rounding);
        }

        /// <summary>
        /// Matches the rule by exact text. Quarter rounding gives 12.37×4 = 49.48 → 49 → 12.25.
        /// Half rounding gives 12.75×2 = 25.5 → 26 → 13.00, because midpoints go away from zero.
        /// Whole rounding gives 12.5 → 13. The ending rules floor and append, so 12.10 becomes
        /// 12.99, a rise of almost 1, and 12.97 becomes 12.95.
        /// </summary>
        private decimal ApplyRounding(decimal price, string roundingRule)
        {
            if (string.IsNullOrWhiteSpace(roundingRule) || roundingRule == "بدون تقريب")
            {
                // No rule, or an unknown one, rounds to two decimals with the default to-even
                // midpoint rule, so 2.345 becomes 2.34.
                return Math.Round(price, 2);
            }

            switch (roundingRule)
            {
                case "لأقرب 0.25":
                    return Math.Round(price * 4, MidpointRounding.AwayFromZero) / 4m;
                case "لأقرب 0.50":
                    return Math.Round(price * 2, MidpointRounding.AwayFromZero) / 2m;
                case "لأقرب 1.00":
                    return Math.Round(price, 0, MidpointRounding.AwayFromZero);
                case "تنتهي بـ .99":
                    return Math.Floor(price) + 0.99m;
                case "تنتهي بـ .95":
                    return Math.Floor(price) + 0.95m;
                default:
                    return Math.Round(price, 2);
            }
        }

        /// <summary>
        /// Fills the four cards. The total counts every loaded row, and the selected count counts
        /// only checked rows. The average shift is a ratio of sums, which weights expensive items
        /// more. Example: current prices 10 and 90 with new prices 11 and 90 give (101−100)/100 =
        /// +1.00%, not the mean of 10% and 0%. The margin card is a plain mean of NewMarginPercent.
        /// </summary>
        private void UpdateSummaryKpiMetrics()
        {
            try
            {
                int totalCount = _currentProducts?.Count ?? 0;
                int selectedCount = _currentProducts?.Count(p => p.IsSelected) ?? 0;

                lblTotalCount.Text = string.Format("{0:n0} صنف", totalCount);
                lblSelectedCount.Text = string.Format("{0:n0} صنف", selectedCount);

                if (selectedCount > 0)
                {
                    var selected = _currentProducts.Where(p => p.IsSelected).ToList();

                    decimal sumCur = selected.Sum(p => p.Current_SalePrice);
                    decimal sumNew = selected.Sum(p => p.New_SalePrice);
                    decimal avgShiftPct = 0m;
                    // A zero sum of current sale prices would divide by zero, so the shift stays
                    // at 0%.
                    if (sumCur > 0)
                    {
                        avgShiftPct = ((sumNew - sumCur) / sumCur) * 100m;
                    }

                    // Non-negative shifts get an explicit "+". Negative shifts already carry their
                    // own sign from formatting.
                    lblAvgShift.Text = string.Format("{0}{1:n2}%", avgShiftPct >= 0 ? "+" : "", avgShiftPct);

                    decimal avgMargin = selected.Average(p => p.NewMarginPercent);
                    lblMarginDelta.Text = string.Format("{0:n1}%", avgMargin);
                }
                else
                {
                    lblAvgShift.Text = "0.00%";
                    lblMarginDelta.Text = "0.00%";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "UpdateSummaryKpiMetrics", ex);
            }
        }

        /// <summary>
        /// Checks happen in order: at least one selected row, then either of two permissions, then
        /// a yes/no confirmation. Any failed check stops the method before anything is saved. On
        /// success the list is reloaded, which also recomputes the preview against the new prices.
        /// On failure the list is left as it is, so the user can retry.
        /// </summary>
        private async Task ExecuteBulkUpdateAsync()
        {
            try
            {
                var selected = _currentProducts?.Where(p => p.IsSelected).ToList();
                if (selected == null || selected.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف محددة للتعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (!clsFillData.HasPermission("Settings", "BulkPriceEdit") && !clsFillData.HasPermission("Settings", "Products"))
                {
                    _alert.goAlert("ليس لديك الصلاحية لتنفيذ التعديل الجماعي للأسعار.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The targets are recorded with the batch as space-separated tokens, for example
                // "Sale Buy", trimmed before sending.
                string targetPrices = "";
                if (chkTargetSale.Checked) targetPrices += "Sale ";
                if (chkTargetBuy.Checked) targetPrices += "Buy ";
                if (chkTargetGomla.Checked) targetPrices += "Wholesale ";

                DialogResult confirm = XtraMessageBox.Show(
                    string.Format("هل أنت متأكد من تطبيق تعديل الأسعار على ({0}) صنف؟\nسيتم تسجيل العملية كدفعة قابلة للتراجع.", selected.Count),
                    "تأكيد التعديل الجماعي", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (confirm != DialogResult.Yes) return;

                // When the session holds no positive user ID or no user name, the fixed fallback
                // values below are sent instead.
                int userId = SessionManager.UserID > 0 ? SessionManager.UserID : 101;
                string userName = !string.IsNullOrEmpty(SessionManager.UserName) ? SessionManager.UserName : "admin";

                // The scope text is built from what the editors display, not from their IDs. It is
                // stored only as a readable description.
                string filterDesc = "مجموعة: " + lueGroups.Text + ", فرعية: " + lueSubGroups.Text + ", بحث: " + txtSearch.Text;

                var result = await clsBulkPriceManager.ExecuteBulkPriceBatchAsync(
                    userId, userName, targetPrices.Trim(), cmbCalcMode.Text, cmbOperation.Text,
                    spnAdjustmentValue.Value, filterDesc, selected, chkSyncUnits.Checked,
                    string.Format("Bulk update via UI formula {0} {1} {2}", cmbCalcMode.Text, cmbOperation.Text, spnAdjustmentValue.Value));

                if (result.Success)
                {
                    _alert.goAlert(string.Format("✔ {0} (رقم الدفعة: #{1}, الأصناف: {2})", result.Message, result.BatchId, result.UpdatedCount), "نجاح", frmAlertNotifications.enmType.success);
                    await LoadProductsAsync();
                }
                else
                {
                    _alert.goAlert("⚠️ فشل التعديل: " + result.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "ExecuteBulkUpdateAsync", ex);
                _alert.goAlert("حدث خطأ أثناء التنفيذ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Replaces the history grid's data. On failure the error is only logged, and the old rows
        /// stay visible.
        /// </summary>
        private async Task LoadHistoryAsync()
        {
            try
            {
                var logs = await clsBulkPriceManager.GetBatchHistoryAsync();
                gcHistory.DataSource = logs;
                gvHistory.RefreshData();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "LoadHistoryAsync", ex);
            }
        }

        /// <summary>
        /// Acts on the focused history row. It refuses rows already flagged as reverted, as of the
        /// last history load, and asks for confirmation showing the batch number, date and item
        /// count. After a successful revert it reloads the history first, so the flag updates, then
        /// the products.
        /// </summary>
        private async Task RevertSelectedBatchAsync()
        {
            try
            {
                var batch = gvHistory.GetFocusedRow() as BulkPriceBatchLogDto;
                if (batch == null)
                {
                    _alert.goAlert("يرجى اختيار دفعة من الجدول للتراجع عنها.", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                if (batch.IsReverted)
                {
                    _alert.goAlert("تم التراجع عن هذه الدفعة بالفعل مسبقاً.", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                DialogResult confirm = XtraMessageBox.Show(
                    string.Format("هل أنت متأكد من التراجع عن الدفعة رقم (#{0}) المطبقة بتاريخ {1:yyyy-MM-dd HH:mm}؟\nسيتم استرجاع جميع الأسعار السابقة للأصناف المتأثرة ({2}).",
                        batch.BatchID, batch.UpdateDate, batch.TotalAffectedItems),
                    "تأكيد التراجع عن الدفعة", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (confirm != DialogResult.Yes) return;

                int userId = SessionManager.UserID > 0 ? SessionManager.UserID : 101;
                var revertResult = await clsBulkPriceManager.RevertBatchAsync(batch.BatchID, userId);

                if (revertResult.Success)
                {
                    _alert.goAlert("✔ " + revertResult.Message, "نجاح", frmAlertNotifications.enmType.success);
                    await LoadHistoryAsync();
                    await LoadProductsAsync();
                }
                else
                {
                    _alert.goAlert("⚠️ " + revertResult.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "RevertSelectedBatchAsync", ex);
                _alert.goAlert("خطأ في التراجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Selection changes only refresh the grid and cards. Newly checked rows get fresh New_*
        /// values on the next CalculatePreview.
        /// </summary>
        private void SetSelectionState(bool isSelected)
        {
            if (_currentProducts == null) return;
            foreach (var item in _currentProducts)
            {
                item.IsSelected = isSelected;
            }
            gvPreview.RefreshData();
            UpdateSummaryKpiMetrics();
        }

        /// <summary>
        /// Flips each row independently. Three of ten checked becomes seven of ten checked.
        /// </summary>
        private void InvertSelection()
        {
            if (_currentProducts == null) return;
            foreach (var item in _currentProducts)
            {
                item.IsSelected = !item.IsSelected;
            }
            gvPreview.RefreshData();
            UpdateSummaryKpiMetrics();
        }

        /// <summary>
        /// A toggled checkbox only changes the counts and averages. An edited New_* cell also
        /// redraws its row, so that row's other cells show the new values before the cards update.
        /// </summary>
        private void gvPreview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "IsSelected")
            {
                UpdateSummaryKpiMetrics();
            }
            else if (e.Column.FieldName == "New_SalePrice" || e.Column.FieldName == "New_BuyPrice" || e.Column.FieldName == "New_GomlaPrice")
            {
                gvPreview.RefreshRow(e.RowHandle);
                UpdateSummaryKpiMetrics();
            }
        }

        /// <summary>
        /// Only data rows have non-negative handles. Special rows such as the auto-filter row are
        /// skipped. Selected rows turn green when the sale price rises, red when it falls, and keep
        /// the default colour when the difference is zero.
        /// </summary>
        private void gvPreview_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var row = gvPreview.GetRow(e.RowHandle) as BulkPriceItemDto;
                if (row != null && row.IsSelected)
                {
                    if (row.DiffSalePrice > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(240, 253, 244); // Soft green increase
                    }
                    else if (row.DiffSalePrice < 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(254, 242, 242); // Soft red decrease
                    }
                }
            }
        }

        /// <summary>
        /// The menu opens only over rows or cells, not over headers, the footer or empty space. The
        /// event point is relative to the grid, so it is converted to screen coordinates.
        /// </summary>
        private void gvPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // 💡 Show the pre-built BarManager PopupMenu on grid right click
            if (e.HitInfo.InRow || e.HitInfo.InRowCell)
            {
                popupMenuGrid.ShowPopup(gcPreview.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Requires a focused product row with a positive Prod_ID. The movement form is opened
        /// through OpenMdiFormOnce under this form's MDI parent, together with its permission
        /// module and key.
        /// </summary>
        private void OpenItemHistory()
        {
            try
            {
                var row = gvPreview.GetFocusedRow() as BulkPriceItemDto;
                if (row != null && row.Prod_ID > 0)
                {
                    clsFillData.OpenMdiFormOnce<frmProductTransaction>(
                        this.MdiParent,
                        () => new frmProductTransaction(),
                        "Inventory", "ItemMovement");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "OpenItemHistory", ex);
            }
        }

        /// <summary>
        /// Runs the export-permission check first, then offers a file name stamped to the minute as
        /// yyyyMMdd_HHmm. Cancelling the dialog does nothing. Errors are logged and shown.
        /// </summary>
        private void ExportPreviewToExcel()
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission()) return;

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    sfd.FileName = string.Format("BulkPricePreview_{0:yyyyMMdd_HHmm}.xlsx", DateTime.Now);
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gcPreview.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسيل بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "ExportPreviewToExcel", ex);
                _alert.goAlert("فشل التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Same flow as the preview export, applied to the history grid.
        /// </summary>
        private void ExportHistoryToExcel()
        {
            try
            {
                if (!clsFillData.CheckExcelExportPermission()) return;

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    sfd.FileName = string.Format("BulkPriceHistory_{0:yyyyMMdd_HHmm}.xlsx", DateTime.Now);
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gcHistory.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير سجل الدفعات إلى إكسيل بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmBulkPriceEdit", "ExportHistoryToExcel", ex);
                _alert.goAlert("فشل التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
