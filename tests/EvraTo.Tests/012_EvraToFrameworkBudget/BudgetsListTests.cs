using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start;
using EvraTo.Framework.Budget.ViewModel.Start.Filter;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The budgets start's side list of bid requests: its years come from the accounts API's bid
    /// request menu tree, a year's bid requests are fetched for that year when it is expanded and
    /// listed by name, and choosing one applies the start's filter.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetsListTests
    {
        [Fact]
        public async Task AYearsBidRequests_AreFetchedOnExpand_AndChoosingOneAppliesTheFilter()
        {
            using (var api = new LocalApi(r => r.Path != "/api/v1/AccountsAPI/GetBidRequestFilterMenuTree" ? Tuple.Create(404, "")
                : r.Body.Contains("\"Y2027\"") ? Tuple.Create(200, "[{\"DisplayText\":\"Zeta bid\",\"Identifier\":\"B2\"},{\"DisplayText\":\"Alpha bid\",\"Identifier\":\"B1\"}]")
                : Tuple.Create(200, "[{\"DisplayText\":\"2027\",\"Identifier\":\"Y2027\",\"HasChildren\":true},{\"DisplayText\":\"2026\",\"Identifier\":\"Y2026\"}]")))
            {
                PartTestHost.Program();
                var applied = 0;
                var side = new BudgetSideViewModel(NavigationContext.DesignContext()) { ApplyFilterAction = () => applied++ };
                side.Initialise();
                Assert.True(await PartTestHost.Until(() => side.BidRequestFilters.IsInitialised));
                Assert.Equal(new[] { "2027", "2026" }, side.BidRequestFilters.Select(y => y.Entity.DisplayText));

                var year = side.BidRequestFilters.First();
                year.IsExpanded = true;
                Assert.True(await PartTestHost.Until(() => year.IsExpanded));
                Assert.Equal(new[] { "Alpha bid", "Zeta bid" }, year.Items.Select(b => b.Entity.DisplayText));

                year.Items.First().IsSelected = true;
                Assert.Equal(1, applied);
                Assert.Equal("B1", side.BidRequestFilters.SelectedValue.Identifier);
            }
        }
    }
}
