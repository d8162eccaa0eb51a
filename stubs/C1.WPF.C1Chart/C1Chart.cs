// Stand-in for ComponentOne's C1Chart control (C1.WPF.C1Chart, not served by the package registry). The real one is a
// renderer and is not rebuilt: this one draws nothing, but it holds the data, view and actions that the program's XAML
// gives it, makes the series' plot elements once it is loaded and raises the events that the program's handlers use.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.C1Chart")]

namespace C1.WPF.C1Chart
{
    /// <summary>
    /// BeginUpdate and EndUpdate have empty bodies in this stub, unlike C1Chart, which holds back
    /// updates until EndUpdate.
    /// </summary>
    public class C1Chart : Control
    {
        private ChartData _data;
        private ChartView _view;

        public C1Chart()
        {
            Loaded += (sender, e) => Data.LoadPlotElements();
        }

        // The data and the view are the chart's logical children, so that their bindings resolve from the chart.
        public ChartData Data
        {
            get { return _data; }
            set { AddLogicalChild(_data = value); }
        }

        public ChartView View
        {
            get { return _view; }
            set { AddLogicalChild(_view = value); }
        }

        public Collection<Action> Actions { get; } = new Collection<Action>();

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            foreach (var action in Actions)
            {
                action.OnEnter();
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            foreach (var action in Actions)
            {
                action.OnLeave();
            }
        }

        // A transparent face, so that the mouse finds the chart.
        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(RenderSize));
        }
    }
}
