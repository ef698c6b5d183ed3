/*
 * Names an order, by accounting company and order number, together with the supplier company to
 * set on it.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangePurchaseOrderSupplierRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierCompanyId { get; set; }
    }
}
