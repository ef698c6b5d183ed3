/*
 * Refreshes the rate tab with company C1, whose base currency is USD, against a LocalApi that
 * answers the paged rate history with one row. The test checks the loaded row, the note naming USD
 * as the functional currency at rate 1, and the first request body, which must name C1 and the
 * current year. Setting a different year must cause a second request carrying that year.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRateTab;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// An accounting company's currency rates in the company maintainer: this year's rates of the
    /// company come from the accounts API with its functional currency noted at 1, and another
    /// year asks for that year's.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyRatesTests
    {
        [Fact]
        public async Task TheCompanysRates_ComeForThisYear_WithItsFunctionalCurrencyAtOne_AndAnotherYearIsAskedFor()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccCompanyRateHistoryPaged"
                ? Tuple.Create(200, "{\"Result\":[{\"ARHId\":\"A1\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new AccountCompanyRateTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(new AccountingCompanyViewModel(new AccountingCompanyPreview { AccountingCompanyId = "C1", BaseCurrency = "USD" }, NavigationContext.DesignContext()));
                Assert.True(await PartTestHost.Until(() => tab.CurrencyRates != null && tab.CurrencyRates.Count == 1));
                Assert.Equal("The rate for USD is 1, as it is the functional currency of the coy.", tab.CoyFuncCurrNote);
                // Single both takes the body and checks that the refresh made exactly one request.
                var first = api.Requests.Single().Body;
                Assert.Contains("\"CoyIds\":[\"C1\"]", first);
                // Only the start of the year value is matched, since the rest of the serialized
                // date is not fixed by the test.
                Assert.Contains("\"SelectedYear\":\"" + DateTime.Now.Year, first);

                // Setting the year alone must trigger the reload; no Refresh call follows it.
                tab.SelectedYear = new DateTime(2024, 1, 1);
                Assert.True(await PartTestHost.Until(() => api.Requests.Count == 2));
                // Here the date is matched in full, because the test chose it.
                Assert.Contains("\"SelectedYear\":\"2024-01-01T00:00:00\"", api.Requests.Last().Body);
            }
        }
    }
}
