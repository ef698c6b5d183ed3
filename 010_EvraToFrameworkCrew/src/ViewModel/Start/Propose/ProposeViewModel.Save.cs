/*
 * Validates the planned crew records the user has changed, then saves them, and it builds the
 * contract length lookup. Save runs a fixed order of checks, and the first one that fails shows a
 * warning and stops: planning status, approved overlap, approval permission, wage scale, then
 * training bookings. Passing records go to ValidateIncompatibilityAndExecuteSave, which fills the
 * shared recordsToSave field and may ask the user to confirm. ExecuteSave then checks recruitment
 * for the berth and either opens the cancellation notes dialog or calls SaveServiceRecord. Service
 * calls share the current cancellation token, and each one wraps itself in an AddIsBusy and
 * RemoveIsBusy pair.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Model.Crew;
using System.Threading;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    /// <summary>
    /// Represents Propose view model
    /// </summary>
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Makes one Lookup for each ContractLengthUnit value returned by EnumsHelper, taking
        /// Identifier from the cached key and Description from the cached description.
        /// </summary>
        private void GetContractLengthUnits()
        {
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>().Select(unitItem => new Lookup()
            {
                Identifier = unitItem.GetCachedKey(),
                Description = unitItem.GetCachedDescription()
            }).ToList();
        }

        /// <summary>
        /// Asks the crewing data service whether a recruitment requirement exists for the berth. A
        /// cancelled call is swallowed and returns false, the same answer as "no requirement". The
        /// finally block clears the busy state on both paths.
        /// </summary>
        private async Task<bool> CheckIfRecruitmentExistsForBerth(string berthId, CancellationToken token)
        {
            bool isRequirementExistsForBerth = false;
            AddIsBusy();

            try
            {
                isRequirementExistsForBerth = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementExistByBerthId(berthId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return isRequirementExistsForBerth;
        }

        /// <summary>
        /// Returns the data service's answer for the berth and the given crew ids, or false when
        /// the call is cancelled. It uses the same busy and cancellation pattern as the requirement
        /// check.
        /// </summary>
        private async Task<bool> CheckIfCrewExistsInRecruitmentCandidates(string berthId, List<string> crewIds, CancellationToken token)
        {
            AddIsBusy();
            bool isCrewExistsEndorsedList = false;
            try
            {
                isCrewExistsEndorsedList = await VMService.DataService.CrewingDataserviceAPI.CheckRequirementCandidateExistByBerthId(berthId, crewIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return isCrewExistsEndorsedList;
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Every blocking check returns early after
        /// one warning, so at most one message is shown for each attempt.
        /// </summary>
        private async void Save()
        {

            // Replaces the previous token, so that GetCurrentCancellationToken in the later steps
            // gives the token made for this save attempt.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // A null or empty list ends the method with no message and no save.
            if (PlannedCrewList != null && PlannedCrewList.Any())
            {
                // A null IsPlanningApplicable counts as false through GetValueOrDefault, so such a
                // dirty record is blocked unless its status is in the exclusion list.
                if (PlannedCrewList.Any(x => x.IsDirty && !x.IsPlanningApplicable.GetValueOrDefault() && !ExcludePlanningStatusListForIsPlanningApplicable.Contains(x.PlanningStatusId)))
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning,
                      "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. "
                          + "\n(e.g.Vacation, Applicant.etc.)");

                    return;
                }
                // This check covers every record with IsApprovedOverlap, not only dirty ones. With
                // CrewOverlapGracePeriod at 3, the message reads "...allowed overlap period of 3
                // days".
                List<CrewServicePlannedDetailViewModel> approvedOverlapList = PlannedCrewList.Where(x => x.IsApprovedOverlap).ToList();
                bool isapprovedOverlapListEmpty = approvedOverlapList == null || !approvedOverlapList.Any();
                if (!isapprovedOverlapListEmpty)
                {
                    string crewAprproveReadyOverlapMessage = $"You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {CrewOverlapGracePeriod} days.Please amend joining date of assignment.";
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning, crewAprproveReadyOverlapMessage);
                    return;
                }
                // TPA users skip the permission service call. For other users a false result stops
                // the save, and the check shows its own alert.
                if (isapprovedOverlapListEmpty && !IsUserTPA &&
                    !(await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken()))) { return; }

                // Blocks when a dirty Approved or Ready record has wages applicable but a blank
                // CrewWagesContractId.
                if (isapprovedOverlapListEmpty &&
                    //Restrict if there are any seafarer for which wage scale is not associated
                    PlannedCrewList.Any(x => x.IsDirty && (x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready)) && string.IsNullOrWhiteSpace(x.CrewWagesContractId) && x.IsCrewWagesApplicable))
                {
                    // Calls Validate on exactly the records that failed the wage check, before the
                    // alert that calls them highlighted.
                    PlannedCrewList.Where(x => x.IsDirty && (x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready)) && string.IsNullOrWhiteSpace(x.CrewWagesContractId) && x.IsCrewWagesApplicable)
                        .ToList().ForEach(x => x.Validate());

                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Wage scales are not assigned to the highlighted planning records. Kindly assign wage scale to proceed further.");
                    return;
                }

                // The save is blocked when any dirty record is not cancelled, delegated or
                // reserved and has training bookings. Both conditions must be met by the same
                // record.
                if (isapprovedOverlapListEmpty
                    && PlannedCrewList.Any(x => x.IsDirty && (x.PlanningStatusId != EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Cancelled) && x.PlanningStatusId != EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Delegated) && x.PlanningStatusId != EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Reservation))
                        && x.TrainingBookingList != null && x.TrainingBookingList.Any()))
                {
                    // Validate runs on dirty Approved or Ready records whenever any record in the
                    // list has a training booking.
                    PlannedCrewList.Where(x => x.IsDirty && (x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready))
                                               && (PlannedCrewList.Any(y => y.TrainingBookingList != null && y.TrainingBookingList.Any()))).ToList().ForEach(x => x.Validate());
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot plan the crew during this period, as they have training booking or service records planned. Check Padlock icon from the grid for futher details.");
                    return;
                }

                if (isapprovedOverlapListEmpty)
                {
                    // Only dirty records go on. If none are dirty, nothing is saved and no message
                    // appears.
                    List<CrewServicePlannedDetailViewModel> validateCrewsForIncompatibility = PlannedCrewList.Where(x => x.IsDirty).ToList();
                    if (validateCrewsForIncompatibility != null && validateCrewsForIncompatibility.Any())
                    {
                        await ValidateIncompatibilityAndExecuteSave(validateCrewsForIncompatibility);
                    }
                }
            }
        }

        /// <summary>
        /// Builds recordsToSave from every record passed in, but only the records that request it
        /// are sent for the incompatibility check.
        /// </summary>
        private async Task ValidateIncompatibilityAndExecuteSave(List<CrewServicePlannedDetailViewModel> crewList)
        {
            bool canProceed = true;
            // The list is replaced on each call, so ExecuteSave receives only the records from
            // this attempt.
            recordsToSave = new List<CrewServicePlanned>();
            crewList.ForEach(record =>
            {
                var recordToSave = record.GetCrewServicePlannedInstance();
                recordsToSave.Add(recordToSave);
            });

            // Skips records whose planning status is in _planningStatusToExclude or whose
            // IsCheckForIncompatibility is false.
            var incompatibilityRequestList = crewList.Where(x => x.IsCheckForIncompatibility && !(_planningStatusToExclude.Any(y => y == x.PlanningStatusId)))
                   .Select(crew => new CrewInCompatibilityDetailRequest()
                   {
                       CrewId = crew.CrewId,
                       VesselId = crew.VesselId,
                       StartDate = crew.StartDate,
                       EndDate = crew.EndDate,
                       ServiceDetailId = crew.ServiceId,
                   }).ToList();


            // With no requests, canProceed stays true and the save goes ahead with no service
            // call.
            if (incompatibilityRequestList != null && incompatibilityRequestList.Any())
            {
                CrewInCompatibilityDetailsResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so the save goes ahead. When the response
                // has an error message, the user's answer decides whether to continue.
                if (response != null && !String.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                }
            }

            if (canProceed)
            {
                await ExecuteSave(recordsToSave, GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Validates every record in PlannedCrewList, not only the records in data, before it
        /// touches the recruitment services.
        /// </summary>
        private async Task ExecuteSave(List<CrewServicePlanned> data, CancellationToken token)
        {
            bool isRequirementExistsForBerth = false;
            bool iscrewExistsInEndorsedCandidates = false;
            if (data != null)
            {
                bool isValidData = true;

                #region Validate  
                if (PlannedCrewList != null)
                {
                    foreach (var planningRecord in PlannedCrewList.ToList())
                    {
                        var isvalidRecord = planningRecord.Validate();
                        // The &= operator does not short-circuit, so Validate runs on each record
                        // even after one has failed.
                        isValidData &= isvalidRecord;
                    }
                }
                #endregion

                #region check if crew exists
                if (isValidData)
                {
                    //Checking whther Recruitment exists for berth
                    if (SelectedVacancy != null && SelectedVacancy.SvlId != null && data != null && data.Any() && data.Any(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready)))
                    {
                        // Both service calls use the vacancy's SvlId. The crew ids come only from
                        // the Approved or Ready records in data.
                        isRequirementExistsForBerth = await CheckIfRecruitmentExistsForBerth(SelectedVacancy.SvlId, token);
                        List<string> crewIds = data.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready)).Select(x => x.CrewId).ToList();
                        iscrewExistsInEndorsedCandidates = await CheckIfCrewExistsInRecruitmentCandidates(SelectedVacancy.SvlId, crewIds, token);
                    }

                    // Example: a requirement exists but the candidate check returns false, so the
                    // cancellation notes dialog opens with AddCancellationNotes as its callback
                    // and nothing is saved here. When the checks are skipped, both flags stay
                    // false and the record is saved.
                    if (isRequirementExistsForBerth && !iscrewExistsInEndorsedCandidates)
                    {
                        VMService.ModuleNavigationService.Crew.CrewingNavigateAddRecruitementCancelNotesDialogView(NavigationContext, AddCancellationNotes, false);
                    }
                    else
                    {
                        await SaveServiceRecord(data, token);
                    }
                }
                #endregion
            }
        }

        private async Task<bool> CheckCrewApprovalPermissionsAsync(CancellationToken token)
        {
            // Collects the ServiceIds of dirty Approved or Ready records whose status differs from
            // InitialPlanningStatusId, meaning records newly moved into those statuses.
            var serviceIds = PlannedCrewList.Where(x => x.IsDirty && (x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey<CrewPlanningStatus>(CrewPlanningStatus.Ready)) && x.InitialPlanningStatusId != x.PlanningStatusId).Select(x => x.ServiceId).ToList();
            // With no such records, or a vacancy that lacks a vessel or rank, the method returns
            // true without calling the service.
            if (
                serviceIds != null && serviceIds.Any() &&
                SelectedVacancy != null && !String.IsNullOrWhiteSpace(SelectedVacancy.VesselId) && !String.IsNullOrWhiteSpace(SelectedVacancy.RankId))
            {
                CheckCrewApprovalPermissionResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckCrewApprovalPermissions(new CheckCrewApprovalPermissionRequest { CrewServiceIds = serviceIds, VesselId = SelectedVacancy.VesselId, RankId = SelectedVacancy.RankId }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call or a null Result counts as full access, so the method returns
                // true.
                bool isAnyCrewHasNotAccess = response != null && response.Result != null && response.Result.Any(x => !x.HasApprovalAccess);

                if (isAnyCrewHasNotAccess)
                {
                    List<string> crewIdsDontHavAccess = response.Result.Where(x => !x.HasApprovalAccess).Select(x => x.CrewId).ToList();
                    // Adds a "Last, First" name for each crew member without access to the
                    // server's message, one per line. Two such crew give "CREW NAME(s) : Last1,
                    // First1\r\nLast2, First2".
                    response.ErrorMessage += "\r\nCREW NAME(s) : " + string.Join("\r\n", PlannedCrewList.Where(x => crewIdsDontHavAccess.Contains(x.CrewId)).Select(x => x.CrewLastName + ", " + x.CrewFirstName).ToList());
                    VMService.DialogService.Alert(response.ErrorMessage);
                }
                return !isAnyCrewHasNotAccess;
            }
            return true;
        }
        #endregion
    }
}
