/*
 * Builds the office home page with a mocked module service that reports only the Purchasing module
 * and grants every homepage permission key except one. It then checks the shortcut, add and search
 * actions the page offers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Homepage.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Homepage
{
    /// <summary>
    /// The office home page: its shortcuts follow the modules the user has, and its add and search
    /// actions the permission keys the user holds.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeHomePageTests
    {
        /// <summary>
        /// The only permission key the test refuses.
        /// </summary>
        private const string CompanySearchKey = "525F9DFF-8191-4E3A-845B-266F77CFA2E7";

        [Fact]
        public async Task TheHomePage_OffersTheUsersModulesAndPermittedActionsOnly()
        {
            var modules = new Mock<IModuleService>();
            modules.Setup(m => m.GetModules()).ReturnsAsync(new List<Module> { new Module { ModuleName = "Purchasing" } });
            PartTestHost.Program(modules: modules);
            // Set up before the view model is built; every key's permission is true except
            // CompanySearchKey.
            modules.Setup(m => m.GetSecurityKey("Homepage", It.IsAny<string>())).Returns<string, string>((module, key) => new ControlPermission { Permission = key != CompanySearchKey });

            var home = new OfficeHomePageViewModel(NavigationContext.DesignContext());

            // The shortcuts are set by a load that is not awaited, so they are polled before the
            // action lists are read.
            Assert.True(await PartTestHost.Until(() => home.ShortcutActions != null));
            Assert.Equal(new[] { "Overview" }, home.ShortcutActions.Items.Select(i => i.Label));
            Assert.Equal(new[] { "Freight Order", "Requisition", "Service" }, home.Actions.Items.Single().Items.Select(i => i.Label));
            Assert.Equal(new[] { "Invoice Search", "Order Search", "Part Search", "Comparator", "Logistics" }, home.SearchActions.Items.Select(i => i.Label));
        }
    }
}
