/*
 * Request contract pairing an accounting company identifier with an AROverviewRequestStatus value,
 * both serialized as data members.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AROverviewRequest
    {
        [DataMember]
        public string AccountingCompanyIdentifier { get; set; }

        [DataMember]
        public AROverviewRequestStatus RequestStatus { get; set; }
    }
}
