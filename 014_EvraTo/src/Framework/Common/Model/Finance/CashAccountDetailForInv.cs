/*
 * Provides a cash account header, with company, supplier, payment terms and period end, and its
 * detail lines with account, currency, transaction type and amount. Both classes carry ChhId,
 * which ties each line to its header, and GetCashAccDetForInvResponse groups one header with a
 * list of lines.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CashAccDetForInvHeaderDet
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string ChhId { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// A plain int, so missing terms read as 0.
        /// </summary>
        public int PaymentTerms { get; set; }
        public string AccountType { get; set; }
        public string Text { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Nullable, so the period end may be absent.
        /// </summary>
        public DateTime? PeriodEndDate { get; set; }
    }
    public class CashAccDetForInvLineDet
    {
        public string AccountNumber { get; set; }
        public string AccountDescription { get; set; }
        public string AccountCurType { get; set; }
        public string CurrencyId { get; set; }
        public string Text { get; set; }
        public string TransactionType { get; set; }
        public decimal? Amount { get; set; }
        public string PsnId { get; set; }
        public string ChhId { get; set; }
        /// <summary>
        /// Nullable, so a line may leave the split flag unset.
        /// </summary>
        public bool? IsSplitTransaction { get; set; }
    }
}
