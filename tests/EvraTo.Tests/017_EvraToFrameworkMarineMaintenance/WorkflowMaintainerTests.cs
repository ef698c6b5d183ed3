/*
 * Checks the workflow maintainer screen against a fake maintainer API that answers three
 * endpoints. The module list becomes the add-workflow menu and also fills the first workflow list
 * request, which also carries every role. Unticking a module in the "Module" filter and closing
 * the filter sends a second list request without that module.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The workflow maintainer: it offers a new workflow for each module the maintainer API lists,
    /// lists the workflows of every module and role at first, and a module unticked in the filter
    /// is left out of the next list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class WorkflowMaintainerTests
    {
        [Fact]
        public async Task EveryModulesWorkflowsAreListed_AndAnUntickedModuleIsLeftOut()
        {
            // Endpoints are matched by path suffix. Any other path gets a 200 reply whose body is
            // the JSON literal null, so extra lookups the screen makes still succeed.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetWorkflowAttributeByLookupCode") ? Tuple.Create(200, "[{\"AttributeId\":\"M1\",\"AttributeName\":\"Purchasing\"},{\"AttributeId\":\"M2\",\"AttributeName\":\"Voyage Reporting\"}]")
                : r.Path.EndsWith("/GetRolesForWorkflowMaintainer") ? Tuple.Create(200, "[{\"RoleId\":\"R1\"}]")
                : r.Path.EndsWith("/GetWorkflowList") ? Tuple.Create(200, "{\"Result\":[{\"WorkFlowId\":\"W1\",\"WorkFlowName\":\"Order approval\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new WorkflowMaintainerNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The `?.` keeps the wait going while the list is still null. One row matches the
                // single workflow in the fake reply.
                Assert.True(await PartTestHost.Until(() => screen.WorkFlowList?.Count == 1));
                // Menu labels come from AttributeName and keep the API's order.
                Assert.Equal(new[] { "Purchasing", "Voyage Reporting" }, screen.AddWorkflowItems.Select(m => m.Label));
                var first = api.Requests.Single(r => r.Path.EndsWith("/GetWorkflowList")).Body;
                // The first list request asks for both module ids (M1, M2) and the one role (R1),
                // so nothing is filtered out at start.
                Assert.Contains("\"WorkFlowMaintainerModuleIds\":[\"M1\",\"M2\"]", first);
                Assert.Contains("\"RoleIds\":[\"R1\"]", first);

                // The cast throws if the "Module" filter is not a multi-selection menu.
                var modules = (MenuItemMultiSelection)screen.Filters.Items.First(f => f.Label == "Module");
                // The item is unticked first and its command run after, as a click would do. The
                // filter is then closed.
                modules.IsOpen = true;
                var voyage = modules.Items.Single(m => m.Label == "Voyage Reporting");
                voyage.IsChecked = false;
                voyage.Command.Execute(null);
                modules.CloseCommand.Execute(null);
                // The second list request is awaited only after CloseCommand. Count == 2 means
                // exactly one new request followed the untick.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetWorkflowList")) == 2));
                // `Last` reads the newest list request, which now holds only M1.
                Assert.Contains("\"WorkFlowMaintainerModuleIds\":[\"M1\"]", api.Requests.Last(r => r.Path.EndsWith("/GetWorkflowList")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
