/*
 * Loads the detail lists, call-out headers and summary counts shown on the planning manager
 * overview tab, asking the crewing, on-board checks and HOB services for data filtered by the
 * selected planning cell and CMP cell identifiers held on the view model. Most loaders follow one
 * pattern: empty or replace the target collection, raise a loading or busy flag, await a service
 * call with the tab's current cancellation token, ignore cancellation, lower the flag in finally,
 * then wrap each returned contract in a row view model built with NavigationContext. The call-out
 * loaders then build a header from a label and the row count. The count setters share
 * AddIsBusy/RemoveIsBusy with per-area flags on PlanningManagerBusyStatus. Several entry points
 * start a Task without awaiting it, so they return before data arrives, and two methods navigate
 * instead, one through the navigation service and one by sending a selection message.
 */
#region StyleCop Suppression - generated code

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using Common = EvraTo.DataServices.Shared.Contracts.Common;
using DataSharedEnumerations = EvraTo.DataServices.Shared.Enumerations;
using CrewingContracts = EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// Planning Manager Over view tab view model class.
    /// </summary>
    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// Shows the Dispensation Details Command Response Details.
        /// </summary>
        /// <param name="despensationType">Type of the despensation.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed.")]
        private void ShowDispensationDetailsCommandResponseDetails(MobilisationOverview despensationType)
        {
            // The property gets a new, empty List before any fetch starts; when an old list exists
            // it is cleared first. For a type not handled below, the list simply stays empty.
            if (CrewMoDispensationDetailList != null)
            {
                CrewMoDispensationDetailList.Clear();
                CrewMoDispensationDetailList = null;
                CrewMoDispensationDetailList = new List<CrewMoDispensationDetailViewModel>();
            }
            else
            {
                CrewMoDispensationDetailList = new List<CrewMoDispensationDetailViewModel>();
            }

            // Each handled overview value maps to one service detail type and passes itself on, so
            // the loader knows which call-out to open. For example, Active requests
            // DispensationOnboard. The Task is kept in a local and not awaited, so this method
            // returns before the data arrives.
            switch (despensationType)
            {
                case MobilisationOverview.Draft:
                    Task draftTask = GetMODispensationDetailsByCplId(DataSharedEnumerations.Crew.CrewMODispensationsDetailType.MODraftAwaitingApproval, MobilisationOverview.Draft);
                    break;
                case MobilisationOverview.Active:
                    Task activeTask = GetMODispensationDetailsByCplId(DataSharedEnumerations.Crew.CrewMODispensationsDetailType.DispensationOnboard, MobilisationOverview.Active);
                    break;
                case MobilisationOverview.ExpiredOrExpiring:
                    Task expiredTask = GetMODispensationDetailsByCplId(DataSharedEnumerations.Crew.CrewMODispensationsDetailType.MODispensationExpiredOrExpiring, MobilisationOverview.ExpiredOrExpiring);
                    break;
            }
        }

        /// <summary>
        /// Gets the MO dispensation details cplid.
        /// </summary>
        /// <returns>Awaitable future</returns>
        public async Task GetMODispensationDetailsByCplId(DataSharedEnumerations.Crew.CrewMODispensationsDetailType type, MobilisationOverview SelectedMobilisationOverviewPlanningDetailFlags)
        {
            // All three dispensation call-outs are closed before the fetch. Afterwards at most one
            // is opened, and none is opened if the service returns null.
            IsDispensationDraftCallOutOpen = false;
            IsDispensationActiveOnboardCallOutOpen = false;
            IsDispensationExpiredExpiringCallOutOpen = false;
            // data starts as an empty list, not null. If the request is cancelled, the code below
            // still runs and opens the matching call-out with a header count of 0.
            var data = new List<CrewingContracts.CrewMoDispensationDetail>();
            try
            {
                IsDispensationVCallOutDataLoading = true;
                var cplid = (PlanningPool != null && !string.IsNullOrWhiteSpace(PlanningPool.Identifier))
                    ? PlanningPool.Identifier
                    : null;
                // The request filters by the selected planning cell and CMP cell identifier fields
                // and by the detail type passed in. IsForMobilisationDashboard is fixed to false
                // here.
                var request = new CrewingContracts.FetchMODispensationDetails
                {
                    CrewPoolId = _selectedPlanningCellId,
                    DetailType = type,
                    IsForMobilisationDashboard = false,
                    CMPCellId = _selectedCMPCellId
                };
                // A cancellation is caught below and leaves data as the empty list. Any other
                // exception passes through the finally and leaves the call-outs closed.
                data = await VMService.DataService.CrewingDataserviceAPI.GetMODispensationDetailsByCplId(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Cancelled due to item selection change
            }
            finally
            {
                // The loading flag is lowered in finally, so it drops whether the call returns, is
                // cancelled or throws.
                IsDispensationVCallOutDataLoading = false;
            }

            // A null reply leaves all call-outs closed and the list as the empty one the caller
            // set up.
            if (data != null)
            {
                // Each contract becomes a row view model that shares this tab's NavigationContext.
                // The third argument is false, as in the other loaders of this file.
                CrewMoDispensationDetailList = data.Select(x => new CrewMoDispensationDetailViewModel(x, NavigationContext, false)).ToList();

                // The header is the enum value's description followed by the item count in
                // parentheses. For example, five draft rows give the Draft description followed by
                // " (5)".
                if (SelectedMobilisationOverviewPlanningDetailFlags == MobilisationOverview.Draft)
                {
                    IsDispensationDraftCallOutOpen = true;
                    IsDispensationActiveOnboardCallOutOpen = false;
                    IsDispensationExpiredExpiringCallOutOpen = false;
                    DispansationHeaderCallOutHeader = MobilisationOverview.Draft.GetDescription() + " (" + data.Count + ")";
                }
                else if (SelectedMobilisationOverviewPlanningDetailFlags == MobilisationOverview.Active)
                {
                    IsDispensationDraftCallOutOpen = false;
                    IsDispensationActiveOnboardCallOutOpen = true;
                    IsDispensationExpiredExpiringCallOutOpen = false;
                    DispansationHeaderCallOutHeader = MobilisationOverview.Active.GetDescription() + " (" + data.Count + ")";
                }
                else if (SelectedMobilisationOverviewPlanningDetailFlags == MobilisationOverview.ExpiredOrExpiring)
                {
                    IsDispensationDraftCallOutOpen = false;
                    IsDispensationActiveOnboardCallOutOpen = false;
                    IsDispensationExpiredExpiringCallOutOpen = true;
                    DispansationHeaderCallOutHeader = MobilisationOverview.ExpiredOrExpiring.GetDescription() + " (" + data.Count + ")";
                }
            }
        }

        /// <summary>
        /// Cleanups the disembark details list.
        /// </summary>
        private void CleanupDisembarkDetailsList()
        {
            // Each row view model's Cleanup runs before the list is emptied. The property then
            // becomes null in every case, so readers must treat a null DisembarkDetailsList as
            // having no rows.
            if (DisembarkDetailsList != null)
            {
                DisembarkDetailsList.ForEach(x => x.Cleanup());
                DisembarkDetailsList.Clear();
            }

            DisembarkDetailsList = null;
        }

        /// <summary>
        /// Shows the signed off crew details.
        /// </summary>
        private async void ShowDisembarkDetails()
        {
            // Old rows are cleaned up and the header cleared before the request, so no stale rows
            // or count remain while the new data loads.
            CleanupDisembarkDetailsList();
            DisembarkSummaryCallOutHeader = null;
            List<DisembarkCrewDetails> response = null;
            // The token is taken once, before the loading flag is raised, and passed to the
            // service call.
            var token = GetCurrentCancellationToken();
            IsDisembarkSummaryVCallOutDataLoading = true;
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewDisembarkDetailsByPoolId(new DisembarkSummaryRequest() { PlanningCellId = _selectedPlanningCellId, CmpCellId = _selectedCMPCellId }, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled due to item selection change
            }
            finally
            {
                IsDisembarkSummaryVCallOutDataLoading = false;
            }

            // An empty or cancelled result leaves DisembarkDetailsList null from the cleanup
            // above, not an empty list.
            if (response != null && response.Any())
            {
                DisembarkDetailsList = response.Select(x => new DisembarkCrewDetailsViewModel(x, NavigationContext, false)).ToList();
            }

            // A null list counts as zero, so the header is always set. A cancelled or empty fetch
            // yields "Signed Off (0)", and twelve rows yield "Signed Off (12)".
            var listCount = DisembarkDetailsList != null ? DisembarkDetailsList.Count : 0;
            DisembarkSummaryCallOutHeader = string.Format("Signed Off ({0})", listCount);
        }

        /// <summary>
        /// Shows the Travel Target Cost Summary Details.
        /// </summary>
        private async void ShowTravelTargetCostSummaryDetails(TravelTargetCostSummaryStatusType travelTarget)
        {
            // The header starts as null and is set again only in the two branches at the end. Any
            // other outcome leaves it null.
            TravelTargetCostSummaryCallOutHeader = null;
            List<CrewTravelTargetCostSummaryDetails> response = null;
            var token = GetCurrentCancellationToken();

            IsTravelTargetCostSummaryVCallOutDataLoading = true;
            // Unlike the disembark loader, the list is replaced with a new empty one first. An
            // empty or cancelled result therefore leaves an empty list, not null.
            VesselTravelTargetCostSummaryDetailsList = new List<CrewTravelTargetCostSummaryDetailsViewModel>();
            try
            {
                // travelTarget is sent as the summary type, so the service returns only rows for
                // that status.
                response = await VMService.DataService.CrewingDataserviceAPI.GetTravelTargetCostDetailsByPool(new EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.CrewTravelTargetCostSummaryRequest() { PlanningCellId = _selectedPlanningCellId, CmpCellId = _selectedCMPCellId, TravelTargetCostSummaryType = travelTarget }, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled due to item selection change
            }
            finally
            {
                IsTravelTargetCostSummaryVCallOutDataLoading = false;
            }

            if (response != null && response.Any())
            {
                VesselTravelTargetCostSummaryDetailsList = response.Select(x => new CrewTravelTargetCostSummaryDetailsViewModel(x, NavigationContext, false)).ToList();
            }

            // A header is built only when rows came back and the status is one of the
            // below-or-at-target values or one of the exceeds-target values, counting the human
            // medical variants. For example, three rows for ExceedsTravelTarget give "Actual Cost
            // Exceeds Target Cost (3)".
            if ((travelTarget == TravelTargetCostSummaryStatusType.BelowOrAtTravelTarget || travelTarget == TravelTargetCostSummaryStatusType.BelowOrAtTravelTargetHumanMedical) && VesselTravelTargetCostSummaryDetailsList != null && VesselTravelTargetCostSummaryDetailsList.Any())
            {
                TravelTargetCostSummaryCallOutHeader = "Actual Cost Below Target Cost" + " (" + VesselTravelTargetCostSummaryDetailsList.Count().ToString() + ")";
            }
            else if ((travelTarget == TravelTargetCostSummaryStatusType.ExceedsTravelTarget || travelTarget == TravelTargetCostSummaryStatusType.ExceedsTravelTargetHumanMedical) && VesselTravelTargetCostSummaryDetailsList != null && VesselTravelTargetCostSummaryDetailsList.Any())
            {
                TravelTargetCostSummaryCallOutHeader = "Actual Cost Exceeds Target Cost" + " (" + VesselTravelTargetCostSummaryDetailsList.Count().ToString() + ")";
            }
        }

        /// <summary>
        /// Filters the NAN awaiting response details.
        /// </summary>
        private async void FilterNANAwaitingResponseDetails(MobilisationOverview type)
        {
            // The whole refresh is skipped when the NAN list does not exist (after cleanup).
            if (NANAwaitingResponseList != null)
            {
                // The header is cleared before the fetch, so an old count is not shown with the
                // new list.
                NanSummaryCallOutHeader = null;

                // Reset is called only when the list already holds items.
                if (NANAwaitingResponseList != null && NANAwaitingResponseList.Any())
                {
                    NANAwaitingResponseList.Reset();
                }

                List<CrewingContracts.CrewPlanningDetails> data = null;

                // The held token is released and a new one obtained, so this request runs under
                // its own token rather than the one held before.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The busy marker is put on the list itself and removed in finally, whatever the
                // call's outcome.
                NANAwaitingResponseList.AddIsBusy();

                try
                {
                    // The overview value is sent as its int value in NanType, so
                    // MobilisationOverview's numbers must match the NAN kinds the service expects.
                    // Every exception, not only cancellation, is caught and leaves data null.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetPMCrewNANDetailsByPoolId(new EvraTo.Framework.Common.Model.Crew.GetPMCrewNANDetailsByPoolIdRequest { CrewPoolId = _selectedPlanningCellId, CmpCellId = _selectedCMPCellId, NanType = (int)type }, token);
                }
                catch (Exception)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    NANAwaitingResponseList.RemoveIsBusy();
                }

                // Rows are appended only when the fetch returned items. Otherwise the list keeps
                // whatever state it had after the Reset above.
                if (data != null && data.Any() && NANAwaitingResponseList != null)
                {
                    NANAwaitingResponseList.AddRange(data.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext)).ToList());
                }

                // The plain description is set first and remains the header for any type the
                // switch does not handle.
                NanSummaryCallOutHeader = type.GetDescription();

                // AwaitingResponse always writes a counted header, even "Awaiting Response (0)".
                // DueToExpire and Expired replace the description only when rows exist, so two
                // expired rows give "Expired (2)" while none leaves the plain description.
                switch (type)
                {
                    case MobilisationOverview.AwaitingResponse:
                        NanSummaryCallOutHeader = string.Format("Awaiting Response ({0})", NANAwaitingResponseList.Count);
                        break;

                    case MobilisationOverview.DueToExpire:
                        if (NANAwaitingResponseList != null && NANAwaitingResponseList.Any())
                            NanSummaryCallOutHeader = string.Format("Due To Expire ({0})", NANAwaitingResponseList.Count);
                        break;

                    case MobilisationOverview.Expired:
                        if (NANAwaitingResponseList != null && NANAwaitingResponseList.Any())
                            NanSummaryCallOutHeader = string.Format("Expired ({0})", NANAwaitingResponseList.Count);
                        break;
                }
            }
        }

        /// <summary>
        /// Navigates to nan manger.
        /// </summary>
        private void NavigateToNANManger()
        {
            // Navigation happens only when a planning pool is set. Its identifier and the vessel
            // id field are handed to the crewing NAN manager view.
            if (PlanningPool != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateNANManagerView(PlanningPool.Identifier, _vesselId);
            }
        }

        /// <summary>
        /// Refreshes the page.
        /// </summary>
        private async void RefreshPage()
        {
            // The whole tab is reloaded with its current Parameter. Because the method is async
            // void, callers cannot await it or see when it finishes.
            await RefreshAsync(Parameter);
        }

        /// <summary>
        /// Crews for mobilisation.
        /// </summary>
        private void CrewForMobilisation()
        {
            // The Task is not awaited, so this method returns as soon as the load starts and the
            // list fills later.
            var res = GetCrewForMobilisationDetails(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Navigates to approval tab.
        /// </summary>
        private void NavigateToApprovalTab()
        {
            // The payload is a summary item whose only set value is the ContractReviewPending
            // flag.
            var selectedItem = new VesselPlanningSummaryViewModel
            {
                SelectedFlag = FleetLandingVesselDetailFlags.ContractReviewPending
            };

            // The message is tagged with the NavigationContext ID, or with an empty string when
            // there is no context. It is broadcast through MVVM Light's default messenger.
            var message = new SelectionMessage<VesselPlanningSummaryViewModel>(selectedItem, NavigationContext != null ? NavigationContext.ID : string.Empty);
            Messenger.Default.Send(message);
        }

        /// <summary>
        /// Crews the released details.
        /// </summary>
        private void CrewReleasedDetails()
        {
            // As with CrewForMobilisation, the load is started and not awaited.
            Task releasedTask = GetReleasedCrewDetails(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Gets the crew for mobilisation details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Awaitable future</returns>
        private async Task GetCrewForMobilisationDetails(CancellationToken token)
        {
            List<CrewingContracts.CrewPlanningDetails> tempCrewForMobilisationList = null;
            // Old rows are cleared before the fetch. Without a planning pool or identifier, no
            // request is made and the list stays empty.
            if (CrewForMobilisationList != null)
            {
                CrewForMobilisationList.Clear();
            }

            if (PlanningPool != null && PlanningPool.Identifier != null)
            {
                // The busy marker is on the list itself, and finally removes it after a result, a
                // cancellation or an error.
                CrewForMobilisationList.AddIsBusy();
                try
                {
                    tempCrewForMobilisationList = await VMService.DataService.CrewingDataserviceAPI.GetCrewForMobilisationByPoolId(PlanningPool.Identifier, token);
                }
                catch (OperationCanceledException)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    CrewForMobilisationList.RemoveIsBusy();
                }
            }

            // Rows are appended to the cleared list only when the service returned at least one
            // item.
            if (tempCrewForMobilisationList != null && tempCrewForMobilisationList.Any())
            {
                CrewForMobilisationList.AddRange(tempCrewForMobilisationList.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Gets the released crew details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Awaitable future</returns>
        private async Task GetReleasedCrewDetails(CancellationToken token)
        {
            // This mirrors the mobilisation loader, but fills CrewReleasedList from the
            // released-crew query for the same pool identifier.
            List<CrewingContracts.CrewPlanningDetails> tempReleasedCrewList = null;
            if (CrewReleasedList != null)
            {
                CrewReleasedList.Clear();
            }

            if (PlanningPool != null && PlanningPool.Identifier != null)
            {
                CrewReleasedList.AddIsBusy();
                try
                {
                    tempReleasedCrewList = await VMService.DataService.CrewingDataserviceAPI.GetCrewReleasedByPoolId(PlanningPool.Identifier, token);
                }
                catch (OperationCanceledException)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    CrewReleasedList.RemoveIsBusy();
                }
            }

            // An empty or cancelled fetch leaves the released list empty after the clear above.
            if (tempReleasedCrewList != null && tempReleasedCrewList.Any())
            {
                CrewReleasedList.AddRange(tempReleasedCrewList.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Sets the despesations count asynchronous.
        /// </summary>
        /// <returns>Awaitable future to track completion</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private async Task SetDespesationCountAsync(CancellationToken token)
        {
            // The summary is fetched when either identifier is non-blank. When both are blank,
            // nothing is requested and DispensationsSummary keeps its previous value.
            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                // summary starts as a new empty object, not null. After a cancellation, that empty
                // object is still assigned below and replaces the previous DispensationsSummary.
                var summary = new CrewingContracts.CrewDispensationsSummary();
                // Both the view model's busy state and the DispensationIsBusy flag are raised
                // here. The finally block lowers both.
                AddIsBusy();
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.DispensationIsBusy = true;
                }

                try
                {
                    // IsMobilisationCell is fixed to false, and the planning cell id is sent as
                    // CplId.
                    summary = await VMService.DataService.CrewingDataserviceAPI.GetDespensationsSummaryByPoolId(new EvraTo.Framework.Common.Model.Crew.GetDespensationsSummaryByPoolIdRequest { CplId = _selectedPlanningCellId, IsMobilisationCell = false, CmpCellId = _selectedCMPCellId }, token);
                }
                catch (OperationCanceledException)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    RemoveIsBusy();
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.DispensationIsBusy = false;
                    }
                }

                if (summary != null)
                {
                    DispensationsSummary = summary;
                }
            }
        }

        /// <summary>
        /// Set crew apparaiasls data and notifies UI
        /// </summary>
        /// <param name="token">Token for cancelling</param>
        /// <returns>Awaitable token</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private async Task SetCrewAppraisalsCountAsync(CancellationToken token)
        {
            // The count is cleared first. With both identifiers blank, or after a cancellation,
            // CrewAppraisalsCount stays null.
            CrewAppraisalsCount = null;

            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                AddIsBusy();
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.AppraisalReviewIsBusy = true;
                }
                try
                {
                    // The planning cell and CMP cell ids go to the service as two separate
                    // arguments.
                    CrewAppraisalsCount = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalsCount(_selectedPlanningCellId, _selectedCMPCellId, token);
                }
                catch (OperationCanceledException)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    RemoveIsBusy();
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.AppraisalReviewIsBusy = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the crew on board checks count.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Awaitable future to track completion</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private async Task SetCrewOnBoardChecksCount(CancellationToken token)
        {
            // The busy flags are raised before the identifiers are checked, and that check sits
            // inside the try. With both identifiers blank, the flags still go up and down while
            // CrewOnboardChecksCount keeps its old value.
            if (PlanningManagerBusyStatus != null)
            {
                PlanningManagerBusyStatus.OnBoardChecksIsBusy = true;
            }
          
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedPlanningCellId) || !string.IsNullOrWhiteSpace(_selectedCMPCellId))
                {
                    // This count comes from SSCrewingAPI rather than CrewingDataserviceAPI.
                    CrewOnboardChecksCount = await VMService.DataService.SSCrewingAPI.GetCrewOnBoardChecksCount(new EvraTo.Framework.Common.Model.Crew.CrewOnBoardChecksRequest { PlanningCellId = _selectedPlanningCellId, CmpCellId = _selectedCMPCellId }, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Cancelled due to item selection change
            }
            finally
            {
                RemoveIsBusy();
            }

            // OnBoardChecksIsBusy is lowered after the try block rather than in finally. This runs
            // after a result or a cancellation.
            if (PlanningManagerBusyStatus != null)
            {
                PlanningManagerBusyStatus.OnBoardChecksIsBusy = false;
            }
        }

        /// <summary>
        /// Gets the HOB report count.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Awaitable future</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private async Task GetHobReportCount(CancellationToken token)
        {
            // Only the CMP cell id decides whether the HOB summary is requested. No AddIsBusy is
            // used here, only the HOBSummaryIsBusy flag.
            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId))
            {
                EvraTo.Framework.Common.Model.CrewHOB.HOBVesselReportCountResponse response = null;
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.HOBSummaryIsBusy = true;
                }
                
                try
                {
                    response = await VMService.DataService.CrewHOBService.GetHOBVesselReportsSummary(_selectedCMPCellId, token);
                }
                catch (OperationCanceledException)
                {
                    // Cancelled due to item selection change
                }
                finally
                {
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.HOBSummaryIsBusy = false;
                    }
                }

                // Both vessel counts are taken from one response. After a cancellation, both keep
                // their previous values.
                if (response != null)
                {
                    InProgressHOBReportVesselCount = response.InProgressCount;
                    RequestedHOBReportVesselCount = response.RequestedCount;
                }
            }
        }
    }
}

#endregion
