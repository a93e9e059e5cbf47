// Stand-in for LiveCharts.WinForms.CartesianChart, written from this project's calls: draws its
// line series plainly (GDI+), X by index (or ObservablePoint.X), with the axes' labels,
// formatter and min/max.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Defaults;
using LiveCharts.Wpf;

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        private static readonly Color[] Palette =
            { Color.FromArgb(239, 68, 68), Color.FromArgb(33, 150, 243), Color.FromArgb(76, 175, 80), Color.FromArgb(255, 152, 0) };

        private SeriesCollection series;
        private AxesCollection axisX, axisY;

        public CartesianChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            Series = new SeriesCollection();
            AxisX = new AxesCollection();
            AxisY = new AxesCollection();
        }

        public SeriesCollection Series { get => series; set => series = Watch(series, value); }
        public AxesCollection AxisX { get => axisX; set => axisX = Watch(axisX, value); }
        public AxesCollection AxisY { get => axisY; set => axisY = Watch(axisY, value); }

        /// <summary>
        /// Only adding, removing or replacing whole series or axes triggers a redraw here. Editing
        /// the values inside a series does not. LiveCharts redraws when a series' values change.
        /// </summary>
        private T Watch<T>(T old, T now) where T : class, INotifyCollectionChanged
        {
            if (old != null) old.CollectionChanged -= OnChanged;
            if (now != null) now.CollectionChanged += OnChanged;
            Invalidate();
            return now;
        }

        private void OnChanged(object sender, NotifyCollectionChangedEventArgs e) => Invalidate();

        private static List<PointF> Points(ISeriesView s)
        {
            var list = new List<PointF>();
            if (s?.Values == null) return list;
            int i = 0;
            foreach (var v in s.Values)
            {
                if (v is ObservablePoint p) list.Add(new PointF((float)p.X, (float)p.Y));
                else if (v != null) list.Add(new PointF(i, (float)Convert.ToDouble(v)));
                i++;
            }
            return list;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var all = (series ?? new SeriesCollection()).Select(Points).ToList();
            var pts = all.SelectMany(p => p).ToList();
            if (pts.Count == 0) return;

            // Only the first axis of each collection sets the scale and labels. Every series is
            // drawn against it, unlike LiveCharts, which maps each series to the axis it selects.
            var ax = axisX?.FirstOrDefault();
            var ay = axisY?.FirstOrDefault();
            double x0 = ax != null && !double.IsNaN(ax.MinValue) ? ax.MinValue : pts.Min(p => p.X);
            double x1 = ax != null && !double.IsNaN(ax.MaxValue) ? ax.MaxValue : pts.Max(p => p.X);
            double y0 = ay != null && !double.IsNaN(ay.MinValue) ? ay.MinValue : Math.Min(0, pts.Min(p => p.Y));
            double y1 = ay != null && !double.IsNaN(ay.MaxValue) ? ay.MaxValue : pts.Max(p => p.Y);
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;

            var font = Font;
            Func<double, string> fy = ay?.LabelFormatter ?? (v => v.ToString("0.##"));
            float left = Math.Max(g.MeasureString(fy(y1), font).Width, g.MeasureString(fy(y0), font).Width) + 6;
            var plot = new RectangleF(left, 6, Math.Max(1, Width - left - 10), Math.Max(1, Height - font.Height - 16));
            PointF Map(PointF p) => new PointF(
                plot.Left + (float)((p.X - x0) / (x1 - x0)) * plot.Width,
                plot.Bottom - (float)((p.Y - y0) / (y1 - y0)) * plot.Height);

            using (var axisPen = new Pen(Color.Gray))
            using (var text = new SolidBrush(ForeColor))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawString(fy(y1), font, text, 2, plot.Top);
                g.DrawString(fy(y0), font, text, 2, plot.Bottom - font.Height);
                var labels = ax?.Labels;
                if (labels != null && labels.Count > 0)
                {
                    int step = Math.Max(1, labels.Count / 6);
                    for (int i = 0; i < labels.Count; i += step)
                        g.DrawString(labels[i], font, text, Map(new PointF(i, (float)y0)).X, plot.Bottom + 2);
                }
            }

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int s = 0; s < all.Count; s++)
            {
                var mapped = all[s].Where(p => p.X >= x0 && p.X <= x1).Select(Map).ToArray();
                var color = Palette[s % Palette.Length];
                var ls = series[s] as LineSeries;
                float size = (float)(ls?.PointGeometrySize ?? 6);
                using (var pen = new Pen(color, (float)(ls?.StrokeThickness ?? 2)))
                using (var dot = new SolidBrush(color))
                {
                    if (mapped.Length > 1) g.DrawLines(pen, mapped);
                    foreach (var p in mapped) g.FillEllipse(dot, p.X - size / 2, p.Y - size / 2, size, size);
                }
            }
        }
    }
}
