using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using LookupViewModel = EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a fleet (or group, owner ... as the request's type and fleet types say):
    /// the typed text is searched through the vessel service's GetFleetLookup with the owner's
    /// request, and the picked fleet is handed to the owner.
    /// </summary>
    public class FleetLookupControlViewModel : BaseLookupViewModel<LookupViewModel>
    {
        private readonly SearchFleetRequest _request;

        public FleetLookupControlViewModel()
        {
        }

        /// <param name="request">what kind of fleets to search (type, fleet types, departments);
        /// its search text is set from what the user types.</param>
        public FleetLookupControlViewModel(INavigationContext navigationContext, Action<LookupViewModel> itemSelectedAction, SearchFleetRequest request = null)
            : base(navigationContext, itemSelectedAction)
        {
            _request = request ?? new SearchFleetRequest();
        }

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<LookupViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var search = new SearchFleetRequest
                {
                    SearchText = searchText,
                    SearchRequestType = _request?.SearchRequestType,
                    FleetTypes = _request?.FleetTypes,
                    DepartmentIds = _request?.DepartmentIds,
                    IsFetchAll = _request?.IsFetchAll ?? false
                };

                var fleets = await VMService.DataService.VesselServiceCoreAPI.GetFleetLookup(search, token);
                if (fleets != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = fleets.Select(x => new LookupViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<LookupViewModel>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
    }
}
