/*
 * Loads the drill and campaign rows for the selection passed in by navigation and exposes them as
 * a bindable collection. Each navigation to the view builds a request from the navigation
 * parameters, calls the superintendent dashboard service while the busy indicator is up, and then
 * replaces the collection with the result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Regions;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign
{
    /// <summary>
    /// The drills and campaigns of the selection that the activity tile navigates to; the tile
    /// passes the vessel or group, the type and the management flags.
    /// </summary>
    public class SuptDrillsAndCampaingActivitiesListViewModel : BaseViewModel, INavigationAware
    {
        private SpecialisedObservableCollection<DrillsAndCampaignOverviewResponseDetails> _drillsAndCampaigns;

        public SpecialisedObservableCollection<DrillsAndCampaignOverviewResponseDetails> DrillsAndCampaigns
        {
            get { return _drillsAndCampaigns; }
            set { Set(() => DrillsAndCampaigns, ref _drillsAndCampaigns, value); }
        }

        /// <summary>
        /// Returning true lets the region reuse this instance for any navigation, so each visit
        /// reloads through OnNavigatedTo.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext) => true;

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        public async void OnNavigatedTo(NavigationContext navigationContext)
        {
            var parameters = navigationContext.Parameters;
            // The (bool) casts throw if a flag is null or not a bool; Convert.ToInt32 turns a null
            // TypeId into 0, and the as cast gives a null Identifier for a non-string.
            await LoadDetails(new DrillAndCampaignDetailsRequestParameter
            {
                Identifier = parameters["SelectedVessel"] as string,
                TypeId = Convert.ToInt32(parameters["TypeId"]),
                IsEnteringMgmt = (bool)parameters["IsEnteringMgmt"],
                IsLeavingMgmt = (bool)parameters["IsLeavingMgmt"],
                IsLeftMgmt = (bool)parameters["IsLeftMgmt"]
            });
        }

        private async Task LoadDetails(DrillAndCampaignDetailsRequestParameter request)
        {
            List<DrillsAndCampaignOverviewResponseDetails> details = null;
            AddIsBusy();
            try
            {
                details = await VMService.DataService.SuperintendentDashboardService.GetDrillsAndCampaignDetails(request);
            }
            finally
            {
                // The busy count drops even when the call throws; the exception then skips the
                // assignment below and keeps the old collection.
                RemoveIsBusy();
            }
            // A null result sets the collection to null rather than to an empty list.
            DrillsAndCampaigns = details == null ? null : new SpecialisedObservableCollection<DrillsAndCampaignOverviewResponseDetails>(NavigationContext, details);
        }
    }
}
