/*
 * Turns the selected crew search result and the selected vacancy into a planned-service record and
 * hands it to SavePlanningDetail. AddPlanningDetails runs a chain of guards (validation, training
 * bookings, expired berth, reliever-not-required, optimiser lock, planning access, planning
 * applicability, a server-side can-plan check), and most of them alert and return on failure. It
 * then builds a CrewServicePlannedDetail from a TBA slot or from the vacancy, fills in the
 * contract length, wraps it in planningDetails, may set the recruitment cell from
 * GetBerthRecruitmentCell, and branches on berth auto-approval before saving. The fields
 * _optimisedRecordLockResponse and _isBerthAutoApproved are read only after CheckRecordIslocked
 * and CheckBerthForAutoApprove are awaited. Every service call is bracketed by
 * AddIsBusy/RemoveIsBusy in a finally block, so the busy counter stays balanced even when a call
 * is cancelled.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Entry point for planning the selected crew onto the selected vacancy or TBA slot. Each
        /// early return leaves planningDetails untouched and saves nothing.
        /// </summary>
        private async void AddPlanningDetails()
        {
            // Replaces the current cancellation token with a fresh one. The local copy is what
            // every service call and SavePlanningDetail receive below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CrewsPermanentContractLOCResponse crewsPermanentContractLOCResponse = null;

            // True only when the vacancy has a unit and a day count and both equal the budgeted
            // unit and length. For example, vacancy "D"/120 against budget "D"/120 gives true,
            // while "M"/4 against "D"/120 gives false. Only a true value allows the crew's
            // permanent contract length to be fetched.
            var isConsiderContractLoc = SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.ContractLengthUnits) && SelectedVacancy.ContractDays != null && !string.IsNullOrWhiteSpace(BudgetedContractLengthUnits) && SelectedVacancy.ContractLengthUnits == BudgetedContractLengthUnits && SelectedVacancy.ContractDays == BudgetedContractLength;

            // Validation and the contract-length lookup run only in Date mode. In Slot mode
            // crewsPermanentContractLOCResponse stays null, so the lock-icon update and the
            // LOC-based contract length below are skipped.
            if (NextPlanType == NextPlanType.Date)
            {
                AddValidations();
                bool isValid = Validate();

                // A failed validation ends the method without any dialog from this code.
                if (!isValid)
                    return;
                if (isConsiderContractLoc)
                    crewsPermanentContractLOCResponse = await GetCrewsPermanentContractLOCAsync(SelectedCrewSearchResultWithPlanning.CrewId, NextRelieverJoinDate, token);
            }


            if (crewsPermanentContractLOCResponse != null)
            {
                // A blank unit falls back to "D" only for the lock-icon call. The plan built in
                // Date mode copies ContractLOCUnit as returned, blank or not.
                string locunit = string.IsNullOrWhiteSpace(crewsPermanentContractLOCResponse.ContractLOCUnit) ? "D" : crewsPermanentContractLOCResponse.ContractLOCUnit;
                UpdateTrainingBookingLockIcon(crewsPermanentContractLOCResponse.ContractLOC, locunit);
            }

            // Any training booking on the selected crew blocks planning. The check comes after the
            // lock-icon update, so the icon reflects the freshly fetched contract length before
            // the alert is shown.
            if (SelectedCrewSearchResultWithPlanning != null &&
                SelectedCrewSearchResultWithPlanning.TrainingBookingList != null &&
                SelectedCrewSearchResultWithPlanning.TrainingBookingList.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "You cannot plan the crew during this period, as they have training booking or service records planned. Check Padlock icon from the grid for futher details.");
                return;
            }

            if (SelectedVacancy != null && SelectedVacancy.IsBerthExpired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
                return;
            }

            //Check Budgeted area schedule details
            if (SelectedCrewSearchResultWithPlanning != null &&
                SelectedVacancy != null && !string.IsNullOrWhiteSpace(SelectedVacancy.SvlId))
            {
                // Defaults to false, so a cancelled check lets planning continue rather than
                // blocking it.
                bool relieverNotRequired = false;
                AddIsBusy();
                try
                {
                    relieverNotRequired = await CheckRelieverNotRequired(SelectedVacancy.SvlId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (relieverNotRequired)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    return;
                }
            }

            // Must be awaited before the lock response is inspected below.
            await CheckRecordIslocked();

            // Locked crew, berth and slot each get a message naming the planning cell and its
            // manager. Any other non-null response also produces a message and stops. Only a null
            // response lets planning continue.
            string displayAlertMessage = null;
            //Crew Locked handling
            if (_optimisedRecordLockResponse?.RecordLockStatus == OptimiserLockingStatus.Locked &&
                _optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
            {
                displayAlertMessage = $"Seafarer is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
            }
            else if (_optimisedRecordLockResponse?.RecordLockStatus == OptimiserLockingStatus.Locked &&
                _optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
            {
                displayAlertMessage = $"Berth is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
            }
            else if (_optimisedRecordLockResponse?.RecordLockStatus == OptimiserLockingStatus.Locked &&
               _optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
            {
                displayAlertMessage = $"Slot is part of an optimised solution for planning cell: {_optimisedRecordLockResponse.PlanningCell} reviewed by planning manager : {_optimisedRecordLockResponse.PlanningCellManager}.";
            }
            else if (_optimisedRecordLockResponse != null)
            {
                displayAlertMessage = $"Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.";
            }

            if (!string.IsNullOrWhiteSpace(displayAlertMessage))
            {
                VMService.DialogService.Alert(displayAlertMessage);
                return;
            }

            // Awaited here because _isBerthAutoApproved is read later to choose the save path, and
            // _autoApproveErrorMessage is copied into planningDetails.
            await CheckBerthForAutoApprove(token);
            bool isSelectedRecordDoesNotHaveMobCell = SelectedCrewSearchResultWithPlanning != null && string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.MobilisationCellDescription) && _isBerthAutoApproved;
            // The access check runs after the auto-approve lookup, so that service call is made
            // even for users without planning access.
            if (!HasUserPlanningAccess)
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }

            // A null IsPlanningApplicable counts as false and blocks planning.
            if (SelectedCrewSearchResultWithPlanning != null && !SelectedCrewSearchResultWithPlanning.IsPlanningApplicable.GetValueOrDefault())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
                return;
            }

            // If any of these inputs is missing, the method ends silently with nothing planned and
            // no message.
            if (CrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning != null && SelectedCrewSearchResultWithPlanning.Entity != null && !string.IsNullOrWhiteSpace(SelectedCrewSearchResultWithPlanning.Entity.CrewId) && SelectedVacancy != null && SearchRequest != null)
            {
                var _canPlanCrew = false;
                AddIsBusy();
                try
                {
                    // Server-side eligibility check for the crew, vessel and searched rank. A
                    // cancelled call leaves _canPlanCrew false, so nothing is planned.
                    _canPlanCrew = await VMService.DataService.CrewingDataserviceAPI.CheckCanPlanCrewForVessel(new CheckCanPlanCrewForVesselRequest()
                    {
                        CrewId = SelectedCrewSearchResultWithPlanning.CrewId,
                        VesselId = VesselDetails.VesselId,
                        RankId = SearchRequest.RankId
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }


                if (_canPlanCrew)
                {
                    CrewServicePlannedDetail planObj;

                    // Slot mode needs a selected TBA slot. Slot mode with no slot falls to the
                    // vacancy-based branch and starts on the vacancy's due-relief date.
                    if (NextPlanType == NextPlanType.Slot && SelectedTBASlot != null)
                    {
                        // The slot's start and end dates become the service dates, with today used
                        // when a slot date is null. Kind is forced to Unspecified. The reliever
                        // ids come straight from the slot.
                        planObj = new CrewServicePlannedDetail()
                        {
                            ServiceId = SelectedTBASlot.SlotId,
                            CrewId = SelectedCrewSearchResultWithPlanning.Entity.CrewId,
                            BerthId = SelectedVacancy.SvlId,
                            BerthRankId = SelectedVacancy.RankId,
                            RankId = SelectedCrewSearchResultWithPlanning.Entity.Rank,
                            VesselId = SelectedVacancy.VesselId,
                            VesselTypeId = SelectedVacancy.VesselType,
                            StartDate = DateTime.SpecifyKind(SelectedTBASlot.SlotStartDate ?? DateTime.Today, DateTimeKind.Unspecified),
                            PlanningStatusId = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Temporary),
                            ServiceActiveStatusId = Convert.ToInt32(EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewServiceActiveStatus.Promised)),
                            EndDate = DateTime.SpecifyKind(SelectedTBASlot.SlotEndDate ?? DateTime.Today, DateTimeKind.Unspecified),
                            ContractType = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewEmploymentType.Permanent),
                            PlannedSearchType = _plannedSearchType,
                            IsPlanForTBASlots = true,
                            RelieverCrewId = SelectedTBASlot.RelieverCrewId,
                            RelieverServiceId = SelectedTBASlot.RelieverServiceId
                        };
                    }
                    else
                    {
                        string relieverCrewId;
                        string relieverServiceId;
                        // The reliever is the planned crew whose service ends latest on or before
                        // the join date. For example, planned end days 10 and 20 with join day 25
                        // pick the day-20 entry. Entries with a null EndDate fail the lifted
                        // comparison and are never chosen. With no match, the vacancy's current
                        // crew and service are used.
                        if (PlannedCrewList != null && PlannedCrewList.Any(x => x.EndDate <= NextRelieverJoinDate))
                        {

                            CrewServicePlannedDetailViewModel lastItem = PlannedCrewList.Where(x => x.EndDate <= NextRelieverJoinDate).OrderByDescending(c => c.EndDate ?? DateTime.MinValue).First();
                            relieverCrewId = lastItem.CrewId;
                            relieverServiceId = lastItem.ServiceId;
                        }
                        else
                        {
                            relieverCrewId = SelectedVacancy.CrewId;
                            relieverServiceId = SelectedVacancy.CrewServiceId;
                        }
                        // Start and end both default to the vacancy's due-relief date, or today
                        // when that is null. Date mode overwrites both just below. Other modes
                        // keep equal start and end dates.
                        planObj = new CrewServicePlannedDetail()
                        {
                            CrewId = SelectedCrewSearchResultWithPlanning.Entity.CrewId,
                            BerthId = SelectedVacancy.SvlId,
                            BerthRankId = SelectedVacancy.RankId,
                            RankId = SelectedCrewSearchResultWithPlanning.Entity.Rank,
                            VesselId = SelectedVacancy.VesselId,
                            VesselTypeId = SelectedVacancy.VesselType,
                            StartDate = DateTime.SpecifyKind(SelectedVacancy.CrewDueRelief ?? DateTime.Today, DateTimeKind.Unspecified),
                            EndDate = DateTime.SpecifyKind(SelectedVacancy.CrewDueRelief ?? DateTime.Today, DateTimeKind.Unspecified),
                            PlanningStatusId = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Temporary),
                            ServiceActiveStatusId = EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Promised),
                            ContractType = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewEmploymentType.Permanent),
                            PlannedSearchType = _plannedSearchType,
                            RelieverCrewId = relieverCrewId,
                            RelieverServiceId = relieverServiceId
                        };
                        if (NextPlanType == NextPlanType.Date)
                        {
                            // Date mode starts on the chosen join date. The contract length comes
                            // from the fetched permanent contract LOC when one was returned,
                            // otherwise from the budgeted length and unit.
                            planObj.StartDate = NextRelieverJoinDate;
                            planObj.ContractLength = crewsPermanentContractLOCResponse != null ? (int)crewsPermanentContractLOCResponse.ContractLOC : BudgetedContractLength;
                            planObj.ContractLengthUnit = crewsPermanentContractLOCResponse != null ? crewsPermanentContractLOCResponse.ContractLOCUnit : BudgetedContractLengthUnits;
                            // For non-month units the end date is pulled back one day, so the
                            // start day counts as day one. For example, if AddDaysToDate returns
                            // start plus 120 days for a 120-day contract, the end becomes start
                            // plus 119. Month-based contracts keep the computed date unchanged.
                            DateTime newSignOffDate = AddDaysToDate((DateTime)planObj.StartDate, planObj.ContractLength, planObj.ContractLengthUnit);
                            if (planObj.ContractLengthUnit != EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(ContractLengthUnit.Month))
                            {
                                newSignOffDate = newSignOffDate.AddDays(-1);
                            }
                            planObj.EndDate = newSignOffDate;
                            planObj.IsKeepStartEndDateSame = true;
                        }
                    }

                    // Outside Date mode the contract length is chosen in order of precedence.
                    // First is the selected planned crew's non-zero length when a slot is
                    // selected. Next is the vacancy's non-zero contract days with its unit. Then
                    // 120 days for officers, 180 days for ratings, and finally 1 day.
                    if (NextPlanType != NextPlanType.Date)
                    {
                        if (SelectedTBASlot != null && SelectedPlannedCrew != null && SelectedPlannedCrew.ContractLength != 0)
                        {
                            planObj.ContractLength = SelectedPlannedCrew.ContractLength;
                            planObj.ContractLengthUnit = SelectedPlannedCrew.ContractLengthUnit;
                        }
                        else if (SelectedVacancy.ContractDays != null && SelectedVacancy.ContractDays != 0)
                        {
                            planObj.ContractLength = Convert.ToInt32(SelectedVacancy.ContractDays);
                            planObj.ContractLengthUnit = SelectedVacancy.ContractLengthUnits;
                        }
                        else if (SelectedVacancy.RankCategoryId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewRankCategory.Officer))
                        {
                            planObj.ContractLength = 120;
                            planObj.ContractLengthUnit = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(ContractLengthUnit.Days);
                        }
                        else if (SelectedVacancy.RankCategoryId == EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewRankCategory.Rating))
                        {
                            planObj.ContractLength = 180;
                            planObj.ContractLengthUnit = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(ContractLengthUnit.Days);
                        }
                        else
                        {
                            planObj.ContractLength = 1;
                            planObj.ContractLengthUnit = EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(ContractLengthUnit.Days);
                        }
                    }


                    // The view-model field planningDetails, not a local, carries the plan. The
                    // confirm callbacks below read it when they run.
                    planningDetails = new CrewServicePlannedDetailViewModel(planObj, null)
                    {
                        AutoApproveErrorMessage = _autoApproveErrorMessage
                    };

                    // There are three cases. When both cells are set and differ, the user is asked
                    // whether to adopt the berth's cell. When the crew has no cell, the berth's
                    // cell is adopted silently. Otherwise nothing changes. Short-circuiting means
                    // the confirmation is only awaited in the first case, and a "No" falls through
                    // to the silent case, which cannot match there.
                    var crewRecCellId = SelectedCrewSearchResultWithPlanning.Entity.CrewRecruitmentCellId;
                    var berthRecCellId = await GetBerthRecruitmentCell();
                    if ((!string.IsNullOrWhiteSpace(crewRecCellId) && !string.IsNullOrWhiteSpace(berthRecCellId)
                        && !string.Equals(crewRecCellId, berthRecCellId)) &&
                        await NavigationHelper.GetConfirmationFromUserAsync("Do you want to update the recruitment cell of the crew ?"))
                    {
                        planningDetails.RecruitmentCellId = berthRecCellId;
                    }
                    else if (!string.IsNullOrWhiteSpace(berthRecCellId) && string.IsNullOrWhiteSpace(crewRecCellId))
                    {
                        planningDetails.RecruitmentCellId = berthRecCellId;
                    }

                    // Defaults to false when cancelled, which routes the flow to the
                    // non-auto-approve save path.
                    var isRequirementExistsForBerth = false;
                    AddIsBusy();
                    try
                    {
                        isRequirementExistsForBerth = await CheckIfRecruitmentExistsForBerth(SelectedVacancy.SvlId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Scans all search results, not just the selected one. Any result carrying a
                    // recruitment id with status "Pending" disables the auto-approve path.
                    var isPendingCrewExists = CrewSearchResultWithPlanning.ToList().Any(x => !string.IsNullOrWhiteSpace(x.RecruitmentId) && x.RequirementStatus == "Pending");

                    // The auto-approve path requires all three conditions together: an
                    // auto-approved berth, an existing requirement, and no pending candidate.
                    if (_isBerthAutoApproved && isRequirementExistsForBerth && !isPendingCrewExists)
                    {
                        planningDetails.IsBerthAutoApprove = _isBerthAutoApproved;
                        List<string> crewIds = new List<string>()
                        {
                             planObj.CrewId
                        };
                        // Defaults to false, so a cancelled lookup opens the cancellation-notes
                        // dialog instead of saving.
                        var iscrewExistsInEndorsedCandidates = false;

                        AddIsBusy();
                        try
                        {
                            iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(SelectedVacancy.SvlId, crewIds, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // When the crew is not among the berth's recruitment candidates, this
                        // branch opens the cancellation-notes dialog with
                        // AddCancellationNotesWithNewRecord as its callback. No SavePlanningDetail
                        // call is made here.
                        if (!iscrewExistsInEndorsedCandidates)
                        {
                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotesWithNewRecord, true);
                        }
                        else
                        {
                            if (SelectedCrewSearchResultWithPlanning.Entity.Rank != SelectedVacancy.RankId)
                            {
                                // Saving happens inside the callback whatever the answer. A yes
                                // switches the plan to the berth rank and flags the rank update. A
                                // no or a null result keeps the crew's own rank.
                                VMService.DialogService.Confirm($"The crew rank and the berth rank do not match. Would you like to update crew rank?", (result) =>
                                {
                                    if (result != null && (bool)result)
                                    {
                                        planningDetails.RankId = SelectedVacancy.RankId;
                                        planningDetails.IsCrewRankUpdateRequired = true;
                                    }
                                    SavePlanningDetail(planningDetails, token);
                                });
                            }
                            else
                            {
                                // Ranks already match, so the plan is saved straight away with the
                                // crew's rank.
                                SavePlanningDetail(planningDetails, token);
                            }
                        }
                    }
                    else
                    {
                        // Same rank-mismatch handling as the auto-approve branch, but without
                        // setting IsBerthAutoApprove on the plan.
                        if (SelectedCrewSearchResultWithPlanning.Entity.Rank != SelectedVacancy.RankId)
                        {
                            VMService.DialogService.Confirm($"The crew rank and the berth rank do not match. Would you like to update crew rank?", (result) =>
                            {
                                if (result != null && (bool)result)
                                {
                                    planningDetails.RankId = SelectedVacancy.RankId;
                                    planningDetails.IsCrewRankUpdateRequired = true;
                                }
                                SavePlanningDetail(planningDetails, token);
                            });
                        }
                        else
                        {
                            SavePlanningDetail(planningDetails, token);
                        }
                    }

                }


            }
        }

        /// <summary>
        /// Looks up the planning-cell pools for the vacancy's vessel and rank and returns the id of
        /// the first pool whose type is the recruitment cell. The result is null when the list is
        /// empty, when no pool has that type, or when the call is cancelled. It uses the view
        /// model's current token rather than a token parameter.
        /// </summary>
        private async Task<string> GetBerthRecruitmentCell()
        {
            List<CrewPoolDetails> crewPoolDetails = null;
            string spCellId = null;

            var vesselId = SelectedVacancy.VesselId;
            var rankId = SelectedVacancy.RankId;

            AddIsBusy();
            try
            {
                crewPoolDetails = await VMService.DataService.CrewingDataserviceAPI.GetPlanningCellDetailsForVesselRank(vesselId, rankId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (crewPoolDetails != null && crewPoolDetails.Any())
            {
                var spCellObj = crewPoolDetails.FirstOrDefault(x => x.CrewPoolType == EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewPoolType.RecruitmentCell));
                spCellId = spCellObj?.CrewPoolId;
            }

            return spCellId;

        }

        /// <summary>
        /// Asks the service whether an endorsed crew can be planned for the given requirement and
        /// returns the service's string as-is. A cancelled call returns null.
        /// </summary>
        private async Task<string> CheckIfEndorseCrewCanBePlanned(string requirementId, CancellationToken token)
        {
            string error = null;
            AddIsBusy();
            try
            {
                error = await VMService.DataService.CrewingDataserviceAPI.CheckEndorseCrewCanPlanned(requirementId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return error;
        }

        /// <summary>
        /// Opens the requirement-status view only when both a vacancy and a crew result are
        /// selected. It passes the vacancy's requirement id and the crew's recruitment id under the
        /// keys that view reads. CrewRecruitmentStatusUpdated is called back when that view closes.
        /// </summary>
        private void NavigateUpdateRecruitmentStatus()
        {
            if (SelectedVacancy != null && SelectedCrewSearchResultWithPlanning != null)
            {
                Dictionary<string, object> Data = new Dictionary<string, object>();
                Data.Add("RequirementId", SelectedVacancy.CrewRequirementId);
                Data.Add("RecruitmentId", SelectedCrewSearchResultWithPlanning.RecruitmentId);
                VMService.ModuleNavigationService.Crew.NavigateToUpdateCrewRequirementStatusView(NavigationContext, Data, CrewRecruitmentStatusUpdated);
            }
        }

        /// <summary>
        /// Second step of the status-update chain. It continues only when the status was updated
        /// and the vacancy still has a requirement id. It forwards whether all candidates were
        /// rejected and the berth auto-approval flag, with RecruitmentStatusUpdated as the next
        /// callback.
        /// </summary>
        private void CrewRecruitmentStatusUpdated(bool isStatusUpdated, bool allCandidatesAreRejected)
        {
            if (isStatusUpdated && SelectedVacancy != null && SelectedVacancy.CrewRequirementId != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToUpdateRequirementStatus(NavigationContext, SelectedVacancy.CrewRequirementId, allCandidatesAreRejected, RecruitmentStatusUpdated, _isBerthAutoApproved);
            }
        }
    }
}
