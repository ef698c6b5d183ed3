using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for one of the user's vessels in the crewing pages: the typed name is
    /// searched page by page through the crewing service's user vessel lookup; the lookup button
    /// opens the crewing vessel lookup window.
    /// </summary>
    public class CrewUserVesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<VesselDetails>>
    {
        private readonly bool _isCrewOnly;

        /// <summary>
        /// isCrewOnly: only the vessels of the user's own crewing (third party vessels left out).
        /// </summary>
        public CrewUserVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselDetails>> selectedVesselChanged, bool isCrewOnly = false)
            : base(context, selectedVesselChanged)
        {
            _isCrewOnly = isCrewOnly;
            AllowLookup = true;
        }

        public bool IsCrewOnly => _isCrewOnly;

        protected override async Task<ScrollResult<List<BaseScrollItem<VesselDetails>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<VesselDetails>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var items = await VMService.DataService.CrewingDataserviceAPI.GetUserVesselsLookup(
                    new CorePagedRequest<VesselSearchItem>(request, new VesselSearchItem { VesName = searchText.Trim(), IsFilterTPAVessels = _isCrewOnly }), token);

                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<VesselDetails>>>(
                        items.Result.Select(x => new BaseScrollItem<VesselDetails>(x)).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<VesselDetails>>>.EmptyResult();
        }

        /// <summary>
        /// Opens the crewing vessel lookup window on the typed text; the vessel picked there is
        /// selected here.
        /// </summary>
        protected override void Lookup()
        {
            if (CanLookup())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateUserVesselLookupView(NavigationContext, CurrentTextSearch, OnLookupVesselSelected, _isCrewOnly);
            }
        }

        private void OnLookupVesselSelected(object selectedVessel)
        {
            if (selectedVessel is BaseScrollItem<VesselDetails> item)
            {
                SelectedItem = item;
            }
            else if (selectedVessel is VesselDetails vessel)
            {
                SelectedItem = new BaseScrollItem<VesselDetails>(vessel);
            }
        }
    }
}
