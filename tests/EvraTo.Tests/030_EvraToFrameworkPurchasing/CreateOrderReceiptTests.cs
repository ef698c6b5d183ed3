/*
 * Opens the goods receipt dialog for an order in Ordered status against a fake API. The API
 * returns the order's stored pieces, an empty object for the save and an empty list for anything
 * else. The test checks the delivery types offered, the starting type and piece count, and that
 * Save is disabled on the loaded values. It also checks that the saved body holds the edited
 * pieces, the order number and the chosen port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderReceipt;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Recording the receipt of an ordered order: the dialog offers other terms, on site and by
    /// agent, starts on other terms with the order's stored pieces, and saving sends the pieces
    /// the user typed and the port chosen, then tells the user.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CreateOrderReceiptTests
    {
        [Fact]
        public async Task AnOrderedOrdersReceipt_LoadsItsPieces_AndSavesTheEditedOnesWithThePort()
        {
            // Every other path answers with an empty JSON array, so any list lookups the dialog
            // makes load with no entries.
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/GetOrderDetailGoodsReceipt" ? Tuple.Create(200, "{\"Pieces\":4,\"ReceivedDate\":\"2026-12-01\"}")
                : r.Path == "/api/v1/PurchasingAPI/SaveOrderGoodsReceivedDetail" ? Tuple.Create(200, "{}") : Tuple.Create(200, "[]")))
            {
                var program = PartTestHost.Program();
                var receipt = new CreateOrderReceiptDialogViewModel();
                var order = new OrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO7", OrderStatus = PurchaseOrderStatus.Ordered, VesselId = "V1" };
                receipt.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "OrderPreview", order }, { "IsChangeOrderStatus", false } });
                Assert.True(await PartTestHost.Until(() => receipt.IsDataLoaded));

                // The expected types are sorted first, so DeliveryTypes must come back in
                // ascending enum value order.
                Assert.Equal(new[] { PurchaseOrderStatus.GoodsReceivedByAgent, PurchaseOrderStatus.GoodsReceivedOnSite, PurchaseOrderStatus.OtherTerms }.OrderBy(s => s), receipt.DeliveryTypes);
                // IsChangeOrderStatus is false and the order is Ordered. The dialog is expected to
                // start on OtherTerms with the server's four pieces.
                Assert.Equal(PurchaseOrderStatus.OtherTerms, receipt.SelectedDeliveryType);
                Assert.Equal(4, receipt.TotalPieces);
                // Save stays disabled on the loaded values. It is expected to be enabled only
                // after the pieces are changed and a port is chosen.
                Assert.False(receipt.SaveCommand.CanExecute(null));

                receipt.TotalPieces = 6;
                // The port is set directly on the lookup control's selected item. Its identifier,
                // P9, is what the save body must carry as PortId.
                receipt.PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail { PortIdentifier = "P9", PortName = "Rotterdam" });
                Assert.True(receipt.SaveCommand.CanExecute(null));
                receipt.SaveCommand.Execute(null);

                // The success text among the dialog service's recorded calls shows that the save
                // has completed, and only then is the request body read.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Goods receipt created successfully."))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveOrderGoodsReceivedDetail")).Body;
                Assert.Contains("\"OrderNumber\":\"PO7\"", sent);
                Assert.Contains("\"OrderPieces\":6", sent);
                Assert.Contains("\"PortId\":\"P9\"", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
