/*
 * Checks two escalation review view models against a LocalApi, which answers each request path
 * with a status and a body. The awaiting-approval list is fed three escalations for two vessels.
 * The signed-in user comes from a mocked IUserSession, registered in the program's container
 * before the list is built. The review task tab is built from an escalation object and is selected
 * repeatedly. Each test awaits Settle on its api before the using block disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The escalations awaiting the user's review: from the vessel MOC API, one row per vessel with
    /// its escalations and their count, and the total over all vessels.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EscalationReviewTests
    {
        [Fact]
        public async Task EscalationsAwaitingReview_AreGroupedByVessel_WithTheirCounts()
        {
            // There are three rows, two for V1 (MOD1, MOD3) and one for V2. Grouped by vessel in
            // order of first appearance, they give Evra Star:2 and Evra Moon:1, for a total of 3.
            const string pending = "[{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\",\"ModId\":\"MOD1\"},{\"VesselId\":\"V2\",\"VesselName\":\"Evra Moon\",\"ModId\":\"MOD2\"},"
                + "{\"VesselId\":\"V1\",\"VesselName\":\"Evra Star\",\"ModId\":\"MOD3\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMOCEscalationAwaitingApprovalDetail" ? Tuple.Create(200, pending) : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                // Registered before the view model is constructed, because the list is expected to
                // start loading as soon as it exists.
                program.Container.RegisterInstance(session.Object);

                var reviews = new MOCEscalationsAwaitingApprovalViewModel(NavigationContext.DesignContext(), null);

                // The list loads asynchronously, so the test polls until the total reaches 3
                // instead of asserting right after construction.
                Assert.True(await PartTestHost.Until(() => reviews.TotalReviewsCount == 3));
                Assert.Equal(new[] { "Evra Star:2", "Evra Moon:1" }, reviews.PendingEscalationSummary.Select(v => v.VesselName + ":" + v.ReviewsCount));
                // Within a vessel, the escalations keep the order of the API response: MOD1 comes
                // before MOD3.
                Assert.Equal(new[] { "MOD1", "MOD3" }, reviews.PendingEscalationSummary[0].Reviews.Select(e => e.ModId));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheReviewsTaskTab_ShowsEachEscalatedTaskOnce_WhenSelectedAgain()
        {
            // Every path answers 404, so the tab's tasks can only come from the escalation object
            // passed in.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var escalation = new MOCTaskEscalationViewModel(new MOCTaskEscalation { ModId = "MOD1", VesId = "V1", EscalateTaskList = new List<MOCTaskBreakDownDetail> { new MOCTaskBreakDownDetail { MtdId = "T1" } } }, context);
                // The escalation's task list is set up from EscalateTaskList before the tab is
                // built and refreshed.
                escalation.SetTaskList();
                var tab = new ReviewTaskDetailsTabViewModel(context, escalation, "Evra Star");

                tab.NavigateRefresh(escalation);
                // Selecting, unselecting and selecting again checks that a repeated selection does
                // not list T1 a second time.
                tab.IsSelected = true;
                tab.IsSelected = false;
                tab.IsSelected = true;

                Assert.Equal(new[] { "T1" }, tab.TaskDetails.Select(t => t.MtdId));
                await PartTestHost.Settle(api);
            }
        }
    }
}
