/*
 * Checks that a customer unticked while its invoice request is pending ends up with no listed
 * invoices. A ManualResetEventSlim holds the invoice answer inside the local web API handler until
 * the test has unticked the customer. This makes the stale answer arrive after the untick.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// A company's outstanding vessel invoices: ticking a customer lists its unpaid invoices from
    /// the accounts API, and a customer unticked before they arrive lists none.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OutstandingInvoicesTests
    {
        private const string InvoicesPath = "/api/v1/AccountsAPI/GetUnpaidInvVesselARByCustomer";

        [Fact]
        public async Task ACustomerUntickedWhileItsInvoicesLoad_ListsNoInvoices()
        {
            // The handler blocks on this event for up to 15 seconds; if the event is never set,
            // Wait returns false and the request falls through to 404.
            using (var answer = new ManualResetEventSlim())
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetGroupedAccountReceivablesByCoyId" ? Tuple.Create(200, "[{\"CustomerId\":\"CUS1\",\"CustomerType\":\"V\"}]")
                : r.Path == InvoicesPath && answer.Wait(15000) ? Tuple.Create(200, "[{\"CustomerId\":\"CUS1\",\"CustomerType\":\"V\",\"VoucherNumber\":\"SI-1\",\"InvoiceAmount\":100.0}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var company = new AccountingCompanyPreviewWrapperViewModel(new AccountingCompanyPreview { AccountingCompanyId = "COY1" }, NavigationContext.DesignContext());
                var tab = new UnpaidTabVesselViewModel(NavigationContext.DesignContext(), true, true) { Parameter = company };
                tab.Refresh(company);
                Assert.True(await PartTestHost.Until(() => tab.GroupedCustomersList != null && tab.GroupedCustomersList.Count == 1));

                var customer = tab.GroupedCustomersList[0];
                customer.IsCheckSelected = true;
                // Waiting until the request reaches the handler makes sure the invoice load has
                // started before the customer is unticked.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == InvoicesPath)));
                customer.IsCheckSelected = false;
                // Releasing the held answer only after the untick means invoice SI-1 arrives for a
                // customer that is no longer ticked.
                answer.Set();

                Assert.True(await PartTestHost.Until(() => !tab.IsBusy));
                await PartTestHost.Settle(api);
                // The late answer leaves the invoices collection empty.
                Assert.Empty(tab.InvoicesCollection);
            }
        }
    }
}
