/*
 * Data contract for one entry with IsaId, account id and description, a nullable decimal sequence
 * number and flags for deletion and account-code lines.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class IncomeStmntDet
    {
        [DataMember]
        public string IsaId { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string AccDesc { get; set; }

        [DataMember]
        public decimal? SeqNo { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public bool IsAccountCodeLine { get; set; }
    }
}
