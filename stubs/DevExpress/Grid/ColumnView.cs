// Stand-in for DevExpress.XtraGrid.Views.Base (BaseView, ColumnView) (not to be had here), written
// from this project's calls. The view keeps the data model (rows, focus, selection, editing);
// the GridControl's DataGridView is only the display, so the API works on a form never shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int lockCount;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        public BaseView ParentView { get; internal set; }
        public virtual bool IsFocusedView => GridControl != null && GridControl.FocusedView == this;
        public virtual object DataSource => GridControl?.DataSource;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public virtual BaseEdit ActiveEditor => null;
        public virtual int RowCount => 0;
        public virtual int DataRowCount => RowCount;
        public virtual bool IsEditing => ActiveEditor != null;

        public virtual void BeginInit() { lockCount++; }
        public virtual void EndInit() { if (lockCount > 0) lockCount--; if (lockCount == 0) LayoutChanged(); }
        public virtual void BeginUpdate() => lockCount++;
        public virtual void EndUpdate() { if (lockCount > 0) lockCount--; if (lockCount == 0) LayoutChanged(); }
        protected bool IsLocked => lockCount > 0;
        public virtual void RefreshData() => LayoutChanged();
        public virtual void LayoutChanged() { if (!IsLocked) RefreshDisplayCore(); }
        internal virtual void ScheduleRefresh() { }
        internal virtual void SyncFocus() { }
        internal virtual void MakeRowVisibleCore(int rowHandle) { }
        internal virtual void PlaceEditor(BaseEdit ed, int rowHandle, GridColumn column) { }
        internal virtual void RemoveEditor(BaseEdit ed) { }
        internal virtual void FocusDisplay() { }
        public virtual bool PostEditor() => true;
        public virtual void CloseEditor() { }
        public virtual void HideEditor() { }
        public virtual void ShowEditor() { }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        protected internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        protected internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);

        /// <summary>Called by the GridControl when its data source changes.</summary>
        internal abstract void OnDataSourceChanged();
        /// <summary>The control that displays this view inside the GridControl.</summary>
        internal abstract Control CreateDisplay();
        internal abstract void RefreshDisplayCore();
        internal abstract void ExportRows(out List<string> headers, out List<List<object>> values, out List<List<string>> texts);

        public void ExportToXlsx(string path) => GridExport.ToXlsx(this, path);
        /// <summary>
        /// The options argument is ignored, so the file comes out as with the one-argument
        /// overload, whereas the real view shapes the export by these options.
        /// </summary>
        public void ExportToXlsx(string path, object options) => GridExport.ToXlsx(this, path);
        public void ExportToCsv(string path) => GridExport.ToCsv(this, path);
        public void ExportToCsv(string path, object options) => GridExport.ToCsv(this, path);
        public void ExportToPdf(string path) => GridExport.ToPdf(this, path);
        public void ExportToPdf(string path, object options) => GridExport.ToPdf(this, path);
        public void ShowPrintPreview() => GridExport.ShowPreview(this);
        /// <summary>
        /// This opens the same preview as ShowPrintPreview here, while the real view shows its
        /// ribbon-style preview window.
        /// </summary>
        public void ShowRibbonPrintPreview() => GridExport.ShowPreview(this);
        public void Print() => GridExport.Print(this);
    }

    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;
        public const int NewItemRowHandle = GridControl.NewItemRowHandle;

        internal readonly GridDataModel Model = new GridDataModel();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly HashSet<int> selected = new HashSet<int>();   // list indexes
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        string activeFilter = "", findText = "";
        object ownDataSource; bool hasOwnDataSource;
        BaseEdit activeEditor;
        int editorRow = InvalidRowHandle;
        GridColumn editorColumn;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
            Model.Changed += (s, e) =>
            {
                if (Columns.Count == 0 && Model.Props.Count > 0 && !IsLocked) PopulateColumns();
                ScheduleRefresh();
            };
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior => OptionsBehaviorCore;
        protected virtual ColumnViewOptionsBehavior OptionsBehaviorCore { get; } = new ColumnViewOptionsBehavior();
        public override object DataSource => hasOwnDataSource ? ownDataSource : base.DataSource;
        public override BaseEdit ActiveEditor => activeEditor;

        /// <summary>Binds a detail (or own) list to this view instead of the grid's data source.</summary>
        internal void SetOwnDataSource(object ds) { ownDataSource = ds; hasOwnDataSource = true; OnDataSourceChanged(); }

        internal override void OnDataSourceChanged()
        {
            HideEditor();
            Model.SetSource(DataSource, hasOwnDataSource ? null : GridControl?.DataMember);
            unbound.Clear(); selected.Clear();
            if (Columns.Count == 0 && Model.List != null) PopulateColumns();
            int prev = focusedRowHandle;
            focusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle;
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
            LayoutChanged();
        }

        public void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in Model.Props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
            }
            EndUpdate();
        }
        /// <summary>
        /// The argument is ignored and the columns come from the view's current data model, unlike
        /// the real view, which builds them from the data source it is given.
        /// </summary>
        public void PopulateColumns(object dataSource) => PopulateColumns();

        internal void OnColumnsChanged() { if (!IsLocked) LayoutChanged(); }
        internal void OnSortChanged() { Model.Invalidate(); }

        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        // ---- rows ----
        List<int> Rows => Model.Rows(FilterAndSort);
        public override int RowCount => Rows.Count;
        public override int DataRowCount => Rows.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == NewItemRowHandle;
        public bool IsValidRowHandle(int rowHandle) => (rowHandle >= 0 && rowHandle < RowCount) || (rowHandle == NewItemRowHandle && Model.NewItem != null);
        public virtual bool IsGroupRow(int rowHandle) => false;
        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle && Model.NewItem != null) return Model.List.IndexOf(Model.NewItem);
            return rowHandle >= 0 && rowHandle < RowCount ? Rows[rowHandle] : -1;
        }
        public int GetRowHandle(int dataSourceIndex) { int i = Rows.IndexOf(dataSourceIndex); return i < 0 ? InvalidRowHandle : i; }
        /// <summary>
        /// Here a visible index is always the row handle itself, which holds in the real grid only
        /// while no rows are grouped, since group rows there have negative handles.
        /// </summary>
        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex >= 0 && visibleIndex < RowCount ? visibleIndex : InvalidRowHandle;
        public virtual object GetRow(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle) return Model.NewItem;
            int i = GetDataSourceRowIndex(rowHandle);
            return i >= 0 && i < Model.List.Count ? Model.List[i] : null;
        }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        /// <summary>
        /// The trailing arguments are ignored and the search always runs at once over the filtered
        /// and sorted rows; in the real view they are callbacks used when data loads
        /// asynchronously.
        /// </summary>
        public int LocateByValue(string fieldName, object value, params object[] unused)
        {
            for (int h = 0; h < RowCount; h++)
                if (StandInData.ValuesEqual(GetRowCellValue(h, fieldName), value)) return h;
            return InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return InvalidRowHandle;
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (StandInData.ValuesEqual(GetRowCellValue(h, column), value)) return h;
            return InvalidRowHandle;
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            // Whenever rows exist, a stored InvalidRowHandle or a negative handle reads back as 0,
            // and a too-large one reads back as the last row, so focus cannot be cleared here; the
            // real view returns InvalidRowHandle after focus is set to it.
            get
            {
                if (focusedRowHandle == NewItemRowHandle) return Model.NewItem != null ? NewItemRowHandle : (RowCount > 0 ? RowCount - 1 : InvalidRowHandle);
                int n = RowCount;
                if (n == 0) return InvalidRowHandle;
                if (focusedRowHandle >= n) return n - 1;
                if (focusedRowHandle < 0) return 0;
                return focusedRowHandle;
            }
            set
            {
                int prev = FocusedRowHandle;
                if (value != NewItemRowHandle && Model.NewItem != null) { CommitNewRow(); prev = NewItemRowHandle; }
                if (value != NewItemRowHandle && value != InvalidRowHandle)
                    value = RowCount == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(value, RowCount - 1));
                if (value == prev && focusedRowHandle == value) return;
                if (value != prev) CloseEditor();
                focusedRowHandle = value;
                if (value != prev) RaiseFocusedRowChanged(prev, value);
                SyncFocus();
            }
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set
            {
                if (focusedColumn == value) return;
                CloseEditor(); focusedColumn = value;
                SyncFocus();
            }
        }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public virtual void MakeRowVisible(int rowHandle) => MakeRowVisibleCore(rowHandle);
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        // ---- selection ----
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows()
        {
            var h = selected.Select(i => Rows.IndexOf(i)).Where(i => i >= 0).OrderBy(i => i).ToArray();
            if (h.Length == 0 && IsValidRowHandle(FocusedRowHandle)) return new[] { FocusedRowHandle };
            return h;
        }
        public void SelectAll() { foreach (var i in Rows) selected.Add(i); OnSelectionChanged(); }
        public void ClearSelection() { if (selected.Count == 0) return; selected.Clear(); OnSelectionChanged(); }
        internal void SetSelectionFromDisplay(IEnumerable<int> handles)
        {
            selected.Clear();
            foreach (var h in handles) { int i = GetDataSourceRowIndex(h); if (i >= 0) selected.Add(i); }
            OnSelectionChanged();
        }
        void OnSelectionChanged() => ScheduleRefresh();

        // ---- values ----
        internal Type GetColumnType(GridColumn col)
        {
            if (col.IsUnbound || Model.Prop(col.FieldName) == null)
            {
                if (col.UnboundDataType != null) return col.UnboundDataType;
                switch (col.UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                }
                return typeof(object);
            }
            var t = Model.Prop(col.FieldName).PropertyType;
            return Nullable.GetUnderlyingType(t) ?? t;
        }
        bool IsUnboundColumn(GridColumn col) => col.IsUnbound || (Model.Prop(col.FieldName) == null && Model.List != null);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) return GetRowCellValue(rowHandle, col);
            var row = GetRow(rowHandle);
            var p = Model.Prop(fieldName);
            return row == null || p == null ? null : p.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (IsUnboundColumn(column)) return GetUnbound(row, column);
            return Model.Prop(column.FieldName)?.GetValue(row);
        }
        static object Key(object row) => row is DataRowView drv ? drv.Row : row;   // DataRowViews are re-created on reset
        object GetUnbound(object row, GridColumn column)
        {
            unbound.TryGetValue(Key(row), out var d);
            object v = null; d?.TryGetValue(column, out v);
            if (CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(column, Model.List.IndexOf(row), row, v, true);
                CustomUnboundColumnData(this, e);
                v = e.Value;
            }
            return v;
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            if (Model.List == null || listSourceRowIndex < 0 || listSourceRowIndex >= Model.List.Count) return null;
            var row = Model.List[listSourceRowIndex];
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null && IsUnboundColumn(col)) return GetUnbound(row, col);
            return Model.Prop(fieldName)?.GetValue(row);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            return col != null ? GetRowCellDisplayText(rowHandle, col) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            var v = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, column, v);
        }
        internal string GetDisplayText(int rowHandle, GridColumn column, object v)
        {
            string text;
            var edit = GetRowCellRepositoryItem(rowHandle, column);
            if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(v);
            else if (edit != null && !(edit.GetType() == typeof(RepositoryItemTextEdit))) text = edit.GetDisplayText(v);
            else if (v is bool b) text = b ? "True" : "False";
            else text = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, v, text, GetDataSourceRowIndex(rowHandle), rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }
        internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            if (col != null) { SetRowCellValue(rowHandle, col, value); return; }
            var row = GetRow(rowHandle); var p = Model.Prop(fieldName);
            if (row != null && p != null && !p.IsReadOnly) Model.Quiet(() => p.SetValue(row, ConvertTo(value, p.PropertyType, row)));
            ScheduleRefresh();
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (IsUnboundColumn(column))
            {
                if (!unbound.TryGetValue(Key(row), out var d)) unbound[Key(row)] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, Model.List.IndexOf(row), row, value, false));
            }
            else
            {
                var p = Model.Prop(column.FieldName);
                if (p == null || p.IsReadOnly) return;
                Model.Quiet(() => p.SetValue(row, ConvertTo(value, p.PropertyType, row)));
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            ScheduleRefresh();
        }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        static object ConvertTo(object value, Type type, object row)
        {
            bool dataRow = row is DataRowView;
            if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && type != typeof(string)))
                return dataRow ? DBNull.Value : (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            try
            {
                if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
                if (value is string s && (t == typeof(decimal) || t == typeof(double) || t == typeof(float)))
                    return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), t, CultureInfo.CurrentCulture);
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) { return dataRow ? value : (t.IsValueType ? Activator.CreateInstance(t) : null); }
        }

        // ---- filter / sort ----
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; Model.Invalidate(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get => findText; set { findText = value ?? ""; Model.Invalidate(); } }
        public void ApplyFindFilter(string text) => FindFilterText = text;
        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; SortInfo.Clear(); Model.Invalidate(); }

        List<int> FilterAndSort(List<int> rows)
        {
            if (ActiveFilterEnabled && !string.IsNullOrWhiteSpace(activeFilter))
            {
                var fields = Regex.Matches(activeFilter, @"\[([^\]]+)\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                rows = GridDataModel.ApplyCriteria(rows, activeFilter, ListValue, fields);
            }
            // Find text is split on spaces only, and each word must occur in the raw value text of
            // some visible column; the real find panel matches display text and also understands
            // quoted phrases and column-prefixed terms.
            if (!string.IsNullOrWhiteSpace(findText))
            {
                var words = findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var cols = VisibleColumns;
                rows = rows.Where(i =>
                {
                    var texts = cols.Select(c => Convert.ToString(ListValue(i, c.FieldName)) ?? "").ToList();
                    return words.All(w => texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0));
                }).ToList();
            }
            var sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
            if (sorts.Count > 0)
            {
                IOrderedEnumerable<int> q = null;
                foreach (var c in sorts)
                {
                    Func<int, object> key = i => SortKey(ListValue(i, c.FieldName));
                    bool desc = c.SortOrder == ColumnSortOrder.Descending;
                    q = q == null ? (desc ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance))
                                  : (desc ? q.ThenByDescending(key, ValueComparer.Instance) : q.ThenBy(key, ValueComparer.Instance));
                }
                rows = q.ToList();
            }
            return rows;
        }
        static object SortKey(object v) => v is DBNull ? null : v;
        object ListValue(int listIndex, string field)
        {
            var row = Model.List[listIndex];
            var col = Columns.ColumnByFieldName(field);
            if (col != null && IsUnboundColumn(col)) return GetUnbound(row, col);
            return Model.Prop(field)?.GetValue(row);
        }
        class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                if (a == null) return b == null ? 0 : -1;
                if (b == null) return 1;
                if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch { }
                if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            }
        }

        // ---- summaries ----
        internal object CalcSummary(GridSummaryItem item)
        {
            if (item.SummaryType == SummaryItemType.None) return null;
            var vals = Rows.Select(i => ListValue(i, item.FieldName)).ToList();
            if (item.SummaryType == SummaryItemType.Count) return vals.Count;
            // Custom summaries give null here and no CustomSummaryCalculate event exists, whereas
            // the real view raises that event so handlers can compute the value.
            if (item.SummaryType == SummaryItemType.Custom) return null;
            var nums = new List<decimal>();
            foreach (var v in vals)
            {
                if (v == null || v is DBNull) continue;
                try { nums.Add(Convert.ToDecimal(v, CultureInfo.CurrentCulture)); } catch { }
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return nums.Sum();
                case SummaryItemType.Average: return nums.Count == 0 ? (object)0m : nums.Average();
                case SummaryItemType.Min: return nums.Count == 0 ? null : (object)nums.Min();
                case SummaryItemType.Max: return nums.Count == 0 ? null : (object)nums.Max();
            }
            return null;
        }
        public void UpdateTotalSummary() => LayoutChanged();

        // ---- rows: add / delete / commit ----
        public virtual void AddNewRow()
        {
            CloseEditor();
            if (Model.NewItem != null) CommitNewRow();
            if (Model.AddNew() == null) return;
            int prev = focusedRowHandle;
            focusedRowHandle = NewItemRowHandle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(NewItemRowHandle));
            if (prev != NewItemRowHandle) RaiseFocusedRowChanged(prev, NewItemRowHandle);
            ScheduleRefresh();
        }
        /// <summary>Ends the new row: ValidateRow, then it joins the rows and keeps the focus.</summary>
        internal bool CommitNewRow()
        {
            var item = Model.NewItem;
            if (item == null) return true;
            var e = new ValidateRowEventArgs(NewItemRowHandle, item);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid) return false;
            Model.CommitNew();
            int idx = Model.List.IndexOf(item);
            int h = GetRowHandle(idx);
            focusedRowHandle = h >= 0 ? h : RowCount - 1;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, item));
            ScheduleRefresh();
            return true;
        }
        public void CancelUpdateCurrentRow() { HideEditor(); Model.CancelNew(); }
        public virtual bool UpdateCurrentRow()
        {
            if (!CloseEditorCore()) return false;
            if (Model.NewItem != null) return CommitNewRow();
            var row = GetFocusedRow();
            if (row != null)
            {
                var e = new ValidateRowEventArgs(FocusedRowHandle, row);
                ValidateRow?.Invoke(this, e);
                if (!e.Valid) return false;
                if (row is DataRowView drv && drv.IsEdit) drv.EndEdit();
                RowUpdated?.Invoke(this, new RowObjectEventArgs(FocusedRowHandle, row));
            }
            return true;
        }
        public virtual void DeleteRow(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle) { CancelUpdateCurrentRow(); return; }
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0 || Model.List == null) return;
            HideEditor();
            var row = Model.List[i];
            unbound.Remove(Key(row));
            selected.Clear();
            if (Model.List is DataView dv) dv[i].Delete();
            else if (!Model.List.IsFixedSize) Model.List.RemoveAt(i);
            Model.Invalidate();
            ScheduleRefresh();
        }
        public void DeleteSelectedRows()
        {
            foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h);
            selected.Clear();
        }
        public override void RefreshData()
        {
            Model.Invalidate();
            base.RefreshData();
        }
        public void RefreshRow(int rowHandle) => ScheduleRefresh();

        // ---- in-cell editing ----
        public bool Editable => EditableCore;
        protected virtual bool EditableCore => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        protected virtual bool CanEditColumn(GridColumn c) => EditableCore && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

        public override void ShowEditor()
        {
            var col = FocusedColumn; int row = FocusedRowHandle;
            if (col == null || !IsValidRowHandle(row) || activeEditor != null && editorColumn == col && editorRow == row) return;
            CloseEditor();
            if (!CanEditColumn(col)) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var item = GetRowCellRepositoryItem(row, col) ?? DefaultRepositoryItem(col);
            if (item.ReadOnly) return;
            var ed = item.CreateEditor();
            ed.EditValue = GetRowCellValue(row, col);
            ed.EditValueChanged += (s, e) =>
            {
                if (activeEditor == ed) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editorRow, editorColumn, ed.EditValue));
            };
            ed.KeyDown += (s, e) =>
            {
                if (activeEditor != ed) return;
                RaiseKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); FocusDisplay(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); FocusDisplay(); }
            };
            activeEditor = ed; editorRow = row; editorColumn = col;
            PlaceEditor(ed, row, col);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        static readonly RepositoryItemTextEdit defaultText = new RepositoryItemTextEdit();
        static readonly RepositoryItemCheckEdit defaultCheck = new RepositoryItemCheckEdit();
        static readonly RepositoryItemDateEdit defaultDate = new RepositoryItemDateEdit();
        RepositoryItem DefaultRepositoryItem(GridColumn col)
        {
            var t = GetColumnType(col);
            if (t == typeof(bool)) return defaultCheck;
            if (t == typeof(DateTime)) return defaultDate;
            return defaultText;
        }

        /// <summary>Posts the editor's value: ValidatingEditor, then SetRowCellValue (CellValueChanged).</summary>
        public override bool PostEditor()
        {
            var ed = activeEditor;
            if (ed == null) return true;
            var old = GetRowCellValue(editorRow, editorColumn);
            var e = new BaseContainerValidateEditorEventArgs(ed.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidValueExceptionEventArgs(e.ErrorText ?? "Invalid value", null, e.Value);
                InvalidValueException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default)
                    if (GridControl != null && GridControl.IsHandleCreated) MessageBox.Show(ie.ErrorText, ie.WindowCaption ?? "");
                if (ie.ExceptionMode == ExceptionMode.NoAction || ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default) return false;
                return true;
            }
            if (!StandInData.ValuesEqual(old, e.Value) || (old == null) != (e.Value == null))
                SetRowCellValue(editorRow, editorColumn, e.Value);
            return true;
        }
        bool CloseEditorCore()
        {
            if (activeEditor == null) return true;
            bool ok = PostEditor();
            if (ok) HideEditor();
            return ok;
        }
        public override void CloseEditor() => CloseEditorCore();
        public override void HideEditor()
        {
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null; editorRow = InvalidRowHandle; editorColumn = null;
            RemoveEditor(ed);
        }

        protected void RaiseFocusedRowChanged(int prev, int focused) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));

        // ---- export ----
        internal override void ExportRows(out List<string> headers, out List<List<object>> values, out List<List<string>> texts)
        {
            var cols = VisibleColumns.Where(c => c.OptionsColumn.Printable != DefaultBoolean.False).ToList();
            headers = cols.Select(c => c.Caption).ToList();
            values = new List<List<object>>(); texts = new List<List<string>>();
            for (int h = 0; h < RowCount; h++)
            {
                int hh = h;
                values.Add(cols.Select(c => GetRowCellValue(hh, c)).ToList());
                texts.Add(cols.Select(c => GetRowCellDisplayText(hh, c)).ToList());
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event ValidateRowEventHandler ValidateRow;
        public event InitNewRowEventHandler InitNewRow;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler ColumnFilterChanged;
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
    }

    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView v) { view = v; }
        public void Clear() => view.ActiveFilterString = "";
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
        public override string ToString() => view.ActiveFilterString;
    }
}
