/*
 * Loads and summarises the planning dashboard's fleet, contract and travel figures for the
 * selected planning or CMP cell. GetPlanningFleetDetailsAsync starts twelve loaders at once,
 * including the vessel summary and critical/rejected berth counts here. Once they all finish, it
 * builds the vessel and year pickers from the loaded vessel list. GetVesselDetails totals
 * per-vessel counts into contract, percentage and summary properties, and sets them to zero when
 * the list is empty. Travel detail drill-downs are cached per count type and fetched only on a
 * miss, while critical/rejected berth drill-downs are fetched again each time.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.Crew.Enums;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;

    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region Private Methods

        /// <summary>
        /// Fetches the per-vessel planning summary, then derives the contract counts, overdue
        /// percentages and summary totals from it. When both cell ids are blank, no request is made
        /// and the derivation runs on whatever VesselPlanningSummaryList already holds. A cancelled
        /// request also leaves the previous list in place.
        /// </summary>
        private async Task GetVesselDetails(CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(this._selectedCMPCellId)
                || !String.IsNullOrWhiteSpace(this._selectedPlanningCellId))
            {
                // The tab busy count and both panel flags are raised here and cleared in finally,
                // so a cancelled or failing call does not leave the panels showing as busy.
                this.AddIsBusy();
                if (this.PlanningManagerBusyStatus != null)
                {
                    this.PlanningManagerBusyStatus.ContractsIsBusy = true;
                    this.PlanningManagerBusyStatus.VesselPlanningSummaryIsBusy = true;
                }

                try
                {
                    this.VesselPlanningSummaryList = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningSummaryForVessel(
                                                                this._selectedPlanningCellId,
                                                                this._selectedCMPCellId,
                                                                token);
                }
                catch (OperationCanceledException)
                {
                    //Request cancelled
                }
                finally
                {
                    this.RemoveIsBusy();
                    if (this.PlanningManagerBusyStatus != null)
                    {
                        this.PlanningManagerBusyStatus.VesselPlanningSummaryIsBusy = false;
                        this.PlanningManagerBusyStatus.ContractsIsBusy = false;
                    }
                }
            }

            // The previous fleet collection is cleaned up before a new one is built; when the list
            // is null or empty, no replacement is created here.
            if (this.PlanningFleetCollectionViewModel != null)
            {
                this.PlanningFleetCollectionViewModel.Cleanup();
            }
            // With a null or empty list, the contract counts and percentages are reset to zero.
            // SummaryDetails below still resets its own totals to zero.
            if (this.VesselPlanningSummaryList != null
                && this.VesselPlanningSummaryList.Any())
            {
                // The grouping filter is VesselType when the vessel type tab is selected,
                // otherwise Client when the client tab is selected, otherwise None.
                this.PlanningFleetCollectionViewModel = new PlanningFleetCollectionViewModel(
                                                                this.VesselPlanningSummaryList,
                                                                this.IsVesselTypeTabSelected ? VesselSummaryFilter.VesselType :
                                                                this.IsClientTabSelected ? VesselSummaryFilter.Client : VesselSummaryFilter.None,
                                                                this.PlanningPool.Identifier,
                                                                this._selectedCMPCellId,
                                                                this.NavigationContext);


                this.ContractCriticalOverdueCount = this.VesselPlanningSummaryList.Sum(x => x.CriticalOverdueContractsCount);
                this.ContractWarningOverdueCount = this.VesselPlanningSummaryList.Sum(x => x.WarningOverdueContractsCount);
                this.ContractOneDayOverdueCount = this.VesselPlanningSummaryList.Sum(x => x.RecentOverdueContractsCount);
                this.ContractExtensionCount = this.VesselPlanningSummaryList.Sum(x => x.ContractExtensionCount);
                // The total onboard crew is the shared denominator for all three overdue
                // percentages.
                int totalOnboardCrewCount = this.VesselPlanningSummaryList.Sum(x => x.OnboardCrewCount);
                if (totalOnboardCrewCount > 0)
                {
                    // Example: 3 critical overdue contracts across 40 onboard crew gives 3 / 40 *
                    // 100 = 7.5, stored as 7.50. Converting to decimal keeps the fraction that
                    // integer division would drop, and Math.Round rounds exact midpoints to the
                    // even digit.
                    this.CriticalOverduePercentage = Math.Round((Convert.ToDecimal(this.ContractCriticalOverdueCount) / totalOnboardCrewCount) * 100, 2);
                    this.WarningOverduePercentage = Math.Round((Convert.ToDecimal(this.ContractWarningOverdueCount) / totalOnboardCrewCount) * 100, 2);
                    this.OneDayOverduePercentage = Math.Round((Convert.ToDecimal(this.ContractOneDayOverdueCount) / totalOnboardCrewCount) * 100, 2);
                }
                else
                {
                    // With zero onboard crew the division would fail, so all three percentages are
                    // set to zero instead.
                    this.CriticalOverduePercentage = 0;
                    this.WarningOverduePercentage = 0;
                    this.OneDayOverduePercentage = 0;
                }
            }
            else
            {
                this.ContractCriticalOverdueCount = 0;
                this.ContractWarningOverdueCount = 0;
                this.ContractOneDayOverdueCount = 0;
                this.ContractExtensionCount = 0;
                this.CriticalOverduePercentage = 0;
                this.WarningOverduePercentage = 0;
                this.OneDayOverduePercentage = 0;
            }
            // Runs on both branches, so the summary totals always follow the current list,
            // including when it is null.
            this.SummaryDetails(this.VesselPlanningSummaryList);

            // Set at the end even when the request was skipped or cancelled.
            this._isInitialload = true;
        }

        /// <summary>
        /// Sums each per-vessel count into its summary property. A null list is replaced with an
        /// empty one, so every sum comes out as zero rather than throwing.
        /// </summary>
        private void SummaryDetails(List<VesselPlanningSummary> _listVesselPlanningSummary)
        {
            if (_listVesselPlanningSummary == null)
                _listVesselPlanningSummary = new List<VesselPlanningSummary>();
            this.SummaryUnplannedBerth = _listVesselPlanningSummary.Sum(x => x.UnplannedBerthCount);
            this.SummaryNAN = _listVesselPlanningSummary.Sum(x => x.NANCount);
            this.SummaryCustomerApproval = _listVesselPlanningSummary.Sum(x => x.CustomerApprovalCount);
            this.SummaryRecruitment = _listVesselPlanningSummary.Sum(x => x.TotalNumberOfRequirementBerth);
            this.SummaryEscalatedCount = _listVesselPlanningSummary.Sum(x => x.CrewEscalatedCount);
            this.SummaryCrewForMobilisationCount = _listVesselPlanningSummary.Sum(x => x.CrewForMobilisationCount);
            this.SummaryCrewReleasedCount = _listVesselPlanningSummary.Sum(x => x.CrewReleasedCount);
            // Unlike the other totals, this one counts a separate list held by the view model
            // rather than the argument; a null or empty list gives 0.
            this.SummaryCrewTransferredToGenericPoolCount = this.CrewTransferredToGenericPoolList != null && this.CrewTransferredToGenericPoolList.Any() ? this.CrewTransferredToGenericPoolList.Count() : 0;
            this.SummaryPendingApprovalCount = _listVesselPlanningSummary.Sum(x => x.PendingApprovalCount);
            this.SummaryDisputeCount = _listVesselPlanningSummary.Sum(x => x.DisputeCount);
        }

        private void RefreshCrewBudgetGraph()
        {
        }

        /// <summary>
        /// Runs twelve loaders concurrently and waits for all of them, then fills the vessel and
        /// budget-year pickers. Nothing happens when both cell ids are blank.
        /// </summary>
        private async Task GetPlanningFleetDetailsAsync(CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(this._selectedCMPCellId)
                || !String.IsNullOrWhiteSpace(this._selectedPlanningCellId))
            {
                var cplid = this._selectedPlanningCellId;
                await Task.WhenAll(
                    this.GetVesselDetails(token),  //Summary data details
                    this.GetNANSummaryCount(token), //Summary DAta Details
                    this.GetCriticalAndRejectedBerthCounts(token), // Critical and rejection bypass
                    this.SetCrewAppraisalsCountAsync(token), //Get Appraisal count
                    this.SetDespesationCountAsync(token), //Get Crew Despesation count
                    this.FetchChecklistSummaryAsync(token), //Get Checklist summary - Crew at portal
                    this.FetchTravelTargetCostSummaryAsync(token), //Get Travel target cost
                    this.FetchDisembarkSummaryDetails(token),  //Get Disembark summary details
                    this.GetTrainingNeedsSummaryCount(token),   //Get Training needs summary details
                    this.SetCrewOnBoardChecksCount(token), //Get on board checks count
                    this.GetHobReportCount(token),
                    this.GetTravelSummaryCount(token)
                    );

                // The vessel list is read only after WhenAll completes, so GetVesselDetails has
                // finished and the picker matches the summary just loaded.
                if (this.VesselPlanningSummaryList != null && this.VesselPlanningSummaryList.Any())
                {
                    List<Lookup> vesselList = this.VesselPlanningSummaryList.Select(x => new Lookup()
                    {
                        Identifier = x.VesselId,
                        Description = x.VesselName
                    }).ToList();
                    // An entry with a null identifier at index 0 stands for all vessels and
                    // becomes the default selection.
                    vesselList.Insert(0, new Lookup() { Identifier = null, Description = "All Vessels" });
                    this.VesselCrewBudgetList = vesselList;
                    this.SelectedVessel = this.VesselCrewBudgetList.FirstOrDefault();
                }

                // Builds six years, newest first: starting from current year Y, the list is Y, Y-1
                // down to Y-5, and Y is selected. The post-decrement leaves _currentYear at Y-6
                // once the loop ends.
                this._currentYear = DateTime.Today.Year;
                List<int> levelListWithDefault = new List<int>();
                for (int i = 0; i <= 5; i++)
                {
                    levelListWithDefault.Add(this._currentYear--);
                }
                this.VesselCrewBudgetYearList = levelListWithDefault;
                this.SelectedYear = this.VesselCrewBudgetYearList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Fetches the critical and rejected berth counts for the selected planning and CMP cells.
        /// </summary>
        private async Task GetCriticalAndRejectedBerthCounts(CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(this._selectedPlanningCellId)
                || !String.IsNullOrWhiteSpace(this._selectedCMPCellId))
            {
                // The property is replaced with an empty response before the call. During loading,
                // and after a cancellation, bindings see an empty object rather than the earlier
                // counts.
                this.CrewCriticalAndRejectedCountSummary = new CrewCriticalAndRejectedCountResponse();

                this.AddIsBusy();
                try
                {
                    this.CrewCriticalAndRejectedCountSummary = await this.VMService.DataService.SSCrewingAPI.GetCrewCriticalAndRejectedBerthCount(new CrewCriticalAndRejectedCountRequest()
                    {
                        CmpId = this._selectedCMPCellId,
                        CplId = this._selectedPlanningCellId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //Request cancelled
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the NAN summary count. The NAN/rejection panel flag is raised inside try and
        /// always cleared in finally, together with the tab busy count.
        /// </summary>
        private async Task GetNANSummaryCount(CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(this._selectedCMPCellId)
                || !String.IsNullOrWhiteSpace(this._selectedPlanningCellId))
            {
                this.AddIsBusy();
                try
                {
                    if (this.PlanningManagerBusyStatus != null)
                    {
                        this.PlanningManagerBusyStatus.NANRejectionAndStatusIsBusy = true;
                    }
                    this.CrewNanSummaryCount = await this.VMService.DataService.SSCrewingAPI.GetCrewNanSummaryCountByPoolId(new NanSummaryCountRequest()
                    {
                        CmpCellId = this._selectedCMPCellId,
                        PlanningCellID = this._selectedPlanningCellId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //Request cancelled
                }
                finally
                {
                    if (this.PlanningManagerBusyStatus != null)
                    {
                        this.PlanningManagerBusyStatus.NANRejectionAndStatusIsBusy = false;
                    }
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Raises change notifications for the three day-filter flags so bound toggles show the new
        /// selection, then reloads the travel counts with the current token. As an async void
        /// method, any exception escaping the await goes to the synchronization context rather than
        /// to a caller.
        /// </summary>
        private async void OnSelectedTravelSummaryDaysFilterChanged()
        {
            this.RaisePropertyChanged(() => this.IsTravel30DaysSelected);
            this.RaisePropertyChanged(() => this.IsTravel60DaysSelected);
            this.RaisePropertyChanged(() => this.IsTravel90DaysSelected);
            await this.GetTravelSummaryCount(this.GetCurrentCancellationToken());
        }

        /// <summary>
        /// Async void entry point that forwards to ShowTravelCountSummaryAsync; whoever invokes it
        /// cannot await the load.
        /// </summary>
        private async void ShowTravelCountSummary(TravelSummaryCountType type)
        {
            await this.ShowTravelCountSummaryAsync(type);
        }
        /// <summary>
        /// Each planned-travel count type and its reimbursable twin share one label, followed by
        /// the number of rows now in TravelCountDetailList, or 0 when it is null. Example: 12 rows
        /// with AcceptedPlannedTravelReimbursable gives "Accepted (12)". Any other type sets the
        /// header to null.
        /// </summary>
        private void SetTravelSummaryHeader(TravelSummaryCountType type)
        {
            int count = this.TravelCountDetailList != null ? this.TravelCountDetailList.Count : 0;
            switch (type)
            {
                case TravelSummaryCountType.TotalPlannedTravel:
                case TravelSummaryCountType.TotalPlannedTravelReimbursable:
                    this.TravelSummaryHeader = String.Format("Total ({0})", count);
                    break;

                case TravelSummaryCountType.AcceptedPlannedTravel:
                case TravelSummaryCountType.AcceptedPlannedTravelReimbursable:
                    this.TravelSummaryHeader = String.Format("Accepted ({0})", count);
                    break;

                case TravelSummaryCountType.AwaitingAcceptancePlannedTravel:
                case TravelSummaryCountType.AwaitingAcceptancePlannedTravelReimbursable:
                    this.TravelSummaryHeader = String.Format("Awaiting Acceptance ({0})", count);
                    break;

                case TravelSummaryCountType.MissingPlannedTravelReimbursable:
                case TravelSummaryCountType.MissingPlannedTravel:
                    this.TravelSummaryHeader = String.Format("Missing ({0})", count);
                    break;

                default:
                    this.TravelSummaryHeader = null;
                    break;
            }
        }

        /// <summary>
        /// Clears the detail list and sets the header before loading, stores the chosen type in
        /// _travelSummarySelectedCountType, then loads the rows for that type.
        /// </summary>
        private async Task ShowTravelCountSummaryAsync(TravelSummaryCountType type)
        {
            this.ClearItemsTravelCountDetailList();
            this.SetTravelSummaryHeader(type);

            this._travelSummarySelectedCountType = type;
            // The end date is today plus the integer value of the selected travel-days filter, as
            // a day count. Its kind is Unspecified, so it carries neither a local nor a UTC
            // marker.
            DateTime toDate = DateTime.SpecifyKind(DateTime.Today.AddDays((Int32)this._currentTravelDaysSelected), DateTimeKind.Unspecified);

            if (!String.IsNullOrWhiteSpace(this._selectedCMPCellId)
                || !String.IsNullOrWhiteSpace(this._selectedPlanningCellId))
            {
                // While toggling between 30, 60 & 90 days check for the values in dictionary. If found there load it from there instead of API call.
                await this.GetTravelSummaryForPlanningDashboardAsync(toDate, type);
            }
        }

        /// <summary>
        /// Shows the travel detail rows for one count type. They come from
        /// TravelCountDetailDictionary when it holds a non-empty list for that type; otherwise they
        /// are fetched from the service.
        /// </summary>
        private async Task GetTravelSummaryForPlanningDashboardAsync(DateTime? toDate, TravelSummaryCountType type)
        {
            List<CrewPlanningDashboardTravelCountDetail> data = new List<CrewPlanningDashboardTravelCountDetail>();
            // On a miss, TryGetValue overwrites data with null, which the following null check
            // handles.
            if (this.TravelCountDetailDictionary != null
                   && this.TravelCountDetailDictionary.TryGetValue(type, out data)
                   && data != null
                   && data.Any())
            {
                this.TravelCountDetailList = data.Select(x => new CrewPlanningDashboardTravelCountDetailViewModel(x, this.NavigationContext)).ToList();
                this.SetTravelSummaryHeader(type);
            }
            else
            {
                // On a cache miss, the current cancellation token is released and a fresh one is
                // taken before calling the service.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.GetCurrentCancellationToken();
                data = new List<CrewPlanningDashboardTravelCountDetail>();

                try
                {
                    // The busy flag is cleared in finally, so it also goes off after a
                    // cancellation.
                    this.TravelCountDetailListIsBusy = true;

                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetTravelSummaryForPlanningDashboard(
                                                                    new CrewPlanningDashboardTravelRequest()
                                                                    {
                                                                        PlanningCellId = this._selectedPlanningCellId,
                                                                        CMPCellId = this._selectedCMPCellId,
                                                                        ToDate = toDate,
                                                                        CountType = type
                                                                    },
                                                                    token);
                }
                catch (OperationCanceledException)
                {
                    //Request cancelled
                }
                finally
                {
                    this.TravelCountDetailListIsBusy = false;
                }

                // Only non-empty results are stored. An empty, null or cancelled result adds
                // nothing to the dictionary and does not update the list or header here, so the
                // next request for that type calls the service again.
                if (data != null
                    && data.Any())
                {
                    if (this.TravelCountDetailDictionary == null)
                    {
                        this.TravelCountDetailDictionary = new Dictionary<TravelSummaryCountType, List<CrewPlanningDashboardTravelCountDetail>>();
                    }
                    this.TravelCountDetailList = data.Select(x => new CrewPlanningDashboardTravelCountDetailViewModel(x, this.NavigationContext)).ToList();
                    // The indexer replaces any existing entry for this type instead of throwing on
                    // a duplicate key.
                    this.TravelCountDetailDictionary[type] = data;
                    this.SetTravelSummaryHeader(type);
                }
            }
        }

        /// <summary>
        /// Loads the drill-down rows for one critical/rejected berth flag, always from the service,
        /// and titles the call-out with the flag's label and row count.
        /// CrticalAndRejectedBerthFilteredList must be non-null, since it is used without a check
        /// once the request starts.
        /// </summary>
        private async void FilterCriticalAndRejectedBerthDetails(FleetLandingCriticalAndRejectedBerthFlags type)
        {
            if (!String.IsNullOrWhiteSpace(this._selectedPlanningCellId)
                || !String.IsNullOrWhiteSpace(this._selectedCMPCellId))
            {
                if (this.CrticalAndRejectedBerthFilteredList != null
                 && this.CrticalAndRejectedBerthFilteredList.Any())
                {
                    // Old rows are cleared and the header is set to null, so the call-out does not
                    // show the previous flag's data while loading.
                    this.CrticalAndRejectedBerthFilteredList.Reset();
                }
                this.CrticalAndRejectedBerthCallOutHeader = null;
                // A fresh cancellation token is taken for this request after releasing the current
                // one.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.GetCurrentCancellationToken();

                List<CriticalRejectedPlanningDetail> data = new List<CriticalRejectedPlanningDetail>();

                try
                {
                    this.CrticalAndRejectedBerthFilteredList.AddIsBusy();

                    // The flag's integer value is sent as PlanningType.
                    data = await this.VMService.DataService.CrewingDataserviceAPI.GetCriticalRejectedPlanDetails(
                                                                    new Common.Model.Crew.GetCriticalRejectedPlanDetailsRequest()
                                                                    {
                                                                        CrewPoolId = this._selectedPlanningCellId,
                                                                        CmpCellId = this._selectedCMPCellId,
                                                                        PlanningType = (Int32)type
                                                                    },
                                                                    token);
                }
                catch (OperationCanceledException)
                {
                    //Request cancelled
                }
                finally
                {
                    this.CrticalAndRejectedBerthFilteredList.RemoveIsBusy();
                }

                // New rows are added after the reset, so a cancelled or empty result leaves the
                // list empty.
                if (data != null
                    && data.Any())
                {
                    this.CrticalAndRejectedBerthFilteredList.AddRange(data.Select(x => new CriticalRejectedPlanningDetailViewModel(x, this.NavigationContext)).ToList());
                }
                // The count is read after the rows are added. Example: 4 rows for NAN gives "NAN
                // (4)". RejectionBybass is labelled "Rejections", and a flag not listed here
                // leaves the header null.
                switch (type)
                {
                    case FleetLandingCriticalAndRejectedBerthFlags.NAN:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("NAN ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.CustomerApproval:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Customer Approval ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.UnplannedBerth:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Unplanned Berth ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.RejectionBybass:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Rejections ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.CustomerRejected:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Customer Rejections ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.Recruitment:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Recruitment ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;

                    case FleetLandingCriticalAndRejectedBerthFlags.Escalation:
                        this.CrticalAndRejectedBerthCallOutHeader = String.Format("Escalation ({0})", this.CrticalAndRejectedBerthFilteredList.Count);
                        break;
                }
            }
        }

        #endregion Private Methods
    }
}
