/*
 * Plain data holder for one allotment account record: payee, bank, account, reason type, optional
 * amount and currency, status, and transaction and submission details.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
   public class AllotmentAccountDetails
    {
        public string AllotmentId { get; set; }
        public string Oba_Id { get; set; }
        public string AlloteeName { get; set; }
        public string BankName { get; set; }
        public string AccountNumber { get; set; }
        public bool IsFixedAccount { get; set; }
        public string AllotmentReasonType { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no amount at all, which is distinct from an amount of
        /// zero.
        /// </summary>
        public decimal? AccountAmount { get; set; }
        public string AccountCurrency { get; set; }
        public string Status { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionId { get; set; }
        public DateTime? SubmittedDate { get; set; }
    }
}
