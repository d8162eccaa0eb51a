// Stand-in for C1Chart's view, axes and layers (C1.WPF.C1Chart, not served by the package registry): PointToData maps
// a position in the chart linearly onto the axes' visible ranges; nothing is drawn.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace C1.WPF.C1Chart
{
    public class ChartView : FrameworkElement
    {
        private Axis _axisX;
        private Axis _axisY;

        // The axes are the view's logical children, so that their bindings resolve from the chart.
        public Axis AxisX
        {
            get { return _axisX; }
            set { AddLogicalChild(_axisX = value); }
        }

        public Axis AxisY
        {
            get { return _axisY; }
            set { AddLogicalChild(_axisY = value); }
        }

        public Collection<UIElement> Layers { get; } = new Collection<UIElement>();

        public Point PointToData(Point point)
        {
            var chart = (FrameworkElement)Parent;
            return new Point(AxisX.ToData(point.X / chart.ActualWidth), AxisY.ToData(1 - point.Y / chart.ActualHeight));
        }
    }

    public class Axis : FrameworkElement
    {
        public static readonly DependencyProperty MinProperty = DependencyProperty.Register(
            "Min", typeof(double), typeof(Axis), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty MaxProperty = DependencyProperty.Register(
            "Max", typeof(double), typeof(Axis), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty MajorUnitProperty = DependencyProperty.Register(
            "MajorUnit", typeof(double), typeof(Axis), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(Axis));

        public double Min
        {
            get { return (double)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }

        public double Max
        {
            get { return (double)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        public double MajorUnit
        {
            get { return (double)GetValue(MajorUnitProperty); }
            set { SetValue(MajorUnitProperty, value); }
        }

        // Labels, the first at 0 and each next one at the next whole value.
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public double Scale { get; set; } = 1;

        public double Value { get; set; }

        /// <summary>
        /// MinScale is never applied here, unlike C1Chart, which keeps Scale from going below it.
        /// </summary>
        public double MinScale { get; set; }

        public UIElement ScrollBar { get; set; }

        // The value at a fraction of the axis' length: Scale is the visible part of the range and Value places it.
        // An axis of labels with no Min and Max spans its labels, each in the middle of its band.
        internal double ToData(double fraction)
        {
            var min = double.IsNaN(Min) ? -0.5 : Min;
            var max = double.IsNaN(Max) ? ItemsSource.Cast<object>().Count() - 0.5 : Max;
            var range = max - min;
            return min + range * (1 - Scale) * Value + range * Scale * fraction;
        }
    }

    public class AxisScrollBar : ScrollBar
    {
    }

    public class ChartPanel : Panel
    {
    }

    public class ChartPanelObject : ContentControl
    {
        public Point DataPoint { get; set; }
    }
}
