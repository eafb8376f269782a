// Stand-in of Prism's Unity application class (Prism is not served): the served Unity container
// resolves the registered pages by name and the view models with their page's services.
using System;
using System.Linq;
using Prism.Ioc;
using Unity;
using Unity.Injection;
using Unity.Resolution;

namespace Prism.Unity
{
    public abstract class PrismApplication : PrismApplicationBase
    {
        protected PrismApplication(IPlatformInitializer initializer = null) : base(initializer)
        {
        }

        protected override IContainerExtension CreateContainerExtension() => new UnityContainerExtension();

        private sealed class UnityContainerExtension : IContainerExtension
        {
            private readonly IUnityContainer _container = new UnityContainer();

            /// <summary>Registered types are made through their parameterless constructors, as pages are.</summary>
            public void Register(Type from, Type to, string name) => _container.RegisterType(from, to, name, new InjectionConstructor());

            public object Resolve(Type type, string name) => _container.Resolve(type, name);

            public object Resolve(Type type, params (Type Type, object Instance)[] parameters)
                => _container.Resolve(type, null, parameters.Select(p => (ResolverOverride)new DependencyOverride(p.Type, p.Instance)).ToArray());
        }
    }
}
