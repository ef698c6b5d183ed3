/*
 * Checks the receivables overview screens against a LocalApi that answers chosen accounts API
 * paths with fixed JSON, answers every other path with 404, and records each request it receives.
 * Each test builds the program with PartTestHost.Program, creates a view model, and refreshes or
 * navigates it. It then awaits PartTestHost.Until on the loaded items before asserting on those
 * items and on the recorded request bodies. Together the tests cover the state-filtered invoice
 * list, the case with no company, the awaiting-approval amount, and a company listed from payables
 * alone.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsReceivable
{
    /// <summary>
    /// The receivables overview's invoice lists: a company's invoices in one overview state, as the
    /// accounts API pages them; without a company nothing is asked.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OverviewTests
    {
        /// <summary>
        /// Only this exact path gets the paged invoice reply. A request to any other path gets 404,
        /// which leaves the list empty, so the count wait fails.
        /// </summary>
        private const string OverviewPath = "/api/v1/AccountsAPI/GetAROverviewSupplierDetail";

        [Fact]
        public async Task TheOverview_ListsTheCompanysInvoicesInTheChosenState()
        {
            using (var api = new LocalApi(r => r.Path == OverviewPath
                ? Tuple.Create(200, "{\"Result\":[{\"InvoiceNumber\":\"SI-1\",\"Customer\":\"Acme Charterers\",\"InvoiceAmount\":1200.5},{\"InvoiceNumber\":\"SI-2\",\"Customer\":\"Blue Line\"}],\"TotalRecords\":2,\"TotalPages\":1,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The company id and the state given here must come back in the request body at
                // the end, so they are the filter the view model sends.
                var invoices = new ArInvoicesCollectionViewModel(NavigationContext.DesignContext(), "COY1", AROverviewRequestStatus.PartialOutstandingInvoices);

                invoices.Refresh();

                // Until's result is asserted, so a list that never reaches two items fails here.
                // The second invoice in the reply has no amount.
                Assert.True(await PartTestHost.Until(() => invoices.Count == 2));
                Assert.Equal(new[] { "Acme Charterers", "Blue Line" }, invoices.Select(i => i.Entity.Customer));
                Assert.Equal(1200.5m, invoices[0].Entity.InvoiceAmount);
                // Single also proves that the refresh made exactly one request. The state is
                // expected in the body as its integer enum value.
                var body = api.Requests.Single().Body;
                Assert.Contains("\"AccountingCompanyIdentifier\":\"COY1\"", body);
                Assert.Contains("\"RequestStatus\":" + (int)AROverviewRequestStatus.PartialOutstandingInvoices, body);
            }
        }

        [Fact]
        public async Task WithoutACompany_TheOverviewAsksForNothing()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var invoices = new ArInvoicesCollectionViewModel(NavigationContext.DesignContext(), null, AROverviewRequestStatus.PostedOutstandingInvoices);

                invoices.Refresh();

                // No request should happen, so there is nothing to wait for. A fixed delay gives
                // any background load time to show up before both emptiness checks.
                await Task.Delay(300);
                Assert.Empty(invoices);
                Assert.Empty(api.Requests);
            }
        }

        [Fact]
        public async Task AwaitingApprovalInvoices_ShowTheirAmount_WhenNoTableAttributesCame()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetVesselSalesInvoicePagedList"
                ? Tuple.Create(200, "{\"Result\":[{\"Amount\":1200.5}],\"TotalRecords\":1,\"TotalPages\":1,\"PageSize\":50,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var invoices = new SalesConsolidatedInvoiceCollectionViewModel(NavigationContext.DesignContext(), null)
                {
                    SearchRequest = new SalesInvoiceRequest { AccountingCompanyId = "COY1", Status = SalesInvoiceStatus.AwaitingApproval }
                };

                invoices.Refresh();

                Assert.True(await PartTestHost.Until(() => invoices.Count == 1));
                // The reply carries only Amount and no table attributes, so DisplayAmount must
                // come from that Amount, 1200.5.
                Assert.Equal(1200.5m, invoices[0].DisplayAmount);
            }
        }

        [Fact]
        public async Task ACompanyWithoutReceivables_IsListedWithItsPayables()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAPDetailsOverview"
                ? Tuple.Create(200, "[{\"AccountingCompanyId\":\"COY1\",\"Description\":\"Northern Magnum\",\"AvailableForPostingInvoiceCount\":3}]")
                : r.Path == "/api/v1/AccountsAPI/GetAROverviewDetails" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var overview = new AccountsReceivableOverviewStartViewModel();

                overview.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

                // The payables reply names COY1 with three invoices and the receivables reply is
                // an empty array. The single item therefore comes from payables alone, and its
                // posted receivables count is 0.
                Assert.True(await PartTestHost.Until(() => overview.VesselOrderItems != null && overview.VesselOrderItems.Count == 1));
                Assert.Equal("Northern Magnum", overview.VesselOrderItems[0].Description);
                Assert.Equal(3, overview.VesselOrderItems[0].AccountPayableCount);
                Assert.Equal(0, overview.VesselOrderItems[0].PostedArCount);
                // Settle is awaited inside the using block, before the LocalApi is disposed.
                await PartTestHost.Settle(api);
            }
        }
    }
}
