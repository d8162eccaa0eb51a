// Stand-in for C1Chart's data and series (C1.WPF.C1Chart, not served by the package registry): ChartData makes one
// series per item of its ItemsSource from SeriesItemTemplate; once the chart is loaded, each series raises
// PlotElementLoaded for each of its items.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace C1.WPF.C1Chart
{
    public enum ChartType
    {
        XYPlot,
        LineSymbols
    }

    public class ChartData : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(ChartData), new PropertyMetadata(null, OnItemsSourceChanged));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate SeriesItemTemplate { get; set; }

        public ObservableCollection<DataSeries> Children { get; } = new ObservableCollection<DataSeries>();

        private static void OnItemsSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var data = (ChartData)sender;
            data.Children.Clear();
            foreach (var item in (IEnumerable)e.NewValue ?? new object[0])
            {
                var series = (DataSeries)data.SeriesItemTemplate.LoadContent();
                series.DataContext = item;
                data.Children.Add(series);
            }
            if (data.Parent is FrameworkElement chart && chart.IsLoaded)
            {
                data.LoadPlotElements();
            }
        }

        internal void LoadPlotElements()
        {
            for (var i = 0; i < Children.Count; i++)
            {
                Children[i].LoadPlotElements(i);
            }
        }
    }

    public class DataSeries : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty = Register("ItemsSource", typeof(IEnumerable));
        public static readonly DependencyProperty ChartTypeProperty = Register("ChartType", typeof(ChartType));
        public static readonly DependencyProperty ConnectionStrokeProperty = Register("ConnectionStroke", typeof(Brush));
        public static readonly DependencyProperty ConnectionStrokeThicknessProperty = Register("ConnectionStrokeThickness", typeof(double));
        public static readonly DependencyProperty SymbolSizeProperty = Register("SymbolSize", typeof(Size));
        public static readonly DependencyProperty SymbolFillProperty = Register("SymbolFill", typeof(Brush));

        public event EventHandler PlotElementLoaded;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public ChartType ChartType
        {
            get { return (ChartType)GetValue(ChartTypeProperty); }
            set { SetValue(ChartTypeProperty, value); }
        }

        public Brush ConnectionStroke
        {
            get { return (Brush)GetValue(ConnectionStrokeProperty); }
            set { SetValue(ConnectionStrokeProperty, value); }
        }

        public double ConnectionStrokeThickness
        {
            get { return (double)GetValue(ConnectionStrokeThicknessProperty); }
            set { SetValue(ConnectionStrokeThicknessProperty, value); }
        }

        public Size SymbolSize
        {
            get { return (Size)GetValue(SymbolSizeProperty); }
            set { SetValue(SymbolSizeProperty, value); }
        }

        public Brush SymbolFill
        {
            get { return (Brush)GetValue(SymbolFillProperty); }
            set { SetValue(SymbolFillProperty, value); }
        }

        public Brush ConnectionFill { get; set; }

        /// <summary>
        /// This stub stores ValueBinding, ValuesSource and the styling properties but never reads
        /// them, while C1Chart takes a series' values and look from them.
        /// </summary>
        public Binding ValueBinding { get; set; }

        public IEnumerable ValuesSource { get; set; }

        /// <summary>
        /// In this stub a series raises PlotElementLoaded once per item of ItemsSource, with a
        /// shapeless PlotElement that holds only its DataPoint and never a Lines element, while
        /// C1Chart raises it for the elements it draws.
        /// </summary>
        internal void LoadPlotElements(int seriesIndex)
        {
            var pointIndex = 0;
            foreach (var item in ItemsSource ?? new object[0])
            {
                var plotElement = new PlotElement { DataPoint = new DataPoint(pointIndex++, seriesIndex, item) };
                PlotElementLoaded?.Invoke(plotElement, EventArgs.Empty);
            }
        }

        private static DependencyProperty Register(string name, Type type)
        {
            return DependencyProperty.Register(name, type, typeof(DataSeries));
        }
    }

    public class XYDataSeries : DataSeries
    {
        public Binding XValueBinding { get; set; }

        public IEnumerable XValuesSource { get; set; }
    }
}
