/*
 * Six string fields naming a supplier order, its supplier, currency and accounting company; it
 * carries no costs, status or flags.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderDetails
    {
        public string SupplierCompanyId { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
        public string SupplierOrderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
