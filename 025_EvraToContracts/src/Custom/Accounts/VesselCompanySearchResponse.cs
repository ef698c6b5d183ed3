/*
 * Returns one vessel company match. It shares the VesselCompanyName, CompanyCoyId and AuxCode
 * names with VesselCompanySearchRequest and adds ids, accounts office and vessel fields.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCompanySearchResponse
    {
        [DataMember]
        public string VesselCompanyName { get; set; }
        [DataMember]
        public string CompanyCoyId { get; set; }
        /// <summary>
        /// CompanyId and CoyId are separate strings, and neither is derived from the other here.
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string AccountsOffice { get; set; }
        [DataMember]
        public string AuxCode { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string VesId { get; set; }
    }
}
