/*
 * Lifecycle and detail-loading logic for the planning manager overview tab. InitialiseAsync reads
 * the user's menus to decide HOB manager access and preselects the 30-day travel view. Refresh and
 * OnSelected copy the tab title into the navigation parameter and pass it to the URL setter. The
 * on-board check loaders reset their list, raise a loading flag, query the crewing API with the
 * selected planning cell and CMP cell ids, and wrap each returned row in a
 * CrewOnBoardChecksDetailsViewModel. Cleanup unregisters the messenger handler, tears down child
 * view models and collections, drops cached commands, and ends with the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Navigation;
using System.Linq;
using EvraTo.Contracts.Common;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.SharedAPI;
using System.Windows;
using System.Threading;
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region Private Functions
        /// <summary>
        /// Fetches the training-needs summary for the current planning or CMP cell.
        /// TrainingNeedsSummaryCount is written only when a summary actually comes back, so blank
        /// ids or a cancelled request keep the previous value on screen.
        /// </summary>
        private async Task GetTrainingNeedsSummaryCount(System.Threading.CancellationToken token)
        {
            MOTrainingNeedsSummary trainingNeedsSummary = null;
            // One non-blank id is enough. With a blank planning cell and a set CMP cell, the
            // request is still sent and carries an empty PlanningCellId.
            if (!string.IsNullOrWhiteSpace(this._selectedPlanningCellId) || !string.IsNullOrWhiteSpace(this._selectedCMPCellId))
            {
                CrewDashboardTrainingNeedsRequest request = new CrewDashboardTrainingNeedsRequest();
                request.PlanningCellId = _selectedPlanningCellId;
                request.CmpCellId = _selectedCMPCellId;
                try
                {
                    // The caller's token is passed through, so cancelling it ends this call with
                    // an OperationCanceledException, which is swallowed below.
                    trainingNeedsSummary = await VMService.DataService.CrewingDataserviceAPI.GetMOTrainingNeedSummaryByPool(request, token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    // This runs only when a request was attempted, and in finally so that success
                    // and cancellation both release the busy state.
                    this.RemoveIsBusy();
                }

            }
            // A null result comes from blank ids, cancellation, or a null reply, and each leaves
            // the existing property untouched.
            if (trainingNeedsSummary != null)
            {
                this.TrainingNeedsSummaryCount = trainingNeedsSummary;

            }
        }
        /// <summary>
        /// Loads the onboard missing-contract rows for the selected cell. The previous list is
        /// cleaned and nulled first, so stale rows never sit beside a new load, and an empty reply
        /// leaves the property null.
        /// </summary>
        private async void ShowOnBoardMissingContractsDetails()
        {
            this.CleanupOnboardMissingContractDetails();
            // This flag drives the loading indicator and is reset in the finally block below.
            this.IsOnBoardChecksDetailsLoading = true;


            List<CrewOnBoardChecksDetails> response = null;
            try
            {
                // With both ids blank no call is made, response stays null, and only the loading
                // flag toggles.
                if (!string.IsNullOrWhiteSpace(this._selectedCMPCellId) 
                || !string.IsNullOrWhiteSpace(this._selectedPlanningCellId))
                {
                    // The token comes from GetCurrentCancellationToken, so it is whichever token
                    // the view model currently holds rather than a new one.
                    response = await VMService.DataService.SSCrewingAPI.GetCrewOnBoardMissingContractDetails(
                     new CrewOnBoardChecksRequest
                     {
                         PlanningCellId = _selectedPlanningCellId,
                         CmpCellId = _selectedCMPCellId,
                     },
                     this.GetCurrentCancellationToken());
                }
                    
            }
            catch(OperationCanceledException ex)
            {

            }
            finally
            {
                // The flag is reset whether the call completed or was cancelled, so the indicator
                // cannot stay on.
                this.IsOnBoardChecksDetailsLoading = false;
            }
            
            // Any() keeps an empty list from replacing the null left by the earlier cleanup.
            if (response != null && response.Any())
            {
                // Each row gets the tab's NavigationContext so that its detail view model can
                // navigate within this tab.
                this.CrewOnBoardMissingContractDetails = response.Select(x => new CrewOnBoardChecksDetailsViewModel(x, this.NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Loads master and chief-engineer super-briefing rows, following the same pattern as the
        /// missing-contract loader. Unlike that loader, it sends the request even when both cell
        /// ids are blank.
        /// </summary>
        private async void ShowOnBoardJoingBriefingDetails()
        {
            // The old rows are cleaned before the new load, so a cancelled or empty reply leaves
            // the list null rather than showing stale data.
            this.CleanupOnboardSuperBriefingBreifingDetails();
            this.IsOnBoardChecksDetailsLoading = true;
            List<CrewOnBoardChecksDetails> response = null;
            try
            {
                // The request carries both cell ids as they stand, blank or not.
                response = await VMService.DataService.SSCrewingAPI.GetCrewOnBoardMasterAndChEngSuperBriefingDetails(
                     new CrewOnBoardChecksRequest
                     {
                         PlanningCellId = _selectedPlanningCellId,
                         CmpCellId = _selectedCMPCellId,
                     },
                     this.GetCurrentCancellationToken());

            }
            catch(OperationCanceledException ex)
            {

            }
            finally
            {
                // This is reset in finally for the same reason as in the missing-contract loader.
                this.IsOnBoardChecksDetailsLoading = false;
            }
            
            // A null or empty reply leaves CrewOnBoardSuperBriefingDetails null.
            if (response != null && response.Any())
            {
                // Wrapping each row with NavigationContext keeps its navigation bound to this tab.
                this.CrewOnBoardSuperBriefingDetails = response.Select(x => new CrewOnBoardChecksDetailsViewModel(x, this.NavigationContext)).ToList();
            }
        }
        /// <summary>
        /// Writes the tab title into the navigation parameter and then publishes it against this
        /// tab's navigation context id. Nothing happens while Parameter is null.
        /// </summary>
        private void SetViewModel()
        {
            if (this.Parameter != null)
            {
                // The title is set before the URL call so that the published parameter names the
                // current tab.
                this.Parameter.SelectedTabTitle = this.Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, this.Parameter);
            }
        }
        #endregion

        /// <summary>
        /// The base refresh runs first so that Parameter is updated before RefreshAsync and
        /// SetViewModel read it.
        /// </summary>
        public override void Refresh(TabRefreshParameter parameter)
        {

            base.Refresh(parameter);
            // RefreshAsync is started but not awaited, so SetViewModel runs while the data may
            // still be loading.
            var task = RefreshAsync(parameter);

            SetViewModel();
        }

        /// <summary>
        /// Loads the user's menu list once to work out HOB manager access, then selects the 30-day
        /// travel filter.
        /// </summary>
        public override async System.Threading.Tasks.Task InitialiseAsync()
        {

            List<MenuDetail> menus = null;
            // AddIsBusy is paired with RemoveIsBusy in the finally block below, so the busy state
            // is released even when the call is cancelled.
            this.AddIsBusy();
            try
            {

                // This call creates a fresh cancellation token and does not reuse the current one.
                menus = await this.VMService.DataService.SSSharedAPI.GetUserMenu
                        (this.CreateCurrentCancelationToken());

            }
            catch(OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // The menu name must match exactly, including case. A cancelled or null menu list
            // gives false, which denies access.
            this._hasHobManagerMenuAccess = menus != null && menus.Any(x => x.MenuName == "HOB Report Manager");
            // This is set whatever the menu outcome, so the travel view always starts on the
            // 30-day range after initialisation.
            this.IsTravel30DaysSelected = true;
        }

        /// <summary>
        /// Reselecting the tab publishes the URL again, so the navigation URL follows the active
        /// tab.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();

        }

        /// <summary>
        /// Tears down everything this view model holds. Container view models are cleaned item by
        /// item, then as a whole, and then nulled, and base.Cleanup runs last, after this class's
        /// own state is released.
        /// </summary>
        public override void Cleanup()
        {

            // The handler is unregistered first, so no vessel selection message reaches
            // GetVesselRowDetailsByMessenger while the collections below are being torn down.
            Messenger.Default.Unregister<SelectionMessage<VesselPlanningSummaryViewModel>>(this, this.GetVesselRowDetailsByMessenger);

            // Critical and Rejected Berth
            if (this.PlanningFleetCriticalBerthItemViewModel != null)
            {
                // Items are cleaned before their container, because the container's own Cleanup
                // may no longer give access to them.
                this.PlanningFleetCriticalBerthItemViewModel.CleanupItems();
                this.PlanningFleetCriticalBerthItemViewModel.Cleanup();
                this.PlanningFleetCriticalBerthItemViewModel = null;
            }

            if (CrewMoDispensationDetailList != null)
                this.CrewMoDispensationDetailList = null;


            if (this.VesselDataItemslist != null)
            {
                this.VesselDataItemslist.CleanupItems();
                this.VesselDataItemslist.Cleanup();
                this.VesselDataItemslist = null;
            }

            if (LegendItems != null)
            {
                this.LegendItems.Clear();
                this.LegendItems = null;
            }
            if (this.SelectedVesselItem != null)
            {
                this.SelectedVesselItem.Cleanup();
                this.SelectedVesselItem = null;
            }

            if (this.PlanningFleetCollectionViewModel != null)
            {
                this.PlanningFleetCollectionViewModel.CleanupItems();
                this.PlanningFleetCollectionViewModel.Cleanup();
                // The container is cleaned first and its entries are then removed with Clear
                // before the reference is dropped.
                this.PlanningFleetCollectionViewModel.Clear();
                this.PlanningFleetCollectionViewModel = null;
            }
            if (this.NANAwaitingResponseDoughnutData != null)
            {
                this.NANAwaitingResponseDoughnutData.CleanupItems();
                this.NANAwaitingResponseDoughnutData.Cleanup();
                this.NANAwaitingResponseDoughnutData.Clear();
                this.NANAwaitingResponseDoughnutData = null;
            }

            if (this.VesselPlanningSummaryList != null)
            {
                this.VesselPlanningSummaryList.Clear();
                this.VesselPlanningSummaryList = null;
            }

            if (this.VesselCrewBudgetList != null)
            {
                this.VesselCrewBudgetList.Clear();
                this.VesselCrewBudgetList = null;
            }
            if (this.VesselCrewBudgetYearList != null)
            {
                this.VesselCrewBudgetYearList.Clear();
                this.VesselCrewBudgetYearList = null;
            }
            if (this.CrticalAndRejectedBerthFilteredList != null)
            {
                this.CrticalAndRejectedBerthFilteredList.Cleanup();
                this.CrticalAndRejectedBerthFilteredList = null;
            }
            if (this.NANAwaitingResponseList != null)
            {
                this.NANAwaitingResponseList.Cleanup();
                this.NANAwaitingResponseList = null;
            }
            if (this.NANAwaitingResponseFilteredList != null)
            {
                this.NANAwaitingResponseFilteredList.Clear();
                this.NANAwaitingResponseFilteredList = null;
            }
            if (this.OverdueContractDetailsList != null)
            {
                this.OverdueContractDetailsList.Clear();
                this.OverdueContractDetailsList = null;
            }
            if (this.CrewPlanByOtherTeamList != null)
            {
                this.CrewPlanByOtherTeamList.Clear();
                this.CrewPlanByOtherTeamList = null;
            }

            if (this.CrewForMobilisationList != null)
            {
                this.CrewForMobilisationList.Clear();
                this.CrewForMobilisationList = null;
            }
            if (this.CrewReleasedList != null)
            {
                this.CrewReleasedList.Clear();
                this.CrewReleasedList = null;
            }
            if (this.CrewTransferredToGenericPoolList != null)
            {
                this.CrewTransferredToGenericPoolList.Clear();
                this.CrewTransferredToGenericPoolList = null;
            }

            //// Busy Indicator cleanup
            if (this._planningManagerBusyStatus != null)
            {
                // The shared busy-status object is cleaned and released here along with the data
                // collections.
                this._planningManagerBusyStatus.Cleanup();
                this._planningManagerBusyStatus = null;
            }
            if (this.VesselTorvalixSummaryDetailsList != null)
            {
                this.VesselTorvalixSummaryDetailsList.Clear();
                this.VesselTorvalixSummaryDetailsList = null;
            }

            if (this.MobilizationCellList != null)
            {
                this.MobilizationCellList.Cleanup();
                this.MobilizationCellList = null;
            }

            if (this.CrewOnboardChecksCount != null)
            {
                this.CrewOnboardChecksCount = null;
            }
            if (this.CrewOnBoardSuperBriefingDetails != null)
            {
                this.CrewOnBoardSuperBriefingDetails.Clear();
                this.CrewOnBoardSuperBriefingDetails = null;
            }
            if (this.CrewOnBoardMissingContractDetails != null)
            {
                this.CrewOnBoardMissingContractDetails.Clear();
                this.CrewOnBoardMissingContractDetails = null;
            }
            if (this.VesselTravelTargetCostSummaryDetailsList != null)
            {
                this.VesselTravelTargetCostSummaryDetailsList.Clear();
                this.VesselTravelTargetCostSummaryDetailsList = null;
            }

            if (this.CrewNanSummaryCount != null)
            {
                this.CrewNanSummaryCount = null;
            }
            if (this.CrewCriticalAndRejectedCountSummary != null)
                this.CrewCriticalAndRejectedCountSummary = null;

            // The disembark detail list has its own helper and is cleared before the disembark
            // summary is nulled.
            this.CleanupDisembarkDetailsList();
            if (this.DisembarkSummary != null)
                this.DisembarkSummary = null;

            if (this.OnSignerTravelSummaryItems != null)
            {
                this.OnSignerTravelSummaryItems.Clear();
                this.OnSignerTravelSummaryItems = null;
            }

            if (this.OffSignerTravelSummaryItems != null)
            {
                this.OffSignerTravelSummaryItems.Clear();
                this.OffSignerTravelSummaryItems = null;
            }

            this.TravelSummaryCount = null;
            // Nulling the command backing fields releases those command instances together with
            // the handlers they hold.
            this._showTravelCountSummaryCommand = null;
            this._vesselId = null;
            this.CrewChecklistSummary = null;
            this.VesselTravelTargetCostSummary = null;
            this.PlanningPool = null;
            this.VesselTorvalixSummaryCountsDetails = null;

            this._refreshCrewBudgetGraphCommand = null;
            this._generateReportCommand = null;
            this._getContractOverdueDetailsCommand = null;
            this._crewScheduleContactCommand = null;
            this._crewForMobilisationCommand = null;
            this._crewReleasedCommand = null;

            this._showChecklistSummaryDetailsCommand = null;
            this._showAppraisalMissingDetailsCommand = null;
            this._criticalAndRejectedBerthDetailsCommand = null;
            this._vesselItemClickedCommand = null;
            this._nanAwaitingResponseDetailsCommand = null;
            this._showDispensationDetailsCommand = null;
            this._showTravelTargetCostSummaryDetailsCommand = null;
            this._refreshCommand = null;
            this._navigateToNANMangerCommand = null;
            this._showOnBoardMissingContractsCommand = null;
            this._showOnBoardJoingBriefingCommand = null;
            this._navigateHobManagerViewCommand = null;

            // These helpers call Cleanup on each item before clearing and nulling the list.
            this.CleanupCrewChecklistSummaryDetails();
            this.CleanUpOnboardMissingChecklistDetails();
            this.ClearItemsTravelCountDetailList();
            this.ClearTravelCountDetailDictionary();
            // The base cleanup runs after this class has released its own state.
            base.Cleanup();
        }


        /// <summary>
        /// Calls Cleanup on each checklist summary detail, empties the list, then sets it to null.
        /// The null assignment runs even when the list was already null, so the helper can be
        /// called any number of times.
        /// </summary>
        private void CleanupCrewChecklistSummaryDetails()
        {
            if (this.CrewChecklistSummaryDetails != null)
            {
                this.CrewChecklistSummaryDetails.ForEach(x => x.Cleanup());
                this.CrewChecklistSummaryDetails.Clear();
            }
            this.CrewChecklistSummaryDetails = null;
        }
        /// <summary>
        /// Cleans each missing-checklist item, clears the list, and always leaves the property
        /// null.
        /// </summary>
        private void CleanUpOnboardMissingChecklistDetails()
        {
            if (this.OnboardMissingChecklistDetails != null)
            {
                this.OnboardMissingChecklistDetails.ForEach(x => x.Cleanup());
                this.OnboardMissingChecklistDetails.Clear();
            }
            this.OnboardMissingChecklistDetails = null;
        }

        /// <summary>
        /// Cleans each appraisal-missing item, clears the list, and always leaves the property
        /// null.
        /// </summary>
        private void CleanupCrewAppraisalMissingDetails()
        {
            if (this.CrewAppraisalMissingDetail != null)
            {
                this.CrewAppraisalMissingDetail.ForEach(x => x.Cleanup());
                this.CrewAppraisalMissingDetail.Clear();
            }
            this.CrewAppraisalMissingDetail = null;
        }

        /// <summary>
        /// Called by ShowOnBoardMissingContractsDetails before every reload, so each item's Cleanup
        /// runs before the list is replaced.
        /// </summary>
        private void CleanupOnboardMissingContractDetails()
        {
            if (this.CrewOnBoardMissingContractDetails != null)
            {
                this.CrewOnBoardMissingContractDetails.ForEach(x => x.Cleanup());
                this.CrewOnBoardMissingContractDetails.Clear();
            }
            this.CrewOnBoardMissingContractDetails = null;
        }
        /// <summary>
        /// Called by ShowOnBoardJoingBriefingDetails before every reload. It cleans each item,
        /// clears the list, and leaves the property null until new rows arrive.
        /// </summary>
        private void CleanupOnboardSuperBriefingBreifingDetails()
        {
            if (this.CrewOnBoardSuperBriefingDetails != null)
            {
                this.CrewOnBoardSuperBriefingDetails.ForEach(x => x.Cleanup());
                this.CrewOnBoardSuperBriefingDetails.Clear();
            }
            this.CrewOnBoardSuperBriefingDetails = null;
        }
    }
}
