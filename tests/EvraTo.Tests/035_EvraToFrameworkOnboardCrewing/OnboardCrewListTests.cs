/*
 * Checks that a team picked on one vessel's crew list tab is dropped when the tab is refreshed for
 * another vessel, so the next crew load carries no team filter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewListTab;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The crew list tab: the crew come from the vessel onboard crew API for the vessel shown,
    /// filtered by the team picked in that vessel's team tree.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OnboardCrewListTests
    {
        [Fact]
        public async Task ATeamPickedOnOneVessel_DoesNotFilterTheNextVesselsCrew()
        {
            // Only a hierarchy request whose body names V1 gets team T1, and V2 gets a null
            // hierarchy. The crew list path falls to the 404 branch but is still recorded in
            // Requests.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselCrewTeamHierarchy") ? Tuple.Create(200, r.Body.Contains("\"V1\"") ? "[{\"CthId\":\"T1\",\"TeamName\":\"Deck\"}]" : "null")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new OnboardCrewListTabViewModel(NavigationContext.DesignContext(), false, null) { VesselName = "Evra Star" };
                tab.Refresh("V1");
                Assert.True(await PartTestHost.Until(() => tab.SelectedTeam != null));
                // T1 is taken from the children of the single root entry in the team tree.
                tab.SelectedTeam = tab.CrewTeamList.Single().ChildDetail.First(t => t.CthId == "T1");
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/GetOnboardCrewList") && r.Body.Contains("\"CthId\":\"T1\""))));

                tab.Refresh("V2");
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetVesselCrewTeamHierarchy")) == 2));
                await PartTestHost.Settle(api);
                // The last crew list request must be for V2 with CthId null, so the filter is
                // cleared along with SelectedTeam.
                var lastCrewLoad = api.Requests.Last(r => r.Path.EndsWith("/GetOnboardCrewList")).Body;
                Assert.Contains("\"VesselId\":\"V2\"", lastCrewLoad);
                Assert.Contains("\"CthId\":null", lastCrewLoad);
                Assert.Null(tab.SelectedTeam);
            }
        }
    }
}
