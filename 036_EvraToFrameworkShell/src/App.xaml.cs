using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Shell.View;

namespace EvraTo.Framework.Shell
{
    /// <summary>
    /// The program's start: fills the container, initializes the shell module, shows the shell and
    /// announces that the application is initialised, which starts the login.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var container = Bootstrap();

            // The first argument, when given, is the address the shell opens once the user is in.
            DefaultArgsData.SS2URL = e.Args.FirstOrDefault();

            new ShellInit().Initialize();

            var shellView = container.Resolve<ShellView>();
            RegionManager.SetRegionManager(shellView, container.Resolve<IRegionManager>());
            MainWindow = shellView;
            shellView.Show();

            Messenger.Default.Send(new AppInitialisedMessage());
        }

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
