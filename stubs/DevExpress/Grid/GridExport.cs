// Stand-in for the DevExpress grid's export and printing (not to be had here), written from this
// project's calls: xlsx (a plain SpreadsheetML package), csv, pdf (PDFsharp) and a plain print preview.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        static void Prepare(string path)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        }

        public static void ToCsv(BaseView view, string path)
        {
            view.ExportRows(out var h, out _, out var t);
            Prepare(path);
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", h.Select(Csv)));
            foreach (var r in t) sb.AppendLine(string.Join(",", r.Select(Csv)));
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }
        static string Csv(string s) => s == null ? "" : (s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);


        /// <summary>One worksheet: a header row, then numbers as numbers and everything else as its display text.</summary>
        public static void ToXlsx(BaseView view, string path)
        {
            view.ExportRows(out var h, out var v, out var t);
            Prepare(path);
            // Every sheet is marked right to left whatever the view's RightToLeft is, and it
            // carries no styles, column widths or number formats. DevExpress's xlsx export follows
            // the grid's direction and keeps its formatting.
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetViews><sheetView workbookViewId=\"0\" rightToLeft=\"1\"/></sheetViews><sheetData>");
            void Row(int n, IList<object> vals, IList<string> texts)
            {
                sheet.Append("<row r=\"").Append(n).Append("\">");
                for (int i = 0; i < texts.Count; i++)
                {
                    string cell = ColName(i) + n;
                    object val = vals?[i];
                    if (val != null && IsNumber(val))
                        sheet.Append("<c r=\"").Append(cell).Append("\"><v>").Append(Convert.ToDecimal(val).ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(cell).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(texts[i] ?? "")).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            Row(1, null, h);
            for (int r = 0; r < t.Count; r++) Row(r + 2, v[r], t[r]);
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                void Put(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml); }
                Put("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Put("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Put("xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;
        static string ColName(int i) { string s = ""; i++; while (i > 0) { int m = (i - 1) % 26; s = (char)('A' + m) + s; i = (i - 1) / 26; } return s; }

        /// <summary>A PDF table: landscape A4 pages, header repeated on each page.</summary>
        public static void ToPdf(BaseView view, string path)
        {
            view.ExportRows(out var h, out _, out var t);
            Prepare(path);
            DevExpress.XtraReports.UI.FileFontResolver.Install();
            var pdf = new PdfDocument();
            var font = new XFont("Tahoma", 8, XFontStyleEx.Regular);
            var bold = new XFont("Tahoma", 8, XFontStyleEx.Bold);
            double margin = 30, rowH = 16;
            PdfPage page = null; XGraphics g = null; double y = 0, width = 0;
            double colW = 0;
            void NewPage()
            {
                g?.Dispose();
                page = pdf.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Landscape;
                g = XGraphics.FromPdfPage(page);
                width = page.Width.Point - 2 * margin;
                // Every column gets the same width here, so text is cut one character at a time to
                // fit. DevExpress prints columns in proportion to their widths in the view.
                colW = h.Count == 0 ? width : width / h.Count;
                y = margin;
                DrawRow(h, bold, XBrushes.LightGray);
            }
            void DrawRow(IList<string> cells, XFont f, XBrush back)
            {
                for (int i = 0; i < cells.Count; i++)
                {
                    // right to left: the first column stands at the right edge
                    var r = new XRect(margin + width - (i + 1) * colW, y, colW, rowH);
                    if (back != null) g.DrawRectangle(back, r);
                    g.DrawRectangle(XPens.Gray, r);
                    var s = cells[i] ?? "";
                    while (s.Length > 1 && g.MeasureString(s, f).Width > colW - 4) s = s.Substring(0, s.Length - 1);
                    g.DrawString(s, f, XBrushes.Black, new XRect(r.X + 2, r.Y, r.Width - 4, r.Height), XStringFormats.Center);
                }
                y += rowH;
            }
            NewPage();
            foreach (var r in t)
            {
                if (y + rowH > page.Height.Point - margin) NewPage();
                DrawRow(r, font, null);
            }
            g?.Dispose();
            pdf.Save(path);
        }

        static PrintDocument CreateDocument(BaseView view)
        {
            view.ExportRows(out var h, out _, out var t);
            var doc = new PrintDocument { DocumentName = view.Name };
            doc.DefaultPageSettings.Landscape = true;
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var font = new Font("Tahoma", 8f);
                var bounds = e.MarginBounds;
                float colW = h.Count == 0 ? bounds.Width : (float)bounds.Width / h.Count, rowH = font.GetHeight(e.Graphics) + 6, y = bounds.Top;
                var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                void Row(IList<string> cells, Brush back)
                {
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var r = new RectangleF(bounds.Right - (i + 1) * colW, y, colW, rowH);
                        if (back != null) e.Graphics.FillRectangle(back, r);
                        e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                        e.Graphics.DrawString(cells[i] ?? "", font, Brushes.Black, r, sf);
                    }
                    y += rowH;
                }
                // Only the header and the data rows are printed, with no footer, group rows or
                // cell appearances. DevExpress's grid printing also prints a shown footer when
                // OptionsPrint.PrintFooter is true.
                Row(h, Brushes.LightGray);
                while (next < t.Count && y + rowH <= bounds.Bottom) Row(t[next++], null);
                e.HasMorePages = next < t.Count;
            };
            return doc;
        }

        public static void ShowPreview(BaseView view)
        {
            using (var dlg = new PrintPreviewDialog { Document = CreateDocument(view), Width = 1000, Height = 700 })
                dlg.ShowDialog();
        }

        public static void Print(BaseView view) => CreateDocument(view).Print();

        public static void PrintDialog(BaseView view)
        {
            using (var dlg = new PrintDialog { Document = CreateDocument(view), UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) dlg.Document.Print();
        }
    }
}
