// Stand-in for the old Microsoft.Practices.Unity.UnityContainer: the served Unity 5 container,
// which does all the registering and resolving, known also under the old interface.
using global::Unity.Lifetime;

namespace Microsoft.Practices.Unity
{
    public class UnityContainer : global::Unity.UnityContainer, IUnityContainer
    {
        public UnityContainer()
        {
            // Unity 5 registers a container only under its own interface; constructors and
            // ServiceLocator callers ask for it under the old one. The container does not own
            // itself, so disposing it does not dispose it again.
            global::Unity.UnityContainerExtensions.RegisterInstance<IUnityContainer>(
                this, this, new ExternallyControlledLifetimeManager());
        }
    }
}
