/*
 * Checks a crew planning record whose status is being moved toward approval against overlapping
 * assignments, both from a remote service call and from the in-memory PlannedCrewList. It then
 * either warns and may roll the status back, or offers to cancel the overlapping records.
 * CheckOverLappingRecordsAfterApproval drives the check and, when no Ready/Approved overlap or NAN
 * block applies, hands off to ConfirmCancellationOfRecordsAfterApproval, which ends by calling
 * GetAddMobilisationCellDialog. The remaining methods apply the result of mobilisation cell
 * selection to PlannedCrewList and CrewSearchResultWithPlanning. State is shared through
 * SelectedPlannedCrew, _initialSelectedPlannedCrew and those lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region ViewModels

        /// <summary>
        /// To make sure while approving crew from proposed to approved stage,
        /// If there are overlaps which are already approved, overlaps should be 0.
        /// </summary>
        async void CheckOverLappingRecordsAfterApproval(CrewServicePlannedDetailViewModel plannedDetail)
        {
            // Starts as an empty list so that a cancelled service call leaves no remote overlaps
            // rather than a null list.
            List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
            bool isShowMessageForOverlapServiceRecords = false;
            bool isShowMessageForOverlapLocalServiceRecords = false;
            // A null detail makes the whole method do nothing: no flag is reset and no dialog is
            // shown.
            if (plannedDetail != null)
            {

                // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared
                // whether the call completes, is cancelled or throws.
                AddIsBusy();
                try
                {

                    // Sends the detail's berth, crew, vessel, start/end dates and ServiceId (as
                    // CrewServiceId) to the overlap check. Cancellation is swallowed below, while
                    // any other exception leaves the method after the finally block runs.
                    overlapFromServiceRecords = await VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(new CrewServicePlanned()
                    {
                        BerthId = plannedDetail.BerthId,
                        CrewId = plannedDetail.CrewId,
                        VesselId = plannedDetail.VesselId,
                        SignOnDate = plannedDetail.StartDate,
                        SignOffDate = plannedDetail.EndDate,
                        CrewServiceId = plannedDetail.ServiceId,
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // The first filter keeps other records (different ServiceId) with one of five
                // statuses whose dates intersect the detail's range, inclusive by calendar date.
                // The second keeps only those whose overlap at one end exceeds
                // CrewOverlapGracePeriod. With grace 2 and detail 5–20, a record 1–10 gives |5−10|
                // = 5 > 2 and is kept, while 1–6 gives 1 and is dropped. A record starting on or
                // after the detail's start and ending on or before its end matches neither arm.
                List<CrewServicePlannedDetailViewModel> overlapFromLocalList = PlannedCrewList
                                                                              .Where(x => x.StartDate.Value.Date <= plannedDetail.EndDate.Value.Date
                                                                              && plannedDetail.StartDate.Value.Date <= x.EndDate.Value.Date
                                                                              && !x.ServiceId.Equals(plannedDetail.ServiceId) && (x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                                                                              || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)
                                                                              || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Cancelled)
                                                                              || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Confirmed)
                                                                              || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Proposed)))
                                                                              .Where(x =>
                                                                              (((x.StartDate.Value.Date < plannedDetail.StartDate.Value.Date
                                                                              && (Math.Abs((plannedDetail.StartDate.Value.Date - x.EndDate.Value.Date).Days) > CrewOverlapGracePeriod))
                                                                             || (((x.EndDate.Value.Date > plannedDetail.EndDate.Value.Date
                                                                             && Math.Abs((plannedDetail.EndDate.Value.Date - x.StartDate.Value.Date).Days) > CrewOverlapGracePeriod)))) == true)).ToList();
                // Reset before evaluation, so a value from an earlier check is cleared when no
                // Ready/Approved overlap is found.
                plannedDetail.IsApprovedOverlap = false;
                // Taken when any overlap, local or remote, is already Ready or Approved. Otherwise
                // the else branch runs the NAN check and the cancellation offer.
                if ((overlapFromLocalList != null && overlapFromLocalList.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any())
                    || (overlapFromServiceRecords != null && overlapFromServiceRecords.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready) || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any()))
                {
                    #region New Lohgic with mixed validation
                    plannedDetail.IsApprovedOverlap = true;
                    // When the record being checked is the one selected initially and its status
                    // has been changed, the change is rolled back and the flag cleared.
                    // IsApprovedOverlap therefore stays true only for an unchanged status or a
                    // different record.
                    if (_initialSelectedPlannedCrew != null)
                    {
                        if (_initialSelectedPlannedCrew.ServiceId == plannedDetail.ServiceId)
                        {
                            if (plannedDetail.PlanningStatusId != null)
                            {
                                if (plannedDetail.PlanningStatusId != _initialSelectedPlannedCrew.PlanningStatusId)
                                {
                                    plannedDetail.PlanningStatusId = _initialSelectedPlannedCrew.PlanningStatusId;
                                    plannedDetail.IsApprovedOverlap = false;
                                }
                            }
                        }
                    }
                    // Both flags can be true, but the message choice below gives the remote result
                    // priority, so only one warning is shown.
                    isShowMessageForOverlapServiceRecords = overlapFromServiceRecords != null && overlapFromServiceRecords.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                                                           || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any();
                    isShowMessageForOverlapLocalServiceRecords = overlapFromLocalList != null && overlapFromLocalList.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                                                                 || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any();
                    // Evaluated after the possible rollback above, so it sees the restored status.
                    if (plannedDetail.PlanningStatusId != null && (plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                     || plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)
                     || plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Cancelled)
                     || plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Confirmed)
                     || plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Proposed)))
                    {
                        if (isShowMessageForOverlapServiceRecords)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "This seafarer is already approved or is in process. Please check planning details.");
                        }
                        else if (isShowMessageForOverlapLocalServiceRecords)
                        {
                            // Embeds the grace period in days into the warning about the local
                            // overlap.
                            string crewAprproveReadyOverlapMessage = string.Format("You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of "
                                + CrewOverlapGracePeriod + " days." + "Please amend joining date of assignment.");

                            VMService.DialogService.AlertOnUI(MessageType.Warning, crewAprproveReadyOverlapMessage);
                        }
                    }
                    #endregion
                }
                else
                {
                    // validate nan thing
                    if (plannedDetail.PlanningStatusId != null && (plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                     || plannedDetail.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved))
                     && plannedDetail.UseNANProcess
                     && (plannedDetail.ResponseStatusId == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Sent)
                     || plannedDetail.ResponseStatusId == EnumMetadataExtensions.GetCachedKey(CrewLOIStatus.Yes)))
                    {
                        // Blocks Ready/Approved while the NAN response is Sent or Yes on a detail
                        // using the NAN process. The status is restored from the detail's own
                        // InitialPlanningStatusId, not from _initialSelectedPlannedCrew.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.");
                        plannedDetail.PlanningStatusId = plannedDetail.InitialPlanningStatusId;
                    }
                    else
                    {
                        // Filled only when PlannedCrewList has entries; otherwise it stays empty
                        // and no local cancellation is offered.
                        List<CrewServicePlannedDetailViewModel> overlapFromLocalPlanningRecords = new List<CrewServicePlannedDetailViewModel>();
                        if (PlannedCrewList != null && PlannedCrewList.Any())
                        {
                            overlapFromLocalPlanningRecords.AddRange(overlapFromLocalList);
                        }
                        //Check overlap for Local and Remote records once, And stop calling dialogs
                        bool isLocalOverlappingPlanningRecordExits = false;
                        // In this branch the outer condition has already ruled out Ready/Approved
                        // entries in both lists. Each flag is therefore set exactly when its list
                        // is non-empty.
                        bool isOverlapInOtherPlaningRecordExist = false;
                        if (overlapFromLocalPlanningRecords != null && overlapFromLocalPlanningRecords.Any()
                        && !overlapFromLocalPlanningRecords.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                       || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any())
                        {
                            isLocalOverlappingPlanningRecordExits = true;
                        }
                        if (overlapFromServiceRecords != null && overlapFromServiceRecords.Any()
                            && !overlapFromServiceRecords.Where(x => x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                       || x.PlanningStatusId == EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved)).Any())
                        {
                            isOverlapInOtherPlaningRecordExist = true;
                            // The vessel name is copied onto SelectedPlannedCrew only when remote
                            // overlaps exist and VesselDetails is loaded.
                            if (VesselDetails != null)
                                SelectedPlannedCrew.VesselName = VesselDetails.VesselName;
                        }
                        List<CrewPlanningPreview> overlapServiceRecordsToCancel = overlapFromServiceRecords
                                                                                 .Where(x => (x.PlanningStatusId != EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Ready)
                                                                                 || x.PlanningStatusId != EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.Approved))).ToList();
                        // 1 - If condition of if(isLocal == true && isRemote == true)
                        // 2 - If condition of if(isLocal == true)
                        // 3 - If condition of if(isRemote == true)                    
                        ConfirmCancellationOfRecordsAfterApproval(isLocalOverlappingPlanningRecordExits, isOverlapInOtherPlaningRecordExist,
                            overlapFromLocalPlanningRecords, plannedDetail, overlapServiceRecordsToCancel);
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the confirmation text from the two flags. Later assignments override earlier
        /// ones, so local only, remote only and both each yield their own text. With neither flag
        /// set, no question is asked and the mobilisation cell dialog opens directly.
        /// </summary>
        private void ConfirmCancellationOfRecordsAfterApproval(bool isLocalPlanningRecordExits, bool isOverlapInOtherPlaningRecordExist
                                                            , List<CrewServicePlannedDetailViewModel> overlapFromLocalPlanningRecords, CrewServicePlannedDetailViewModel plannedDetail,
                                                            List<CrewPlanningPreview> overlapServiceRecordsToCancel)
        {
            string message = string.Empty;
            // The name shown in the question comes from SelectedPlannedCrew as "LastName,
            // FirstName", not from the detail being checked.
            string crewName = SelectedPlannedCrew.CrewLastName + ", " + SelectedPlannedCrew.CrewFirstName;
            if (isLocalPlanningRecordExits)
            {
                message = "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
            }
            if (isOverlapInOtherPlaningRecordExist)
            {
                message = string.Format("{0} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?", crewName);
            }
            // The non-short-circuit & gives the same result as && here, because both operands are
            // plain bools.
            if (isLocalPlanningRecordExits & isOverlapInOtherPlaningRecordExist)
            {
                message = string.Format("Planned/proposed records exist for the same dates. " + "{0} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?",
                    crewName);
            }
            if (!string.IsNullOrWhiteSpace(message))
            {
                // Cancellations run only on an explicit Yes; a No or a null result skips them.
                // GetAddMobilisationCellDialog at the end of the callback runs in every case,
                // after the remote flag and the attachment prompt have been awaited.
                VMService.DialogService.Confirm(message, async result =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            if (isOverlapInOtherPlaningRecordExist)
                            {
                                // The flag must be set before the call below, because
                                // UpdateIsUnlinkAttachmentRequestedFlag only prompts when it is
                                // true.
                                SelectedPlannedCrew.IsCancelOverlappingPlanningRecords = true; /*need to cancel overlap from db*/
                                await UpdateIsUnlinkAttachmentRequestedFlag(overlapServiceRecordsToCancel);
                            }
                            if (isLocalPlanningRecordExits)
                            {
                                // Passes the local overlaps so UpdatePlanningListAfterApproval can
                                // act on the in-memory planning list.
                                UpdatePlanningListAfterApproval(overlapFromLocalPlanningRecords);
                            }
                        }
                    }
                    GetAddMobilisationCellDialog();
                });
            }
            else
            {
                GetAddMobilisationCellDialog();
            }
        }
        /// <summary>
        /// Does nothing unless SelectedPlannedCrew exists, its cancel flag is set and there are
        /// records to cancel. Otherwise it asks about deleting documents for those records.
        /// </summary>
        private async Task UpdateIsUnlinkAttachmentRequestedFlag(List<CrewPlanningPreview> overlapServiceRecordsToCancel)
        {
            if (SelectedPlannedCrew != null)
            {
                if (SelectedPlannedCrew.IsCancelOverlappingPlanningRecords
                    && overlapServiceRecordsToCancel != null
                    && overlapServiceRecordsToCancel.Any())
                {
                    // Records with a blank ServiceId are skipped; duplicate ids are kept as they
                    // are.
                    var setIds = overlapServiceRecordsToCancel
                                 .Where(x => !string.IsNullOrWhiteSpace(x.ServiceId))
                                 .Select(x => x.ServiceId)
                                 .ToList();

                    // The answer from the document deletion confirmation is stored on the selected
                    // crew, so later processing can read whether attachments should be unlinked.
                    SelectedPlannedCrew.IsUnlinkAttachmentRequested =
                        await DisplayDocumentDeleteConfirmationMessage(setIds, GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Cannot move crew to approved stage without Mobilisation Cell.
        /// If mobilisation cell is not selected then we need to show warning message and cell which is with crew is not going to update.
        /// We need to update reliver deatils on crew proposed page and other pages.
        /// </summary>
        private void UpdateRelieverDetails(string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            // Supplies a fixed warning for the case where no mobilisation cell was chosen for an
            // Approved or Ready move.
            UpdateRelieverDetailsAfterSaveMobilisation("Crew cannot be moved to Approved or Ready stage without a mobilisation cell.", crewId, serviceId, crewPoolDescription, managerName);
        }

        /// <summary>
        /// A blank serviceId makes this do nothing. With a cell description, the crew's rows get
        /// the cell and manager. Without one, the service's rows are rolled back to their initial
        /// status and the warning is shown.
        /// </summary>
        private void UpdateRelieverDetailsAfterSaveMobilisation(string warningMessage, string crewId, string serviceId, string crewPoolDescription, string managerName)
        {
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                if (!string.IsNullOrWhiteSpace(crewPoolDescription))
                {
                    // Matches on CrewId rather than serviceId, so every planned row for that crew
                    // member receives the same cell description and manager name.
                    PlannedCrewList.Where(x => x.CrewId == crewId).ToList().ForEach((row) =>
                    {
                        row.MobilisationCellDescription = crewPoolDescription;
                        row.MobilisationCellManager = managerName;
                    });
                }
                else
                {
                    // The rollback matches on serviceId only, so other rows of the same crew keep
                    // their current status.
                    PlannedCrewList.Where(x => x.ServiceId == serviceId).ToList().ForEach((row) =>
                    {
                        row.PlanningStatusId = row.InitialPlanningStatusId;
                    });
                    // Shown once after the rollback as an information message, not a warning.
                    VMService.DialogService.AlertOnUI(MessageType.Information, warningMessage);
                }
            }
        }

        /// <summary>
        /// Mirrors the reliver update for the search results list: a blank crewId does nothing, and
        /// only the cell description is copied, not the manager.
        /// </summary>
        private void UpdateCrewSearchPlanningList(string warningMessage, string crewId, string crewPoolDescription)
        {
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                if (!string.IsNullOrWhiteSpace(crewPoolDescription))
                {
                    CrewSearchResultWithPlanning.Where(x => x.CrewId == crewId).ToList().ForEach((row) =>
                    {
                        row.MobilisationCellDescription = crewPoolDescription;
                    });
                }
                else
                {
                    // No status rollback happens here. The search list is left unchanged and only
                    // the message is shown.
                    VMService.DialogService.AlertOnUI(MessageType.Information, warningMessage);
                }
            }
        }
        #endregion
    }
}
