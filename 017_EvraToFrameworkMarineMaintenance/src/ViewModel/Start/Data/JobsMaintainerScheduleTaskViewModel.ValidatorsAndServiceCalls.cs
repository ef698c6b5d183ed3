/*
 * Holds the validation rules and data loading for the add/edit view of a scheduled maintenance
 * task. CreateValidations registers one rule per bound property. Each rule is a lambda that
 * returns an empty string when the value is valid and a message otherwise. The rules read the
 * interval flags (calendar, counter, multiple counter, hybrid, running-hours range, triggered)
 * each time they are checked, and SetJobIntervalType is what sets those flags. The service methods
 * wrap their awaits in AddIsBusy/RemoveIsBusy and treat cancellation as an empty result, and
 * GetApproverList adds to a load counter that RaiseLoadComplete compares against four before
 * invoking OnDataLoadComplete.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data   
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {
        #region Create Validators

        /// <summary>
        /// Creates validation rules for Add/Edit Scheduled Task.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => ResponsibleDepartmentId, () => string.IsNullOrWhiteSpace(ResponsibleDepartmentId) ? "Responsible department cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedResponsibility, () => SelectedResponsibility == null ? "Responsibility cannot be blank." : string.Empty);
            // IsTriggeredJob, which SetJobIntervalType sets for statutory intervals, removes the
            // completion date requirement.
            AddPropertyValidation(() => LastCompletedDate, () =>
                    IsTriggeredJob || LastCompletedDate != null ? string.Empty : "Completion date cannot be blank.");

            AddPropertyValidation(() => ApproverRankId, () => IsApproverRequired && string.IsNullOrWhiteSpace(ApproverRankId) ? "Approver cannot be blank." : string.Empty);
            // The choice between the standard rule and the fluid analysis rules is made once, at
            // registration, so a later change to _cbmTaskId or _isAnOilJob does not add or remove
            // rules; a task that matches neither branch gets neither.
            if (_cbmTaskId == ConditionBasedMonitoringParameters.TableOfMethod.GetKeyValue())
            {
                AddPropertyValidation(() => SelectedStandardId, () => _cbmTaskId == ConditionBasedMonitoringParameters.TableOfMethod.GetKeyValue() && string.IsNullOrWhiteSpace(SelectedStandardId) ? "Standard cannot be blank." : string.Empty);                
            }
            else if (_isAnOilJob)
            {              
                CreateFluidAnalysisValidations();
            }

            // The three last-reading rules apply only while their field is shown. A blank value
            // fails and zero passes; only negatives fail, so LastRunningHours 0 is valid while -1
            // gives the running hours message.
            AddPropertyValidation(() => LastEvent, () => IsEventsVisible == false ? string.Empty : LastEvent == null ? "Events cannot be blank." : LastEvent < 0 ? "Event cannot be less than zero." : string.Empty);
            AddPropertyValidation(() => LastRevolution, () => IsRevolutionVisible == false ? string.Empty : LastRevolution == null ? "Revolutions cannot be blank." : LastRevolution < 0 ? "Revolutions cannot be less than zero." : string.Empty);
            AddPropertyValidation(() => LastRunningHours, () => IsRunningHoursVisible == false ? string.Empty : LastRunningHours == null ? "Hours cannot be blank." : LastRunningHours < 0 ? "Running hours cannot be less than zero." : string.Empty);
            // Calendar and Counter are required for their own interval type and for the
            // calendar-vs-single-counter hybrid. The checks run null, then zero, then the per-unit
            // upper limit, so the limit helpers only see non-null, non-zero values; for example,
            // Calendar 300 with Month selected gets the months message.
            AddPropertyValidation(() => Calendar, () => IsCalendarBased == false && IsCalendarVsSingleCounter == false ? string.Empty : Calendar == null ? "Calendar cannot be blank." : (Calendar == 0) ? "Calendar value should be greater than zero." : GetMaxValidationForCalendar());
            AddPropertyValidation(() => Counter, () => IsCounterBased == false && IsCalendarVsSingleCounter == false ? string.Empty : Counter == null ? "Counters cannot be blank." : (Counter == 0) ? "Counter value should be greater than zero." : GetMaxEventsValidation());
            // The unit types are required under the same conditions as their values, because the
            // limit helpers return an empty string when no unit is selected.
            AddPropertyValidation(() => SelectedCalendar, () => (IsCalendarBased || IsCalendarVsSingleCounter) && SelectedCalendar == null ? "Calendar type cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedCounter, () => (IsCounterBased || IsCalendarVsSingleCounter) && SelectedCounter == null ? "Counter type cannot be blank." : string.Empty);
            // In multiple counter mode each counter value is optional: a null value passes and
            // only a filled-in value is range checked, so RevolutionValue null is valid while 0
            // fails.
            AddPropertyValidation(() => RunningHoursValue, () => IsMultipleCounter == false || RunningHoursValue == null ? string.Empty :  RunningHoursValueValidation());
            AddPropertyValidation(() => RevolutionValue, () =>  IsMultipleCounter == false || RevolutionValue == null ? string.Empty : RevolutionValueValidation());
            AddPropertyValidation(() => EventsValue, () =>  IsMultipleCounter == false || EventsValue == null ? string.Empty : EventsValueValidation());
            // The negated null-or-whitespace test lets any non-blank description pass; a blank
            // description fails only while the field is visible.
            AddPropertyValidation(() => DescriptionOfEvent, () => IsDecriptionOfEventVisible == false || !string.IsNullOrWhiteSpace(DescriptionOfEvent) == true ? string.Empty : "Description of event cannot be blank.");
            // These rules run only in running-hours range mode, and the from rule compares against
            // the to value, so editing the to value can change whether the from value is valid.
            AddPropertyValidation(() => RunningHoursFromValue, () => IsRunningHoursRange == false ? string.Empty : RunningHoursFromValidation());
            AddPropertyValidation(() => RunningHoursToValue, () => IsRunningHoursRange == false ? string.Empty : RunningHoursToValidaton());
        }

        /// <summary>
        /// The caller has already screened out null. The accepted range is 1 to 99,999: 0 returns
        /// the greater-than-zero message and 100000 returns the range message.
        /// </summary>
        private string RunningHoursValueValidation()
        {
            if (RunningHoursValue.Value <= 0) {
                return "Hours should be greater than zero.";
                
            }
            else 
            { 
                if (RunningHoursValue.Value > 99999)
                return "Hours should be between 1 to 99,999.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Follows the same pattern as the hours check, with an upper bound of 999,999,999.
        /// </summary>
        private string RevolutionValueValidation()
        {
            if (RevolutionValue.Value <= 0)
            { 
                return "Revolution should be greater than zero.";

            }
            else
            {
                if (RevolutionValue.Value > 999999999)
                    return "Revolution should be between 1 to 999,999,999.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Follows the same pattern as the hours check, with an upper bound of 9,999.
        /// </summary>
        private string EventsValueValidation()
        {
            if (EventsValue.Value <= 0)
            {
                return "Event should be greater than zero.";

            }
            else
            {
                if (EventsValue.Value > 9999)
                    return "Events should be between 1 to 9,999.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Applies the upper limit that matches the selected counter unit: hours 99,999,
        /// revolutions 999,999,999, events 9,999. With no unit, or any other unit, every value
        /// passes; for example, Hours with Counter 100000 returns the hours message.
        /// </summary>
        private string GetMaxEventsValidation()
        {
            if (SelectedCounter != null)
            {
                // This is a lifted nullable comparison, and Counter is non-null here because the
                // Counter rule rejects null before calling this method.
                if (SelectedCounter.Identifier == CounterIntervalTypes.Hours.GetKeyValue() && Counter > 99999)
                {
                    return "Hours should be between 1 to 99,999.";
                }
                if(SelectedCounter.Identifier == CounterIntervalTypes.Revolution.GetKeyValue() && ((Counter.GetValueOrDefault() > 999999999)))
                {
                    return "Revolution should be between 1 to 999,999,999.";
                }
                if (SelectedCounter.Identifier == CounterIntervalTypes.Events.GetKeyValue() && ((Counter.GetValueOrDefault() > 9999)))
                {
                    return "Events should be between 1 to 9,999.";
                }
            }            
            return string.Empty;
        }

        /// <summary>
        /// Caps months at 240 and weeks at 6; any other calendar unit, or no unit, passes. For
        /// example, Week with Calendar 7 returns the weeks message.
        /// </summary>
        private string GetMaxValidationForCalendar()
        {

            if (SelectedCalendar != null)
            {
                if (SelectedCalendar.Identifier == CalendarIntervalTypes.Month.GetKeyValue() && (Calendar.GetValueOrDefault() > 240))
                {
                    return $"Months should be between 1 to {240}.";
                }
                if (SelectedCalendar.Identifier == CalendarIntervalTypes.Week.GetKeyValue() && ((Calendar.GetValueOrDefault() > 6)))
                {
                    return "Weeks should be between 1 to 6.";
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// The to value must lie between 2 and 99,999 because the from value must be at least 1 and
        /// below it. A to value of 1 is rejected, while 2 leaves exactly the from value 1.
        /// </summary>
        private string RunningHoursToValidaton()
        {
            if (RunningHoursToValue == null)
            {
                return "Running hours to cannot be blank.";
            }
            else if (RunningHoursToValue <= 1) {
                return "Running hours to should be greater than 1.";
            }
            else if (RunningHoursToValue > 99999) {
                return "Running hours to should be between 2 to 99,999";
            }
            return string.Empty;
        }

        /// <summary>
        /// The from value must be positive and below the to value. With to 10 and from 12, the
        /// message reads "between 1 and 9". The comparison only applies once the to value is
        /// positive, so with the to value blank only the positive check runs.
        /// </summary>
        private string RunningHoursFromValidation()
        {
            if (RunningHoursFromValue == null)
            {
                return "Running hours from cannot be blank.";
            }
            else if (RunningHoursFromValue <= 0)
            {
                return "Running hours from should be greater than zero.";                
            }
            else if (RunningHoursToValue > 0 && RunningHoursFromValue >= RunningHoursToValue) {
                return string.Format("Running hours from should be between 1 and {0}.", RunningHoursToValue - 1);
            }

            return string.Empty;
        }

        /// <summary>
        /// Jobs that are not oil jobs always pass. For an oil job with no source, the fuel oil task
        /// id gets the fuel wording and any other task id gets the lube wording.
        /// </summary>
        private string OilSourceValidation()
        {
            return _isAnOilJob && string.IsNullOrWhiteSpace(SelectedOilSourceId) ?
                    _cbmTaskId == ConditionBasedMonitoringParameters.FuelOil.GetKeyValue() ? "Fuel oil source cannot be blank." : "Lube oil source cannot be blank." : string.Empty;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a message results either when an oil job has
        /// no grade or when any selected grade wraps an entity with a blank identifier, even on a
        /// job that is not an oil job. The wording follows the same fuel/lube split.
        /// </summary>
        private string OilGradeValidation()
        {
            return _isAnOilJob && SelectedOilGrade == null
                || SelectedOilGrade != null
                && SelectedOilGrade.Entity != null && string.IsNullOrWhiteSpace(SelectedOilGrade.Entity.Identifier) ?
                    _cbmTaskId == ConditionBasedMonitoringParameters.FuelOil.GetKeyValue() ? "Fuel oil grade cannot be blank." : "Lube oil grade cannot be blank." : string.Empty;
        }

        /// <summary>
        /// Turning approval off clears the approver id on the entity and empties the list; turning
        /// it on starts a reload of approvers for the current department.
        /// </summary>
        private void OnIsApproverRequiredChanged()
        {
            if (IsApproverRequired == false)
            {
                Entity.ApproverRankId = null;
                if (ApproversList != null)
                {
                    ApproversList.Clear();
                }
            }
            else 
            {
                var approversList =  GetApproverList();
            }           
        }

        /// <summary>
        /// View mode locks both the interval values and the next due date; interval type enablement
        /// is then recomputed because it also depends on view mode.
        /// </summary>
        public void UpdateIntervalValuesEnability()
        {
            CanUpdateIntervalValues = !_isInViewMode;
                IsNextDueDateEnabled = !_isInViewMode;
            UpdateIntervalTypeEnability();
        }

        private void UpdateIntervalTypeEnability()
        {
            // The interval type stays editable only when none of rounds job, statutory interval,
            // view mode or certificates job applies.
            CanUpdateIntervalType = _isRoundsJob || JobIntervalTypeId == ScheduleJobIntervalType.Statutory.GetKeyValue() || _isInViewMode || _isCertificatesJob ? false : true;
        }

        /// <summary>
        /// A null selection or a null entity leaves the previous rank id and description unchanged.
        /// </summary>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ResponsibleRankId = selectedItem.Entity.RankId;
                ResponsibleRank = selectedItem.Entity.RankDescription;
            }
        }
        #endregion

        #region Service call methods

        /// <summary>
        /// Loads the ranks available as approvers for the responsible department. With a blank
        /// department nothing is loaded and the list is left untouched, but the load counter still
        /// advances so the completion threshold can still be reached.
        /// </summary>
        public async Task GetApproverList()
        {
            if (!string.IsNullOrWhiteSpace(ResponsibleDepartmentId))
            {
                List<Lookup> approvers = null;

                //Get the current Cancellation Token, for managing the task getting cancelled when user navigates away            
                var cancelToken = GetCurrentCancellationToken();

                //Extend any async calls to the service as required
                AddIsBusy();
                // Cancellation is swallowed and leaves approvers null, so the list ends up
                // cleared; any other exception propagates after the finally block.
                try
                {
                    approvers = await VMService.DataService.VesselServiceCoreAPI.GetCrewRanks(ResponsibleDepartmentId, cancelToken);
                }
                catch (Exception ex) when (ex is OperationCanceledException)
                {

                }
                finally
                {
                    // Placed in finally so the busy count is released on success, cancellation and
                    // error alike.
                    RemoveIsBusy();
                }

                if (ApproversList == null)
                {
                    // The collection is created on first use with the navigation context and
                    // cleared on each load, so repeated loads replace the entries rather than
                    // append to them.
                    ApproversList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
                }
                ApproversList.Clear();
                if (approvers != null && approvers.Any())
                {
                    ApproversList.AddRange(approvers);
                }
            }
            // Counts toward the four loads that RaiseLoadComplete waits for.
            _loadItemsCount++;
            RaiseLoadComplete();
        }

        private void RaiseLoadComplete()
        {
            // The test is >= rather than ==, so every load after the fourth invokes the callback
            // again; at count 3, one more call reaches 4 and invokes it.
            if (_loadItemsCount >= 4)
            {
                if (OnDataLoadComplete != null)
                {
                    OnDataLoadComplete();
                }
            }
        }

        /// <summary>
        /// Builds the payload for the staff editor: the underlying entities of staff not marked
        /// deleted, the department id, and this task's ID as ParentId. An empty list is sent when
        /// StaffList is null or every entry is deleted.
        /// </summary>
        private void AddResourceMapping()
        {

            List<TaskMappedRanksViewModel> items = null;
            if (StaffList != null && StaffList.Any(staff => staff.IsDeleted == false))
            {
                items = new List<TaskMappedRanksViewModel>(StaffList.Where(staff => staff.IsDeleted == false));
            }
            else
            {
                items = new List<TaskMappedRanksViewModel>();
            }

            var data = new Dictionary<string, object>()
            {
                {"StaffList" ,items.Select(x=>x.Entity).ToList()},
                {"DeparementId", ResponsibleDepartmentId},

                {"ParentId",ID }
            };

            VMService.ModuleNavigationService.PlannedMaintenance.NavigateToAddEditStaff(NavigationContext, data);
        }

        /// <summary>
        /// Fetches the job attributes, then the counter-based (false) and calendar-based (true)
        /// interval types, one after another with the caller's token.
        /// </summary>
        private async Task GetIntervalTypes(CancellationToken token)
        {
            //Extend any async calls to the service as required
            AddIsBusy();

            // The lists start empty, so if cancellation stops the sequence partway, the lookups
            // not yet fetched stay empty and are skipped below.
            List<Lookup> counterBasedList = new List<Lookup>();
            List<Lookup> calenderBasedList = new List<Lookup>();
            List<MaintenanceAttributeLookup> jobAttributeList = new List<MaintenanceAttributeLookup>();
            List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum> { JobAttributeEnum.JobIntervalCode, JobAttributeEnum.JobIntervalType };
            try
            {
                jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
                counterBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(false, token);
                calenderBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (Exception ex) when (ex is OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Existing lists are replaced only by non-empty results, so an empty or null reply
            // keeps whatever list was already there.
            if (calenderBasedList != null && calenderBasedList.Any())
            {
                CalendarBasedList = new List<Lookup>(calenderBasedList);
            }
            if (counterBasedList != null && counterBasedList.Any())
            {
                CounterBasedList = new List<Lookup>(counterBasedList);
            }
            if (jobAttributeList != null && jobAttributeList.Any())
            {
                // Attributes were requested for two lookup codes, but only the JobIntervalType
                // entries are kept, ordered by SortOrder.
                JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(jobAttributeList.Where(x => x.LookupCode.Equals(JobAttributeEnum.JobIntervalType.GetKeyValue())).OrderBy(x => x.SortOrder).ToList());
                // Sets the backing field directly and raises the change by hand; the selection is
                // null when JobIntervalTypeId matches no entry.
                _selectedJobInterval = JobIntervalTypeList.FirstOrDefault(x => x.AttributeId == JobIntervalTypeId);
                RaisePropertyChanged(() => SelectedJobInterval);
            }
        }

        /// <summary>
        /// Lets a caller hand over lookups it has already loaded instead of calling the services;
        /// the same list instances are shared, not copied.
        /// </summary>
        public void SetIntervalTypeDropDowns(List<Lookup> calenderBasedList, List<Lookup> counterBasedList, SpecialisedObservableCollection<MaintenanceAttributeLookup> jobIntervalTypeList)
        {
            JobIntervalTypeList = jobIntervalTypeList;
            CalendarBasedList = calenderBasedList;
            CounterBasedList = counterBasedList;
        }

        /// <summary>
        /// Maps the interval type id onto the flags that drive the rules and the visible fields. It
        /// only ever sets flags to true, so flags set earlier stay set, and an unmatched id changes
        /// nothing. Hybrid2 combines the calendar and multiple counter flags.
        /// </summary>
        public void SetJobIntervalType()
        {
            if (JobIntervalTypeId == ScheduleJobIntervalType.Calendar.GetKeyValue())
            {
                IsCalendarBased = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.Counter.GetKeyValue())
            {
                IsCounterBased = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.MultipleCounter.GetKeyValue())
            {
                IsMultipleCounter = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.Hybrid1.GetKeyValue())
            {
                IsCalendarVsSingleCounter = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.Hybrid2.GetKeyValue())
            {
                IsCalendarBased = true;
                IsMultipleCounter = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.PrintWithRunningHours.GetKeyValue())
            {
                IsRunningHoursRange = true;
            }
            else if (JobIntervalTypeId == ScheduleJobIntervalType.Statutory.GetKeyValue())
            {
                // A statutory interval marks the job as triggered, which removes the completion
                // date rule, and hides the next due date.
                IsTriggeredJob = true;
                IsNextDueDateVisible = false;
            }
        }
        #endregion
    }
}
