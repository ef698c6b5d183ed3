/*
 * Checks, against a local stub of the sub-detail endpoint, that reloading the total spending
 * collection keeps its two rows instead of adding the second load's rows to the first. It also
 * checks that the currency list and filter work from that reloaded data.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The landing page's total spending details: the account's transactions from the vessel
    /// onboard crew API are listed with their currencies, and a currency filter shows the rows of
    /// the latest load.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TotalSpendingTests
    {
        [Fact]
        public async Task AfterAReload_TheCurrencyFilters_ShowEachRowOnce()
        {
            // Only the sub-detail path answers, with a USD row of 500 and an EUR row of 300. Every
            // other path gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAccountTransactionSubDetail"
                ? Tuple.Create(200, "[{\"AccountCurrency\":\"USD\",\"AccountAmount\":500},{\"AccountCurrency\":\"EUR\",\"AccountAmount\":300}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var spending = new TotalSpendingDetailsScrollCollection(NavigationContext.DesignContext(), new DateTime(2026, 3, 1), "T1", "A1", "V1", "USD");
                Assert.True(await PartTestHost.Until(() => spending.Count == 2));

                spending.Refresh();
                // Two requests prove that Refresh reached the API again. A count of 2 rather than
                // 4 shows the second load replaced the first.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 2 && spending.Count == 2));
                await PartTestHost.Settle(api);

                // All comes first, then each currency once, in the order the rows arrived.
                Assert.Equal(new[] { "All", "USD", "EUR" }, spending.CurrencyList);
                spending.CurrencyCommand.Execute("All");
                Assert.Equal(2, spending.Count);
                spending.CurrencyCommand.Execute("USD");
                // USD leaves only the 500 row and hides the EUR 300 row.
                Assert.Equal(new decimal?[] { 500 }, spending.Select(s => s.Entity.AccountAmount));
            }
        }
    }
}
