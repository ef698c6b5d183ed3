/*
 * Wraps a country entity and builds one display string from its description and telex prefix,
 * once, in the constructor.
 */
using EntityModel = EvraTo.Framework.Common.Model.Crew.CountryDetails;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CountryCodeWrapper : BaseWrapper<EntityModel>
    {
        #region Fields
        private string _countryCodeWithDescription;
        #endregion

        #region Properties
        public string CountryCodeWithDescription
        {
            get { return _countryCodeWithDescription; }
            set { Set(() => CountryCodeWithDescription, ref _countryCodeWithDescription, value); }
        }

        #endregion

        #region
        public CountryCodeWrapper(EntityModel entity) : base(entity)
        {
            // For example, CntDesc "Norway" with CntTelexPrefix "47" gives "Norway (+47)". A null
            // part is concatenated as empty, and the text is not rebuilt afterwards.
            CountryCodeWithDescription = Entity.CntDesc + " (+" + Entity.CntTelexPrefix + ")";
        }

        #endregion
    }
}
