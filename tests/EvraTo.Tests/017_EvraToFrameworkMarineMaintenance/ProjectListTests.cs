/*
 * Tests the project list start view. The first test follows the body of the project-list request
 * as the side filter picks a fleet, is cleared, and is changed again, parsing the latest such
 * request with Json.NET each time. The second test builds two project rows that differ only in
 * their status id and checks that activate and deactivate are offered the opposite way round for
 * each.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The project list: a group of vessels chosen in the side filter asks for that group's
    /// projects, also after the filter is cleared and changed again; a deactivated project can be
    /// activated again.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ProjectListTests
    {
        [Fact]
        public async Task AGroupStaysAGroup_AfterTheFilterIsCleared()
        {
            // Only the project list endpoint answers, with an empty page; every other path gets
            // 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/get-project-list-by-menu-item") ? Tuple.Create(200, "{\"Result\":[],\"TotalPages\":0,\"TotalRecords\":0}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var list = new ProjectListStartItemsViewModel(NavigationContext.DesignContext());
                list.Refresh(null);
                await PartTestHost.Settle(api);
                // Reads the most recent project-list request on each call, so after each wait it
                // reflects the newest filter state.
                Func<JObject> last = () => JObject.Parse(api.Requests.Last(r => r.Path.EndsWith("/get-project-list-by-menu-item")).Body);

                // The user picks the fleet "North" in the side filter.
                list.SideFilter.SelectedMenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.OwnFleets, Identifier = "FLT1", DisplayText = "North" };
                list.SideFilter.FromDate = new DateTime(2026, 1, 1);
                // The wait accepts any later request carrying the fleet's identifier, whichever of
                // the two changes sent it.
                Assert.True(await PartTestHost.Until(() => (string)last()["identifier"] == "FLT1"));
                await PartTestHost.Settle(api);
                // A fleet chosen from OwnFleets goes out as menuType "F".
                Assert.Equal("F", (string)last()["menuType"]);

                // Counting requests first lets the wait detect the request that clearing sends,
                // even when its body looks like the previous one.
                var count = api.Requests.Count;
                list.ClearFilterCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Count > count));
                await PartTestHost.Settle(api);
                Assert.Equal("F", (string)last()["menuType"]);
                Assert.Equal("FLT1", (string)last()["identifier"]);
                // After clearing, the fleet stays a group: the fleet identifier is sent and no
                // vessel id.
                Assert.Null((string)last()["vesId"]);

                count = api.Requests.Count;
                // A further change of date must still send the fleet, not a vessel.
                list.SideFilter.FromDate = new DateTime(2026, 2, 1);
                Assert.True(await PartTestHost.Until(() => api.Requests.Count > count));
                await PartTestHost.Settle(api);
                Assert.Equal("F", (string)last()["menuType"]);
                Assert.Equal("FLT1", (string)last()["identifier"]);
                Assert.Null((string)last()["vesId"]);
            }
        }

        [Fact]
        public void ADeactivatedProjectCanBeActivated_AndAnActiveOneDeactivated()
        {
            PartTestHost.Program();
            // Only the status id differs between the two rows, and CanExecute is worked out from
            // it without any api call.
            var deactivated = new ProjectListResponseViewModel(new ProjectListResponse { projectId = "PRJ1", projectStatusId = "SYST00000428" }, NavigationContext.DesignContext());
            Assert.True(deactivated.ActivateCommand.CanExecute(null));
            Assert.False(deactivated.DeactivateCommand.CanExecute(null));

            var active = new ProjectListResponseViewModel(new ProjectListResponse { projectId = "PRJ2", projectStatusId = "SYST00000427" }, NavigationContext.DesignContext());
            Assert.False(active.ActivateCommand.CanExecute(null));
            Assert.True(active.DeactivateCommand.CanExecute(null));
        }
    }
}
