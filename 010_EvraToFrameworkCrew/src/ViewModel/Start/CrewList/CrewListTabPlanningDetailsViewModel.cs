/*
 * Shows planning history rows for the crew list entry passed to Refresh, keyed by its SvlId and
 * sign-on date, and lets the user open the selected row's crew summary. Refresh starts
 * GetPlanningDetails, which replaces the shared cancellation token, calls the crewing service and
 * wraps each result in a row view model. A missing entity or blank SvlId releases any pending
 * token and empties the list instead.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListTabPlanningDetailsViewModel : TabItemViewModel<CrewListDetailViewModel>
    {
        private List<PlanningHistoryDetailsResponseViewModel> _planningDetailsList;
        public List<PlanningHistoryDetailsResponseViewModel> PlanningDetailsList
        {
            get { return _planningDetailsList; }
            set { this.Set(() => this.PlanningDetailsList, ref _planningDetailsList, value); }
        }

        private PlanningHistoryDetailsResponseViewModel _selectedPlanningDetails;
        public PlanningHistoryDetailsResponseViewModel SelectedPlanningDetails
        {
            get { return _selectedPlanningDetails; }
            set { this.Set(() => this.SelectedPlanningDetails, ref _selectedPlanningDetails, value); }
        }

        /// <summary>
        /// The tab header text is fixed here; the entity arrives later through Refresh.
        /// </summary>
        public CrewListTabPlanningDetailsViewModel(INavigationContext context) : base(context, "PLANNING DETAILS", false)
        {

        }

        public CrewListTabPlanningDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                // In the designer preview, the empty key goes through the same load path used at
                // run time.
                GetPlanningDetails("", null);
            }
        }

        private RelayCommand _navigateToBioDataCommand;
        public RelayCommand NavigateToBioDataCommand
        {
            // The command stays disabled until a row with a crew id is selected, as checked by
            // CanNavigateToBioData.
            get { return _navigateToBioDataCommand ?? (_navigateToBioDataCommand = new RelayCommand(NavigateToBioData, CanNavigateToBioData)); }
        }

        public override void Refresh(CrewListDetailViewModel parameter)
        {
            // A whitespace-only SvlId counts as missing, so no request is sent for it.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.SvlId))
            {
                base.Refresh(parameter);

                GetPlanningDetails(parameter.SvlId, parameter.CrewSignOn);
            }
            else
            {
                // Releases the token of any load still running before the list is cleared.
                this.ReleaseCurrentCancelationToken();
                if (PlanningDetailsList != null)
                {
                    PlanningDetailsList.Clear();
                    PlanningDetailsList = null;
                }
            }
        }

        private async void GetPlanningDetails(string svlId, DateTime? crewSignOn)
        {
            // Each call replaces the current token, so only the newest request holds it.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            Common.Model.Crew.PlanningHistoryDetailsRequest request = new Common.Model.Crew.PlanningHistoryDetailsRequest() { SvlId = svlId, CrewSignOnDate = crewSignOn };
            List<Common.Model.Crew.PlanningHistoryDetailsResponse> data = new List<Common.Model.Crew.PlanningHistoryDetailsResponse>();

            // The busy counter is paired with RemoveIsBusy in the finally block, so it is
            // decremented even when the request is cancelled or throws.
            this.AddIsBusy();
            try
            {
                data = await VMService.DataService.SSCrewingAPI.GetPlanningHistoryDetailsBySvlId(request, token);
            }
            catch (OperationCanceledException) {}
            finally
            {
                this.RemoveIsBusy();
            }

            // After a cancellation, data is still the empty list created above. The list therefore
            // ends up null, the same as for no results or a null reply.
            if (data != null && data.Any())
            {
                // Each response is wrapped with this tab's navigation context. The list is
                // replaced, never appended to.
                PlanningDetailsList = data.Select(x => new PlanningHistoryDetailsResponseViewModel(x, NavigationContext)).ToList();
            }
            else
            {
                PlanningDetailsList = null;
            }
        }

        private bool CanNavigateToBioData()
        {
            // CrewId must be non-empty; for example, a selected row whose CrewId is "" keeps the
            // command disabled.
            return SelectedPlanningDetails != null && !string.IsNullOrEmpty(SelectedPlanningDetails.CrewId);
        }

        private void NavigateToBioData()
        {
            // The crew id is passed both inside the working list entry and as a separate argument,
            // together with the selected row's onboard lock flag.
            VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(new Common.Module.ViewModelBase.CrewWorkingListViewModel(NavigationContext, false)
            {
                CrewId = SelectedPlanningDetails.CrewId,
                CrewForeName = SelectedPlanningDetails.CrewFirstName,
                CrewSurName = SelectedPlanningDetails.CrewLastName
            }, SelectedPlanningDetails.CrewId, NavigationContext, SelectedPlanningDetails.IsCrewOnboardLockVisible);
        }

        public override void Cleanup()
        {
            if (_planningDetailsList != null)
            {
                // Each row is cleaned before the list is dropped; the selected row is cleaned
                // separately below.
                _planningDetailsList.ForEach(x => x.Cleanup());
                _planningDetailsList.Clear();
                _planningDetailsList = null;
            }

            if (_selectedPlanningDetails != null)
            {
                _selectedPlanningDetails.Cleanup();
                _selectedPlanningDetails = null;
            }

            _navigateToBioDataCommand = null;

            base.Cleanup();
        }
    }
}
