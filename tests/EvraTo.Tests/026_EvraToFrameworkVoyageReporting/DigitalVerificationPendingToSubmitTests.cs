/*
 * Lists the activities pending submission for verification, served by a stub that filters on
 * vessel V2 only. Selecting V2 in the vessel lookup re-queries and shows one activity. The
 * clear-search command then re-queries without the filter and shows both again.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The activities ready to submit for verification: searching one vessel shows its activities,
    /// and clearing the search shows the whole fleet's again.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DigitalVerificationPendingToSubmitTests
    {
        [Fact]
        public async Task ClearingAVesselSearch_ShowsTheFleetsActivitiesAgain()
        {
            const string alpha = "{\"posId\":\"P1\",\"vesId\":\"V1\",\"vesselName\":\"Alpha\"}";
            const string beta = "{\"posId\":\"P2\",\"vesId\":\"V2\",\"vesselName\":\"Beta\"}";
            // A request body naming vesId V2 gets Beta alone; all others get Alpha and Beta.
            // TotalRecords is 1 in both answers, so the test counts the rows, not that figure.
            using (var api = new LocalApi(r => !r.Path.EndsWith("/getDigitalVerificationPendingForSubmissionEvents") ? Tuple.Create(200, "null")
                : Tuple.Create(200, "{\"Result\":[" + (r.Body.Contains("\"vesId\":\"V2\"") ? beta : alpha + "," + beta) + "],\"TotalPages\":1,\"TotalRecords\":1,\"PageNumber\":1}")))
            {
                PartTestHost.Program();
                var view = new DigitalVerificationPendingToSubmitViewModel();
                view.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new VoyageListParameter());
                // The first load has no vessel filter, so both rows appear.
                Assert.True(await PartTestHost.Until(() => view.PendingForSubmissionActivities?.Count == 2));

                // Selecting a vessel in the lookup starts a new search on its own, with no command
                // executed.
                view.VesselLookupSelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail { VesselId = "V2", VesselName = "Beta" }));
                Assert.True(await PartTestHost.Until(() => view.PendingForSubmissionActivities?.Count == 1));

                // Clearing drops the V2 filter, so the stub returns both rows again.
                view.ClearSearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => view.PendingForSubmissionActivities?.Count == 2));
                await PartTestHost.Settle(api);
            }
        }
    }
}
