/*
 * Opens the closure details dialog for change MOD1, which carries a closing remark, against an API
 * that returns the change's closure checklist. The test checks the remark shown and each
 * question's text, answer and remark.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// A closed change's closure approval: the change's closing remark and the closure checklist
    /// the vessel MOC API holds for it, each question with its answer.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ClosureApprovalTests
    {
        [Fact]
        public async Task TheClosureApproval_ShowsTheClosingRemark_AndTheAnsweredChecklist()
        {
            // The second question is unchecked and has a remark of its own. The closure JSON
            // itself has no overall remark.
            const string closure = "{\"ModId\":\"MOD1\",\"CheckList\":[{\"QuestionText\":\"Change process followed?\",\"IsChecked\":true},"
                + "{\"QuestionText\":\"Was change effective?\",\"IsChecked\":false,\"Remarks\":\"Partly\"}]}";
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocChangeReqClosureDetail/MOD1" ? Tuple.Create(200, closure) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new CloseDetailsDialogViewModel();

                // The closing remark comes from the detail passed here, not from the API response.
                dialog.NavigateTo(new NavigationInfo(context, true),
                    new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1", ClosedRemark = "Implemented on all vessels" }, context));

                // CheckList stays null until the closure detail arrives.
                Assert.True(await PartTestHost.Until(() => dialog.CheckList != null));
                // ClosureDetail.Remarks shows the ClosedRemark of the change that was passed in.
                Assert.Equal("Implemented on all vessels", dialog.ClosureDetail.Remarks);
                Assert.Equal(new[] { "Change process followed?", "Was change effective?" }, dialog.CheckList.Select(q => q.QuestionText));
                // IsChecked is nullable, so the expected answers are bool? values.
                Assert.Equal(new bool?[] { true, false }, dialog.CheckList.Select(q => q.IsChecked));
                Assert.Equal("Partly", dialog.CheckList[1].Remarks);
            }
        }
    }
}
