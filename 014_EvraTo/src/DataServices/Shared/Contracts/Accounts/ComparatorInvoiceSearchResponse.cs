/*
 * Pairs an accounting company id with an order number, both as strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class ComparatorInvoiceSearchResponse
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
