/*
 * One transaction row for a crew account: type, input and base amounts with their currencies,
 * status texts, a receipt flag, and interlink ids that point to a paired transaction.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewTransactionDetailResponse
    {
        public string ObaId { get; set; }
        public string InterlinkedObaId { get; set; }
        public string VesselId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionTypeId { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// Each amount has its own currency id, and both amounts are nullable.
        /// </summary>
        public decimal? TransactionInputAmount { get; set; }
        public string InputCurrencyId { get; set; }
        public decimal? TransactionBaseAmount { get; set; }
        public string BaseCurrencyId { get; set; }
        public string Remark { get; set; }
        public string AccountStatusId { get; set; }
        public string AccountStatus { get; set; }
        public string TransactionStatus { get; set; }
        public bool IsReceipt { get; set; }
        public string AccountType { get; set; }
        public string DatId { get; set; }
        public string InterlinkDatId { get; set; }

        /// <summary>
        /// IsDeleted is a nullable bool, so null, false and true are three separate states.
        /// DocumentCount is a plain int that defaults to 0.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public DateTime? CrewJoiningDate { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public int DocumentCount { get; set; }

    }
}
