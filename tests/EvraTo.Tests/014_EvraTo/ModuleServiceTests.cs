/*
 * Tests how the module service registers and hands out views by module and view name. Each test
 * builds a fresh container holding the module catalogue, Prism's managers and a single
 * ModuleService. Module inits then register their views, and the security service double's
 * LoginChanged event changes which modules have rights. A view is found only when its module is in
 * the catalogue and, for optional modules, only while the user's startup modules name it.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;
using ModuleInfo = EvraTo.Framework.Common.Model.ModuleInfo;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The module service keeps each module's views by module and view name. The views here are
    /// plain test classes: under Mono a FrameworkElement is only a name (see WpfTypeNames).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ModuleServiceTests
    {
        [Fact]
        public async Task AModulesInitialisation_RegistersItsViews_AndTheServiceResolvesOneByModuleAndViewName()
        {
            var program = new ModulePrograms();

            // Initialize takes no service, yet the views land in program.Modules: the test relies
            // on it reaching the one ModuleService instance the container holds.
            new CrewModuleInit(isRequired: true).Initialize();

            Assert.True(program.Modules.HasView("Crew", "CrewStartView"));
            Assert.IsType<CrewStartView>(await program.Modules.GetView("Crew", "CrewStartView"));
            // The view name need not match the class name: "CrewListStartView" was registered to
            // CrewListView.
            Assert.IsType<CrewListView>(await program.Modules.GetView("Crew", "CrewListStartView"));
        }

        [Fact]
        public async Task ViewNames_MatchIgnoringCase_AndAnUnknownNameResolvesToNothing()
        {
            var program = new ModulePrograms();
            new CrewModuleInit(isRequired: true).Initialize();

            // Both the module and the view name differ in case from how they were registered, and
            // still resolve.
            Assert.IsType<CrewStartView>(await program.Modules.GetView("crew", "crewstartview"));
            Assert.Null(await program.Modules.GetView("Crew", "NoSuchView"));
            Assert.False(program.Modules.HasView("Crew", "NoSuchView"));
        }

        [Fact]
        public async Task AnOptionalModulesViews_AreHandedOutOnlyWhileTheUserHasRightsToIt()
        {
            var program = new ModulePrograms();
            new CrewModuleInit(isRequired: false).Initialize();

            // A module that is not required starts without rights, so its registered views are
            // hidden from HasView and GetView alike.
            Assert.False(program.Modules.HasView("Crew", "CrewStartView"));
            Assert.Null(await program.Modules.GetView("Crew", "CrewStartView"));

            // The user's module list names it: the module already in the catalogue gets its rights.
            program.Modules.AddStartupModule(new Module { ModuleName = "Crew" });
            Assert.IsType<CrewStartView>(await program.Modules.GetView("Crew", "CrewStartView"));

            // Signing out takes the rights of optional modules away again; required ones keep theirs.
            new HomeModuleInit().Initialize();
            // Raising LoginChanged on the security service double stands for the user signing out.
            program.Services.Security.Raise(s => s.LoginChanged += null, EventArgs.Empty);
            Assert.False(program.Modules.HasView("Crew", "CrewStartView"));
            Assert.True(program.Modules.HasView("Homepage", "HomeView"));
        }

        [Fact]
        public async Task AViewIsHandedOut_WithTheSignedInUsersControlPermissionsForItsModuleAlreadyRead()
        {
            const string saveButton = "3b1f6c0e-52d4-4a8e-9f0a-6d2c7e1b9a44";
            // The local API answers only the Crew control-permission request with one granted
            // permission; every other path gets an empty list.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetControlPermissionsByName/Crew"
                ? Tuple.Create(200, "[{\"ControlId\":\"" + saveButton + "\",\"Permission\":true}]")
                : Tuple.Create(200, "[]")))
            {
                var program = new ModulePrograms();
                program.Services.CurrentJwt = ProgramServices.Jwt("jwt-1");
                // GetView should fetch permissions for the signed-in user, so the double reports a
                // login and a token is set for the request.
                program.Services.Security.SetupGet(s => s.IsLoggedIn).Returns(true);
                new CrewModuleInit(isRequired: true).Initialize();

                Assert.IsType<CrewStartView>(await program.Modules.GetView("Crew", "CrewStartView"));

                // The key is read right after GetView returns, with nothing awaited in between, so
                // the permission must already be loaded when the view is handed out.
                Assert.True(program.Modules.GetSecurityKey("Crew", saveButton).Permission);
                // Lets the module's background requests finish before the local API is disposed.
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public void AViewOfAModuleNotInTheCatalogue_IsNotRegistered()
        {
            var program = new ModulePrograms();

            // No module init has run, so the catalogue has no Crew entry and this registration is
            // dropped.
            program.Modules.RegisterView<CrewStartView>("Crew", "CrewStartView");

            Assert.False(program.Modules.HasView("Crew", "CrewStartView"));
            Assert.Null(program.Modules.GetModule("Crew"));
        }

        /// <summary>
        /// The program's services plus what the start registers for modules: one module catalogue
        /// with Prism's module and region managers, and the module service.
        /// </summary>
        private sealed class ModulePrograms
        {
            /// <summary>
            /// The catalogue and Prism's managers are registered before the module service is
            /// resolved so that its constructor can take them from the container. The
            /// container-controlled lifetime keeps one service shared by the test and the module
            /// inits.
            /// </summary>
            public ModulePrograms()
            {
                var catalog = new ModuleCatologExtended();
                Services.Container.RegisterInstance<IModuleCatologExtended>(catalog);
                Services.Container.RegisterInstance<IModuleManager>(new ModuleManager(catalog));
                Services.Container.RegisterInstance<IRegionManager>(new RegionManager());
                Services.Container.RegisterType<IModuleService, ModuleService>(new ContainerControlledLifetimeManager());
                Modules = Services.Container.Resolve<IModuleService>();
            }

            public ProgramServices Services { get; } = new ProgramServices();

            public IModuleService Modules { get; }
        }

        private sealed class CrewModuleInit : BaseModuleInit
        {
            /// <summary>
            /// Decides whether the Crew module info is marked required, which controls whether its
            /// views are handed out before the user is granted rights.
            /// </summary>
            private readonly bool _isRequired;

            public CrewModuleInit(bool isRequired)
            {
                _isRequired = isRequired;
            }

            protected override ModuleInfo GetModuleInfo() => new ModuleInfo("Crew", null, _isRequired);

            public override void RegisterViews(IModuleService moduleService)
            {
                moduleService.RegisterView<CrewStartView>("Crew", "CrewStartView");
                moduleService.RegisterView<CrewListView>("Crew", "CrewListStartView");
            }
        }

        private sealed class HomeModuleInit : BaseModuleInit
        {
            protected override ModuleInfo GetModuleInfo() => new ModuleInfo("Homepage", null, true);

            public override void RegisterViews(IModuleService moduleService)
            {
                moduleService.RegisterView<HomeView>("Homepage", "HomeView");
            }
        }

        /// <summary>
        /// The view classes are empty: the tests check only which type GetView returns.
        /// </summary>
        private sealed class CrewStartView : FrameworkElement
        {
        }

        private sealed class CrewListView : FrameworkElement
        {
        }

        private sealed class HomeView : FrameworkElement
        {
        }
    }
}
