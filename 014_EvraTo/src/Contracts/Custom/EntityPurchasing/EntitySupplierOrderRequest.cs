/*
 * Names an order and whether supplier order line total costs are also fetched.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public bool FetchSupplierOrderLineTotalCost { get; set; }
    }
}
