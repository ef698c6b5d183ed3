/*
 * Handles deleting and reconfiguring planning slots on the schedule Gantt view, loads the
 * department, rank category and vessel configuration lookups, and keeps the filter selections in
 * step. A delete starts in the parameterless DeleteSlotAsync, which checks the berth and optimiser
 * lock rules and asks for confirmation. The overload taking ids then calls the data service and
 * prunes ViewByBerthRecordList. Server calls sit between AddIsBusy and RemoveIsBusy so the shared
 * busy count stays balanced, and a cancelled call is dropped without a message. Selection counts
 * and the selected-id lists are rebuilt together, then RaiseCommandChanges re-queries each
 * command's CanExecute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.Events;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Newtonsoft.Json;
using System.Windows.Threading;
using EvraTo.Contracts.Custom.Crew;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Command-Functions
        /// <summary>
        /// Runs its checks in order (single berth, optimiser lock, then confirmation), and any
        /// failed check alerts and returns before the dialog appears. The actual deletion is
        /// started from the dialog's Closed callback.
        /// </summary>
        private async void DeleteSlotAsync()
        {
            #region Multiple Slot Selection
            // A single selected row skips this check. Example: three rows with SvlId A, A and B
            // give the distinct list {A, B}, whose count of 2 raises the error.
            if (ViewByBerthRecordList.SelectedItems.Count > 1)
            {
                List<string> berthId = ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).Distinct().ToList();
                if (berthId.Count() > 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "You cannot select slots from multiple berths.");
                    return;
                }
            }
            #endregion

            #region Lock Validation
            List<string> recordsLocked = null;
            // The lock lookup runs only when the selection holds at least one row with a slot
            // number and at least one row with no crew. When it runs, every selected CrewServiceId
            // is sent, not only the matching rows.
            if (ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any() && ViewByBerthRecordList.SelectedItems.Any(x => x.Entity.SlotNumber.HasValue)
                && ViewByBerthRecordList.SelectedItems.Any(x=>x.Entity.CrewId == null))
            {
                List<string> serviceIdsToDelete = ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.CrewServiceId).ToList();
                recordsLocked = await CheckRecordsLockedForOptimiser(serviceIdsToDelete, OptimiserLockObjectType.ServiceRecord);
            }

            // Any id returned by the lock check blocks the whole deletion, not just the locked
            // slot.
            if (recordsLocked != null && recordsLocked.Any())
            {
                VMService.DialogService.Alert("Please configure/delete this slot after sometime as the selected slot is currently reviewed by Optimiser engine/Planning Manager.");
                return;
            }
            #endregion

            DialogParameters dialogParameters = new DialogParameters
            {
                Content = "The selected slots will be deleted permanently. \nDo you wish to continue?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Closed = returnValue =>
                {
                    // The dialog result arrives as an object, so object.Equals treats null, false
                    // or any non-boolean value as a refusal.
                    if (object.Equals(returnValue, true))
                    {
                        // The ids are read from SelectedItems again when the dialog closes, so
                        // they reflect the selection at that moment rather than when the checks
                        // ran.
                        DeleteSlotAsync(ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.CrewServiceId).ToList());
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }
        /// <summary>
        /// Local rows are removed only when the server reports success. After a cancellation or an
        /// exception, isSlotDeleted stays false and the list is left untouched; for an exception,
        /// its message is shown.
        /// </summary>
        private async void DeleteSlotAsync(List<string> crewServiceIds)
        {
            bool isSlotDeleted = false;

            AddIsBusy();
            try
            {
                isSlotDeleted = await VMService.DataService.CrewingDataserviceAPI.DeleteTBASlotsByServiceId(crewServiceIds, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                // The busy count is released whether the call succeeds, is cancelled or fails.
                RemoveIsBusy();
            }

            if (isSlotDeleted)
            {
                foreach (var item in crewServiceIds)
                {
                    // Every row carrying this CrewServiceId is removed. A repeated id in the list
                    // is harmless, because the second pass finds nothing to remove.
                    ViewByBerthRecordList.RemoveAll(b => b.Entity.CrewServiceId == item);
                }
                VMService.DialogService.AlertOnUI(MessageType.Information, "The selected slot(s) deleted successfully.");
            }
        }
        /// <summary>
        /// Picks the scheduler control for the active view mode. The two conditions test opposite
        /// values of IsViewByBerthSelected, so at most one assigns rv. Nothing runs if the active
        /// view has no instance or update is null.
        /// </summary>
        private void UpdateAppointment(Action<RadScheduleView> update)
        {
            RadScheduleView rv = null;
            if (IsViewByBerthSelected && GanttViewViewByBerth != null && GanttViewViewByBerth.Instance != null)
            {
                rv = GanttViewViewByBerth.CastInstanceAs<RadScheduleView>();
            }
            if (!IsViewByBerthSelected && GanttViewViewByCrew != null && GanttViewViewByCrew.Instance != null)
            {
                rv = GanttViewViewByCrew.CastInstanceAs<RadScheduleView>();
            }

            if (rv != null && update != null)
            {
                update(rv);
            }
        }
        /// <summary>
        /// The result depends on the current selection: exactly one selected row that allows
        /// editing its service record, together with IsSingleSelectionValid.
        /// </summary>
        private bool CanConfigureSlotLOC(CrewListPlanningScheduleDetailViewModel arg)
        {
            return IsSingleSelectionValid() && ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Count == 1 && ViewByBerthRecordList.SelectedItems.First().CanEditServiceRecord;
        }
        /// <summary>
        /// Slot rows go to slot configuration after permission and lock checks. Other rows open the
        /// LOC update view with a SaveAsync callback that writes the saved values back to the
        /// appointment.
        /// </summary>
        private async void ConfigureSlotLOC(CrewListPlanningScheduleDetailViewModel slotRecord)
        {
            if (slotRecord != null && slotRecord.Entity != null && slotRecord.Entity.Entity != null)
            {
                if (slotRecord.IsSlot)
                {
                    #region Lock Validation
                    List<string> recordsLocked = null;
                    // Permission is checked against the berth of the first selected row.
                    if (ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null && !CheckUserHasPlanRelieverAccess(ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).FirstOrDefault()))
                    {
                        VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                        return;
                    }
                    // Only a numbered slot with no crew is checked for a lock. Otherwise
                    // recordsLocked stays null and the check passes.
                    if (slotRecord.Entity.SlotNumber.HasValue && slotRecord.Entity.CrewId == null)
                    {
                        recordsLocked = await CheckRecordsLockedForOptimiser(new List<string>() { slotRecord.Entity.CrewServiceId }, OptimiserLockObjectType.ServiceRecord);
                    }
                    if (recordsLocked != null && recordsLocked.Any())
                    {
                        VMService.DialogService.Alert("Please configure/delete this slot after sometime as the selected slot is currently reviewed by Optimiser engine/Planning Manager.");
                        return;
                    }
                    #endregion

                    VMService.ModuleNavigationService.Crew.CrewingNavigateConfigureSlotLOC(NavigationContext, slotRecord.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>());
                }
                else
                {
                    VMService.ModuleNavigationService.Crew.NavigateToUpdateGanttViewLOCView(NavigationContext, new UpdateGanttViewLOCViewNavParameter()
                    {
                        CrewSignOn = slotRecord.Entity.CrewSignOn,
                        CrewDueRelief = slotRecord.Entity.CrewDueRelief,
                        ContractLength = slotRecord.Entity.ContractDays,
                        ContractLengthUnit = slotRecord.Entity.ContractLengthUnits,
                        CrewId = slotRecord.Entity.CrewId,
                        SaveAsync = async saveData =>
                        {
                            // The busy indicator is suppressed while the save runs and turned back
                            // on at the end of the callback.
                            CanShowBusyIndicator = false;
                            RadScheduleView radScheduler = null;

                            if (IsViewByBerthSelected && GanttViewViewByBerth != null && GanttViewViewByBerth.Instance != null)
                            {
                                radScheduler = GanttViewViewByBerth.CastInstanceAs<RadScheduleView>();
                            }

                            if (!IsViewByBerthSelected && GanttViewViewByCrew != null && GanttViewViewByCrew.Instance != null)
                            {
                                radScheduler = GanttViewViewByCrew.CastInstanceAs<RadScheduleView>();
                            }

                            if (saveData != null && radScheduler != null)
                            {
                                // The previous dates and contract values are captured before
                                // anything changes, so they can be put back if the save resets the
                                // dates.
                                DateTime? prevStartDate = slotRecord.Entity.CrewSignOn;
                                DateTime? prevEndDate = slotRecord.Entity.CrewDueRelief;
                                int? prevContractDays = slotRecord.Entity.ContractDays;
                                string prevContractLengthUnits = slotRecord.Entity.ContractLengthUnits;

                                // Start and End are changed only inside a BeginEdit/Commit pair on
                                // the scheduler. A null date becomes DateTime.MinValue through
                                // GetValueOrDefault. If BeginEdit returns false the dates stay as
                                // they were, but the contract fields below are still updated.
                                if (radScheduler.BeginEdit(slotRecord))
                                {
                                    slotRecord.Start = saveData.CrewSignOn.GetValueOrDefault();
                                    slotRecord.End = saveData.CrewDueRelief.GetValueOrDefault();
                                    radScheduler.Commit();
                                }

                                slotRecord.SelectedPlanningStatusId = slotRecord.Entity.PlanningStatusId;
                                slotRecord.BerthRankId = slotRecord.Entity.RankId;
                                slotRecord.Entity.ContractDays = saveData.ContractLength;
                                slotRecord.Entity.ContractLengthUnits = saveData.ContractLengthUnit;
                                // When a planned berth id is present, it replaces SvlId before the
                                // record is saved.
                                if (!string.IsNullOrWhiteSpace(slotRecord.Entity.BerthIdPlanned))
                                {
                                    slotRecord.Entity.SvlId = slotRecord.Entity.BerthIdPlanned;
                                }
                                // IsAppointmentResize is true only for the duration of the update
                                // call.
                                slotRecord.IsAppointmentResize = true;
                                // A true result means the save reset the dates. In that case the
                                // captured dates and contract values are restored below.
                                bool isDateReset = await slotRecord.UpdateCrewServiceRecordAsync(false);
                                slotRecord.IsAppointmentResize = false;
                                // The dirty flag is cleared after the save whether or not the
                                // dates were reset.
                                NavigationContext.ClearIsDirty();
                                if (isDateReset)
                                {
                                    if (radScheduler.BeginEdit(slotRecord))
                                    {
                                        slotRecord.Start = prevStartDate.GetValueOrDefault();
                                        slotRecord.End = prevEndDate.GetValueOrDefault();
                                        radScheduler.Commit();
                                    }
                                    slotRecord.Entity.ContractDays = prevContractDays;
                                    slotRecord.Entity.ContractLengthUnits = prevContractLengthUnits;
                                }
                                // The duration is recalculated from whichever dates remain after a
                                // possible restore.
                                slotRecord.CalculateDurationForServiceRecord();
                            }
                            CanShowBusyIndicator = true;
                        }
                    });
                }
            }
        }
        /// <summary>
        /// DepartmentsList is replaced with an empty collection before the request. After a
        /// cancellation or an empty result it therefore stays empty rather than keeping the old
        /// items. The filter asks for active vessel departments only.
        /// </summary>
        private async Task GetDepartmentsDetails(CancellationToken token)
        {
            List<Lookup> departmentListTemp = new List<Lookup>();
            DepartmentsList = new SpecialisedObservableCollection<LookupViewModel>();
            DepartmentFilter filter = new DepartmentFilter()
            {
                IsActive = true,
                IsVessel = true
            };

            AddIsBusy();
            try
            {
                departmentListTemp = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if ((departmentListTemp != null) && (departmentListTemp.Any()) && (DepartmentsList != null))
            {
                DepartmentsList.AddRange(
                 departmentListTemp.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
            }
        }
        /// <summary>
        /// Only Update messages trigger a reload. The returned task is not awaited, so the handler
        /// returns at once.
        /// </summary>
        private void UpdateConfigurationType(EntityChangedMessage<VesselPlanningConfiguration> changedMessage)
        {
            if (changedMessage != null && changedMessage.ChangeType == ChangeTypes.Update)
            {
                Task t = GetGanttViewVesselConfigDetails();
            }
        }
        /// <summary>
        /// When _vesselList is null or empty, or the request is cancelled, _vesselConfigList ends
        /// up null.
        /// </summary>
        private async Task GetGanttViewVesselConfigDetails()
        {
            List<GanttViewVesConfigDetails> result = null;
            if (_vesselList != null && _vesselList.Any())
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSCrewingAPI.GetGanttViewVesselConfigDetails(_vesselList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            _vesselConfigList = result;
        }
        /// <summary>
        /// Rebuilds SelectedDepartmentList from the ticked items and sets the count to match.
        /// Example: with five departments and two ticked, the list holds those two identifiers and
        /// SelectedItemCount is 2. The existing list is cleared and reused, and is created only
        /// when it is null.
        /// </summary>
        private void SetNumberOfDepartmentSelected()
        {
            if (DepartmentsList != null)
            {
                if (SelectedDepartmentList == null)
                {
                    SelectedDepartmentList = new List<string>();
                }

                DepartmentsList.SelectedItemCount = 0;
                SelectedDepartmentList.Clear();
                SelectedDepartmentList.AddRange(
                    DepartmentsList.Where(x => x.IsSelected).Select(x => x.Identifier));
                DepartmentsList.SelectedItemCount =
                    DepartmentsList.Where(x => x.IsSelected).Count();

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Appends the loaded categories to the existing RankCategorysList, and adds nothing when
        /// that list is null. A cancelled request leaves the empty temporary list, so nothing is
        /// added.
        /// </summary>
        private async Task GetRankCategorysDetails(CancellationToken token)
        {
            List<Lookup> categoryListTemp = new List<Lookup>();
            AddIsBusy();
            try
            {
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if ((categoryListTemp != null) && (categoryListTemp.Any()) && (RankCategorysList != null))
            {
                RankCategorysList.AddRange(
                 categoryListTemp.Select(x => new LookupViewModel(x, NavigationContext)).ToList());
            }
        }
        /// <summary>
        /// Follows the same rebuild as departments: the selected identifiers and SelectedItemCount
        /// are recomputed from IsSelected.
        /// </summary>
        private void SetNumberOfRankCategorySelected()
        {
            if (RankCategorysList != null)
            {
                if (SelectedRankCategoryList == null)
                {
                    SelectedRankCategoryList = new List<string>();
                }

                RankCategorysList.SelectedItemCount = 0;
                SelectedRankCategoryList.Clear();
                SelectedRankCategoryList.AddRange(
                    RankCategorysList.Where(x => x.IsSelected).Select(x => x.Identifier));
                RankCategorysList.SelectedItemCount =
                    RankCategorysList.Where(x => x.IsSelected).Count();

                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Unticks every department, rank category and berth type, and empties the selected-id
        /// lists where they exist. It then resets view, mode and period to Berth, MinimalView and
        /// Month, and restores the month range to its default limits.
        /// </summary>
        public void Clear()
        {
            if (DepartmentsList != null && DepartmentsList.Any())
            {
                if (SelectedDepartmentList != null)
                    SelectedDepartmentList.Clear();
                DepartmentsList.SelectedItemCount = 0;
                DepartmentsList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (RankCategorysList != null && RankCategorysList.Any())
            {
                if (SelectedRankCategoryList != null)
                    SelectedRankCategoryList.Clear();
                RankCategorysList.SelectedItemCount = 0;
                RankCategorysList.ToList().ForEach(x => x.IsSelected = false);
            }

            if (BerthTypeList != null && BerthTypeList.Any())
            {
                BerthTypeList.SelectedItemCount = 0;
                BerthTypeList.ToList().ForEach(x => x.IsSelected = false);
            }

            // FirstOrDefault sets SelectedItem to null if no item has the matching identifier.
            ViewList.SelectedItem = ViewList.Where(x => x.Identifier == GanttViewType.Berth.GetKeyValue()).FirstOrDefault();
            ModeList.SelectedItem = ModeList.Where(x => x.Identifier == GanttViewModeType.MinimalView.GetKeyValue()).FirstOrDefault();
            PeriodList.SelectedItem = PeriodList.Where(x => x.Identifier == GanttViewPeriodsType.Month.GetKeyValue()).FirstOrDefault();
            RangeMonthsBefore = GetDefaultRangeLowerLimit();
            RangeMonthsAfter = GetDefaultRangeHigherLimit();
        }
        #endregion
        #region Support-Functions
        /// <summary>
        /// Each command is null-checked, so this can be called before all commands have been
        /// created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_changeStatusCommand != null)
            {
                _changeStatusCommand.RaiseCanExecuteChanged();
            }
            if (DepartmentSelectionCommand != null)
            {
                DepartmentSelectionCommand.RaiseCanExecuteChanged();
            }
            if (RankCategorySelectionCommand != null)
            {
                RankCategorySelectionCommand.RaiseCanExecuteChanged();
            }
            if (ExportGanttViewCommand != null)
            {
                ExportGanttViewCommand.RaiseCanExecuteChanged();
            }
            if (PlanRelieverCommand != null)
            {
                PlanRelieverCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (PlanFromWorkingListCommand != null)
            {
                PlanFromWorkingListCommand.RaiseCanExecuteChanged();
            }
            if(_planPreviouslyOnboardCommand != null)
            {
                _planPreviouslyOnboardCommand.RaiseCanExecuteChanged();
            }
            if (DeleteSlotCommand != null)
            {
                DeleteSlotCommand.RaiseCanExecuteChanged();
            }
            if (ConfigureSlotLOCCommand != null)
            {
                ConfigureSlotLOCCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Creating and deleting TBA slots each need forward planning to apply and a separate Crew
        /// security key permission. When forward planning does not apply, both flags are false
        /// regardless of permission.
        /// </summary>
        public void OnIsFowardPlanningApplicableChanged()
        {
            CanCreateTBASlot = IsFowardPlanningApplicable && VMService.ModuleService.GetSecurityKey("Crew", "0F5BCA5F-553D-4AAE-ABFC-CF7DDE7CE99C").Permission;
            CanDeleteTBASlot = IsFowardPlanningApplicable && VMService.ModuleService.GetSecurityKey("Crew", "B5937749-462A-4118-96BE-3D03C57D75BA").Permission;
        }
        #endregion
    }
}
