/*
 * Code-behind for a chart control that handles panning, zooming, printing and dragging of data
 * points. Axis-mode radio buttons lock or free each axis's minimum scale. Zoom buttons halve or
 * double only the X scale, and every scale change re-checks which axis scrollbars are visible.
 * Each plot element gets mouse handlers as it loads: a left press records the element in
 * _currentPlotElement and draws a red vertical helper series named "tempDataSeries". Moving the
 * mouse then sets the Y of every point of the same type to the mouse position, and releasing
 * clears the element and removes the helper series. Chart changes are wrapped in BeginUpdate and
 * EndUpdate so several axis edits render once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using C1.WPF.C1Chart;
using C1ChartMVVMSample.Model.DataSeries;
using C1ChartMVVMSample.ViewModel;

namespace C1ChartMVVMSample.Views
{
    /// <summary>
    /// ChartView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChartView : UserControl
    {
        //Use this property instead of DataContext in case called MVVM.
        public static readonly DependencyProperty ChartViewModelProperty = DependencyProperty.Register(
            "Model",
            typeof(ChartViewModel),
            typeof(ChartView),
            new PropertyMetadata(null, ChartViewModelPropertyChangedCallback));

        public ChartViewModel Model
        {
            get { return (ChartViewModel)GetValue(ChartViewModelProperty); }
            set { SetValue(ChartViewModelProperty, value); }
        }

        public ChartView()
        {
            InitializeComponent();
        }

        private static void ChartViewModelPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        //Panning 
        private void OnActionEnter(object sender, EventArgs e)
        {
            // Picks the cursor by the kind of chart action starting: scaling, translating, or any
            // other action.
            if (sender is ScaleAction) c1chart.Cursor = Cursors.SizeNS;
            else if (sender is TranslateAction) c1chart.Cursor = Cursors.SizeAll;
            else c1chart.Cursor = Cursors.Hand;
        }

        private void OnActionLeave(object sender, EventArgs e)
        {
            c1chart.Cursor = Cursors.Arrow;
            // The action that just ended may have changed an axis scale, so scrollbar visibility
            // is recomputed.
            UpdateScrollbars();
        }

        private void OnClickDefault(object sender, RoutedEventArgs e)
        {
            c1chart.BeginUpdate();
            // Scale 1 shows the full axis range and Value 0.5 centers it, which undoes any pan or
            // zoom on both axes.
            c1chart.View.AxisX.Scale = 1.0;
            c1chart.View.AxisX.Value = 0.5;
            c1chart.View.AxisY.Scale = 1.0;
            c1chart.View.AxisY.Value = 0.5;
            UpdateScrollbars();
            c1chart.EndUpdate();
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            // Returns early if the handler runs before the chart field is assigned, as a Checked
            // event can fire while the XAML is still loading.
            if (c1chart == null) return;
            c1chart.BeginUpdate();

            if (sender == rbX)
            {
                // MinScale 1 stops the Y axis from zooming, and resetting it first leaves only X
                // free to zoom, down to 1/1000 of its range.
                c1chart.View.AxisY.MinScale = 1.0;
                c1chart.View.AxisY.Scale = 1.0;
                c1chart.View.AxisY.Value = 0.5;
                c1chart.View.AxisX.MinScale = 0.001;
            }
            else if (sender == rbY)
            {
                c1chart.View.AxisX.MinScale = 1.0;
                c1chart.View.AxisX.Scale = 1.0;
                c1chart.View.AxisX.Value = 0.5;
                c1chart.View.AxisY.MinScale = 0.001;
            }
            else // XY
            {
                c1chart.View.AxisX.MinScale = 0.001;
                c1chart.View.AxisY.MinScale = 0.001;
            }

            UpdateScrollbars();
            c1chart.EndUpdate();
        }

        private void UpdateScrollbars()
        {
            // A scale of 1 or more means the whole axis is visible, so its scrollbar is collapsed;
            // below 1 it is shown for panning.
            var sx = c1chart.View.AxisX.Scale;
            var sbx = (AxisScrollBar)c1chart.View.AxisX.ScrollBar;
            if (sx >= 1) sbx.Visibility = Visibility.Collapsed; else sbx.Visibility = Visibility.Visible;

            var sy = c1chart.View.AxisY.Scale;
            var sby = (AxisScrollBar)c1chart.View.AxisY.ScrollBar;
            if (sy >= 1) sby.Visibility = Visibility.Collapsed; else sby.Visibility = Visibility.Visible;
        }
        //Zooming
        private void OnClickDefaultZoom(object sender, RoutedEventArgs e)
        {
            SetScale(1);
        }

        private void OnClickZoomIn(object sender, RoutedEventArgs e)
        {
            // Halves the visible X span; zoom in is disabled once the scale drops to 0.002 or
            // below. From 1 that is after nine clicks, since 1/256 ≈ 0.0039 still allows it and
            // 1/512 ≈ 0.00195 does not.
            SetScale(c1chart.View.AxisX.Scale * 0.5);
        }

        private void OnClickZoomOut(object sender, RoutedEventArgs e)
        {
            // Doubles the X span; zoom out is disabled once the scale reaches 1, because the full
            // range is then visible.
            SetScale(c1chart.View.AxisX.Scale * 2);
        }

        void SetScale(double scale)
        {
            c1chart.BeginUpdate();
            c1chart.View.AxisX.Scale = scale;
            btnDefault.IsEnabled = scale != 1;
            btnZoomIn.IsEnabled = scale > 0.002;
            btnZoomOut.IsEnabled = scale < 1;
            UpdateScrollbars();
            c1chart.EndUpdate();
        }

        //Printing
        private void OnClickPrint(object sender, RoutedEventArgs e)
        {
            var printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == true) printDialog.PrintVisual(c1chart, "C1Chart");
        }

        //Segment Markers
        private void OnDataSeriesPlotElementLoaded(object sender, EventArgs e)
        {
            PlotElement pe = (PlotElement)sender;
            pe.MouseLeftButtonDown += PeOnMouseLeftButtonDown;
            pe.MouseLeftButtonUp += PeOnMouseLeftButtonUp;
            pe.MouseMove += OnMouseMove;

            if (pe is Lines)
            {
                // One storyboard per line element, shared by both handlers below. Enter swaps in a
                // fresh red stroke animation, and Stop on leave removes the animated value so the
                // stroke returns to its own color.
                Storyboard sb = new Storyboard();
                pe.MouseEnter += delegate (object s1, MouseEventArgs e1)
                {
                    ColorAnimation ca = new ColorAnimation();
                    ca.To = Colors.Red;
                    Storyboard.SetTarget(ca, pe);
                    Storyboard.SetTargetProperty(ca, new PropertyPath("(Stroke).(SolidColorBrush.Color)"));
                    sb.Children.Clear();
                    sb.Children.Add(ca);
                    sb.Begin();
                };
                pe.MouseLeave += delegate (object s2, MouseEventArgs e2)
                {
                    sb.Stop();
                };
            }
            // Tooltip and image apply only to elements tied to a point index whose data object is
            // a DataSeriesPoint.
            if (pe.DataPoint.PointIndex < 0) return;

            DataSeriesPoint point = pe.DataPoint.DataObject as DataSeriesPoint;
            if (point == null) return;
            pe.ToolTip = point.GetToolTipText();

            if (point.ImageSource != null)
            {
                // With the stroke set to zero, the image brush fills the marker without an
                // outline.
                pe.StrokeThickness = 0;
                pe.Fill = new ImageBrush() { ImageSource = point.ImageSource, Stretch = Stretch.Fill };
            }
        }

        /// <summary>
        /// Shared by the press, move and release handlers; non-null only while a point is being
        /// dragged.
        /// </summary>
        PlotElement _currentPlotElement = null;
        private void PeOnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _currentPlotElement = (PlotElement)sender;

            // Removing any earlier helper series keeps at most one on the chart at a time.
            var tempDataSeries = c1chart.Data.Children.FirstOrDefault(x => x.Name == "tempDataSeries");

            if (tempDataSeries != null)
            {
                c1chart.Data.Children.Remove(tempDataSeries);
            }

            if ((_currentPlotElement != null) && (_currentPlotElement.DataPoint.PointIndex != -1))
            {
                var dataSeriesPoint = (_currentPlotElement.DataPoint.DataObject as DataSeriesPoint);
                if (dataSeriesPoint != null)
                {
                    // The helper draws a vertical line at the point's X from Y 0 to Y 5; a point
                    // at X 800.7 is truncated to 800, giving (800,0) to (800,5).
                    var xyDataSeries = new XYDataSeries();
                    xyDataSeries.Name = "tempDataSeries";
                    xyDataSeries.ChartType = ChartType.XYPlot;
                    xyDataSeries.ConnectionFill = new SolidColorBrush(Colors.Red);
                    xyDataSeries.ConnectionStrokeThickness = 1;
                    List<int> xValueSource = new List<int>();
                    xValueSource.Add((int)dataSeriesPoint.XPosition);
                    xValueSource.Add((int)dataSeriesPoint.XPosition);

                    List<int> yValueSource = new List<int>();
                    yValueSource.Add(0);
                    yValueSource.Add(5);

                    xyDataSeries.XValuesSource = xValueSource;
                    xyDataSeries.ValuesSource = yValueSource;

                    c1chart.Data.Children.Add(xyDataSeries);
                }
            }
        }

        //Marker ChartPanel
        private void PeOnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing over an element ends the drag, so later mouse moves change nothing.
            _currentPlotElement = null;
        }


        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if ((_currentPlotElement != null) && (_currentPlotElement.DataPoint.PointIndex != -1))
            {
                var dataSeriesPoint = (_currentPlotElement.DataPoint.DataObject as DataSeriesPoint);
                if (dataSeriesPoint == null) return;
                // Finds the series by the element's SeriesIndex among the chart's data children
                // and proceeds only if its ItemsSource is an
                // ObservableCollection<DataSeriesPoint>.
                var dataSeriesPoints = c1chart.Data.Children[_currentPlotElement.DataPoint.SeriesIndex].ItemsSource as ObservableCollection<DataSeriesPoint>;
                if (dataSeriesPoints == null) return;

                foreach (var point in dataSeriesPoints)
                {
                    if (point.DataSeriesType == dataSeriesPoint.DataSeriesType)
                    {
                        // Converts the mouse pixel to data coordinates and adds each point's own
                        // offset, so points of one type move together; a mouse at data Y 3 with
                        // offset 0.5 gives Y 3.5.
                        point.YPosition = c1chart.View.PointToData(e.GetPosition(c1chart)).Y + point.YPositionOffset;
                    }
                }
            }
        }
        private void c1Chart_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void AddMarker(bool isHorizontal, System.Windows.Point point)
        {
            // Creates a separate chart layer for each call, holding one red bordered object
            // anchored at the given data point.
            ChartPanel panel = new ChartPanel();

            var co = new ChartPanelObject();

            // create marker graphics
            var bd = new Border { BorderBrush = this.Background = new SolidColorBrush(Colors.Red), Padding = new Thickness(2), BorderThickness = new Thickness(0, 2, 0, 0.0), Margin = new Thickness(0, -1, 0, 0) };
            bd.IsHitTestVisible = false; // let the mouse pass by

            // A horizontal marker stretches across the plot's width; otherwise it stretches across
            // its height.
            if (isHorizontal)
            {
                co.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            }
            else
            {
                co.VerticalContentAlignment = VerticalAlignment.Stretch;
            }
            co.DataPoint = point;
            co.Content = bd;
            panel.Children.Add(co);
            c1chart.View.Layers.Add(panel);
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the mouse removes the helper line added on press, if one is present.
            var tempDataSeries = c1chart.Data.Children.FirstOrDefault(x => x.Name == "tempDataSeries");

            if (tempDataSeries != null)
            {
                c1chart.Data.Children.Remove(tempDataSeries);
            }
        }
    }
}
