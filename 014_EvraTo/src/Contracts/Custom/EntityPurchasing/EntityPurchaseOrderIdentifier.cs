/*
 * Identifies one purchase order by accounting company id and order number.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityPurchaseOrderIdentifier
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
