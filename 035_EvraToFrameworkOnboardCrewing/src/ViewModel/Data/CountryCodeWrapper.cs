/*
 * Wraps a CountryDetails entity and builds its display label once, in the constructor, from the
 * description and telex prefix. For example, CntDesc "X" with prefix "12" gives "X (+12)". Later
 * changes to the entity do not refresh the label.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CountryCodeWrapper : BaseWrapper<CountryDetails>
    {
        #region Private Properties
        string _countryCodeWithDescription;
        #endregion
        #region Public Property
        //Only For Description And Telex Prefix
        public string CountryCodeWithDescription
        {
            get
            {
                return _countryCodeWithDescription;
            }
            set
            {
                Set(() => CountryCodeWithDescription, ref _countryCodeWithDescription, value);
            }
        }
        #endregion

        #region Constructor
        public CountryCodeWrapper(CountryDetails entity) : base(entity)
        {
            // A null description or prefix is concatenated as empty text, so a missing prefix
            // yields "X (+)".
            this.CountryCodeWithDescription = base.Entity.CntDesc+" (+"+ base.Entity.CntTelexPrefix +")";
        }
        #endregion
    }
}
