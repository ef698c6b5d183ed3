/*
 * Serializable record of one bank settlement: reference, bank account, posting and settlement
 * dates, amount, charges, credit/debit code and pay run number.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BankSettlementDetail
    {
        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public string BankAccount { get; set; }

        /// <summary>
        /// Dates and amounts here are nullable, so a missing value serializes as null rather than a
        /// default.
        /// </summary>
        [DataMember]
        public DateTime? PostingDate { get; set; }

        [DataMember]
        public DateTime? SettlementDate { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public decimal? Charges { get; set; }

        [DataMember]
        public string CreditDebitCode { get; set; }

        [DataMember]
        public string PayRunNumber { get; set; }
    }
}
