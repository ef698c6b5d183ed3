/*
 * Builds the navigator's groups from a local stub of the user's modules and control permissions.
 * It wraps each group as a menu item over a mocked navigation service and checks which entries can
 * open a view.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Shell.Model;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// The navigator's menu as the shell builds it: the security data service's groups for the
    /// user's modules and permissions, each entry a menu item that opens its module's view.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NavigatorMenuTests
    {
        [Fact]
        public async Task AnEntryThatNamesAModuleAndAView_OpensIt_AndAGroupHeaderOrAnEntryToComeDoesNot()
        {
            // The user has the AccountsPayable and Ledger modules. Every control-permission
            // request grants both listed control ids, and other paths get 404.
            using (new LocalApi(r =>
                r.Path == "/api/V1/SharedAPI/GetModulesForUser" ? Tuple.Create(200, "[{\"ModuleName\":\"AccountsPayable\"},{\"ModuleName\":\"Ledger\"}]")
                : r.Path.StartsWith("/api/V1/SharedAPI/GetControlPermissionsByName/") ? Tuple.Create(200,
                    "[{\"ControlId\":\"63A0D3F9-C311-45A8-A5EA-9830BE676739\",\"Permission\":true},{\"ControlId\":\"7192DC4F-6CAB-4982-8767-F7497A8A5297\",\"Permission\":true}]")
                : Tuple.Create(404, "")))
            {
                // The instance is not kept; it is built only for what its constructor sets up,
                // with a JWT for the stubbed APIs.
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var navigation = new Mock<INavigationService>();
                var groups = await new TempSecurityService(null, null).GetNavigatorConfig(CancellationToken.None);
                var menu = groups.Select(g => new GroupMenuItem(g, navigation.Object)).ToList();
                // Each group's items and their direct children are flattened into one list, one
                // level deep, so headers and sub-entries can both be found by label.
                var entries = menu.SelectMany(g => g.Items).SelectMany(m => new[] { m }.Concat(m.Items)).ToList();

                var payables = entries.Single(m => m.Label == "Accounts Payable");
                // Accounts Payable is a header with no view of its own, so its command is
                // disabled.
                Assert.False(payables.Command.CanExecute(null));
                var overview = payables.Items.Single(m => m.Label == "Overview");
                Assert.True(overview.Command.CanExecute(null));
                overview.Command.Execute(null);
                // Navigation receives the module name, the view name and null parameters.
                navigation.Verify(n => n.Navigate("AccountsPayable", "AccountsPayableOverviewStartView", null));
                // This entry stays disabled even though Ledger is in the user's module list.
                Assert.False(entries.Single(m => m.Label == "Entity Disbursement Ledger").Command.CanExecute(null));
            }
        }
    }
}
