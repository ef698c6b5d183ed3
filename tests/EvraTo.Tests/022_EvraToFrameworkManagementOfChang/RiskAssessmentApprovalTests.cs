/*
 * Opens the risk-assessment approval dialog for MOD1 with a chosen change status and checks
 * IsApproved and the reason shown. The Open helper navigates, waits for the approval detail, then
 * pauses 100 ms before returning. One test opens the dialog twice against the same LocalApi and
 * expects exactly two GET requests.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// A change's risk-assessment approval: the dialog shows the approval the vessel MOC API holds
    /// for the change, marked approved once the change is past its risk assessment; a change the
    /// SMS closed shows its closing remark as the reason and no approval.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RiskAssessmentApprovalTests
    {
        private static async Task<RiskAssessmentApprovalToProceedDialogViewModel> Open(MOCStatus status)
        {
            var dialog = new RiskAssessmentApprovalToProceedDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new ManagementOfChangeParameter { ModId = "MOD1", Status = status });
            Assert.True(await PartTestHost.Until(() => dialog.MOCRAApprovalDetail != null));
            // A fixed pause after the detail appears, so the assertions do not race any further
            // update the dialog makes to it after loading.
            await Task.Delay(100);
            return dialog;
        }

        [Fact]
        public async Task TheApproval_IsShownAsApprovedOncePastTheRiskAssessment_AndAClosedChangeShowsItsClosingRemark()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocApprovalDetail/MOD1"
                ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"Reason\":\"Hazards controlled\",\"ClosedRemark\":\"Superseded by MOD7\"}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();

                // ChangeApproved is past the risk assessment, so IsApproved is expected and Reason
                // stays as served.
                var approved = await Open(MOCStatus.ChangeApproved);
                Assert.True(approved.IsApproved);
                Assert.Equal("Hazards controlled", approved.MOCRAApprovalDetail.Reason);

                // For SMSClosed, the shown Reason is expected to be the ClosedRemark, and
                // IsApproved stays false.
                var closed = await Open(MOCStatus.SMSClosed);
                Assert.False(closed.IsApproved);
                Assert.Equal("Superseded by MOD7", closed.MOCRAApprovalDetail.Reason);
                // Two openings give two GETs, so each dialog fetches the approval detail exactly
                // once.
                Assert.Equal(2, api.Requests.Count(r => r.Method == "GET"));
            }
        }

        [Fact]
        public async Task AChangeStillAwaitingItsRiskAssessment_IsNotShownAsApproved()
        {
            // Every path answers a bare detail, so only the status can make IsApproved true.
            using (new LocalApi(r => Tuple.Create(200, "{\"ModId\":\"MOD1\"}")))
            {
                PartTestHost.Program();

                var dialog = await Open(MOCStatus.AwaitingRiskAssessment);

                Assert.False(dialog.IsApproved);
            }
        }
    }
}
