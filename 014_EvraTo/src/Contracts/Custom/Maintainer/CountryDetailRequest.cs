/*
 * Set of optional criteria in which strings stay null when absent, IsActive is nullable, and
 * ShowCountryWithAlert defaults to false.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class CountryDetailRequest
    {
        public string Continent { get; set; }
        public string Region { get; set; }
        public bool? IsActive { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public bool ShowCountryWithAlert { get; set; }
    }
}
