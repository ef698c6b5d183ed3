/*
 * Data contract of four string members, FgsId and GrpName alongside FsmId and StmntName, sharing
 * the FgsId key with FinPosStmntMappAccount.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FinPosStmntMappDet
    {
        [DataMember]
        public string FgsId { get; set; }

        [DataMember]
        public string GrpName { get; set; }

        [DataMember]
        public string FsmId { get; set; }

        [DataMember]
        public string StmntName { get; set; }
    }
}
