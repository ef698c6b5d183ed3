/*
 * Serializable WCF data contract that pairs a role identifier string with an integer priority.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class AuthorizationRightsResponse
    {
        [DataMember]
        public string RoleIdentifier { get; set; }

        [DataMember]
        public int Priority { get; set; }
    }
}
