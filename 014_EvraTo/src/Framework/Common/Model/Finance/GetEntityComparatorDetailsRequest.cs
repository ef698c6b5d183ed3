/*
 * Carries an accounting company id, an order number and an invoice comparator id for a comparator
 * detail lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityComparatorDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string InvoiceComparatorId { get; set; }
    }
}
