/*
 * Lists a company's payment runs through PayRunListViewModel, then selects one and waits for its
 * PayRunInvoiceList to load from GetPaidInvoicesByPayRunNoPaged. The search request carries the
 * company, the search text and the period, and the chosen run's number goes into the invoices
 * request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// A company's paid payment runs: the runs of the searched period come from the accounts API
    /// (dates without their time), and choosing a run lists the invoices it paid, with the
    /// company's functional currency over them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentRunTests
    {
        [Fact]
        public async Task TheCompanysPaymentRuns_AreListed_AndAChosenRunShowsTheInvoicesItPaid()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetInvoicePayRunNoListPaged") ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"PayRunNo\":\"PR-7\"},{\"PayRunNo\":\"PR-8\"}]}")
                : r.Path.EndsWith("/GetPaidInvoicesByPayRunNoPaged") ? Tuple.Create(200, "{\"TotalRecords\":1,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"FunctionalCurrency\":\"USD\"}]}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The end of the period carries a time of day, and the request must send it at
                // midnight; PR is the search text.
                var runs = new PayRunListViewModel(NavigationContext.DesignContext(), "COY1", true, new DateTime(2026, 1, 1, 14, 30, 0), new DateTime(2026, 3, 5, 14, 30, 0), "PR", false);
                runs.Refresh();

                Assert.True(await PartTestHost.Until(() => runs.Count == 2));
                // Single requires that refreshing sent exactly one run search and no invoice
                // request yet.
                var search = api.Requests.Single().Body;
                Assert.Contains("\"AccountingCompanyId\":\"COY1\"", search);
                Assert.Contains("\"SearchText\":\"PR\"", search);
                Assert.Contains("\"ToDate\":\"2026-03-05T00:00:00\"", search);

                // Choosing the second run, PR-8, starts the invoice load for that run.
                runs.SelectedItem = runs[1];

                Assert.True(await PartTestHost.Until(() => runs.PayRunInvoiceList.Count == 1));
                // FuncCurr matches the FunctionalCurrency of the loaded invoice, which here is
                // USD.
                Assert.Equal("USD", runs.PayRunInvoiceList.FuncCurr);
                Assert.Contains("\"PayRunNo\":\"PR-8\"", api.Requests.Single(r => r.Path.EndsWith("/GetPaidInvoicesByPayRunNoPaged")).Body);
            }
        }
    }
}
