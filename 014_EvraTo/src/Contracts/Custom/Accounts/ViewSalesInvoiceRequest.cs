/*
 * Finds sales invoices for one company by pay run number.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ViewSalesInvoiceRequest
    {
        public string CoyId { get; set; }
        public string PayRunNumber { get; set; }
    }
}
