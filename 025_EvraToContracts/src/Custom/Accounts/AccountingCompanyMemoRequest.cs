/*
 * Wraps a memo save request with email parameters, the id of the memo being replied to, a flag
 * asking for the saved memo to be fetched again, and an entity or vessel name.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccountingCompanyMemoRequest
    {
        [DataMember]
        public MemoEmailParameters EmailParameters { get; set; }

        [DataMember]
        public string RepliedToMemoId { get; set; }

        [DataMember]
        public bool RefetchAfterSave { get; set; }

        [DataMember]
        public string EntityOrVesselName { get; set; }
    }
}
