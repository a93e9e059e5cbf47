// Stand-in for DevExpress.XtraRichEdit (+ .API.Native, .Layout), written from this project's
// calls: RichEditControl is a RichTextBox text host; Document appends text and colours ranges.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }
    public enum DocumentLayoutUnit { Document, Twip, Pixel }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public class DocumentSaveOptions { public DocumentFormat CurrentFormat { get; set; } }
    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
    public class DocumentCapabilitiesOptions { public DocumentCapability ParagraphFormatting { get; set; } }

    public class RichEditControlOptions
    {
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
        public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
    }

    public class RichEditAppearance { public DevExpress.Utils.AppearanceObject Text { get; } = new DevExpress.Utils.AppearanceObject(); }

    public class SimpleView
    {
        readonly RichEditControl _owner;
        internal SimpleView(RichEditControl owner) { _owner = owner; }
        public Color BackColor { get => _owner.BackColor; set => _owner.BackColor = value; }
        /// <summary>
        /// Padding is only stored in this stub and never reaches the text box, unlike DevExpress,
        /// where it sets the space around the text in the simple view.
        /// </summary>
        public DevExpress.Portable.PortablePadding Padding { get; set; }
    }

    public class RichEditViews
    {
        internal RichEditViews(RichEditControl owner) { SimpleView = new SimpleView(owner); }
        public SimpleView SimpleView { get; }
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Document = new DevExpress.XtraRichEdit.API.Native.Document(this);
            Views = new RichEditViews(this);
        }
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditViews Views { get; }
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }

        DevExpress.XtraEditors.Controls.BorderStyles _border;
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => _border;
            set { _border = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }
}

namespace DevExpress.XtraRichEdit.Layout
{
    // Namespace named in a using line only.
    internal static class LayoutNamespace { }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        readonly int _pos;
        internal DocumentPosition(int pos) { _pos = pos; }
        public int ToInt() => _pos;
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length { get; }
    }

    public class CharacterProperties
    {
        internal DocumentRange Range;
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Bold { get; set; }
    }

    /// <summary>The control's text as a document.</summary>
    public class Document
    {
        readonly RichEditControl _box;
        internal Document(RichEditControl box) { _box = box; }

        public string Text { get => _box.Text; set => _box.Text = value ?? ""; }
        public DocumentRange Range => new DocumentRange(0, _box.TextLength);
        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties();

        public DocumentRange AppendText(string text)
        {
            int start = _box.TextLength;
            _box.AppendText(text ?? "");
            var r = new DocumentRange(start, _box.TextLength - start);
            Apply(DefaultCharacterProperties, r);
            return r;
        }

        public DocumentRange CreateRange(int start, int length) => new DocumentRange(Math.Max(0, start), Math.Max(0, length));

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so every append and colour change
        /// reaches the RichTextBox at once, unlike DevExpress, which holds back redrawing until
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties { Range = range };
        public void EndUpdateCharacters(CharacterProperties props) => Apply(props, props.Range);

        void Apply(CharacterProperties p, DocumentRange r)
        {
            if (r == null || r.Length == 0) return;
            _box.Select(r.Start.ToInt(), r.Length);
            if (p.ForeColor.HasValue) _box.SelectionColor = p.ForeColor.Value;
            if (p.FontName != null || p.FontSize.HasValue || p.Bold.HasValue)
            {
                var f = _box.SelectionFont ?? _box.Font;
                try
                {
                    _box.SelectionFont = new Font(p.FontName ?? f.Name, p.FontSize ?? f.Size,
                        p.Bold == true ? FontStyle.Bold : p.Bold == false ? FontStyle.Regular : f.Style);
                }
                catch (ArgumentException) { }
            }
            // Formatting a range moves the caret to the end of the text in this stub, unlike the
            // DevExpress API, whose character updates leave the user's selection unchanged.
            _box.Select(_box.TextLength, 0);
        }
    }
}
