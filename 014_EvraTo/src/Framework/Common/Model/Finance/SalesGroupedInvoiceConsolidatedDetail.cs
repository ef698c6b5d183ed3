/*
 * Aggregate for one customer and currency in an AgedDaysRange bucket. It holds totals, an invoice
 * count, and outstanding and paid amounts including the TotalFuctional figures, all nullable.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesGroupedInvoiceConsolidatedDetail
    {
        public decimal? TotalCurr { get; set; }
        public decimal? TotalBase { get; set; }
        public string CustomerId { get; set; }
        public string Customer { get; set; }
        public string CustomerType { get; set; }
        public string CurrencyID { get; set; }
        public string AgedDaysRange { get; set; }
        public int? InvoiceCount { get; set; }
        public decimal? TotalOutstandingAmount { get; set; }
        /// <summary>
        /// Spelling kept as it stands; any name-based mapping depends on it.
        /// </summary>
        public decimal? TotalFuctionalOutstandingAmount { get; set; }
        public decimal? TotalPaidAmount { get; set; }
        public decimal? TotalFuctionalPaidAmount { get; set; }
    }
}
