/*
 * Carries the values for a ledger update: the CoyId, voucher and ChhAccId keys, state-change and
 * paid dates, bank charges, gross amount, two currencies and a receiving account.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The pfar update ledger request sent with PFARUpdateLedger.
    /// </summary>
    public class PFARUpdateLedgerRequest
    {
        public string CoyId { get; set; }
        public string Voucher { get; set; }
        public string ChhAccId { get; set; }
        public DateTime? DateStateChange { get; set; }
        public DateTime? DatePaid { get; set; }
        /// <summary>
        /// Nullable decimals keep a missing charge or gross amount apart from a real zero.
        /// </summary>
        public decimal? BankCharges { get; set; }
        public decimal? GrossAmount { get; set; }
        public string CoyCurrency { get; set; }
        public string BankCurrency { get; set; }
        public string ReceivingAccount { get; set; }
    }
}
