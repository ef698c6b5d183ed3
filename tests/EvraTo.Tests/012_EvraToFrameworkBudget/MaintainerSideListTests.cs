/*
 * Opens the other crew cost and manning per vessel type start pages through subclasses whose
 * details are null. Each runs against a local API that answers only the endpoints its side list
 * needs. The tests check each list's items, its selected item and its actions. The other crew cost
 * list takes the first wage agreement and the latest header year. The manning list is loaded after
 * the rank categories request and orders its headers newest first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// The other crew cost and minimum safe manning maintainers open with their side lists: the
    /// wage agreements (with the latest year of the crew cost headers chosen) and the manning
    /// years (newest first, once the rank categories are asked for), each with its add, edit and
    /// clone actions. (A rank category's icon needs WPF, so none is returned here.)
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MaintainerSideListTests
    {
        // The pages as the module opens them, less their tabbed details, which need WPF.
        private class OtherCrewCostPage : OtherCrewCostAssumptionStartViewModel
        {
            /// <summary>
            /// Returning null leaves the page with only its side list; none of the assertions below
            /// read a detail.
            /// </summary>
            protected override INavigationChild CreateDetail() => null;
        }

        private class ManningPage : ManningPerVesselTypeStartViewModel
        {
            protected override INavigationChild CreateDetail() => null;
        }

        [Fact]
        public async Task OtherCrewCost_ListsTheWageAgreements_AndChoosesTheLatestHeaderYear()
        {
            // The two headers fall in 2026 and 2027, so the chosen year shows which one is picked.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetWageAgreementTypes" ? Tuple.Create(200, "[{\"Identifier\":\"CBA1\",\"Description\":\"ITF\"},{\"Identifier\":\"CBA2\",\"Description\":\"IBF\"}]")
                : r.Path == "/api/v1/AccountsAPI/GetOtherCrewCostHeaderDetails" ? Tuple.Create(200, "[{\"HeaderId\":\"H26\",\"EffectiveFrom\":\"2026-01-01T00:00:00\",\"IsActive\":true},{\"HeaderId\":\"H27\",\"EffectiveFrom\":\"2027-01-01T00:00:00\",\"IsActive\":true}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new OtherCrewCostPage();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);

                var list = Assert.IsType<OtherCrewCostAssumptionItemsViewModel>(page.SideList);
                Assert.True(await PartTestHost.Until(() => list.Count == 2 && !list.IsBusy));
                Assert.Equal(new[] { "ITF", "IBF" }, list.Select(a => a.Entity.Description));
                // The first agreement in the API's order is the one selected.
                Assert.Equal("CBA1", list.SelectedItem.Entity.Identifier);
                // 2027 is the later of the two headers' EffectiveFrom years, even though it came
                // second.
                Assert.Equal(2027, list.SelectedYear.Value.Year);
                Assert.Equal(new[] { "Add", "Edit", "Clone" }, list.Actions.Items.Select(a => a.Label));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task MinimumSafeManning_ListsItsYearsNewestFirst_AfterAskingForTheRankCategories()
        {
            // The rank categories answer is an empty list, so no category needs an icon.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBudgetMasterDetailsByType" ? Tuple.Create(200, "[]")
                : r.Path == "/api/v1/AccountsAPI/GetComplementHeaderDetails" ? Tuple.Create(200, "[{\"HeaderId\":\"H26\",\"Name\":\"Manning 2026\",\"EffectiveFrom\":\"2026-01-01T00:00:00\"},{\"HeaderId\":\"H27\",\"Name\":\"Manning 2027\",\"EffectiveFrom\":\"2027-01-01T00:00:00\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var page = new ManningPage();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);

                var list = Assert.IsType<ManningPerVesselTypeItemsViewModel>(page.SideList);
                Assert.True(await PartTestHost.Until(() => list.Count == 2 && !list.IsBusy));
                // The API sent 2026 before 2027; the list shows them reversed by EffectiveFrom and
                // selects the newest.
                Assert.Equal(new[] { "Manning 2027", "Manning 2026" }, list.Select(h => h.Name));
                Assert.Equal("H27", list.SelectedItem.HeaderId);
                // The first request's path proves that the rank categories are asked for before
                // the headers.
                Assert.Equal("/api/v1/AccountsAPI/GetBudgetMasterDetailsByType", api.Requests.First().Path);
                Assert.Equal(new[] { "Add", "Edit", "Clone" }, list.Actions.Items.Select(a => a.Label));
                await PartTestHost.Settle(api);
            }
        }
    }
}
