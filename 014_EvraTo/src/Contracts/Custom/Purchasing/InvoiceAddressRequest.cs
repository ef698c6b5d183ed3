/*
 * Two strings sent together: an accounting company id and an address text.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class InvoiceAddressRequest
    {
        public string AccountingCompanyId { get; set; }
        public string Address { get; set; }
    }
}
