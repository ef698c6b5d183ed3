/*
 * Keeps a schedule task's interval records (Entity.TaskIntervalValues) in step with the view
 * model's editable interval fields. SetScheduleTaskIntervalValues reads the non-deleted records
 * into backing fields and raises notifications for them. It then adds blank counter records for
 * multiple-counter tasks and recomputes which completion counters are shown. The On...Changed
 * handlers write edits back, either updating the matching record's value or re-keying it to a
 * newly selected unit. Changing the job interval type flags or drops the current records, calls
 * the helpers that rebuild and reset state, and then broadcasts a messenger token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : Common.ViewModel.BaseEntityWrapper<ScheduleTask>
    {
        /// <summary>
        /// Assigns backing fields and raises PropertyChanged itself rather than going through the
        /// property setters. Each lookup skips records flagged IsDeleted.
        /// </summary>
        public void SetScheduleTaskIntervalValues()
        {
            if (IsCalendarBased || IsCalendarVsSingleCounter)
            {
                // Only a Days or Week key counts as a calendar record, and the first match wins. A
                // record with any other calendar key leaves Calendar untouched.
                var calendarInterval = Entity.TaskIntervalValues.FirstOrDefault(
                    interval => !interval.IsDeleted
                                && (interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Days)
                                    || interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Week)));

                if (calendarInterval != null)
                {
                    _calendar = calendarInterval.IntervalValue;
                    RaisePropertyChanged(() => Calendar);
                    // The selection is matched by Identifier against the record's PjiId and ends
                    // up null if no list entry matches. With a null or empty list the previous
                    // selection is kept.
                    if (CalendarBasedList != null && CalendarBasedList.Any())
                    {
                        _selectedCalendar =
                            CalendarBasedList.FirstOrDefault(x => x.Identifier == calendarInterval.PjiId);
                        RaisePropertyChanged(() => SelectedCalendar);
                    }

                    // OnCalendarChanged and OnSelectedCalendarChanged look records up by this
                    // flag, so it must be set before either handler runs.
                    calendarInterval.IsCalenderBased = true;
                }
            }

            if (IsCalendarVsSingleCounter || IsCounterBased)
            {
                var counterInterval = Entity.TaskIntervalValues.FirstOrDefault(
                    interval => !interval.IsDeleted
                                && (interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) || interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions) || interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)));

                if (counterInterval != null)
                {
                    _counter = counterInterval.IntervalValue;
                    RaisePropertyChanged(() => Counter);
                    if (CounterBasedList != null && CounterBasedList.Any())
                    {
                        _selectedCounter = CounterBasedList.FirstOrDefault(x => x.Identifier == counterInterval.PjiId);
                        RaisePropertyChanged(() => SelectedCounter);
                    }

                    // For an Events counter, the event description is shown only when it holds
                    // non-whitespace text.
                    if (counterInterval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events))
                    {
                        _descriptionOfEvent = counterInterval.EventDescription;
                        RaisePropertyChanged(() => DescriptionOfEvent);
                        _isDecriptionOfEventVisible = !string.IsNullOrWhiteSpace(_descriptionOfEvent);
                    }
                }
            }

            // Running hours and revolutions are read whatever the interval type. With no matching
            // record the nullable value stays null, and AddMultipleCountersInterval relies on
            // that.
            _runningHoursValue =
                Entity.TaskIntervalValues.Where(interval => !interval.IsDeleted && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)).Select(interval => interval.IntervalValue).FirstOrDefault();
            RaisePropertyChanged(() => RunningHoursValue);

            _revolutionValue =
                Entity.TaskIntervalValues.Where(interval => !interval.IsDeleted && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions)).Select(interval => interval.IntervalValue).FirstOrDefault();
            RaisePropertyChanged(() => RevolutionValue);

            // In a range, both ends come from the same running-hours record: the lower bound from
            // IntervalValue and the upper from IntervalToValue.
            if(IsRunningHoursRange)
            {
                _runningHoursFromValue = Entity.TaskIntervalValues.Where(interval => !interval.IsDeleted && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)).Select(interval => interval.IntervalValue).FirstOrDefault();
                RaisePropertyChanged(() => RunningHoursFromValue);
                _runningHoursToValue = Entity.TaskIntervalValues.Where(interval => !interval.IsDeleted && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)).Select(interval => interval.IntervalToValue).FirstOrDefault();
                RaisePropertyChanged(() => RunningHoursToValue);
            }

            TaskIntervalValue eventInterval = Entity.TaskIntervalValues.FirstOrDefault(interval => !interval.IsDeleted && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events));
            // This overrides the visibility chosen above: here it depends on the event value, not
            // the text. For example, a value of 5 with an empty description still shows the
            // description field.
            if (eventInterval != null && eventInterval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events))
            {
                _eventsValue = eventInterval.IntervalValue;
                RaisePropertyChanged(() => EventsValue);

                _descriptionOfEvent = eventInterval.EventDescription;
                RaisePropertyChanged(() => DescriptionOfEvent);

                _isDecriptionOfEventVisible = _eventsValue.HasValue;
                RaisePropertyChanged(() => IsDecriptionOfEventVisible);
            }

            // Must run after the fields above are filled, because both calls read the
            // running-hours, revolution and event values.
            AddMultipleCountersInterval();
            UpdateCompletionCountersVisibility();
        }
        /// <summary>
        /// For a multiple-counter task, each counter type whose value is still null gets a blank
        /// record. For example, running hours 500 with no revolutions or events records adds a
        /// Revolutions record and an Events record.
        /// </summary>
        private void AddMultipleCountersInterval()
        {
            if (IsMultipleCounter)
            {
                if (!_runningHoursValue.HasValue)
                    AddTaskIntervalToMultipleCounter(CounterIntervalTypes.RunningHours);

                if (!_revolutionValue.HasValue)
                    AddTaskIntervalToMultipleCounter(CounterIntervalTypes.Revolutions);

                if (!_eventsValue.HasValue)
                    AddTaskIntervalToMultipleCounter(CounterIntervalTypes.Events);
            }
        }
        private void AddTaskIntervalToMultipleCounter(CounterIntervalTypes counterType)
        {
            // The check also covers deleted records and records with a null value, so a type is
            // never added twice. A soft-deleted record of that type likewise blocks a new one.
            if (!Entity.TaskIntervalValues.Any(interval => interval.PjiId == EnumsHelper.GetKeyValue(counterType)))
            {
                // The new record has no PtvId, so a later DeleteOldTaskIntervalValues removes it
                // from the list instead of flagging it deleted.
                Entity.TaskIntervalValues.Add(new TaskIntervalValue
                {
                    IsCalenderBased = false,
                    PstId = PstId,
                    PjiId = EnumsHelper.GetKeyValue(counterType),
                    IntervalType = EnumsHelper.GetDescription(counterType)
                });
            }
        }

        /// <summary>
        /// Copies Calendar into the first live Days or Week record flagged IsCalenderBased. Nothing
        /// is written if no such record exists.
        /// </summary>
        private void OnCalendarChanged()
        {
            var calendarInterval = Entity.TaskIntervalValues.FirstOrDefault(interval => interval.IsCalenderBased
                                                                                        && !interval.IsDeleted
                                                                                        && (interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Days)
                                                                                            || interval.PjiId == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Week)));
            if (calendarInterval != null)
            {
                calendarInterval.IntervalValue = Calendar;
            }
        }

        /// <summary>
        /// Copies Counter into the first live, non-calendar record keyed running hours, revolutions
        /// or events.
        /// </summary>
        private void OnCounterChanged()
        {
            var counterInterval = Entity.TaskIntervalValues.FirstOrDefault(interval => !interval.IsCalenderBased
                                                                                       && !interval.IsDeleted
                                                                                       && (
                                                                                           interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours)
                                                                                           || interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions)
                                                                                           || interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events)));
            if (counterInterval != null)
            {
                counterInterval.IntervalValue = Counter;
            }
        }

        /// <summary>
        /// Re-keys the first live calendar record to the chosen unit, whatever its current key, and
        /// clears the interval value. It then marks the task dirty.
        /// </summary>
        private void OnSelectedCalendarChanged()
        {
            var calendarInterval =
                Entity.TaskIntervalValues.FirstOrDefault(interval => !interval.IsDeleted && interval.IsCalenderBased);

            if (calendarInterval != null && _selectedCalendar != null)
            {
                calendarInterval.IntervalType = _selectedCalendar.LongDescription;
                calendarInterval.PjiId = _selectedCalendar.Identifier;
                Calendar = null;
                AddIsDirty();
                RaiseValuesChanged();
            }
        }

        /// <summary>
        /// Re-keys the first live non-calendar record to the chosen counter type. The event
        /// description stays only for Events and is cleared otherwise. The counter value and
        /// completion details are reset, and visibility is recomputed for the new type.
        /// </summary>
        private void OnSelectedCounterChanged()
        {
            var counterInterval = Entity.TaskIntervalValues.FirstOrDefault(interval => !interval.IsDeleted && !interval.IsCalenderBased);

            if (counterInterval != null && _selectedCounter != null)
            {
                counterInterval.IntervalType = _selectedCounter.LongDescription;
                counterInterval.PjiId = _selectedCounter.Identifier;
                IsDecriptionOfEventVisible = _selectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events);
                if(!_isDecriptionOfEventVisible)
                {
                    DescriptionOfEvent = null;
                }
                Counter = null;
                UpdateCompletionCountersVisibility();
                SetCompletionDetailsValuesToNull();
                AddIsDirty();
                RaiseValuesChanged();
            }
        }

        /// <summary>
        /// With no interval type or no records, this does nothing and the previous visibility flags
        /// remain.
        /// </summary>
        private void UpdateCompletionCountersVisibility()
        {
            if (!string.IsNullOrWhiteSpace(JobIntervalTypeId) && Entity != null && Entity.TaskIntervalValues != null && Entity.TaskIntervalValues.Any())
            {
                // With multiple counters, a counter is shown only when the entity enables it and
                // its value was loaded.
                if (DoesIntervalTypeHasMultipleCounters())
                {
                    IsRunningHoursVisible = Convert.ToBoolean(Entity.IsRunningHoursCounter) && RunningHoursValue.HasValue;
                    IsEventsVisible = Convert.ToBoolean(Entity.IsEventCounter) && EventsValue.HasValue;
                    IsRevolutionVisible = Convert.ToBoolean(Entity.IsRevolutionCounter) && RevolutionValue.HasValue;
                }
                else if (JobIntervalTypeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.RunningHoursRange))
                {
                    IsRunningHoursVisible = Convert.ToBoolean(Entity.IsRunningHoursCounter);
                    IsEventsVisible = false;
                    IsRevolutionVisible = false;
                }
                else if (DoesIntervalTypeHasCounters())
                {
                    IsRunningHoursVisible = Convert.ToBoolean(Entity.IsRunningHoursCounter)
                                            && Entity.TaskIntervalValues.Any(
                                                interval => !interval.IsDeleted
                                                && interval.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours));
                    IsEventsVisible = Convert.ToBoolean(Entity.IsEventCounter)
                                      && Entity.TaskIntervalValues.Any(interval => !interval.IsDeleted
                                                                                   && interval.PjiId ==
                                                                                   EnumsHelper.GetKeyValue(
                                                                                       CounterIntervalTypes.Events));
                    IsRevolutionVisible = Convert.ToBoolean(Entity.IsRevolutionCounter)
                                          && Entity.TaskIntervalValues.Any(
                                              interval => !interval.IsDeleted
                                                          && interval.PjiId ==
                                                          EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolutions));
                }
                else
                {
                    IsRunningHoursVisible = false;
                    IsRevolutionVisible = false;
                    IsEventsVisible = false;
                }
            }
        }

        /// <summary>
        /// Order matters here. JobIntervalTypeId is set first because GetIndicationTypeId compares
        /// against it. The list is created before DeleteOldTaskIntervalValues enumerates it. A null
        /// selection is ignored.
        /// </summary>
        private void OnSelectedJobIntervalChanged()
        {
            if (_selectedJobInterval == null)
                return;

            JobIntervalTypeId = _selectedJobInterval.AttributeId;

            if (Entity != null && Entity.TaskIntervalValues == null)
                Entity.TaskIntervalValues = new List<TaskIntervalValue>();

            // Clearing this before SetIndicationTypeId means a job interval change never yields
            // the Certificates indication.
            _isCertificatesJob = false;

            SetIndicationTypeId();

            DeleteOldTaskIntervalValues();

            CreateNewTaskIntervalValues();

            SetOldValuesToNull();

            SetIntervalVisibilities();

            UpdateCompletionCountersVisibility();

            // Sends true to the MVVM Light recipients registered under this token.
            Messenger.Default.Send(true, "IsAllComponentsCalendarBasedToken");
        }

        private void SetIndicationTypeId()
        {
            if (Entity != null)
            {
                Entity.MlaIndicationTypeId = GetIndicationTypeId();
                RaisePropertyChanged(() => MlaIndicationTypeId);
            }
        }

        /// <summary>
        /// Checks in priority order: rounds, then certificates, then the document-expiry interval
        /// type. Any other case returns null, which clears the indication type.
        /// </summary>
        private string GetIndicationTypeId()
        {
            if (_isRoundsJob)
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Rounds);
            }
            if (_isCertificatesJob)
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Certificates);
            }
            if (JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.DocumentExpiry))
            {
                return EnumsHelper.GetKeyValue(WorkOrderIndicationType.Documents);
            }
            return null;
        }

        /// <summary>
        /// Records that have a PtvId are soft-deleted, but only when PstId is set; with a blank
        /// PstId they stay live. Records without a PtvId are removed from the list outright.
        /// </summary>
        private void DeleteOldTaskIntervalValues()
        {
            if (!string.IsNullOrWhiteSpace(PstId) && Entity.TaskIntervalValues.Any(task => !task.IsDeleted && !string.IsNullOrWhiteSpace(task.PtvId)))
            {
                foreach (var interval in Entity.TaskIntervalValues.Where(task => !task.IsDeleted && !string.IsNullOrWhiteSpace(task.PtvId)))
                {
                    interval.IsDeleted = true;
                }
            }

            // Iterating a copy lets Remove change the live collection without disturbing the
            // sequence being enumerated.
            var intervals = Entity.TaskIntervalValues.ToList();
            foreach (var task in intervals.Where(task => string.IsNullOrWhiteSpace(task.PtvId)))
            {
                Entity.TaskIntervalValues.Remove(task);
            }
        }
    }
}
