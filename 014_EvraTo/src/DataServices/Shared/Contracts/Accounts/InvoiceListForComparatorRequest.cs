/*
 * Bundles three string criteria for asking for a comparator invoice list, with no validation here.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoiceListForComparatorRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrdOrderNumber { get; set; }
        public string VesselIdentifier { get; set; }
    }
}
