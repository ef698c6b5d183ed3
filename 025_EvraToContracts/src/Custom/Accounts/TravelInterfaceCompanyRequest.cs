/*
 * Request holding the company name, vessel name, accounting company id and alternative code, the
 * same fields that appear on TravelInterfaceCompanyDetail.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceCompanyRequest
    {
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string CompanyAlternativeCode { get; set; }
    }
}
