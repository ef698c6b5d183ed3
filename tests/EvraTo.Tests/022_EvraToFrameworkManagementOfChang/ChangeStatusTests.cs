/*
 * Covers the two reject dialogs, both sending to ChangeMocStatus. The change status dialog needs a
 * remark before it can save. After a successful save it alerts the user and sends the change id on
 * the default messenger. The approval to proceed reject dialog sends its own reject status with
 * the approver's comment as the remark.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Rejecting a change: the dialog asks for a remark, sends the new status with it to the vessel
    /// MOC API, and on success tells the user and the change's screens; rejecting the approval to
    /// proceed sends the reject status with the reason.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeStatusTests
    {
        [Fact]
        public async Task Rejecting_NeedsARemark_AndSendsTheStatusThenTellsTheChangesScreens()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/ChangeMocStatus" ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string updated = null;
                // Messages of type string with this token carry the id of the change whose status
                // changed. The test records the id it receives.
                Messenger.Default.Register<string>(this, "ModIdStatusUpdated", id => updated = id);
                var dialog = new ChangeStatusOfChangeViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1", Status = MOCStatus.Rejected });

                // With Status set to Rejected, the dialog's title becomes Reject MOC.
                Assert.Equal("Reject MOC", dialog.Title);
                // Save is disabled until Remarks has a value.
                Assert.False(dialog.SaveCommand.CanExecute(null));
                dialog.Remarks = "Duplicate";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => updated == "MOD1"));
                // The default messenger is shared, so the handler is removed before the test ends.
                Messenger.Default.Unregister(this);
                // Single also checks that exactly one request was sent. Status is sent as the text
                // Rejected and is followed by the remark.
                Assert.StartsWith("{\"ModId\":\"MOD1\",\"Status\":\"Rejected\",\"Remark\":\"Duplicate\"", Assert.Single(api.Requests).Body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Info, "Management of change rejected"));
            }
        }

        [Fact]
        public async Task RejectingTheApprovalToProceed_SendsTheRejectStatusWithTheReason()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/ChangeMocStatus" ? Tuple.Create(200, "{\"OperationSuccess\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The session mock has no setups. It is registered so the dialog can resolve an
                // IUserSession.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var dialog = new MocApprovalToProceedRejectDialogViewModel();
                // The parameter carries only the change id and no Status.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1" });

                dialog.ApproverComment = "Not justified";
                dialog.RejectCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any()));
                // This dialog sends the status as Reject, not Rejected, and uses ApproverComment
                // as the Remark.
                Assert.StartsWith("{\"ModId\":\"MOD1\",\"Status\":\"Reject\",\"Remark\":\"Not justified\"", Assert.Single(api.Requests).Body);
            }
        }
    }
}
