/*
 * Checks and applies a planning-status change for one reliever row on the planning manager
 * dashboard. The pending change is held in _serviceDetailsToSave, which every method here reads
 * and which must be set before CheckUserPlanningAccessAndCrewCompatibilityAsync runs. That method
 * checks permissions carried on the row and a dashboard security key. For InProgress, Fixed or
 * Sourcing it opens a status comment view; for other statuses it runs wage, berth-access and
 * approval checks, asks the crewing API about crew incompatibility, then calls
 * UpdateCrewServiceRecordAsync. That method checks locks, NAN and berth overlaps, then saves
 * directly only for NotRecommended, Cancelled and Released.
 * UpdateServiceCancelReleasedRejectReasonDetails copies a reason onto the pending record and saves
 * it; CloseCancelReleaseRejectReasonDialog discards the pending record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        private async Task CheckUserPlanningAccessAndCrewCompatibilityAsync(CrewPoolPlanningResultViewModel serviceDetailsToUpdate)
        {
            // Both objects must be non-null. The user must then be TPA or hold vessel edit
            // permission. Failing that, the pending status must be Ready and the dashboard
            // security key must grant permission. Example: a non-TPA user without edit permission
            // who marks a row Ready while holding the key is still allowed through.
            var allowRemainingOperation = _serviceDetailsToSave != null && serviceDetailsToUpdate != null && ((!(serviceDetailsToUpdate.IsUserTPA == false && serviceDetailsToUpdate.HasVesselEditPermission == false) ||
               _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)) && VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "8AE95E8F-5321-4500-A9E4-3B3FAB3EEAF5").Permission));

            if ((allowRemainingOperation))
            {
                // A TPA user without plan-on-berth access is stopped before any status-specific
                // check.
                if (serviceDetailsToUpdate.IsUserTPA && serviceDetailsToUpdate.HasAccessForPlanOnBerth == false)
                {
                    VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                    return;
                }

                else if (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.InProgress)) ||
                    _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Fixed)) ||
                    _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Sourcing)))
                {
                    // For InProgress, Fixed and Sourcing, TPA users must also hold approve/reject
                    // rights on this berth before the comment view opens.
                    if (serviceDetailsToUpdate.IsUserTPA)
                    {
                        List<UserBerthAccessRights> berthAccessRights = await FetchUserBerthAccessListAsync(serviceDetailsToUpdate.OnBoardVesselId);
                        // A null or empty rights list counts as allowed. Otherwise some entry must
                        // match the row's BerthId with HasApproveRejectAccess set. Example: rights
                        // exist only for berth B2 while the row is on B1, so the result is false
                        // and the user is blocked.
                        var canTPAClientUseAccessCrewChange = !(berthAccessRights != null && berthAccessRights.Any()) || berthAccessRights.Any(x => x.HasApproveRejectAccess && (x.BerthId == serviceDetailsToUpdate.BerthId));
                        if (!canTPAClientUseAccessCrewChange)
                        {
                            VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                            return;
                        }
                    }


                    CrewPlanningStatus? selectedStatus = null;
                    // The status id is turned into the enum value that the comment view receives
                    // as SelectedStatus.
                    selectedStatus = EnumsHelper.GetEnumById<CrewPlanningStatus>(_serviceDetailsToSave.PlanningStatusId);
                    // The reliever's id, names and joining/relief dates are packed into a Gantt
                    // entity for the comment view to display.
                    var entity = new GanttViewCrewDetails()
                    {
                        CrewId = serviceDetailsToUpdate.RelieverCrewId,
                        CrewFirstName = serviceDetailsToUpdate.ReliverCrewForeName,
                        CrewLastName = serviceDetailsToUpdate.ReliverCrewSurName,
                        CrewSignOn = serviceDetailsToUpdate.PlanToJoin,
                        CrewDueRelief = serviceDetailsToUpdate.RelieverEndDate
                    };
                    // The navigated view reads these values by their string keys, so the keys,
                    // including their spellings, must match what that view expects. The two
                    // callback fields are handed over so the view can call back into this class.
                    var parameters = new Dictionary<string, object>
                    {
                        { "SelectedStatus", selectedStatus },
                        { "CancelledPlannigStatusGanttViewEntity", entity },
                        { "Action", _updatePlanningDetails},
                        {"ActionOnCancel",_onReasonDialogClose },
                        { "PlannigStatusCancelledReasonSource", "PlanningManagerDashboard" },
                        { "onBoardCrewName",serviceDetailsToUpdate.RelieverCrewFullName },
                        { "Entity",null}
                    };
                    // This branch ends after navigation. Nothing is saved here, and the
                    // incompatibility check below is skipped for these three statuses.
                    VMService.ModuleNavigationService.Crew.CrewingNavigatePlanningStatusCommentView(NavigationContext, parameters);
                }
                else
                {
                    // Every status outside the InProgress/Fixed/Sourcing group is refused when the
                    // berth is marked as needing no reliever.
                    if (serviceDetailsToUpdate != null && serviceDetailsToUpdate.IsRelieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                        return;
                    }
                    // Approved and Ready need extra wage and permission checks before the shared
                    // incompatibility step.
                    if (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)) || _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)))
                    {
                        //Check wages rank validation restriction
                        if (serviceDetailsToUpdate != null && string.IsNullOrWhiteSpace(serviceDetailsToUpdate.CrewContractDetailId) && serviceDetailsToUpdate.IsRelieverWagesApplicable)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Wage scales are not assigned to the selected planning records. Kindly assign wage scale to proceed further.");
                            return;
                        }
                        // TPA users get the same berth approve/reject rule as above. Non-TPA users
                        // fall through to the approval-permission checks instead.
                        if (serviceDetailsToUpdate.IsUserTPA)
                        {
                            List<UserBerthAccessRights> berthAccessRights = await FetchUserBerthAccessListAsync(serviceDetailsToUpdate.OnBoardVesselId);
                            var canTPAClientUseAccessCrewChange = !(berthAccessRights != null && berthAccessRights.Any()) || berthAccessRights.Any(x => x.HasApproveRejectAccess && (x.BerthId == serviceDetailsToUpdate.BerthId));
                            if (!canTPAClientUseAccessCrewChange)
                            {
                                VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
                                return;
                            }
                        }
                        else if (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)) && await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken()) == false)
                        {
                            // CheckCrewApprovalPermissionsAsync has already shown the server's
                            // message when it returns false, so this just stops.
                            return; //do nothing if the user has no control authority
                        }
                        else if (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)))
                        {                            //Permission grant of rank assessment on both statuses based on the control access which one is provided.
                            // For Ready, holding this dashboard security key is enough. Without
                            // it, the server-side crew approval permission decides.
                            var PMDashBoardMarkAsReadyControlAccess = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "8AE95E8F-5321-4500-A9E4-3B3FAB3EEAF5").Permission;

                            if (PMDashBoardMarkAsReadyControlAccess)
                            {
                                //If the user have PMDashBoardMarkAsReadyControlAccess
                                //we dont need to check CrewApprovalPermissions.
                            }
                            else
                            {
                                //User Don't have PMDashBoardMarkAsReadyControlAccess
                                //So we will check is user is having access for CrewApprovalPermissions.
                                var isUserHaveApprovalAccess = await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken());
                                // operationAllowed mirrors the approval result, so the return
                                // below happens exactly when approval access is denied.
                                var operationAllowed = isUserHaveApprovalAccess;
                                if (!isUserHaveApprovalAccess)
                                {
                                    //no full control
                                    if (!operationAllowed)
                                    {
                                        return; //do nothing if the user has no control authority
                                    }
                                }
                            }
                        }

                    }

                    // canProceed starts true, so a null response or a cancelled call goes on to
                    // the update without asking the user.
                    bool canProceed = true;
                    CrewInCompatibilityDetailsResponse response = null;
                    var incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();
                    var incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                    {
                        CrewId = serviceDetailsToUpdate.RelieverCrewId,
                        VesselId = serviceDetailsToUpdate.OnBoardVesselId,
                        StartDate = serviceDetailsToUpdate.PlanToJoin,
                        EndDate = serviceDetailsToUpdate.RelieverEndDate,
                        ServiceDetailId = serviceDetailsToUpdate.ReliverServiceId,
                    };
                    // The API takes a list of requests; only the single reliever row is sent.
                    incompatibilityRequestList.Add(incompatibilityRequest);

                    // The busy indicator is released in finally, so it is cleared even if the call
                    // throws.
                    AddIsBusy();
                    try
                    {
                        // A cancellation is swallowed and leaves response null. Other exceptions
                        // still propagate after finally runs.
                        response = await VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        //ignore
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A non-empty error message is treated as a warning for the user to confirm;
                    // declining skips the update.
                    if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
                    }
                    if (canProceed)
                    {
                        // The update runs only after every check above has passed.
                        await UpdateCrewServiceRecordAsync(serviceDetailsToUpdate);
                    }

                }
            }
            else if (_serviceDetailsToSave != null && _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)) && VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "8AE95E8F-5321-4500-A9E4-3B3FAB3EEAF5").Permission == false)
            {
                // The else-if branches run only when allowRemainingOperation was false. If both
                // conditions hold, the Ready message takes precedence over the vessel-rights
                // message.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! You don't control access to Mark Reliever As Ready From Planning Manager Dashboard.");
            }
            else if (serviceDetailsToUpdate != null && serviceDetailsToUpdate.IsUserTPA == false && serviceDetailsToUpdate.HasVesselEditPermission == false)
            {
                VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
            }

        }

        /// <summary>
        /// Accepts only a CrewListDetail. It copies Reason and SubStatus onto the pending record
        /// and saves it. Nothing happens when the pending record or the argument is null, or when
        /// the argument has another type.
        /// </summary>
        private async void UpdateServiceCancelReleasedRejectReasonDetails(object obj)
        {

            if (_serviceDetailsToSave != null && obj != null && obj is CrewListDetail)
            {
                CrewListDetail rejectReasonDetails = obj as CrewListDetail;
                _serviceDetailsToSave.Reason = rejectReasonDetails.Reason;
                _serviceDetailsToSave.SubStatus = rejectReasonDetails.SubStatus;
                await SaveCrewServiceDetail(_serviceDetailsToSave);
            }
        }

        /// <summary>
        /// Clearing the pending record makes the null-guarded paths in this class do nothing until
        /// a new record is set.
        /// </summary>
        private void CloseCancelReleaseRejectReasonDialog()
        {
            _serviceDetailsToSave = null;
        }

        /// <summary>
        /// Works on the currently selected item, not on a row passed in. It returns true without
        /// any server call when the vessel, service, budgeted rank or reliever crew id is missing.
        /// </summary>
        private async Task<bool> CheckCrewApprovalPermissionsAsync(CancellationToken token)
        {
            CrewPoolPlanningResultViewModel selectedItem = GetValidSelectedItem();
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.OnBoardVesselId) && !string.IsNullOrWhiteSpace(selectedItem.ReliverServiceId)
            && !string.IsNullOrWhiteSpace(selectedItem.BudgetedRankId) && !string.IsNullOrWhiteSpace(selectedItem.RelieverCrewId))
            {
                CheckCrewApprovalPermissionResponse response = null;
                AddIsBusy();
                try
                {
                    // One permission request is sent for the selected row's service id, vessel and
                    // budgeted rank.
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckCrewApprovalPermissions(new CheckCrewApprovalPermissionRequest()
                    {
                        CrewServiceIds = new List<string> { selectedItem.ReliverServiceId },
                        VesselId = selectedItem.OnBoardVesselId,
                        RankId = selectedItem.BudgetedRankId,
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Access is denied only when some result reports HasApprovalAccess false. A null
                // response, including one left by cancellation, counts as allowed.
                bool isAnyCrewHasNotAccess = response != null && response.Result != null && response.Result.Any(x => x.HasApprovalAccess == false);
                if (isAnyCrewHasNotAccess)
                {
                    VMService.DialogService.Alert(response.ErrorMessage);
                }
                return isAnyCrewHasNotAccess == false;
            }
            return true;
        }

        /// <summary>
        /// Checks a locked record first, then applies the Approved/Ready overlap rules, then saves
        /// NotRecommended, Cancelled or Released changes.
        /// </summary>
        public async Task UpdateCrewServiceRecordAsync(CrewPoolPlanningResultViewModel crewData)
        {
            // A locked berth/crew/service record stops everything here.
            bool isLocked = await CheckRecordIsLockedAsync(crewData.BerthId, crewData.RelieverCrewId, crewData.ReliverServiceId);

            if (isLocked)
            {
                // Do nothing, the record is locked
                return;
            }

            // True when the pending status is Approved or Ready.
            var isMarkAsApprovedOperation = _serviceDetailsToSave != null && _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved)) ||
                  (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready)));

            // A crew whose NAN process is required while the LOI status is Pass or NotRequired is
            // blocked until NAN is accepted.
            if (isMarkAsApprovedOperation)
            {
                //Check if Rank assessment required for selcted crew.
                if (crewData.IsNANProcessRequired == true && (crewData.LOIStatus == EnumsHelper.GetKeyValue(CrewLOIStatus.Pass) || 
                     crewData.LOIStatus == EnumsHelper.GetKeyValue(CrewLOIStatus.NotRequired)))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.");
                    return;
                }

                //get the records which are overlapping with the selected reliever and crew validations
                if (!string.IsNullOrEmpty(crewData.ReliverServiceId) && crewData.RelieverEndDate.HasValue && crewData.PlanToJoin.HasValue && !string.IsNullOrEmpty(crewData.BerthId))
                {
                    //from service validations
                    List<CrewPlanningPreview> overlapFromServiceRecords = new List<CrewPlanningPreview>();
                    // The overlap rules below run only when service id, berth and both dates
                    // exist. The records fetched here feed all three filters that follow.
                    overlapFromServiceRecords = await GetCrewFutureAndOverlapServiceRecords(crewData);
                    //based on the from service overlap records,if any other crew with Approved records is there,then show validation as same planning record is already approved
                    bool isOverlapServiceRecordsExists = false;

                    bool isOverlapLocalServiceRecordsExists = false;

                    // The same crew already holding an Approved or Ready record on a different
                    // berth (SvlId differs from BerthId) is refused outright.
                    isOverlapServiceRecordsExists = overlapFromServiceRecords != null && overlapFromServiceRecords.Where(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready))
                                                                                                                                   && x.CrewId == crewData.RelieverCrewId && x.SvlId != crewData.BerthId).Any();

                    if (isOverlapServiceRecordsExists)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "This seafarer is already approved or is in process. Please check planning details.");
                        return;
                    }
                    else
                    {
                        //based on the overlapping records on approving/ready calculate exceeding overlap grace period,and show validation
                        isOverlapLocalServiceRecordsExists = overlapFromServiceRecords != null && overlapFromServiceRecords.Where(x => x.StartDate <= crewData.RelieverEndDate.Value.Date && crewData.PlanToJoin.Value.Date <= x.ContractEndDate
                                                                && !x.ServiceId.Equals(crewData.ReliverServiceId) && (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready))
                                                                && x.SvlId == crewData.BerthId
                                                                && ((x.StartDate < crewData.PlanToJoin.Value.Date && (Math.Abs((crewData.PlanToJoin.Value.Date - x.ContractEndDate).Days) > _crewOverlapGracePeriod))
                                                                || ((x.ContractEndDate > crewData.RelieverEndDate.Value.Date && Math.Abs((crewData.RelieverEndDate.Value.Date - x.StartDate).Days) > _crewOverlapGracePeriod)))).Any();
                        // A record is counted when it is on the same berth, belongs to another
                        // service, is Approved or Ready, and its date range intersects the
                        // reliever's. Its gap to the new joining or relief date must also exceed
                        // _crewOverlapGracePeriod. Example: grace 5, record days 1–20, reliever
                        // joins day 12 and ends day 40. The record starts earlier and |12−20| = 8
                        // > 5, so the change is blocked. With grace 10 neither clause holds and it
                        // passes.
                        if (isOverlapLocalServiceRecordsExists)
                        {
                            string crewAprproveReadyOverlapMessage = String.Format("You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {0} days.Please amend joining date of assignment.", _crewOverlapGracePeriod);
                            VMService.DialogService.AlertOnUI(MessageType.Warning, crewAprproveReadyOverlapMessage);
                            return;
                        }
                    }
                    //If no records are exceeding the overlap grace period,then get the overlapping records list to cancelled those respective records after approving/ready.

                    List<CrewPlanningPreview> planningRecordsToBeCancelled = new List<CrewPlanningPreview>();

                    // Tells the confirmation step whether same-berth records were found.
                    bool isLocalOverlappingPlanningRecordExits = false;

                    // Tells the confirmation step whether the same crew has records on other
                    // berths.
                    bool isOverlapInOtherPlaningRecordExist = false;

                    // This repeats the grace-period filter with NotRecommended, Cancelled and
                    // Released added. Any Approved or Ready match would already have returned
                    // above, so the records collected here have the three added statuses.
                    planningRecordsToBeCancelled.AddRange(overlapFromServiceRecords.Where(x => x.StartDate <= crewData.RelieverEndDate.Value.Date && crewData.PlanToJoin.Value.Date <= x.ContractEndDate
                                                               && !x.ServiceId.Equals(crewData.ReliverServiceId) && x.SvlId.Equals(crewData.BerthId)
                                                               && (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Ready) ||
                                                                            x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NotRecommended) ||
                                                                            x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Released))
                                                               && ((x.StartDate < crewData.PlanToJoin.Value.Date && (Math.Abs((crewData.PlanToJoin.Value.Date - x.ContractEndDate).Days) > _crewOverlapGracePeriod))
                                                               || ((x.ContractEndDate > crewData.RelieverEndDate.Value.Date && Math.Abs((crewData.RelieverEndDate.Value.Date - x.StartDate).Days) > _crewOverlapGracePeriod)))));

                    if (planningRecordsToBeCancelled != null && planningRecordsToBeCancelled.Any())
                    {
                        isLocalOverlappingPlanningRecordExits = true;
                    }

                    // Also collects the same crew's NotRecommended, Cancelled or Released records
                    // for other services on other berths, with no date filter. Because SvlId
                    // differs from BerthId, they cannot duplicate the same-berth records gathered
                    // above.
                    if (overlapFromServiceRecords != null && overlapFromServiceRecords.Any() && overlapFromServiceRecords.Where(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NotRecommended) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled) ||
                                                                                                                                     x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Released))
                                                                                                                                    && x.CrewId == crewData.RelieverCrewId && x.ServiceId != crewData.ReliverServiceId && x.SvlId != crewData.BerthId).Any())
                    {
                        isOverlapInOtherPlaningRecordExist = true;
                        planningRecordsToBeCancelled.AddRange(overlapFromServiceRecords.Where(x => (x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NotRecommended) || x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled) ||
                                                                                                                                     x.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Released))
                                                                                                                                    && x.CrewId == crewData.RelieverCrewId && x.ServiceId != crewData.ReliverServiceId && x.SvlId != crewData.BerthId));
                    }
                    // Both flags and the combined list go to the confirmation step for records to
                    // be cancelled after approval. This method does not save Approved or Ready
                    // changes itself.
                    ConfirmCancellationOfRecordsAfterApproval(isLocalOverlappingPlanningRecordExits, isOverlapInOtherPlaningRecordExist, planningRecordsToBeCancelled, crewData);
                }
            }

            // NotRecommended, Cancelled and Released pending changes are saved directly once the
            // lock check has passed.
            if ((_serviceDetailsToSave != null && (_serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.NotRecommended)) ||
                _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled)))) ||
                _serviceDetailsToSave.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewPlanningStatus.Released)))
            {
                await SaveCrewServiceDetail(_serviceDetailsToSave);
            }
        }

    }
}
