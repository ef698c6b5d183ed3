/*
 * Pairs an accounting company id with a vessel id.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class InvoiceAddressDetail
    {
        public string AccountingCompanyId { get; set; }
        public string VesselId { get; set; }
    }
}
