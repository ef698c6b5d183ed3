/*
 * Runs the "plan reliever" action for whichever berth, slot or crew record is selected, and ends
 * by opening the propose screen through the crew navigation service or by showing a dialog. It
 * first looks at the tabs detail view model in Detail, trying its crew list, future planning,
 * planning schedule and line-up tabs in turn. It falls back to the crew list summary view only
 * when Detail is not that type. Each path runs reliever-not-required, permission and deleted-berth
 * checks before it navigates. It then awaits CheckRecordIslocked and reads the shared
 * _optimisedRecordLockResponse field, where null means the record may be planned and anything else
 * produces a lock alert.
 */
#region Namespace
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using Telerik.Windows.Controls;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Windows.Controls;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region PlanningAndOtherFeatures

        /// <summary>
        /// Being async void, it cannot be awaited by whoever starts it. Every exit is either an
        /// early return after a dialog or a single CrewingNavigatePropose call, so a maintainer
        /// adding a branch should keep to one of those two endings.
        /// </summary>
        private async void PlanReliever()
        {
            // Both lookups run up front because the reliever-not-required guards below use them
            // before the code knows which path will be taken.
            TabItemViewModel tabItem = GetSelectedTab();
            CrewListStartItemSummaryCrewForVesselViewModel crewListVM = GetCrewListViewSummary();

            // This guard only covers a selected tab of type CrewListTabViewModel. The summary
            // check that follows is an else-if, so it runs only when this one does not trigger.
            // Future planning items are checked separately inside their own branch.
            if ((tabItem != null && tabItem is CrewListTabViewModel) &&
                    !((CrewListTabViewModel)tabItem).CanNavigatePlanReliever())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                return;
            }
            else if ((crewListVM != null && crewListVM != null && crewListVM.CrewListDetailViewModelSelected != null) &&
                    !crewListVM.CanNavigatePlanReliever())
            {
                // Same warning as above, but for a row selected in the summary view, which is
                // reached when the selected tab is not a crew list tab or when that tab allowed
                // navigation.
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                return;
            }

            // Stays null unless a line-up condition below assigns it inline. The deleted-berth
            // check and the line-up branch both assign it, and the line-up branch then reads it.
            CrewListDetailViewModel crewlistDetail = null;
            // A failed cast gives null, which skips the whole tab logic and sends control to the
            // crew list summary branch further down.
            CrewListStartItemTabsViewModel vm = this.Detail as CrewListStartItemTabsViewModel;

            if (vm != null)
            {

                // The crew list permission check needs exactly one selected berth and a non-blank
                // SvlId. With two or more berths selected, no tab-specific branch below applies,
                // and the user gets the "Select a berth" warning instead.
                if ((vm != null && vm.CrewListTab != null && vm.CrewListTab.IsSelected &&
                    vm.CrewListTab.SelectedBerths != null && vm.CrewListTab.SelectedBerths.Count == 1 &&
                    vm.CrewListTab.CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(vm.CrewListTab.CrewListDetailViewModelSelected.SvlId)))
                {
                    // A false result here stops the action. So if a later branch reaches the same
                    // access call with a non-blank SvlId, that call has already passed once, and
                    // its outcome there matters mainly for a blank SvlId.
                    if (!vm.CrewListTab.CheckUserHasPlanRelieverAccess(vm.CrewListTab.CrewListDetailViewModelSelected.SvlId))
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                }

                // Future Planning Berth Support Plan Reliever when selection
                if (vm != null && vm.FuturePlanningTab != null && vm.FuturePlanningTab.IsSelected && vm.FuturePlanningTab.SelectedItem != null
                    && !vm.FuturePlanningTab.CheckUserHasPlanRelieverAccess(vm.FuturePlanningTab.SelectedItem.SvlId))
                {
                    // Unlike the crew list check above, this one does not skip a blank SvlId. The
                    // item's SvlId is passed to the access check whatever its value.
                    VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                    return;
                }

                // Checking if berth is deleted
                if ((vm != null && vm.CrewListTab != null && vm.CrewListTab.IsSelected &&
                    vm.CrewListTab.SelectedBerths != null && vm.CrewListTab.SelectedBerths.Count == 1 &&
                    vm.CrewListTab.CrewListDetailViewModelSelected != null && vm.CrewListTab.CrewListDetailViewModelSelected.IsBerthDeleted) ||
                    (vm != null && vm.FuturePlanningTab != null && vm.FuturePlanningTab.IsSelected && vm.FuturePlanningTab.SelectedItem != null && vm.FuturePlanningTab.SelectedItem.IsBerthDeleted) ||
                    (vm != null && vm.PlanningScheduleTab != null && vm.PlanningScheduleTab.IsSelected && vm.PlanningScheduleTab.SelectedItemAppointment != null &&
                    vm.PlanningScheduleTab.SelectedItemAppointment.Entity != null && vm.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity != null &&
                    vm.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity.IsBerthDeleted) || (vm != null && vm.LineUpTab != null && vm.LineUpTab.IsSelected
                    && vm.LineUpTab.LineupDetails != null && (crewlistDetail = vm.LineUpTab.LineupDetails.GetSelectedLineupCrewDetails()) != null && crewlistDetail.CrewId != null && crewlistDetail.IsBerthDeleted))
                {
                    // One deleted-berth guard covers all four tabs. The line-up part also requires
                    // a non-null CrewId, and it assigns crewlistDetail as a side effect through
                    // the inline assignment.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot Plan Reliever for deleted berth.");
                    return;
                }

                // The tab branches are tested in a fixed order: crew list, future planning,
                // planning schedule, line-up. The first tab that is selected and has a usable
                // selection wins, so for example a selected crew list tab with one berth shadows
                // the others.
                if ((vm != null && vm.CrewListTab != null && vm.CrewListTab.IsSelected &&
                    vm.CrewListTab.SelectedBerths != null && vm.CrewListTab.SelectedBerths.Count == 1 &&
                    vm.CrewListTab.CrewListDetailViewModelSelected != null))
                {
                    // Any one of five grants is enough: a client user, a TPA user, a restricted
                    // mob office limited to assigned budgeted berths, plan-reliever access on the
                    // berth, or master planner or planning cell access. Otherwise the user sees
                    // the contact-CMP alert.
                    if (IsUserClient || IsUserTPA || (IsViewMobCellRestrictedBerthNCrewsControl && IsRestrictMobOfficeToAssignedBudgetedBerths) ||
                        vm.CrewListTab.CheckUserHasPlanRelieverAccess(vm.CrewListTab.CrewListDetailViewModelSelected.SvlId) || vm.CrewListTab.CheckIfUserHaveAccessForMasterPlannerOrPlanningCell())
                    {
                        CrewListDetail crewEntity = null;
                        // A blank SvlId skips the lock lookup, and the field is cleared so that a
                        // response left over from an earlier run cannot block this berth.
                        if (string.IsNullOrWhiteSpace(vm.CrewListTab.CrewListDetailViewModelSelected.Entity.SvlId))
                            _optimisedRecordLockResponse = null;
                        else
                            await CheckRecordIslocked(vm.CrewListTab.CrewListDetailViewModelSelected.Entity.SvlId);
                        if (_optimisedRecordLockResponse == null)
                        {
                            // The entity is mapped to its contract form, passed through GetClone
                            // and cast to CrewListDetail before being handed to navigation. The
                            // future planning and line-up branches pass their entity without this
                            // step.
                            crewEntity = (CrewListDetail)GetClone(vm.CrewListTab.CrewListDetailViewModelSelected.Entity.MapToContract());
                            // When VesselSummaryDetails is null, forward planning is passed as
                            // false, not left to the target screen to decide.
                            VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, vm.VesselSummaryDetails != null ?
                                vm.VesselSummaryDetails.IsForwardPlanningApplicable : false);
                        }
                        else
                        {
                            // A Locked status gives an alert naming the planning cell and its
                            // manager, with the wording picked by RecordType (Crew, Berth or
                            // Slot). Every other non-null status gives the generic try-later
                            // message.
                            if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                            {
                                // Formatted with PlanningCell as {0} and PlanningCellManager as
                                // {1}; only the leading noun (Seafarer, Berth or Slot) differs
                                // between the three record types.
                                string displayAlertMessage = null;
                                if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                                    displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                        _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                                    displayAlertMessage = String.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                                    displayAlertMessage = String.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                VMService.DialogService.Alert(displayAlertMessage);
                            }
                            else
                            {
                                // Reached when a lock response exists but its status is not
                                // Locked.
                                VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                            }
                        }
                    }
                    else
                    {
                        // Only this crew list branch uses the five-way rights test. The other tabs
                        // rely on a single planning-cell access flag on the selected item.
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else if (vm != null && vm.FuturePlanningTab != null && vm.FuturePlanningTab.IsSelected && vm.FuturePlanningTab.SelectedItem != null &&
                     vm.FuturePlanningTab.SelectedItem.Entity != null)
                {
                    // Future planning items are checked here for reliever-not-required because the
                    // guard at the top of the method only looks at CrewListTabViewModel tabs.
                    if (vm.FuturePlanningTab.SelectedItem.IsRelieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, $"A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                        return;
                    }
                    // Access here comes only from the item's IsUserHavePlanningCellAccess. The
                    // client, TPA and mob office grants used by the crew list branch do not apply.
                    if (vm.FuturePlanningTab.SelectedItem.IsUserHavePlanningCellAccess)
                    {
                        // The lock check runs without the blank-SvlId guard the crew list branch
                        // uses, so the field is always refreshed by this call before it is read.
                        await CheckRecordIslocked(vm.FuturePlanningTab.SelectedItem.Entity.SvlId);
                        if (_optimisedRecordLockResponse == null)
                        {
                            // The item's Entity goes straight to navigation, without the contract
                            // mapping or GetClone used for crew list rows.
                            VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(vm.FuturePlanningTab.SelectedItem.Entity, vm.VesselSummaryDetails != null ?
                                vm.VesselSummaryDetails.IsForwardPlanningApplicable : false);
                        }
                        else
                        {
                            // Same Locked versus other-status split as in the crew list branch.
                            if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                            {
                                string displayAlertMessage = null;
                                if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                                    displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                        _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                                    displayAlertMessage = String.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                                    displayAlertMessage = String.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                // Shows the record-type specific message built just above.
                                VMService.DialogService.Alert(displayAlertMessage);
                            }
                            else
                            {
                                // Generic try-later message for a response whose status is not
                                // Locked.
                                VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                            }
                        }
                    }
                    else
                    {
                        // Shown when the selected future planning item lacks planning cell access.
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else if (vm != null && vm.PlanningScheduleTab != null && vm.PlanningScheduleTab.IsSelected && vm.PlanningScheduleTab.SelectedItemAppointment != null
                    && vm.PlanningScheduleTab.SelectedItemAppointment.Entity != null && (vm.PlanningScheduleTab.SelectedItemAppointment.IsActiveOnboard || vm.PlanningScheduleTab.SelectedItemAppointment.IsPlanningRecord)
                    && vm.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity != null)
                {
                    // Reached only for an appointment that is active onboard or is a planning
                    // record. Any other appointment falls through to the line-up test and, failing
                    // that, to the "Select a berth" warning.
                    if (vm.PlanningScheduleTab.SelectedItemAppointment.Entity.IsUserHavePlanningCellAccess)
                    {
                        // The lock is looked up by the SvlId of the inner entity, the same object
                        // that is mapped for navigation below.
                        await CheckRecordIslocked(vm.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity.SvlId);
                        if (_optimisedRecordLockResponse == null)
                        {
                            // The schedule's GanttViewCrewDetails is turned into a CrewListDetail
                            // with GetMappedEntity, because the propose screen is handed a
                            // CrewListDetail in the other branches too.
                            VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(
                            vm.PlanningScheduleTab.SelectedItemAppointment.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>(), vm.VesselSummaryDetails != null ?
                                vm.VesselSummaryDetails.IsForwardPlanningApplicable : false);
                        }
                        else
                        {
                            // Lock handling mirrors the other tab branches.
                            if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                            {
                                string displayAlertMessage = null;
                                if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                                    displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                        _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                                    displayAlertMessage = String.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                                    displayAlertMessage = String.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                // Message chosen by RecordType as above.
                                VMService.DialogService.Alert(displayAlertMessage);
                            }
                            else
                            {
                                // Non-Locked lock response for a schedule appointment.
                                VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                            }
                        }
                    }
                    else
                    {
                        // The appointment's crew details did not grant planning cell access.
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else if (vm != null && vm.LineUpTab != null && vm.LineUpTab.IsSelected && vm.LineUpTab.LineupDetails != null &&
                    (crewlistDetail = vm.LineUpTab.LineupDetails.GetSelectedLineupCrewDetails()) != null)
                {
                    // This condition calls GetSelectedLineupCrewDetails again and reassigns
                    // crewlistDetail, so the value used here comes from the call in this else-if
                    // and not from the deleted-berth check.
                    if (crewlistDetail.IsUserHavePlanningCellAccess)
                    {
                        // The lock lookup uses the line-up detail's own SvlId, with no blank
                        // check.
                        await CheckRecordIslocked(crewlistDetail.SvlId);
                        if (_optimisedRecordLockResponse == null)
                        {
                            // Navigation receives crewlistDetail.Entity, the contract held by the
                            // line-up detail view model.
                            VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewlistDetail.Entity, vm.VesselSummaryDetails != null ?
                            vm.VesselSummaryDetails.IsForwardPlanningApplicable : false);
                        }
                        else
                        {
                            // Same lock-status handling as the other tabs.
                            if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                            {
                                string displayAlertMessage = null;
                                if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                                    displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                        _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                                    displayAlertMessage = String.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                                else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                                    displayAlertMessage = String.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                                  _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);

                                // Alert text chosen by the record type of the lock.
                                VMService.DialogService.Alert(displayAlertMessage);
                            }
                            else
                            {
                                // The line-up record has a lock response that is not Locked.
                                VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                            }
                        }
                    }
                    else
                    {
                        // The line-up detail reported no planning cell access.
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                    }
                }
                else
                {
                    // Reached when the tabs view model exists but no tab branch matched. This
                    // covers no selected tab, several crew list berths selected, or a schedule
                    // appointment that is neither active onboard nor a planning record.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Select a berth to plan reliever");
                }
            }
            else if (crewListVM != null && crewListVM.CrewListDetailViewModelSelected != null)  // Crew List summary berth
            {
                // The berth summary list is awaited before any check, so the permission,
                // deleted-berth and lock checks below all read the selection after this load has
                // finished.
                await crewListVM.LoadBerthSummaryDetailsList();

                // As in the crew list tab, the permission check is skipped for a blank SvlId, so a
                // berth without one goes straight on to the deleted-berth test.
                if (!string.IsNullOrWhiteSpace(crewListVM.CrewListDetailViewModelSelected.SvlId))
                {
                    if (!crewListVM.CheckUserHasPlanRelieverAccess())
                    {
                        // The summary view's CheckUserHasPlanRelieverAccess takes no argument and
                        // works from its own current selection.
                        VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                }
                // Checking if berth is deleted
                if (crewListVM.CrewListDetailViewModelSelected.IsBerthDeleted)
                {
                    // The deleted-berth guard runs after the permission guard, so a user without
                    // access sees the permission alert even for a deleted berth.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot Plan Reliever for deleted berth.");
                    return;
                }

                CrewListDetail crewEntity = null;
                // The same blank-SvlId rule as the crew list tab: no lookup, and the shared field
                // is cleared so an earlier response is not reused.
                if (string.IsNullOrWhiteSpace(crewListVM.CrewListDetailViewModelSelected.SvlId))
                    _optimisedRecordLockResponse = null;
                else
                    await CheckRecordIslocked(crewListVM.CrewListDetailViewModelSelected.SvlId);
                if (_optimisedRecordLockResponse == null)
                {
                    // Entity is passed through GetClone directly, with no MapToContract step. The
                    // forward-planning flag comes from the selected row's
                    // IsFowardPlanningApplicable rather than from vessel summary details.
                    crewEntity = (CrewListDetail)GetClone(crewListVM.CrewListDetailViewModelSelected.Entity);
                    VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(crewEntity, crewListVM.CrewListDetailViewModelSelected.IsFowardPlanningApplicable);
                }
                else
                {
                    // Locked responses get a record-type message; any other status gets the
                    // try-later alert.
                    if (_optimisedRecordLockResponse.RecordLockStatus == OptimiserLockingStatus.Locked)
                    {
                        string displayAlertMessage = null;
                        if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Crew)
                            displayAlertMessage = string.Format("Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Berth)
                            displayAlertMessage = String.Format("Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                          _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                        else if (_optimisedRecordLockResponse.RecordType == OptimiserLockObjectType.Slot)
                            displayAlertMessage = String.Format("Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.",
                                          _optimisedRecordLockResponse.PlanningCell, _optimisedRecordLockResponse.PlanningCellManager);
                        // Shows the message selected for Crew, Berth or Slot.
                        VMService.DialogService.Alert(displayAlertMessage);
                    }
                    else
                    {
                        // A lock response exists for this summary berth but its status is not
                        // Locked.
                        VMService.DialogService.Alert("Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.");
                    }
                }
            }
            else
            {
                // Neither a tabs detail view model nor a selected summary row was found, so there
                // is nothing to plan.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select a berth to plan reliever");
            }
        }

        #endregion
    }

}
