using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The accounts library of the charts of accounts: a search by account code asks the finance
    /// API for that code, and the accounts it gives are listed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AccountLibraryTests
    {
        [Fact]
        public async Task ASearchByCode_AsksTheFinanceApiForTheCode_AndListsItsAccounts()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V2/FinanceAPI/GetAccMaster"
                ? Tuple.Create(200, "{\"Result\":[{\"AccountCode\":\"1000\"},{\"AccountCode\":\"2000\"}],\"TotalPages\":1,\"TotalRecords\":2,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var library = new AccountLibraryListViewModel();
                await library.RefreshAsync(null);

                library.AccountCode = "1000";
                library.SearchCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => library.AccountList.Count == 2));
                Assert.Equal(new[] { "1000", "2000" }, library.AccountList.Select(a => a.Entity.AccountCode));
                Assert.Contains("\"AccountCode\":\"1000\"", api.Requests.Last(r => r.Path.EndsWith("/GetAccMaster")).Body);
            }
        }
    }
}
