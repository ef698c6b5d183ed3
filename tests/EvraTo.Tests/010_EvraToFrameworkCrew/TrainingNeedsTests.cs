/*
 * Tests the training needs tab and the training needs tracking screen against local APIs. In the
 * first test the request handler keeps a status variable. The list returns T1 with status 1 until
 * an update request arrives and with 2 after it, so the reloaded list shows the approval. The
 * second test denies a permission through a mocked module service and checks that the view panel
 * stays read-only when another need is picked.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Crew.ViewModel.Start.TrainingNeedsTracking;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's training needs: the tab lists the crew's needs with the first chosen, a
    /// validated need can be approved but not validated again, and approving it sends its id with
    /// the approved status and shows the list as the crewing API then holds it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TrainingNeedsTests
    {
        [Fact]
        public async Task AValidatedNeed_IsApproved_AndTheListShowsItApproved()
        {
            // The handler reads this on each list request, so every request after the update sees
            // 2.
            var status = 1;
            Func<ApiRequest, Tuple<int, string>> crewing = r =>
            {
                if (r.Path.StartsWith("/api/v1/CrewingAPI/UpdateCrewTrainingNeedValidationStatus/"))
                {
                    status = 2;
                    return Tuple.Create(200, "true");
                }
                // T2 has no ValidationStatusId, and any path other than C1's list gets 404.
                return r.Path == "/api/v1/CrewingAPI/GetTrainingNeedListByCrewId/C1/None" ? Tuple.Create(200, "[{\"TrainingNeedId\":\"T1\",\"ValidationStatusId\":" + status + "},{\"TrainingNeedId\":\"T2\"}]") : Tuple.Create(404, "");
            };
            using (var api = new LocalApi(crewing))
            {
                PartTestHost.Program();
                var tab = new TrainingNeedsViewModel(NavigationContext.DesignContext());
                // Refresh takes the crew row wrapped in a BaseScrollItem, and the handler answers
                // the C1 list path.
                tab.Refresh(new BaseScrollItem<CrewWorkingList>(new CrewWorkingList { CrewId = "C1" }));
                var needs = tab.TrainingNeedsCollection;
                Assert.True(await PartTestHost.Until(() => needs.Count == 2));
                await PartTestHost.Settle(api);
                Assert.Equal("T1", needs.SelectedItem.TrainingNeedId);
                // Menu commands are looked up by their label.
                var menu = needs.ContextMenu.ToDictionary(m => m.Label, m => m.Command);
                // T1 arrives with status 1, a validated need, so Validate is disabled and Approve
                // is enabled.
                Assert.False(menu["Validate"].CanExecute(null));
                Assert.True(menu["Approve"].CanExecute(null));

                menu["Approve"].Execute(null);
                Assert.True(await PartTestHost.Until(() => needs.FirstOrDefault()?.ValidationStatusId == 2));
                var sent = api.Requests.Single(r => r.Path.Contains("/UpdateCrewTrainingNeedValidationStatus/"));
                // The new status is the last path segment, and the body is a JSON array of the
                // chosen need ids.
                Assert.EndsWith("/2", sent.Path);
                Assert.Equal("[\"T1\"]", sent.Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AViewOnlyUser_ChoosingAnotherNeedOnTheTrackingScreen_KeepsThePanelReadOnly()
        {
            // Only the status attributes and the paged search answer. Two attributes arrive, but
            // the wait below is for three statuses, so the list holds one entry beyond them.
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetTableAttributesByName/TNStatus" ? Tuple.Create(200, "[{\"BitValue\":1,\"AttributeName\":\"Pending\"},{\"BitValue\":3,\"AttributeName\":\"Rejected\"}]")
                : r.Path == "/api/V1/CrewingAPI/GetCrewTrainingNeedsDetailsPaged" ? Tuple.Create(200, "{\"Result\":[{\"TrainingNeedId\":\"N1\",\"CrewId\":\"C1\",\"ValidationStatusDesc\":\"Pending\"},{\"TrainingNeedId\":\"N2\",\"CrewId\":\"C2\",\"ValidationStatusDesc\":\"Pending\"}],\"PageNumber\":1,\"PageSize\":50,\"TotalPages\":1}")
                : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                PartTestHost.Program(modules: modules);
                // Set up after Program has received the mock, so the module service returns a
                // denied permission for this key whenever the screen asks.
                modules.Setup(m => m.GetSecurityKey("Crew", "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD")).Returns(new ControlPermission { Permission = false });
                var screen = new TraingNeedsTrackingStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);
                // The status list fills asynchronously, and it must be complete before a status is
                // selected and the search runs.
                Assert.True(await PartTestHost.Until(() => screen.StatusList.Count == 3));
                screen.StatusList.Single(s => s.Identifier == "1").IsSelected = true;
                screen.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => screen.TrainingNeedsList?.Count == 2 && screen.SelectedTrainingNeed != null));
                // Without the permission, editing is disabled.
                Assert.False(screen.EditTrainingNeedsCommand.CanExecute(null));

                screen.ViewTrainingNeedsCommand.Execute(null);
                var viewed = screen.AddEditTrainingNeedDialog;
                Assert.True(viewed.CanViewTrainingNeeds);
                // Picking another need builds a new dialog, which must carry the view-only flag
                // over.
                screen.SelectedTrainingNeed = screen.TrainingNeedsList.Last();

                Assert.NotSame(viewed, screen.AddEditTrainingNeedDialog);
                Assert.True(screen.AddEditTrainingNeedDialog.CanViewTrainingNeeds);
                await PartTestHost.Settle(api);
            }
        }
    }
}
