// Stand-in for Ninject's NinjectModule (Ninject, not served by the package registry): the bindings that Load makes are
// registrations in a Microsoft.Extensions.DependencyInjection service collection.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ninject.Modules
{
    public abstract class NinjectModule
    {
        internal IServiceCollection Services { get; set; }

        public abstract void Load();

        protected BindingSyntax<T> Bind<T>()
        {
            return new BindingSyntax<T>(Services);
        }
    }

    public class BindingSyntax<T>
    {
        private readonly IServiceCollection _services;

        internal BindingSyntax(IServiceCollection services)
        {
            _services = services;
        }

        public BindingSyntax<T> ToSelf()
        {
            _services.Add(ServiceDescriptor.Transient(typeof(T), typeof(T)));
            return this;
        }

        public BindingSyntax<T> InSingletonScope()
        {
            _services.Replace(ServiceDescriptor.Singleton(typeof(T), typeof(T)));
            return this;
        }
    }
}
