/*
 * Per-company summary for the comparator overview with two counts, all invoices and disputed ones,
 * both 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceComparatorOverviewConsolidateResponse
    {
        public string AccountingCompanyId { get; set; }
        public string WelnerenVesselName { get; set; }
        public int InvoiceCount { get; set; }
        public int DisputedInvoiceCount { get; set; }
    }
}
