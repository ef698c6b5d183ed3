/*
 * Carries a country id plus a RefetchAfterSave flag, as plain settable properties.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class ActivateCountryRequest
    {
        public string CountryId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
