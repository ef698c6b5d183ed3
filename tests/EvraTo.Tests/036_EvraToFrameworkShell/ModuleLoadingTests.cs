using System;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// The module parts whose assembly the build puts in Modules\: module name, assembly, and
        /// the start view its ModuleInit registers.
        /// </summary>
        public static readonly object[][] ModuleParts =
        {
            new object[] { "AutoLog", "EvraTo.Framework.AutoLog", "AutoLogStartView" },
            new object[] { "DundasBI", "EvraTo.Framework.DundasBI", "DundasBIStartView" },
            new object[] { "ReplicationDashboard", "EvraTo.Framework.Dashboard.Replication", "ReplicationDashboardStartView" },
            new object[] { "OfficeInspection", "EvraTo.Framework.OfficeInspection", "OfficeInspectionStartView" },
            new object[] { "DrillsAndCampaigns", "EvraTo.Framework.DrillsAndCampaigns", "DrillsAndCampaignsStartView" },
            new object[] { "RiskManager", "EvraTo.Framework.RiskManager", "RiskManagerStartView" },
            new object[] { "Drydock", "EvraTo.Framework.Drydock", "DrydockStartView" },
            new object[] { "Certificates", "EvraTo.Framework.Certificates", "CertificatesStartView" },
            new object[] { "SentinelDashboard", "EvraTo.Framework.SentinelDashboard", "SentinelDashboardStartView" },
            new object[] { "Demo", "EvraTo.Framework.Demo", "DemoStartView" },
            new object[] { "ShipsureSeniorManagersAndDirectorsDashboard", "EvraTo.Framework.Dashboard.SSTechnicalManager", "SSTechnicalManagerDashboardStartView" },
            new object[] { "PlanningManagerDashboard", "EvraTo.Framework.Dashboard.PlanningManager", "PlanningManagerDashboardStartView" },
            new object[] { "FinanceDashboard", "EvraTo.Framework.Dashboard.Finance", "FinanceDashboardStartView" },
            new object[] { "EntityR2RDashboard", "EvraTo.Framework.Dashboard.EntityR2R", "EntityR2RDashboardStartView" },
            new object[] { "CompanyMaintainer", "EvraTo.Framework.CompanyMaintainer", "CompanyMaintainerStartView" },
            new object[] { "AccountsReceivable", "EvraTo.Framework.AccountsReceivable", "AccountsReceivableStartView" },
            new object[] { "OfficeHazOcc", "EvraTo.Framework.OfficeHazOcc", "OfficeHazOccStartView" },
            new object[] { "ManagementOfChange", "EvraTo.Framework.ManagementOfChange", "ManagementOfChangeStartView" },
            new object[] { "OfficeManagementOfChange", "EvraTo.Framework.OfficeManagementOfChange", "OfficeManagementOfChangeStartView" },
            new object[] { "OnboardCrewing", "EvraTo.Framework.OnboardCrewing", "OnboardCrewingStartView" },
            new object[] { "Budget", "EvraTo.Framework.Budget", "BudgetStartView" },
            new object[] { "AccountMaintenance", "EvraTo.Framework.AccountMaintenance", "AccountMaintenanceStartView" },
            new object[] { "VoyageReporting", "EvraTo.Framework.VoyageReporting", "VoyageReportingStartView" },
            new object[] { "MarineMaintenance", "EvraTo.Framework.MarineMaintenance", "MarineMaintenanceStartView" },
            new object[] { "Purchasing", "EvraTo.Framework.Purchasing", "PurchasingStartView" },
            new object[] { "Crew", "EvraTo.Framework.Crew", "CrewStartView" },
            new object[] { "Homepage", "EvraTo.Framework.Homepage", "HomeView" },
            new object[] { "SuperintendentDashboard", "EvraTo.Framework.Dashboard.Superintendent", "SuperintendentDashboardStartView" },
            new object[] { "AccountsPayable", "EvraTo.Framework.AccountsPayable", "AccountsPayableStartView" },
            new object[] { "DocumentManager", "EvraTo.Framework.DocumentManager", "DocumentManagerStartView" },
            new object[] { "ProcurementMaintenance", "EvraTo.Framework.ProcurementMaintenance", "ProcurementMaintenanceStartView" },
        };

        /// <summary>
        /// The user's module list names every module part; asking for one's start view loads its
        /// assembly from Modules\ and initializes its ModuleInit, which registers the view.
        /// </summary>
        [Theory]
        [MemberData(nameof(ModuleParts))]
        public async Task EveryModulePartOfTheUsersModuleList_IsLoadedFromTheModulesFolder_AndRegistersItsStartView(string moduleName, string assemblyName, string startView)
        {
            var moduleList = "[" + string.Join(",", ModuleParts.Select(x => $"{{\"ModuleName\":\"{x[0]}\",\"ModuleType\":\"{x[1]}.ModuleInit\",\"ModuleFilename\":\"{x[1]}.dll\"}}")) + "]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, moduleList) : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var modules = ModuleServiceOf(program);

                await Record.ExceptionAsync(() => modules.GetView(moduleName, startView));

                var module = modules.GetModule(moduleName);
                // The tests reference some module parts too, so their assembly may already be
                // loaded from beside the tests when the module is taken from Modules\.
                Assert.NotNull(module);
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules", assemblyName + ".dll")));
                Assert.Equal(assemblyName + ".dll", Path.GetFileName(new Uri(module.Ref).LocalPath));
                Assert.Equal(ModuleState.Initialized, module.State);
                Assert.True(modules.HasView(moduleName, startView));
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

        [Fact]
        public async Task TheCommonModule_HoldsTheDialogsTheModulesRegisterIntoIt_AndLoadsFromTheModulesFolder()
        {
            var moduleList = "[{\"ModuleName\":\"VoyageReporting\",\"ModuleType\":\"EvraTo.Framework.VoyageReporting.ModuleInit\",\"ModuleFilename\":\"EvraTo.Framework.VoyageReporting.dll\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, moduleList) : Tuple.Create(404, "")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var modules = ModuleServiceOf(program);
                // As the module service adds the user's modules to its catalogue at login.
                modules.AddStartupModule(new EvraTo.Framework.Common.Model.SharedAPI.Module { ModuleName = "Common", ModuleType = "EvraTo.Framework.Common.Module.ModuleInit", ModuleFilename = "EvraTo.Framework.Common.Module.dll" });

                await Record.ExceptionAsync(() => modules.GetView("VoyageReporting", "VoyageReportingStartView"));
                Assert.True(modules.HasView("Common", "AwaitingVesselVerificationDialogView"));

                await Record.ExceptionAsync(() => modules.GetView("Common", "AwaitingVesselVerificationDialogView"));
                Assert.Equal(ModuleState.Initialized, modules.GetModule("Common").State);
            }
        }
    }
}
