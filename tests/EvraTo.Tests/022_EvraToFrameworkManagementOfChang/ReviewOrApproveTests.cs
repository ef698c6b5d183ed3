/*
 * Drives the review/approve wizard from opening to finish against a LocalApi. The LocalApi serves
 * a change detail with two approver-stakeholder rows and answers the submit path each test
 * expects. The shared Open helper makes the mocked Confirm close with true, navigates, waits for a
 * first step and moves to the stakeholder step, so every test starts there. Each test then sets
 * the step's status or comment, runs Finish, and reads the recorded request body.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The review/approve wizard: the approver, once sure, sends the change's approval for the
    /// change; a stakeholder's review is sent without asking.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReviewOrApproveTests
    {
        /// <summary>
        /// The two rows differ by MoaId. The approve tests expect MSA1 in the body, and the
        /// stakeholder review test expects MSA2.
        /// </summary>
        private const string Detail = "{\"ModId\":\"MOD1\",\"ApproverStakeholderDetail\":[{\"MsaId\":\"MSA1\",\"MoaId\":\"GLAS00000187\"},{\"MsaId\":\"MSA2\",\"MoaId\":\"Stakeholder\"}]}";

        /// <summary>
        /// Set by Open, so it refers to the current test's program only after Open has run.
        /// </summary>
        private ProgramServices _program;

        private async Task<ReviewOrApproveMocWizardViewModel> Open(LocalApi api, bool review)
        {
            var program = _program = PartTestHost.Program();
            // The callback calls the close action with true at once, so any confirmation is
            // accepted without user input.
            program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((c, closed) => closed(true));
            var wizard = new ReviewOrApproveMocWizardViewModel();
            // IsNavigateReview selects stakeholder-review mode when true; the approver tests pass
            // false.
            wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1", VesselId = "V1", IsNavigateReview = review });
            Assert.True(await PartTestHost.Until(() => wizard.CurrentStep != null));
            // One Next must move from the first step to the stakeholder step; otherwise the type
            // check fails the test.
            wizard.NextCommand.Execute(null);
            Assert.IsType<MocStakeholderWizardStepViewModel>(wizard.CurrentStep);
            return wizard;
        }

        [Fact]
        public async Task TheApproval_IsSentForTheChangesApprover_OnceTheUserIsSure()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, Detail)
                : r.Path.EndsWith("SubmitApproverReview") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var wizard = await Open(api, false);
                var step = (MocStakeholderWizardStepViewModel)wizard.CurrentStep;
                // With approve set and a comment filled in, Finish is expected to confirm first
                // and then send the approved status.
                step.ApproveStatus = true;
                step.ApproveChangeRequest.Comment = "Agreed";

                wizard.FinishCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("SubmitApproverReview"))));
                // The confirm text is matched exactly, so any change to its wording breaks this
                // test.
                _program.Dialogs.Verify(d => d.Confirm("Are you sure you want to Approve?", It.IsAny<Action<bool?>>()));
                var body = api.Requests.Single(r => r.Path.EndsWith("SubmitApproverReview")).Body;
                Assert.Contains("\"StatusId\":\"" + MOCStatus.MOC_APPROVED.GetKeyValue() + "\"", body);
                Assert.Contains("\"Comment\":\"Agreed\"", body);
                Assert.Contains("\"MsaId\":\"MSA1\"", body);
                Assert.Contains("\"ModId\":\"MOD1\"", body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task SwitchingFromApproveToReject_SendsTheRejection()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, Detail)
                : r.Path.EndsWith("SubmitApproverReview") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var wizard = await Open(api, false);
                var step = (MocStakeholderWizardStepViewModel)wizard.CurrentStep;
                // Approve, then Reject, then Approve turned off: the final state is reject only,
                // so the rejected status must be sent.
                step.ApproveStatus = true;
                step.RejectStatus = true;
                step.ApproveStatus = false;
                step.ApproveChangeRequest.Comment = "Not safe";

                wizard.FinishCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("SubmitApproverReview"))));
                Assert.Contains("\"StatusId\":\"" + MOCStatus.MOC_REJECTED.GetKeyValue() + "\"", api.Requests.Single(r => r.Path.EndsWith("SubmitApproverReview")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AStakeholdersReview_IsSentWithoutAsking()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, Detail)
                : r.Path.EndsWith("SubmitStakeholderReview") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}") : Tuple.Create(404, "")))
            {
                var wizard = await Open(api, true);
                // The title reflects the review mode chosen at navigation.
                Assert.Equal("Stakeholder Review", wizard.Title);
                ((MocStakeholderWizardStepViewModel)wizard.CurrentStep).StakeholderRequest.Comment = "No impact on cargo";

                wizard.FinishCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("SubmitStakeholderReview"))));
                Assert.Contains("\"Comment\":\"No impact on cargo\"", api.Requests.Single(r => r.Path.EndsWith("SubmitStakeholderReview")).Body);
                Assert.Contains("\"MsaId\":\"MSA2\"", api.Requests.Single(r => r.Path.EndsWith("SubmitStakeholderReview")).Body);
                // A stakeholder review is sent without confirmation, so no Confirm call may be
                // recorded at all.
                Assert.Equal(0, _program.Dialogs.Invocations.Count(i => i.Method.Name == "Confirm"));
                // The information alert can arrive after the request is recorded, so the test
                // polls for it before checking its exact text.
                Assert.True(await PartTestHost.Until(() => _program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI" && (MessageType)i.Arguments[0] == MessageType.Information)));
                _program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Stakeholder Review Saved successfully"));
                await PartTestHost.Settle(api);
            }
        }
    }
}
