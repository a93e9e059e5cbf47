// Stands in for DevExpress.XtraEditors editors (BaseEdit, TextEdit, ButtonEdit, popups, spin, date, combo, lookup): written from this project's calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Base of all editors: a container control that keeps EditValue and raises the editor events.</summary>
    [ToolboxItem(true)]
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        protected object editValue;
        protected bool updating;
        object oldEditValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.Appearance.Changed += OnAppearanceChanged;
            SetStyle(ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        /// <summary>Use a shared repository item (in-cell editors of grids).</summary>
        internal protected void UseProperties(RepositoryItem item) { properties.Appearance.Changed -= OnAppearanceChanged; properties = item; item.Appearance.Changed += OnAppearanceChanged; OnPropertiesChanged(); }
        void OnAppearanceChanged(object s, EventArgs e) { if (IsHandleCreated) ApplyAppearance(); }
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => GetType().Name;
        public object OldEditValue => oldEditValue;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValueCore(value, true);
        }
        /// <summary>Sets the value, raising EditValueChanging/EditValueChanged when it differs.</summary>
        protected internal virtual bool SetEditValueCore(object value, bool updateDisplay)
        {
            value = NormalizeValue(value);
            if (SameValue(editValue, value)) { if (updateDisplay) UpdateDisplay(); return true; }
            var a = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(a);
            if (a.Cancel) { UpdateDisplay(); return false; }
            oldEditValue = editValue;
            editValue = a.NewValue;
            IsModified = true;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged();
            return true;
        }
        static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            return a.GetType() == b.GetType() && a.Equals(b);
        }
        protected virtual object NormalizeValue(object v) => v;
        /// <summary>Shows the current value (text, check state, selection).</summary>
        protected virtual void UpdateDisplay() { }
        protected virtual void OnEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(this, e); properties.RaiseEditValueChanging(this, e); }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); properties.RaiseEditValueChanged(this, EventArgs.Empty); }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public event ConvertEditValueEventHandler ParseEditValue;

        /// <summary>Called when Properties change: re-applies settings to the hosted control.</summary>
        protected internal virtual void OnPropertiesChanged() { ApplyAppearance(); UpdateDisplay(); }
        protected virtual Control AppearanceTarget => this;
        protected void ApplyAppearance()
        {
            var t = AppearanceTarget; var ap = properties.Appearance;
            if (ap.HasFont) { Font = ap.GetFont(); if (t != this) t.Font = Font; }
            if (!ap.ForeColor.IsEmpty) { t.ForeColor = ap.ForeColor; }
            if (!ap.BackColor.IsEmpty && ap.BackColor.A == 255) { t.BackColor = ap.BackColor; }
        }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        /// <summary>
        /// LookAndFeel takes no part in drawing here, whereas in DevExpress it picks the skin or
        /// paint style the editor is drawn with.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        /// <summary>
        /// StyleController is only stored and never read here, whereas in DevExpress an assigned
        /// style controller supplies the editor's appearance and border settings.
        /// </summary>
        public object StyleController { get; set; }
        /// <summary>
        /// The tooltip text, title, icon type, controller and SuperTip are only stored here, and
        /// nothing shows them on hover as DevExpress editors do.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Setting ErrorText only keeps the string, and no error icon or hint appears beside the
        /// editor, unlike DevExpress, where a non-empty ErrorText shows the error icon.
        /// </summary>
        public string ErrorText { get => errorText; set { errorText = value; ErrorIcon?.ToString(); } }
        string errorText;
        public Image ErrorIcon { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public new bool Focused => ContainsFocus;
        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = null;
        public bool DoValidate() { var a = new CancelEventArgs(); OnValidating(a); if (!a.Cancel) OnValidated(EventArgs.Empty); return !a.Cancel; }
        public bool DoValidate(PopupCloseMode mode) => DoValidate();
        public void SendKey(KeyEventArgs e) => OnKeyDown(e);
        public void SendKey(object message, KeyEventArgs e) => OnKeyDown(e);
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Alt && !e.Control) { Parent?.SelectNextControl(this, !e.Shift, true, true, true); e.Handled = true; } }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        bool entered;
        /// <summary>Enter/Leave once per visit (focus passes from the editor to its hosted control).</summary>
        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { if (!entered) return; entered = false; base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }

        /// <summary>Routes a hosted control's input events to this editor (so handlers on the editor fire).</summary>
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(new DXMouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta));
            inner.MouseUp += (s, e) => OnMouseUp(new DXMouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta));
            inner.MouseClick += (s, e) => OnMouseClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta));
            inner.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); var f = FocusTarget; if (f != null && f != this && f.CanFocus) f.Focus(); }
        protected virtual Control FocusTarget => null;
        /// <summary>Tab stop of the hosted input control (the container itself is not a stop).</summary>
        public new bool TabStop { get => FocusTarget?.TabStop ?? base.TabStop; set { if (FocusTarget != null) FocusTarget.TabStop = value; else base.TabStop = value; } }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); PerformLayout(); }
    }

    /// <summary>Text editor hosting a TextBox (MaskBox). Masks are plain text; a numeric mask gives decimal values.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        public TextEdit()
        {
            box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            Controls.Add(box);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.Enter += (s, e) => { if (!ReadOnly && UseEditFormat) UpdateDisplay(); };
            box.Leave += (s, e) => { if (UseEditFormat) UpdateDisplay(); };
            Forward(box);
            base.TabStop = false;
            Size = new Size(100, 20);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public TextBox MaskBox => box;
        protected override Control AppearanceTarget => box;
        protected override Control FocusTarget => box;
        bool UseEditFormat => !Properties.EditFormat.IsEmpty || !Properties.DisplayFormat.IsEmpty;

        public override string Text { get => box.Text; set => box.Text = value ?? ""; }
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (box != null && value.A == 255) box.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (box != null) box.ForeColor = value; } }
        public override bool ReadOnly { get => base.ReadOnly; set => base.ReadOnly = value; }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public override void SelectAll() => box.SelectAll();
        public void Select(int start, int length) => box.Select(start, length);
        public void DeselectAll() => box.DeselectAll();
        public void Copy() => box.Copy();
        public void Cut() => box.Cut();
        public void Undo() => box.Undo();
        public void ScrollToCaret() => box.ScrollToCaret();
        public bool CanUndo => box.CanUndo;
        public void AppendText(string s) => box.AppendText(s);
        public void Clear() => box.Clear();

        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly || TextReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            var h = p.Appearance.Options.UseTextOptions ? p.Appearance.TextOptions.HAlignment : p.TextAlignment;
            box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }
        protected virtual bool TextReadOnly => false;

        /// <summary>Value made from typed text.</summary>
        protected virtual object ParseText(string text)
        {
            var p = Properties;
            object v = text;
            if (p.IsNumericMask)
            {
                if (string.IsNullOrWhiteSpace(text)) v = null;
                else if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) v = d;
            }
            else if (p.IsDateMask)
            {
                if (string.IsNullOrWhiteSpace(text)) v = null;
                else if (DateTime.TryParse(text, out var dt)) v = dt;
            }
            return p.ParseValue(v);
        }
        /// <summary>Text shown for the value.</summary>
        protected virtual string FormatValue(object v)
        {
            var p = Properties;
            if (box.Focused && !p.EditFormat.IsEmpty) return p.GetDisplayText(p.EditFormat, v);
            if (box.Focused && v != null && !(v is DBNull) && !(v is string) && p.EditFormat.IsEmpty && !p.DisplayFormat.IsEmpty && (p.IsNumericMask || v is decimal || v is double)) return Convert.ToString(v);
            if ((v == null || v is DBNull) && box.Focused) return "";
            return p.GetDisplayText(v);
        }
        protected virtual void OnBoxTextChanged()
        {
            if (updating) return;
            bool ok;
            updating = true;
            try { ok = SetEditValueCore(ParseText(box.Text), false); }
            finally { updating = false; }
            if (!ok) { UpdateDisplay(); return; }
            OnTextChanged(EventArgs.Empty);
        }
        protected override void UpdateDisplay()
        {
            if (updating) return;
            var t = FormatValue(editValue) ?? "";
            if (box.Text == t) return;
            updating = true;
            try { box.Text = t; }
            finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }
        protected override void OnEditValueChanging(ChangingEventArgs e) => base.OnEditValueChanging(e);
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.AcceptsReturn = true; box.ScrollBars = ScrollBars.Vertical; box.WordWrap = true; Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => box.Lines; set => box.Lines = value; }
        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            box.ScrollBars = p.ScrollBars; box.WordWrap = p.WordWrap; box.AcceptsReturn = p.AcceptsReturn; box.AcceptsTab = p.AcceptsTab;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Text editor with buttons raising ButtonClick/ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel strip;
        public ButtonEdit()
        {
            strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(strip);
            box.BringToFront();
            box.Click += (s, e) => { if (TextReadOnlyByStyle && !Properties.ReadOnly) OnTextAreaClick(); };
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected bool TextReadOnlyByStyle => Properties.TextEditStyle != TextEditStyles.Standard;
        protected override bool TextReadOnly => TextReadOnlyByStyle;
        protected virtual void OnTextAreaClick() { }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Presses a button as the user would (also used for shortcut keys).</summary>
        public void PerformClick(EditorButton b)
        {
            if (b == null || !b.Enabled) return;
            var a = new ButtonPressedEventArgs(b);
            // One click raises both events back to back here, while DevExpress raises
            // ButtonPressed when the button is pressed down and ButtonClick once the click
            // completes.
            OnButtonPressed(a);
            OnButtonClick(a);
        }
        protected virtual void OnButtonPressed(ButtonPressedEventArgs e) { ButtonPressed?.Invoke(this, e); Properties.RaiseButtonPressed(this, e); }
        protected virtual void OnButtonClick(ButtonPressedEventArgs e) { ButtonClick?.Invoke(this, e); Properties.RaiseButtonClick(this, e); }

        void BuildButtons()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            foreach (Control c in strip.Controls) c.Dispose();
            strip.Controls.Clear();
            foreach (var eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                foreach (var b in CreateButtonViews(eb)) strip.Controls.Add(b);
            }
            strip.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
            strip.ResumeLayout();
        }
        /// <summary>The WinForms button(s) that show an editor button.</summary>
        protected virtual Button[] CreateButtonViews(EditorButton eb)
        {
            var img = eb.ImageOptions.GetImage();
            var b = MakeButton(img == null ? eb.DisplayText() : (eb.Caption ?? ""), eb, () => { if (!Properties.ReadOnly || eb.Kind == ButtonPredefines.Glyph) PerformClick(eb); });
            b.Image = img;
            return new[] { b };
        }
        static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 8f);
        protected Button MakeButton(string text, EditorButton eb, Action click)
        {
            var b = new Button { Text = text, Enabled = eb.Enabled, Margin = Padding.Empty, Padding = Padding.Empty, TabStop = false, Tag = eb, UseVisualStyleBackColor = true, RightToLeft = RightToLeft.No, Font = ButtonFont };
            b.Width = eb.Width > 0 ? eb.Width + 4 : Math.Max(22, TextRenderer.MeasureText(b.Text, b.Font).Width + 10);
            b.Height = Math.Max(20, box.PreferredHeight);
            if (!string.IsNullOrEmpty(eb.ToolTip)) new ToolTip().SetToolTip(b, eb.ToolTip);
            b.Click += (s, e) => click();
            return b;
        }
        protected internal override void OnPropertiesChanged() { BuildButtons(); base.OnPropertiesChanged(); }
        protected override void OnRightToLeftChanged(EventArgs e) { BuildButtons(); base.OnRightToLeftChanged(e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (var b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
    }

    /// <summary>Editor with a drop-down: QueryPopUp, Popup, CloseUp, Closed as the user opens and closes it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        Control popupContent;
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public bool IsPopupOpen => drop != null && drop.Visible;

        /// <summary>The control shown in the drop-down; null = no drop-down.</summary>
        protected virtual Control CreatePopupControl() => null;
        /// <summary>Value the popup offers when it closes with acceptance.</summary>
        protected virtual object GetPopupValue() => editValue;
        protected virtual bool PopupValueChosen => false;

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown || e.Button.Kind == ButtonPredefines.Down)
            { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnTextAreaClick() { if (!IsPopupOpen) ShowPopup(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && !ReadOnly) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen) { CancelPopup(); e.Handled = true; }
            base.OnKeyDown(e);
        }
        public virtual void ShowPopup()
        {
            if (ReadOnly || !Enabled || IsPopupOpen) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q); Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            popupContent = CreatePopupControl();
            if (popupContent == null) return;
            var size = Properties.PopupFormSize;
            int w = Math.Max(Width, size.Width > 0 ? size.Width : popupContent.Width);
            int h = size.Height > 0 ? size.Height : popupContent.Height;
            popupContent.Size = new Size(w, h);
            popupContent.RightToLeft = RightToLeft;
            var host = new ToolStripControlHost(popupContent) { AutoSize = false, Size = popupContent.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            drop = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty, RightToLeft = RightToLeft };
            drop.Items.Add(host);
            drop.Closed += (s, e) => OnDropClosed(e.CloseReason);
            Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this, EventArgs.Empty);
            drop.Show(this, new Point(RightToLeft == RightToLeft.Yes ? Width - w : 0, Height));
            OnPopupShown();
        }
        protected virtual void OnPopupShown() { }
        bool accept = false, closing;
        void OnDropClosed(ToolStripDropDownCloseReason reason)
        {
            if (closing) return;
            closing = true;
            try
            {
                bool ok = accept || (reason == ToolStripDropDownCloseReason.AppClicked && PopupValueChosen);
                var a = new CloseUpEventArgs(ok ? GetPopupValue() : editValue, ok);
                CloseUp?.Invoke(this, a); Properties.RaiseCloseUp(this, a);
                if (a.AcceptValue && ok) { EditValue = a.Value; UpdateDisplay(); }
                var c = new ClosedEventArgs(ok ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
                Closed?.Invoke(this, c); Properties.RaiseClosed(this, c);
                drop = null;   // not disposed: Mono's modal message loop may still reach the closed drop-down
                accept = false;
                if (!IsDisposed && box.CanFocus) box.Focus();
            }
            finally { closing = false; }
        }
        /// <summary>Closes the popup and accepts its value.</summary>
        public virtual void ClosePopup() { if (!IsPopupOpen) return; accept = true; drop.Close(ToolStripDropDownCloseReason.ItemClicked); }
        public virtual void CancelPopup() { if (!IsPopupOpen) return; accept = false; drop.Close(ToolStripDropDownCloseReason.Keyboard); }
        protected Control PopupContent => popupContent;
        protected override void Dispose(bool disposing) { if (disposing) drop?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Numeric editor: decimal Value, min/max, increment; up/down keys and buttons spin.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { editValue = 0m; UpdateDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        /// <summary>The spin (Combo) button shows as + and -.</summary>
        protected override Button[] CreateButtonViews(EditorButton eb)
        {
            if (eb.Kind != ButtonPredefines.Combo && eb.Kind != ButtonPredefines.SpinUp && eb.Kind != ButtonPredefines.SpinDown) return base.CreateButtonViews(eb);
            return new[] { MakeButton("+", eb, () => Spin(true)), MakeButton("-", eb, () => Spin(false)) };
        }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => ToDec(editValue); set => EditValue = value; }
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        static decimal ToDec(object v) { try { return v == null || v is DBNull ? 0m : v is string s ? (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0m) : Convert.ToDecimal(v); } catch { return 0m; } }
        protected override object NormalizeValue(object v) => v == null || v is DBNull ? (Properties.AllowNullInput == DefaultBoolean.True && v != null ? v : 0m) : Properties.Clamp(ToDec(v));
        protected override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? 0m : (object)Properties.Clamp(ToDec(text));
        protected override string FormatValue(object v)
        {
            if (box.Focused && Properties.EditFormat.IsEmpty) return Convert.ToString(ToDec(v));
            return base.FormatValue(ToDec(v));
        }
        void Spin(bool up)
        {
            if (ReadOnly) return;
            var a = new SpinEventArgs(up);
            if (Properties.RaiseSpin(this, a)) return;
            Value = Properties.Clamp(Value + (up ? Properties.Increment : -Properties.Increment));
            UpdateDisplay();
        }
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (e.Button.Kind == ButtonPredefines.SpinUp || e.Button.Kind == ButtonPredefines.Up || e.Button.Kind == ButtonPredefines.Plus) Spin(true);
            else if (e.Button.Kind == ButtonPredefines.SpinDown || e.Button.Kind == ButtonPredefines.Down || e.Button.Kind == ButtonPredefines.Minus) Spin(false);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up) { Spin(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Spin(false); e.Handled = true; }
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (Properties.AllowMouseWheel && box.Focused) Spin(e.Delta > 0); }
    }

    /// <summary>Calculator editor: a decimal value typed as text.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// CalcEdit keeps the base CreatePopupControl, which gives null, so its drop-down button
        /// opens nothing in this stub, unlike DevExpress CalcEdit, which shows a calculator in its
        /// popup.
        /// </summary>
        public CalcEdit() { editValue = 0m; UpdateDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get => ToDec(editValue); set => EditValue = value; }
        static decimal ToDec(object v) { try { return v == null || v is DBNull ? 0m : v is string s ? (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : 0m) : Convert.ToDecimal(v); } catch { return 0m; } }
        protected override object NormalizeValue(object v) => v == null || v is DBNull ? v : (object)ToDec(v);
        protected override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? (object)null : ToDec(text);
    }

    /// <summary>Date editor: DateTime and EditValue; the drop-down is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar cal; bool calChosen;
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => editValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        public DateTimeOffset DateTimeOffset { get => DateTime; set => DateTime = value.DateTime; }
        protected override object NormalizeValue(object v)
        {
            if (v is string s) return string.IsNullOrWhiteSpace(s) ? null : DateTime.TryParse(s, out var d) ? d : (object)null;
            if (v is DateTimeOffset o) return o.DateTime;
            if (v == null || v is DBNull || v is DateTime) return v;
            try { return Convert.ToDateTime(v); } catch { return null; }
        }
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var f = !string.IsNullOrEmpty(Properties.EditFormat.FormatString) ? Properties.EditFormat.FormatString : !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(f) && DateTime.TryParseExact(text, f, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return editValue;
        }
        protected override string FormatValue(object v)
        {
            if (v is DateTime d)
            {
                var p = Properties;
                var fi = box.Focused && !p.EditFormat.IsEmpty ? p.EditFormat : p.DisplayFormat;
                if (!string.IsNullOrEmpty(fi.FormatString)) return fi.GetDisplayText(d);
                if (!string.IsNullOrEmpty(p.Mask.EditMask)) { try { return d.ToString(p.Mask.EditMask); } catch (FormatException) { } }
                return d.ToString("d");
            }
            return base.FormatValue(v);
        }
        protected override Control CreatePopupControl()
        {
            calChosen = false;
            // The drop-down is a plain WinForms MonthCalendar, so it lacks the Today and Clear
            // buttons that the DevExpress DateEdit calendar shows by default.
            cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (editValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => { calChosen = true; ClosePopup(); };
            var sz = cal.GetPreferredSize(Size.Empty);
            cal.Size = sz;
            return cal;
        }
        protected override bool PopupValueChosen => calChosen;
        protected override object GetPopupValue()
        {
            if (cal == null) return editValue;
            var day = cal.SelectionStart.Date;
            return editValue is DateTime old ? day + old.TimeOfDay : day;
        }
    }

    /// <summary>Combo box: Properties.Items, SelectedIndex/SelectedItem/EditValue; drop-down list.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected virtual IList ItemList => Properties.Items;
        public int SelectedIndex
        {
            get { var items = ItemList; for (int i = 0; i < items.Count; i++) if (Matches(items[i], editValue)) return i; return -1; }
            set { var items = ItemList; EditValue = value >= 0 && value < items.Count ? ItemValue(items[value]) : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : ItemList[i]; }
            set => EditValue = value == null ? null : ItemValue(value);
        }
        protected virtual object ItemValue(object item) => item;
        protected virtual bool Matches(object item, object value) => value != null && (Equals(item, value) || (item != null && value is string s && item.ToString() == s));
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
        }
        protected override string FormatValue(object v)
        {
            int i = SelectedIndex;
            if (i >= 0) return Convert.ToString(ItemList[i]);
            return base.FormatValue(v);
        }
        protected override object ParseText(string text)
        {
            var items = ItemList;
            for (int i = 0; i < items.Count; i++) if (Convert.ToString(items[i]) == text) return ItemValue(items[i]);
            return string.IsNullOrEmpty(text) && TextReadOnlyByStyle ? null : text;
        }
        protected override Control CreatePopupControl()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            if (Properties.AppearanceDropDown.IsFontSet) list.Font = Properties.AppearanceDropDown.Font; else list.Font = Font;
            foreach (var o in ItemList) list.Items.Add(o);
            list.SelectedIndex = SelectedIndex;
            list.Height = Math.Max(1, Math.Min(list.Items.Count, Math.Max(1, Properties.DropDownRows))) * list.ItemHeight + 4;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override void OnPopupShown() => list?.Focus();
        protected override object GetPopupValue() => list != null && list.SelectedIndex >= 0 ? ItemValue(ItemList[list.SelectedIndex]) : editValue;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || ReadOnly) return;
            var items = ItemList;
            if (items.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(items.Count - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(0, SelectedIndex - 1); e.Handled = true; }
        }
    }

    /// <summary>Combo box of ImageComboBoxItem: EditValue is the item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ItemList => Properties.Items;
        /// <summary>
        /// No item image is drawn anywhere here, since the text box and the drop-down list show
        /// only each item's string, whereas DevExpress ImageComboBoxEdit shows the item's image
        /// beside its text.
        /// </summary>
        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
        protected override bool Matches(object item, object value) => item is ImageComboBoxItem i ? DevExpress.Data.StandInData.ValuesEqual(i.Value, value) : base.Matches(item, value);
    }

    /// <summary>Base of LookUpEdit (and part 2's SearchLookUpEdit): EditValue is the ValueMember of the chosen row; the text shows DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(editValue);
        protected override string FormatValue(object v) => Properties.GetDisplayText(v);
        /// <summary>Typing filters; text that names a row exactly selects it.</summary>
        protected override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var rows = Properties.GetRows();
            foreach (var r in rows)
                if (string.Equals(Convert.ToString(DevExpress.Data.StandInData.GetValue(r, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase))
                    return DevExpress.Data.StandInData.GetValue(r, Properties.KeyField);
            return editValue;
        }
        protected override void OnBoxTextChanged()
        {
            if (updating) return;
            if (box.Focused && box.Text.Length == 0 && !TextReadOnlyByStyle) { FilterText = ""; updating = true; try { SetEditValueCore(null, false); } finally { updating = false; } if (IsPopupOpen) OnFilterChanged(); return; }
            if (box.Focused && !IsPopupOpen && !TextReadOnlyByStyle && box.Text.Length > 0) { FilterText = box.Text; ShowPopup(); }
            else if (IsPopupOpen) { FilterText = box.Text; OnFilterChanged(); }
        }
        /// <summary>Text typed in the edit box, used to filter the popup rows.</summary>
        protected string FilterText { get; set; } = "";
        protected virtual void OnFilterChanged() { }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (!IsPopupOpen) { FilterText = ""; UpdateDisplay(); } }
        public override void ShowPopup() { base.ShowPopup(); }
    }

    /// <summary>Lookup: the popup lists the rows (Properties.Columns or DisplayMember) and filters them as you type.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        ListView view; IList shownRows = new ArrayList(); bool chosen;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        string[] Fields()
        {
            var cols = new System.Collections.Generic.List<string>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) cols.Add(c.FieldName);
            if (cols.Count == 0) cols.Add(Properties.DisplayMember);
            return cols.ToArray();
        }
        protected override Control CreatePopupControl()
        {
            chosen = false;
            view = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            if (Properties.AppearanceDropDown.IsFontSet) view.Font = Properties.AppearanceDropDown.Font; else view.Font = Font;
            foreach (var f in Fields())
            {
                var info = Properties.Columns[f];
                view.Columns.Add(info?.Caption ?? f, info != null && info.Width > 20 ? info.Width : Math.Max(80, Width / Math.Max(1, Fields().Length) - 4));
            }
            Fill();
            view.Height = Math.Max(60, Math.Min(Math.Max(1, Properties.DropDownRows), Math.Max(1, view.Items.Count)) * (view.Font.Height + 6) + 28);
            view.ItemActivate += (s, e) => { chosen = true; ClosePopup(); };
            view.Click += (s, e) => { if (view.SelectedIndices.Count > 0) { chosen = true; ClosePopup(); } };
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { chosen = true; ClosePopup(); } else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return view;
        }
        void Fill()
        {
            if (view == null) return;
            view.BeginUpdate();
            view.Items.Clear();
            shownRows = new ArrayList();
            var fields = Fields();
            string filter = FilterText ?? "";
            int sel = -1;
            foreach (var r in Properties.GetRows())
            {
                var texts = new string[fields.Length];
                bool match = filter.Length == 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    var info = Properties.Columns[fields[i]];
                    var v = DevExpress.Data.StandInData.GetValue(r, fields[i]);
                    texts[i] = info != null && !string.IsNullOrEmpty(info.FormatString) ? new FormatInfo { FormatType = info.FormatType, FormatString = info.FormatString }.GetDisplayText(v) : Convert.ToString(v);
                    if (!match && texts[i].IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0) match = true;
                }
                if (!match) continue;
                view.Items.Add(new ListViewItem(texts));
                shownRows.Add(r);
                if (DevExpress.Data.StandInData.ValuesEqual(DevExpress.Data.StandInData.GetValue(r, Properties.KeyField), editValue)) sel = shownRows.Count - 1;
            }
            if (sel < 0 && filter.Length > 0 && shownRows.Count > 0) sel = 0;
            if (sel >= 0) { view.Items[sel].Selected = true; view.Items[sel].Focused = true; view.EnsureVisible(sel); }
            view.EndUpdate();
        }
        protected override void OnFilterChanged() => Fill();
        protected override bool PopupValueChosen => chosen;
        protected override object GetPopupValue()
        {
            if (view == null || view.SelectedIndices.Count == 0) return editValue;
            return DevExpress.Data.StandInData.GetValue(shownRows[view.SelectedIndices[0]], Properties.KeyField);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && view != null && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && view.Items.Count > 0)
            {
                int i = view.SelectedIndices.Count > 0 ? view.SelectedIndices[0] : -1;
                i = Math.Max(0, Math.Min(view.Items.Count - 1, i + (e.KeyCode == Keys.Down ? 1 : -1)));
                view.Items[i].Selected = true; view.EnsureVisible(i); e.Handled = true; return;
            }
            if (IsPopupOpen && e.KeyCode == Keys.Enter) { chosen = true; ClosePopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }
}
