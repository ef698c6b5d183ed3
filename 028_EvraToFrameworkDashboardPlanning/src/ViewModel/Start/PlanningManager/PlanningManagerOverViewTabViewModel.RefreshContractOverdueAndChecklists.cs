/*
 * Loads the planning manager dashboard panels for the selected planning cell and CMP cell. It
 * covers travel counts, crew moved out of the pool, overdue contracts, checklist, appraisal and
 * training-need callouts, travel cost and disembark summaries, and navigation to related views.
 * RefreshAsync stores the two selected cell ids in fields that the other methods read. Most
 * fetches skip the service call when both ids are blank. Each fetch raises a busy or loading flag,
 * awaits a data service call with a cancellation token, ignores OperationCanceledException, and
 * clears the flag in finally. Results are wrapped in per-row view models, and callout headers show
 * the row count once loading ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper;
using System.Windows;
using EvraTo.Framework.Resource;
using Telerik.Documents.Core.Fonts;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Data;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {

        #region Protected Methods

        /// <summary>
        /// Fetches travel counts for the selected cell, up to a date that is the selected number of
        /// days ahead, then rebuilds the travel count items from the result.
        /// </summary>
        private async Task GetTravelSummaryCount(System.Threading.CancellationToken token)
        {
            // DateTime.Today is midnight, so a cast value of 7 gives midnight seven days from
            // today. Marking it Unspecified leaves no local or UTC kind on the date sent in the
            // request.
            DateTime toDate = DateTime.SpecifyKind(DateTime.Today.AddDays((int)_currentTravelDaysSelected), DateTimeKind.Unspecified);

            // Without a planning or CMP cell there is nothing to query, and the old travel items
            // are left in place.
            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                // The list and dictionary are emptied before the call so that rows from an earlier
                // selection are not merged with the new counts.
                ClearItemsTravelCountDetailList();
                ClearTravelCountDetailDictionary();

                var request = new CrewPlanningDashboardTravelRequest()
                {
                    CMPCellId = _selectedCMPCellId,
                    PlanningCellId = _selectedPlanningCellId,
                    ToDate = toDate,
                };
                TravelDetailsSummary response = null;
                // The busy status object may be absent, so every write to it is guarded. The
                // finally block clears the flag even when the call is cancelled or throws.
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.TravelSummaryIsBusy = true;
                }

                try
                {
                    // If this call is cancelled, TravelSummaryCount keeps its previous value.
                    // RefreshAsync nulls it first, so after a refresh that value is null.
                    TravelSummaryCount = await VMService.DataService.CrewingDataserviceAPI.GetTravelCountsForPlanningDashboard(request, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.TravelSummaryIsBusy = false;
                    }
                }
                // This runs after cancellation too, so the items are rebuilt from whatever
                // TravelSummaryCount holds at that point.
                PopulateTravelSummaryCountItems();

            }
        }

        /// <summary>
        /// Clears the travel counts so that a refresh does not show figures from the previously
        /// selected cell.
        /// </summary>
        private void ResetTravelSummaryCount()
        {
            TravelSummaryCount = null;
        }

        /// <summary>
        /// Loads the crew moved out of the current planning pool and wraps each one in a
        /// CrewPreviewViewModel.
        /// </summary>
        private async Task GetCrewTransferredToGenericPoolDetails(System.Threading.CancellationToken token)
        {
            List<CrewPreview> tempCrewTransferredToGenericPoolList = null;
            // The list is replaced with an empty one first. It stays empty when there is no pool,
            // when the call is cancelled, or when nothing comes back.
            CrewTransferredToGenericPoolList = new List<CrewPreviewViewModel>();

            // PlanningPool.Identifier is the planning cell id set in RefreshAsync. When only a CMP
            // cell is selected, it is null and no request is made.
            if (PlanningPool != null && !string.IsNullOrWhiteSpace(PlanningPool.Identifier))
            {
                AddIsBusy();
                try
                {
                    tempCrewTransferredToGenericPoolList = await VMService.DataService.CrewingDataserviceAPI.GetPMCrewOutOfPoolForPoolId(PlanningPool.Identifier, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // The list is reassigned only when rows came back, so an empty result keeps the empty
            // list created above.
            if (tempCrewTransferredToGenericPoolList != null && tempCrewTransferredToGenericPoolList.Any())
            {
                CrewTransferredToGenericPoolList = tempCrewTransferredToGenericPoolList.Select(x => new CrewPreviewViewModel(x, NavigationContext, false)).ToList();
            }
        }

        private void GenerateReport(CrewPlanningManagerReports reportType)
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Re-reads the selection from the tab parameter. With a cell selected, it loads fleet
        /// details under a fresh cancellation token; with no selection, it shows an empty fleet
        /// view.
        /// </summary>
        public async Task RefreshAsync(TabRefreshParameter parameter)
        {
            // Travel counts belong to the old selection and are cleared before any new data is
            // requested.
            ResetTravelSummaryCount();
            // The vessel list is rebuilt below, so no vessel row stays selected.
            _vesselId = string.Empty;
            // The flag selection is dropped for the same reason as the vessel id.
            _selectedFlag = null;
            // A null parameter keeps the previously stored cell ids, so the refresh reloads the
            // current selection.
            if (parameter != null)
            {
                // Blank ids are stored as null. This lets the else-if below detect the
                // no-selection case by comparing with null.
                _selectedPlanningCellId = !string.IsNullOrWhiteSpace(parameter.PlanningPoolId) ? parameter.PlanningPoolId : null;
                _selectedCMPCellId = !string.IsNullOrWhiteSpace(parameter.CMPCellId) ? parameter.CMPCellId : null; ;
            }

            if (!string.IsNullOrWhiteSpace(_selectedPlanningCellId) || !string.IsNullOrWhiteSpace(_selectedCMPCellId))
            {
                VesselPlanningSummaryList = new List<VesselPlanningSummary>();

                // The previous token is released and a new one created. This token becomes the
                // current one that GetContractOverdueDetailsByPoolId later reads.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The pool holds only the planning cell id, which may be null when just a CMP cell
                // is selected.
                PlanningPool = new Lookup { Identifier = _selectedPlanningCellId };
                await GetPlanningFleetDetailsAsync(token);
            }
            else if (_selectedPlanningCellId == null && _selectedCMPCellId == null)
            {
                if (VesselPlanningSummaryList != null)
                {
                    VesselPlanningSummaryList = null;
                }
                VesselPlanningSummaryList = new List<VesselPlanningSummary>();
                // The old fleet collection is cleaned up before it is replaced.
                if (PlanningFleetCollectionViewModel != null)
                {
                    PlanningFleetCollectionViewModel.Cleanup();
                }
                // The filter follows the active tab. The vessel type tab is checked first, then
                // the client tab, and otherwise the fleet view is used.
                PlanningFleetCollectionViewModel = new PlanningFleetCollectionViewModel(VesselPlanningSummaryList, (IsVesselTypeTabSelected) ? VesselSummaryFilter.VesselType : (IsClientTabSelected) ?
                       VesselSummaryFilter.Client : VesselSummaryFilter.FleetView,
                              null, null, NavigationContext);
            }

        }
        /// <summary>
        /// Loads contracts overdue by the given band of days, or extended contracts when
        /// isExtension is true. It then sets a title with the band and the row count.
        /// </summary>
        private async Task GetContractOverdueDetailsByPoolId(int overdueDays, bool isExtension = false)
        {
            // IsExtension is set before the selection check, so it changes even when no request is
            // made.
            IsExtension = isExtension;

            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                // The list is reset to empty so that rows from the previous band are not shown
                // while loading.
                List<CrewContractDetailsReponse> tempOverdueList = null;
                OverdueContractDetailsList = new List<CrewContractDetailsReponseViewModel>();

                // VesselId is the vessel field that RefreshAsync empties, so after a refresh the
                // query is not limited to one vessel.
                CrewContractRequest fetchPMODContractDetailsRequest = new CrewContractRequest()
                {
                    CplId = _selectedPlanningCellId,
                    OverdueDays = overdueDays,
                    IsFetchExtendedContract = isExtension,
                    CmpId = _selectedCMPCellId,
                    VesselId = _vesselId
                };
                // The title stays empty if the call is cancelled or returns no rows.
                OverdueTitle = string.Empty;
                try
                {
                    IsContractOverdueDetailsLoading = true;
                    // Uses the shared current token rather than a parameter. A later refresh or
                    // callout that creates a new token therefore governs this request.
                    tempOverdueList = await VMService.DataService.SSCrewingAPI.GetCrewContractDetails(fetchPMODContractDetailsRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    IsContractOverdueDetailsLoading = false;
                }

                if (tempOverdueList != null && tempOverdueList.Any())
                {
                    OverdueContractDetailsList = tempOverdueList.Select(x => new CrewContractDetailsReponseViewModel(x, NavigationContext)).ToList();

                    // The band is chosen from overdueDays before isExtension is checked. For
                    // example, 12 rows with 15 days give "Overdue 15 to 29 days (12)".
                    if (overdueDays == 30)
                    {
                        OverdueTitle = "Overdue more than 30 days (" + OverdueContractDetailsList.Count().ToString() + ")";
                    }
                    else if (overdueDays == 15)
                    {
                        OverdueTitle = "Overdue 15 to 29 days (" + OverdueContractDetailsList.Count().ToString() + ")";
                    }
                    else if (overdueDays == 1)
                    {
                        OverdueTitle = "Overdue 1 to 14 days (" + OverdueContractDetailsList.Count().ToString() + ")";
                    }
                    else if (isExtension)
                    {
                        OverdueTitle = "Extensions (" + OverdueContractDetailsList.Count().ToString() + ")";
                    }

                }
            }
        }
        /// <summary>
        /// Maps a mobilisation overview tile to its overdue band (30, 15 or 1 days) or to
        /// extensions. Other tile values do nothing apart from toggling the loading flag.
        /// </summary>
        private async void GetContractOverdueDetails(MobilisationOverview overdueMessage)
        {
            // The flag is also set and cleared inside GetContractOverdueDetailsByPoolId. This
            // outer finally makes sure it ends as false once the switch completes.
            IsContractOverdueDetailsLoading = true;
            try
            {
                switch (overdueMessage)
                {
                    case MobilisationOverview.TotalOverDue30:
                        await GetContractOverdueDetailsByPoolId(30);
                        break;
                    case MobilisationOverview.TotalOverDue15:
                        await GetContractOverdueDetailsByPoolId(15);
                        break;
                    case MobilisationOverview.TotalOverDue1:
                        await GetContractOverdueDetailsByPoolId(1);
                        break;
                    case MobilisationOverview.Extensions:
                        // Extensions are selected by the flag, and 0 days is passed so that none
                        // of the numbered title branches match.
                        bool isExtension = true;
                        await GetContractOverdueDetailsByPoolId(0, isExtension);
                        break;

                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsContractOverdueDetailsLoading = false;
            }

        }
        /// <summary>
        /// Opens the crew schedule activity view filtered to contacted crew in the current planning
        /// pool, marked as not coming from mobilisation.
        /// </summary>
        private void NavigateToCrewScheduleContactView()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "ContactStatus", EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.MobilisationOverview.TotalContacted},
                    { "PlanningCell", this.PlanningPool.Identifier},
                    { "IsNavigationFromMobilisation",false},

                };
            VMService.ModuleNavigationService.MobilisationOverview.MobilisationOverviewNavigationCrewScheduleActivityView(parameters);
        }

        /// <summary>
        /// Opens the crew appraisal review view for the current selection. Either id may be null,
        /// as long as one of them is set.
        /// </summary>
        private void AppraisalReview()
        {
            if (!string.IsNullOrWhiteSpace(_selectedPlanningCellId) || !string.IsNullOrWhiteSpace(_selectedCMPCellId))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "PlanningCellId", _selectedPlanningCellId},
                    { "CmpCellId", _selectedCMPCellId},

                };
                VMService.ModuleNavigationService.Crew.CrewAppraisalReviewView(NavigationContext, parameters);
            }
        }

        #endregion



        #region Private Methods
        /// <summary>
        /// Loads the travel target cost summary for the selected cell and drives its busy flag.
        /// </summary>
        private async Task FetchTravelTargetCostSummaryAsync(System.Threading.CancellationToken token)
        {
            // The previous summary is dropped first, so with no cell selected the panel shows
            // nothing rather than stale data.
            if (VesselTravelTargetCostSummary != null)
            {
                VesselTravelTargetCostSummary = null;
            }

            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.TravelTargetCostSummaryIsBusy = true;
                }

                try
                {
                    // If this call is cancelled, the summary stays null because it was cleared
                    // above.
                    VesselTravelTargetCostSummary = await VMService.DataService.CrewingDataserviceAPI.GetTravelTargetCostSummaryByPool(new CrewTravelTargetCostSummaryRequest() { PlanningCellId= _selectedPlanningCellId, CmpCellId = _selectedCMPCellId }, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.TravelTargetCostSummaryIsBusy = false;
                    }

                }
            }
        }
        /// <summary>
        /// Loads the disembark summary for the selected cell in the same way as the cost summary.
        /// The old value is cleared first and the busy flag is toggled around the call.
        /// </summary>
        private async Task FetchDisembarkSummaryDetails(System.Threading.CancellationToken token)
        {
            if (DisembarkSummary != null)
            {
                DisembarkSummary = null;
            }

            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.DisembarkSummaryIsBusy = true;
                }

                try
                {
                    DisembarkSummary = await VMService.DataService.CrewingDataserviceAPI.GetCrewDisembarkSummaryByPoolId(new DisembarkSummaryRequest() { PlanningCellId = _selectedPlanningCellId, CmpCellId = _selectedCMPCellId }, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.DisembarkSummaryIsBusy = false;
                    }

                }
            }
        }

        /// <summary>
        /// Loads the checklist summary counts for the planning manager dashboard.
        /// </summary>
        private async Task FetchChecklistSummaryAsync(System.Threading.CancellationToken token)
        {
            // Unlike the cost and disembark summaries, the existing CrewChecklistSummary is not
            // cleared. With no selection or on cancellation, the previous summary remains.
            if (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId))
            {
                if (PlanningManagerBusyStatus != null)
                {
                    PlanningManagerBusyStatus.ChecklistIsBusy = true;
                }

                try
                {
                    CrewChecklistSummary = await VMService.DataService.CrewingDataserviceAPI.GetCrewChecklistSummary(new Contracts.Custom.Crew.CrewChecklistSummaryRequest() { CplId = _selectedPlanningCellId, DashboardType = ChecklistSummaryDashboardType.PlanningManager, CMPCellId = _selectedCMPCellId }, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    if (PlanningManagerBusyStatus != null)
                    {
                        PlanningManagerBusyStatus.ChecklistIsBusy = false;
                    }

                }
            }
        }

        /// <summary>
        /// Fills the checklist callout with rows for one summary type. It shows a zero count while
        /// loading and the real count afterwards.
        /// </summary>
        private async void ShowChecklistSummaryDetails(ChecklistSummaryType summaryType)
        {
            CleanupCrewChecklistSummaryDetails();
            // Any type not listed gives an empty header, so only the count is shown.
            string header = summaryType == ChecklistSummaryType.MissingChecklist ? "Missing Checklist" : summaryType == ChecklistSummaryType.ActiveChecklist ? "Active Checklist"
                : summaryType == ChecklistSummaryType.SignedOffChecklist ? "Signed Off Checklist" : summaryType == ChecklistSummaryType.Rejected ? "Rejected Checklist" : string.Empty;
            // This placeholder has no space before the parenthesis. The final header set below
            // includes one, so "Active Checklist(0)" becomes, for example, "Active Checklist (5)".
            ChecklistSummaryCallOutHeader = string.Format(header + "({0})", 0);
            // Uses the planning pool id, or null when no pool is set, so a CMP-only selection is
            // filtered by CMP cell alone.
            string cplid = PlanningPool != null && !string.IsNullOrWhiteSpace(PlanningPool.Identifier) ? this.PlanningPool.Identifier : null;
            List<CrewChecklistSummaryDetail> summaryDetails = null;
            // Replacing the current token means this callout and any later read through
            // GetCurrentCancellationToken share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            IsChecklistSummaryDetailsLoading = true;

            try
            {
                // Rows are gathered through the paged helper with a page size of 1000. Each page
                // request wraps the same checklist filter, and all use this callout's token.
                summaryDetails = await EvraTo.Framework.Common.Module.Model.SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewChecklistSummaryDetail>(
                      1000,
                      (pagedRequest) =>
                      VMService.DataService.CrewingDataserviceAPI.GetCrewChecklistSummaryDetails(new Common.Model.Common.CorePagedRequest<CrewChecklistSummaryRequest>(pagedRequest, new CrewChecklistSummaryRequest { ChecklistType = summaryType, CplId = cplid, DashboardType = ChecklistSummaryDashboardType.PlanningManager, CMPCellId = _selectedCMPCellId }),
                          token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsChecklistSummaryDetailsLoading = false;
            }
            // The property is reassigned only when rows arrived. Otherwise the count below reads
            // whatever CleanupCrewChecklistSummaryDetails left there.
            if (summaryDetails != null && summaryDetails.Any())
            {
                CrewChecklistSummaryDetails = summaryDetails.Select(x => new CrewChecklistSummaryDetailViewModel(x, NavigationContext)).ToList();
            }

            var recordsCount = CrewChecklistSummaryDetails != null ? CrewChecklistSummaryDetails.Count : 0;
            ChecklistSummaryCallOutHeader = string.Format(header + " ({0})", recordsCount);

        }

        /// <summary>
        /// Fills the callout with onboard crew who have missing checklists in the selected pool,
        /// then updates the header count.
        /// </summary>
        private async void ShowChecklistSummaryOnboardMissingChecklistDetails()
        {
            CleanUpOnboardMissingChecklistDetails();
            ChecklistSummaryCallOutHeader = "Onboard Missing(0)";
            string cplid = PlanningPool != null && !string.IsNullOrWhiteSpace(PlanningPool.Identifier) ? this.PlanningPool.Identifier : null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<OnBoardMissingChecklistDetail> result = null;

            IsChecklistSummaryDetailsLoading = true;
            try
            {

                // The pool type is sent as the integer value of CPLType.CrewPlanning. Both the
                // planning pool id and the CMP cell id are passed as filters.
                result = await VMService.DataService.SSCrewingAPI.GetOnBoardMissingChecklistDetailsByPoolId(new OnBoardMissingChecklistDetailRequest
                {
                    CrewPoolId = cplid,
                    CPLType = (int)CPLType.CrewPlanning,
                    CrewPoolIdCMP = _selectedCMPCellId
                },
                    token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsChecklistSummaryDetailsLoading = false;
            }
            // With no rows, the list is left as the cleanup call left it, and the header count is
            // taken from that.
            if (result != null && result.Any())
            {
                OnboardMissingChecklistDetails = result.Select(x => new OnBoardMissingChecklistDetailViewModel(x, NavigationContext)).ToList();
            }

            var recordsCount = OnboardMissingChecklistDetails != null ? OnboardMissingChecklistDetails.Count : 0;
            ChecklistSummaryCallOutHeader = string.Format("Onboard Missing ({0})", recordsCount);
        }

        /// <summary>
        /// Fills the shared checklist callout header and the appraisal list with crew who have
        /// missing appraisals of the given type.
        /// </summary>
        private async void ShowAppraisalMissingDetails(CrewAppraisalMissingType summaryType)
        {
            CleanupCrewAppraisalMissingDetails();
            // For the total-service type, the header also embeds the not-submitted count. For
            // example, a count of 4 and 7 rows gives "Total Crew Service (4), Not Submitted (7)".
            string header = summaryType == CrewAppraisalMissingType.SigningOff ? "Signing Off "
                : summaryType == CrewAppraisalMissingType.SignedOff ? "Signed Off "
                : summaryType == CrewAppraisalMissingType.TotalCrewWithService ? "Total Crew Service (" + CrewAppraisalsCount.NotSubmitted.ToString() + "), Not Submitted "
                : string.Empty;
            ChecklistSummaryCallOutHeader = string.Format(header + "({0})", 0);

            List<CrewAppraisalMissingDetail> summaryDetails = null;
            // A new current token replaces any earlier one, in the same way as the checklist
            // callouts.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CrewAppraisalMissingDetailsRequest request = new CrewAppraisalMissingDetailsRequest();
            request.AppraisalType = summaryType;
            request.CplId = _selectedPlanningCellId;
            request.CmpCellId = _selectedCMPCellId;

            IsAppraisalMissingDetailsLoading = true;

            try
            {
                summaryDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalMissingDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsAppraisalMissingDetailsLoading = false;
            }

            // Rows are wrapped only when some arrived, so the count below reflects the cleanup
            // state when the list is empty.
            if (summaryDetails != null && summaryDetails.Any())
            {
                CrewAppraisalMissingDetail = summaryDetails.Select(x => new CrewAppraisalMissingDetailViewModel(x, NavigationContext)).ToList();
            }

            var recordsCount = CrewAppraisalMissingDetail != null ? CrewAppraisalMissingDetail.Count : 0;
            ChecklistSummaryCallOutHeader = string.Format(header + "({0})", recordsCount);

        }
       
        /// <summary>
        /// Fills the training needs callout with crew training needs for the chosen CBA type. The
        /// header uses the enum's description text.
        /// </summary>
        private async void ShowTrainingNeedsDetails(TrainingNeedsType summaryType)
        {
            CleanupCrewAppraisalMissingDetails();
            string header = summaryType == TrainingNeedsType.CrewCBA ? EnumsHelper.GetDescription(TrainingNeedsType.CrewCBA) :
                            summaryType == TrainingNeedsType.ManningOfficeCBA ? EnumsHelper.GetDescription(TrainingNeedsType.ManningOfficeCBA) :
                            summaryType == TrainingNeedsType.Both ? EnumsHelper.GetDescription(TrainingNeedsType.Both)
                : string.Empty;
            // The header starts at zero and is rewritten with the row count after loading, for
            // example "<description> (3)".
            TrainingNeedsCallOutHeader = string.Format(header + " ({0})", 0);

            List<CrewMOTrainingNeedsDetails> summaryDetails = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CrewDashboardTrainingNeedsRequest request = new CrewDashboardTrainingNeedsRequest();
            // The request carries the type's key value from EnumsHelper converted to an int,
            // rather than the enum itself.
            request.DetailType = Convert.ToInt32(EnumsHelper.GetKeyValue(summaryType));
            request.PlanningCellId = _selectedPlanningCellId;
            request.CmpCellId = _selectedCMPCellId;

            IsTrainingNeedsDetailsLoading = true;

            try
            {
                summaryDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewMOTrainingNeedsDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsTrainingNeedsDetailsLoading = false;
            }

            // As with the other callouts, the list and count change only when rows come back.
            if (summaryDetails != null && summaryDetails.Any())
            {
                CrewTrainingNeedsDetail = summaryDetails.Select(x => new CrewMOTrainingNeedsDetailsViewModel(x, NavigationContext)).ToList();
            }

            var recordsCount = CrewTrainingNeedsDetail != null ? CrewTrainingNeedsDetail.Count : 0;
            TrainingNeedsCallOutHeader = string.Format(header + " ({0})", recordsCount);

        }



        #endregion
    }
}
