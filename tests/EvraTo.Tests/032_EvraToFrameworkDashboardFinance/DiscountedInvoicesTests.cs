/*
 * Checks the discounted-invoice panel of the finance dashboard against a LocalApi fake. The first
 * test refreshes the view model and checks both the listed invoices and the body posted to the
 * invoice-by-status route. The second runs the supplier command twice, once for a supplier with an
 * email and once for one with no contact detail, and waits on the supplier detail after each.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Dashboard.Finance.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardFinance
{
    /// <summary>
    /// The finance dashboard's discounted invoices: the company's invoices of the chosen statuses
    /// are asked of the finance dashboard API (here on 127.0.0.1) as discounted invoices, and a
    /// picked supplier's contact panel is shown only when the supplier has some contact detail.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DiscountedInvoicesTests
    {
        [Fact]
        public async Task DiscountedInvoices_AreAskedForTheCompanysStatuses_AndListed()
        {
            // The one answered route returns two invoices, with statuses 3 and 4, for C1; any
            // other path gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/v1/FinanceDashboard/getInvoiceDetailsByStatus"
                ? Tuple.Create(200, "[{\"CoyId\":\"C1\",\"InhId\":\"I1\",\"InhStatus\":3},{\"CoyId\":\"C1\",\"InhId\":\"I2\",\"InhStatus\":4}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The arguments are the company, a comma-separated status list, a priority type
                // and an invoice status; the assertions below find the first three in the request
                // body.
                var discounted = new FNOverviewDiscountedInvoiceViewModel("C1", "3,4", 2, InvoiceStatus.AUTHORIZED);

                await discounted.RefreshAsync();

                Assert.Equal(new[] { "I1", "I2" }, discounted.DiscountedInvoiceList.Select(i => i.InhId));
                // The list's own busy flag must be cleared once the refresh finishes.
                Assert.False(discounted.DiscountedInvoiceList.IsBusy);
                // Exactly one request is made. Its body names the company, sends the statuses as
                // the same comma-separated string and the priority as a number, and sets the
                // discounted-invoice flag to true.
                var body = Assert.Single(api.Requests).Body;
                Assert.Contains("\"CoyId\":\"C1\"", body);
                Assert.Contains("\"InvoiceStatus\":\"3,4\"", body);
                Assert.Contains("\"CompanyPriorityType\":2", body);
                Assert.Contains("\"IsForDiscountedInvoice\":true", body);
            }
        }

        [Fact]
        public async Task SupplierDetail_IsShownWithAContact_AndHiddenWhenTheSupplierHasNone()
        {
            // The company route answers by body: a request mentioning S1 gets a company with an
            // email, and any other gets a company with only its id.
            using (var api = new LocalApi(r => r.Path != "/api/CompanyMaintainer/Company" ? Tuple.Create(404, "")
                : r.Body.Contains("S1") ? Tuple.Create(200, "{\"CmpId\":\"S1\",\"CmpEmail\":\"ap@supplier.test\"}")
                : Tuple.Create(200, "{\"CmpId\":\"S2\"}")))
            {
                PartTestHost.Program();
                // Here the priority type is null, which the constructor accepts.
                var discounted = new FNOverviewDiscountedInvoiceViewModel("C1", "3", null, InvoiceStatus.AUTHORIZED);

                // The command loads the supplier asynchronously, so the test waits for the email
                // to appear.
                discounted.GetSupplierCommand.Execute("S1");
                Assert.True(await PartTestHost.Until(() => discounted.SupplierDetail?.Entity?.CmpEmail != null));
                Assert.Equal("ap@supplier.test", discounted.SupplierDetail.Entity.CmpEmail);

                discounted.GetSupplierCommand.Execute("S2");
                // A supplier with no contact detail sets SupplierDetail back to null instead of
                // keeping the previous supplier, and each pick makes one request, two in all.
                Assert.True(await PartTestHost.Until(() => discounted.SupplierDetail == null));
                Assert.Equal(2, api.Requests.Count);
            }
        }
    }
}
