/*
 * Names a CoyId, OrderNumber and EpiId for an order line receipt request.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderLineReceiptRequest
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string EpiId { get; set; }
    }
}
