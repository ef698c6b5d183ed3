/*
 * Loads the crew appraisal rows for a crew appraisal details dashboard tile and lets the user open
 * a crew member's summary on its Reviews tab. A refresh with this view's key starts a background
 * load whenever the filter, the type, the first-load state or the auto-refresh flag calls for one.
 * Each loaded row then gets a mid-term review date and a joining briefing date filled in when they
 * are absent. Each row also gets flags saying whether each date was recorded and whether the
 * expected date has passed. An empty, null or cancelled load leaves CrewAppraisalCollection null.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewAppraisal
{
    /// <summary>
    /// CrewAppraisal Detail View model.
    /// </summary>
    public class FSCrewAppraisalDetailsViewModel : TileViewModel
    {
        #region Private Members

        /// <summary>
        /// Flag to determine whether the dashboard has been loaded.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Selected Tile Id.
        /// </summary>
        private string _selectedId;

        /// <summary>
        /// Crew List.
        /// </summary>
        private SpecialisedObservableCollection<CrewAppraisalDetailResponse> _crewAppraisalCollection;

        /// <summary>
        /// Command to navigate to the selected crew appraisal.
        /// </summary>
        private RelayCommand<CrewAppraisalDetailResponse> _navigateCrewAppraisalTabViewCommand;
        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Gets or sets the CrewAppraisalCollection
        /// </summary>
        public SpecialisedObservableCollection<CrewAppraisalDetailResponse> CrewAppraisalCollection
        {
            get
            {
                return this._crewAppraisalCollection;
            }
            set
            {
                Set(() => CrewAppraisalCollection, ref this._crewAppraisalCollection, value);
            }
        }

        /// <summary>
        /// Command to navigate to the crew.
        /// </summary>
        public RelayCommand<CrewAppraisalDetailResponse> NavigateCrewAppraisalTabViewCommand
        {
            get
            {
                return this._navigateCrewAppraisalTabViewCommand ?? (this._navigateCrewAppraisalTabViewCommand = new RelayCommand<CrewAppraisalDetailResponse>(this.NavigateToCrewAppraisal));
            }
        }

        #endregion Public Members

        #region Constructor

        public FSCrewAppraisalDetailsViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
            : base(eventAggregator, "FSDCrewAppraisalDetailsView")
        {
        }

        #endregion Constructor

        #region Base Methods

        /// <summary>
        /// This method refreshes data on the view.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(DashboardContentParameters parameter)
        {
            // Initialize the _isInitialized value in Refresh
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ViewKey)
                && parameter.ViewKey.Equals("FSDCrewAppraisalDetailsView"))
            {
                // Reloads when the filter changed with a non-zero type, when the type changed, on
                // the first refresh, or when the refresh is automatic.
                if ((parameter.SelectedFilterId != _selectedId
                        && parameter.TypeId != 0)
                   || parameter.TypeId != this.TypeId
                   || !_isInitialised
                   || parameter.IsAutoRefresh)
                {
                    _isInitialised = true;
                    var parameterType = parameter.ParameterType;
                    var filterId = _selectedId = parameter.SelectedFilterId;
                    var coyId = parameter.CoyId;
                    TypeId = parameter.TypeId;
                    // The load runs without being awaited, so base.Refresh is reached while the
                    // data is still being fetched.
                    _ = this.GetCrewDetails(parameterType, parameter.TypeId, filterId, coyId, parameter.IsEnteringMgmt, parameter.IsLeftMgmt, parameter.IsLeavingMgmt);
                    base.Refresh(parameter);
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// This method gets crew detail based on the vessel or mixed fleet .
        /// </summary>
        /// <param name="parameterType">Vessel or Group</param>
        /// <param name="typeId">selected type</param>
        /// <param name="identifier">VesselId or GroupId</param>
        /// <param name="coyId">Selected CoyId</param>
        private async Task GetCrewDetails(EvraTo.Contracts.Enums.Common.QueryParameterType parameterType, int typeId, string identifier, string coyId, bool isEnteringMgmt, bool isLeftMgmt, bool isLeavingMgmt)
        {
            // Forwards every argument except parameterType to GetCrewDetailsAsync.
            await this.GetCrewDetailsAsync(typeId, identifier, coyId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt);
        }

        private async Task GetCrewDetailsAsync(int typeId, string identifier, string coyId, bool isEnteringMgmt, bool isLeftMgmt, bool isLeavingMgmt)
        {
            // Starts as an empty list, so a cancelled call still reaches the check below with a
            // non-null value.
            List<CrewAppraisalDetailResponse> crewdetails = new List<CrewAppraisalDetailResponse>();
            // The busy count is raised before the call and lowered in finally, so the indicator
            // clears whether the call succeeds, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                // A cancelled request is swallowed, which leaves the empty list and ends with
                // CrewAppraisalCollection set to null below.
                crewdetails = await this.VMService.DataService.SuperintendentDashboardService.GetCrewAppraisalDetailsResponseSummary(typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (crewdetails != null && crewdetails.Any<CrewAppraisalDetailResponse>())
            {
                CrewAppraisalCollection = new SpecialisedObservableCollection<CrewAppraisalDetailResponse>(this.NavigationContext, crewdetails);
                // Each row is changed in place, and null rows are skipped.
                this.CrewAppraisalCollection.ToList().ForEach(x => {
                    if (x != null)
                    {
                        // IsMidTerm records whether the service sent a date. It must be set before
                        // the date below is filled in, otherwise a computed date would count as a
                        // recorded review.
                        x.IsMidTerm = x.MidTermReviewDate != null ? true : false;
                        // When the date is absent and both sign-on and sign-off are known, it
                        // becomes the midpoint. For example, signing on at day 0 and off 61 days
                        // later gives 61 / 2 = 30 with integer division, so day 30, keeping the
                        // sign-on time of day.
                        x.MidTermReviewDate = (x.MidTermReviewDate != null || x.CrewSignOnDate == null || x.CrewSignOffDate == null) ? x.MidTermReviewDate : x.CrewSignOnDate.Value.AddDays(
                   (x.CrewSignOffDate.Value - x.CrewSignOnDate.Value).Days / 2);
                        // A row is overdue only when no date was recorded and the expected date's
                        // day is before today; a date equal to today is not overdue.
                        x.IsMidTermOverdue = !x.IsMidTerm && x.MidTermReviewDate != null && x.MidTermReviewDate.Value.Date < System.DateTime.Today;

                        x.IsJoiningBriefing = x.JoiningBriefingDate != null ? true : false;
                        // An absent briefing date becomes the sign-on day plus
                        // VesSpecificAttribute days, or plus 7 days when that is null. For
                        // example, sign-on day 10 with no attribute gives day 17.
                        x.JoiningBriefingDate = (x.JoiningBriefingDate != null || x.CrewSignOnDate == null) ? x.JoiningBriefingDate : x.CrewSignOnDate.Value.Date.AddDays(x.VesSpecificAttribute ?? 7);
                        x.IsJoiningBriefingOverdue =  !x.IsJoiningBriefing && x.JoiningBriefingDate != null && x.JoiningBriefingDate.Value.Date < System.DateTime.Today;
                    }
                });
            }
            else
            {
                // Set to null rather than an empty collection when nothing came back.
                CrewAppraisalCollection = null;
            }
        }

        /// <summary>
        /// Method to navigate to selected crew.
        /// </summary>
        /// <param name="selectedCrew">Selected Crew Id</param>
        private void NavigateToCrewAppraisal(CrewAppraisalDetailResponse selectedCrew)
        {
            if (selectedCrew != null)
            {
                // Opens the crew summary on the Reviews tab for the selected crew member; a null
                // selection does nothing.
                var crewWorkParameter = new CrewWorkingListViewModel(this.NavigationContext, false)
                {
                    CrewId = selectedCrew.CrwId,
                    CrewForeName = selectedCrew.CrwFullName,
                    TabToBeSelected = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewBioDataTab.Reviews
                };
                this.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewWorkParameter, selectedCrew.CrwId);
            }
        }

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            if (this._crewAppraisalCollection != null)
            {
                // The collection's own cleanup runs before it is emptied and released.
                this._crewAppraisalCollection.Cleanup();
                this._crewAppraisalCollection.Clear();
                this._crewAppraisalCollection = null;
            }
            // Dropping the command lets the property getter create a fresh one on next access.
            this._navigateCrewAppraisalTabViewCommand = null;
            base.Cleanup();
        }

        #endregion Private Methods

        #endregion Base Methods
    }
}
