// Stand-in for the old Microsoft.Practices.Unity.UnityServiceLocator: a service locator (old and
// new interface) whose instances come from a Unity container.
using System;
using System.Collections.Generic;
using CommonServiceLocator;

namespace Microsoft.Practices.Unity
{
    public class UnityServiceLocator : ServiceLocatorImplBase, Microsoft.Practices.ServiceLocation.IServiceLocator
    {
        private readonly IUnityContainer container;

        public UnityServiceLocator(IUnityContainer container)
        {
            this.container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return global::Unity.UnityContainerExtensions.ResolveAll(container, serviceType);
        }
    }
}
