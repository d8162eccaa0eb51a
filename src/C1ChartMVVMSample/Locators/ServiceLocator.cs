/*
 * Builds one Ninject kernel the first time the class is used, with MockModule in the designer and
 * RunTimeModule otherwise, and then resolves types from that kernel. Both modules bind
 * ChartViewModel as a singleton, so every resolve returns the same instance.
 */
using System;
using C1ChartMVVMSample.ViewModel;
using GalaSoft.MvvmLight;
using Ninject;

namespace C1ChartMVVMSample.Locators
{
    public class ServiceLocator
    {
        private static readonly IKernel Kernel;

        static ServiceLocator()
        {
            try
            {
                Kernel = ViewModelBase.IsInDesignModeStatic ? new StandardKernel(new MockModule()) : new StandardKernel(new RunTimeModule());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// An instance property, so markup can bind to a locator object; it delegates to the static
        /// kernel.
        /// </summary>
        public ChartViewModel ChartViewModel => Get<ChartViewModel>();

        public static T Get<T>()
        {
            return Kernel.Get<T>();
        }

        public static object Get(Type type)
        {
            return Kernel.Get(type);
        }
    }
}
