/*
 * Checks that navigating the crew change view model again for the same vessel reloads its lineups
 * from the local API stub instead of adding to them, while the sign-off reason and department stay
 * selected. The stub matches request paths by suffix, and any path it does not list gets a 404
 * with an empty body.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's crew change page: it lists the vessel's sign-off reasons, departments and the
    /// lineups at its current port, and lists them again when it is refreshed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OnboardCrewChangeTests
    {
        [Fact]
        public async Task RefreshingThePage_ListsTheLineupsAgain()
        {
            // Each list the page loads has its own canned answer, and both lineups sit at port P1,
            // the port that the active-port call returns.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselCurrentActivePort/V1") ? Tuple.Create(200, "{\"PortId\":\"P1\",\"PortName\":\"Rotterdam\"}")
                : r.Path.EndsWith("/GetCrewSignOffList") ? Tuple.Create(200, "[{\"Identifier\":\"R1\",\"Description\":\"End of contract\"}]")
                : r.Path.EndsWith("/GetOnboardDepartmentDetail") ? Tuple.Create(200, "[{\"Identifier\":\"D1\",\"Description\":\"Deck\"}]")
                : r.Path.EndsWith("/GetOnboardAttributeDetail") ? Tuple.Create(200, "[{\"OblName\":\"R1\"}]")
                : r.Path.EndsWith("/GetOnboardCrewChangeLineupDetails") ? Tuple.Create(200, "[{\"LineupId\":\"L1\",\"PortId\":\"P1\"},{\"LineupId\":\"L2\",\"PortId\":\"P1\"}]")
                : r.Path.EndsWith("/GetOnboardCrewChangeList") ? Tuple.Create(200, "{\"OffSigners\":[{\"OffSignerCrewId\":\"C1\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new OnboardCrewChangeNavigationViewModel();
                var info = new NavigationInfo(NavigationContext.DesignContext(), false);
                screen.NavigateTo(info, new OnboardCrewingStartParameter { VesselId = "V1" });
                // A set Date and both lineups being present mark the first load as done.
                Assert.True(await PartTestHost.Until(() => screen.Date != null && screen.CrewLineups.Count == 2));
                await PartTestHost.Settle(api);

                // The same NavigationInfo is used again, so this second call stands for a refresh
                // of the open page.
                screen.NavigateTo(info, new OnboardCrewingStartParameter { VesselId = "V1" });
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetOnboardCrewChangeLineupDetails")) == 2));
                await PartTestHost.Settle(api);

                // Exactly L1 then L2 after two lineup requests shows that the refresh replaced the
                // list instead of appending a second copy.
                Assert.Equal(new[] { "L1", "L2" }, screen.CrewLineups.Select(l => l.LineupId));
                Assert.Equal("R1", screen.SelectedReason.Identifier);
                // The stub lists only Deck, yet the test expects an All entry to be the selected
                // department.
                Assert.Equal("All", screen.SelectedDepartment.Description);
            }
        }
    }
}
