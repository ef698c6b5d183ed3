/*
 * Flat per-country data shape with ids, names, region fields and three non-nullable flags.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class CountryDetailResponse
    {
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string Continent { get; set; }
        public string Region { get; set; }
        public string OwningCountry { get; set; }
        public bool IsRequireFlagCertificate { get; set; }
        public bool IsActive { get; set; }
        public string NearestCrewManagementOffice { get; set; }
        /// <summary>
        /// IsCountryAlertAdded is a plain bool, so it reads false unless set to true.
        /// </summary>
        public bool IsCountryAlertAdded { get; set; }
        public string OwningCountryName { get; set; }
    }
}
