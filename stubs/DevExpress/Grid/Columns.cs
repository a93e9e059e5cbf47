// Stand-in for DevExpress.XtraGrid columns, summaries and format rules (not to be had here),
// written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public string Caption { get; set; }
    }

    public class GridColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public enum FixedStyle { None, Left, Right }

    public class GridColumn : Component
    {
        string caption;
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        ColumnSortOrder sortOrder;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public System.Windows.Forms.AccessibleRole AccessibleRole { get; set; }
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// In this stub this always returns ColumnEdit, so it is null when no editor is assigned;
        /// in DevExpress, RealColumnEdit returns the editor actually in use, a default one for the
        /// column's type when ColumnEdit is not set.
        /// </summary>
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; if (value != ColumnSortOrder.None && SortIndex < 0) SortIndex = 0; if (value == ColumnSortOrder.None) SortIndex = -1; View?.OnSortChanged(); }
        }
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; }
        }
        public bool IsUnbound => UnboundType != UnboundColumnType.Bound;
        /// <summary>The type of the values: the bound property's type or the unbound type.</summary>
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);

        /// <summary>
        /// This body does nothing in this stub, so column widths never change; in DevExpress,
        /// BestFit resizes the column to fit its content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => Caption;
        void Changed() => View?.OnColumnsChanged();
    }

    public class TileViewColumn : GridColumn { }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public GridColumn Add() => Add(new GridColumn());
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) => Add(new GridColumn { FieldName = fieldName, Name = "col" + fieldName });
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public GridColumn ColumnByFieldName(string fieldName) =>
            this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = this.Count(x => x.Visible) - 1;
            view?.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.OnColumnsChanged(); }
        protected override void OnClearComplete() => view?.OnColumnsChanged();
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
        public void Add(GridColumnSortInfo info) => Add(info.Column, info.SortOrder);
        public void Add(GridColumn column, ColumnSortOrder order) { column.SortIndex = Count; column.SortOrder = order; List.Add(new GridColumnSortInfo(column, order)); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public new void Clear() { foreach (GridColumnSortInfo i in List) i.Column.SortOrder = ColumnSortOrder.None; base.Clear(); }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public GridColumn ShowInColumn { get; set; }
        internal ColumnView View;
        /// <summary>Computed from the view's rows each time it is read.</summary>
        public object SummaryValue => View?.CalcSummary(this);
        public string GetDisplayText(object value, bool isFooter = false) => FormatSummary(DisplayFormat, value);
        internal static string FormatSummary(string format, object value)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try { return format.Contains("{") ? string.Format(format, value) : (value is IFormattable f ? f.ToString(format, null) : value.ToString()); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
        internal GridColumn Column;
        public string SummaryText => GetDisplayText(SummaryValue);
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInColumn = showInColumn; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public GridColumnSummaryItem this[int index] => (GridColumnSummaryItem)List[index];
        public GridColumnSummaryItem Add(GridColumnSummaryItem item) { List.Add(item); return item; }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format) => Add(new GridColumnSummaryItem(type, fieldName, format));
        public GridColumnSummaryItem Add(SummaryItemType type) => Add(new GridColumnSummaryItem(type, column.FieldName, null));
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items)
                Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag));
        }
        public void Remove(GridColumnSummaryItem item) => List.Remove(item);
        protected override void OnInsertComplete(int index, object value)
        {
            var i = (GridColumnSummaryItem)value;
            i.Column = column;
            if (string.IsNullOrEmpty(i.FieldName)) i.FieldName = column.FieldName;
        }
        public new IEnumerator<GridColumnSummaryItem> GetEnumerator() { foreach (GridColumnSummaryItem i in List) yield return i; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];
        public GridSummaryItem Add(GridSummaryItem item) { item.View = view; List.Add(item); return item; }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showIn, string format)
        { var i = new GridGroupSummaryItem(type, fieldName, showIn, format); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A conditional format: plain data; FormatConditionRuleValue/Expression colour the cells (see GridView).</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : CollectionBase, IEnumerable<GridFormatRule>
    {
        public GridFormatRule this[int index] => (GridFormatRule)List[index];
        public GridFormatRule Add(GridFormatRule rule) { List.Add(rule); return rule; }
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) Add(r); }
        public void Remove(GridFormatRule rule) => List.Remove(rule);
        public new IEnumerator<GridFormatRule> GetEnumerator() { foreach (GridFormatRule r in List) yield return r; }
    }
}
