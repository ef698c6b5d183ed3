using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Shell
{
    /// <summary>
    /// Fills the program's container; the start (App) and the tests of its wiring use it.
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        /// Creates the container with the framework's services, the module catalog and Prism's
        /// module and region managers, and sets the service locator over it.
        /// </summary>
        public static IUnityContainer Bootstrap()
        {
            var container = new UnityContainer();
            ServiceRegistry.RegisterServices(container);

            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);

            // One catalog, known under both interfaces: ModuleService keeps the modules' details in
            // it and the module manager loads the modules it holds.
            var moduleCatalog = new ModuleCatologExtended();
            container.RegisterInstance<IModuleCatologExtended>(moduleCatalog);
            container.RegisterInstance<IModuleCatalog>(moduleCatalog);
            container.RegisterType<IModuleManager, ModuleManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IRegionManager, RegionManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IEventAggregator, EventAggregator>(new ContainerControlledLifetimeManager());

            return container;
        }
    }
}
