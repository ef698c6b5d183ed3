/*
 * Refreshes the stakeholder tab for change MOD1 against an API whose MOC detail holds a single
 * stakeholder, waits until that stakeholder is listed, then refreshes again with the same
 * parameter. The list must still hold MSA2 directly after the second refresh.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// The stakeholder tab of the approval to proceed: the change's stakeholders from the vessel
    /// MOC API, kept when the tab is shown again.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ApprovalStakeholdersTests
    {
        [Fact]
        public async Task TheLoadedStakeholders_StayListed_WhenTheTabIsRefreshedAgain()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselMOCAPI/GetMocDetail/MOD1" ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"ApproverStakeholderDetail\":[{\"MsaId\":\"MSA2\",\"MoaId\":\"Stakeholder\",\"Comments\":\"Fine\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new StakeholderTabViewModel(NavigationContext.DesignContext());
                var parameter = new ManagementOfChangeParameter { ModId = "MOD1", SelectedVessel = new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" } };
                // The first refresh fills FinalStakeholderDetailList asynchronously from the
                // GetMocDetail response.
                tab.Refresh(parameter);
                Assert.True(await PartTestHost.Until(() => tab.FinalStakeholderDetailList?.Count == 1));

                // This assertion follows the second refresh without any wait, so that refresh must
                // not empty the list that is already loaded.
                tab.Refresh(parameter);

                Assert.Equal(new[] { "MSA2" }, tab.FinalStakeholderDetailList.Select(s => s.MsaId));
                // Awaited inside the using block, so it runs before the LocalApi is disposed.
                await PartTestHost.Settle(api);
            }
        }
    }
}
