/*
 * Handles planning-status changes, reliever planning and rebuilding of the crew planning schedule
 * view. A status change passes a berth access check, a planning-cell rights check and a server
 * "reliever not required" check. Statuses that need a reason open a comment dialog, which later
 * saves through the callbacks it is given; the other statuses set the status id on the selected
 * appointment, may get a server approval check, and save at once. Reliever planning uses similar
 * gates and adds optimiser lock checks for empty slots before opening the propose view. The
 * methods share SelectedItemAppointment, the busy counter from AddIsBusy/RemoveIsBusy and the
 * current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Changed Status
        /// <summary>
        /// method used to change status
        /// </summary>
        /// <param name="selectedStatus">Status selected from list</param>
        private async void ChangeStatusAsync(CrewPlanningStatus selectedStatus)
        {
            // Nothing happens when no appointment, or an appointment without an entity, is
            // selected.
            if (SelectedItemAppointment != null && SelectedItemAppointment.Entity != null)
            {
                // The approve/reject berth check runs only when the berth list and its selection
                // exist, and it runs before the selected status is looked at, so it gates every
                // status change.
                if (ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null)
                {
                    // For users who are not TPA or client, CheckUserHasApproveRejectAccess returns
                    // true, so only TPA/client users can be stopped here.
                    if (!CheckUserHasApproveRejectAccess(SelectedItemAppointment.Entity.SvlId))
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to approve or reject crew on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                }

                // TPA or client users pass whatever the planning-cell flag is; other users need
                // IsUserHavePlanningCellAccess on the entity.
                if (IsUserTPAOrClient || SelectedItemAppointment.Entity.IsUserHavePlanningCellAccess)
                {
                    // A blank SvlId skips the server call and leaves the flag false, so planning
                    // goes ahead as if a reliever were required.
                    bool relieverNotRequired = false;
                    if (!string.IsNullOrWhiteSpace(SelectedItemAppointment.Entity.SvlId))
                    {
                        relieverNotRequired = await CheckRelieverNotRequired(SelectedItemAppointment.Entity.SvlId);
                    }

                    if (relieverNotRequired)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    }
                    else
                    {
                        //If selected status is Relief Return to Office or To be relived by Joining
                        if (selectedStatus == CrewPlanningStatus.None ||
                            selectedStatus == CrewPlanningStatus.ToBeRelievedByJoining ||
                            selectedStatus == CrewPlanningStatus.FinalHandover || selectedStatus == CrewPlanningStatus.RelieverNotRequired)
                        {
                            // These statuses need a reason, so nothing is saved here. The comment
                            // dialog gets the stored update and cancel delegates under these keys
                            // and carries out the save or the close itself.
                            Dictionary<string, object> parameters = new Dictionary<string, object>
                                    {
                                        { "SelectedStatus", selectedStatus },
                                        { "Entity", SelectedItemAppointment },
                                        { "Action", _updatePlanningDetails },
                                        { "ActionOnCancel", _onReasonDialogClose },
                                        { "onBoardCrewName", SelectedItemAppointment.Entity.CrewFullName }
                                    };

                            VMService.ModuleNavigationService.Crew.CrewingNavigatePlanningStatusCommentView(NavigationContext, parameters);
                        }
                        else
                        {
                            // The old id is kept so that a failed approval permission check can
                            // put the appointment back as it was.
                            var previousStatusId = SelectedItemAppointment.SelectedPlanningStatusId;
                            // Each branch turns the enum into its key string through
                            // EnumsHelper.GetKeyValue. A status not listed leaves
                            // SelectedPlanningStatusId unchanged, but the record is still saved
                            // below.
                            if (selectedStatus == CrewPlanningStatus.Confirmed)
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Confirmed);
                            }
                            else if (selectedStatus == CrewPlanningStatus.Rejected)
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Rejected);
                            }
                            else if (selectedStatus.Equals(CrewPlanningStatus.Cancelled))
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled);
                            }
                            else if (selectedStatus.Equals(CrewPlanningStatus.Backup))
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Backup);
                            }
                            else if (selectedStatus.Equals(CrewPlanningStatus.FinalHandover))
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.FinalHandover);
                            }
                            else if (selectedStatus.Equals(CrewPlanningStatus.Approved))
                            {
                                SelectedItemAppointment.SelectedPlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Approved);
                            }

                            // The server permission check applies only to Approved and Rejected
                            // for users who are not TPA. A failed check restores the previous
                            // SelectedPlanningStatusId and returns before saving.
                            if ((selectedStatus.Equals(CrewPlanningStatus.Approved) || selectedStatus.Equals(CrewPlanningStatus.Rejected))
                                 && SelectedItemAppointment.Entity != null && !SelectedItemAppointment.Entity.IsUserTPA)
                            {
                                // Uses the current shared token. A cancelled check returns true
                                // (see CheckCrewApprovalPermissionsAsync), so cancellation does
                                // not block the save.
                                if (!await CheckCrewApprovalPermissionsAsync(GetCurrentCancellationToken()))
                                {
                                    SelectedItemAppointment.SelectedPlanningStatusId = previousStatusId;
                                    return;
                                }
                            }

                            // Direct saves pass true; the dialog path through
                            // UpdatePlanningDetails passes false.
                            await SelectedItemAppointment.UpdateCrewServiceRecordAsync(true);
                        }
                    }
                }
                else if (!SelectedItemAppointment.Entity.IsUserHavePlanningCellAccess)
                {
                    // Reached only by users who are neither TPA nor client and who lack
                    // planning-cell access on this berth.
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        /// <summary>
        /// Returns true without calling the server when any of the crew, vessel, rank or crew
        /// service ids is blank. CrewId must be present even though only the service, vessel and
        /// rank ids are sent.
        /// </summary>
        private async Task<bool> CheckCrewApprovalPermissionsAsync(CancellationToken token)
        {
            if (SelectedItemAppointment != null && SelectedItemAppointment.Entity != null
                && !string.IsNullOrWhiteSpace(SelectedItemAppointment.Entity.CrewId)
                && !string.IsNullOrWhiteSpace(SelectedItemAppointment.Entity.VesselId)
                && !string.IsNullOrWhiteSpace(SelectedItemAppointment.Entity.RankId)
                && !string.IsNullOrWhiteSpace(SelectedItemAppointment.Entity.CrewServiceId))
            {
                // Stays null if the call is cancelled, and a null response counts as permitted
                // below.
                CheckCrewApprovalPermissionResponse response = null;

                // The busy indicator is incremented here and always decremented in finally, so a
                // failed call does not leave the view busy.
                AddIsBusy();
                try
                {
                    // The request carries a single crew service id, the one of the selected
                    // appointment.
                    response = await this.VMService.DataService.CrewingDataserviceAPI.CheckCrewApprovalPermissions(new CheckCrewApprovalPermissionRequest()
                    {
                        CrewServiceIds = new List<string> { SelectedItemAppointment.Entity.CrewServiceId }
                       ,
                        VesselId = SelectedItemAppointment.Entity.VesselId,
                        RankId = SelectedItemAppointment.Entity.RankId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Denied when any result entry lacks approval access. For example, results [true,
                // false] give true here: the alert is shown and the method returns false. An empty
                // or missing result list allows the change.
                bool isAnyCrewHasNotAccess = response != null && response.Result != null && response.Result.Any(x => !x.HasApprovalAccess);
                if (isAnyCrewHasNotAccess)
                {
                    // The message text comes from the server response, not from this client.
                    VMService.DialogService.Alert(response.ErrorMessage);
                }

                return !isAnyCrewHasNotAccess;
            }

            // No ids to check means no restriction.
            return true;
        }

        #region Methods
        /// <summary>
        /// Method used to update details after status change
        /// </summary>
        /// <param name="obj">Parameter from the comment dialog window</param>
        private void UpdatePlanningDetails(object obj)
        {
            // The argument is used only as a type test. The save always acts on
            // SelectedItemAppointment, not on the object passed from the dialog.
            var selectedStatus = obj as CrewListPlanningScheduleDetailViewModel;
            if (selectedStatus != null)
            {
                if (this.SelectedItemAppointment != null)
                {
                    // The save is started but not awaited, so this method returns before the
                    // record is written.
                    this.SelectedItemAppointment.UpdateCrewServiceRecordAsync(false);
                }
            }
        }

        private void CloseReason()
        {
            if (_parameter != null) { }
        }
        #endregion
        #endregion

        private void GanttViewUpdated(EntityChangedMessage<CrewListPlanningScheduleDetailViewModel> message)
        {
            // Only messages for this tab's navigation context trigger a reload, and only after a
            // load has set _parameter. Resize messages are ignored, so stretching an appointment
            // does not rebuild the whole view.
            if (message != null &&
                NavigationContext != null &&
                string.Equals(message.ContextId, this.NavigationContext.ID) &&
                message.Entity != null &&
                _parameter != null &&
                 !message.Entity.IsAppointmentResize)
            {
                this.Refresh(_parameter);
            }
        }

        private void NavigateToServiceHistory(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (serviceRecord != null && serviceRecord.Entity != null)
            {
                // The row model is built only to carry the crew identity into the summary view.
                // IsNavigateToServiceHistoryTab makes the summary open on the service history tab.
                CrewWorkingListViewModel gridRowDetails = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = serviceRecord.Entity.CrewId,
                    CrewForeName = serviceRecord.Entity.CrewFirstName,
                    CrewSurName = serviceRecord.Entity.CrewLastName,
                    IsNavigateToServiceHistoryTab = true
                };

                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(gridRowDetails, serviceRecord.Entity.CrewId, NavigationContext, serviceRecord.Entity.IsCrewOnboardLockVisible);
            }
        }

        private void UpdateOnboard(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (serviceRecord != null && serviceRecord.Entity != null)
            {
                // The inner GanttViewCrewDetails is mapped to a CrewListDetail, the shape the
                // onboard update view receives.
                if (serviceRecord.CanUpdateOnBoardDetails)
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListUpdateOnboardRecord(this.NavigationContext, serviceRecord.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>());
                }
            }
        }


        private async Task<bool> CheckIfRecruitmentExistsForBerth(string berthId)
        {
            // Replaces the shared current token before the call, so this request uses a new token
            // and any other call reading the current token afterwards uses it too.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            bool isRequirementExistsForBerth = false;
            try
            {
                // A cancelled call leaves the result false, so cancellation reads as "no
                // recruitment exists".
                isRequirementExistsForBerth = await this.VMService.DataService.CrewingDataserviceAPI.CheckRequirementExistByBerthId(berthId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            return isRequirementExistsForBerth;
        }

        private bool CanPlanReliver(CrewListPlanningScheduleDetailViewModel arg)
        {
            // The record argument is ignored; the command is enabled only by the single-selection
            // rule.
            return IsSingleSelectionValid();
        }
        private async void PlanReliever(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
           
            if (serviceRecord != null && serviceRecord.Entity != null)
            {
                // Records whose CanPlanReliever is false are silently ignored.
                if (serviceRecord.CanPlanReliever)
                {
                    //Check whether berth access present
                    if (!CheckUserHasPlanRelieverAccess(serviceRecord.Entity.SvlId))
                    {
                        // CheckUserHasPlanRelieverAccess returns true for users who are not TPA or
                        // client, so this alert only reaches TPA/client users without planning
                        // access on the berth.
                        VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }

                    // Same rights rule as in ChangeStatusAsync: TPA/client users pass, other users
                    // need planning-cell access.
                    if (IsUserTPAOrClient || serviceRecord.Entity.IsUserHavePlanningCellAccess)
                    {
                        bool relieverNotRequired = false;
                        if (!string.IsNullOrWhiteSpace(serviceRecord.Entity.SvlId))
                        {
                            relieverNotRequired = await CheckRelieverNotRequired(serviceRecord.Entity.SvlId);
                        }

                        if (relieverNotRequired)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                        }
                        else
                        {
                            // crewEntity stays null when the inner entity is missing; both
                            // branches below then do nothing.
                            CrewListDetail crewEntity = null;
                            if (serviceRecord != null && serviceRecord.Entity != null && serviceRecord.Entity.Entity != null)
                                crewEntity = serviceRecord.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>();

                            // An empty slot (slot number but no crew) must clear two optimiser
                            // lock checks, first the slot by CrewServiceId and then the berth by
                            // SvlId. Each later step runs only while canProceed is still true, so
                            // at most one lock alert is shown.
                            if (serviceRecord.Entity.SlotNumber.HasValue && serviceRecord.Entity.CrewId == null)
                            {
                                bool canProceed = crewEntity != null;
                                if (canProceed) canProceed = await CheckRecordIslocked(serviceRecord.Entity.CrewServiceId, OptimiserLockObjectType.Slot);
                                if (canProceed) canProceed = await CheckRecordIslocked(serviceRecord.Entity.SvlId, OptimiserLockObjectType.Berth);

                                if (canProceed)
                                {
                                    // Opens the propose view with the mapped crew record and the
                                    // forward-planning flag.
                                    VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, IsFowardPlanningApplicable);
                                }
                            }
                            else if ((crewEntity != null) && (string.Equals(crewEntity.ServiceActiveStatusId.ToString(), EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Inactive)) ||
                                                       string.Equals(crewEntity.ServiceActiveStatusId.ToString(), EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Group_Launch))))
                            {

                                // Inactive or Group_Launch services go straight to the propose
                                // view with no lock checks. Any other service status does nothing.
                                VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, IsFowardPlanningApplicable);
                            }
                        }

                    }
                    else
                    {
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
            }
        }

        private bool CheckUserHasPlanRelieverAccess(string svlId)
        {
            // Only TPA or client users are limited. They need an access entry with
            // HasPlanningAccess whose BerthId matches svlId; for example, entries {B1 planning, B2
            // no planning} allow B1 and refuse B2. A blank svlId or an empty list refuses.
            if (IsUserTPAOrClient)
            {
                if (UserBerthAccessRightsList != null && UserBerthAccessRightsList.Any() &&
                    UserBerthAccessRightsList != null && !string.IsNullOrWhiteSpace(svlId)
                    && UserBerthAccessRightsList.Where(x => x.HasPlanningAccess).Any(x => x.BerthId == svlId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        private bool CheckUserHasApproveRejectAccess(string svlId)
        {
            // Same rule as the plan-reliever check, but the matching entry needs
            // HasApproveRejectAccess.
            if (IsUserTPAOrClient)
            {
                if (UserBerthAccessRightsList != null && UserBerthAccessRightsList.Any() &&
                    UserBerthAccessRightsList != null && !string.IsNullOrWhiteSpace(svlId)
                    && UserBerthAccessRightsList.Where(x => x.HasApproveRejectAccess).Any(x => x.BerthId == svlId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        private async Task<bool> CheckRecordIslocked(string recordId, OptimiserLockObjectType recordType)
        {
            // A blank id skips the server call and returns false.
            if (!string.IsNullOrWhiteSpace(recordId))
            {
                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                // Exactly one id list is filled, chosen by the record type; any other type sends a
                // request with no ids.
                if (recordType == OptimiserLockObjectType.Berth)
                {
                    lockRequest.BerthIds = new List<string>() { recordId };
                }
                else if (recordType == OptimiserLockObjectType.Crew)
                {
                    lockRequest.CrewIds = new List<string>() { recordId };
                }
                else if (recordType == OptimiserLockObjectType.Slot)
                {
                    lockRequest.SlotIds = new List<string>() { recordId };
                }

                OptimisedRecordLockResponse response = null;
                AddIsBusy();
                try
                {
                    // Uses the CrewingWest data service and the current shared token. A cancelled
                    // call leaves the response null.
                    response = await this.VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response == null)
                {
                    return true;
                }
                else if (response.RecordLockStatus == OptimiserLockingStatus.Locked)
                {
                    // The message is chosen by the type the server reports back, not by the type
                    // asked for, and the planning cell and its manager are filled into it.
                    string displayAlertMessage = null;
                    if (response.RecordType == OptimiserLockObjectType.Crew)
                    {
                        displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Berth)
                    {
                        displayAlertMessage = string.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }
                    else if (response.RecordType == OptimiserLockObjectType.Slot)
                    {
                        displayAlertMessage = string.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.", response.PlanningCell, response.PlanningCellManager);
                    }

                    this.VMService.DialogService.Alert(displayAlertMessage);
                }
                else
                {
                    // Shown for any non-null response whose status is not Locked.
                    this.VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                }
            }

            return false;
        }

        private void RefreshScheduleView()
        {
            // For cargo vessels, at least one department or rank category must be chosen. The
            // error shows only when both lists exist and are empty.
            if (SelectedDepartmentList != null && !SelectedDepartmentList.Any()
                && SelectedRankCategoryList != null && !SelectedRankCategoryList.Any()
                && _vesselType == EnumsHelper.GetDescription(VesselGenGroupType.Cargo))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select atleast one department or rank category.");
            }
            else
            {
                AddIsBusy();
                var viewByBerthCollection = new List<CrewListPlanningScheduleDetailViewModel>();
                if (ViewByBerthRecordList != null)
                {
                    // Only records with a non-blank Subject are kept when the berth collection is
                    // rebuilt.
                    viewByBerthCollection = ViewByBerthRecordList.Where(x => !string.IsNullOrWhiteSpace(x.Subject)).ToList();
                }
                viewByBerthCollection.ForEach(x => x.IsFullViewSelected = IsFullViewSelected);

                // Full view uses taller appointments (60) than the compact view (25).
                MinAppointmentHeight = (IsFullViewSelected == true) ? 60 : 25;

                DisplayViewByBerthDetails = this.IsViewByBerthSelected;
                // A new collection replaces the old one, so the selection-changed handler has to
                // be attached again on the next line.
                ViewByBerthRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>(viewByBerthCollection);
                ViewByBerthRecordList.OnSelectedItemsChanged = new Action(this.OnViewByBerthSelectedItemsChanged);
                this.RaisePropertyChanged(() => IsViewByBerthSelected);

                // About 30 days per month across the range plus the current month. For example, 2
                // months before and 3 after give (2 + 3 + 1) * 30 = 180 days, starting two months
                // before _firstDayOfMonth.
                ScheduleViewVisibleDays = (RangeMonthsBefore.GetValueOrDefault() + RangeMonthsAfter.GetValueOrDefault() + 1) * 30;
                ScheduleViewStartDate = _firstDayOfMonth.AddMonths(-(RangeMonthsBefore.GetValueOrDefault()));

                ViewByCrewRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>();

                if (_viewByCrewResourceTypes != null && _viewByCrewResourceTypes.Any() &&
                    _viewByCrewResourceTypes[0].Resources != null)
                {
                    // Old crew resources are cleaned up before the resource types collection is
                    // replaced.
                    foreach (var resource in _viewByCrewResourceTypes[0].Resources)
                    {
                        (resource as CrewResource).Cleanup();
                    }
                }
                ViewByCrewResourceTypes = new SpecialisedObservableCollection<ResourceType>();
                // Busy is removed before the reload starts; the async load below manages its own
                // state.
                RemoveIsBusy();

                SetDefaultParameter();
                var calculatedScheduleViewZoomPercentage = default(decimal);
                int calculatedScheduleViewZoomValue = 0;
                // The current zoom is turned into a percentage of the old range before the range
                // is replaced, so the slider keeps its relative position. For example, zoom 4000
                // in 1125–7500 gives (2875 / 6375) * 100 ≈ 45.1%. A zero min or max leaves 0%,
                // which maps to the new minimum.
                if (ScheduleViewMinZoomValue > 0 && ScheduleViewMaxZoomValue > 0)
                {
                    calculatedScheduleViewZoomPercentage = ((decimal)(_scheduleViewZoomValue - ScheduleViewMinZoomValue) / (decimal)(ScheduleViewMaxZoomValue - ScheduleViewMinZoomValue) * 100);
                }
                // Day periods use the 14000–33000 range with steps of 1800/1200; every other
                // period uses 1125–7500 with steps of 600/400. For example, 45.1% becomes 14000 +
                // 19000 * 0.451 ≈ 22569 in the day range.
                if (PeriodList.SelectedItem != null && PeriodList.SelectedItem.Identifier.Equals(EnumsHelper.GetKeyValue(GanttViewPeriodsType.Day)))
                {
                    SetScheduleViewMaxMinZoomValueInternally(33000, 14000);
                    SetLargeSmallChangeValueInternally(1800, 1200);
                    calculatedScheduleViewZoomValue = GetScheduleViewZoomValue(ScheduleViewMaxZoomValue, ScheduleViewMinZoomValue, calculatedScheduleViewZoomPercentage);
                    SetScheduleViewZoomValueInternally(calculatedScheduleViewZoomValue);
                }
                else
                {
                    SetScheduleViewMaxMinZoomValueInternally(7500, 1125);
                    SetLargeSmallChangeValueInternally(600, 400);
                    calculatedScheduleViewZoomValue = GetScheduleViewZoomValue(ScheduleViewMaxZoomValue, ScheduleViewMinZoomValue, calculatedScheduleViewZoomPercentage);
                    SetScheduleViewZoomValueInternally(calculatedScheduleViewZoomValue);
                }

                // The search settings are saved before the reload, and the shared token is
                // replaced so the new load runs on a new token.
                SaveToJSONOnSearch();
                ReleaseCurrentCancelationToken();
                var viewableToken = CreateCurrentCancelationToken();
                // Not awaited, so RefreshScheduleView returns while the load is still running.
                SetScheduleViewAsync(viewableToken);
            }
        }
        private int GetScheduleViewZoomValue(int max, int min, decimal percentage)
        {
            // Linear interpolation from min to max. Math.Round uses banker's rounding, so 1125 +
            // 6375 * 0.5 = 4312.5 rounds to 4312.
            var setValue = (decimal)(min) + (decimal)(max - min) * (percentage / 100);
            return (int)Math.Round(setValue);
        }

        private async Task SetScheduleViewAsync(CancellationToken token)
        {
            // Berth and crew data are loaded first, then the vessel configuration details, one
            // after the other on the same call chain.
            await SetViewByBerthAndCrew(_vesselId, token);
            await GetGanttViewVesselConfigDetails();
        }
    }
}
