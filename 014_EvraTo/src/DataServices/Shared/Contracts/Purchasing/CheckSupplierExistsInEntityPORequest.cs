/*
 * Request carrying an order key and supplier and currency identifiers as unvalidated strings, each
 * null until set.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CheckSupplierExistsInEntityPORequest
    {
        public string EntityPOOrderNo { get; set; }
        public string EntityPOAccountingCompanyId { get; set; }
        public string SupplierId { get; set; }
        public string CurrencyId { get; set; }
        public string SkipResponseSupplierId { get; set; }
    }
}
