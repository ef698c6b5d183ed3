/*
 * Wraps a CountryEntityDummy in the shared BaseEntityWrapper, passing the navigation context and
 * two true flags; an empty constructor is also available.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class CountryEntityDummyScrollable : BaseEntityWrapper<CountryEntityDummy>
    {
        public CountryEntityDummyScrollable(CountryEntityDummy entity, INavigationContext context)
            : base(entity, context, true, true)
        {
        }

        public CountryEntityDummyScrollable()
        {
        }
    }
}
