/*
 * Identifies a statement group and one of its detail rows by id, together with a description,
 * accounting company and customer. Every member is a string, so any field left unset arrives as
 * null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class StatementGroupRequest
    {
        [DataMember]
        public string StatementGroupId
        {
            get;
            set;
        }
        [DataMember]
        public string StatementGroupDescription
        {
            get;
            set;
        }
        [DataMember]
        public string AccountingCompanyId
        {
            get;
            set;
        }
        [DataMember]
        public string CustomerId
        {
            get;
            set;
        }
        [DataMember]
        public string StatementGroupDetailId
        {
            get;
            set;
        }
    }
}
