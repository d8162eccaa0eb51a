// Stand-in for MvvmLight's ViewModelBase (MvvmLightLibs, not served by the package registry).
using System.ComponentModel;
using System.Windows;

namespace GalaSoft.MvvmLight
{
    public abstract class ViewModelBase : ObservableObject
    {
        // True only inside a XAML designer, which marks every new DependencyObject as in design mode.
        public static bool IsInDesignModeStatic => DesignerProperties.GetIsInDesignMode(new DependencyObject());
    }
}
