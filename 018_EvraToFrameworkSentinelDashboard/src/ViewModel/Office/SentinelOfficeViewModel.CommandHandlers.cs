/*
 * Handles the dashboard's commands for switching between the fleet and vessel views, opening a
 * vessel's rating detail, filtering fleets by red, amber or green vessels, and sorting the vessels
 * inside each fleet. Each filter rebuilds FleetHealthDetail from the unfiltered _allFleetDetails
 * list and then re-runs the current sort choice, so the shown fleets follow the selected order.
 * Sorting assigns each fleet a new ordered VesselHealthData collection instead of reordering the
 * existing one. Cleanup cleans up and drops the detail collections, sort options, callbacks and
 * command fields before calling the base class.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System.Linq;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
    public partial class SentinelOfficeViewModel : BaseViewModel
    {
        #region Methods
        /// <summary>
        /// ShowVessels and ShowFleets always set the two flags to opposite values, so exactly one
        /// of the two views is switched on.
        /// </summary>
        private void ShowVessels()
        {
            ShowFleetsView = false;
            ShowVesselsView = true;
        }

        private void ShowFleets()
        {
            ShowFleetsView = true;
            ShowVesselsView = false;
        }

        /// <summary>
        /// A null selection does nothing. Navigation only happens when the vessel has a total
        /// rating value; otherwise its selection is cleared so it does not stay highlighted with
        /// nothing opened.
        /// </summary>
        private void ViewVesselHealthDetail(SentinelDashboardVesselDetailViewModel selectedVessel)
        {
            if (selectedVessel != null)
            {
                var hasValidSentinelRatingTotal = false;
                if (selectedVessel.VesselModelTotalValue.HasValue)
                {
                    hasValidSentinelRatingTotal = true; 
                }
                if (hasValidSentinelRatingTotal)
                {
                    SentinelDashboardNavigationParameter parameter = new SentinelDashboardNavigationParameter
                    {
                        VesselId = selectedVessel.VesselId
                    };
                    VMService.ModuleNavigationService.Common.NavigateVesselSentinelRatingDetailView(NavigationContext, parameter);
                }
                else
                {
                    selectedVessel.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Does nothing when no vessel is held in SelectedVesselHealth.
        /// </summary>
        private void ClosePopup()
        {
            if (SelectedVesselHealth != null)
            {
                SelectedVesselHealth.IsSelected = false;
            }
        }

        private void NavigateFleetVessel(SentinelDashboardFleetHealthDataViewModel selectedFleet)
        { 
            // The null-conditional call makes this a no-op when nothing has subscribed to
            // OnFleetSelected.
            OnFleetSelected?.Invoke(selectedFleet);
        }

        /// <summary>
        /// Picks a sort by comparing the selected option's identifier with each enum key value. A
        /// null selection or an identifier that matches none of the three leaves the current order
        /// as it is. The name sort is always ascending from here.
        /// </summary>
        private void OnSelectedFleetVesselSortByChanged()
        {
            if (SelectedFleetVesselSortBy != null)
            {
                if (SelectedFleetVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.Name))
                {
                    SortFleetVesselsAlphabetically(true);
                }
                else if (SelectedFleetVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.LowestScore))
                {
                    SortFleetVesselsWithLowestScore();
                }
                else if (SelectedFleetVesselSortBy.Identifier == EnumsHelper.GetKeyValue(SentinelDashboardVesselSort.HighestScore))
                {
                    SortFleetVesselsWithHighestScore();
                }
            }
        }

        private void SortFleetVesselsAlphabetically(bool sortAscending)
        {
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                foreach (var fleet in FleetHealthDetail)
                {
                    // The ordered sequence is read into a new collection and assigned back, so
                    // bindings see a replaced collection rather than moved items.
                    fleet.VesselHealthData = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(NavigationContext,
                        sortAscending ? fleet.VesselHealthData.OrderBy(x => x.VesselName) 
                        : fleet.VesselHealthData.OrderByDescending(x => x.VesselName));
                }
            }
        }

        private void SortFleetVesselsWithLowestScore()
        {
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                foreach (var fleet in FleetHealthDetail)
                {
                    fleet.VesselHealthData = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(NavigationContext,
                        fleet.VesselHealthData.OrderBy(x => x.VesselModelTotalValue != null ? x.VesselModelTotalValue : 100));
                }
            }
        }
        private void SortFleetVesselsWithHighestScore()
        {
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                foreach (var fleet in FleetHealthDetail)
                {
                    fleet.VesselHealthData = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(NavigationContext,
                        fleet.VesselHealthData.OrderByDescending(x => x.VesselModelTotalValue));
                }
            }
        }

        private void ShowAllFleets()
        {
            // Each filter method clears the other three flags so only one filter is marked active.
            ShowFleetsWithRedFlag = false;
            ShowFleetsWithAmberFlag = false;
            ShowFleetsWithGreenFlag = false;
            // The shown collection is cleaned up and dropped before a new one is built. If
            // _allFleetDetails is null or empty, no new collection is created.
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                FleetHealthDetail.Cleanup();
                FleetHealthDetail = null;
            }
            if (_allFleetDetails != null && _allFleetDetails.Any())
            {
                FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext, _allFleetDetails);
            }

            // Applies the current sort choice to the vessels of the fleets now shown.
            OnSelectedFleetVesselSortByChanged();
        }

        private void ShowFleetsWithRed()
        {
            ShowAllFleetsFlag = false;
            ShowFleetsWithAmberFlag = false;
            ShowFleetsWithGreenFlag = false;
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                FleetHealthDetail.Cleanup();
                FleetHealthDetail = null;
            }
            if (_allFleetDetails != null && _allFleetDetails.Any())
            {
                // Keeps only fleets whose HasVesselsWithRed is true; the lazy Where is read when
                // the new collection is constructed.
                var filteredFleet = _allFleetDetails.Where(fleet => fleet.HasVesselsWithRed);
                FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext, filteredFleet);
            }

            OnSelectedFleetVesselSortByChanged();
        }

        private void ShowFleetsWithAmber()
        {
            ShowFleetsWithRedFlag = false;
            ShowAllFleetsFlag = false;
            ShowFleetsWithGreenFlag = false;
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                FleetHealthDetail.Cleanup();
                FleetHealthDetail = null;
            }
            if (_allFleetDetails != null && _allFleetDetails.Any())
            {
                // Same filter-then-sort steps as the red filter, keeping fleets with
                // HasVesselsWithAmber set.
                var filteredFleet = _allFleetDetails.Where(fleet => fleet.HasVesselsWithAmber);
                FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext, filteredFleet);
            }

            OnSelectedFleetVesselSortByChanged();
        }

        private void ShowFleetsWithGreen()
        {
            ShowFleetsWithRedFlag = false;
            ShowFleetsWithAmberFlag = false;
            ShowAllFleetsFlag = false;
            if (FleetHealthDetail != null && FleetHealthDetail.Any())
            {
                FleetHealthDetail.Cleanup();
                FleetHealthDetail = null;
            }
            if (_allFleetDetails != null && _allFleetDetails.Any())
            {
                // Same filter-then-sort steps, keeping fleets with HasVesselsWithGreen set.
                var filteredFleet = _allFleetDetails.Where(fleet => fleet.HasVesselsWithGreen);
                FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext, filteredFleet);
            }

            OnSelectedFleetVesselSortByChanged();
        }
        #endregion

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            #region Detail
            // The backing fields are used directly, so no property-change logic runs while the
            // view model is being torn down.
            if (_vesselHealthDetails != null)
            {
                _vesselHealthDetails.Cleanup();
                _vesselHealthDetails = null;
            }

            if (_fleetHealthDetail != null)
            {
                _fleetHealthDetail.Cleanup();
                _fleetHealthDetail = null;
            }

            if (_headerSummaryDetail != null)
            {
                _headerSummaryDetail.Cleanup();
                _headerSummaryDetail = null;
            }
            #endregion

            #region Request
            // The request is only dropped; nothing is called on it.
            if (_request != null)
            {
                _request = null;
            }
            #endregion

            #region VariablesandProperties
            if (_fleetVesselSortBy != null)
            {
                // The sort options list is emptied before the reference is dropped.
                _fleetVesselSortBy.Clear();
                _fleetVesselSortBy = null;
            }

            // Clearing both callbacks drops the references to subscribers, so none of them is
            // called after cleanup.
            OnRefreshComplete = null;

            OnFleetSelected = null;
            #endregion

            #region Commands
            // Dropping the command fields releases the commands.
            _showFleetCommand = null;

            _showVesselCommand = null;

            _viewVesselHealthDetailCommand = null;

            _navigateFleetVesselCommand = null;

            _showAllFleetsCommand = null;

            _showFleetsWithRedCommand = null;

            _showFleetsWithAmberCommand = null;

            _showFleetsWithGreenCommand = null;
            #endregion

            // The base cleanup runs last, after this class has released its own members.
            base.Cleanup();
        }
    }
}
