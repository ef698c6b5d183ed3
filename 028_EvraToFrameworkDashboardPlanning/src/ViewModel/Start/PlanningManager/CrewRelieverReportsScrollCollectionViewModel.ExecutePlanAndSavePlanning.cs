/*
 * Plans a crew member into the single berth selected in the reliever report and saves that plan
 * through the crewing data service. OnConfigureLoc receives the chosen crew, checks the optimiser
 * lock and crew incompatibility, and then calls ExecutePlanAsync. ExecutePlanAsync checks for
 * overlapping training, builds one CrewServicePlanned in the field
 * _serviceDetailsToSaveFromWlOrPrevOnboard, resolves a recruitment cell and sends a planning
 * request that checks compatibility. Depending on the returned status, dialog callbacks read that
 * shared field and pass it to SavePlanningDetail, which sends a second request without the
 * compatibility check and refreshes the row. Each data-service call is wrapped in
 * AddIsBusy/RemoveIsBusy and ignores OperationCanceledException.
 */
using KellermanSoftware.CompareNetObjects;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Crew;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Async void callback for the plan dialog. It acts only when the result is a
        /// PlanFromWrkListOrPrevOnboardNavParam with a non-blank CrewId and exactly one row is
        /// selected; otherwise it does nothing.
        /// </summary>
        private async void OnConfigureLoc(bool status, object result)
        {
            var selectedItem = GetValidSelectedItem();
            if (result != null && result is PlanFromWrkListOrPrevOnboardNavParam && selectedItem != null)
            {
                var plannedCrewDetails = result as PlanFromWrkListOrPrevOnboardNavParam;
                if (plannedCrewDetails != null && !string.IsNullOrWhiteSpace(plannedCrewDetails.CrewId))
                {
                    // A null lock response means planning may continue. This covers an unlocked
                    // record and also a cancelled lock lookup.
                    var optimisedRecordLockResponse = await CheckRecordIslocked(plannedCrewDetails.CrewId);
                    if (optimisedRecordLockResponse == null)
                    {
                        CrewInCompatibilityDetailsResponse response = null;
                        // The incompatibility check takes a list, but here it holds one request:
                        // the crew, the selected berth's vessel and the planned sign-on to relief
                        // period.
                        var incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                        var incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                        {
                            CrewId = plannedCrewDetails.CrewId,
                            VesselId = selectedItem.OnBoardVesselId,
                            StartDate = plannedCrewDetails.CrewSignOn,
                            EndDate = plannedCrewDetails.CrewDueRelief,
                        };
                        incompatibilityRequestList.Add(incompatibilityRequest);
                        AddIsBusy();

                        // If the call is cancelled, response stays null and the code below falls
                        // through to planning without showing a warning.
                        try
                        {
                            response = await VMService.DataService.SSCrewingAPI
                           .ValidateCrewInCompatibility(incompatibilityRequestList,
                           GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // A non-blank ErrorMessage is not a hard stop: the user can confirm and
                        // plan anyway, and declining simply ends the flow.
                        if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                        {
                            VMService.DialogService.Confirm(response.ErrorMessage, async (resultCrewIncombatible) =>
                            {
                                if (resultCrewIncombatible.HasValue && resultCrewIncombatible.Value)
                                {
                                    await ExecutePlanAsync(plannedCrewDetails, selectedItem);
                                }
                            });
                        }
                        else
                        {
                            await ExecutePlanAsync(plannedCrewDetails, selectedItem);
                        }
                    }
                    else if(optimisedRecordLockResponse != null)
                    {
                        // Only an in-progress lock gets the detailed message naming the planning
                        // cell and its manager, and the wording depends on whether the crew, the
                        // berth rank or the slot is locked. Any other lock status shows the
                        // generic retry message.
                        if(optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Inprogress)
                        {
                            string displayAlertMessage = null;
                            if (optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                            {
                                displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedRecordLockResponse.PlanningCell, optimisedRecordLockResponse.PlanningCellManager );
                            }
                            else if(optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.BerthRank)
                            {
                                displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedRecordLockResponse.PlanningCell, optimisedRecordLockResponse.PlanningCellManager);
                            }
                            else if (optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                            {
                                displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", optimisedRecordLockResponse.PlanningCell, optimisedRecordLockResponse.PlanningCellManager);
                            }
                            VMService.DialogService.Alert(displayAlertMessage);
                        }
                        else
                        {
                            VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the optimiser whether this crew id is locked. It returns null without calling the
        /// service when the id is blank, and also when the call is cancelled.
        /// </summary>
        private async Task<OptimisedRecordLockResponse> CheckRecordIslocked(string plannedCrewId)
        {
            OptimisedRecordLockResponse optimisedRecordLockResponse = null;
            if (!string.IsNullOrWhiteSpace(plannedCrewId))
            {
                var lockRequest = new OptimisedRecordLockRequest();
                lockRequest.CrewIds = new List<string>() { plannedCrewId };
                AddIsBusy();
                try
                {
                    optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return optimisedRecordLockResponse;
        }

        /// <summary>
        /// Finds the recruitment-type planning cell for a vessel and rank. It returns the first
        /// pool whose CrewPoolType equals the integer key of CrewPoolType.Recruitment, or null when
        /// the list is empty, has no such pool or the call was cancelled.
        /// </summary>
        private async Task<string> GetBerthRecruitmentCell(string vesId, string rnkId)
        {
            List<CrewPoolDetails> result = null;
            string recCellId = null;
            var vesselId = vesId;
            var rankId = rnkId;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(vesselId, rankId,
                   GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // CrewPoolType is compared as an int, so the enum's key value is converted before
                // the comparison; a key that is not numeric would make Convert.ToInt32 throw.
                var recCell = result.FirstOrDefault(x => x.CrewPoolType == Convert.ToInt32(CrewPoolType.Recruitment.GetKeyValue()));
                recCellId = recCell?.CrewPoolId;
            }

            return recCellId;
        }

        /// <summary>
        /// Validates and submits one plan. The request sent here includes the compatibility check;
        /// follow-up saves go through SavePlanningDetail, either directly or from dialog callbacks
        /// that read the shared field set below.
        /// </summary>
        private async Task ExecutePlanAsync(PlanFromWrkListOrPrevOnboardNavParam plannedCrewDetails, CrewPoolPlanningResultViewModel selectedPlanningBerthDetails)
        {
            // Fetch
            var token = GetCurrentCancellationToken();

            // Validations
            var isTrainingNeedsRecordExist = await CheckIfTrainingRecordExists(plannedCrewDetails, token);
            // CheckIfTrainingRecordExists returns true when planning must stop, which includes
            // incomplete input, so only a false result reaches the planning code.
            if (!isTrainingNeedsRecordExist)
            {
                string Status = null;
                // The field is replaced on every run because the confirm and notes callbacks read
                // it after this method returns; they must see the current plan, not an earlier
                // one.
                _serviceDetailsToSaveFromWlOrPrevOnboard = new List<CrewServicePlanned>();
                var serviceDetailsToSave = new CrewServicePlanned()
                {
                    CrewId = plannedCrewDetails.CrewId,
                    BerthId = selectedPlanningBerthDetails.BerthId,
                    BerthRankId = selectedPlanningBerthDetails.BudgetedRankId,
                    RankId = plannedCrewDetails.RankId,
                    VesselId = selectedPlanningBerthDetails.OnBoardVesselId,
                    PlanningStatusId = CrewPlanningStatus.Plan.GetKeyValue(),
                    SignOnDate = plannedCrewDetails.CrewSignOn,
                    SignOffDate = plannedCrewDetails.CrewDueRelief,
                    ServiceActiveStatusId = Convert.ToInt32(CrewServiceActiveStatus.Pipeline.GetKeyValue()),
                    InitialContractLength = plannedCrewDetails.ContractLength,
                    InitialContractLengthUnit = plannedCrewDetails.ContractLengthUnit,
                    VesselTypeId = selectedPlanningBerthDetails.VesselType,
                    RelieverCrewId = selectedPlanningBerthDetails.CrewId,
                    RelieverServiceId = selectedPlanningBerthDetails.OnBoardServiceId
                };
                _serviceDetailsToSaveFromWlOrPrevOnboard.Add(serviceDetailsToSave);

                #region Recruitment cell comparison
                var crewRecCellId = plannedCrewDetails.RecruitmentCellId;
                // The lookup uses the crew's RankId, copied from plannedCrewDetails, not the
                // berth's BudgetedRankId.
                var berthRecCellId = await GetBerthRecruitmentCell(serviceDetailsToSave.VesselId, serviceDetailsToSave.RankId);
                string recruitmentCellIdToSave = null;

                // The user is asked only when both cells are set and differ, using an ordinal
                // comparison. Example: crew cell A and berth cell B with a yes gives B; with a no,
                // the else-if also fails because the crew cell is set, so null is sent. A crew
                // with no cell and a berth cell B gets B without a prompt.
                if (!string.IsNullOrWhiteSpace(crewRecCellId) && !string.IsNullOrWhiteSpace(berthRecCellId) && !string.Equals(crewRecCellId, berthRecCellId) &&
                    await NavigationHelper.GetConfirmationFromUserAsync("Do you want to update the recruitment cell of the crew ?"))
                {
                    recruitmentCellIdToSave = berthRecCellId;
                }
                else if (!string.IsNullOrWhiteSpace(berthRecCellId) && string.IsNullOrWhiteSpace(crewRecCellId))
                {
                    recruitmentCellIdToSave = berthRecCellId;
                }
                #endregion

                // This pre-built response is what a cancelled call leaves behind, so the status
                // checks then read that empty object instead of hitting a null.
                var response = new CrewServicePlanningResponse();

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI
                   .PlanCrewForSlots(new PlanCrewForSlotsRequest() { ServiceRecords = _serviceDetailsToSaveFromWlOrPrevOnboard, CheckCrewCompatibility = true, RecruitmentCellId = recruitmentCellIdToSave }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    Status = response.PlanningStatus;
                    // On success the plan is saved again through SavePlanningDetail, after an
                    // optional prompt to change the crew rank when the berth rank differs from the
                    // crew rank.
                    if (Status == PlannedCrewDetailResponse.No_Error.GetKeyValue())
                    {
                        if (_serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault() != null && _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().BerthRankId != _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().RankId)
                        {
                            VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                (result) =>
                                {
                                    if (result.HasValue && result.Value)
                                    {
                                        // Confirming copies the first record's BerthRankId into
                                        // every record's RankId and flags a crew rank update.
                                        // Declining keeps the ranks, and the save runs either way.
                                        _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.RankId = _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().BerthRankId);
                                        _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                    }
                                    SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                                });
                        }
                        else
                        {
                            SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                        }
                    }
                    else if (Status == PlannedCrewDetailResponse.Berth_Not_Approved.GetKeyValue())
                    {
                        // The berth is not approved, so the saved record asks for auto-approval.
                        // What happens next depends on whether the crew is already a recruitment
                        // candidate for the berth.
                        _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().IsBerthAutoApprove = true;

                        var crewIds = new List<string> { _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().CrewId };
                        var iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(_serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().BerthId, crewIds);

                        if (!iscrewExistsInEndorsedCandidates)
                        {
                            // A crew who is not a candidate must give cancellation notes first.
                            // The dialog calls AddCancellationNotesWithNewRecord, which performs
                            // the save.
                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);

                        }
                        else
                        {
                            if (_serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault() != null && _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().BerthRankId != _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().RankId)
                            {
                                VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                                    (result) =>
                                    {
                                        if (result.HasValue && result.Value)
                                        {
                                            _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.RankId = _serviceDetailsToSaveFromWlOrPrevOnboard.FirstOrDefault().BerthRankId);
                                            _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.IsCrewRankUpdateRequired = true);
                                        }
                                        SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                                    });
                            }
                            else
                            {
                                SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                            }
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(Status))
                    {
                        // Any other non-blank status string is shown to the user as it stands, and
                        // nothing is saved.
                        VMService.DialogService.Alert(Status);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when planning must stop. This happens when the input is null or lacks the
        /// crew id or either date, or when a training event overlaps the planned service; in the
        /// overlap case a warning is also shown.
        /// </summary>
        private async Task<bool> CheckIfTrainingRecordExists(PlanFromWrkListOrPrevOnboardNavParam entity, CancellationToken token)
        {
            if (entity == null || string.IsNullOrWhiteSpace(entity.CrewId) || entity.CrewSignOn == null || entity.CrewDueRelief == null)
            {
                return true;
            }

            // Fetch
            var trainingRecords = await GetTrainingRecords(entity.CrewId, token);
            if (trainingRecords == null || !trainingRecords.Any())
            {
                // No training records, or a cancelled fetch that returned null, means nothing
                // overlaps and planning may go on.
                return false;
            }

            // Compare
            var serviceStartDate = entity.CrewSignOn.Value;
            var serviceEndDate = entity.CrewDueRelief.Value;
            // The ranges overlap when each one starts no later than the other ends, and touching
            // ends count. Example: service days 10–70 against training days 60–65 gives 10<=65 and
            // 70>=60, so it overlaps; training days 71–80 fails 70>=71, so it does not.
            var isTrainingRecordExists = trainingRecords.Any(x => serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime);
            if (isTrainingRecordExists)
            {
                // The warning shows the planned service dates, not the dates of the conflicting
                // training.
                string message = "Training record exists from " + serviceStartDate.ToString("yyyy-MM-dd") + " to " + serviceEndDate.ToString("yyyy-MM-dd");
                VMService.DialogService.AlertOnUI(MessageType.Warning, message);
            }
            return isTrainingRecordExists;
        }

        /// <summary>
        /// Fetches training booking events for one crew id. It returns null if the call is
        /// cancelled, which the caller treats as no records.
        /// </summary>
        private async Task<List<SeafarerCalenderEventDetailsResponse>> GetTrainingRecords(string crewId, CancellationToken token)
        {
            List<SeafarerCalenderEventDetailsResponse> seafarerTrainingBookingEventDetails = null;
            AddIsBusy();
            try
            {
                seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService
               .GetSeafarerTrainingBookingEventByCrewId(token, new TrainingBookingSearchRequest() { CrewIds = new List<string>() { crewId } });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return seafarerTrainingBookingEventDetails;
        }
        /// <summary>
        /// Callback from the cancellation notes dialog. Blank notes or an empty plan list saves
        /// nothing; otherwise the notes and sub-status go on the first record, then the same
        /// rank-mismatch prompt and save follow as in ExecutePlanAsync.
        /// </summary>
        private void AddCancellationNotesWithNewRecord(string notes, int? cancelSubStatus)
        {
            if (!string.IsNullOrWhiteSpace(notes) && _serviceDetailsToSaveFromWlOrPrevOnboard != null && _serviceDetailsToSaveFromWlOrPrevOnboard.Any())
            {
                var crewService = _serviceDetailsToSaveFromWlOrPrevOnboard.First();
                crewService.RequirementCancelNotes = notes;
                crewService.RequirementSubStatus = cancelSubStatus;
                if (crewService.BerthRankId != crewService.RankId)
                {
                    VMService.DialogService.Confirm("The crew rank and the berth rank do not match. Would you like to update crew rank?",
                        (result) =>
                        {
                            if (result.HasValue && result.Value)
                            {
                                // The berth rank is taken from the captured first record and
                                // written to every record in the list.
                                _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.RankId = crewService.BerthRankId);
                                _serviceDetailsToSaveFromWlOrPrevOnboard.ForEach(x => x.IsCrewRankUpdateRequired = true);
                            }
                            SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                        });
                }
                else
                {
                    SavePlanningDetail(_serviceDetailsToSaveFromWlOrPrevOnboard);
                }
            }
        }

        /// <summary>
        /// Asks whether any of the given crew ids is already a requirement candidate for the berth.
        /// A cancelled call returns false, which sends the flow to the cancellation notes dialog.
        /// </summary>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds)
        {
            var isCrewExistsEndorsedList = false;
            AddIsBusy();
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI
               .CheckRequirementCandidateExistByBerthId(berthId, crewIds,
               GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// Async void save step used by the dialog callbacks. It resends the records with
        /// CheckCrewCompatibility false, because compatibility was already checked, and with no
        /// recruitment cell, which was sent on the first request.
        /// </summary>
        private async void SavePlanningDetail(List<CrewServicePlanned> planningDetails)
        {
            if (planningDetails != null && planningDetails.Any())
            {
                CrewServicePlanningResponse response = new CrewServicePlanningResponse();

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI
                   .PlanCrewForSlots(new PlanCrewForSlotsRequest() { ServiceRecords = planningDetails, CheckCrewCompatibility = false, RecruitmentCellId = null }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Any non-blank status refreshes the selected row, but only No_Error and
                // Crew_Planned_By_Other show a message, both as success. A blank status, including
                // one left by cancellation, shows the failure alert without a refresh.
                if (response != null && !string.IsNullOrWhiteSpace(response.PlanningStatus))
                {
                    if (response.PlanningStatus == PlannedCrewDetailResponse.No_Error.GetKeyValue())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, PlannedCrewDetailResponse.No_Error.GetDescription());
                    }
                    else if (response.PlanningStatus == PlannedCrewDetailResponse.Crew_Planned_By_Other.GetKeyValue())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, PlannedCrewDetailResponse.Crew_Planned_By_Other.GetDescription());
                    }

                    // The selection is read again at this point, so the row that is refreshed is
                    // whatever single row is selected when the save completes.
                    var selectedItem = GetValidSelectedItem();
                    if (selectedItem != null)
                    {
                        await UpdateSelectedItemAsync(selectedItem, CrewRelieverReportUserAction.PlanCrewFromWLOrPrevOnboard, false);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update crew planning status.");
                }
            }
        }

        /// <summary>
        /// Makes the export command re-query CanExecute so that bound controls update their enabled
        /// state; nothing happens before the command exists.
        /// </summary>
        public void RaiseCommandChange()
        {
            if (_relieverReportExportCommand != null)
            {
                _relieverReportExportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns the selected row only when exactly one is selected, and null for no selection or
        /// several, so every action here works on a single row.
        /// </summary>
        private CrewPoolPlanningResultViewModel GetValidSelectedItem()
        {
            return SelectedItems != null && SelectedItems.Count == 1 ? SelectedItems.First() : null;
        }

        /// <summary>
        /// Confirm can show promote or transfer
        /// </summary>
        private bool CanShowPromoteOrTransfer()
        {
            var selectedItem = GetValidSelectedItem();
            // A row qualifies only when it has a berth and a crew, the crew is currently onboard,
            // IsCrewChangeForOffice is true or unset (null counts as allowed), and the onboard
            // lock is not visible.
            return selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.BerthId)
                && !string.IsNullOrWhiteSpace(selectedItem.CrewId) && selectedItem.IsCurrentOnboard
                && (selectedItem.IsCrewChangeForOffice ?? true) && !selectedItem.IsCrewOnboardLockVisible;
        }
    }
}
