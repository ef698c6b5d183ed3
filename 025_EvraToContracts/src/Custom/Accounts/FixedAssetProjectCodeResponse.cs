/*
 * Response data contract returning a FapId row with its CoyId and CoyName, short code,
 * description, active flag and notes; unlike FixedAssetProjectCodeRequest it has no IsForVessel
 * member.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FixedAssetProjectCodeResponse
    {
        [DataMember]
        public string FapId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string CoyName { get; set; }

        [DataMember]
        public string ShortCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public string Notes { get; set; }
    }
}
