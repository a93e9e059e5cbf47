// Part of the DevExpress XtraPrinting stand-in, written from this project's calls: writes a
// report's rendition as a real PDF with PDFsharp 6 (every font maps to DejaVu Sans, or Tahoma/Arial
// on Windows; Arabic is drawn as plain glyphs in logical order, not shaped).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    internal static class PdfWriter
    {
        public static void Write(ReportDocument doc, string path)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var fs = File.Create(path)) Write(doc, fs);
        }

        public static void Write(ReportDocument doc, Stream stream)
        {
            FileFontResolver.Install();
            var pdf = new PdfDocument();
            pdf.Info.Title = doc.Title ?? "";
            foreach (var p in doc.Pages)
            {
                var page = pdf.AddPage();
                page.Width = XUnit.FromPoint(Math.Max(p.Width, 10));
                page.Height = XUnit.FromPoint(Math.Max(p.Height, 10));
                using (var g = XGraphics.FromPdfPage(page))
                    foreach (var b in p.Bands)
                        foreach (var it in b.Items) Draw(g, it);
            }
            if (pdf.PageCount == 0) pdf.AddPage();
            pdf.Save(stream, false);
        }

        static XColor C(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        static void Draw(XGraphics g, RenderedItem it)
        {
            var r = new XRect(it.Bounds.X, it.Bounds.Y, it.Bounds.Width, it.Bounds.Height);
            // Every line item is drawn horizontally through the middle of its bounds, whereas
            // DevExpress's XRLine can also run vertically or slanted.
            if (it.IsLine)
            {
                var pen = new XPen(C(it.ForeColor), Math.Max(0.5, it.BorderWidth * 0.5));
                double y = r.Y + r.Height / 2;
                g.DrawLine(pen, r.X, y, r.Right, y);
                return;
            }
            if (it.BackColor.A > 0 && r.Width > 0 && r.Height > 0) g.DrawRectangle(new XSolidBrush(C(it.BackColor)), r);
            if (it.Image != null) DrawImage(g, it.Image, r);
            if (!string.IsNullOrEmpty(it.Text)) DrawText(g, it, r);
            if (it.Borders != BorderSide.None)
            {
                var pen = new XPen(C(it.BorderColor), Math.Max(0.25, it.BorderWidth * 0.5));
                if ((it.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((it.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((it.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((it.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        static void DrawImage(XGraphics g, Image img, XRect r)
        {
            try
            {
                var ms = new MemoryStream();
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Position = 0;
                var x = XImage.FromStream(ms);
                double s = Math.Min(r.Width / x.PointWidth, r.Height / x.PointHeight);
                double w = x.PointWidth * s, h = x.PointHeight * s;
                g.DrawImage(x, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
            }
            catch (Exception) { /* an image the platform cannot encode is left out */ }
        }

        static void DrawText(XGraphics g, RenderedItem it, XRect r)
        {
            var style = (it.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (it.Italic ? XFontStyleEx.Italic : 0);
            var font = new XFont(it.FontName ?? "Tahoma", Math.Max(it.FontSize, 1), style);
            string family = it.FontName ?? "Tahoma";
            var brush = new XSolidBrush(C(it.ForeColor.A == 0 ? Color.Black : it.ForeColor));
            var inner = new XRect(r.X + 2, r.Y, Math.Max(r.Width - 4, 1), r.Height);
            var lines = Wrap(g, it.Text, font, inner.Width, it.WordWrap);
            // the substitute font is wider than the designed one: shrink (to 60 %) until the text fits
            for (double size = font.Size * 0.9; size >= it.FontSize * 0.6 && (lines.Count * font.GetHeight() > inner.Height || lines.Any(l => g.MeasureString(l, font).Width > inner.Width)); size *= 0.9)
            {
                font = new XFont(family, size, style);
                lines = Wrap(g, it.Text, font, inner.Width, it.WordWrap);
            }
            double lh = font.GetHeight();
            double total = lh * lines.Count;
            string a = it.Alignment.ToString();
            double y = a.StartsWith("Top") || total > inner.Height ? inner.Y : a.StartsWith("Bottom") ? inner.Bottom - total : inner.Y + (inner.Height - total) / 2;
            var fmt = new XStringFormat { LineAlignment = XLineAlignment.Near };
            fmt.Alignment = a.EndsWith("Left") ? XStringAlignment.Near : a.EndsWith("Right") ? XStringAlignment.Far : XStringAlignment.Center;
            foreach (var line in lines)
            {
                g.DrawString(line, font, brush, new XRect(inner.X, y, inner.Width, lh), fmt);
                y += lh;
            }
        }

        static List<string> Wrap(XGraphics g, string text, XFont font, double width, bool wrap)
        {
            var result = new List<string>();
            foreach (var para in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!wrap || g.MeasureString(para, font).Width <= width) { result.Add(para); continue; }
                string cur = "";
                foreach (var word in para.Split(' '))
                {
                    var next = cur.Length == 0 ? word : cur + " " + word;
                    if (cur.Length > 0 && g.MeasureString(next, font).Width > width) { result.Add(cur); cur = word; }
                    else cur = next;
                }
                result.Add(cur);
            }
            return result;
        }
    }

    /// <summary>Maps every requested family to one regular and one bold font file found on the machine.</summary>
    internal sealed class FileFontResolver : IFontResolver
    {
        static readonly string[] Regular = {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "/usr/share/fonts/TTF/DejaVuSans.ttf",
            @"C:\Windows\Fonts\tahoma.ttf", @"C:\Windows\Fonts\arial.ttf" };
        static readonly string[] Bold = {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", "/usr/share/fonts/TTF/DejaVuSans-Bold.ttf",
            @"C:\Windows\Fonts\tahomabd.ttf", @"C:\Windows\Fonts\arialbd.ttf" };
        static bool _installed;
        string _regular, _bold;

        public static void Install()
        {
            if (_installed) return;
            lock (Regular)
            {
                if (_installed) return;
                var r = new FileFontResolver { _regular = Regular.FirstOrDefault(File.Exists) };
                r._bold = Bold.FirstOrDefault(File.Exists) ?? r._regular;
                if (r._regular != null && GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = r;
                _installed = true;
            }
        }

        /// <summary>
        /// Every family maps to the same two faces. Italic has no font file of its own, so PDFsharp
        /// simulates it by slanting the regular or bold face.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) =>
            new FontResolverInfo(bold ? "standin-bold" : "standin-regular", false, italic);

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName == "standin-bold" ? _bold : _regular);
    }
}
