/*
 * Request data contract with a CoyId, short code, description and two flags, Active and
 * IsForVessel; the non-nullable flags read as false when omitted.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FixedAssetProjectCodeRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string ShortCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public bool IsForVessel { get; set; }
    }
}
