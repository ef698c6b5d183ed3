/*
 * Checks how the plan dialog lists previously onboard crew for a vessel and rank. The request path
 * is built from the vessel ID, the rank ID and the year range in the global settings, here
 * V1/R1/3. Rows are grouped into one entry per crew, and each entry holds its counted periods with
 * the days between sign-on and due relief. The other tests cover a period without a relief date, a
 * later vessel with no earlier crew, and a navigation parameter without a rank, which sends no
 * search and sets the list to null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// Planning a previously onboard crew: the dialog asks the crewing API for the vessel's and
    /// rank's earlier crew within the user's year range, drops active services, and shows one row
    /// per crew with its finished periods counted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PreviouslyOnboardTests
    {
        [Fact]
        public async Task PreviouslyOnboard_OneRowPerCrew_WithItsFinishedPeriodsCounted()
        {
            // C1 has two periods with status 2, plus one row with status 6 and no dates; C2 has a
            // single status 2 period.
            const string rows = "[{\"CrewId\":\"C1\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2024-01-01\",\"CrewDueRelief\":\"2024-01-31\"},"
                + "{\"CrewId\":\"C1\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2025-01-01\",\"CrewDueRelief\":\"2025-01-11\"},"
                + "{\"CrewId\":\"C1\",\"ServiceActiveStatusId\":6},{\"CrewId\":\"C2\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2023-05-01\",\"CrewDueRelief\":\"2023-05-03\"}]";
            // The final 3 in the path comes from PreviouslyOnboardCrewRangeYears in the settings
            // below.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetPreviouslyOnboardCrewDetail/V1/R1/3" ? Tuple.Create(200, rows) : Tuple.Create(404, "")))
            {
                PartTestHost.Program(new GlobalSettings { PreviouslyOnboardCrewRangeYears = 3 });
                var dialog = new PlanFromWrkListOrPrevOnboardDialogViewModel();

                await dialog.RefreshAsync(new PlanFromWrkListOrPrevOnboardNavParam { VesselId = "V1", RankId = "R1" });

                // C1's three rows collapse into a single entry, and the entries keep the order in
                // which the crews first appear.
                Assert.Equal(new[] { "C1", "C2" }, dialog.PreviouslyOnBoardCrewList.Select(c => c.CrewId));
                var c1 = dialog.PreviouslyOnBoardCrewList[0];
                // Only C1's two status 2 periods are counted; the status 6 row is not.
                Assert.Equal(2, c1.PreviouslyOnboardCount);
                Assert.True(c1.IsPreviouslyOnboardVisible);
                // Item3 is the day span of each period: 2024-01-01 to 2024-01-31 gives 30, and
                // 2025-01-01 to 2025-01-11 gives 10.
                Assert.Equal(new[] { 30, 10 }, c1.PreviouslyOnboardDates.Select(d => d.Item3));
                Assert.Contains(api.Requests, r => r.Path.Contains("GetPreviouslyOnboardCrewDetail"));
            }
        }

        [Fact]
        public async Task AFinishedPeriodWithoutItsReliefDate_IsCountedWithNoDays_AndTheListStillLoads()
        {
            // C1's only period has a sign-on date but no CrewDueRelief.
            const string rows = "[{\"CrewId\":\"C1\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2024-01-01\"},"
                + "{\"CrewId\":\"C2\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2023-05-01\",\"CrewDueRelief\":\"2023-05-03\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetPreviouslyOnboardCrewDetail/V1/R1/3" ? Tuple.Create(200, rows) : Tuple.Create(404, "")))
            {
                PartTestHost.Program(new GlobalSettings { PreviouslyOnboardCrewRangeYears = 3 });
                var dialog = new PlanFromWrkListOrPrevOnboardDialogViewModel();

                await dialog.RefreshAsync(new PlanFromWrkListOrPrevOnboardNavParam { VesselId = "V1", RankId = "R1" });

                Assert.Equal(new[] { "C1", "C2" }, dialog.PreviouslyOnBoardCrewList.Select(c => c.CrewId));
                // The period without a relief date is kept and given 0 days, and C2 still loads
                // after it.
                Assert.Equal(0, dialog.PreviouslyOnBoardCrewList[0].PreviouslyOnboardDates.Single().Item3);
            }
        }

        [Fact]
        public async Task AnotherVesselWithNoEarlierCrew_ShowsAnEmptyList_NotTheFormerVesselsCrew()
        {
            const string rows = "[{\"CrewId\":\"C1\",\"ServiceActiveStatusId\":2,\"CrewSignOn\":\"2024-01-01\",\"CrewDueRelief\":\"2024-01-31\"}]";
            // Every path other than the V1 one answers 200 with an empty array, so vessel V2 has
            // no earlier crew.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path == "/api/v1/CrewingAPI/GetPreviouslyOnboardCrewDetail/V1/R1/3" ? rows : "[]")))
            {
                PartTestHost.Program(new GlobalSettings { PreviouslyOnboardCrewRangeYears = 3 });
                var dialog = new PlanFromWrkListOrPrevOnboardDialogViewModel();
                await dialog.RefreshAsync(new PlanFromWrkListOrPrevOnboardNavParam { VesselId = "V1", RankId = "R1" });
                Assert.Single(dialog.PreviouslyOnBoardCrewList);

                await dialog.RefreshAsync(new PlanFromWrkListOrPrevOnboardNavParam { VesselId = "V2", RankId = "R1" });

                // The list must be emptied for V2 rather than keep showing the V1 crew.
                Assert.Empty(dialog.PreviouslyOnBoardCrewList);
                Assert.Contains(api.Requests, r => r.Path == "/api/v1/CrewingAPI/GetPreviouslyOnboardCrewDetail/V2/R1/3");
            }
        }

        [Fact]
        public async Task WithoutAVesselOrRank_NothingIsSearched_AndTheListIsCleared()
        {
            // Every request would get 404, but the assertions below require that no search request
            // is made at all.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The list starts as an empty list, so the null checked below shows that the
                // refresh cleared it.
                var dialog = new PlanFromWrkListOrPrevOnboardDialogViewModel { PreviouslyOnBoardCrewList = new System.Collections.Generic.List<EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel>() };

                // The navigation parameter has a vessel but no RankId.
                await dialog.RefreshAsync(new PlanFromWrkListOrPrevOnboardNavParam { VesselId = "V1" });

                Assert.Null(dialog.PreviouslyOnBoardCrewList);
                Assert.DoesNotContain(api.Requests, r => r.Path.Contains("GetPreviouslyOnboardCrewDetail"));
            }
        }
    }
}
