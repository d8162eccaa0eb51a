using System.Windows;

namespace C1ChartMVVMSample
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
    }
}
