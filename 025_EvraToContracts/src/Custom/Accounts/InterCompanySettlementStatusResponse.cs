/*
 * Response data contract describing one settlement request: its id, settlement and request dates,
 * creator, commit marker, status text and session id.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class InterCompanySettlementStatusResponse
    {
        [DataMember]
        public string SettlementRequestId { get; set; }

        [DataMember]
        public DateTime SettlementDate { get; set; }

        [DataMember]
        public DateTime SettlementRequestDate { get; set; }
        
        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// A byte, not a bool, so it serializes as a number.
        /// </summary>
        [DataMember]
        public byte IsCommit { get; set; }

        [DataMember]
        public string SettlementStatus { get; set; }

        [DataMember]
        public string SessionId { get; set; }
    }
}
