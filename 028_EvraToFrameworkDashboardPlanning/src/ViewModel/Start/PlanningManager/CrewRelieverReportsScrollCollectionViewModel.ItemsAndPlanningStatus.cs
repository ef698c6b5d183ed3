/*
 * Loads reliever planning rows into the scroll collection, refreshes single rows after a crew
 * change transfer, fetches vessel planning configuration for the loaded rows, and builds the
 * planning-status context menu. GetItems fetches one large page from the crewing data service and
 * wraps each result in a row view model. OnCrewChangeTransferCompletedAsync reuses the current
 * search settings to refetch only the given berths, then swaps matching rows in place by BerthId.
 * Opening the menu on the planning-status column for a suitable selected row lists the statuses it
 * may move to, each bound to ChangeStatusAsync; any other case builds the general crew actions.
 * Service calls are bracketed by AddIsBusy/RemoveIsBusy, and a cancelled call yields no data
 * rather than an exception.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Refetches the rows for the given berths after a transfer and replaces the matching rows
        /// already in the collection.
        /// </summary>
        private async Task OnCrewChangeTransferCompletedAsync(List<string> berthIds)
        {
            // Swaps the collection's current cancellation token for a fresh one before the
            // refresh; the new token is what each page request below carries.
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = this.CreateCurrentCancelationToken();

            CrewPoolPlanningRequest searchRequest = new CrewPoolPlanningRequest();

            // Copies the search window from the last search, or 60 and no future rotation when no
            // search has run, so only the berth filter differs from the search behind the rows
            // already shown.
            searchRequest.PlannedInDays = this._searchRequest == null ? 60 : this._searchRequest.PlannedInDays;
            searchRequest.FutureRotation = this._searchRequest == null ? false : this._searchRequest.FutureRotation;
            searchRequest.BerthIds = berthIds;

            // Stays null if the request is cancelled, which skips the update below.
            List<CrewPoolPlanningResult> refreshedData = null;

            this.AddIsBusy();

            try
            {
                // Requests pages of 1200 through the shared paging helper; the delegate wraps each
                // page request together with the same search request and token.
                refreshedData = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewPoolPlanningResult>(1200, (pageRequest) =>
                                                                                                   VMService.DataService.CrewingDataserviceAPI.GetRelieverByPoolId(new CorePagedRequest<CrewPoolPlanningRequest>(pageRequest, searchRequest), token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                // RemoveIsBusy runs in finally so every AddIsBusy is matched even when the call
                // throws.
                this.RemoveIsBusy();
            }

            // Verify that  service returns result and some items are present in the list
            if (refreshedData != null && refreshedData.Any() && this.Any())
            {
                // Only berths already in the collection are updated; new rows are never added. For
                // example, refetching berths A and B when only A is listed replaces A's row and
                // drops B's result.
                foreach (var item in refreshedData)
                {
                    // Matches by BerthId; if several rows share a berth, only the first is
                    // replaced.
                    CrewPoolPlanningResultViewModel itemToUpdate = this.FirstOrDefault(x => x.BerthId == item.BerthId);

                    if (itemToUpdate != null)
                    {
                        int index = this.IndexOf(itemToUpdate);

                        if (index >= 0)
                        {
                            // A new view model replaces the old row rather than updating it, and
                            // the old row's SerialNumber is carried over so the row keeps its
                            // serial number.
                            CrewPoolPlanningResultViewModel updatedCrewDetails = new CrewPoolPlanningResultViewModel(item, NavigationContext, false) { SerialNumber = itemToUpdate.SerialNumber };
                            this[index] = updatedCrewDetails;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills _vesselConfigDetails for the given vessels; a null or empty list returns without a
        /// call, and a cancelled call also leaves the field as it was.
        /// </summary>
        private async Task GetVesselConfigurationDetails(List<string> vesselIds, CancellationToken token)
        {
            if (vesselIds == null || !vesselIds.Any())
            {
                return;
            }

            this.AddIsBusy();

            try
            {

                this._vesselConfigDetails = await this.VMService.DataService.CrewAPI.GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest { VesselIds = vesselIds }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        public void GetVesselPlanningConfiguration()
        {
            if (this.Items != null && this.Items != null)
            {
                // Collects the distinct non-blank OnBoardVesselId values of the loaded rows, e.g.
                // rows on V1, V1 and a blank vessel give [V1]. This method returns without waiting
                // for the task, so _vesselConfigDetails is filled later.
                Task vesselConfigurationTask = GetVesselConfigurationDetails(this.Items.Where(x => !string.IsNullOrWhiteSpace(x.OnBoardVesselId)).Select(x => x.OnBoardVesselId).Distinct().ToList(), this.GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Overrides the paging base to load reliever rows for _searchRequest. TotalResultCount is
        /// set only when the page has rows; a null, empty or cancelled response returns
        /// EmptyResult().
        /// </summary>
        protected override async Task<ScrollResult<List<CrewPoolPlanningResultViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Always load the max pagesize.
            request.PageSize = 1200;

            // Remains null when the request is cancelled, so the empty result is returned.
            PagedResponse<List<CrewPoolPlanningResult>> result = null;

            this.AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetRelieverByPoolId(new CorePagedRequest<CrewPoolPlanningRequest>(request, this._searchRequest), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                this.TotalResultCount = result.TotalRecords;
                List<CrewPoolPlanningResultViewModel> relieverReportsList = new List<CrewPoolPlanningResultViewModel>();
                // Each service row becomes a row view model sharing this collection's
                // NavigationContext, built with the same arguments as in the transfer refresh so
                // both paths produce alike rows.
                relieverReportsList.AddRange(result.Result.Select(x => new CrewPoolPlanningResultViewModel(x, NavigationContext, false)));

                return new ScrollResult<List<CrewPoolPlanningResultViewModel>>(relieverReportsList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<CrewPoolPlanningResultViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Re-raises CanExecuteChanged on each crew action command that has been created, so bound
        /// controls re-query it after the selection changes; commands still null are skipped. The
        /// base handler runs last.
        /// </summary>
        public override void SelectedItemsChanged(ObservableCollection<CrewPoolPlanningResultViewModel> selectedItems)
        {
            if (this._recruitmentRequestCommand != null)
            {
                this._recruitmentRequestCommand.RaiseCanExecuteChanged();
            }

            if (this._approveNANCommand != null)
            {
                this._approveNANCommand.RaiseCanExecuteChanged();
            }

            if (this._planRelieverCommand != null)
            {
                this._planRelieverCommand.RaiseCanExecuteChanged();
            }

            if (this._planFromWorkingListCommand != null)
            {
                this._planFromWorkingListCommand.RaiseCanExecuteChanged();
            }

            if (this._planFromPrevOnboardCommand != null)
            {
                this._planFromPrevOnboardCommand.RaiseCanExecuteChanged();
            }

            if (this._promoteOrTransferCommand != null)
            {
                this._promoteOrTransferCommand.RaiseCanExecuteChanged();
            }

            if (this._crewChangeCommand != null)
            {
                this._crewChangeCommand.RaiseCanExecuteChanged();
            }

            base.SelectedItemsChanged(selectedItems);
        }
        public CrewContextMenuType? CurrentSate { get; set; }
        /// <summary>
        /// Rebuilds the menu on every open: existing items are cleared, then status actions are
        /// built only for a selected row that is not an overlap or TBA record, has a planning
        /// status, and was opened on the PlanningStatus column; otherwise the general crew actions
        /// are built.
        /// </summary>
        public void OnContextMenuOpen(CrewContextMenuType? columnType)
        {
            if (this.CrewActionContextMenu != null && this.CrewActionContextMenu.Any())
            {
                this.CrewActionContextMenu.Reset();
            }

            CrewPoolPlanningResultViewModel selectedItem = this.GetValidSelectedItem();

            if (selectedItem != null && !selectedItem.IsOverLapRecord && !selectedItem.IsTBARecord && !String.IsNullOrEmpty(selectedItem.ReliverPlanningStatus) && columnType == CrewContextMenuType.PlanningStatus)
            {
                this.CreateUpdateCrewPlanningStatusUpdateActions(selectedItem);
            }
            else
            {
                this.CreateCrewActions();
            }
        }
        /// <summary>
        /// Builds one menu item per status the selected row may move to, keeping each action in
        /// _updatePlanningStatusCommands alongside its menu item. Expired berths use the reduced
        /// list from GetExpiredBerthPlanningStatus. An unrecognised status id or a null list adds
        /// nothing to the menu.
        /// </summary>
        private void CreateUpdateCrewPlanningStatusUpdateActions(CrewPoolPlanningResultViewModel selectedItem)
        {
            this._updatePlanningStatusMenuItems = new List<MenuItem>();

            this._updatePlanningStatusCommands = new List<Action>();

            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.ReliverPlanningStatus) && EnumsHelper.HasValidEnumById<CrewPlanningStatus>(selectedItem.ReliverPlanningStatus))
            {
                CrewPlanningStatus currentStatus = EnumsHelper.GetEnumById<CrewPlanningStatus>(selectedItem.ReliverPlanningStatus);

                List<CrewPlanningStatus> applicablePlanningStatusList = !selectedItem.IsBerthExpired ? this.GetApplicablePlanningStatusForUpdate(currentStatus)
                                                                                                     : this.GetExpiredBerthPlanningStatus(currentStatus);

                if (applicablePlanningStatusList != null && applicablePlanningStatusList.Any())
                {
                    foreach (CrewPlanningStatus item in applicablePlanningStatusList)
                    {
                        // Each action starts ChangeStatusAsync without awaiting it; the foreach
                        // variable is captured per iteration, so each action carries its own
                        // target status.
                        Action statusChangeAction = () => { Task _ = this.ChangeStatusAsync(selectedItem, item); };

                        this._updatePlanningStatusCommands.Add(statusChangeAction);

                        // Moving from ReadyForReview back to Proposed is labelled "Re-Proposed";
                        // every other label is the enum name.
                        MenuItem updatePlanningStatus = new MenuItem
                        {
                            Command = new RelayCommand(statusChangeAction),
                            Label = (currentStatus == CrewPlanningStatus.ReadyForReview && item == CrewPlanningStatus.Proposed) ? "Re-" + item.ToString() : item.ToString(),
                            Icon = this.GetPlanningStatusIcon(item),
                            ControlId = "CrewPlanningStatusUpdate"
                        };

                        this._updatePlanningStatusMenuItems.Add(updatePlanningStatus);
                    }

                    this.CrewActionContextMenu.AddRange(this._updatePlanningStatusMenuItems);
                }
            }
        }
        /// <summary>
        /// For an expired berth Cancelled is always offered; Released is added for Approved or
        /// Ready, Rejected for Proposed or ReadyForReview. For example Approved gives [Cancelled,
        /// Released], while Planned gives only [Cancelled].
        /// </summary>
        private List<CrewPlanningStatus> GetExpiredBerthPlanningStatus(CrewPlanningStatus planningStatus)
        {
            List<CrewPlanningStatus> statusList = new List<CrewPlanningStatus>();

            statusList.Add(CrewPlanningStatus.Cancelled);

            if (planningStatus == CrewPlanningStatus.Approved || planningStatus == CrewPlanningStatus.Ready)
                statusList.Add(CrewPlanningStatus.Released);

            if (planningStatus == CrewPlanningStatus.Proposed || planningStatus == CrewPlanningStatus.ReadyForReview)
                statusList.Add(CrewPlanningStatus.Rejected);

            return statusList;
        }

        /// <summary>
        /// Maps a status to its icon resource key; a status without a case returns null.
        /// </summary>
        private string GetPlanningStatusIcon(CrewPlanningStatus planningStatus)
        {
            switch (planningStatus)
            {
                case CrewPlanningStatus.Planned:
                    return "PlannedStatusIcon";
                case CrewPlanningStatus.Proposed:
                    return "ProposedStatusIcon";
                case CrewPlanningStatus.Approved:
                    return "ApprovedStatusIcon";
                case CrewPlanningStatus.Ready:
                    return "ReadyStatusIcon";
                case CrewPlanningStatus.Released:
                    return "ReleasedStatusIcon";
                case CrewPlanningStatus.Rejected:
                    return "RejectedStatusIcon";
                case CrewPlanningStatus.Confirmed:
                    return PlanningManagerIcons.ConfirmedStatusIcon;
                case CrewPlanningStatus.Cancelled:
                    return "CancelledStatusIcon";
                case CrewPlanningStatus.PlanProposed:
                    return "PlanProposedStatusIcon";
                case CrewPlanningStatus.PlanProposedAccepted:
                    return PlanningManagerIcons.PlanProposedAcceptedStatusIcon;
                case CrewPlanningStatus.ReadyForReview:
                    return PlanningManagerIcons.ReadyForReviewStatusIcon;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Lists the statuses a non-expired row may move to; no list contains the status it starts
        /// from. Released, Rejected, Confirmed, Cancelled, PlanProposedAccepted and any other value
        /// fall to default and return null, so no status items are built.
        /// </summary>
        private List<CrewPlanningStatus> GetApplicablePlanningStatusForUpdate(CrewPlanningStatus planningStatus)
        {
            switch (planningStatus)
            {
                case CrewPlanningStatus.Planned:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Approved, CrewPlanningStatus.PlanProposed, CrewPlanningStatus.Proposed, CrewPlanningStatus.Cancelled };

                case CrewPlanningStatus.Proposed:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Planned, CrewPlanningStatus.PlanProposed, CrewPlanningStatus.Approved, CrewPlanningStatus.Ready, CrewPlanningStatus.Rejected};

                case CrewPlanningStatus.Approved:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Ready, CrewPlanningStatus.Released };

                case CrewPlanningStatus.Ready:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Approved, CrewPlanningStatus.Released };

                case CrewPlanningStatus.PlanProposed:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Approved, CrewPlanningStatus.Planned, CrewPlanningStatus.Proposed, CrewPlanningStatus.Cancelled };

                case CrewPlanningStatus.ReadyForReview:
                    return new List<CrewPlanningStatus>() { CrewPlanningStatus.Planned, CrewPlanningStatus.Proposed, CrewPlanningStatus.PlanProposed, CrewPlanningStatus.Approved, CrewPlanningStatus.Ready, CrewPlanningStatus.Rejected };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies the row's reliever, berth, contract and rank fields into _serviceDetailsToSave
        /// with the new status id, then awaits the access and compatibility check. A null row does
        /// nothing.
        /// </summary>
        private async Task ChangeStatusAsync(CrewPoolPlanningResultViewModel serviceDetailsToUpdate, CrewPlanningStatus newCrewPlanningStatus)
        {
            if (serviceDetailsToUpdate != null)
            {
                // The field is replaced before the planning check below, so it holds the new
                // status even when the change is then stopped by the alert.
                this._serviceDetailsToSave = new CrewListDetail();
                this._serviceDetailsToSave.CrewId = serviceDetailsToUpdate.RelieverCrewId;
                this._serviceDetailsToSave.CrewServiceId = serviceDetailsToUpdate.ReliverServiceId;
                this._serviceDetailsToSave.CrewSignOn = serviceDetailsToUpdate.PlanToJoin;
                this._serviceDetailsToSave.CrewDueRelief = serviceDetailsToUpdate.RelieverEndDate;
                this._serviceDetailsToSave.SvlId = serviceDetailsToUpdate.BerthId;
                this._serviceDetailsToSave.ContractDays = serviceDetailsToUpdate.ContractLength;
                this._serviceDetailsToSave.ContractLengthUnits = serviceDetailsToUpdate.ContractUnit;
                this._serviceDetailsToSave.PlanningStatusId = EnumsHelper.GetKeyValue(newCrewPlanningStatus);
                this._serviceDetailsToSave.RankId = serviceDetailsToUpdate.BudgetedRankId;

                List<string> excludePlanningStatusListForIsPlanningApplicable = new List<string>() {
                                                                                            EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled),
                                                                                            EnumsHelper.GetKeyValue(CrewPlanningStatus.PlanProposedAccepted)
                                                                                         };

                // A crew member whose active status blocks planning is stopped with an alert,
                // unless the new status is Cancelled or PlanProposedAccepted.
                if (!serviceDetailsToUpdate.IsPlanningApplicable && !excludePlanningStatusListForIsPlanningApplicable.Contains(EnumsHelper.GetKeyValue(newCrewPlanningStatus)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n" +
                    "(e.g.Vacation, Applicant.etc.)");
                    // Returns before the access and compatibility check, so nothing further
                    // happens for this change.
                    return;
                }

                await this.CheckUserPlanningAccessAndCrewCompatibilityAsync(serviceDetailsToUpdate);
            }
        }
    }
}
