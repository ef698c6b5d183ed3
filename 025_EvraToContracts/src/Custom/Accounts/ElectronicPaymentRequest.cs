/*
 * Request naming an accounting company, a pay run number and an InhKidNumber, plus a list of
 * ChargeBearerDetails that pairs each CmpId with its EntChargeBearer value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ElectronicPaymentRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string PayRunNumber { get; set; }

        [DataMember]
        public string InhKidNumber { get; set; }
        /// <summary>
        /// Null when omitted; duplicate CmpId entries are not prevented here.
        /// </summary>
        [DataMember]
        public List<ChargeBearerDetails> ChargeBearerList { get; set; }
    }
    [DataContract]
    public class ChargeBearerDetails
    {
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public string EntChargeBearer { get; set; }
    }
}
