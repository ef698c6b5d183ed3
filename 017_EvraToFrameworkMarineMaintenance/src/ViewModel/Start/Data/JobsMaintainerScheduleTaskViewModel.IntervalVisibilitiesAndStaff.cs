using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Methods - TaskIntervalValues

        /// <summary>
        /// This will create the new job interval values depends on the selected interval
        /// Ex. Calendar - 1 value, Counter - 1 value, Multiple - 3 values, Calendar or single counters - 2 values,
        /// Multiple counters with calendar counter - 4 values, Running hours range - 1 signle value with from and to values.
        /// </summary>
        private void CreateNewTaskIntervalValues()
        {
            string jobInternalTye = SelectedJobInterval.AttributeId;

            // These checks are independent ifs, not else-ifs, so one type can add several rows.
            // CalendarOrSingleCounter adds a calendar row here and a counter row below, which
            // makes 2. CalendarOrMultipleCounters adds 1 here plus one row per counter type below.
            if (jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarBased) ||
                jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrMultipleCounters) ||
                jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrSingleCounter))
            {
                //Calendar based interval
                Entity.TaskIntervalValues.Add(new TaskIntervalValue() { IsCalenderBased = true, PstId = PstId });
            }

            if (jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CounterBased) ||
                jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrSingleCounter))
            {
                //Normal Counter - Running hours / Revolutions / Events
                Entity.TaskIntervalValues.Add(new TaskIntervalValue() { IsCalenderBased = false, PstId = PstId });
            }

            // The range row is the only counter row for this type, and it carries the RunningHours
            // key. The range handlers below therefore find it with the same PjiId lookup that
            // plain running hours use.
            if (jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.RunningHoursRange))
            {
                //Running Hours range
                Entity.TaskIntervalValues.Add(new TaskIntervalValue()
                { IsCalenderBased = false, PjiId = EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours), IntervalType = EnumsHelper.GetDescription(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours), PstId = PstId });
            }

            if (jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrMultipleCounters) ||
                jobInternalTye == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.MultipleCounters))
            {
                //Multiple Counters
                {
                    // One row is added for each member of CounterIntervalTypes, each tagged with
                    // its key as PjiId. If the enum has three members, MultipleCounters yields 3
                    // rows and CalendarOrMultipleCounters yields 4. The value-changed handlers
                    // later find these rows by PjiId.
                    foreach (Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes counterType in Enum.GetValues(typeof(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes)))
                    {
                        Entity.TaskIntervalValues.Add(new TaskIntervalValue() { IsCalenderBased = false, PjiId = EnumsHelper.GetKeyValue(counterType), PstId = PstId, IntervalType = EnumsHelper.GetDescription(counterType) });
                    }
                }
            }

            // Ranking-decided tasks have no counter baseline, so the completion counters are
            // hidden and their last readings are dropped.
            if (SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.DecidedByRanking))
            {
                IsEventsVisible = false;
                IsRevolutionVisible = false;
                IsRunningHoursVisible = false;
                LastEvent = null;
                LastRevolution = null;
                LastRunningHours = null;
            }
        }

        #endregion Methods - TaskIntervalValues

        #region Methods - Interval

        /// <summary>
        /// This will reset the old interval values to null.
        /// </summary>
        private void SetOldValuesToNull()
        {
            SelectedCalendar = null;
            SelectedCounter = null;
            Calendar = null;
            Counter = null;
            RunningHoursFromValue = null;
            RunningHoursToValue = null;
            DescriptionOfEvent = null;
            RunningHoursValue = null;
            RevolutionValue = null;
            EventsValue = null;
            // Changing the interval type also clears the completion readings and the next-due-date
            // setup, so values from the old type do not linger.
            SetCompletionDetailsValuesToNull();
        }


        #endregion Methods - Interval

        #region Methods - CompletionDetails

        /// <summary>
        /// This will reset the values in the completion details fileds to null.
        /// </summary>
        private void SetCompletionDetailsValuesToNull()
        {
            LastEvent = null;
            LastRevolution = null;
            LastRunningHours = null;
            IsNextDueDateVisible = false;
            Entity.NextDueDateIntervalType = null;
            // The backing field is cleared as well as the entity, and the change is raised by
            // hand. This keeps the getter and any bound control from showing the old interval
            // type.
            _nextDueDateIntervalType = null;
            RaisePropertyChanged(() => NextDueDateIntervalType);
            // This has to run last, after the counters are cleared, because it reads
            // JobIntervalTypeId to decide between null and the remembered date.
            SetNextDueDate();
        }

        /// <summary>
        /// This will reset the next due date to old date when the selected interval is not decide by ranking
        /// This will set the next due date to null when the selected interval is decided by ranking
        /// </summary>
        private void SetNextDueDate()
        {
            // The current date is remembered before it is overwritten, so that switching to
            // "decided by ranking" and back restores it. A null date never replaces the remembered
            // one, so that value outlives any number of resets.
            if (NextDueDate != null)
            {
                _previousNextDueDate = NextDueDate;
            }

            // Only the ranking interval type clears the due date. Every other type gets back the
            // last non-null date, which may still be null if none was ever set.
            NextDueDate = JobIntervalTypeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.DecidedByRanking)
                ? null
                : _previousNextDueDate;
        }

        #endregion Methods - CompletionDetails

        #region Methods - SetIntervalVisibilities

        /// <summary>
        /// This will change the visibility of the Interval value fields based on the selected job interval
        /// </summary>
        private void SetIntervalVisibilities()
        {
            // The description field starts hidden on every interval change and reappears only
            // through the events handler.
            IsDecriptionOfEventVisible = false;
            //Calendar based
            IsCalendarBased = SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarBased);
            //Calendar (Calendar based) (OR)rrunning hours OR Revolutions OR Events (Counters)
            IsCalendarVsSingleCounter = SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrSingleCounter);
            //Running hours OR Revolutions OR Events (Counters)
            IsCounterBased = SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CounterBased);
            //Running hours / Revolutions / Events (Counters)
            IsMultipleCounter = SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.MultipleCounters);
            //RunningHoursRange
            IsRunningHoursRange = SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.RunningHoursRange);
            //Calendar / Running hours OR Revolutions OR Events (5 Counters)
            if (SelectedJobInterval.AttributeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrMultipleCounters))
            {
                // This type shows both the calendar and the multiple-counter fields, so it
                // overrides the single-flag assignments above. It must stay after them.
                IsCalendarBased = true;
                IsMultipleCounter = true;
            }
        }

        /// <summary>
        /// This will update the Description of the event in the Task interval value collection on description change
        /// </summary>
        private void OnEventDescriptionChanged()
        {
            // Rows marked IsDeleted are skipped, so that an edit lands on the live row for that
            // counter and not on one already flagged for removal.
            var taskInterval =
                Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Events) && !interval.IsDeleted);
            if (taskInterval != null)
            {
                taskInterval.EventDescription = DescriptionOfEvent;
            }
        }

        /// <summary>
        /// This will update the RunningHours based on the RunningHours text. 
        /// </summary>
        private void OnRunningHoursValueChanged()
        {
            UpdateCompletionCountersVisibility(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours);
            var taskInterval =
                Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours) && !interval.IsDeleted);
            if (taskInterval != null)
            {
                taskInterval.IntervalValue = RunningHoursValue;
            }
        }

        /// <summary>
        /// This will update the Revolution based on the Revolution text. 
        /// </summary>
        private void OnRevolutionValueChanged()
        {
            UpdateCompletionCountersVisibility(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Revolutions);
            var taskInterval =
               Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Revolutions) && !interval.IsDeleted);
            if (taskInterval != null)
            {
                taskInterval.IntervalValue = RevolutionValue;
            }
        }

        /// <summary>
        /// This will update the RunningHoursFromValue in the Task interval value collection on value change
        /// </summary>
        private void OnRunningHoursFromValueChanged()
        {
            var taskInterval =
               Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours) && !interval.IsDeleted);
            // The lower bound of a running-hours range is stored in IntervalValue, the same field
            // a plain running-hours interval uses. A null From leaves the stored value untouched,
            // whereas the To handler writes null through.
            if (taskInterval != null && RunningHoursFromValue != null)
            {
                taskInterval.IntervalValue = RunningHoursFromValue.Value;
            }
        }

        /// <summary>
        /// This will update the RunningHoursToValue in the Task interval value collection on value change
        /// </summary>
        private void OnRunningHoursToValueChanged()
        {
            var taskInterval =
               Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours) && !interval.IsDeleted);
            if (taskInterval != null)
            {
                taskInterval.IntervalToValue = RunningHoursToValue;
            }
        }

        /// <summary>
        /// This will update the Events based on the Events text. 
        /// </summary>
        private void OnEventsValueChanged()
        {
            // The event description field is shown only for a positive event count. Null or zero
            // hides it.
            IsDecriptionOfEventVisible = EventsValue.HasValue && EventsValue.Value > 0;
            UpdateCompletionCountersVisibility(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Events);
            var taskInterval =
               Entity.TaskIntervalValues.FirstOrDefault(interval => interval.PjiId == EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Events) && !interval.IsDeleted);
            if (taskInterval != null)
            {
                taskInterval.IntervalValue = EventsValue;
            }
        }

        /// <summary>
        /// This will update the visibility of the changed counter when the job interval type has multiple counters.
        /// </summary>
        /// <param name="counterType">The counter type whose value has changed.</param>
        private void UpdateCompletionCountersVisibility(Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes counterType)
        {
            // For multiple-counter types, each counter's completion field is shown only when the
            // entity has that counter and an interval value has been entered for it.
            // Single-counter types are left to the other overload.
            if (DoesIntervalTypeHasMultipleCounters())
            {
                if (counterType == Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Revolutions)
                {
                    // Convert.ToBoolean treats a null value as false, so a missing flag hides the
                    // field.
                    IsRevolutionVisible = Convert.ToBoolean(Entity.IsRevolutionCounter) && RevolutionValue.HasValue;
                }
                else if (counterType == Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.Events)
                {
                    IsEventsVisible = Convert.ToBoolean(Entity.IsEventCounter) && EventsValue.HasValue;
                }
                else if (counterType == Framework.Common.Module.ViewModel.Data.Enumerations.CounterIntervalTypes.RunningHours)
                {
                    IsRunningHoursVisible = Convert.ToBoolean(Entity.IsRunningHoursCounter) && RunningHoursValue.HasValue;
                }
            }
        }

        /// <summary>
        /// This will update the visibility of the RunningHours/Revolutions/Events counters based on the selected counter.
        /// </summary>
        /// <param name="jobIntervalTypeId">The job interval type id.</param>
        /// <param name="isRunningHours">The is running hours.</param>
        /// <param name="isRevolutions">The is revolutions.</param>
        /// <param name="isEvents">The is events.</param>
        public void SetJobIntervalType(string jobIntervalTypeId, bool isRunningHours, bool isRevolutions, bool isEvents)
        {
            // The requested counters are stored first, because the visibility update reads these
            // fields together with the entity's counter flags.
            _isCompletionRunningHours = isRunningHours;
            _isCompletionRevolution = isRevolutions;
            _isCompletionEvents = isEvents;
            UpdateCompletionCountersVisibility();
        }

        /// <summary>
        /// Returns true if interval type has only counters
        /// </summary>
        private bool DoesIntervalTypeHasCounters()
        {
            return (JobIntervalTypeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CounterBased) ||
                    JobIntervalTypeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrSingleCounter));
        }

        /// <summary>
        /// Returns true if interval type has multiple counters
        /// </summary>
        private bool DoesIntervalTypeHasMultipleCounters()
        {
            return (JobIntervalTypeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.CalendarOrMultipleCounters) ||
                    JobIntervalTypeId == EnumsHelper.GetKeyValue(Enumerations.ScheduleJobIntervalType.MultipleCounters));
        }

        /// <summary>
        /// This will update the RunningHours/Revolutions/Events counter visibility based on the 
        /// job interval type.
        /// </summary>
        /// <param name="jobIntervalTypeId">The job interval type id.</param>
        private void UpdateCompletionCountersVisibility(string jobIntervalTypeId)
        {
            // An empty or whitespace id leaves visibility as it was, rather than hiding every
            // counter.
            if (!string.IsNullOrWhiteSpace(jobIntervalTypeId))
            {
                // Completion counters are visible only when the entity has the counter and the
                // caller asked for it. Calendar-only, range and ranking types hide all three.
                if (DoesIntervalTypeHasCounters() || DoesIntervalTypeHasMultipleCounters())
                {
                    IsRunningHoursVisible = Convert.ToBoolean(Entity.IsRunningHoursCounter) && _isCompletionRunningHours;
                    IsRevolutionVisible = Convert.ToBoolean(Entity.IsRevolutionCounter) && _isCompletionRevolution;
                    IsEventsVisible = Convert.ToBoolean(Entity.IsEventCounter) && _isCompletionEvents;
                }
                else
                {
                    IsRunningHoursVisible = false;
                    IsRevolutionVisible = false;
                    IsEventsVisible = false;
                }
            }
        }

        #endregion Methods - SetIntervalVisibilities


        #region Methods - UpdateRequiredSpares

        private void AddAddtionalParts(EntityChangedMessage<List<SearchPartResponseViewModel>> selectedSpares)
        {
            if (SparesList == null)
            {
                SparesList = new JobsMaintainerRequiredSparesCollectionViewModel(NavigationContext) { OnSpareDeleted = MakeScheduletaskDirty };
            }

            // A null message, a null list or an empty list adds nothing. The spares list is still
            // created, so later calls can rely on it existing.
            if (selectedSpares?.Entity != null && selectedSpares.Entity.Any())
            {
                {
                    foreach (SearchPartResponseViewModel spare in selectedSpares.Entity)
                    {
                        // A new response object is built from the selected part's fields. Edits
                        // made in this list then do not flow back into the search result that was
                        // picked.
                        SearchPartResponseViewModel searchPartResponse = new SearchPartResponseViewModel(new SearchPartResponse
                        {
                            PartId = spare.PartId,
                            PartName = spare.PartName,
                            MakerReferenceNumber = spare.MakerReferenceNumber,
                            DrawingPosition = spare.DrawingPosition,
                            QuantityRequired = spare.QuantityRequired,
                            VesselInventoryId = spare.VesselInventoryId,
                            MeasurUnit = spare.MeasurUnit,
                            NumberFitted = spare.NumberFitted
                        }, NavigationContext, true);

                        // A quantity edit on an added spare marks the schedule task dirty, just as
                        // a deletion does through OnSpareDeleted.
                        searchPartResponse.QuantityValueChanged += MakeScheduletaskDirty;
                        SparesList.AddSpare(searchPartResponse);
                        AddIsDirty();
                        RaiseValuesChanged();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// This will update the counts and the total man hours based on the
        /// staffs that are added / delet ed .
        /// </summary>
        /// <param name="addedStaff">The added staff.</param>
        private void UpdateStaffDetails(List<TaskMappedRanks> addedStaff)
        {
            if (StaffList == null)
            {
                StaffList = new StaffCollectionViewModel(base.NavigationContext);
            }
            // A null or empty list means every rank was removed, so all current staff are marked
            // deleted.
            if (addedStaff == null || !addedStaff.Any())
            {
                DeleteAllStaff();
            }
            else if (addedStaff.Any())
            {
                AddNewStaff(addedStaff);
            }
            // This runs in both branches, so totals and dirty state are refreshed even when
            // nothing was added.
            OnManHoursAndCostValueChanged();
        }

        /// <summary>
        /// To make the parent as dirty
        /// </summary>
        private void OnManHoursAndCostValueChanged()
        {
            this.AddIsDirty();
            // RaisePropertiesChanged marks dirty too, so a repeat mark is harmless. Listeners on
            // OnPropertiesChanged are notified before the values-changed event.
            RaisePropertiesChanged();
            RaiseValuesChanged();
        }

        private void RaisePropertiesChanged()
        {
            AddIsDirty();
            OnPropertiesChanged?.Invoke();
        }

        /// <summary>
        /// Adds the new staff.
        /// </summary>
        /// <param name="addedStaff">The added staff.</param>
        private void AddNewStaff(List<TaskMappedRanks> addedStaff)
        {

            foreach (TaskMappedRanks staff in addedStaff)
            {
                if (StaffList.Any())
                {
                    // A rank matches on both TmrId and RnkId among live rows. A match is updated
                    // in place, and no match is appended as a new row.
                    var existingStaff = StaffList.FirstOrDefault(x => x.TmrId == staff.TmrId && x.RnkId == staff.RnkId && !x.IsDeleted);
                    if (existingStaff != null)
                    {
                        // An incoming row that is still live only updates man-hours. A deleted one
                        // only flags the existing row, so its man-hours are kept.
                        if (!staff.IsDeleted)
                        {
                            existingStaff.ManHours = staff.ManHours;
                        }
                        else
                        {
                            existingStaff.IsDeleted = staff.IsDeleted;
                        }
                        // Counts and totals are recomputed after an in-place change. New rows go
                        // through AddMappedRank instead.
                        StaffList.UpdateRowCounts();
                        StaffList.UpdateTotalManHours();
                    }
                    else
                    {
                        StaffList.AddMappedRank(new TaskMappedRanksViewModel(staff, NavigationContext));
                    }
                }
                else
                {
                    StaffList.AddMappedRank(new TaskMappedRanksViewModel(staff, NavigationContext));
                }
                // After any add or update, the select-all checkbox is cleared so it no longer
                // claims every row is selected.
                StaffList.IsSelectAllStaff = false;
            }
        }

        /// <summary>
        /// Deletes all staff.
        /// </summary>
        private void DeleteAllStaff()
        {
            // Nothing is marked dirty when there are no staff to delete.
            if (StaffList.Any())
            {
                // Rows are flagged, not removed, so the deletions are kept as marked rows. A copy
                // is iterated so flagging cannot disturb the enumeration.
                StaffList.ToList().ForEach(staff => staff.IsDeleted = true);
                StaffList.AddIsDirty();
                this.AddIsDirty();
                RaiseValuesChanged();
            }
        }
    }
}
