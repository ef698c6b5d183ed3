namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The comparator invoice counts of one accounting company.
    /// </summary>
    public class InvoiceComparatorSummaryItem
    {
        public string AccountingCompanyId { get; set; }
        public int InvoiceCount { get; set; }
        public int DisputedInvoiceCount { get; set; }
    }
}
