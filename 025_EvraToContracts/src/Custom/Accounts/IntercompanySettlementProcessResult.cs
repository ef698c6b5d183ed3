/*
 * Result data contract pairing a session id with a list of
 * IntercompanySettlementProcessValidationResult entries; the list is null unless assigned or
 * received.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class IntercompanySettlementProcessResult
    {
        [DataMember]
        public List<IntercompanySettlementProcessValidationResult> ValidationErrors { get; set; }

        [DataMember]
        public string SessionId { get; set; }
    }
}
