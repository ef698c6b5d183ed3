/*
 * Drives four planning manager lists against a local API that answers only the endpoints each test
 * names. The crew planned by another team are fetched for a pool and cell, sorted by full name,
 * and replaced rather than kept when a later pool has none. The unplanned crew and reliever lists
 * share one request object; their totals come from the server's TotalRecords, not from the rows
 * received. The awaiting-acceptance tab loads the pool's crew together with the pool's
 * coordinators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// The planning manager's lists: the crew of a pool that another team planned, sorted by name;
    /// the pool's unplanned crew and relievers, each read in full pages (2000 and 1200 rows) with the
    /// server's total; and the crew
    /// awaiting acceptance, with the pool's coordinators to pick from.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PlanningReportsTests
    {
        [Fact]
        public async Task CrewPlannedByAnotherTeam_AreAskedForThePoolAndCell_AndSortedByName()
        {
            // The rows are served in reverse name order, so the sorted result at the assertion
            // below proves that the dialog sorts them.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewOtherPlanningCellDetail"
                ? Tuple.Create(200, "[{\"CrewId\":\"C2\",\"CrewFirstName\":\"Zed\",\"CrewLastName\":\"Moss\"},{\"CrewId\":\"C1\",\"CrewFirstName\":\"Ann\",\"CrewLastName\":\"Lee\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new CrewPlannedByOtherTeamDialogViewModel();

                // The navigation parameters PlanningCellId and CmpCellId reach the API as the
                // query keys crewPoolId and cmpCellId.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "PlanningCellId", "P1" }, { "CmpCellId", "M1" } });

                Assert.True(await PartTestHost.Until(() => dialog.CrewPlannedByOtherTeamList != null));
                Assert.Equal(new[] { "Ann Lee", "Zed Moss" }, dialog.CrewPlannedByOtherTeamList.Select(c => c.CrewFullName));
                Assert.Contains("crewPoolId=P1&cmpCellId=M1", api.Requests.Single().Query);
            }
        }

        [Fact]
        public async Task CrewPlannedByAnotherTeam_ForAPoolWithNone_ShowsNoneOfTheFormerPoolsCrew()
        {
            // The API gives one row only when the query names pool P1; any other pool gets an
            // empty array.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewOtherPlanningCellDetail"
                ? Tuple.Create(200, r.Query.Contains("crewPoolId=P1") ? "[{\"CrewId\":\"C1\",\"CrewFirstName\":\"Ann\",\"CrewLastName\":\"Lee\"}]" : "[]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new CrewPlannedByOtherTeamDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "PlanningCellId", "P1" }, { "CmpCellId", null } });
                // Waits until the rows for P1 are shown, so that the second navigation below
                // starts from a filled list.
                Assert.True(await PartTestHost.Until(() => dialog.CrewPlannedByOtherTeamList != null && dialog.CrewPlannedByOtherTeamList.Any()));

                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "PlanningCellId", "P2" }, { "CmpCellId", null } });

                // Waits for the second request and an empty list, so that stale P1 rows still on
                // screen would fail the test.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 2 && !dialog.CrewPlannedByOtherTeamList.Any()));
                Assert.False(dialog.IsBusy);
            }
        }

        [Fact]
        public async Task UnplannedCrewAndRelievers_AreReadInFullPages_WithTheServersTotal()
        {
            // The page claims 7 records but holds only one row, so a total of 7 can only come from
            // TotalRecords.
            const string page = "{\"TotalPages\":1,\"TotalRecords\":7,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"CrewId\":\"C1\"}]}";
            // EndsWith is used because the unplanned crew path is under v3 and the reliever path
            // under v1.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetUnplannedCrewByPoolId") || r.Path.EndsWith("/GetRelieverByPoolId") ? Tuple.Create(200, page) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // Both lists receive this one request, which is why every request body must carry
                // PlannedInDays 30.
                var request = new CrewPoolPlanningRequest { PlannedInDays = 30 };
                var unplanned = new UnplannedCrewsReportsScrollCollectionViewModel(NavigationContext.DesignContext(), request, null);
                var relievers = new CrewRelieverReportsScrollCollectionViewModel(NavigationContext.DesignContext(), request, 0);

                unplanned.Refresh();
                relievers.Refresh();

                Assert.True(await PartTestHost.Until(() => unplanned.Any() && relievers.Any() && !unplanned.IsBusy && !relievers.IsBusy));
                Assert.Equal(7, unplanned.TotalUnplannedCrewsCount);
                Assert.Equal(7, relievers.TotalResultCount);
                // The unplanned crew list asks for pages of 2000 rows.
                Assert.Contains("\"PageSize\":2000", api.Requests.Single(r => r.Path == "/api/v3/CrewingAPI/GetUnplannedCrewByPoolId").Body);
                // The reliever list asks for pages of 1200 rows.
                Assert.Contains("\"PageSize\":1200", api.Requests.Single(r => r.Path == "/api/v1/CrewingAPI/GetRelieverByPoolId").Body);
                Assert.All(api.Requests, r => Assert.Contains("\"PlannedInDays\":30", r.Body));
            }
        }

        [Fact]
        public async Task AwaitingAcceptance_ListsThePoolsCrew_WithItsCoordinators()
        {
            // The coordinator path carries the pool ID itself, so it matches only when the refresh
            // passes P1.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewPoolMembersByPoolID/P1" ? Tuple.Create(200, "[{\"Identifier\":\"U1\",\"Description\":\"Coordinator\"}]")
                : r.Path == "/api/v1/CrewingAPI/GetCrewAwaitingAcceptanceDetails" ? Tuple.Create(200, "[{\"ServiceId\":\"S1\"},{\"ServiceId\":\"S2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new AwaitingAcceptanceViewModel(NavigationContext.DesignContext());
                // Initialise is called before Refresh.
                tab.Initialise();

                tab.Refresh(new TabRefreshParameter { PlanningPoolId = "P1", CMPCellId = "M1" });

                // The wait ends when the crew list reports that all of its data is loaded.
                Assert.True(await PartTestHost.Until(() => tab.CrewList.IsAllDataLoaded));
                Assert.Equal(new[] { "S1", "S2" }, tab.CrewList.Select(c => c.ServiceId));
                Assert.Equal("U1", tab.CrewList.CoordinatorList.Single().Identifier);
                // The tab's PlanningPoolId is sent in the request body under the name
                // PlanningCellId.
                Assert.Contains("\"PlanningCellId\":\"P1\"", api.Requests.Single(r => r.Path.EndsWith("GetCrewAwaitingAcceptanceDetails")).Body);
            }
        }
    }
}
