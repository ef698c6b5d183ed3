/*
 * Summary of an accounting company: id, name, an IsInactive flag that defaults to false, and a
 * nullable IsInterCompany that can be true, false or unknown.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityAccountingCompanyDetail
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string AccountingCompanyName { get; set; }

        [DataMember]
        public bool IsInactive { get; set; }

        [DataMember]
        public bool? IsInterCompany { get; set; }

    }
}
