/*
 * Drives the closure tab against a local stub of the lookup endpoint. It checks which lookup rows
 * become closure types and checklist questions, how Validate weighs the remarks and the answer to
 * each question, and that picking a closure type clears the copy flags. The tab's lists load
 * asynchronously after Refresh, so the assertions wait for them first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Closing an office change: the closure checklist and the closure type come from the office
    /// MOC API's lookups; a question answered no needs a remark (except whether the change process
    /// was followed), the closure needs remarks, and a closure type turns off copying the change.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ClosureTabTests
    {
        [Fact]
        public async Task AQuestionAnsweredNo_NeedsARemark_AndTheClosureTypeStopsACopy()
        {
            // Lookup requests whose body contains CTY get the two checklist rows. Every other
            // lookup request gets two OTY rows and one Priority row, and of these only Closure
            // survives as a type.
            using (var api = new LocalApi(r => r.Path != "/api/v2/OfficeMOCAPI/GetOfficeMOCAttributeLookup" ? Tuple.Create(404, "")
                : r.Body.Contains("CTY") ? Tuple.Create(200, "[{\"MoaId\":\"GLAS00000154\"},{\"MoaId\":\"GLAS00000155\"}]")
                : Tuple.Create(200, "[{\"MoaId\":\"Closure\",\"MoaLookupCode\":\"OTY\"},{\"MoaId\":\"Temporary\",\"MoaLookupCode\":\"OTY\"},{\"MoaId\":\"P1\",\"MoaLookupCode\":\"Priority\"}]")))
            {
                var program = PartTestHost.Program();
                // Counts calls of the change callback the tab is given; the edits to remarks and
                // answers below must raise it at least three times.
                var changes = 0;
                var tab = new CloseOfficeTabViewModel(NavigationContext.DesignContext(), () => changes++);
                tab.Refresh(null);

                Assert.True(await PartTestHost.Until(() => tab.CheckList != null && tab.TypeList != null));
                Assert.Equal(new[] { "Closure" }, tab.TypeList.Select(t => t.Identifier));
                Assert.Equal(new[] { "ChangeProcessFollowed", "ChangeEffective" }, tab.CheckList.Select(q => q.QuestionId));
                Assert.False(tab.Validate());
                tab.Remarks = "Done";
                Assert.True(tab.Validate());

                tab.CheckList[0].IsChecked = false;
                Assert.True(tab.Validate());
                // Answering the second question no without a remark fails. The warning is verified
                // exactly once, so the earlier failure for blank remarks did not raise this same
                // message.
                tab.CheckList[1].IsChecked = false;
                Assert.False(tab.Validate());
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Warning, "Mandatory fields cannot be blank."), Times.Once);
                tab.CheckList[1].Remarks = "Partly";
                Assert.True(tab.Validate());
                Assert.True(changes >= 3);

                // Both copy flags are set first so that choosing the closure type is seen to clear
                // them.
                tab.ShouldCopyMOC = true;
                tab.IsCopyTask = true;
                tab.SelectedType = tab.TypeList[0];
                Assert.False(tab.IsNextReviewDateEnabled);
                Assert.False(tab.ShouldCopyMOC);
                Assert.False(tab.IsCopyTask);
            }
        }
    }
}
