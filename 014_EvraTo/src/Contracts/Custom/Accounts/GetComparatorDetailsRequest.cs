/*
 * Names a company, order and invoice comparator, plus a flag saying whether the accounting company
 * rate applies.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetComparatorDetailsRequest
    {
        public string AccountingCompanyIdentifier { get; set; }
        public string OrderNumber { get; set; }
        public string InvoiceComparatorIdentifier { get; set; }
        public bool IsAccountingCompanyRateApplicable { get; set; }
    }
}
