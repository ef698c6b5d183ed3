/*
 * Checks one fixed asset header's expand and collapse against a LocalApi that answers only the
 * header page and the detail list, returning 404 for any other path. The test refreshes the list,
 * selects its one header, waits for both detail rows, lets pending requests finish, then reads the
 * header's state and toggles it by identifier.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A fixed asset header's lines in fixed assets maintenance: choosing the header expands it
    /// with its lines from the accounts API, a credit line takes the header's ledger link, and a
    /// second toggle collapses it and drops them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FixedAssetHeaderLinesTests
    {
        [Fact]
        public async Task AChosenHeader_ExpandsWithItsLines_ACreditLineTakesItsLedgerLink_AndASecondToggleCollapsesIt()
        {
            // The header has credit 50 and ledger link GL9; detail F1 has no credit and F2 has
            // credit 50, which is why the expected links are false, then true.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetFixedAssetsHeaderPaged"
                ? Tuple.Create(200, "{\"Result\":[{\"Identifier\":\"H1\",\"CreditAmount\":50,\"GLLinkedVoucher\":\"GL9\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path == "/api/v1/AccountsAPI/GetFixedAssetsDetail" ? Tuple.Create(200, "[{\"FixedAssetDetailId\":\"F1\"},{\"FixedAssetDetailId\":\"F2\",\"CreditAmount\":50}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var headers = new FixedAssetHeaderScrollCollectionViewModel(NavigationContext.DesignContext(), null) { AccountingCompanyId = "C1", SearchRequest = new FixedAssetsHeaderRequest() };
                headers.Refresh();
                Assert.True(await PartTestHost.Until(() => headers.Count == 1));

                var header = headers.Single();
                headers.SelectedItem = header;
                // Selecting starts the detail load off this thread, so the rows are polled for.
                Assert.True(await PartTestHost.Until(() => header.FixedAssetsRowDetails != null && header.FixedAssetsRowDetails.Count == 2));
                // Settling first means the last recorded request is the detail request.
                await PartTestHost.Settle(api);
                Assert.True(header.IsFixedAssetDetailExpanded);
                Assert.Contains("\"FahId\":\"H1\"", api.Requests.Last().Body);
                Assert.Equal(new[] { false, true }, header.FixedAssetsRowDetails.Select(l => l.HasLinkedLedger));

                // The argument is the header's Identifier from the page answer.
                headers.ShowHideRowDetailsCommand.Execute("H1");
                Assert.False(header.IsFixedAssetDetailExpanded);
                Assert.Empty(header.FixedAssetsRowDetails);
            }
        }
    }
}
