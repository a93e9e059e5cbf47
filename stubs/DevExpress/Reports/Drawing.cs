// Stand-in for DevExpress.Drawing / DevExpress.Drawing.Printing (font, margins, paper kind),
// written from this project's calls.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public enum DXDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Custom }

    /// <summary>Font description as plain data.</summary>
    public class DXFont
    {
        public DXFont(string familyName, float size) : this(familyName, size, DXFontStyle.Regular) { }
        public DXFont(string familyName, float size, DXFontStyle style)
        {
            Name = familyName ?? "Tahoma"; Size = size; Style = style;
        }
        public string Name { get; }
        public string FamilyName => Name;
        public float Size { get; }
        public DXFontStyle Style { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;

        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)(int)f.Style);
        public static implicit operator Font(DXFont f) => f == null ? null : new Font(f.Name, f.Size, (FontStyle)(int)f.Style);
    }

    /// <summary>Page margins in report units.</summary>
    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public DXMargins(int left, int right, int top, int bottom) : this((float)left, right, top, bottom) { }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// Only five kinds exist here, where DevExpress's DXPaperKind lists many more.
    /// </summary>
    public enum DXPaperKind { Custom = 0, Letter = 1, A3 = 8, A4 = 9, A5 = 11 }
}
