/*
 * Carries a country's stored fields and its alert list as plain auto-properties, plus a separate
 * set of criteria for filtering a country list. Neither class raises change notifications or
 * validates anything. CountryDetailsViewModel wraps the entity for editing.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountryDetailsEntity
    {
        public string CountryIdentifier { get; set; }

        public string CountryName { get; set; }

        public string CountryCode { get; set; }

        public string Continent { get; set; }

        public string CountryRegion { get; set; }

        public string OwningCountry { get; set; }

        /// <summary>
        /// Nullable, so an unset value can be told apart from false; the view model's matching
        /// properties are plain bool.
        /// </summary>
        public bool? FlagCertificateRequired { get; set; }

        public bool? IsCountryActive { get; set; }

        public string NearestManagementOffice { get; set; }
        public string ISOCode { get; set; }
        public string CountinentIdentifier { get; set; }
        public string RegionIdentifier { get; set; }
        public string NearestManagementOfficeId { get; set; }
        public bool IsEUNumber { get; set; }
        public string TelexCom { get; set; }
        public string TelexSTD { get; set; }
        public string LocalPrefix { get; set; }
        public string ISOA3 { get; set; }
        public string ISONum3 { get; set; }
        public string VATText { get; set; }
        public string Description { get; set; }

        public List<CountryAlertDetail> CountryAlerts { get; set; }
    }

    /// <summary>
    /// Active is nullable and can be left unset, while ShowCountriesWithAlert is false until
    /// assigned.
    /// </summary>
    public class CountryListFilter
    {

        public string RegionIdentifier { get; set; }

        public string ContinentIdentifier { get; set; }

        public string CountryName { get; set; }

        public string CountryCode { get; set; }

        public bool? Active { get; set; }

        public bool ShowCountriesWithAlert { get; set; }
    }

}
