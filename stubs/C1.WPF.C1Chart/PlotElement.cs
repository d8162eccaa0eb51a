// Stand-in for C1Chart's plot elements (C1.WPF.C1Chart, not served by the package registry): the shape that the chart
// makes for a data point, with no geometry, since the stand-in draws nothing.
using System.Windows.Media;
using System.Windows.Shapes;

namespace C1.WPF.C1Chart
{
    public class PlotElement : Shape
    {
        public DataPoint DataPoint { get; internal set; }

        protected override Geometry DefiningGeometry => Geometry.Empty;
    }

    public class Lines : PlotElement
    {
    }

    public class DataPoint
    {
        internal DataPoint(int pointIndex, int seriesIndex, object dataObject)
        {
            PointIndex = pointIndex;
            SeriesIndex = seriesIndex;
            DataObject = dataObject;
        }

        public int PointIndex { get; }

        public int SeriesIndex { get; }

        public object DataObject { get; }
    }
}
