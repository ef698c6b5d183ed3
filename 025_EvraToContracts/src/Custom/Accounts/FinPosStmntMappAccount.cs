/*
 * Data contract pairing an account id and description with an active flag and the FsaId and FgsId
 * keys; FgsId is also a member of FinPosStmntMappDet.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FinPosStmntMappAccount
    {
        [DataMember]
        public string FsaId { get; set; }

        [DataMember]
        public string AccId { get; set; }

        [DataMember]
        public string AccDesc { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string FgsId { get; set; }
    }
}
