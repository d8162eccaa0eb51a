/*
 * Ninject module that binds ChartViewModel to itself as a singleton; ServiceLocator loads it only
 * in design mode.
 */
using System;
using C1ChartMVVMSample.ViewModel;
using Ninject.Modules;

namespace C1ChartMVVMSample.Locators
{
    public class MockModule: NinjectModule
    {
        public override void Load()
        {
            try
            {
                Bind<ChartViewModel>().ToSelf().InSingletonScope();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
