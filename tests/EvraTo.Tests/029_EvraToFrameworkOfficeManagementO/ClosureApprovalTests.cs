/*
 * Checks the closure approval dialog of an office change. The dialog is opened with a change that
 * carries its closing remark, and it loads the closure checklist for MOD1 from the office MOC API.
 * The test checks the checklist order, the remark and that only one request was made.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// The closure approval dialog of an office change: the change's closure checklist from the
    /// office MOC API, with the closing remark of the change.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ClosureApprovalTests
    {
        [Fact]
        public async Task ClosureApproval_ShowsTheChangesChecklist_AndItsClosingRemark()
        {
            // The closure detail has two checklist entries, one checked and one not, and no
            // remark.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocChangeReqClosureDetail/MOD1"
                ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"CheckList\":[{\"MoaId\":\"Q1\",\"IsChecked\":true},{\"MoaId\":\"Q2\",\"IsChecked\":false}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // The closing remark travels on the change passed to the dialog, not in the API
                // answer.
                var change = new OfficeManagementOfChangeDetailResponseViewModel(new OfficeManagementOfChangeDetailResponse { ModId = "MOD1", ClosedRemark = "Effective" }, context);
                var dialog = new CloseOfficeDetailsDialogViewModel();

                // The change view model itself is the navigation parameter.
                dialog.NavigateTo(new NavigationInfo(context, true), change);

                Assert.True(await PartTestHost.Until(() => dialog.CheckList != null));
                Assert.Equal(new[] { "Q1", "Q2" }, dialog.CheckList.Select(c => c.Entity.MoaId));
                // The remark comes from the change's ClosedRemark, since the API answer has none.
                Assert.Equal("Effective", dialog.ClosureDetail.Remarks);
                // Loading the dialog makes exactly one request.
                Assert.Single(api.Requests);
            }
        }
    }
}
