/*
 * Carries an order, by accounting company and order number, with the supplier, currency and port
 * to check against it, plus a supplier id to skip.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CheckSupplierExistsInPORequest
    {
        public string CurrencyId { get; set; }
        public string POAccountingCompanyId { get; set; }
        public string POOrderNo { get; set; }
        public string PortId { get; set; }
        public string SkipResponseSupplierId { get; set; }
        public string SupplierId { get; set; }
    }
}
