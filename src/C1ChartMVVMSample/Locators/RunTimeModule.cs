/*
 * Ninject module loaded by ServiceLocator outside design mode, binding ChartViewModel to itself as
 * one shared instance.
 */
using C1ChartMVVMSample.ViewModel;
using Ninject.Modules;

namespace C1ChartMVVMSample.Locators
{
    public class RunTimeModule : NinjectModule
    {
        public override void Load()
        {
            Bind<ChartViewModel>().ToSelf().InSingletonScope();
        }
       

    }
}
