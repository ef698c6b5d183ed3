/*
 * Data contract for one recharge recovery line: account, amounts in line and base currency,
 * currency keys, text, entry date, voucher and several keys.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityRechargeRecoveryLinesResult
    {
        [DataMember]
        public string AccountId { get; set; }
        /// <summary>
        /// Both amounts are non-nullable, so an omitted amount arrives as 0.
        /// </summary>
        [DataMember]
        public decimal AmtInLineCurr { get; set; }
        [DataMember]
        public decimal AmtInBaseCurr { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string LineText { get; set; }
        [DataMember]
        public DateTime? DateEntered { get; set; }
        [DataMember]
        public string GltId { get; set; }
        [DataMember]
        public string IdrId { get; set; }
        [DataMember]
        public string Voucher { get; set; }
        /// <summary>
        /// RecordNo and CurrType are plain ints with no range enforced here, and both default to 0.
        /// </summary>
        [DataMember]
        public int RecordNo { get; set; }
        [DataMember]
        public int CurrType { get; set; }
        [DataMember]
        public string ChartCurId { get; set; }
        [DataMember]
        public string GlrId { get; set; }
    }
}
