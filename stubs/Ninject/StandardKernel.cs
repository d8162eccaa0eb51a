// Stand-in for Ninject's kernel (Ninject, not served by the package registry): it loads its modules' bindings and
// hands out their instances from a Microsoft.Extensions.DependencyInjection container.
using System;
using Microsoft.Extensions.DependencyInjection;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel
    {
        T Get<T>();
        object Get(Type service);
    }

    public class StandardKernel : IKernel
    {
        private readonly IServiceProvider _provider;

        public StandardKernel(params NinjectModule[] modules)
        {
            var services = new ServiceCollection();
            foreach (var module in modules)
            {
                module.Services = services;
                module.Load();
            }
            _provider = services.BuildServiceProvider();
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        /// <summary>
        /// Unbound types throw here, while Ninject self-binds concrete classes.
        /// </summary>
        public object Get(Type service)
        {
            return _provider.GetRequiredService(service);
        }
    }
}
