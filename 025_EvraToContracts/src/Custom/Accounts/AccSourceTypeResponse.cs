/*
 * Describes one accounts source type: its identifier, its sub-type string and an integer account
 * type code.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccSourceTypeResponse
    {
        [DataMember]
        public string AstId { get; set; }

        [DataMember]
        public string AstSubType { get; set; }

        [DataMember]
        public int AstAccType { get; set; }
    }
}
