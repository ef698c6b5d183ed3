/*
 * The first test opens PromotionManagementStartViewModel with NavigateTo and drives its rank
 * categories, search and context menu. The second builds CrewPromotionCollectionViewModel
 * directly. It registers a ModuleNavigationService over a mocked INavigationService, so the add
 * dialog's CrewNavParam can be captured and its SaveExecuted callback invoked. Both tests answer
 * SearchPath from a LocalApi, and the paths they do not list get 404.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Promotion management: a search sends the ticked rank category and lists the promotions
    /// numbered from 1, and an excluded crew's row offers Include, not Exclude; a saved promotion
    /// reloads its own row, not the selected one, and the search keeps its status filter.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PromotionManagementTests
    {
        /// <summary>
        /// One constant keeps the api's routing and the request lookups on the same search
        /// endpoint.
        /// </summary>
        private const string SearchPath = "/api/v1/CrewingAPI/SearchCrewPromotionPaged";

        [Fact]
        public async Task ASearch_SendsTheTickedRankCategory_AndListsThePromotionsNumbered()
        {
            // The categories are R1 and R2. The search returns P1 with the crew included and P2
            // with the crew excluded.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetRankCategory" ? Tuple.Create(200, "[{\"Identifier\":\"R1\",\"Description\":\"Officers\"},{\"Identifier\":\"R2\",\"Description\":\"Ratings\"}]")
                : r.Path == SearchPath ? Tuple.Create(200, "{\"Result\":[{\"PromotionDetailId\":\"P1\",\"IsCrewExcluded\":false},{\"PromotionDetailId\":\"P2\",\"IsCrewExcluded\":true}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":3000,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new PromotionManagementStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
                // Two categories come back, but the list is expected to hold three entries, one
                // more than the response.
                Assert.True(await PartTestHost.Until(() => screen.RankCategoryList?.Count == 3));
                // The loader counts the ticked categories once it has added them: tick after it.
                await PartTestHost.Settle(api);
                // With nothing ticked, the search cannot run.
                Assert.False(screen.SearchCommand.CanExecute(null));
                // Ticking the entry at index 2, the last one, is what puts R2 into the request
                // body checked below.
                screen.RankCategoryList[2].IsSelected = true;
                // The count is 1 right after the tick, so it follows the tick without a reload.
                Assert.Equal(1, screen.RankCategoryList.SelectedItemCount);

                screen.SearchCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => screen.CrewPromotionList.Count == 2));
                Assert.Equal(new[] { "P1", "P2" }, screen.CrewPromotionList.Select(p => p.PromotionDetailId));
                // Serial numbers start at 1 and follow the order the service returned.
                Assert.Equal(new[] { 1, 2 }, screen.CrewPromotionList.Select(p => p.SerialNumber));
                Assert.Contains("\"RankCategoryIds\":[\"R2\"]", api.Requests.Single(r => r.Path == SearchPath).Body);
                // P2 is the row whose crew is excluded, so its context menu must offer Include and
                // not Exclude.
                screen.CrewPromotionList.SelectedItem = screen.CrewPromotionList[1];
                var actions = screen.CrewPromotionList.CrewActionContextMenu.Select(m => m.Label).ToList();
                Assert.Contains("Include", actions);
                Assert.DoesNotContain("Exclude", actions);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASavedPromotion_ReloadsItsOwnRow_AndTheStatusFilterStays()
        {
            // Only SearchPath answers. A body naming P2 gets a single row for P2 with crew C9, and
            // any other search gets P1/C1 and P2/C2.
            using (var api = new LocalApi(r => r.Path != SearchPath ? Tuple.Create(404, "")
                : r.Body.Contains("\"PromotionDetailId\":\"P2\"") ? Tuple.Create(200, "{\"Result\":[{\"PromotionDetailId\":\"P2\",\"CrewId\":\"C9\"}],\"TotalPages\":1}")
                : Tuple.Create(200, "{\"Result\":[{\"PromotionDetailId\":\"P1\",\"CrewId\":\"C1\"},{\"PromotionDetailId\":\"P2\",\"CrewId\":\"C2\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":3000,\"PageNumber\":1}")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                CrewNavParam dialog = null;
                // The callback keeps the parameter passed when the add dialog view is opened in
                // module Crew, cast to CrewNavParam.
                navigation.Setup(n => n.NavigateDialog("Crew", "AddEditCrewPromotionDetailsDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => dialog = (CrewNavParam)p);
                var list = new CrewPromotionCollectionViewModel(NavigationContext.DesignContext(), true, false);
                // The status filter S1 is set before the first refresh, and at the end it must
                // still be S1.
                list.PromotionRequest.PromotionStatusIds = new List<string> { "S1" };
                list.Refresh();
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                // Selecting P1 lets the test show that the reload targets the saved id P2 rather
                // than the selected row.
                list.SelectedItem = list[0];

                list.AddCommand.Execute(null);
                // The captured parameter's SaveExecuted is called as if the dialog had saved P2.
                dialog.SaveExecuted(true, "P2");

                // Crew C9 appears only in the response for P2, so its presence means the
                // single-row reload has been applied.
                Assert.True(await PartTestHost.Until(() => list.Count(p => p.CrewId == "C9") == 1));
                await PartTestHost.Settle(api);
                // The order and count are unchanged: P2's row is updated in place at index 1, and
                // P1 is untouched.
                Assert.Equal(new[] { "P1", "P2" }, list.Select(p => p.PromotionDetailId));
                Assert.Equal("C9", list[1].CrewId);
                Assert.Equal(new[] { "S1" }, list.PromotionRequest.PromotionStatusIds);
                await PartTestHost.Settle(api);
            }
        }
    }
}
