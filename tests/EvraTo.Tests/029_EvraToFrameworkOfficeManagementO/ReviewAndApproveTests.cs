/*
 * Opens the review-and-approve dialog on change MOD1 in its two modes, against a local API stub
 * serving the change's approver and stakeholder rows and one submit endpoint. Without
 * IsNavigateReview the dialog approves, and the test checks the Save guard, the submit body, the
 * status message and the alert. With IsNavigateReview the dialog takes a stakeholder review
 * instead. Each test waits for the change detail before touching the dialog.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ReviewAndApprove;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Approving an office change (the list's Approve): Save waits for a decision; the approval
    /// goes to the marine office MOC API for the change's approver row with the approver's
    /// comment, the user is told, and the change's status update is announced. A stakeholder's
    /// review (the list's Stakeholder Review) is sent for the change even when it has no
    /// stakeholder row.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReviewAndApproveTests
    {
        /// <summary>
        /// The approval endpoint; the single request sent there is read back.
        /// </summary>
        private const string SubmitPath = "/api/V1/MarineOfficeMOCAPI/SubmitOfficeMOCApproverReview";

        [Fact]
        public async Task TheApproverApproves_AndTheApprovalIsSentForTheChangesApproverRow()
        {
            // The change has an approver row MSA1 and a stakeholder row MSA2, so the body can show
            // which one the approval is filed under.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"ApproverStakeholderDetail\":[{\"MsaId\":\"MSA1\",\"MoaId\":\"APPROVER\"},{\"MsaId\":\"MSA2\",\"MoaId\":\"Stakeholder\"}]}")
                : r.Path == SubmitPath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string updated = null;
                // Captures the id announced when the change's status is updated.
                Messenger.Default.Register<string>(this, "ModIdStatusUpdated", id => updated = id);
                var dialog = new ReviewAndApproveOfficeMOCDialogViewModel();
                // No IsNavigateReview is set, which gives the dialog the approve mode and its
                // title.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeManagementOfChangeParameter { ModId = "MOD1", OfficeName = "London Office" });
                Assert.True(await PartTestHost.Until(() => dialog.ManagementOfChangeDetails?.ModId == "MOD1"));
                Assert.Equal("Approve Change", dialog.Title);
                // No decision has been made yet, so Save cannot run.
                Assert.False(dialog.SaveCommand.CanExecute(null));

                dialog.ApproveStatus = true;
                dialog.ApproveChangeRequest.Comment = "Agreed";
                // With approval chosen and a comment written, Save becomes available.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => updated != null));
                Messenger.Default.Unregister(this);
                var body = api.Requests.Single(r => r.Path == SubmitPath).Body;
                // The body carries the approved status key, the comment, the approver row's MsaId
                // MSA1 and the change id.
                Assert.Contains("\"StatusId\":\"" + MOCStatus.Approved.GetKeyValue() + "\"", body);
                Assert.Contains("\"Comment\":\"Agreed\"", body);
                Assert.Contains("\"MsaId\":\"MSA1\"", body);
                Assert.Contains("\"ModId\":\"MOD1\"", body);
                Assert.Equal("MOD1", updated);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Office MOC Approved Successfully"));
            }
        }

        [Fact]
        public async Task AStakeholderReview_OfAChangeWithoutAStakeholderRow_IsSentForTheChange()
        {
            const string reviewPath = "/api/V1/MarineOfficeMOCAPI/SubmitOfficeMOCStakeholderReview";
            // Here the change has only an approver row.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"ApproverStakeholderDetail\":[{\"MsaId\":\"MSA1\",\"MoaId\":\"APPROVER\"}]}")
                : r.Path == reviewPath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new ReviewAndApproveOfficeMOCDialogViewModel();
                // IsNavigateReview switches the dialog to stakeholder review.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OfficeManagementOfChangeParameter { ModId = "MOD1", IsNavigateReview = true });
                Assert.True(await PartTestHost.Until(() => dialog.ManagementOfChangeDetails?.ModId == "MOD1"));
                Assert.Equal("Stakeholder Review", dialog.Title);

                dialog.StakeholderRequest.Comment = "No impact on purchasing";
                // In this mode a comment alone is enough for Save; no approval decision is set.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == reviewPath)));
                // The review is sent with the change id and the comment, even though no
                // stakeholder row exists.
                var body = api.Requests.Single(r => r.Path == reviewPath).Body;
                Assert.Contains("\"ModId\":\"MOD1\"", body);
                Assert.Contains("\"Comment\":\"No impact on purchasing\"", body);
                await PartTestHost.Settle(api);
                // The success alert is checked after the stub has settled.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Stakeholder Review Saved successfully"));
            }
        }
    }
}
