/*
 * Carries the order delivery id, company id, status, number and vessel for a purchase order query,
 * plus a notFreightOrder flag that may be null.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchaseOrderRequest
    {
        public string OrderDeliveryId { get; set; }
        public string AccountComapnyId { get; set; }
        public string OrderStatus { get; set; }
        public string OrderNumber { get; set; }
        public string VesselId { get; set; }
        public bool? notFreightOrder { get; set; }
    }
}
