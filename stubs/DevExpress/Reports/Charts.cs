// Stand-in for DevExpress.XtraCharts (+ .Native), written from this project's calls: ChartControl
// keeps its series and points and draws them plainly (bars or lines with value labels).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point, Spline, StackedBar }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values.Select(v => v == null || v is DBNull ? 0d : Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray();
        }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public double Value => Values.Length > 0 ? Values[0] : 0d;
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Action Changed;
        public new void Add(SeriesPoint p) { base.Add(p); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public class Series
    {
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get; set; } = true;
    }

    public class SeriesCollection : List<Series>
    {
        internal Action Changed;
        public new void Add(Series s) { base.Add(s); s.Points.Changed = Changed; Changed?.Invoke(); }
        public new void AddRange(IEnumerable<Series> items) { foreach (var s in items) Add(s); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public class ChartControl : Control, System.ComponentModel.ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection { Changed = Invalidate };
            DoubleBuffered = true;
            BackColor = Color.White;
        }
        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = new RectangleF(40, 24, Math.Max(Width - 60, 10), Math.Max(Height - 60, 10));
            var visible = Series.Where(s => s.Visible && s.Points.Count > 0).ToList();
            using (var axis = new Pen(Color.Gray)) { g.DrawLine(axis, area.Left, area.Bottom, area.Right, area.Bottom); g.DrawLine(axis, area.Left, area.Top, area.Left, area.Bottom); }
            if (visible.Count == 0) return;
            var args = visible.SelectMany(s => s.Points.Select(p => Convert.ToString(p.Argument, CultureInfo.CurrentCulture))).Distinct().ToList();
            double max = Math.Max(visible.SelectMany(s => s.Points).Max(p => p.Value), 1d);
            float slot = area.Width / Math.Max(args.Count, 1);
            Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange };
            using (var font = new Font(Font.FontFamily, 7.5f))
            {
                for (int i = 0; i < args.Count; i++)
                    g.DrawString(args[i], font, Brushes.Black, area.Left + i * slot, area.Bottom + 4);
                for (int si = 0; si < visible.Count; si++)
                {
                    var s = visible[si];
                    var color = palette[si % palette.Length];
                    var pts = new List<PointF>();
                    foreach (var p in s.Points)
                    {
                        int i = args.IndexOf(Convert.ToString(p.Argument, CultureInfo.CurrentCulture));
                        float h = (float)(p.Value / max * area.Height);
                        float x = area.Left + i * slot + slot / 2;
                        // Pie and StackedBar fall to the bar branch and are drawn as side-by-side
                        // bars, and Area and Spline are drawn as straight unfilled lines, unlike
                        // XtraCharts, which draws a pie, stacked bars, a filled area and a curve.
                        if (s.ViewType == ViewType.Line || s.ViewType == ViewType.Spline || s.ViewType == ViewType.Area || s.ViewType == ViewType.Point)
                            pts.Add(new PointF(x, area.Bottom - h));
                        else
                        {
                            float bw = slot * 0.6f / visible.Count;
                            using (var b = new SolidBrush(color)) g.FillRectangle(b, x - slot * 0.3f + si * bw, area.Bottom - h, bw, h);
                        }
                        g.DrawString(p.Value.ToString("N0", CultureInfo.CurrentCulture), font, Brushes.Black, x - 10, area.Bottom - h - 14);
                    }
                    if (pts.Count > 1) using (var pen = new Pen(color, 2f)) g.DrawLines(pen, pts.ToArray());
                    g.DrawString(s.Name ?? "", font, new SolidBrush(color), area.Left + si * 120, 4);
                }
            }
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    // Namespace named in a using line only.
    internal static class NativeNamespace { }
}
