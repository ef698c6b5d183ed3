using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.Helper.Crew
{
    /// <summary>
    /// The currency list of the crew screens, loaded once and shared; screens that change
    /// currencies invalidate it.
    /// </summary>
    public static class CurrencyLookupCacheHelper
    {
        private static readonly ApiLookup<Lookup> _currencies = new ApiLookup<Lookup>(token => ServiceLocator.Current.GetInstance<IViewModelService>().DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token));

        public static Task<List<Lookup>> GetCurrencyListAsync(CancellationToken token)
        {
            return _currencies.GetAsync(token);
        }

        public static void InvalidateCache()
        {
            _currencies.Invalidate();
        }
    }
}
