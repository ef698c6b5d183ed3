/*
 * Issues an entity order with manual delivery twice on one screen, against a LocalApi that records
 * every request: first with only the street filled in, then with town, postcode and country as
 * well. The first attempt must leave a town error and send nothing; the second must send the order
 * with the entered address. Waiting for the validation rules before issuing keeps the first check
 * from running before the screen is ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Issuing an entity order for manual delivery: without the delivery address the order is not
    /// issued; with it, the order is issued with the address the user entered.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityManualDeliveryTests
    {
        [Fact]
        public async Task AManualDelivery_NeedsItsAddress_AndIsIssuedWithIt()
        {
            // Only the authorised-supplier lookup gets a body, with three ex-works days; every
            // other path answers 200 with "null".
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetAuthorisedEntitySupplier") ? Tuple.Create(200, "{\"EsoExWorkDays\":3}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var issue = new EntityIssueOrderViewModel();
                issue.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO7" } });
                // Four rules is the sign that loading has finished, so the issues below are
                // checked against the complete rule set.
                Assert.True(await PartTestHost.Until(() => issue.ValidationRules.Count == 4));

                issue.IsManualDelivery = true;
                issue.ManualDeliveryAddress = "1 Quay Road";
                issue.IssueCommand.Execute(null);
                // The indexer returns the error for the named property, so a missing town shows up
                // as "Town is mandatory." even though the street is set.
                Assert.Equal("Town is mandatory.", issue["ManualDeliveryTown"]);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/IssueEntityOrder"));

                issue.ManualDeliveryTown = "Piraeus";
                issue.ManualDeliveryPostcode = "18537";
                issue.ManualDeliveryCountry = "GR";
                issue.IssueCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/IssueEntityOrder"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/IssueEntityOrder")).Body;
                Assert.Contains("\"OrderNumber\":\"PO7\"", sent);
                Assert.Contains("\"IsManualDelivery\":true", sent);
                Assert.Contains("\"ManualDeliveryTown\":\"Piraeus\"", sent);
                // The country entered as ManualDeliveryCountry is sent under the name CountryId.
                Assert.Contains("\"CountryId\":\"GR\"", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
