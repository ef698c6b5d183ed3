// Stand-in for the old Microsoft.Practices.ServiceLocation namespace (Common Service Locator 1.x):
// it hands on to the served CommonServiceLocator package, whose locators (Unity's, MvvmLight's
// SimpleIoc) do the work.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ServiceLocation
{
    public interface IServiceLocator : CommonServiceLocator.IServiceLocator
    {
    }

    public delegate CommonServiceLocator.IServiceLocator ServiceLocatorProvider();

    public static class ServiceLocator
    {
        private static ServiceLocatorProvider currentProvider;

        public static IServiceLocator Current
        {
            get
            {
                if (currentProvider == null)
                {
                    throw new InvalidOperationException("ServiceLocationProvider must be set.");
                }
                CommonServiceLocator.IServiceLocator locator = currentProvider();
                return locator as IServiceLocator ?? new LocatorAdapter(locator);
            }
        }

        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            currentProvider = newProvider;
            // Unlike the old library, which sets only its own provider, this also sets the
            // CommonServiceLocator package's provider. Both Current properties then reach the same
            // locator.
            CommonServiceLocator.ServiceLocator.SetLocatorProvider(() => newProvider());
        }

        private sealed class LocatorAdapter : IServiceLocator
        {
            private readonly CommonServiceLocator.IServiceLocator inner;

            public LocatorAdapter(CommonServiceLocator.IServiceLocator inner) { this.inner = inner; }

            public object GetService(Type serviceType) => inner.GetService(serviceType);
            public object GetInstance(Type serviceType) => inner.GetInstance(serviceType);
            public object GetInstance(Type serviceType, string key) => inner.GetInstance(serviceType, key);
            public IEnumerable<object> GetAllInstances(Type serviceType) => inner.GetAllInstances(serviceType);
            public TService GetInstance<TService>() => inner.GetInstance<TService>();
            public TService GetInstance<TService>(string key) => inner.GetInstance<TService>(key);
            public IEnumerable<TService> GetAllInstances<TService>() => inner.GetAllInstances<TService>();
        }
    }
}
