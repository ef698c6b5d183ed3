using System;
using System.Reflection;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Shell;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// The program's start as the shell's Bootstrapper joins it: the container and service locator
    /// give the shell what it resolves, and the module catalog that ModuleService fills is the one
    /// the module manager loads from.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class StartTests
    {
        public class ProbeModule : IModule
        {
            public static int Initialized;

            public void Initialize()
            {
                Initialized++;
            }
        }

        [Fact]
        public void Bootstrap_GivesTheShellItsServices_AndOneModuleCatalogToTheModuleServiceAndTheModuleManager()
        {
            // The registry's shared LoggerService needs WPF when it is built, and the security
            // service reads the machine through WMI; Mono has neither, so test doubles take their
            // places in the container.
            typeof(ServiceRegistry).GetField("_loggerService", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new Mock<ILoggerService>().Object);

            var container = Bootstrapper.Bootstrap();
            container.RegisterInstance(new Mock<ISecurityService>().Object);

            foreach (var service in new[] { typeof(ILoggerService), typeof(IDataService), typeof(IModuleService), typeof(INavigationService),
                                            typeof(INotificationService), typeof(IUserSession), typeof(IRegionManager), typeof(IEventAggregator) })
            {
                Assert.IsAssignableFrom(service, ServiceLocator.Current.GetInstance(service));
            }
            Assert.Same(container.Resolve<IModuleManager>(), ServiceLocator.Current.GetInstance<IModuleManager>());
            Assert.Same(container.Resolve<IRegionManager>(), container.Resolve<IRegionManager>());

            var catalog = container.Resolve<IModuleCatologExtended>();
            Assert.Same(catalog, container.Resolve<IModuleCatalog>());
            // As ModuleService adds a module of the user's module list.
            catalog.AddModule(new ModuleInfoExtended(container, container.Resolve<ILoggerService>())
            {
                ModuleName = "Probe",
                ModuleType = typeof(ProbeModule).AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand,
                HasRights = true
            });
            ProbeModule.Initialized = 0;

            container.Resolve<IModuleManager>().LoadModule("Probe");
            container.Resolve<IModuleManager>().LoadModule("Probe");

            Assert.Equal(1, ProbeModule.Initialized);
        }
    }
}
