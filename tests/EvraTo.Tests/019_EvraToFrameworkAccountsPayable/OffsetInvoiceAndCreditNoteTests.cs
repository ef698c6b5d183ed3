/*
 * Loads InvoiceCollectionViewModel from a fake GetLinkedInvoicesByCoyId that serves three vouchers
 * in two pages of two. It checks that the voucher given to the constructor is selected once the
 * first page loads, and is still selected after the second page is appended.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// The invoices of an accounting company available for offset against a credit note: the list
    /// pages in from the accounts API and keeps the invoice the tab remembered selected.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OffsetInvoiceAndCreditNoteTests
    {
        [Fact]
        public async Task TheRememberedInvoice_StaysSelected_WhenTheNextPageLoads()
        {
            // Builds a page response from a comma-separated voucher list; every page reports
            // PageSize 2, TotalPages 2 and TotalRecords 3.
            Func<int, string, string> page = (number, vouchers) => "{\"Result\":[" + string.Join(",", vouchers.Split(',').Select(v => "{\"VoucherNumber\":\"" + v + "\"}"))
                + "],\"PageNumber\":" + number + ",\"PageSize\":2,\"TotalPages\":2,\"TotalRecords\":3}";
            // The page is chosen from the request body: a request asking for PageNumber 2 gets V3,
            // and any other request gets V1 and V2.
            using (var api = new LocalApi(r => !r.Path.EndsWith("/GetLinkedInvoicesByCoyId") ? Tuple.Create(404, "")
                : r.Body.Contains("\"PageNumber\":2") ? Tuple.Create(200, page(2, "V3")) : Tuple.Create(200, page(1, "V1,V2"))))
            {
                PartTestHost.Program();
                // The last argument, V1, is the invoice expected to be selected once the list has
                // loaded.
                var list = new InvoiceCollectionViewModel(NavigationContext.DesignContext(), true, "C1", null, "V1");
                Assert.True(await PartTestHost.Until(() => list.Count == 2));
                Assert.Equal("V1", list.SelectedItem.Entity.VoucherNumber);

                // Appending page 2 takes Count from 2 to 3, and the selection must neither move to
                // the new row nor be cleared.
                await list.RetreiveNextPage();

                Assert.Equal(3, list.Count);
                Assert.Equal("V1", list.SelectedItem.Entity.VoucherNumber);
                await PartTestHost.Settle(api);
            }
        }
    }
}
