/*
 * Names the order to roll back by accounting company id and order number.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityRollbackOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
