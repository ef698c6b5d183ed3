/*
 * Carries one imported payment line: a session identifier, a reference number and an optional
 * amount that is null when none is given.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class APBSPImportDetail
    {
        [DataMember]
        public string SessionId { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }
    }
}
