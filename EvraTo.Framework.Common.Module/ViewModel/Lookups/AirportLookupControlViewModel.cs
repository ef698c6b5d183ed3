using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for an airport by code or name. The airports are read once from the crewing
    /// service into a cache that every airport lookup shares, and searched in memory.
    /// </summary>
    public class AirportLookupControlViewModel : BaseLookupViewModel<AirportLookupWrapper>
    {
        private static List<SearchAirportResponse> _cache;

        /// <summary>
        /// selectedAirport: the airport shown as selected at the start, when it has a code.
        /// </summary>
        public AirportLookupControlViewModel(INavigationContext context, AirportLookupWrapper selectedAirport, Action<AirportLookupWrapper> selectedAirportChanged = null)
            : base(context, selectedAirportChanged)
        {
            if (selectedAirport != null && selectedAirport.Entity != null && !string.IsNullOrWhiteSpace(selectedAirport.Entity.AirportCode))
            {
                SelectedItem = selectedAirport;
            }
        }

        /// <summary>
        /// Whether the airports have been read into the shared cache.
        /// </summary>
        public static bool IsDataInCache => _cache != null;

        /// <summary>
        /// Reads all airports from the crewing service into the shared cache.
        /// </summary>
        public static async Task LoadPersitentCacheAsync(CancellationToken token)
        {
            var vmService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var airports = await vmService.DataService.CrewingDataserviceAPI.SearchAirportsPaged(
                new CorePagedRequest<SearchAirportsInput>(new PagedRequest { PageNumber = 1, PageSize = int.MaxValue }, new SearchAirportsInput()), token);

            if (airports != null && airports.Result != null)
            {
                _cache = airports.Result;
            }
        }

        protected override async Task<ScrollResult<List<AirportLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<AirportLookupWrapper>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                if (!IsDataInCache)
                {
                    await LoadPersitentCacheAsync(token);
                }

                if (_cache != null)
                {
                    var result = _cache
                        .Where(x => (x.AirportCode != null && x.AirportCode.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
                            || (x.AirportName != null && x.AirportName.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0))
                        .Select(x => new AirportLookupWrapper(x))
                        .ToList();
                    return new ScrollResult<List<AirportLookupWrapper>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<AirportLookupWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Set by screens that list the preferred countries' airports first.
        /// </summary>
        public bool ShowPreferredCountriesOnTop { get; set; }

        /// <summary>
        /// Set by screens that search the shared cache; this lookup always reads the airports once
        /// into that cache.
        /// </summary>
        public bool UsePersistantCacheMode { get; set; }

    }
}
