/*
 * Checks the dialog that maps bank accounts to a company's chart. It is opened with a chart header
 * id and the list of account ids already mapped. The stub returns three bank accounts for that
 * chart, and the one already mapped must be left out. A search by code prefix and description text
 * then queries the same path again and must leave a single account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A company's bank accounts mapped to its chart: the chart's bank accounts come from the
    /// accounts API less those already mapped, and a search keeps the codes starting with its text
    /// whose description holds its words.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MapBankAccountsTests
    {
        [Fact]
        public async Task TheChartsBankAccounts_AreOfferedLessTheMappedOnes_AndASearchNarrowsThem()
        {
            // Account 1002 is passed in as mapped, and 2001 fails the code prefix in the search,
            // so only 1001 should survive the search.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBankDetailsByChhId/CH1"
                ? Tuple.Create(200, "[{\"AccountCompanyId\":\"1001\",\"ChartDescription\":\"USD Current\"},{\"AccountCompanyId\":\"1002\",\"ChartDescription\":\"EUR Current\"},{\"AccountCompanyId\":\"2001\",\"ChartDescription\":\"USD Deposit\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new MapBankAccountsViewModel();
                // The parameter keys are matched as written, including the space in the chart
                // header key.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "Chart Header Id", "CH1" }, { "ListOfAccId", new List<string> { "1002" } } });
                Assert.True(await PartTestHost.Until(() => dialog.BankList != null && dialog.BankList.Count == 2));
                Assert.Equal(new[] { "1001", "2001" }, dialog.BankList.Select(b => b.AccountCompanyId));

                dialog.AccountCode = "1";
                // Lower-case search text against upper-case descriptions: the single expected
                // result only holds if the description match ignores case.
                dialog.AccountDescription = "usd";
                dialog.SearchCommand.Execute(null);
                // The search calls the API again instead of filtering the list already held;
                // waiting on both the second call and the count avoids reading the list
                // mid-update.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetBankDetailsByChhId/CH1")) == 2 && dialog.BankList.Count == 1));
                await PartTestHost.Settle(api);
                Assert.Equal("1001", dialog.BankList.Single().AccountCompanyId);
            }
        }
    }
}
