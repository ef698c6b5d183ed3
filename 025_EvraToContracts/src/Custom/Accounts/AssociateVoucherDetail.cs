/*
 * Serializable contract holding two strings, a journal type and a journal category.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AssociateVoucherDetail
    {
        [DataMember]
        public string JrnType { get; set; }

        [DataMember]
        public string JrnCategory { get; set; }
    }
}
