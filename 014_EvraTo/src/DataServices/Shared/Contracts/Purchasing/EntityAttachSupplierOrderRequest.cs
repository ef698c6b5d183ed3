/*
 * Names an order, by accounting company and order number, and the supplier and currency to attach
 * to it.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityAttachSupplierOrderRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        public string SupplierId { get; set; }

        public string CurrencyId { get; set; }
    }
}
