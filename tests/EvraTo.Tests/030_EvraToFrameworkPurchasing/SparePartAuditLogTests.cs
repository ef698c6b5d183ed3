/*
 * Tests that the spare part audit log tab and the purchase history tab each load rows for the part
 * they are refreshed with. The answer function returns two log rows and one purchase order for the
 * two exact PurchasingAPI paths, and 404 for any other path.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares;
using EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// A spare part's log and purchase history tabs: refreshed with a part, each asks for that
    /// part's rows by its id and lists them.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SparePartAuditLogTests
    {
        [Fact]
        public async Task RefreshingWithAPart_ListsThatPartsLogsAndPurchaseOrders()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetStockAuditLogsByEpiId" ? Tuple.Create(200, "[{\"Action\":\"Received\"},{\"Action\":\"Issued\"}]")
                : r.Path == "/api/v1/PurchasingAPI/GetPurchaseOrderListByEpiId" ? Tuple.Create(200, "[{\"OrderNumber\":\"PO1\",\"EpiId\":\"E1\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // Only EpiId is set on the part, as E1. Both tabs are expected to send it.
                var part = new ENTInventorySparepartDetailsViewModel(new ENTInventorySparepartDetails { EpiId = "E1" }, context);
                var logs = new EntityPartAuditLogTabViewModel(context);
                var history = new EntityPartPurchaseHistoryTabViewModel(context);

                // Both tabs are refreshed before either is awaited, so their two requests may be
                // in flight together.
                logs.Refresh(part);
                history.Refresh(part);

                Assert.True(await PartTestHost.Until(() => logs.SparePartLogs != null && logs.SparePartLogs.Count == 2));
                // Log rows keep the order of the answer: Received, then Issued.
                Assert.Equal(new[] { "Received", "Issued" }, logs.SparePartLogs.Select(l => l.Entity.Action));
                Assert.True(await PartTestHost.Until(() => history.PurchaseHistory != null && history.PurchaseHistory.Count == 1));
                // Every recorded request, whichever path it went to, must carry EpiId E1 in its
                // body.
                Assert.All(api.Requests, r => Assert.Contains("\"EpiId\":\"E1\"", r.Body));
            }
        }
    }
}
