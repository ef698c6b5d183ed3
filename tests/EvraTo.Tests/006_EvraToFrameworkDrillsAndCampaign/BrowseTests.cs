/*
 * Tests the drills-and-campaigns summary list and the mapping view model against a local API stub
 * that answers by exact path. The summary tests start a refresh without awaiting it and poll with
 * WaitUntil until rows arrive or the call ends. The mapping test awaits RefreshAsync, then
 * inspects the request body sent for the mapping list, the rows offered, whether MapCommand can
 * run, and the second list shown once IsActivated is cleared. Canned category and row JSON are
 * shared through constants.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DrillsAndCampaigns
{
    /// <summary>
    /// Browsing a vessel's drills and campaigns for mapping: the office categories but Drill are
    /// asked for, approved live rows are offered for mapping, and the other view lists submitted
    /// rows and rows whose group, category or type is deleted.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BrowseTests
    {
        private const string Categories = "[{\"Identifier\":\"GLAS00000001\",\"Description\":\"Drill\"},{\"Identifier\":\"GLAS00000002\",\"Description\":\"Campaign\"}]";

        /// <summary>
        /// Three rows: one Approved with nothing deleted, one Approved whose group is flagged
        /// deleted, and one Submitted; the mapping test expects only the first in the mapping list
        /// and the other two in the other list.
        /// </summary>
        private const string Rows = "["
            + "{\"DcdId\":\"DCD-LIVE\",\"StatusId\":\"Approved\",\"CategoryName\":\"Campaign\",\"GroupName\":\"Safety\"},"
            + "{\"DcdId\":\"DCD-GROUP-GONE\",\"StatusId\":\"Approved\",\"CategoryName\":\"Campaign\",\"GroupName\":\"Safety\",\"IsGroupDeleted\":true},"
            + "{\"DcdId\":\"DCD-SUBMITTED\",\"StatusId\":\"Submitted\",\"CategoryName\":\"Campaign\",\"GroupName\":\"Safety\"}]";

        private static Tuple<int, string> Answer(ApiRequest request)
        {
            switch (request.Path)
            {
                case "/api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignCategory":
                    return Tuple.Create(200, Categories);
                case "/api/v1/VesselDrillAndCampaignAPI/GetDrillAndCampaignListForMapping":
                    return Tuple.Create(200, Rows);
                case "/api/v1/VesselDrillAndCampaignAPI/GetDrillCampaignLandingPageVesselSummaryDetails":
                    return Tuple.Create(200, "[{\"VdcId\":\"VDC01\",\"Title\":\"Fire drill\"},{\"VdcId\":\"VDC02\",\"Title\":\"Abandon ship\"}]");
                default:
                    // Unknown paths get 404 with an empty body, so only the three listed endpoints
                    // give data.
                    return Tuple.Create(404, "");
            }
        }

        /// <summary>
        /// Polls every 20 ms for up to ten seconds and returns quietly on timeout, leaving the
        /// asserts that follow to report the failure.
        /// </summary>
        private static async Task WaitUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                await Task.Delay(20);
            }
        }

        [Fact]
        public async Task List_ShowsTheVesselsSummaryRows_TheSummaryWinningOverTheDueList()
        {
            using (var api = new LocalApi(Answer))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                // Both Request and DueOverdueRequest are set; the single request asserted below
                // shows that only the summary endpoint is called when both are present.
                var list = new DrillCampaignSummaryDetailCollection
                {
                    Request = new DrillCampaingLandingPageDetailRequest { VesId = "VES01" },
                    DueOverdueRequest = new DrillCampaignVesselDetailFilter(),
                };

                list.Refresh();
                await WaitUntil(() => list.Count == 2);

                Assert.Equal(new[] { "VDC01", "VDC02" }, list.Select(x => x.VdcId));
                var request = Assert.Single(api.Requests);
                Assert.Contains("\"VES01\"", request.Body);
            }
        }

        [Fact]
        public async Task List_StaysEmpty_WhenTheServerFails()
        {
            using (var api = new LocalApi(r => Tuple.Create(500, "{\"ErrorMessage\":\"Timeout\"}")))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var list = new DrillCampaignSummaryDetailCollection { Request = new DrillCampaingLandingPageDetailRequest { VesId = "VES01" } };

                list.Refresh();
                // Waiting only on IsBusy could pass before the refresh has sent anything, so the
                // wait also needs a recorded request.
                await WaitUntil(() => !api.Requests.IsEmpty && !list.IsBusy);

                Assert.Empty(list);
            }
        }

        [Fact]
        public async Task Map_OffersApprovedLiveRows_AndListsTheOthersApart()
        {
            using (var api = new LocalApi(Answer))
            {
                var program = new ProgramServices(ProgramServices.Jwt("jwt-1"));
                program.Security.Setup(s => s.GetOMNIAccessTokenAsync()).ReturnsAsync("omni-1");
                var map = new MapDrillsAndCampaignsViewModel();
                map.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                await map.RefreshAsync(new DrillsAndCampaignsParameter { VesselId = "VES01" });

                // Single also asserts that the mapping list is asked for once; the body names the
                // vessel and GLAS00000002, described as Campaign, but not GLAS00000001, described
                // as Drill.
                var listRequest = api.Requests.Single(r => r.Path.EndsWith("GetDrillAndCampaignListForMapping"));
                Assert.Contains("\"VES01\"", listRequest.Body);
                Assert.Contains("GLAS00000002", listRequest.Body);
                Assert.DoesNotContain("GLAS00000001", listRequest.Body);
                Assert.Equal(new[] { "DCD-LIVE" }, map.DrillAndCampaignsList.Select(x => x.DrillCampaignDetail.DcdId));
                // No row is selected yet, so mapping is not offered.
                Assert.False(map.MapCommand.CanExecute(null));

                map.DrillAndCampaignsList.Single().IsSelected = true;
                Assert.True(map.MapCommand.CanExecute(null));

                // Clearing IsActivated swaps in the rows left out of mapping, in their answer
                // order, and MapCommand stays disabled there.
                map.IsActivated = false;
                Assert.Equal(new[] { "DCD-GROUP-GONE", "DCD-SUBMITTED" }, map.DrillAndCampaignsList.Select(x => x.DrillCampaignDetail.DcdId));
                Assert.False(map.MapCommand.CanExecute(null));
            }
        }
    }
}
