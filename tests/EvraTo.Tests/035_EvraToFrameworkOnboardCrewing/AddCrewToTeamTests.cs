/*
 * One test opens the add-crew-to-team screen for vessel V1. LocalApi serves three departments, D1
 * Deck, D2 Engine and D3 Galley, and an empty berth result. The test waits for the department list
 * and the first berth search, ticks the "All" entry and unticks Engine. It then runs a second
 * search and reads the body sent with it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Adding crew to a team: the berths are searched in the departments ticked in the filter, so
    /// unticking one department after ticking "All" searches the others only.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddCrewToTeamTests
    {
        [Fact]
        public async Task UntickingOneDepartmentAfterAll_SearchesTheOthersOnly()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetDepartmentList") ? Tuple.Create(200, "[{\"Identifier\":\"D1\",\"Description\":\"Deck\"},{\"Identifier\":\"D2\",\"Description\":\"Engine\"},{\"Identifier\":\"D3\",\"Description\":\"Galley\"}]")
                : r.Path.EndsWith("/GetAvailableBerthToAddInTeam") ? Tuple.Create(200, "{\"Result\":[]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new AddCrewToTeamNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", ParentId = "P1" });
                // Both conditions are awaited: the departments must be loaded before they can be
                // ticked, and the first berth search must already be recorded, so that a count of
                // two later means exactly one new search.
                Assert.True(await PartTestHost.Until(() => screen.Departments != null && api.Requests.Any(r => r.Path.EndsWith("/GetAvailableBerthToAddInTeam"))));
                await PartTestHost.Settle(api);

                // The first department entry is used as the "All" item.
                var all = screen.Departments.First();
                all.IsSelected = true;
                screen.DepartmentCheckUnchecked.Execute(all);
                var engine = screen.Departments.Single(d => d.Entity.Identifier == "D2");
                engine.IsSelected = false;
                screen.DepartmentCheckUnchecked.Execute(engine);
                screen.SearchCommand.Execute(null);

                // The berth search count reaching two marks the request started by SearchCommand.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetAvailableBerthToAddInTeam")) == 2));
                var sent = api.Requests.Last(r => r.Path.EndsWith("/GetAvailableBerthToAddInTeam")).Body;
                // With All ticked and then Engine unticked, the body lists D1 and D3 in that
                // order, and All no longer shows as ticked.
                Assert.Contains("\"DepartmentId\":[\"D1\",\"D3\"]", sent);
                Assert.False(all.IsSelected);
                await PartTestHost.Settle(api);
            }
        }
    }
}
