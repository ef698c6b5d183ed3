using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Opening a budget option by its id: the option is fetched from the accounts API and shown
    /// in its tabs, the details tab first, where an option still in draft may be edited.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetOptionStartTests
    {
        [Fact]
        public async Task AnOptionOpenedByItsId_IsShownInItsTabs_AndADraftMayBeEdited()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetBudgetOptionsByBidRequest") ? Tuple.Create(200, "[{\"BudgetOptionId\":\"OPT1\",\"BidRequestId\":\"BR1\",\"BudgetOptionStatus\":\"Draft\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new BudgetOptionStartViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), "OPT1");
                Assert.True(await PartTestHost.Until(() => screen.Items != null && !screen.IsBusy));
                await PartTestHost.Settle(api);
                Assert.Equal(new[] { "DETAILS", "BUDGET" }, ((TabCollectionViewModel)screen.Items).Take(2).Select(t => t.Header));
                Assert.Equal("Draft", screen.BudgetDetail.BudgetOptionStatus);
                Assert.True(screen.BudgetDetail.EditBudgetOptionCommand.CanExecute(null));
                Assert.Contains("\"BudgetOptionId\":\"OPT1\"", api.Requests.First(r => r.Path.EndsWith("/GetBudgetOptionsByBidRequest")).Body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
