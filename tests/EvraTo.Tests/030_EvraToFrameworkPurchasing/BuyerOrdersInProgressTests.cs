/*
 * Builds one buyer's in-progress widget for the Spares order type against a stub of the buyer
 * order summary and the vessel memo summary. It then checks the listed vessels, their memo flags,
 * the total and the summary request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The buyers overview's in-progress widget of one buyer: the vessels with the buyer's orders
    /// of the chosen type in progress, each flagged when the vessel's company has memos, and the
    /// buyer's order count over all of them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BuyerOrdersInProgressTests
    {
        [Fact]
        public async Task TheBuyersVesselsWithOrdersOfTheType_AreListed_WithTheirMemoFlags()
        {
            // V1 and V2 have three and four orders. The memo rows name V1 with its company C1, but
            // name V2 with CX instead of its C2.
            using (var api = new LocalApi(r =>
                r.Path == "/api/v1/PurchasingAPI/GetBuyerVesselOrderSummary" ? Tuple.Create(200, "[{\"VesId\":\"V1\",\"CoyId\":\"C1\",\"OrderSummaryVessel\":[{\"OrderStatus\":1,\"CountOfOrders\":3}]},{\"VesId\":\"V2\",\"CoyId\":\"C2\",\"OrderSummaryVessel\":[{\"OrderStatus\":1,\"CountOfOrders\":4,\"CountOfUrgentOrders\":1}]}]")
                : r.Path == "/api/v1/PurchasingAPI/GetVesselMemoSummary" ? Tuple.Create(200, "[{\"VesselId\":\"V1\",\"AccountingCompanyId\":\"C1\",\"MemosCount\":2},{\"VesselId\":\"V2\",\"AccountingCompanyId\":\"CX\",\"MemosCount\":1}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var spares = new LookupViewModel(new Lookup { Identifier = "Spares", Description = "Spares" }, NavigationContext.DesignContext());

                // The constructor starts loading, so the test waits for the first memo flag.
                var widget = new BuyerOrdersInProgressWidgetViewModel("B1", "Bob", spares);

                Assert.True(await PartTestHost.Until(() => widget.VesselOrders?.First().IsMemos == true));
                Assert.Equal(new[] { "V1", "V2" }, widget.VesselOrders.Select(v => v.Entity.VesId));
                // V2 has a memo row, but under another company, and it is not flagged.
                Assert.False(widget.VesselOrders.Last().IsMemos);
                // The total is 3 plus 4; V2's urgent order does not add to it.
                Assert.Equal(7, widget.Summary.Total);
                var request = api.Requests.First(r => r.Path.EndsWith("GetBuyerVesselOrderSummary")).Body;
                Assert.Contains("\"BuyerId\":\"B1\"", request);
                // The Spares type is sent as order type 1.
                Assert.Contains("\"OrderTypes\":[1]", request);
            }
        }
    }
}
