// Stands in for DevExpress.XtraEditors.Repository (editor settings holders, also used for in-cell editing): written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. RepositoryItem.CreateEditor() gives an editor that shares this object (events included).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { }
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        bool readOnly;
        public bool Enabled { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public bool AutoWidth { get; set; }
        public DevExpress.XtraEditors.Controls.ExportMode ExportMode { get; set; }
        public virtual string EditorTypeName => EditorType.Name;
        protected internal virtual Type EditorType => typeof(BaseEdit);

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event CancelEventHandler Validating;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal void RaiseEditValueChanged(object s, EventArgs e) => EditValueChanged?.Invoke(s, e);
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        internal void RaiseKeyUp(object s, KeyEventArgs e) => KeyUp?.Invoke(s, e);
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) => KeyPress?.Invoke(s, e);
        internal void RaiseClick(object s, EventArgs e) => Click?.Invoke(s, e);
        internal void RaiseDoubleClick(object s, EventArgs e) => DoubleClick?.Invoke(s, e);
        internal void RaiseEnter(object s, EventArgs e) => Enter?.Invoke(s, e);
        internal void RaiseLeave(object s, EventArgs e) => Leave?.Invoke(s, e);
        internal void RaiseMouseUp(object s, MouseEventArgs e) => MouseUp?.Invoke(s, e);
        internal void RaiseMouseDown(object s, MouseEventArgs e) => MouseDown?.Invoke(s, e);
        internal void RaiseValidating(object s, CancelEventArgs e) => Validating?.Invoke(s, e);

        /// <summary>Text shown for a value (DisplayFormat, then CustomDisplayText).</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            if (FormatEditValue != null) { var a = new ConvertEditValueEventArgs(editValue); FormatEditValue(this, a); if (a.Handled) editValue = a.Value; }
            string text = (editValue == null || editValue is DBNull) ? NullText ?? "" : format != null && !format.IsEmpty ? format.GetDisplayText(editValue) : FormatValueDefault(editValue);
            if (CustomDisplayText != null) { var a = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(this, a); text = a.DisplayText; }
            return text;
        }
        protected virtual string FormatValueDefault(object v) => Convert.ToString(v);
        internal object ParseValue(object v)
        {
            if (ParseEditValue == null) return v;
            var a = new ConvertEditValueEventArgs(v); ParseEditValue(this, a); return a.Handled ? a.Value : v;
        }

        /// <summary>Makes an editor that uses this item as its Properties (for grids' in-cell editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var e = (BaseEdit)Activator.CreateInstance(EditorType);
            e.UseProperties(this);
            return e;
        }
        /// <summary>
        /// Assign here copies only the settings named in the overrides (appearances other than
        /// AppearanceDisabled, AutoHeight, ReadOnly, NullText, BorderStyle and the two formats at
        /// this level), leaving Enabled, AllowFocused, AllowNullInput, AllowHtmlDraw,
        /// UseReadOnlyAppearance and the rest untouched, unlike DevExpress, whose Assign copies all
        /// of the source item's settings.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Appearance.Assign(item.Appearance); AppearanceFocused.Assign(item.AppearanceFocused); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            AutoHeight = item.AutoHeight; readOnly = item.ReadOnly; NullText = item.NullText; BorderStyle = item.BorderStyle;
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { OwnerEdit?.OnPropertiesChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so property setters that call
        /// OwnerEdit?.OnPropertiesChanged still notify the editor at once between BeginUpdate and
        /// EndUpdate, unlike DevExpress, where BeginUpdate holds back editor updates until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OwnerEdit?.OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { MaskSettings.Owner = Mask; }
        protected internal override Type EditorType => typeof(TextEdit);
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => maxLength; set { maxLength = value; OwnerEdit?.OnPropertiesChanged(); } }
        int maxLength;
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool UseSystemPasswordChar { get => useSys; set { useSys = value; OwnerEdit?.OnPropertiesChanged(); } }
        bool useSys;
        public char PasswordChar { get => pwd; set { pwd = value; OwnerEdit?.OnPropertiesChanged(); } }
        char pwd;
        public CharacterCasing CharacterCasing { get; set; }
        public bool UseMaskAsDisplayFormat { get => Mask.UseMaskAsDisplayFormat; set => Mask.UseMaskAsDisplayFormat = value; }
        public HorzAlignment TextAlignment { get; set; }
        public ImageOptions ContextImageOptions { get; } = new ImageOptions();
        public ContextImageAlignment ContextImageAlignment { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public event SpinEventHandler Spin;
        internal bool RaiseSpin(object s, SpinEventArgs e) { Spin?.Invoke(s, e); return e.Handled; }
        internal bool IsNumericMask => Mask.MaskType == MaskType.Numeric;
        internal bool IsDateMask => Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.DateOnly;
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if ((format == null || format.IsEmpty) && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && (IsNumericMask || IsDateMask))
                format = new FormatInfo { FormatType = IsNumericMask ? FormatType.Numeric : FormatType.DateTime, FormatString = Mask.EditMask };
            return base.GetDisplayText(format, editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat; maxLength = t.MaxLength; NullValuePrompt = t.NullValuePrompt; pwd = t.pwd; useSys = t.useSys; CharacterCasing = t.CharacterCasing; }
        }
    }
    public enum ContextImageAlignment { Near, Far }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected internal override Type EditorType => typeof(MemoEdit);
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton(DefaultButtonKind)); Buttons[0].IsDefault = true; Buttons.CollectionChanged += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        protected internal override Type EditorType => typeof(ButtonEdit);
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OwnerEdit?.OnPropertiesChanged(); } }
        TextEditStyles style;
        public BorderStyles ButtonsStyle { get; set; }
        public bool ShowClearButton { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) => ButtonClick?.Invoke(s, e);
        internal void RaiseButtonPressed(object s, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(s, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { Buttons.Assign(b.Buttons); style = b.TextEditStyle; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        protected internal override Type EditorType => typeof(PopupBaseEdit);
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal void RaisePopup(object s, EventArgs e) => Popup?.Invoke(s, e);
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
        internal void RaiseQueryCloseUp(object s, CancelEventArgs e) => QueryCloseUp?.Invoke(s, e);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Closed?.Invoke(s, e);
    }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase { }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        protected internal override Type EditorType => typeof(ComboBoxEdit);
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemSelected { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemDisabled { get; } = new AppearanceObject();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s, EventArgs e) { SelectedIndexChanged?.Invoke(s, e); SelectedValueChanged?.Invoke(s, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) Items.Assign(c.Items);
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected internal override Type EditorType => typeof(ImageComboBoxEdit);
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) => Items.GetItem(editValue)?.Description ?? base.GetDisplayText(format, editValue);
    }

    /// <summary>Shared base of LookUpEdit's and SearchLookUpEdit's settings: data source, display and value members.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; DisplayMemberChanged?.Invoke(this, EventArgs.Empty); OnDataChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; ValueMemberChanged?.Invoke(this, EventArgs.Empty); OnDataChanged(); } }
        public string DataMember { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public event EventHandler DisplayMemberChanged;
        public event EventHandler ValueMemberChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler DataSourceChanged;
        protected virtual void OnDataChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); OwnerEdit?.OnPropertiesChanged(); }

        /// <summary>Rows of the data source (DataRowView for tables).</summary>
        public IList GetRows() => DevExpress.Data.StandInData.GetList(dataSource, DataMember);
        public string KeyField => string.IsNullOrEmpty(valueMember) ? displayMember : valueMember;
        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                var k = string.IsNullOrEmpty(KeyField) ? rows[i] : DevExpress.Data.StandInData.GetValue(rows[i], KeyField);
                if (DevExpress.Data.StandInData.ValuesEqual(k, keyValue)) return i;
            }
            return -1;
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetRows()[i]; }
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return base.GetDisplayText(format, editValue);
            var d = string.IsNullOrEmpty(displayMember) ? row : DevExpress.Data.StandInData.GetValue(row, displayMember);
            return Convert.ToString(d);
        }
        internal bool RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(s, e); return e.Handled; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected internal override Type EditorType => typeof(LookUpEdit);
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public void PopulateColumns() { Columns.Clear(); foreach (var f in DevExpress.Data.StandInData.GetFields(GetRows())) Columns.Add(new LookUpColumnInfo(f)); }
        /// <summary>
        /// ForceInitialize has an empty body in this stub, unlike DevExpress, where it makes the
        /// repository item finish its initialization at once.
        /// </summary>
        public void ForceInitialize() { }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        protected internal override Type EditorType => typeof(SpinEdit);
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        internal decimal Clamp(decimal v) { if (MinValue != 0 || MaxValue != 0) { if (MaxValue > MinValue && v > MaxValue) v = MaxValue; if (v < MinValue) v = MinValue; } return IsFloatValue ? v : Math.Round(v); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        protected internal override Type EditorType => typeof(CalcEdit);
        public bool ShowCloseButton { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        protected internal override Type EditorType => typeof(DateEdit);
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateOnError DateOnError { get; set; }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public Font CalendarFont { get; set; }
        protected override string FormatValueDefault(object v) => v is DateTime d ? d.ToString(string.IsNullOrEmpty(Mask.EditMask) ? "d" : Mask.EditMask) : base.FormatValueDefault(v);
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView }
    public enum DateOnError { Today, NullDate, Undo }
    public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// RepositoryItemTimeEdit does not override EditorType, so it inherits typeof(ButtonEdit):
        /// CreateEditor makes a ButtonEdit and EditorTypeName gives "ButtonEdit", unlike
        /// DevExpress, where this item belongs to a TimeEdit editor.
        /// </summary>
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.SpinUp;
        public TimeEditStyle TimeEditStyle { get; set; }
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        protected internal override Type EditorType => typeof(CheckEdit);
        public string Caption { get => caption; set { caption = value; OwnerEdit?.OnPropertiesChanged(); } }
        string caption = "";
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public DevExpress.XtraEditors.Controls.NullStyle NullStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object s, EventArgs e) { CheckedChanged?.Invoke(s, e); CheckStateChanged?.Invoke(s, e); }
        internal bool IsChecked(object v) => v != null && !(v is DBNull) && (DevExpress.Data.StandInData.ValuesEqual(v, ValueChecked) || (v is bool b && b) || (!(v is bool) && v is IConvertible && !(v is string) && SafeDec(v) != 0));
        static decimal SafeDec(object v) { try { return Convert.ToDecimal(v); } catch { return 0; } }
        public override string GetDisplayText(FormatInfo format, object editValue) => IsChecked(editValue) ? "✔" : "";
    }
    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }
    public enum CheckBoxStyle { Default, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1, SvgLock1, SvgThumb1, SvgRadio1, SvgRadio2, Custom }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        protected internal override Type EditorType => typeof(ToggleSwitch);
        public string OnText { get => on; set { on = value; OwnerEdit?.OnPropertiesChanged(); } }
        public string OffText { get => off; set { off = value; OwnerEdit?.OnPropertiesChanged(); } }
        string on = "On", off = "Off";
        public bool ShowText { get; set; } = true;
        public event EventHandler Toggled;
        internal void RaiseToggled(object s, EventArgs e) => Toggled?.Invoke(s, e);
        public override string GetDisplayText(FormatInfo format, object editValue) => IsChecked(editValue) ? OnText : OffText;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        protected internal override Type EditorType => typeof(RadioGroup);
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public GlyphAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s, EventArgs e) => SelectedIndexChanged?.Invoke(s, e);
        public override string GetDisplayText(FormatInfo format, object editValue) { int i = Items.GetItemIndexByValue(editValue); return i < 0 ? "" : Items[i].Description; }
    }
    public enum GlyphAlignment { Default, Near, Center, Far }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        protected internal override Type EditorType => typeof(PictureEdit);
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        protected internal override Type EditorType => typeof(ProgressBarControl);
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        protected internal override Type EditorType => typeof(MarqueeProgressBarControl);
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
    }


    /// <summary>Repository items of a container (grid, layout).</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int i] => (RepositoryItem)List[i];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        /// <summary>
        /// Add(string) in this stub always returns null and adds nothing, unlike DevExpress, which
        /// creates a repository item for the registered editor name, adds it to the collection and
        /// returns it.
        /// </summary>
        public RepositoryItem Add(string editorName) => null;
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
    }
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ExportMode { Default, Value, DisplayText }
    public enum NullStyle { Unchecked, Grayed, Inactive }
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
