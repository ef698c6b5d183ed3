/*
 * Search input for vessel companies by name, CompanyCoyId or AuxCode. IsQuickSearch is a bool that
 * defaults to false when left out.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCompanySearchRequest
    {
        [DataMember]
        public string VesselCompanyName { get; set; }
        [DataMember]
        public string CompanyCoyId { get; set; }
        [DataMember]
        public bool IsQuickSearch { get; set; }
        [DataMember]
        public string AuxCode { get; set; }
    }
}
