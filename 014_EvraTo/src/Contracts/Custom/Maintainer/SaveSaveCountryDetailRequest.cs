/*
 * Save payload wrapping a CountryDetail; RefetchAfterSave is false unless set.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SaveSaveCountryDetailRequest
    {
        public CountryDetail Request { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
