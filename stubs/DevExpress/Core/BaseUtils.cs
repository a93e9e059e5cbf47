// Stands in for DevExpress.Utils (appearance, formats, images, tooltips, menus): written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum AnchorAlignment { Default, Left, Top, Right, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette }

    /// <summary>Text layout options of an appearance.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public void Assign(TextOptions o) { HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; }
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Plain appearance data; owners read it where simple (font and colours).</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(AppearanceObject parent) : this() { if (parent != null) Assign(parent); }
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        FontStyle styleDelta; int sizeDelta;
        public FontStyle FontStyleDelta { get => styleDelta; set { styleDelta = value; OnChanged(); } }
        public int FontSizeDelta { get => sizeDelta; set { sizeDelta = value; OnChanged(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public bool IsFontSet => font != null;
        /// <summary>Font with FontStyleDelta/FontSizeDelta applied.</summary>
        public Font GetFont()
        {
            var f = Font;
            if (styleDelta == 0 && sizeDelta == 0) return f;
            try { return new Font(f.FontFamily, Math.Max(1, f.Size + sizeDelta), f.Style | styleDelta, f.Unit); } catch (ArgumentException) { return f; }
        }
        /// <summary>True when the font or a font delta was set.</summary>
        public bool HasFont => font != null || styleDelta != 0 || sizeDelta != 0;
        public Color GetForeColor() => foreColor;
        public Color GetBackColor() => backColor;
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        public void Assign(AppearanceObject s)
        {
            if (s == null) return;
            font = s.font; foreColor = s.foreColor; backColor = s.backColor; BackColor2 = s.BackColor2; BorderColor = s.BorderColor;
            GradientMode = s.GradientMode; FontStyleDelta = s.FontStyleDelta; FontSizeDelta = s.FontSizeDelta; Image = s.Image;
            Options.UseFont = s.Options.UseFont; Options.UseForeColor = s.Options.UseForeColor; Options.UseBackColor = s.Options.UseBackColor;
            Options.UseBorderColor = s.Options.UseBorderColor; Options.UseTextOptions = s.Options.UseTextOptions; Options.UseImage = s.Options.UseImage;
            TextOptions.Assign(s.TextOptions); OnChanged();
        }
        public void Reset() { font = null; foreColor = backColor = BackColor2 = BorderColor = Color.Empty; FontStyleDelta = 0; OnChanged(); }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(foreColor.IsEmpty ? Color.Black : foreColor)) cache.Graphics.DrawString(text, Font, b, bounds, GetStringFormat());
        }
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, bounds);
        }
        /// <summary>Applies font and colours to a control (what the stand-in can show).</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (HasFont) c.Font = GetFont();
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && backColor.A == 255) c.BackColor = backColor;
        }
    }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class AppearanceObjectEx : AppearanceObject { }
    public class AppearanceDefault : AppearanceObject
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
    }

    /// <summary>Display/edit format: FormatType + FormatString.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);
        public void Assign(FormatInfo f) { FormatType = f.FormatType; FormatString = f.FormatString; Format = f.Format; }
        public void Reset() { FormatType = FormatType.None; FormatString = ""; }
        public string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            var fs = FormatString ?? "";
            if (fs.Length == 0 || FormatType == FormatType.None) return Convert.ToString(val);
            try
            {
                if (Format is ICustomFormatter cf) return cf.Format(fs, val, Format);
                if (FormatType == FormatType.Numeric && val is string s && decimal.TryParse(s, out var d)) val = d;
                if (FormatType == FormatType.DateTime && val is string s2 && DateTime.TryParse(s2, out var dt)) val = dt;
                if (fs.Contains("{0")) return string.Format(Format, fs, val);
                if (val is IFormattable f) return f.ToString(fs, Format);
            }
            catch (FormatException) { }
            return Convert.ToString(val);
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public PointFloat(PointF p) { X = p.X; Y = p.Y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
        public bool IsEmpty => X == 0 && Y == 0;
        public override string ToString() => $"{X}, {Y}";
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    /// <summary>Mouse args with Handled, as the project's handlers read from grid/editor events.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta) : base(b, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta, bool handled) : base(b, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control c, EventArgs e)
        {
            if (e is DXMouseEventArgs d) return d;
            if (e is MouseEventArgs m) return GetMouseArgs(m);
            var p = c != null ? c.PointToClient(Control.MousePosition) : Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    // ---- images ----
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public Image LargeImage { get; set; }
        public object LargeImages { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowStubGlyph { get; set; }
        public void Assign(ImageOptions o) { Image = o.Image; SvgImage = o.SvgImage; SvgImageSize = o.SvgImageSize; ImageIndex = o.ImageIndex; Images = o.Images; }
        /// <summary>Raster image to show, if any (svg is drawn as nothing).</summary>
        public Image GetImage() => Image ?? LargeImage ?? SvgImage?.Render(SvgImageSize.IsEmpty ? new Size(16, 16) : SvgImageSize);
    }

    /// <summary>Serialized image list from a form's resources (kept as a blank list).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        /// <summary>Images by index/name (SetKeyName names an image).</summary>
        public class ImageItems : List<Image>
        {
                readonly Dictionary<int, string> names = new Dictionary<int, string>();
                public void Add(Image image, string name) { Add(image); names[Count - 1] = name; }
                /// <summary>Names an image of the designer's image stream; that art is missing here, so a blank one stands in.</summary>
                public void SetKeyName(int index, string name) { while (Count <= index) Add(new Bitmap(16, 16)); names[index] = name; }
                public int IndexOfKey(string name) { foreach (var kv in names) if (kv.Value == name) return kv.Key; return -1; }
                public Image this[string name] { get { int i = IndexOfKey(name); return i >= 0 && i < Count ? this[i] : null; } }
        }
        public ImageItems Images { get; } = new ImageItems();
        public Image this[int index] => index >= 0 && index < Images.Count ? Images[index] : null;
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => Images.Count;
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string name) => Images.Add(image, name);
        public void InsertImage(Image image, string name, Type resourceType, int index) { Images.Add(image, name); }
        public void Clear() => Images.Clear();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // ---- tooltips ----
    public class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get; set; }
    }
    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
    }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public bool AllowHtmlText { get; set; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer c) { c?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        public void ShowHint(string text) => tip.Show(text, Form.ActiveForm ?? new Form(), Form.ActiveForm?.PointToClient(Control.MousePosition) ?? Point.Empty, 3000);
        public void ShowHint(string text, Point screenPoint) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(screenPoint), 3000); }
        public void ShowHint(string text, string title) => ShowHint(text);
        protected override void Dispose(bool d) { if (d) tip.Dispose(); base.Dispose(d); }
    }
    public class DefaultToolTipController : ToolTipController
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer c) : base(c) { }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Paint helper handed to custom-draw events.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }
        public Pen GetPen(Color c) => new Pen(c);
        public Pen GetPen(Color c, int width) => new Pen(c, width);
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void DrawString(string s, Font f, Brush b, Rectangle r) => Graphics.DrawString(s, f, b, r);
        public void DrawImage(Image i, Rectangle r) => Graphics.DrawImage(i, r);
        public void Dispose() { }
    }

}

namespace DevExpress.Utils.Svg
{
    /// <summary>Svg image from resources; the stand-in keeps the data and draws nothing.</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(System.IO.Stream s) { }
        public double Width { get; set; } = 16;
        public double Height { get; set; } = 16;
        public static SvgImage FromFile(string path) => new SvgImage();
        public static SvgImage FromStream(System.IO.Stream s) => new SvgImage(s);
        public Image Render(Size size) => null;
        public Image Render(object palette) => null;
    }
    public class SvgImageCollection : Component
    {
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer c) { c?.Add(this); }
        public Dictionary<string, SvgImage> Items { get; } = new Dictionary<string, SvgImage>();
        public void Add(string name, SvgImage img) => Items[name] = img;
    }
}

namespace DevExpress.Utils.DPI
{
    public class ScaleHelper
    {
        public static ScaleHelper Default { get; } = new ScaleHelper();
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BehaviorManager() { }
        public BehaviorManager(IContainer c) { c?.Add(this); }
    }
}

namespace DevExpress.Utils.Serializing
{
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializableProperty : Attribute
    {
        public XtraSerializableProperty() { }
        public XtraSerializableProperty(int order) { }
    }
}

namespace DevExpress.Utils.Menu
{
    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    /// <summary>Menu item: shown as a ToolStripMenuItem, Click raised with the item as sender.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public DXMenuItem(string caption, EventHandler click, Image image, DXMenuItemPriority priority) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Keys Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public DXMenuItemPriority Priority { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DXMenuItemCollection Collection { get; internal set; }
        public event EventHandler Click;
        protected internal virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption ?? "", Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (Appearance.Options.UseFont || Appearance.IsFontSet) t.Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            t.Click += (s, e) => OnClick();
            return t;
        }
    }
    public enum DXMenuItemPriority { Normal, High, Low }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { Checked = check; Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected internal override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
        internal override ToolStripItem ToToolStripItem() { var t = (ToolStripMenuItem)base.ToToolStripItem(); t.Checked = Checked; return t; }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>, IEnumerable
    {
        readonly List<DXMenuItem> list = new List<DXMenuItem>();
        public int Count => list.Count;
        public DXMenuItem this[int i] => list[i];
        public DXMenuItem Add(DXMenuItem item) { list.Add(item); item.Collection = this; return item; }
        public void Insert(int index, DXMenuItem item) { list.Insert(index, item); item.Collection = this; }
        public void Remove(DXMenuItem item) => list.Remove(item);
        public void RemoveAt(int i) => list.RemoveAt(i);
        public bool Contains(DXMenuItem item) => list.Contains(item);
        public int IndexOf(DXMenuItem item) => list.IndexOf(item);
        public void Clear() => list.Clear();
        public IEnumerator<DXMenuItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Sub menu; as a popup it shows a real ContextMenuStrip.</summary>
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXSubMenuItem(string caption, EventHandler click) : base(caption, click) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;
        internal override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            BeforePopup?.Invoke(this, EventArgs.Empty);
            DXPopupMenu.Fill(t.DropDownItems, Items);
            return t;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(DPI.ScaleHelper scale) { }
        public MenuViewType MenuViewType { get; set; }
        public bool IsRightToLeft { get; set; }
        public event EventHandler CloseUp;

        internal static void Fill(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (var i in items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.ToToolStripItem());
            }
        }
        /// <summary>Builds the WinForms menu that shows this popup.</summary>
        public ContextMenuStrip CreateContextMenuStrip()
        {
            var m = new ContextMenuStrip { RightToLeft = IsRightToLeft ? RightToLeft.Yes : RightToLeft.Inherit };
            Fill(m.Items, Items);
            m.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return m;
        }
        public void ShowPopup(Control control, Point pt)
        {
            var m = CreateContextMenuStrip();
            if (control != null && control.RightToLeft == RightToLeft.Yes) m.RightToLeft = RightToLeft.Yes;
            if (control == null) m.Show(pt); else m.Show(control, pt);
        }
        public void ShowPopup(Point screenPoint) => CreateContextMenuStrip().Show(screenPoint);
        public void HidePopup() { }
    }
}
