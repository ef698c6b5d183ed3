/*
 * Names the order to attach to a supplier by accounting company and order number, together with
 * the supplier, currency and port IDs.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class AttachSupplierOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierId { get; set; }
        public string CurrencyId { get; set; }
        public string PortId { get; set; }
    }
}
