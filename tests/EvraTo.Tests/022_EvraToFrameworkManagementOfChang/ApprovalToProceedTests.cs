/*
 * Opens the approval to proceed dialog for a change that postpones work order WO1, fills in the
 * approver's comment and next due date on its first tab, and approves. The approval and the
 * reschedule calls both answer success, and the test waits for the reschedule request and checks
 * which change it names.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Approving a change to proceed: for a change that postpones a work order, the approval is
    /// followed by the work order reschedule for that change.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ApprovalToProceedTests
    {
        [Fact]
        public async Task ApprovingAPostponement_SendsTheRescheduleForTheChange()
        {
            // SubmitApproverReview and RescheduleWorkOrderViaMoc are matched by path suffix and
            // get the same success body; everything else answers 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"VesselId\":\"V1\"}")
                : r.Path.EndsWith("SubmitApproverReview") || r.Path.EndsWith("RescheduleWorkOrderViaMoc") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The session mock has no setups. It is registered so the dialog can resolve an
                // IUserSession.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var dialog = new MocApprovalToProceedDialogViewModel();
                // IsPostponeWorkOrderViaMoc set to true together with WorkOrderId is what leads to
                // the reschedule step after approval.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1", IsPostponeWorkOrderViaMoc = true, WorkOrderId = "WO1", SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "NORDIC STAR" } });
                // The tabs are built only after the change detail is loaded, so the test waits for
                // them.
                Assert.True(await PartTestHost.Until(() => dialog.TabItemCollection != null));
                // The cast assumes the approve details tab comes first; a different tab order
                // would make it throw.
                var tab = (MOCApproveDetailsTabViewModel)dialog.TabItemCollection.First();
                tab.ApproverComment = "Agreed";
                // The due date is set 30 days after today.
                tab.NextDueDate = DateTime.Today.AddDays(30);

                dialog.ApproveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("RescheduleWorkOrderViaMoc"))));
                // Single also checks that the reschedule was sent exactly once.
                Assert.Contains("\"MocId\":\"MOD1\"", api.Requests.Single(r => r.Path.EndsWith("RescheduleWorkOrderViaMoc")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
