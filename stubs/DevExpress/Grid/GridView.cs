// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView, its options, appearances, hit info, menus and
// localizer (not to be had here), written from this project's calls. Display: a DataGridView in virtual
// mode reading the view's rows; in-cell editors are the repository items' editors laid over the cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridFindPanelLocation { Default, Panel, GroupPanel, Bottom }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridGroupDrawMode { Default, Standard, Office }

    /// <summary>
    /// Of these options, GridViewDisplay reads only ColumnAutoWidth, ShowIndicator,
    /// ShowColumnHeaders, ShowFooter and the even and odd row flags. It draws no group panel or
    /// auto filter row even when ShowGroupPanel or ShowAutoFilterRow is true, while DevExpress's
    /// GridView shows them.
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RightToLeftMirroringApplied { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public GridEditingMode EditingMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public GridFindPanelLocation FindPanelLocation { get; set; }
        public bool SearchInPreview { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
        public DevExpress.Data.Filtering.FilterCondition Condition { get; set; }
        public FindMode FindMode { get; set; }
    }
    public enum FindMode { Default, Always, FindClick }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public DefaultBoolean AllowDrag { get; set; }
        public DefaultBoolean AllowDrop { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public DefaultBoolean UseAdvancedCustomizationForm { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowFooterItem { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
        public DefaultBoolean ShowSummaryItemMode { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AllowMultilineHeaders { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
        public DetailMode DetailMode { get; set; }
    }
    public enum DetailMode { Default, Classic, Embedded }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; } = 600;
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
        public bool Visible { get; set; }
    }
    public enum EditFormModifiedAction { Default, Save, Cancel, Nothing }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRowHeader { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        GridViewDisplay display;
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        public new GridOptionsBehavior OptionsBehavior => optionsBehavior;
        protected override ColumnViewOptionsBehavior OptionsBehaviorCore => optionsBehavior;
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupCount { get => Columns.Count(c => c.GroupIndex >= 0); set { } }
        /// <summary>
        /// Does nothing in this stub. DevExpress's GridView expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void BestFitColumns() => display?.BestFit();
        public void BestFitColumns(bool fast) => BestFitColumns();
        internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var item = column.ColumnEdit;
            if (CustomRowCellEdit != null)
            {
                var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        // ---- master/detail ----
        internal GridLevelNode DetailNode => GridControl?.LevelTree.Nodes.Cast<GridLevelNode>().FirstOrDefault(n => n.LevelTemplate != null && n.LevelTemplate != this) ;
        public int GetRelationCount(int rowHandle)
        {
            var e = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = DetailNode != null ? 1 : 0 };
            MasterRowGetRelationCount?.Invoke(this, e);
            return e.RelationCount;
        }
        public string GetRelationName(int rowHandle, int relationIndex)
        {
            var e = new MasterRowGetRelationNameEventArgs(rowHandle, relationIndex) { RelationName = DetailNode?.RelationName };
            MasterRowGetRelationName?.Invoke(this, e);
            return e.RelationName;
        }
        public bool IsMasterRowEmpty(int rowHandle)
        {
            var e = new MasterRowEmptyEventArgs(rowHandle, 0) { IsEmpty = GetChildList(rowHandle, 0) is IList l && l.Count == 0 };
            MasterRowEmpty?.Invoke(this, e);
            return e.IsEmpty;
        }
        internal IList GetChildList(int rowHandle, int relationIndex)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            var e = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
            MasterRowGetChildList?.Invoke(this, e);
            if (e.ChildList != null) return e.ChildList;
            if (GetRow(rowHandle) is DataRowView drv)
            {
                var name = DetailNode?.RelationName;
                var rel = drv.Row.Table.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => name == null || r.RelationName == name);
                if (rel != null) return drv.CreateChildView(rel);
            }
            return null;
        }
        /// <summary>The detail view (the level's template) bound to this row's child list.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            var v = DetailNode?.LevelTemplate as ColumnView;
            if (v == null || !IsValidRowHandle(rowHandle)) return null;
            v.ParentView = this;
            if (v.GridControl == null) v.GridControl = GridControl;
            v.SetOwnDataSource(GetChildList(rowHandle, relationIndex));
            return v;
        }
        public void ExpandMasterRow(int rowHandle) => ExpandMasterRow(rowHandle, 0);
        public void ExpandMasterRow(int rowHandle, int relationIndex) { GetDetailView(rowHandle, relationIndex); display?.ShowDetail(rowHandle); }

        // ---- hit test ----
        public GridHitInfo CalcHitInfo(Point pt) => display != null ? display.HitTest(pt) : new GridHitInfo(this, pt);

        // ---- display plumbing ----
        internal override Control CreateDisplay() { display = display == null || display.IsDisposed ? new GridViewDisplay(this) : display; return display; }
        internal GridViewDisplay Display => display;
        internal override void RefreshDisplayCore() => display?.RefreshNow();
        internal override void ScheduleRefresh() => display?.Schedule();
        internal override void SyncFocus() => display?.SyncFocus();
        internal override void MakeRowVisibleCore(int rowHandle) => display?.MakeVisible(rowHandle);
        internal override void PlaceEditor(BaseEdit ed, int rowHandle, GridColumn column) => display?.PlaceEditor(ed, rowHandle, column);
        internal override void RemoveEditor(BaseEdit ed) { if (ed.Parent != null) ed.Parent.Controls.Remove(ed); }
        internal override void FocusDisplay() => display?.FocusGrid();

        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal bool HasRowStyle => RowStyle != null;
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal bool HasRowCellStyle => RowCellStyle != null;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal bool HasCustomDrawEmpty => CustomDrawEmptyForeground != null;
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);
        internal bool HasCustomDrawHeader => CustomDrawColumnHeader != null;
        internal bool HasCustomDrawFooter => CustomDrawFooter != null;
        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e) => CustomDrawFooter?.Invoke(this, e);
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) => CustomDrawColumnHeader?.Invoke(this, e);
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
    }
    public enum ScrollVisibility { Auto, Never, Always }
    public class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowSelectedRows { get; set; }
    }

    /// <summary>The DataGridView (virtual mode) that shows a GridView; footer and detail below it.</summary>
    internal class GridViewDisplay : Panel
    {
        readonly GridView view;
        internal readonly DataGridView Dgv;
        readonly Label footer;
        readonly TextBox findBox;
        Panel detailHost;
        bool syncing, pending, built;
        string columnsKey;
        internal int DetailRow = GridControl.InvalidRowHandle;

        public GridViewDisplay(GridView view)
        {
            this.view = view;
            Dock = DockStyle.Fill;
            Dgv = new GridDataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, StandardTab = true,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            footer = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleCenter, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            findBox.TextChanged += (s, e) => { view.FindFilterText = findBox.Text; view.LayoutChanged(); };
            Controls.Add(Dgv);
            Controls.Add(footer);
            Controls.Add(findBox);
            Dgv.CellValueNeeded += OnCellValueNeeded;
            Dgv.CellFormatting += OnCellFormatting;
            Dgv.CellPainting += OnCellPainting;
            Dgv.CellMouseClick += OnCellMouseClick;
            Dgv.CellMouseDoubleClick += OnCellDoubleClick;
            Dgv.CurrentCellChanged += OnCurrentCellChanged;
            Dgv.SelectionChanged += (s, e) => { if (!syncing && view.OptionsSelection.MultiSelect) view.SetSelectionFromDisplay(Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)); };
            Dgv.ColumnHeaderMouseClick += OnHeaderClick;
            Dgv.KeyDown += (s, e) => { view.GridControl?.RaiseProcessGridKey(e); if (e.Handled) return; view.RaiseKeyDown(e); if (!e.Handled && e.KeyCode == Keys.F2) { view.ShowEditor(); e.Handled = true; } };
            Dgv.KeyUp += (s, e) => view.RaiseKeyUp(e);
            Dgv.KeyPress += OnKeyPress;
            Dgv.MouseDown += (s, e) => view.RaiseMouseDown(ToGrid(e));
            Dgv.MouseUp += OnMouseUp;
            Dgv.MouseMove += (s, e) => view.RaiseMouseMove(ToGrid(e));
            Dgv.Click += (s, e) => view.RaiseClick(ToGrid(Dgv.PointToClient(MousePosition)));
            Dgv.Enter += (s, e) => view.RaiseGotFocus();
            Dgv.Leave += (s, e) => view.RaiseLostFocus();
            Dgv.Scroll += (s, e) => view.CloseEditor();
            Dgv.DataError += (s, e) => e.ThrowException = false;
            Dgv.Paint += OnPaintEmpty;
            footer.Paint += (s, e) =>
            {
                if (view.HasCustomDrawFooter)
                    view.RaiseCustomDrawFooter(new RowObjectCustomDrawEventArgs(new GraphicsCache(e.Graphics), footer.ClientRectangle, new AppearanceObject(view.Appearance.FooterPanel), GridControl.InvalidRowHandle));
            };
        }

        DXMouseEventArgs ToGrid(MouseEventArgs e)
        {
            var p = GridPoint(e.Location);
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
        DXMouseEventArgs ToGrid(Point dgvPoint) => ToGrid(new MouseEventArgs(MouseButtons, 1, dgvPoint.X, dgvPoint.Y, 0));
        Point GridPoint(Point dgvPoint) => view.GridControl != null && view.GridControl.IsHandleCreated && Dgv.IsHandleCreated ? view.GridControl.PointToClient(Dgv.PointToScreen(dgvPoint)) : dgvPoint;
        Point DgvPoint(Point gridPoint) => view.GridControl != null && view.GridControl.IsHandleCreated && Dgv.IsHandleCreated ? Dgv.PointToClient(view.GridControl.PointToScreen(gridPoint)) : gridPoint;

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RefreshNow(); }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); built = false; if (IsHandleCreated) RefreshNow(); }

        public void Schedule()
        {
            if (!IsHandleCreated || pending) return;
            pending = true;
            try { BeginInvoke((Action)(() => { pending = false; RefreshNow(); })); } catch { pending = false; }
        }

        void BuildColumns()
        {
            var cols = view.VisibleColumns;
            // Mono's DataGridView does not lay out right to left: the columns are added in reverse instead.
            bool rtl = RightToLeft == RightToLeft.Yes;
            Dgv.RightToLeft = RightToLeft.No;
            if (rtl) cols.Reverse();
            string key = string.Join("|", cols.Select(c => c.GetHashCode() + ":" + c.Caption + ":" + c.Width)) + view.OptionsView.ShowIndicator + view.OptionsView.ShowColumnHeaders + rtl;
            if (key == columnsKey && built) return;
            columnsKey = key; built = true;
            syncing = true;
            try
            {
                Dgv.Columns.Clear();
                foreach (var c in cols)
                {
                    var t = view.GetColumnType(c);
                    DataGridViewColumn dc;
                    if (c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && t == typeof(bool))) dc = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnEdit is RepositoryItemPictureEdit || t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t)) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption; dc.Tag = c; dc.Name = c.Name;
                    dc.Width = Math.Max(c.Width, 5); dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, dc.Width));
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ToolTipText = c.ToolTip;
                    var al = c.AppearanceCell.TextOptions.HAlignment;
                    if (al == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if ((al == HorzAlignment.Far) != rtl) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (rtl) dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    Dgv.Columns.Add(dc);
                }
                Dgv.RowHeadersVisible = view.OptionsView.ShowIndicator;
                Dgv.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
                Dgv.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (view.OptionsView.ColumnAutoWidth) foreach (DataGridViewColumn dc in Dgv.Columns) dc.FillWeight = Math.Max(1, ((GridColumn)dc.Tag).Width);
            }
            finally { syncing = false; }
        }

        public void RefreshNow()
        {
            if (IsDisposed) return;
            syncing = true;
            try
            {
                BuildColumns();
                Dgv.MultiSelect = view.OptionsSelection.MultiSelect;
                // The find box is a plain text box shown only while AlwaysVisible is true; no key
                // opens it. DevExpress shows a find panel with buttons and also opens it on Ctrl+F
                // when AllowFindPanel is set.
                findBox.Visible = view.OptionsFind.AlwaysVisible;
                if (view.RowHeight > 0) Dgv.RowTemplate.Height = view.RowHeight;
                int n = view.RowCount;
                if (Dgv.RowCount != n) Dgv.RowCount = n;
                Dgv.Invalidate();
                ApplyAppearance();
                UpdateFooter();
            }
            finally { syncing = false; }
            SyncFocus();
            if (DetailRow != GridControl.InvalidRowHandle) ShowDetail(view.FocusedRowHandle);
        }

        void ApplyAppearance()
        {
            var a = view.Appearance;
            if (a.Row.IsFontSet) Dgv.DefaultCellStyle.Font = a.Row.Font;
            if (!a.Row.GetForeColor().IsEmpty) Dgv.DefaultCellStyle.ForeColor = a.Row.GetForeColor();
            if (!a.Row.GetBackColor().IsEmpty && a.Row.GetBackColor().A == 255) Dgv.DefaultCellStyle.BackColor = a.Row.GetBackColor();
            if (a.HeaderPanel.IsFontSet) Dgv.ColumnHeadersDefaultCellStyle.Font = a.HeaderPanel.Font;
            if (!a.FocusedRow.GetBackColor().IsEmpty && a.FocusedRow.GetBackColor().A == 255) Dgv.DefaultCellStyle.SelectionBackColor = a.FocusedRow.GetBackColor();
            if (!a.FocusedRow.GetForeColor().IsEmpty) Dgv.DefaultCellStyle.SelectionForeColor = a.FocusedRow.GetForeColor();
            if (!a.Empty.GetBackColor().IsEmpty && a.Empty.GetBackColor().A == 255) Dgv.BackgroundColor = a.Empty.GetBackColor();
        }

        void UpdateFooter()
        {
            footer.Visible = view.OptionsView.ShowFooter;
            if (!footer.Visible) return;
            var parts = new List<string>();
            foreach (var c in view.VisibleColumns)
                foreach (GridColumnSummaryItem s in c.Summary)
                {
                    if (s.SummaryType == SummaryItemType.None) continue;
                    s.View = view;
                    string text = s.GetDisplayText(s.SummaryValue);
                    parts.Add((string.IsNullOrEmpty(s.DisplayFormat) || !s.DisplayFormat.Contains("{") ? c.Caption + ": " : "") + text);
                }
            // All summaries are joined into one centred label under the grid, for example "Total:
            // 12    |    Price: 340", and there are no cells under each column. DevExpress draws
            // each summary in a footer cell aligned with its own column.
            footer.Text = string.Join("    |    ", parts);
            view.Appearance.FooterPanel.ApplyTo(footer);
        }

        public void SyncFocus()
        {
            if (syncing || !IsHandleCreated) return;
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= Dgv.RowCount || Dgv.Columns.Count == 0) return;
            var fc = view.FocusedColumn;
            int ci = 0;
            for (int i = 0; i < Dgv.Columns.Count; i++) if (Dgv.Columns[i].Tag == fc) ci = i;
            syncing = true;
            try
            {
                if (Dgv.CurrentCell == null || Dgv.CurrentCell.RowIndex != h || Dgv.CurrentCell.ColumnIndex != ci) Dgv.CurrentCell = Dgv[ci, h];
                if (!view.OptionsSelection.MultiSelect) { Dgv.ClearSelection(); Dgv.Rows[h].Selected = true; }
            }
            catch (Exception) { }
            finally { syncing = false; }
        }

        public void MakeVisible(int h) { try { if (h >= 0 && h < Dgv.RowCount) Dgv.FirstDisplayedScrollingRowIndex = h; } catch { } }
        public void FocusGrid() { if (Dgv.CanFocus) Dgv.Focus(); }
        /// <summary>
        /// Widths are fitted only to the cells now on screen. DevExpress's BestFitColumns measures
        /// every row by default.
        /// </summary>
        public void BestFit() { if (IsHandleCreated) Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        GridColumn ColumnAt(int index) => index >= 0 && index < Dgv.Columns.Count ? Dgv.Columns[index].Tag as GridColumn : null;

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex >= view.RowCount) return;
            var col = Dgv.Columns[e.ColumnIndex];
            var v = view.GetRowCellValue(e.RowIndex, c);
            if (col is DataGridViewCheckBoxColumn) e.Value = v is bool b ? b : (object)(v != null && !(v is DBNull) && Convert.ToString(v) == "1");
            else if (col is DataGridViewImageColumn) e.Value = v is byte[] bytes ? ToImage(bytes) : v as Image;
            else e.Value = view.GetDisplayText(e.RowIndex, c, v);
        }
        static Image ToImage(byte[] b) { try { return b.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(b)); } catch { return null; } }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= view.RowCount) return;
            var a = new AppearanceObject();
            if (view.OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) a.Assign(view.Appearance.EvenRow);
            if (view.OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) a.Assign(view.Appearance.OddRow);
            Merge(a, c.AppearanceCell);
            // Only rules whose Rule is a FormatConditionRuleExpression are applied, and only their
            // colours and font. DevExpress also draws value rules, data bars, colour scales and
            // icon sets.
            foreach (GridFormatRule r in view.FormatRules)
                if (r.Enabled && (r.ApplyToRow || r.Column == c || r.ColumnApplyTo == c) && r.Rule is FormatConditionRuleExpression fx && Matches(fx.Expression, e.RowIndex))
                    Merge(a, fx.Appearance);
            if (view.HasRowStyle) { var re = new RowStyleEventArgs(e.RowIndex, a); view.RaiseRowStyle(re); }
            if (view.HasRowCellStyle) view.RaiseRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, c, view.GetRowCellValue(e.RowIndex, c), a));
            if (!a.GetBackColor().IsEmpty && a.GetBackColor().A > 0) e.CellStyle.BackColor = a.GetBackColor();
            if (!a.GetForeColor().IsEmpty) e.CellStyle.ForeColor = a.GetForeColor();
            if (a.IsFontSet) e.CellStyle.Font = a.Font;
        }
        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor || !from.GetBackColor().IsEmpty) { if (!from.GetBackColor().IsEmpty) to.BackColor = from.GetBackColor(); }
            if (!from.GetForeColor().IsEmpty) to.ForeColor = from.GetForeColor();
            if (from.IsFontSet) to.Font = from.Font;
        }
        bool Matches(string expr, int rowHandle)
        {
            int i = view.GetDataSourceRowIndex(rowHandle);
            var fields = System.Text.RegularExpressions.Regex.Matches(expr ?? "", @"\[([^\]]+)\]").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value);
            return GridDataModel.ApplyCriteria(new List<int> { i }, expr, (idx, f) => view.GetListSourceRowCellValue(idx, f), fields).Count == 1 && !string.IsNullOrEmpty(expr);
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && view.HasCustomDrawHeader)
            {
                var he = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, new AppearanceObject(view.Appearance.HeaderPanel), ColumnAt(e.ColumnIndex), () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
                view.RaiseCustomDrawColumnHeader(he);
                e.Handled = he.Handled;
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !view.HasCustomDrawCell) return;
            var c = ColumnAt(e.ColumnIndex);
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, a, e.RowIndex, c,
                view.GetRowCellValue(e.RowIndex, c), Convert.ToString(e.FormattedValue), () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
            view.RaiseCustomDrawCell(args);
            if (args.Handled) { e.Handled = true; return; }
            e.CellStyle.BackColor = a.GetBackColor().IsEmpty ? e.CellStyle.BackColor : a.GetBackColor();
            e.CellStyle.ForeColor = a.GetForeColor().IsEmpty ? e.CellStyle.ForeColor : a.GetForeColor();
            if (args.DisplayText != Convert.ToString(e.FormattedValue) && e.Value is string)
            {
                e.PaintBackground(e.ClipBounds, true);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                e.Handled = true;
            }
        }

        void OnPaintEmpty(object sender, PaintEventArgs e)
        {
            if (view.RowCount > 0 || !view.HasCustomDrawEmpty) return;
            int top = Dgv.ColumnHeadersVisible ? Dgv.ColumnHeadersHeight : 0;
            var r = new Rectangle(0, top, Dgv.ClientSize.Width, Math.Max(0, Dgv.ClientSize.Height - top));
            view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(new GraphicsCache(e.Graphics), r, new AppearanceObject(view.Appearance.Empty)));
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || Dgv.CurrentCell == null) return;
            syncing = true;
            try
            {
                view.FocusedRowHandle = Dgv.CurrentCell.RowIndex;
                var c = ColumnAt(Dgv.CurrentCell.ColumnIndex);
                if (c != null) view.FocusedColumn = c;
            }
            finally { syncing = false; }
            if (DetailRow != GridControl.InvalidRowHandle) ShowDetail(view.FocusedRowHandle);
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            var me = ToGrid(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            if (e.Button == MouseButtons.Right) { view.FocusedRowHandle = e.RowIndex; return; }
            var hit = new GridHitInfo(view, me.Location) { RowHandle = e.RowIndex, Column = c, HitTest = c != null ? GridHitTest.RowCell : GridHitTest.RowIndicator };
            view.RaiseRowCellClick(new RowCellClickEventArgs(me, e.RowIndex, c, c == null ? null : view.GetRowCellValue(e.RowIndex, c)) { HitInfo = hit });
            view.RaiseRowClick(new RowClickEventArgs(me, e.RowIndex) { HitInfo = hit });
            if (e.Button == MouseButtons.Left && c != null && e.RowIndex == view.FocusedRowHandle && view.FocusedColumn == c)
            {
                var item = view.GetRowCellRepositoryItem(e.RowIndex, c);
                if (item is RepositoryItemCheckEdit) { if (view.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly) ToggleCheck(e.RowIndex, c); return; }
                view.ShowEditor();
                if (view.ActiveEditor is ButtonEdit be && !(be is PopupBaseEdit) && item is RepositoryItemButtonEdit rb && rb.TextEditStyle == TextEditStyles.HideTextEditor)
                {
                    var b = rb.Buttons.Cast<EditorButton>().FirstOrDefault(x => x.Visible && x.Enabled);
                    if (b != null) be.PerformClick(b);
                }
            }
        }
        void ToggleCheck(int row, GridColumn c)
        {
            var v = view.GetRowCellValue(row, c);
            bool cur = v is bool b ? b : (v != null && !(v is DBNull) && Convert.ToString(v) == "1");
            view.SetRowCellValue(row, c, !cur);
        }

        void OnCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var p = Dgv.PointToClient(MousePosition);
            var me = ToGrid(new MouseEventArgs(e.Button, 2, p.X, p.Y, 0));
            if (e.RowIndex >= 0)
            {
                // the second click of a double click: RowClick with Clicks = 2, as the project's handlers expect
                var c = ColumnAt(e.ColumnIndex);
                var hit = new GridHitInfo(view, me.Location) { RowHandle = e.RowIndex, Column = c, HitTest = c != null ? GridHitTest.RowCell : GridHitTest.RowIndicator };
                view.RaiseRowCellClick(new RowCellClickEventArgs(me, e.RowIndex, c, c == null ? null : view.GetRowCellValue(e.RowIndex, c)) { HitInfo = hit });
                view.RaiseRowClick(new RowClickEventArgs(me, e.RowIndex) { HitInfo = hit });
            }
            view.RaiseDoubleClick(me);
        }

        void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            view.RaiseKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            view.ShowEditor();
            if (view.ActiveEditor is TextEdit te && !(view.ActiveEditor is PopupBaseEdit) && !te.Properties.ReadOnly)
            {
                te.Text = e.KeyChar.ToString();
                te.SelectionStart = te.Text.Length;
                e.Handled = true;
            }
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (e.Button == MouseButtons.Right) return;
            if (!view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            // The sort always toggles between ascending and descending and drops every other
            // column's sort, whatever modifier key is held. In DevExpress a Shift click adds the
            // column to the existing sort and a Ctrl click clears the column's sort.
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (var o in view.Columns) if (o != c) o.SortOrder = ColumnSortOrder.None;
            c.SortIndex = 0; c.SortOrder = next;
            built = false;
            view.LayoutChanged();
        }

        void OnMouseUp(object sender, MouseEventArgs e)
        {
            view.RaiseMouseUp(ToGrid(e));
            if (e.Button != MouseButtons.Right) return;
            var gp = GridPoint(e.Location);
            var hit = HitTest(gp);
            GridMenuType type = hit.InRow ? GridMenuType.Row : hit.InColumnPanel ? GridMenuType.Column : GridMenuType.User;
            if (hit.InRow && hit.RowHandle >= 0) view.FocusedRowHandle = hit.RowHandle;
            var menu = new GridViewMenu(view);
            if (type == GridMenuType.Column && view.OptionsMenu.EnableColumnMenu && hit.Column != null) menu.AddColumnItems(hit.Column);
            var args = new PopupMenuShowingEventArgs(type, menu, hit, gp);
            view.RaisePopupMenuShowing(args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0 && view.GridControl != null)
                args.Menu.ShowPopup(view.GridControl, gp);
        }

        public GridHitInfo HitTest(Point gridPoint)
        {
            var info = new GridHitInfo(view, gridPoint);
            if (!IsHandleCreated) return info;
            var p = DgvPoint(gridPoint);
            if (footer.Visible && footer.Bounds.Contains(PointToClient(Dgv.PointToScreen(p)))) { info.HitTest = GridHitTest.Footer; return info; }
            var h = Dgv.HitTest(p.X, p.Y);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = h.RowIndex; info.Column = ColumnAt(h.ColumnIndex); info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = h.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.Column = ColumnAt(h.ColumnIndex); info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel; break;
                default:
                    info.HitTest = Dgv.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }

        public void PlaceEditor(BaseEdit ed, int row, GridColumn col)
        {
            if (!IsHandleCreated || row < 0 || row >= Dgv.RowCount) return;
            int ci = -1;
            for (int i = 0; i < Dgv.Columns.Count; i++) if (Dgv.Columns[i].Tag == col) ci = i;
            if (ci < 0) return;
            var r = Dgv.GetCellDisplayRectangle(ci, row, false);
            if (r.Width <= 0 || r.Height <= 0) return;
            ed.Bounds = r;
            ed.RightToLeft = RightToLeft;
            Dgv.Controls.Add(ed);
            ed.BringToFront();
            ed.Focus();
            if (ed is TextEdit te && view.OptionsBehavior.AutoSelectAllInEditor) te.SelectAll();
            ed.Leave += (s, e) =>
            {
                if (!IsHandleCreated) return;
                BeginInvoke((Action)(() => { if (view.ActiveEditor == ed && !ed.ContainsFocus && ed.FindForm() == Form.ActiveForm) view.CloseEditor(); }));
            };
        }

        // ---- detail: the level template view shown below for the focused master row ----
        public void ShowDetail(int rowHandle)
        {
            // Only one detail shows at a time, in a single panel docked below the grid, and it
            // follows the focused row. DevExpress opens each detail in place under its master row
            // and can keep several master rows expanded.
            DetailRow = rowHandle;
            var v = rowHandle >= 0 ? view.GetDetailView(rowHandle, 0) : null;
            if (v == null) { if (detailHost != null) detailHost.Visible = false; return; }
            if (detailHost == null)
            {
                // The height is DetailHeight clamped to 120–300, so the default 350 gives 300 and
                // 80 gives 120. DevExpress uses DetailHeight itself as the detail's height limit.
                detailHost = new Panel { Dock = DockStyle.Bottom, Height = Math.Max(120, Math.Min(view.DetailHeight, 300)) };
                Controls.Add(detailHost);
                detailHost.BringToFront();
                Dgv.BringToFront();
            }
            var d = v.CreateDisplay();
            if (d.Parent != detailHost) { detailHost.Controls.Clear(); d.Dock = DockStyle.Fill; detailHost.Controls.Add(d); }
            detailHost.Visible = true;
            v.RefreshDisplayCore();
        }

        /// <summary>DataGridView that opens the editor on Enter and the detail view on double-click.</summary>
        class GridDataGridView : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && Parent is GridViewDisplay gd)
                {
                    // Enter never reaches KeyDown in a DataGridView: raise the grid's key events here
                    var e = new KeyEventArgs(keyData);
                    gd.view.GridControl?.RaiseProcessGridKey(e);
                    if (!e.Handled) gd.view.RaiseKeyDown(e);
                    if (e.Handled) return true;
                    gd.view.ShowEditor();
                    if (gd.view.ActiveEditor != null) return true;
                }
                return base.ProcessDialogKey(keyData);
            }
            protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
            {
                base.OnCellDoubleClick(e);
                if (e.RowIndex >= 0 && Parent is GridViewDisplay gd && gd.view.DetailNode != null && gd.view.GetRelationCount(e.RowIndex) > 0 && !gd.view.IsMasterRowEmpty(e.RowIndex))
                    gd.ShowDetail(gd.DetailRow == e.RowIndex ? GridControl.InvalidRowHandle : e.RowIndex);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None, ColumnButton, ColumnEdge, Column, ColumnPanel, ColumnFilterButton, RowCell, RowIndicator, RowEdge, Row, RowPreview,
        RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, Footer, RowFooter, GroupRow, HScrollBar, VScrollBar,
        FilterPanel, MasterTabPageHeader, RowGroupButton, Separator, ViewCaption, FixedLeftDiv, FixedRightDiv, CellButton, RowGroupCheckSelector
    }

    public class GridHitInfo
    {
        public GridHitInfo() { }
        internal GridHitInfo(GridView view, Point p) { View = view; HitPoint = p; }
        public GridView View { get; internal set; }
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowDetail || HitTest == GridHitTest.RowPreview;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnFilterButton || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnEdge;
        public bool IsValid => HitTest != GridHitTest.None;
    }
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.XtraGrid.Views.Grid;
    /// <summary>The grid's popup menu (a DXPopupMenu); column menus carry GridStringId tags.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
        /// <summary>
        /// The column header menu holds only these four items. DevExpress's column menu also offers
        /// grouping, the column chooser, the filter editor and the find panel.
        /// </summary>
        internal void AddColumnItems(GridColumn c)
        {
            Add(GridStringId.MenuColumnSortAscending, (s, e) => { foreach (var o in View.Columns) if (o != c) o.SortOrder = ColumnSortOrder.None; c.SortOrder = ColumnSortOrder.Ascending; View.LayoutChanged(); });
            Add(GridStringId.MenuColumnSortDescending, (s, e) => { foreach (var o in View.Columns) if (o != c) o.SortOrder = ColumnSortOrder.None; c.SortOrder = ColumnSortOrder.Descending; View.LayoutChanged(); });
            Add(GridStringId.MenuColumnClearSorting, (s, e) => { View.ClearSorting(); View.LayoutChanged(); });
            Add(GridStringId.MenuColumnBestFit, (s, e) => View.BestFitColumns());
        }
        /// <summary>
        /// Each caption is the enum name without "MenuColumn", so MenuColumnBestFit gives
        /// "BestFit". DevExpress shows the localizer's text, such as "Best Fit".
        /// </summary>
        void Add(GridStringId id, EventHandler click) => Items.Add(new DXMenuItem(id.ToString().Replace("MenuColumn", ""), click) { Tag = id });
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup,
        MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnFilterEditor, MenuColumnFindFilterShow,
        MenuColumnFindFilterHide, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuColumnRemoveColumn, MenuColumnCopy,
        MenuExport, MenuFooterSumm, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone,
        MenuGroupPanelShow, MenuGroupPanelHide, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping,
        FindControlFindButton, FindControlClearButton, FindNullPrompt, GridGroupPanelText, GridNewRowText, FilterPanelCustomizeButton,
        MenuColumnShowColumn, MenuColumnHideColumn, PopupFilterAll, PopupFilterBlanks, PopupFilterNonBlanks, CustomizationCaption
    }

}
