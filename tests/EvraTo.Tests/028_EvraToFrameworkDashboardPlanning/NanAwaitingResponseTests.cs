/*
 * Checks the awaiting-response link of the planning overview's NAN counts. A local API answers the
 * pool NAN details path with two crew rows. The test runs the overview's NAN details command with
 * the awaiting-response value and waits for the call-out header to show the count. It then checks
 * the listed crew and the NAN type sent in the single request body.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// The planning overview's NAN counts: clicking the awaiting-response count lists the pool's
    /// crew awaiting a NAN response, whatever the critical berth list holds.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class NanAwaitingResponseTests
    {
        [Fact]
        public async Task AwaitingResponseCount_ListsTheCrewAwaitingAResponse()
        {
            // Only the pool NAN details path gets the two-row answer; every other path gets 404
            // with an empty body.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetPMCrewNANDetailsByPoolId"
                ? Tuple.Create(200, "[{\"CrewId\":\"C1\"},{\"CrewId\":\"C2\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var overview = new PlanningManagerOverViewTabViewModel(NavigationContext.DesignContext());

                overview.NANAwaitingResponseDetailsCommand.Execute(MobilisationOverview.AwaitingResponse);

                // The header must read a count of 2, one for each row the API served. The test
                // fails if PartTestHost.Until reports that the header never reached that text.
                Assert.True(await PartTestHost.Until(() => overview.NanSummaryCallOutHeader == "Awaiting Response (2)"));
                Assert.Equal(new[] { "C1", "C2" }, overview.NANAwaitingResponseList.Select(x => x.Entity.CrewId));
                // Single() means the command made exactly one request. The body must carry NanType
                // as the enum's integer value, not its name.
                Assert.Contains("\"NanType\":" + (int)MobilisationOverview.AwaitingResponse, api.Requests.Single().Body);
            }
        }
    }
}
