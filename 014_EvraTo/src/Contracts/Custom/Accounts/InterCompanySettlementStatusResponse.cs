/*
 * A response row describing one settlement request: its id, the settlement and request dates, the
 * creator, status text, session id and EttId.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InterCompanySettlementStatusResponse
    {
        public string SettlementRequestId { get; set; }
        public DateTime SettlementDate { get; set; }
        public DateTime SettlementRequestDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// IsCommit is a byte rather than a bool, so it can carry any value from 0 to 255.
        /// </summary>
        public byte IsCommit { get; set; }
        public string SettlementStatus { get; set; }
        public string SessionId { get; set; }
        public string EttId { get; set; }
    }
}
