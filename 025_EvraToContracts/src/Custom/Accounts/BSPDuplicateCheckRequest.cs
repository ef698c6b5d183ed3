/*
 * Request contract carrying two company identifiers and a session id as strings for a BSP
 * duplicate check.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BSPDuplicateCheckRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string SessionId { get; set; }
    }
}
