// Part of the DevExpress XtraReports stand-in, written from this project's calls: computes a
// report's rendition (pages of printed bands, each a list of positioned items with their text)
// from the report's own bands, controls, expression bindings, parameters and data rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One printed element, positioned in points on its page.</summary>
    public sealed class RenderedItem
    {
        public string Name;
        public RectangleF Bounds;
        public string Text;
        public string FontName;
        public float FontSize;
        public bool Bold, Italic;
        public Color ForeColor, BackColor, BorderColor;
        public BorderSide Borders;
        public float BorderWidth;
        public TextAlignment Alignment;
        public bool RightToLeft, WordWrap;
        public Image Image;
        public bool IsLine;
        internal XRPageInfo PageInfo;
    }

    /// <summary>One printed instance of a band.</summary>
    public sealed class RenderedBand
    {
        public string Kind;
        public float Top, Height;
        public List<RenderedItem> Items = new List<RenderedItem>();
        /// <summary>"[Kind] text | text …" (items with text only, in control order).</summary>
        public string ToLine()
        {
            var texts = Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text.Replace("\r", " ").Replace("\n", " "));
            return "[" + Kind + "] " + string.Join(" | ", texts);
        }
    }

    public sealed class ReportPage
    {
        public int Number;
        public float Width, Height;
        public List<RenderedBand> Bands = new List<RenderedBand>();
    }

    /// <summary>The rendition of a report (page sizes in points).</summary>
    public sealed class ReportDocument
    {
        public string Title;
        public List<ReportPage> Pages = new List<ReportPage>();
        public List<string> ToLines()
        {
            var lines = new List<string>();
            foreach (var p in Pages)
                foreach (var b in p.Bands)
                    if (b.Items.Any(i => !string.IsNullOrEmpty(i.Text))) lines.Add(b.ToLine());
            return lines;
        }
    }

    internal sealed class ReportRenderer : IExprContext
    {
        readonly XtraReport R;
        ReportDataContext D;
        readonly ReportDocument _doc = new ReportDocument();
        ReportPage _page;
        float _y, _pt;                     // cursor (report units), points per unit
        float _contentTop, _contentBottom, _contentWidth, _footerH;
        bool _mirror;

        // evaluation state
        object _row; int _rowIndex = -1;
        Band _band; XRControl _ctl;
        int _groupStart, _groupEnd;        // current innermost group [start, end)
        int _printedRows;                  // rows printed so far
        readonly List<object> _pageRows = new List<object>();

        public ReportRenderer(XtraReport report) { R = report; }

        public ReportDocument Render()
        {
            _doc.Title = R.DisplayName ?? R.Name ?? R.GetType().Name;
            _pt = 72f / (R.Dpi > 0 ? R.Dpi : 100f);
            var m = R.Margins;
            _contentTop = m.Top;
            _contentBottom = R.PageHeightF - m.Bottom;
            _contentWidth = R.PageWidthF - m.Left - m.Right;
            _mirror = R.RightToLeftLayout == RightToLeftLayout.Yes && R.RightToLeft == RightToLeft.Yes;
            var pageFooter = Visible<PageFooterBand>();
            _footerH = pageFooter?.HeightF ?? 0f;
            try
            {
                if (R.RaiseBeforePrint()) { NewPage(); FinishPage(); return _doc; }
                D = ReportDataContext.Load(R);
                R.CurrentData = D;
                var rows = D.Rows;
                if (R.DataSource == null && rows.Count == 0) rows.Add(null);

                // groups: outer first (in band order); footers pair with headers by position
                var headers = R.Bands.OfType<GroupHeaderBand>().ToList();
                var footers = R.Bands.OfType<GroupFooterBand>().ToList();
                if (headers.Count > 0 && R.DataSource != null) rows = D.Rows = SortByGroups(rows, headers);

                _row = rows.FirstOrDefault(); _rowIndex = rows.Count > 0 ? 0 : -1;
                _groupStart = 0; _groupEnd = rows.Count;
                NewPage(false);                       // the report header comes before the first page header
                Flow(Visible<ReportHeaderBand>(), rows);
                PageHeader();

                var detail = Visible<DetailBand>();
                string[] prevKeys = null;
                for (int i = 0; i < rows.Count; i++)
                {
                    var keys = headers.Select(h => Key(rows[i], h)).ToArray();
                    int changed = 0;
                    if (prevKeys != null) while (changed < keys.Length && keys[changed] == prevKeys[changed]) changed++;
                    if (prevKeys != null && changed < keys.Length)
                        for (int l = keys.Length - 1; l >= changed; l--) EmitGroupFooter(headers[l], footers, rows, i - 1, prevKeys, l);
                    for (int l = changed; l < keys.Length && (prevKeys == null || changed < keys.Length); l++)
                    {
                        SetGroup(rows, i, keys, headers, l);
                        _row = rows[i]; _rowIndex = i;
                        Flow(headers[l], rows);
                    }
                    prevKeys = keys;
                    if (headers.Count > 0) SetGroup(rows, i, keys, headers, headers.Count - 1);
                    _row = rows[i]; _rowIndex = i;
                    _printedRows = i + 1;
                    Flow(detail, rows);
                }
                if (prevKeys != null)
                    for (int l = headers.Count - 1; l >= 0; l--) EmitGroupFooter(headers[l], footers, rows, rows.Count - 1, prevKeys, l);

                _groupStart = 0; _groupEnd = rows.Count; _printedRows = rows.Count;
                Flow(Visible<ReportFooterBand>(), rows);
                FinishPage();
                ResolvePageInfo();
            }
            finally
            {
                R.CurrentRow = null; R.CurrentData = null;
            }
            return _doc;
        }

        T Visible<T>() where T : Band => R.Bands.OfType<T>().FirstOrDefault(b => b.Visible);

        string Key(object row, GroupHeaderBand h) =>
            string.Join("\u0001", h.GroupFields.Select(f => Convert.ToString(D.GetValue(row, f.FieldName), CultureInfo.InvariantCulture)));

        List<object> SortByGroups(List<object> rows, List<GroupHeaderBand> headers)
        {
            var fields = headers.SelectMany(h => h.GroupFields).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            var idx = Enumerable.Range(0, rows.Count).ToList();
            idx.Sort((a, b) =>
            {
                foreach (var f in fields)
                {
                    int c = ReportExpression.Compare(D.GetValue(rows[a], f.FieldName), D.GetValue(rows[b], f.FieldName));
                    if (c != 0) return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            return idx.Select(i => rows[i]).ToList();
        }

        void SetGroup(List<object> rows, int i, string[] keys, List<GroupHeaderBand> headers, int level)
        {
            int s = i, e = i + 1;
            bool Same(int j) { for (int l = 0; l <= level; l++) if (Key(rows[j], headers[l]) != keys[l]) return false; return true; }
            while (s > 0 && Same(s - 1)) s--;
            while (e < rows.Count && Same(e)) e++;
            _groupStart = s; _groupEnd = e;
        }

        void EmitGroupFooter(GroupHeaderBand header, List<GroupFooterBand> footers, List<object> rows, int lastRow, string[] keys, int level)
        {
            var hs = R.Bands.OfType<GroupHeaderBand>().ToList();
            int fi = footers.Count - hs.Count + level;     // innermost footer pairs with innermost header
            var f = fi >= 0 && fi < footers.Count ? footers[fi] : null;
            if (f == null || !f.Visible) return;
            SetGroup(rows, lastRow, keys, hs, level);
            _row = rows[lastRow]; _rowIndex = lastRow;
            Flow(f, rows);
        }

        // ---------------- pages ----------------

        void NewPage(bool withPageHeader = true)
        {
            _page = new ReportPage { Number = _doc.Pages.Count + 1, Width = R.PageWidthF * _pt, Height = R.PageHeightF * _pt };
            _doc.Pages.Add(_page);
            _pageRows.Clear();
            var top = Visible<TopMarginBand>();
            if (top != null) Place(top, 0f);
            _y = _contentTop;
            if (withPageHeader) PageHeader();
        }

        void PageHeader()
        {
            var ph = Visible<PageHeaderBand>();
            if (ph != null && Place(ph, _y)) _y += ph.HeightF;
        }

        void FinishPage()
        {
            float bottom = R.RollPaper ? _y : _contentBottom - _footerH;
            var pf = Visible<PageFooterBand>();
            if (pf != null) Place(pf, bottom);
            if (R.RollPaper) _page.Height = (bottom + _footerH + R.Margins.Bottom) * _pt;
            var bm = Visible<BottomMarginBand>();
            if (bm != null) Place(bm, _page.Height / _pt - R.Margins.Bottom);
        }

        void Flow(Band band, List<object> rows)
        {
            if (band == null || !band.Visible) return;
            // The band's height is always its designed HeightF in this stub, so labels never grow
            // to fit longer text, unlike XtraReports, where a CanGrow control and its band grow.
            float h = band.HeightF;
            if (!R.RollPaper && _y + h > _contentBottom - _footerH && _page.Bands.Any(b => b.Kind == KindOf(band) || IsFlow(b.Kind)))
            {
                FinishPage(); NewPage();
            }
            if (Place(band, _y)) _y += h;
        }

        static bool IsFlow(string kind) => kind != "TopMargin" && kind != "PageHeader" && kind != "PageFooter" && kind != "BottomMargin";

        static string KindOf(Band b)
        {
            var n = b.GetType().Name;
            return n.EndsWith("Band") ? n.Substring(0, n.Length - 4) : n;
        }

        /// <summary>Evaluates one band instance and puts it on the page at y (report units).</summary>
        bool Place(Band band, float y)
        {
            _band = band; _ctl = band;
            R.CurrentRow = _row;
            if (band is DetailBand && _rowIndex >= 0) _pageRows.Add(_row);
            if (band.RaiseBeforePrint() || !band.Visible) return false;
            var rb = new RenderedBand { Kind = KindOf(band), Top = y * _pt, Height = band.HeightF * _pt };
            foreach (var c in band.Controls) Emit(c, R.Margins.Left, y, _contentWidth, rb.Items);
            _page.Bands.Add(rb);
            return true;
        }

        // ---------------- controls ----------------

        void Emit(XRControl c, float ox, float oy, float parentWidth, List<RenderedItem> items)
        {
            if (!Evaluate(c)) return;
            float x = c.LocationFloat.X, w = c.WidthF;
            if (_mirror) x = parentWidth - x - w;
            float ax = ox + x, ay = oy + c.LocationFloat.Y;
            switch (c)
            {
                case XRTable t:
                    EmitTable(t, ax, ay, items);
                    return;
                case XRPanel p:
                    items.Add(Item(c, ax, ay, w, c.HeightF, null));
                    foreach (var child in p.Controls) Emit(child, ax, ay, w, items);
                    return;
                case XRLine l:
                    { var it = Item(c, ax, ay, w, c.HeightF, null); it.IsLine = true; it.BorderWidth = l.LineWidth; items.Add(it); }
                    return;
                case XRPictureBox pb:
                    { var it = Item(c, ax, ay, w, c.HeightF, null); it.Image = pb.Image; items.Add(it); }
                    return;
                default:
                    { var it = Item(c, ax, ay, w, c.HeightF, c.Text); it.PageInfo = c as XRPageInfo; items.Add(it); }
                    foreach (var child in c.Controls) Emit(child, ax, ay, w, items);
                    return;
            }
        }

        void EmitTable(XRTable t, float ax, float ay, List<RenderedItem> items)
        {
            var rows = t.Rows.Cast<XRTableRow>().ToList();
            double totalW = rows.Sum(r => r.Weight <= 0 ? 1 : r.Weight);
            float ry = ay;
            foreach (var row in rows)
            {
                float rh = (float)(t.HeightF * ((row.Weight <= 0 ? 1 : row.Weight) / (totalW <= 0 ? 1 : totalW)));
                if (Evaluate(row))
                {
                    var cells = row.Cells.Cast<XRTableCell>().ToList();
                    double cw = cells.Sum(cl => cl.Weight <= 0 ? 1 : cl.Weight);
                    bool rtl = row.RightToLeft == RightToLeft.Yes;
                    float cx = rtl ? ax + t.WidthF : ax;
                    foreach (var cell in cells)
                    {
                        float w = (float)(t.WidthF * ((cell.Weight <= 0 ? 1 : cell.Weight) / (cw <= 0 ? 1 : cw)));
                        float x = rtl ? cx - w : cx;
                        cx = rtl ? cx - w : cx + w;
                        if (!Evaluate(cell)) continue;
                        // Only the cell's own text is emitted in this stub, so controls placed
                        // inside a cell never print, unlike XtraReports, which also prints a
                        // cell's child controls.
                        items.Add(Item(cell, x, ry, w, rh, cell.Text));
                    }
                }
                ry += rh;
            }
        }

        RenderedItem Item(XRControl c, float x, float y, float w, float h, string text)
        {
            var f = c.Font;
            var align = c.TextAlignment;
            bool rtl = c.RightToLeft == RightToLeft.Yes;
            return new RenderedItem
            {
                Name = c.Name,
                Bounds = new RectangleF(x * _pt, y * _pt, w * _pt, h * _pt),
                Text = text,
                FontName = f?.Name, FontSize = f?.Size ?? 9f, Bold = f?.Bold ?? false, Italic = f?.Italic ?? false,
                ForeColor = c.ForeColor, BackColor = c.BackColor, BorderColor = c.BorderColor,
                Borders = c.Borders, BorderWidth = c.BorderWidth,
                Alignment = rtl ? Mirror(align) : align, RightToLeft = rtl,
                WordWrap = true,
            };
        }

        static TextAlignment Mirror(TextAlignment a)
        {
            switch (a)
            {
                case TextAlignment.TopLeft: return TextAlignment.TopRight;
                case TextAlignment.TopRight: return TextAlignment.TopLeft;
                case TextAlignment.MiddleLeft: return TextAlignment.MiddleRight;
                case TextAlignment.MiddleRight: return TextAlignment.MiddleLeft;
                case TextAlignment.BottomLeft: return TextAlignment.BottomRight;
                case TextAlignment.BottomRight: return TextAlignment.BottomLeft;
                default: return a;
            }
        }

        /// <summary>Applies expression bindings and summaries, raises BeforePrint; false when not printed.</summary>
        bool Evaluate(XRControl c)
        {
            _ctl = c;
            R.CurrentRow = _row;
            bool textBound = false;
            foreach (var db in c.DataBindings)
            {
                var v = D?.GetValue(_row, db.DataMember);
                if (db.PropertyName == "Text")
                {
                    textBound = true;
                    c.Text = string.IsNullOrEmpty(db.FormatString) || v == null || v is DBNull ? Format(c, v) : string.Format(CultureInfo.CurrentCulture, db.FormatString, v);
                }
                else Apply(c, db.PropertyName, v);
            }
            foreach (var b in c.ExpressionBindings)
            {
                if (string.IsNullOrWhiteSpace(b.Expression)) continue;
                object v;
                try { v = ReportExpression.Evaluate(b.Expression, this); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { v = null; }
                textBound |= Apply(c, b.PropertyName, v);
            }
            // RecordNumber is the only summary function computed without an expression in this
            // stub. A label whose Summary.Func is Sum, Avg or another function, and whose text
            // comes from a data binding, shows the current row's value, whereas XtraReports shows
            // the summary over the Running range.
            if (!textBound && c is XRLabel l && l.Summary != null && l.Summary.Func == SummaryFunc.RecordNumber && !(c is XRPageInfo))
                c.Text = Format(c, Aggregate("recordnumber", null));
            _ctl = c;
            if (c.RaiseBeforePrint()) return false;
            return c.Visible;
        }

        bool Apply(XRControl c, string prop, object v)
        {
            switch (prop)
            {
                case "Text": c.Text = Format(c, v); return true;
                case "ForeColor": { var col = ToColor(v); if (col.HasValue) c.ForeColor = col.Value; return false; }
                case "BackColor": { var col = ToColor(v); if (col.HasValue) c.BackColor = col.Value; return false; }
                case "BorderColor": { var col = ToColor(v); if (col.HasValue) c.BorderColor = col.Value; return false; }
                case "Visible": c.Visible = ReportExpression.IsTrue(v); return false;
                case "ImageSource":
                case "Image":
                    if (c is XRPictureBox pb) pb.Image = ToImage(v) ?? pb.Image;
                    return false;
            }
            return false;
        }

        static Color? ToColor(object v)
        {
            if (v is Color c) return c;
            var s = v as string;
            if (string.IsNullOrWhiteSpace(s)) return null;
            try { return ColorTranslator.FromHtml(s.Trim()); } catch { return null; }
        }

        static Image ToImage(object v)
        {
            try
            {
                if (v is Image img) return img;
                if (v is byte[] bytes && bytes.Length > 0) return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException) { }
            return null;
        }

        internal static string Format(XRControl c, object v)
        {
            if (v == null || v is DBNull) return "";
            var fmt = c.TextFormatString;
            if (!string.IsNullOrEmpty(fmt))
            {
                try { return string.Format(CultureInfo.CurrentCulture, fmt, v); } catch (FormatException) { }
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        void ResolvePageInfo()
        {
            int total = _doc.Pages.Count;
            foreach (var p in _doc.Pages)
                foreach (var b in p.Bands)
                    foreach (var it in b.Items.Where(i => i.PageInfo != null))
                    {
                        var pi = it.PageInfo;
                        string fmt = pi.TextFormatString;
                        int n = p.Number;
                        // PageInfo values other than these five leave the item's text as the
                        // control's own text in this stub, whereas XtraReports also fills in kinds
                        // such as Roman page numbers and a GUID.
                        switch (pi.PageInfo)
                        {
                            case PageInfo.Number: it.Text = string.Format(fmt ?? "{0}", n); break;
                            case PageInfo.NumberOfTotal: it.Text = string.Format(fmt ?? "{0} / {1}", n, total); break;
                            case PageInfo.Total: it.Text = string.Format(fmt ?? "{0}", total); break;
                            case PageInfo.DateTime: it.Text = string.Format(CultureInfo.CurrentCulture, fmt ?? "{0}", DateTime.Now); break;
                            case PageInfo.UserName: it.Text = string.Format(fmt ?? "{0}", Environment.UserName); break;
                        }
                    }
        }

        // ---------------- IExprContext ----------------

        public object Field(string name) => D?.GetValue(_row, name);

        public object Param(string name) => R.Parameters[name]?.Value;

        public object Aggregate(string func, ExprNode arg)
        {
            var rows = D?.Rows ?? new List<object>();
            var running = (_ctl as XRLabel)?.Summary?.Running ?? SummaryRunning.None;
            IEnumerable<object> range;
            bool detail = _band is DetailBand;
            bool group = _band is GroupHeaderBand || _band is GroupFooterBand;
            switch (running)
            {
                case SummaryRunning.Page: range = _pageRows.ToList(); break;
                case SummaryRunning.Group:
                    range = detail ? rows.Skip(_groupStart).Take(_rowIndex - _groupStart + 1)
                        : group ? rows.Skip(_groupStart).Take(_groupEnd - _groupStart) : rows; break;
                case SummaryRunning.Report:
                    range = detail ? rows.Take(_rowIndex + 1) : group ? rows.Take(_groupEnd)
                        : _band is PageHeaderBand || _band is PageFooterBand ? rows.Take(_printedRows) : rows; break;
                default:
                    range = detail ? new[] { _row } : group ? rows.Skip(_groupStart).Take(_groupEnd - _groupStart)
                        : _band is PageHeaderBand || _band is PageFooterBand ? _pageRows.ToList() : rows; break;
            }
            var list = range.ToList();
            if (func == "recordnumber") return list.Count;
            if (func == "count" && arg == null) return list.Count;

            object saved = _row;
            var values = new List<object>();
            try
            {
                foreach (var r in list)
                {
                    _row = r;
                    var v = arg?.Eval(this);
                    if (v != null && !(v is DBNull)) values.Add(v);
                }
            }
            finally { _row = saved; }

            // Only count, sum, avg, min and max give a value in this stub. Any other aggregate,
            // such as a median or a variance, falls through to null, whereas the XtraReports
            // expression language computes those too.
            switch (func)
            {
                case "count": return values.Count;
                case "sum": case "runningsum": return values.Sum(v => ReportExpression.TryNum(v, out var d) ? d : 0m);
                case "avg":
                    var nums = values.Select(v => ReportExpression.TryNum(v, out var d) ? (decimal?)d : null).Where(d => d.HasValue).ToList();
                    return nums.Count == 0 ? (object)null : nums.Average(d => d.Value);
                case "min": return values.Count == 0 ? null : values.Aggregate((a, b) => ReportExpression.Compare(a, b) <= 0 ? a : b);
                case "max": return values.Count == 0 ? null : values.Aggregate((a, b) => ReportExpression.Compare(a, b) >= 0 ? a : b);
            }
            return null;
        }
    }
}
