/*
 * Describes one company for the travel interface: identifiers, name and address parts, country,
 * accounting company id and name, a vessel name and an alternative code.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceCompanyDetail
    {
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string CompanyAddress { get; set; }
        [DataMember]
        public string CompanyTown { get; set; }
        [DataMember]
        public string CompanyCountry { get; set; }
        [DataMember]
        public string CountryId { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
        [DataMember]
        public string CompanyAlternativeCode { get; set; }
        /// <summary>
        /// Nullable flag, so null stays distinct from false; every other member is a string and
        /// arrives as null when unset.
        /// </summary>
        [DataMember]
        public bool? IsAPValid { get; set; }
        [DataMember]
        public string AccountingCompanyName { get; set; }
        [DataMember]
        public string PostCode { get; set; }
    }
}
