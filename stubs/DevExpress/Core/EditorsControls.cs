// Stands in for DevExpress.XtraEditors.Controls and .Mask (editor buttons, items, event args, enums): written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Declares the enums, editor buttons, list items, popup columns, event-argument types and mask
    /// settings used by the project's editors, mostly as plain data holders. The button collection
    /// renumbers its buttons and sets their owner on every change. The item collections raise
    /// CollectionChanged. MaskSettings stores named values and copies the mask manager type and
    /// mask text into the MaskProperties it belongs to.
    /// </summary>
    public enum ButtonPredefines { Glyph, Ellipsis, Down, Up, Left, Right, Combo, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PaintStyles { Default, Light }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { AutoFilter, AutoComplete, OnlyInPopup, AutoSearch }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public bool EnableTransparency { get; set; } = true;
    }

    /// <summary>A button of a ButtonEdit; shown as a small button beside the text.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor anchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut ?? KeyShortcut.Empty; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }
        internal bool IsDefault;
        public EditorButtonCollection Collection { get; internal set; }
        /// <summary>Text shown on the stand-in's button.</summary>
        public string DisplayText()
        {
            // Predefined kinds are shown as short text such as "v", "x" or "..." here, whereas
            // DevExpress draws glyph images for these button kinds.
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            switch (Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "v";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "+";
                case ButtonPredefines.SpinDown: return "-";
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
            }
            return "...";
        }
    }

    public class EditorButtonCollection : IEnumerable<EditorButton>, IEnumerable
    {
        readonly List<EditorButton> list = new List<EditorButton>();
        public event EventHandler CollectionChanged;
        void Changed() { for (int i = 0; i < list.Count; i++) { list[i].Index = i; list[i].Collection = this; } CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public int Count => list.Count;
        public EditorButton this[int i] => list[i];
        /// <summary>Buttons a designer adds replace the editor's default button.</summary>
        void DropDefaults() => list.RemoveAll(x => x.IsDefault);
        public int Add(EditorButton b) { DropDefaults(); list.Add(b); Changed(); return list.Count - 1; }
        public void AddRange(EditorButton[] bs) { DropDefaults(); list.AddRange(bs); Changed(); }
        public void Insert(int i, EditorButton b) { list.Insert(i, b); Changed(); }
        public void Remove(EditorButton b) { list.Remove(b); Changed(); }
        public void RemoveAt(int i) { list.RemoveAt(i); Changed(); }
        public void Clear() { list.Clear(); Changed(); }
        public int IndexOf(EditorButton b) => list.IndexOf(b);
        public bool Contains(EditorButton b) => list.Contains(b);
        public void Assign(EditorButtonCollection c) { list.Clear(); list.AddRange(c.list); Changed(); }
        public IEnumerator<EditorButton> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode mode) : this(value, accept) { CloseMode = mode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception e, object value) : base(errorText, e) { Value = value; }
        public object Value { get; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception e) { ErrorText = errorText; Exception = e; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public string WindowCaption { get; set; } = "";
        public string WindowText { get; set; } = "";
    }

    /// <summary>Editor validation args (grids raise ValidatingEditor with this).</summary>
    public class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get => !Cancel; set => Cancel = !value; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public object this[int i] { get => List[i]; set => List[i] = value; }
        public int Add(object o) => List.Add(o);
        public void AddRange(object[] items) { foreach (var o in items) InnerList.Add(o); OnChanged(); }
        public void AddRange(ICollection items) { foreach (var o in items) InnerList.Add(o); OnChanged(); }
        public void Insert(int i, object o) => List.Insert(i, o);
        public void Remove(object o) { if (List.Contains(o)) List.Remove(o); }
        public bool Contains(object o) => List.Contains(o);
        public int IndexOf(object o) => List.IndexOf(o);
        /// <summary>
        /// Both methods are empty in this stub, so every Add, Remove or AddRange between them
        /// raises CollectionChanged at once; DevExpress holds change notifications back until
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void Assign(ComboBoxItemCollection c) { InnerList.Clear(); foreach (var o in c) InnerList.Add(o); OnChanged(); }
        void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => OnChanged();
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => OnChanged();
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int i] => (ImageComboBoxItem)List[i];
        public void Add(ImageComboBoxItem item) => base.Add(item);
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in this) if (DevExpress.Data.StandInData.ValuesEqual(i.Value, value)) return i; return null; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public RadioGroupItem this[int i] => (RadioGroupItem)List[i];
        public int Add(RadioGroupItem i) => List.Add(i);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) InnerList.Add(i); Changed(); }
        public int IndexOf(RadioGroupItem i) => List.IndexOf(i);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (DevExpress.Data.StandInData.ValuesEqual(this[i].Value, value)) return i; return -1; }
        void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => Changed();
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
    }

    /// <summary>A column of a LookUpEdit's popup.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int i] => (LookUpColumnInfo)List[i];
        public LookUpColumnInfo this[string field] { get { foreach (LookUpColumnInfo c in List) if (string.Equals(c.FieldName, field, StringComparison.OrdinalIgnoreCase)) return c; return null; } }
        public int Add(LookUpColumnInfo c) => List.Add(c);
        public void AddRange(LookUpColumnInfo[] cs) { foreach (var c in cs) List.Add(c); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Mask settings kept as plain text; numeric masks make the editor's value a decimal.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }

    /// <summary>Newer mask API: Set("MaskManagerType", type), Set("mask", text).</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal MaskProperties Owner;
        public void Set(string name, object value)
        {
            values[name] = value;
            if (Owner == null) return;
            if (name.Equals("MaskManagerType", StringComparison.OrdinalIgnoreCase) && value is Type t)
                Owner.MaskType = t == typeof(DevExpress.Data.Mask.NumericMaskManager) ? MaskType.Numeric : t == typeof(DevExpress.Data.Mask.DateTimeMaskManager) ? MaskType.DateTime : t == typeof(DevExpress.Data.Mask.RegularMaskManager) ? MaskType.RegEx : MaskType.Simple;
            if (name.Equals("mask", StringComparison.OrdinalIgnoreCase)) Owner.EditMask = Convert.ToString(value);
        }
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public bool UseMaskAsDisplayFormat { get => Owner?.UseMaskAsDisplayFormat ?? false; set { if (Owner != null) Owner.UseMaskAsDisplayFormat = value; } }
    }
}
