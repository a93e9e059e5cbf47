// Stand-in for LiveCharts.Wpf (LineSeries, Axis, Separator), written from this project's calls.
// Properties typed as WPF brushes are kept in object fields, so these classes load under Mono,
// where WPF is absent; the chart does not read them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    public class LineSeries : ISeriesView
    {
        private object stroke, fill, pointForeground;

        public string Title { get; set; }
        public IChartValues Values { get; set; }
        public double StrokeThickness { get; set; } = 2;
        public double LineSmoothness { get; set; }
        public double PointGeometrySize { get; set; } = 8;
        public Brush Stroke { get => (Brush)stroke; set => stroke = value; }
        public Brush Fill { get => (Brush)fill; set => fill = value; }
        public Brush PointForeground { get => (Brush)pointForeground; set => pointForeground = value; }
    }

    public class Separator
    {
        private object stroke, strokeDashArray;

        public double Step { get; set; } = double.NaN;
        public bool IsEnabled { get; set; } = true;
        public double StrokeThickness { get; set; } = 1;
        public Brush Stroke { get => (Brush)stroke; set => stroke = value; }
        public DoubleCollection StrokeDashArray { get => (DoubleCollection)strokeDashArray; set => strokeDashArray = value; }
    }

    public class Axis
    {
        public Separator Separator { get; set; } = new Separator();
        public IList<string> Labels { get; set; }
        public Func<double, string> LabelFormatter { get; set; }
        public double MinValue { get; set; } = double.NaN;
        public double MaxValue { get; set; } = double.NaN;
    }

    public class AxesCollection : ObservableCollection<Axis> { }
}
