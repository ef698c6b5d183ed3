/*
 * Opens the goods receipt wizard for a spares order, against a LocalApi that answers the receipt
 * lookup with two lines and the last port received, and "null" for everything else. Once the
 * wizard reaches its quantity step, the test checks the request it sent, the order and enablement
 * of the parts, and the last port kept on RequisitionDetails. The order goes in under the "Order
 * Details" key, with a space.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Receiving a goods order: the wizard asks for the order's receipt lines and opens on the
    /// quantity step, listing the lines that can be received first and a cancelled line last and
    /// disabled; the order's last receipt is kept for the summary.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class GoodsReceiptOfOrderTests
    {
        [Fact]
        public async Task TheReceiptWizard_ListsTheOrdersLines_WithTheCancelledOneDisabled()
        {
            var lines = "{\"LastReceivedPort\":\"Rotterdam\",\"GoodReceiptDetail\":[{\"OrderLineNumber\":1,\"PartName\":\"Filter\",\"QuantityOrdered\":3,\"Status\":\"Canceled\"},"
                + "{\"OrderLineNumber\":2,\"PartName\":\"Gasket\",\"QuantityOrdered\":5,\"Status\":\"Ordered\"}]}";
            using (var api = new LocalApi(r => r.Path.EndsWith("/PurchasingAPI/GetGoodReceipt") ? Tuple.Create(200, lines) : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new AddGoodsReceiptOfOrderWizardViewModel();
                var order = new OrderLineParameters { AccountingCompanyId = "C1", OrderNumber = "PO5", VesselId = "V1", OrderType = PurchaseOrderType.Spares };
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "Order Details", order } });
                // Reaching the quantity step is the sign that the lines have loaded.
                Assert.True(await PartTestHost.Until(() => wizard.CurrentStep is PurchAddGoodsQuantityWizardStepViewModel));

                var sent = api.Requests.Single(r => r.Path.EndsWith("/GetGoodReceipt")).Body;
                Assert.Contains("\"OrderNo\":\"PO5\"", sent);
                // The lookup must be marked as for a save, not only as a read of the order.
                Assert.Contains("\"IsForSave\":true", sent);
                var parts = ((PurchAddGoodsQuantityWizardStepViewModel)wizard.CurrentStep).Parts;
                // Each part becomes "name:enabled", so one comparison checks both the order and
                // which line is disabled.
                Assert.Equal(new[] { "Gasket:True", "Filter:False" }, parts.Select(p => p.PartName + ":" + p.IsGoodsReceiptEnable));
                Assert.Equal("Rotterdam", wizard.RequisitionDetails.LastReceivedPort);
                await PartTestHost.Settle(api);
            }
        }
    }
}
