/*
 * Walks a planned reliever through a chain of dialogs and service calls up to saving its planning
 * status. It also checks whether a berth, crew member or slot is locked by the optimiser, and it
 * tears the view model down. The chain runs in this order:
 * ConfirmCancellationOfRecordsAfterApproval, then GetAddMobilisationCellDialog, then
 * CheckIfCrewExistsInEndorsedCandidates, then an optional notes dialog, then the rank-mismatch
 * prompt, and finally SaveCrewServiceDetail. Every step writes into the shared
 * _serviceDetailsToSave object. If that object is null when the endorsed-candidate check runs, the
 * chain stops there. Several later steps re-read the selection through GetValidSelectedItem
 * instead of using the record they were passed, so the selection must stay the same while the
 * dialogs are open.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Picks a confirmation message from the two overlap flags. Each later if overwrites the
        /// earlier text, so when both flags are true only the combined message is shown. When
        /// neither flag is set there is no message, and the flow goes straight on to the
        /// mobilisation-cell step. A dialog answer of Yes marks every record in
        /// recordsToBeCancelled for cancellation. No, or closing the dialog, marks nothing, but the
        /// chain still continues.
        /// </summary>
        private void ConfirmCancellationOfRecordsAfterApproval(bool isLocalPlanningRecordExits, bool isOverlapInOtherPlaningRecordExist,
                              List<CrewPlanningPreview> recordsToBeCancelled, CrewPoolPlanningResultViewModel plannedDetail)
        {
            string confirmationMessage = null;
            // Gives "SurName, ForeName" for the reliever. When plannedDetail or its Entity is null
            // this is null, and string.Format then puts an empty string where the name would go.
            string reliverName = plannedDetail != null && plannedDetail.Entity != null ?
                plannedDetail.ReliverCrewSurName + ", " + plannedDetail.ReliverCrewForeName : null;

            if (isLocalPlanningRecordExits)
            {
                confirmationMessage = "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
            }

            if (isOverlapInOtherPlaningRecordExist)
            {
                confirmationMessage = string.Format("{0} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?"
                    , reliverName);
            }

            // Both flags set: this message replaces the two single-case messages assigned above.
            if (isLocalPlanningRecordExits && isOverlapInOtherPlaningRecordExist)
            {
                confirmationMessage = string.Format("Planned/proposed records exist for the same dates. {0} is also planned/proposed for other " +
                  "positions on the same dates. Would you like to Cancel previous records?", reliverName);
            }

            if (!string.IsNullOrWhiteSpace(confirmationMessage))
            {
                this.VMService.DialogService.Confirm(confirmationMessage, (result) =>
                {
                    // A null result (dialog dismissed) and a false result both leave the
                    // cancellation list unset. Either way, execution falls through to the
                    // mobilisation-cell step below.
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            // Creates a new list each time instead of appending, so only the
                            // ServiceIds of this call's recordsToBeCancelled are sent.
                            _serviceDetailsToSave.ServiceRecordsToBeCancelled = new List<string>();
                            _serviceDetailsToSave.ServiceRecordsToBeCancelled.AddRange(recordsToBeCancelled.Select(x => x.ServiceId));
                        }
                    }
                    GetAddMobilisationCellDialog(plannedDetail);
                });
            }
            else
            {
                GetAddMobilisationCellDialog(plannedDetail);
            }
        }

        /// <summary>
        /// Opens the add-mobilisation-cell dialog only for a record with an Entity and a blank
        /// RelieverMobilisationCellId. UpdateCrewMobilisationCell is the callback that resumes the
        /// chain. A null record, or one that already has a cell, skips straight to the
        /// endorsed-candidate check, which does nothing for a null record.
        /// </summary>
        public void GetAddMobilisationCellDialog(CrewPoolPlanningResultViewModel selectedRecord)
        {
            if (selectedRecord != null && selectedRecord.Entity != null
                && string.IsNullOrWhiteSpace(selectedRecord.RelieverMobilisationCellId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(base.NavigationContext, selectedRecord.RelieverCrewId, selectedRecord.ReliverServiceId,
                                                                                                UpdateCrewMobilisationCell);
            }
            else
            {
                CheckIfCrewExistsInEndorsedCandidates(selectedRecord);
            }
        }

        /// <summary>
        /// Callback from the mobilisation-cell dialog. A blank crewPoolDescription means no cell
        /// was chosen, so the warning is shown and the chain ends without saving. Otherwise the
        /// chain continues with the current valid selection, and crewId, serviceId and managerName
        /// are not used.
        /// </summary>
        private void UpdateCrewMobilisationCell(string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            if (string.IsNullOrWhiteSpace(crewPoolDescription))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.");
            }
            else
            {
                CheckIfCrewExistsInEndorsedCandidates(GetValidSelectedItem());
            }
        }

        /// <summary>
        /// Asks the crewing service whether the reliever is already an endorsed candidate for the
        /// record's berth, sending a single crew id. If the call is cancelled the flag stays false.
        /// The later branching only matters when the record has a CrewRequirementId.
        /// </summary>
        private async Task CheckIfCrewExistsInEndorsedCandidates(CrewPoolPlanningResultViewModel selectedRecord)
        {
            if (selectedRecord != null && _serviceDetailsToSave != null)
            {
                List<string> crewIds = new List<string>() { selectedRecord.RelieverCrewId };

                bool isCrewExistsInEndorsedCandidates = false;

                try
                {
                    this.AddIsBusy();

                    isCrewExistsInEndorsedCandidates = await this.VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(selectedRecord.BerthId, crewIds
                                                                                                   , this.GetCurrentCancellationToken()).ConfigureAwait(true);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(selectedRecord.CrewRequirementId))
                {
                    // Set whenever a requirement id is present, whether or not the crew is already
                    // endorsed.
                    _serviceDetailsToSave.IsCancelledRequirmentRequest = true;

                    // Not endorsed, including a cancelled check, means the cancellation notes
                    // dialog is opened. Its callback, AddRecruitmentCancellationNotes, carries the
                    // chain on to the rank check and the save.
                    if (isCrewExistsInEndorsedCandidates == false)
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(base.NavigationContext, AddRecruitmentCancellationNotes, false);
                    }
                    else
                    {
                        CheckIfCrewRankMisMatch(selectedRecord);
                    }
                }
                else
                {
                    CheckIfCrewRankMisMatch(selectedRecord);
                }
            }
        }

        /// <summary>
        /// string.Equals here is an ordinal comparison, and two null rank ids count as equal, so no
        /// prompt is shown for them. When the ranks differ, the dialog asks whether to update the
        /// crew rank. Either answer goes on to the save, and only Yes adds the rank-update flag.
        /// </summary>
        private void CheckIfCrewRankMisMatch(CrewPoolPlanningResultViewModel selectedRecord)
        {
            if (!string.Equals(selectedRecord.RelieverRankId, selectedRecord.BudgetedRankId))
            {
                var parameter = new DialogParameters()
                {
                    Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // The dialog value is an object, so this is true only for a boxed true. A
                        // null or false value leaves the flag unset.
                        if (object.Equals(value, true))
                        {
                            _serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                        }

                        UserConfirmationToMarkRelieverAsReady(_serviceDetailsToSave);
                    }
                };
                VMService.DialogService.Confirm(parameter);
            }
            else
            {
                UserConfirmationToMarkRelieverAsReady(_serviceDetailsToSave);
            }
        }

        /// <summary>
        /// Callback from the requirement cancellation notes dialog. Blank notes, a null shared save
        /// object or no valid selection end the chain with nothing saved. Otherwise the notes and
        /// sub-status are stored, and the same rank-mismatch prompt as CheckIfCrewRankMisMatch runs
        /// against the current selection.
        /// </summary>
        private void AddRecruitmentCancellationNotes(string notes, int? cancelSubStatus)
        {
            CrewPoolPlanningResultViewModel selectedRecord = GetValidSelectedItem();
            //user need to enter notes while saving
            if (!String.IsNullOrWhiteSpace(notes) && _serviceDetailsToSave != null && selectedRecord != null)
            {
                _serviceDetailsToSave.RequirementCancelNotes = notes;
                _serviceDetailsToSave.RequirementSubStatus = cancelSubStatus;

                //check for crew rank mismatch and display message
                if (!string.Equals(selectedRecord.RelieverRankId, selectedRecord.BudgetedRankId))
                {
                    var parameter = new DialogParameters()
                    {
                        Content = "The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (value) =>
                        {
                            if (object.Equals(value, true))
                            {
                                _serviceDetailsToSave.IsCrewRankUpdateRequired = true;
                            }

                            UserConfirmationToMarkRelieverAsReady(_serviceDetailsToSave);
                        }
                    };
                    VMService.DialogService.Confirm(parameter);
                }
                else
                {
                    UserConfirmationToMarkRelieverAsReady(_serviceDetailsToSave);
                }
            }
        }

        /// <summary>
        /// Every prompt path ends here, so any step that must run just before the save belongs in
        /// this method.
        /// </summary>
        private void UserConfirmationToMarkRelieverAsReady(CrewListDetail serviceDetailsToSave)
        {
            SaveCrewServiceDetail(serviceDetailsToSave);
        }

        /// <summary>
        /// Sends the accumulated save object for the current valid selection. Both service calls
        /// share the one token captured at the start. If the update reports deleted set ids, the
        /// runways for those ids are cancelled as well. When there is no response, including a
        /// cancelled call, the user sees the failure alert.
        /// </summary>
        private async Task SaveCrewServiceDetail(CrewListDetail serviceDetailsToSave)
        {
            CrewPoolPlanningResultViewModel selectedItem = GetValidSelectedItem();
            if (serviceDetailsToSave != null && selectedItem != null)
            {
                UpdateCrewServiceDetailResponse response = null;
                var token = this.GetCurrentCancellationToken();
                try
                {
                    this.AddIsBusy();
                    response = await this.VMService.DataService.CrewingDataserviceAPI.UpdateCrewServiceDetail(serviceDetailsToSave, token);
                    // Runways are cancelled only when the response carries at least one deleted
                    // set id.
                    if (response != null && response.DeletedSetIds != null && response.DeletedSetIds.Any())
                        await this.VMService.DataService.CrewNotificationService.CancelRunway(response.DeletedSetIds, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (response != null && response.IsSuccessful)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information,
                                                            "Reliever planning status updated successfully");

                    // Boils down to: the status id equals the Cancelled, Rejected or Released key.
                    // A null or empty status id gives false. For example, with the Cancelled key
                    // the inner expression is !(false && true), which is true. With any other key
                    // all three comparisons fail, which gives false.
                    bool isRelieverMarkedAsCancelledRejectReleased = string.IsNullOrEmpty(serviceDetailsToSave.PlanningStatusId) ? false : !(!string.Equals(serviceDetailsToSave.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled))
                                                                        && !string.Equals(serviceDetailsToSave.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Rejected))) || 
                                                                        string.Equals(serviceDetailsToSave.PlanningStatusId, EnumsHelper.GetKeyValue(CrewPlanningStatus.Released));

                    await UpdateSelectedItemAsync(selectedItem, CrewRelieverReportUserAction.UpdateRelieverPlanningStatus, isRelieverMarkedAsCancelledRejectReleased);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error,
                                                            "Failed to update reliever planning status");
                }
                // Clears the shared save object after both success and failure, so the next action
                // starts with a fresh object.
                if (this._serviceDetailsToSave != null)
                {
                    this._serviceDetailsToSave = null;
                }
            }
        }

        /// <summary>
        /// Asks the crewing service for planning records that overlap the reliever's plan-to-join
        /// to end-date window on the same crew, berth and vessel, with berth overlaps included. If
        /// the call is cancelled, the empty list created above is returned.
        /// </summary>
        private async Task<List<CrewPlanningPreview>> GetCrewFutureAndOverlapServiceRecords(CrewPoolPlanningResultViewModel serviceRecord)
        {
            List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();

            try
            {
                this.AddIsBusy();
                overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(
                                                                                new EvraTo.Contracts.DtoClasses.CrewServicePlanned()
                                                                                {
                                                                                    BerthId = serviceRecord.BerthId,
                                                                                    CrewId = serviceRecord.RelieverCrewId,
                                                                                    VesselId = serviceRecord.OnBoardVesselId,
                                                                                    SignOnDate = serviceRecord.PlanToJoin,
                                                                                    SignOffDate = serviceRecord.RelieverEndDate,
                                                                                    CrewServiceId = serviceRecord.ReliverServiceId,
                                                                                    IsFetchBerthOverlap = true
                                                                                }, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return overlapFromServiceRecords;
        }

        #region isCrewRecordLocked

        /// <summary>
        /// Only non-blank ids are put into the lock request. An alert is shown whenever a response
        /// arrives. The method returns true exactly when a response came back and the user was
        /// alerted. It returns false when the call was cancelled or returned null.
        /// </summary>
        public async Task<bool> CheckRecordIsLockedAsync(string berthId, string crewId, string crewServiceId)
        {
            var lockRequest = new OptimisedRecordLockRequest();

            if (!string.IsNullOrWhiteSpace(berthId))
            {
                lockRequest.BerthIds = new List<string> { berthId };
            }

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                lockRequest.CrewIds = new List<string> { crewId };
            }

            if (!string.IsNullOrWhiteSpace(crewServiceId))
            {
                lockRequest.SlotIds = new List<string> { crewServiceId };
            }

            OptimisedRecordLockResponse response = null;

            try
            {
                this.AddIsBusy();
                response = await this.VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, this.GetCurrentCancellationToken()).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                // SolutionExists gives a message naming the planning cell and its manager, worded
                // by RecordType. Any other status gives the generic under-review message at the
                // else branch.
                if (response.RecordLockStatus == OptimiserLockingStatus.SolutionExists)
                {
                    string displayAlertMessage = null;

                    if (response.RecordType == OptimiserLockObjectType.Seafarer)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                             response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                             response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Slot)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                             response.PlanningCell, response.PlanningCellManager);
                    }

                    VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }

            return response != null;
        }

        #endregion isCrewRecordLocked

        #region TelerikMethods

        /// <summary>
        /// Common methods for clean up
        /// </summary>
        public override void Cleanup()
        {
            // Drops the search request and every lazily created command, so each command getter
            // can build a fresh command on its next use.
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            _recruitmentRequestCommand = null;
            _approveNANCommand = null;
            _planRelieverCommand = null;
            _planFromWorkingListCommand = null;
            _planFromPrevOnboardCommand = null;
            _relieverReportExportCommand = null;
            _promoteOrTransferCommand = null;
            _crewChangeCommand = null;

            if (_crewActions != null)
            {
                // The crew actions object is cleaned up before its reference is released.
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_crewActionContextMenu != null)
            {
                _crewActionContextMenu.Clear();
                _crewActionContextMenu = null;
            }

            _serviceDetailsToSave = null;

            if (_updatePlanningDetails != null)
            {
                // Each subscriber is removed from the delegate before the field is nulled, so no
                // handler keeps a reference to this view model through it.
                foreach (Action<object> del in this._updatePlanningDetails.GetInvocationList())
                {
                    this._updatePlanningDetails -= del;
                }

                this._updatePlanningDetails = null;
            }
            if (_onReasonDialogClose != null)
            {
                foreach (Action del in this._onReasonDialogClose.GetInvocationList())
                {
                    this._onReasonDialogClose -= del;
                }

                this._onReasonDialogClose = null;
            }

            if (_serviceDetailsToSaveFromWlOrPrevOnboard != null)
            {
                _serviceDetailsToSaveFromWlOrPrevOnboard.Clear();
                _serviceDetailsToSaveFromWlOrPrevOnboard = null;
            }

            _vesselConfigDetails = null;

            // MvvmLight removes a registration only when the message type, token and handler all
            // match the Register call. These must therefore stay in line with the registrations.
            Messenger.Default.Unregister<CrewRequirementMainViewModel>(this, "RefreshBudgetedListOnCrewRequirementUpdate", UpdateSelectedItemOnRecruitmentRaised);

            Messenger.Default.Unregister<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);

            Messenger.Default.Unregister<EntityChangedMessage<CrewChangeDetail>>(this, OnCrewChangesSaved);
            
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
