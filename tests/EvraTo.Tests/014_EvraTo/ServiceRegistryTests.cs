using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    [Collection(FrameworkCommonCollection.Name)]
    public class ServiceRegistryTests
    {
        /// <summary>
        /// Services whose construction needs what Mono lacks; each is left out of the resolve below
        /// and named with its reason.
        /// </summary>
        private static readonly Dictionary<Type, string> NotBuiltUnderMono = new Dictionary<Type, string>
        {
            // Its constructor reads the machine's details through WMI (System.Management), which
            // Mono does not implement; a test double of the interface stands in for the services
            // that take it.
            [typeof(ISecurityService)] = "WMI",
        };

        /// <summary>
        /// The registry creates the shared LoggerService itself, and LoggerService's constructor
        /// needs WPF at run time (its log target enables WPF's collection synchronisation through
        /// BindingOperations), which Mono does not have; a test double takes its place as the
        /// shared logger, which the registry then registers.
        /// </summary>
        private static void UseLoggerThatRunsUnderMono()
        {
            typeof(ServiceRegistry).GetField("_loggerService", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new Mock<ILoggerService>().Object);
        }

        [Fact]
        public void RegisterServices_LeavesAContainerThatResolvesEveryServiceItRegisters()
        {
            UseLoggerThatRunsUnderMono();
            var container = new UnityContainer();
            var before = container.Registrations.Select(r => r.RegisteredType).ToList();

            ServiceRegistry.RegisterServices(container);
            var registered = container.Registrations.Select(r => r.RegisteredType).Except(before).ToList();

            // What the program's start adds around the registry: the module catalogue with Prism's
            // module and region managers, and the service locator over the container.
            var catalog = new ModuleCatologExtended();
            container.RegisterInstance<IModuleCatologExtended>(catalog);
            container.RegisterInstance<IModuleManager>(new ModuleManager(catalog));
            container.RegisterInstance<IRegionManager>(new RegionManager());
            container.RegisterInstance(new Mock<ISecurityService>().Object);
            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);

            Assert.Contains(typeof(IDataService), registered);
            Assert.Contains(typeof(IModuleService), registered);
            var failures = new List<string>();
            foreach (var service in registered.Where(t => !NotBuiltUnderMono.ContainsKey(t)))
            {
                try
                {
                    if (!service.IsInstanceOfType(container.Resolve(service)))
                    {
                        failures.Add(service.Name + ": nothing resolved");
                    }
                }
                catch (Exception ex)
                {
                    var cause = ex;
                    while (cause.InnerException != null)
                    {
                        cause = cause.InnerException;
                    }
                    failures.Add(service.Name + ": " + cause.GetType().Name + " " + cause.Message + " " + cause.StackTrace);
                }
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void SingleInstanceServices_AreSharedAndTheOthersBuiltAnewOnEachResolve()
        {
            UseLoggerThatRunsUnderMono();
            var container = new UnityContainer();
            ServiceRegistry.RegisterServices(container);
            var locator = new UnityServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);

            Assert.Same(container.Resolve<ILoggerService>(), ServiceRegistry.LoggerService);
            Assert.Same(container.Resolve<IViewModelService>(), container.Resolve<IViewModelService>());
            Assert.NotSame(container.Resolve<ITimeService>(), container.Resolve<ITimeService>());
        }
    }
}
