/*
 * Checks that AvlPostingAndPaymentConsolidatedCollectionViewModel, once given a request and
 * refreshed, fetches page 1 and then page 2 from GetPostingAndPaymentInvoicesConsolidatedPaged and
 * appends the pages in order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The consolidated payables overview: a company's invoices available for posting are fetched
    /// page by page, each request asking for the page the list needs next.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PayablesOverviewConsolidatedTests
    {
        [Fact]
        public async Task ACompanysInvoicesAvailableForPosting_AreFetchedPageByPage()
        {
            // There are three records over two pages: a body asking for PageNumber 2 gets V3, and
            // any other body gets V1 and V2.
            using (var api = new LocalApi(r => !r.Path.EndsWith("/GetPostingAndPaymentInvoicesConsolidatedPaged") ? Tuple.Create(404, "")
                : r.Body.Contains("\"PageNumber\":2") ? Tuple.Create(200, "{\"TotalRecords\":3,\"TotalPages\":2,\"PageNumber\":2,\"PageSize\":2,\"Result\":[{\"VoucherNumber\":\"V3\"}]}")
                : Tuple.Create(200, "{\"TotalRecords\":3,\"TotalPages\":2,\"PageNumber\":1,\"PageSize\":2,\"Result\":[{\"VoucherNumber\":\"V1\"},{\"VoucherNumber\":\"V2\"}]}")))
            {
                PartTestHost.Program();
                var list = new AvlPostingAndPaymentConsolidatedCollectionViewModel(NavigationContext.DesignContext(), true);
                // The request is set before Refresh and starts at page 1 for COY1.
                list.Request = new PostingAndPaymentInvoicesConsolidatedPagedRequest { PagedRequest = new PagedRequest { PageNumber = 1 }, AccountingCompanyId = "COY1" };
                list.Refresh();

                // Two requests are expected, one per page, and Settle then lets the second
                // response be applied before the list is read.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count() == 2));
                await PartTestHost.Settle(api);
                Assert.Contains("\"PageNumber\":2", api.Requests.Last().Body);
                // The pages are joined in request order, so V1 and V2 from page 1 are followed by
                // V3.
                Assert.Equal(new[] { "V1", "V2", "V3" }, list.Select(x => x.Entity.VoucherNumber));
            }
        }
    }
}
