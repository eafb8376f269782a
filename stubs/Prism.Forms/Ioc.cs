// Stand-in of Prism's container abstractions (Prism is not served); the container itself is the
// served Unity, wrapped by the Prism.Unity.Forms stand-in.
using System;
using Xamarin.Forms;

namespace Prism
{
    /// <summary>Lets a platform project add its own registrations.</summary>
    public interface IPlatformInitializer
    {
        void RegisterTypes(Prism.Ioc.IContainerRegistry containerRegistry);
    }
}

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        void Register(Type from, Type to, string name);
    }

    public interface IContainerExtension : IContainerRegistry
    {
        object Resolve(Type type, string name);

        /// <summary>Resolves type, handing in the given instances for dependencies of their types.</summary>
        object Resolve(Type type, params (Type Type, object Instance)[] parameters);
    }

    public static class ContainerRegistryExtensions
    {
        /// <summary>Registers a page under its class name, the name that navigation paths use.</summary>
        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry containerRegistry)
            where TView : Page
        {
            containerRegistry.Register(typeof(object), typeof(TView), typeof(TView).Name);
            return containerRegistry;
        }
    }
}
