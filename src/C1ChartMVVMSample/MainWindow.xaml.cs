using C1.WPF.C1Chart;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace C1ChartMVVMSample
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Main window constructor.
        /// </summary>
        public MainWindow()
        {
            // Loads the XAML layout; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
