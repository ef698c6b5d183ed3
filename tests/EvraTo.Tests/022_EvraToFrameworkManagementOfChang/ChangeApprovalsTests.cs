/*
 * Refreshes the approvals tab with change MOD1, whose approval detail holds one checklist entry,
 * and then with MOD2, whose checklist is empty. The test checks that the tab moves from one entry
 * to none instead of keeping MOD1's checklist.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.EscalationAndApproval;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// A change's approvals tab shows the approval checklist the vessel MOC API holds for the
    /// change the user selects.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeApprovalsTests
    {
        [Fact]
        public async Task SelectingAChangeWithoutAChecklist_ShowsNoChecklist()
        {
            // Only MOD1 and MOD2 get approval details; any other path answers 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocApprovalDetail/MOD1" ? Tuple.Create(200, "{\"ApprovalCheckList\":[{\"MoaId\":\"GLAS00000199\"}]}")
                : r.Path == "/api/v1/VesselMOCAPI/GetMocApprovalDetail/MOD2" ? Tuple.Create(200, "{\"ApprovalCheckList\":[]}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var tab = new BrowseEscalationAndApprovalTabViewModel(context);

                // The Approved status is set on both changes, so the only thing that differs
                // between the two refreshes is the change id.
                tab.Refresh(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD1", MocStatusEnum = MOCStatus.Approved }, context));
                // The null-conditional operator covers the time before the first response arrives.
                Assert.True(await PartTestHost.Until(() => tab.CheckList?.Count == 1));
                tab.Refresh(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { ModId = "MOD2", MocStatusEnum = MOCStatus.Approved }, context));

                // Reaching zero shows that MOD2's empty checklist replaced MOD1's entry.
                Assert.True(await PartTestHost.Until(() => tab.CheckList.Count == 0));
                await PartTestHost.Settle(api);
            }
        }
    }
}
