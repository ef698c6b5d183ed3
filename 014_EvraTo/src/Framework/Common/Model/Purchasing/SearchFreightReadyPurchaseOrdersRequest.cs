/*
 * Searches freight-ready orders by FreightOrderId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing {
    public class SearchFreightReadyPurchaseOrdersRequest {
        public string FreightOrderId { get; set; }
        public string OrderNumber { get; set; }
    }
}
