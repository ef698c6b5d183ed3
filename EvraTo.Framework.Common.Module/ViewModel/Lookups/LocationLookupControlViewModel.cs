/*
 * Searches a vessel's inventory locations by name, page by page, through the vessel service's core
 * API, for the base lookup's quick search. GetItems reads VesselId each time it runs, so setting
 * the property changes which vessel the next page or search uses. Each returned lookup is wrapped
 * in a scroll item. Blank text, a cancelled call or a response without results give an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for an inventory location of a vessel: the typed name is searched page by
    /// page through the vessel service's inventory locations.
    /// </summary>
    public class LocationLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        private string _vesselId;

        public LocationLookupControlViewModel(INavigationContext context, string vesselId, Action<BaseScrollItem<Lookup>> selectedItemChanged = null)
            : base(context, selectedItemChanged)
        {
            // Set on the field directly, so no property change is raised for the starting vessel.
            _vesselId = vesselId;
        }

        /// <summary>
        /// The vessel whose locations are searched.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Skips the call for blank text, and no busy marker is set on this path.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var locations = await VMService.DataService.VesselServiceCoreAPI.GetVesselInventoryLocations(
                    new CorePagedRequest<GetVesselInventoryLocationsRequest>(request, new GetVesselInventoryLocationsRequest
                    {
                        VesselId = VesselId,
                        LocationName = searchText
                    }), token);

                // A null response or a null Result falls through to the empty result after the
                // finally block.
                if (locations != null && locations.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<Lookup>>>(
                        locations.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList(),
                        locations.TotalPages,
                        locations.TotalRecords,
                        locations.PageSize,
                        locations.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs however the try ends, keeping the busy count balanced even when a
                // non-cancellation exception escapes.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
