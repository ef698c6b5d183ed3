/*
 * Holds one general ledger transaction's fields as plain settable properties with no logic of
 * their own.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class GeneralLedgerTransactionDetails
    {
        public string OriginalCurrency { get; set; }
        public string CmpId { get; set; }
        /// <summary>
        /// Nullable, so a missing amount or date stays null rather than reading as zero.
        /// </summary>
        public decimal? OriginalAmount { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionText { get; set; }
        public string AccountingCompanyId { get; set; }
        public string Voyage { get; set; }
        public string AccountCode { get; set; }
        public string Port { get; set; }
        public string AccountCurrency { get; set; }
    }
}
