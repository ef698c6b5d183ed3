/*
 * Carries the quote values of one supplier order line, named by SupplierOrderLineId.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SupplierOrderLineQuote
    {
        public decimal? DiscountPercent { get; set; }
        public int? ExWorkDays { get; set; }
        public string Notes { get; set; }
        public string SupplierOrderLineId { get; set; }
        public decimal? UnitPrice { get; set; }
        public bool? SolDangerousGoods { get; set; }
        public string DglId { get; set; }
        /// <summary>
        /// Called HarmonizedNumber in SupplierOrderLineQuoteDetail, which holds the same quote
        /// fields and more.
        /// </summary>
        public string SolHarmonizedNumber { get; set; }
    }
}
