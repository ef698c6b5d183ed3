/*
 * Checks the change details tab of the approval to proceed for two changes, one after the other.
 * MOD1 has three task steps, one of them deleted; MOD2 has no step list and is temporary. The test
 * checks that only the undeleted steps are shown, numbered from 1, and that MOD2 then shows none.
 * It also checks that MOD2 is shown as Temporary.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// The change details tab of the approval to proceed: the change's detail from the office MOC
    /// API with its undeleted task steps numbered in order; a change without steps shows none.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeDetailsTabTests
    {
        [Fact]
        public async Task AChangeWithoutSteps_ShowsNone_AfterAChangeWithSteps()
        {
            // MOD1's step T2 is marked deleted, while MOD2's answer has no TaskBreakdownList at
            // all and sets IsTemporary.
            using (var api = new LocalApi(r => r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocDetail/MOD1"
                ? Tuple.Create(200, "{\"ModId\":\"MOD1\",\"TaskBreakdownList\":[{\"MtdId\":\"T1\"},{\"MtdId\":\"T2\",\"IsDeleted\":true},{\"MtdId\":\"T3\"}]}")
                : r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocDetail/MOD2" ? Tuple.Create(200, "{\"ModId\":\"MOD2\",\"IsTemporary\":true}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new OfficeChangeDetailsTabViewModel(NavigationContext.DesignContext());
                tab.Parameter = new OfficeManagementOfChangeParameter { ModId = "MOD1" };
                // The tab's Parameter is set before Refresh is called with that same object.
                tab.Refresh(tab.Parameter);
                Assert.True(await PartTestHost.Until(() => tab.MocDetail?.ModId == "MOD1"));
                await PartTestHost.Settle(api);
                // T2 is dropped because it is deleted.
                Assert.Equal(new[] { "T1", "T3" }, tab.TaskBreakdownList.Select(t => t.MtdId));
                // The numbers run 1 and 2 over the kept steps, not 1 and 3 from their served
                // positions.
                Assert.Equal(new[] { 1, 2 }, tab.TaskBreakdownList.Select(t => t.SequenceNo));

                tab.Parameter = new OfficeManagementOfChangeParameter { ModId = "MOD2" };
                tab.Refresh(tab.Parameter);

                Assert.True(await PartTestHost.Until(() => tab.MocDetail?.ModId == "MOD2"));
                await PartTestHost.Settle(api);
                // MOD2 has no steps, so MOD1's two steps must be gone from the list.
                Assert.Empty(tab.TaskBreakdownList);
                // IsTemporary true becomes the text "Temporary".
                Assert.Equal("Temporary", tab.TemporaryPermanent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
