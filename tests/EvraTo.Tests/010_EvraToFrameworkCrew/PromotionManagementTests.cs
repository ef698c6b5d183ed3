using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Promotion management: a search sends the ticked rank category and lists the promotions
    /// numbered from 1, and an excluded crew's row offers Include, not Exclude.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PromotionManagementTests
    {
        private const string SearchPath = "/api/v1/CrewingAPI/SearchCrewPromotionPaged";

        [Fact]
        public async Task ASearch_SendsTheTickedRankCategory_AndListsThePromotionsNumbered()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetRankCategory" ? Tuple.Create(200, "[{\"Identifier\":\"R1\",\"Description\":\"Officers\"},{\"Identifier\":\"R2\",\"Description\":\"Ratings\"}]")
                : r.Path == SearchPath ? Tuple.Create(200, "{\"Result\":[{\"PromotionDetailId\":\"P1\",\"IsCrewExcluded\":false},{\"PromotionDetailId\":\"P2\",\"IsCrewExcluded\":true}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":3000,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new PromotionManagementStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
                Assert.True(await PartTestHost.Until(() => screen.RankCategoryList?.Count == 3));
                // The loader counts the ticked categories once it has added them: tick after it.
                await PartTestHost.Settle(api);
                Assert.False(screen.SearchCommand.CanExecute(null));
                screen.RankCategoryList[2].IsSelected = true;
                Assert.Equal(1, screen.RankCategoryList.SelectedItemCount);

                screen.SearchCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => screen.CrewPromotionList.Count == 2));
                Assert.Equal(new[] { "P1", "P2" }, screen.CrewPromotionList.Select(p => p.PromotionDetailId));
                Assert.Equal(new[] { 1, 2 }, screen.CrewPromotionList.Select(p => p.SerialNumber));
                Assert.Contains("\"RankCategoryIds\":[\"R2\"]", api.Requests.Single(r => r.Path == SearchPath).Body);
                screen.CrewPromotionList.SelectedItem = screen.CrewPromotionList[1];
                var actions = screen.CrewPromotionList.CrewActionContextMenu.Select(m => m.Label).ToList();
                Assert.Contains("Include", actions);
                Assert.DoesNotContain("Exclude", actions);
                await PartTestHost.Settle(api);
            }
        }
    }
}
