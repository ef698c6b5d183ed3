using System;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// A module of the user's module list, as ModuleService takes it from the shared API on
    /// 127.0.0.1: its assembly is loaded from Modules\ beside the program (the test build copies
    /// the DundasBI module there, as the shell's build copies every module) and its ModuleInit
    /// initializes it through Prism's module manager. Building the module's views needs WPF (each
    /// view's InitializeComponent loads its XAML), so the view itself is not built here: the test
    /// takes the module up to its registered views.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ModuleLoadingTests
    {
        private const string DundasBIModule = "[{\"ModuleName\":\"DundasBI\",\"ModuleType\":\"EvraTo.Framework.DundasBI.ModuleInit\",\"ModuleFilename\":\"EvraTo.Framework.DundasBI.dll\"}]";

        /// <summary>The program's services plus the module catalogue and managers the start registers.</summary>
        private static IModuleService ModuleServiceOf(ProgramServices program)
        {
            var catalog = new ModuleCatologExtended();
            program.Container.RegisterInstance<IModuleCatologExtended>(catalog);
            program.Container.RegisterInstance<IModuleManager>(new ModuleManager(catalog));
            program.Container.RegisterInstance<IRegionManager>(new RegionManager());
            program.Container.RegisterType<IModuleService, ModuleService>(new ContainerControlledLifetimeManager());
            return program.Container.Resolve<IModuleService>();
        }

        [Fact]
        public async Task AModuleOfTheUsersModuleList_IsLoadedFromTheModulesFolder_AndItsModuleInitRegistersItsViews()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, DundasBIModule) : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var modules = ModuleServiceOf(program);

                // The module is not in the catalogue yet: asking for its start view fetches the
                // user's module list, adds the module from Modules\ and initializes it; building
                // the view then needs WPF (see above).
                await Record.ExceptionAsync(() => modules.GetView("DundasBI", "DundasBIStartView"));

                var module = modules.GetModule("DundasBI");
                Assert.NotNull(module);
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules", "EvraTo.Framework.DundasBI.dll"), new Uri(module.Ref).LocalPath);
                Assert.Equal(ModuleState.Initialized, module.State);
                Assert.True(module.IsLoaded);
                Assert.Equal("CertificatesGeometry", module.Icon.Value);
                Assert.True(modules.HasView("DundasBI", "DundasBIStartView"));
            }
        }

        [Fact]
        public async Task AModuleWhoseAssemblyIsNotInTheModulesFolder_IsNotAdded_AndGivesNoView()
        {
            var missing = DundasBIModule.Replace("EvraTo.Framework.DundasBI.dll", "EvraTo.Framework.NoSuchModule.dll");
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, missing) : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var modules = ModuleServiceOf(program);

                Assert.Null(await modules.GetView("DundasBI", "DundasBIStartView"));
                Assert.Null(modules.GetModule("DundasBI"));
            }
        }
    }
}
