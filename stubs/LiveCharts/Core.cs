// Stand-in for LiveCharts (core and Defaults), written from this project's calls: series and
// value collections as plain data for the WinForms CartesianChart stand-in to draw.
using System.Collections;
using System.Collections.ObjectModel;

namespace LiveCharts
{
    public interface IChartValues : IList { }

    public interface ISeriesView
    {
        string Title { get; set; }
        IChartValues Values { get; set; }
    }

    public class ChartValues<T> : ObservableCollection<T>, IChartValues { }

    public class SeriesCollection : ObservableCollection<ISeriesView> { }
}

namespace LiveCharts.Defaults
{
    public class ObservablePoint
    {
        public ObservablePoint() { }
        public ObservablePoint(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}
