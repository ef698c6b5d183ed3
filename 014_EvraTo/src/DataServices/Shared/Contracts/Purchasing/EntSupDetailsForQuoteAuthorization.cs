/*
 * Holds one supplier order's figures for quote authorisation: unquoted item count, quote amount,
 * freight and commitment cost, amounts in the order company's currency, and supplier and line
 * notes.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntSupDetailsForQuoteAuthorization
    {
        public string SupplierOrderId { get; set; }
        public string PsoId { get; set; }
        public int ItemsNotQuotedCount { get; set; }
        public decimal QuoteAmount { get; set; }
        /// <summary>
        /// Only freight and commitment cost are nullable; the other amounts read 0 when unset.
        /// </summary>
        public decimal? FreightCost { get; set; }
        public decimal? CommitmentCost { get; set; }
        public decimal QuoteAmountInPoCompanyCurrency { get; set; }
        public decimal FreightAccrualInPoCompanyCurrency { get; set; }
        public string SupplierNotes { get; set; }
        public System.Collections.Generic.List<string> SupplierOrderLineNotes { get; set; }
    }
}
