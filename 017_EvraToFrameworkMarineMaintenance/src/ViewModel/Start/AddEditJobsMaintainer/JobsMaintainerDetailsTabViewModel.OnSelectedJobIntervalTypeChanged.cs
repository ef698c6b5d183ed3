/*
 * Reacts to a change of the selected job interval type by loading or seeding the entity's interval
 * value rows and switching the flags that choose which interval inputs apply. The selection is
 * first sent over the messenger on the component mapping token. On the first pass with existing
 * rows, each branch reads stored values back into backing fields and raises their change
 * notifications. On later changes, or when no rows exist, it appends blank rows shaped for the
 * chosen type. `_isInitialLoad` is then cleared so later selections reset the data, and validation
 * for every interval input is removed; a null selection only clears the data.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Runs once per selection change. Which rows are read or added depends on
        /// `_isInitialLoad`, whether `SharedObject.Entity.JobIntervalValue` already holds rows, and
        /// which `ScheduleJobIntervalType` key matches `SelectedJobIntervalType.AttributeId`.
        /// </summary>
        private void OnSelectedJobIntervalTypeChanged()
        {
            // Hidden up front on every call; only the two multiple-counter branches can set it
            // back to true, and only when a positive events value is found.
            IsDecriptionOfEventVisible = false;
            // Sent before the null check, so listeners on `ComponentMappingTabToken` also receive
            // null when the selection is cleared.
            Messenger.Default.Send(SelectedJobIntervalType, Constant.ComponentMappingTabToken);

            if (SelectedJobIntervalType != null)
            {
                // Creates an empty list when none exists, so the `Add` calls in the branches below
                // have a list to append to.
                if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.JobIntervalValue == null)
                {
                    SharedObject.Entity.JobIntervalValue = new List<GenericJobIntervalValue>();
                }
                // On the first pass the stored rows are kept so the branches below can read them
                // back. On every later change, `ClearData` and `ClearAndSetJobIntervalValues` run
                // before the branch that seeds rows for the new type.
                if (!_isInitialLoad)
                {
                    ClearData();
                    ClearAndSetJobIntervalValues();
                }

                // Each branch compares `AttributeId` with the key `EnumsHelper` returns for one
                // `ScheduleJobIntervalType` member. The first match wins.
                if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CounterBased))
                {
                    // Stored values are read only when both conditions hold: this is the first
                    // pass, and rows exist. Otherwise a blank row is appended, even on the first
                    // pass if the list was empty.
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        // Assigns the backing field and raises the notification by hand, so the
                        // `Counter` setter is not run. The first non-deleted, non-calendar row
                        // supplies the value; with no such row `FirstOrDefault` yields the
                        // default.
                        _counter = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Counter);
                        // The row's `PjiId` names the counter type and is matched against
                        // `CounterBasedList` by `Identifier`. With no match, or no row,
                        // `_selectedCounter` becomes null.
                        string selectedCounterTypeId = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.PjiId).FirstOrDefault();
                        if (CounterBasedList != null && CounterBasedList.Any())
                        {
                            _selectedCounter = CounterBasedList.Where(x => x.Identifier == selectedCounterTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCounter);
                        }
                        // Only in edit mode with mapped components are the dropdowns recomputed.
                        // They are enabled when interval values may be updated and the tab is not
                        // in view mode; otherwise they keep their current state.
                        if (IsInEdit && _isAnyComponentsMapped)
                        {
                            IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                            IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                        }
                    }
                    else
                    {
                        // Seeds a single non-calendar row whose `PjiId` is left unset until a
                        // counter type is chosen.
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false });
                    }

                    // Every branch assigns all six flags. Here only `IsCounterBased` is true.
                    IsCounterBased = true;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarBased))
                {
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        _calendar = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        string selectedCalendarTypeId = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                    }
                    else
                    {
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                    }

                    IsCounterBased = false;
                    IsCalendarBased = true;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                    // Besides the multiple-counter branches, this is the only branch that sets the
                    // calendar scope name.
                    CalendarSharedScopeSizeName = Constant.CalendarSharedScopeName;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarOrSingleCounter))
                {
                    // This type holds one counter row and one calendar row. Both are read back the
                    // same way the counter-based and calendar-based branches read them.
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        _counter = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Counter);
                        string selectedCounterTypeId = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.PjiId).FirstOrDefault();
                        if (CounterBasedList != null && CounterBasedList.Any())
                        {
                            _selectedCounter = CounterBasedList.Where(x => x.Identifier == selectedCounterTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCounter);
                        }
                        _calendar = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        string selectedCalendarTypeId = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                    }
                    else
                    {
                        // Seeds two rows, calendar first and then counter, matching the two values
                        // this type reads back.
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false });
                    }

                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = true;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                    // The same dropdown enablement rule as the counter-based branch, applied here
                    // after the flags are set.
                    if (IsInEdit && _isAnyComponentsMapped)
                    {
                        IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                        IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                    }
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.RunningHoursRange))
                {
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        // From and to both come from the same first non-deleted, non-calendar row:
                        // its `IntervalValue` becomes the from value and its `ToIntervalValue` the
                        // to value.
                        _runningHoursFromValue = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => RunningHoursFromValue);
                        _runningHoursToValue = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == false).Select(y => y.ToIntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => RunningHoursToValue);
                    }
                    else
                    {
                        // The seeded row is tagged with the `RunningHours` key as its `PjiId`,
                        // since this range is always measured in running hours.
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false, PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) });
                    }

                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = true;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarOrMultipleCounters))
                {
                    // This type holds a calendar row plus one non-calendar row per counter type,
                    // looked up by `PjiId`.
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        _calendar = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        string selectedCalendarTypeId = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                        // running hour intilization
                        int? runningHoursValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)).Select(y => y.IntervalValue).FirstOrDefault();
                        // Only a positive stored value is taken. For example, a stored
                        // running-hours value of 0 or null leaves `_runningHoursValue` unchanged
                        // and appends a blank `RunningHours` row.
                        if (runningHoursValue.HasValue && runningHoursValue > 0)
                        {
                            _runningHoursValue = runningHoursValue;
                        }
                        else
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours), IsCalendarBased = false, IsDeleted = false });
                        }
                        // Raised whether or not the field changed, so the bound input refreshes in
                        // both cases.
                        RaisePropertyChanged(() => RunningHoursValue);
                        // revolution intilization
                        int? revolutionValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (revolutionValue.HasValue && revolutionValue > 0)
                        {
                            _revolutionValue = revolutionValue;
                        }
                        else
                        {
                            // Same rule as running hours: a missing or non-positive revolutions
                            // value leads to a blank `Revolutions` row being appended.
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RevolutionValue);
                        // events intilization
                        int? eventValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (eventValue.HasValue && eventValue > 0)
                        {
                            _eventsValue = eventValue;
                        }
                        else
                        {
                            // A missing or non-positive events value appends a blank `Events` row,
                            // just as for the other two counters.
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Events), IsCalendarBased = false, IsDeleted = false });
                        }
                        // Tests the field rather than the local `eventValue`. When the lookup
                        // above found no positive value, the field keeps whatever it held before
                        // this call.
                        if (_eventsValue.HasValue && _eventsValue.Value > 0)
                        {
                            IsDecriptionOfEventVisible = true;
                            // The event description is read from the same `Events` row whose
                            // interval value was looked up above.
                            _descriptionOfEvent = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)).Select(y => y.EventDescription).FirstOrDefault();
                            RaisePropertyChanged(() => DescriptionOfEvent);
                        }
                        RaisePropertyChanged(() => EventsValue);
                    }
                    else
                    {
                        // Seeds one calendar row, then one non-calendar row for each value
                        // `Enum.GetValues` returns for `CounterIntervalTypes`, each tagged with
                        // that value's key as `PjiId`.
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                        foreach (CounterIntervalTypes interval in Enum.GetValues(typeof(CounterIntervalTypes)))
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(interval), IsCalendarBased = false, IsDeleted = false });
                        }
                    }

                    // Unlike the other branches, two flags are true here: `IsCalendarBased` and
                    // `IsMultipleCounter`.
                    IsCounterBased = false;
                    IsCalendarBased = true;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = true;
                    IsCalendarRange = false;
                    // Both scope names get the same constant, a larger one when the event
                    // description is shown.
                    if (IsDecriptionOfEventVisible)
                    {
                        CalendarSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
                    }
                    else
                    {
                        CalendarSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
                    }
                    // In edit mode with mapped components, each counter without a positive value
                    // is disabled. Counters that do hold a value are not re-enabled here.
                    if (IsInEdit && _isAnyComponentsMapped)
                    {
                        if (RunningHoursValue == null || RunningHoursValue <= 0)
                        {
                            IsRunningHoursEnable = false;
                        }
                        if (RevolutionValue == null || RevolutionValue <= 0)
                        {
                            IsRevolutionEnable = false;
                        }
                        if (EventsValue == null || EventsValue <= 0)
                        {
                            IsEventsEnable = false;
                        }
                        IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                        IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                    }
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters))
                {
                    // Same reads as the calendar-or-multiple-counters branch, without the calendar
                    // row.
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        // running hour intilization
                        int? runningHoursValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (runningHoursValue.HasValue && runningHoursValue > 0)
                        {
                            _runningHoursValue = runningHoursValue;
                        }
                        else
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RunningHoursValue);
                        // revolution intilization
                        int? revolutionValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (revolutionValue.HasValue && revolutionValue > 0)
                        {
                            _revolutionValue = revolutionValue;
                        }
                        else
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RevolutionValue);
                        // events intilization
                        int? eventValue = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (eventValue.HasValue && eventValue > 0)
                        {
                            _eventsValue = eventValue;
                        }
                        else
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Events), IsCalendarBased = false, IsDeleted = false });
                        }
                        // Checks the field, as in the calendar-or-multiple-counters branch, so a
                        // positive value left from before also shows the description.
                        if (_eventsValue.HasValue && _eventsValue.Value > 0)
                        {
                            IsDecriptionOfEventVisible = true;
                            _descriptionOfEvent = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsDeleted && !x.IsCalendarBased && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)).Select(y => y.EventDescription).FirstOrDefault();
                            RaisePropertyChanged(() => DescriptionOfEvent);
                        }
                        RaisePropertyChanged(() => EventsValue);
                    }
                    else
                    {
                        // Seeds only counter rows, one per `CounterIntervalTypes` value, with no
                        // calendar row.
                        foreach (CounterIntervalTypes interval in Enum.GetValues(typeof(CounterIntervalTypes)))
                        {
                            SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(interval), IsCalendarBased = false, IsDeleted = false });
                        }
                    }

                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = true;
                    IsCalendarRange = false;
                    // Same edit-mode disabling of empty counters as the
                    // calendar-or-multiple-counters branch, followed by the dropdown rule.
                    if (IsInEdit && _isAnyComponentsMapped)
                    {
                        if (RunningHoursValue == null || RunningHoursValue <= 0)
                        {
                            IsRunningHoursEnable = false;
                        }
                        if (RevolutionValue == null || RevolutionValue <= 0)
                        {
                            IsRevolutionEnable = false;
                        }
                        if (EventsValue == null || EventsValue <= 0)
                        {
                            IsEventsEnable = false;
                        }
                        IsCounterDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                        IsCalendarDropDownEnable = CanUpdateInvervalValues && !_isInViewMode;
                    }
                    // Only the multiple-counter scope name is set here;
                    // `CalendarSharedScopeSizeName` is left as it was.
                    if (IsDecriptionOfEventVisible)
                    {
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
                    }
                    else
                    {
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
                    }
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType.CalendarRange))
                {
                    if (_isInitialLoad && SharedObject.Entity.JobIntervalValue != null && SharedObject.Entity.JobIntervalValue.Any())
                    {
                        // From, to and calendar type all come from the first non-deleted calendar
                        // row.
                        _calendarFromValue = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => CalendarFromValue);
                        _calendarToValue = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.ToIntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => CalendarToValue);
                        string selectedCalendarTypeId = SharedObject.Entity.JobIntervalValue.Where(x => x.IsDeleted == false && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            // Matches the stored `PjiId` against `CalendarBasedList`. With no
                            // match, `_selectedCalendar` becomes null.
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }

                    }
                    else
                    {

                        // Seeds one calendar row, which will hold both the from and to values.
                        SharedObject.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });

                    }

                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = true;
                }
                //if Continuous Monitoring selected:
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.ContinuousMonitoring))
                {
                    // No rows are read or seeded for continuous monitoring; all six flags are
                    // simply turned off.
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else
                {
                    // Any unmatched type is handled like continuous monitoring: all flags are off
                    // and no rows are touched.
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                if (SharedObject != null)
                {
                    // Cleared only when `SharedObject` exists, so a call made before it is set
                    // still takes the load path on the next call.
                    _isInitialLoad = false;
                }
                //Remove validation
                RemoveValidationsForCalendar();
                // All six removals run whatever type was chosen, after values have been loaded or
                // seeded.
                RemoveValidationsForCounter();
                RemoveValidationsForRunningHoursRange();
                RemoveDecriptionOfEventValidation();
                RemoveValidationForMultipleCounters();
                RemoveCalendarRangeValidations();
            }
            //Clears all the values of SelectedJobIntervalType and JobIntervalValues grid
            else
            {
                // A null selection clears the data but leaves `_isInitialLoad` unchanged.
                ClearData();
                ClearAndSetJobIntervalValues();
            }
        }
    }
}
