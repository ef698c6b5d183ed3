/*
 * Copies the tab's selections onto the shared job object at save time, and keeps that object's
 * interval-value entries in step while the user edits. SetSave syncs recommended permits first. It
 * then writes approval flags, a fixed planned schedule type, the system area and the description
 * or guideline links, and prunes counter intervals left empty. Each change handler updates the
 * first calendar-based or counter-based interval entry in two groups: unsaved ones with no PjvId
 * and saved ones that have one. It then marks the tab dirty and raises value-changed. The
 * description and guideline handlers set the _isStandardDescriptionChanged and _isGuidelineChanged
 * flags, which SetSave reads, so those handlers must fire before SetSave for their paths to apply.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        #region METHODS
        public void SetSave()
        {
            // Runs before the SharedObject null check because SaveRecommendedPermitList guards
            // _sharedObject and its Entity itself.
            SaveRecommendedPermitList();
            if (SharedObject != null)
            {
                SharedObject.ScheduleBasedOnId = ScheduleBasedOnIdentifier;
                // The UI-bound "Yes" properties are copied into the stored boolean fields; only
                // the stored fields are persisted with the entity.
                SharedObject.Criticality = SharedObject.IsCriticalityYes;
                SharedObject.HSEAssessment = SharedObject.IsHseAssessmentYes;
                SharedObject.RequiredHODApproval = SharedObject.IsHeadofDepartmentYes;
                SharedObject.RequiredOfficeApproval = SharedObject.IsOfficeApprovalRequiredYes;
                // The schedule type is set to Planned whatever interval type is selected.
                SharedObject.JobScheduleId = EnumsHelper.GetKeyValue(JobScheduleMaintenanceType.Planned);
                SharedObject.PgrId = _selectedSystemAreaId;
                if (SharedObject.JobDescription == null)
                {
                    SharedObject.JobDescription = new Contracts.Custom.PlannedMaintenance.JobDescription();
                }
                // Null or whitespace-only text is stored as an empty string, so "   " is saved as
                // "".
                SharedObject.JobDescription.Description = !string.IsNullOrWhiteSpace(StandardDescription) ? StandardDescription : string.Empty;
                // An untouched standard description keeps the link to the picked job description's
                // id. Edited text clears PjdId on the description, so the text no longer points at
                // the picked record.
                if (!_isStandardDescriptionChanged)
                {
                    if (_selectedJobDescription != null)
                    {
                        SharedObject.PjdId = _selectedJobDescription.JobDescriptionId;
                        if (SharedObject.JobDescription != null)
                        {
                            SharedObject.JobDescription.PjdId = _selectedJobDescription.JobDescriptionId;
                        }
                    }
                }
                else
                {
                    if (SharedObject.JobDescription != null)
                    {
                        SharedObject.JobDescription.PjdId = null;
                    }
                }

                // A guideline choice wins over the block above: it sets PgtId and clears the PjdId
                // that may have just been set on the description.
                if (_isGuidelineChanged)
                {
                    SharedObject.JobDescription.PgtId = SelectedGuidelineTemplate.Identifier;
                    if (SharedObject.JobDescription != null)
                    {
                        SharedObject.JobDescription.PjdId = null;
                    }
                }

                // Empty counter fields are pruned only for the two multiple-counter interval
                // types; other types leave their interval entries as they are.
                if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarOrMultipleCounters) ||
                   SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters))
                {
                    // Cleanup pattern used for each counter: the first unsaved Revolution entry
                    // (PjvId null) is removed from the list outright. The first saved one (PjvId
                    // set) is only flagged IsDeleted so the deletion can be persisted. For
                    // example, with one saved and one unsaved Revolution entry and no
                    // RevolutionValue, the list shrinks by one and the other entry is flagged.
                    if (!RevolutionValue.HasValue)
                    {
                        var jobIntervalValue = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolution) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
                        if (jobIntervalValue != null)
                        {
                            SharedObject.Entity.JobIntervalValue.Remove(jobIntervalValue);
                        }
                        var jobIntervalValue1 = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Revolution) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
                        if (jobIntervalValue1 != null)
                        {
                            jobIntervalValue1.IsDeleted = true;
                        }
                    }

                    // Same removal-or-flag pattern for the Events counter when no events value is
                    // entered.
                    if (!EventsValue.HasValue)
                    {
                        var jobIntervalValue = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
                        if (jobIntervalValue != null)
                        {
                            SharedObject.Entity.JobIntervalValue.Remove(jobIntervalValue);
                        }
                        var jobIntervalValue1 = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
                        if (jobIntervalValue1 != null)
                        {
                            jobIntervalValue1.IsDeleted = true;
                        }
                    }

                    // Same pattern for the RunningHours counter.
                    if (!RunningHoursValue.HasValue)
                    {
                        var jobIntervalValue = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
                        if (jobIntervalValue != null)
                        {
                            SharedObject.Entity.JobIntervalValue.Remove(jobIntervalValue);
                        }
                        var jobIntervalValue1 = SharedObject.Entity.JobIntervalValue.Where(x => x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours) && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
                        if (jobIntervalValue1 != null)
                        {
                            jobIntervalValue1.IsDeleted = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works in two passes: it adds entries for newly selected permits, then flags IsDeleted on
        /// list entries whose PermitId is not among the selections. The list is created first so
        /// both passes can assume it exists.
        /// </summary>
        private void SaveRecommendedPermitList()
        {
            if (_sharedObject == null ||
                _sharedObject.Entity == null)
            {
                return;
            }

            if (SharedObject.Entity.RecommendedPermitList == null)
            {
                SharedObject.Entity.RecommendedPermitList = new List<PPMJobParameterMap>();
            }
            // If _selectedPermits is null, nothing is added and DeletePermit flags nothing. If it
            // is empty but not null, nothing is added and every entry with a PermitId is flagged
            // deleted.
            if (_selectedPermits != null &&
                _selectedPermits.Any())
            {
                _selectedPermits.ToList().ForEach(selectedPermit => UpdateSelectedPermit(selectedPermit));
            }
            if (SharedObject.Entity.RecommendedPermitList != null &&
                SharedObject.Entity.RecommendedPermitList.Any())
            {
                SharedObject.Entity.RecommendedPermitList.ForEach(permit => DeletePermit(permit));
            }
        }

        /// <summary>
        /// Entries with a blank PermitId are never flagged. A permit is flagged only when no
        /// selected lookup has a matching Identifier.
        /// </summary>
        private void DeletePermit(PPMJobParameterMap permit)
        {
            if (permit != null &&
                !string.IsNullOrWhiteSpace(permit.PermitId) &&
                _selectedPermits != null &&
                !_selectedPermits.Any(selectedPermit => selectedPermit.Identifier == permit.PermitId))
            {
                permit.Isdeleted = true;
            }
        }

        /// <summary>
        /// Adds at most one entry per permit identifier, so calling SetSave repeatedly does not
        /// duplicate permits. The new entry takes the job's PjbId as its JobId.
        /// </summary>
        private void UpdateSelectedPermit(Lookup selectedPermit)
        {
            if (selectedPermit != null &&
                !SharedObject.Entity.RecommendedPermitList.Any(permit => permit.PermitId == selectedPermit.Identifier))
            {
                SharedObject.Entity.RecommendedPermitList.Add(new Contracts.Custom.PlannedMaintenance.PPMJobParameterMap
                {
                    JobId = SharedObject.Entity.PjbId,
                    PermitId = selectedPermit.Identifier
                });
            }
        }

        /// <summary>
        /// Hiding the event description clears its value and drops its validation, so a hidden
        /// field neither keeps stale text nor blocks validation.
        /// </summary>
        private void OnIsDecriptionOfEventVisibleChanged()
        {
            if (!IsDecriptionOfEventVisible)
            {
                DescriptionOfEvent = null;
                RemoveDecriptionOfEventValidation();
            }
        }

        /// <summary>
        /// A null description is not treated as an edit, but an empty string is, and it then clears
        /// the job description link in SetSave.
        /// </summary>
        private void OnStandardDescriptionChanged()
        {
            if (this.StandardDescription != null)
            {
                _isStandardDescriptionChanged = true;
                AddIsDirty();
                RaiseValueChanged();
            }
        }

        /// <summary>
        /// The guideline description is refreshed for every selection, including null. Dirty state
        /// and the flag SetSave reads are set only for a non-null template, and nothing here resets
        /// that flag.
        /// </summary>
        private void OnSelectedGuidelineTemplateChanged()
        {
            GetSelectedGuidelineDescription();
            if (this._selectedGuidelineTemplate != null)
            {
                AddIsDirty();
                RaiseValueChanged();
                _isGuidelineChanged = true;
            }
        }

        /// <summary>
        /// Returns an error message, or an empty string when the value passes; only the upper
        /// bounds are checked here. For example, Months with Calendar 300 gives the months message,
        /// and Weeks with 7 gives the weeks message.
        /// </summary>
        public string GetMaxValidationForCalendar()
        {
            if (SelectedCalendar != null)
            {
                if (SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Months) && Calendar > 240)
                {
                    return string.Format("Months should be between 1 to {0}.", 240);
                }
                else if (SelectedCalendar.Identifier == EnumsHelper.GetKeyValue(CalendarIntervalTypes.Weeks) && Calendar > 6)
                {
                    return string.Format("Weeks should be between 1 to {0}.", 6);
                }
            }
            return string.Empty;

        }
        /// <summary>
        /// The first call, made while loading, keeps the existing Calendar value; every later unit
        /// change resets it to null. The first unsaved and first saved calendar-based entries are
        /// then re-pointed to the new unit's PjiId.
        /// </summary>
        private void OnSelectedCalendarChanged()
        {
            if (!_isCalendarFirstTimeSelect)
            {
                Calendar = null;
            }
            _isCalendarFirstTimeSelect = false;
            if (SelectedCalendar != null)
            {
                var calendar = SharedObject.Entity.JobIntervalValue.Where(x => x.IsCalendarBased && x.PjvId == null && !x.IsDeleted).FirstOrDefault();
                if (calendar != null)
                {
                    calendar.PjiId = SelectedCalendar.Identifier;
                }
                var calendar1 = SharedObject.Entity.JobIntervalValue.Where(x => x.IsCalendarBased && x.PjvId != null && !x.IsDeleted).FirstOrDefault();
                if (calendar1 != null)
                {
                    calendar1.PjiId = SelectedCalendar.Identifier;
                }

                // Sends the current job interval type, not the calendar unit, to the component
                // mapping tab through its token.
                Messenger.Default.Send<MaintenanceAttributeLookup>(SelectedJobIntervalType, Constant.ComponentMappingTabToken);
            }
            AddIsDirty();
            RaiseValueChanged();
            // Raised explicitly because Calendar may have been nulled above.
            RaisePropertyChanged(() => Calendar);
        }

        /// <summary>
        /// Mirrors the calendar handler for the counter-based entries. Choosing the Events counter
        /// also shows the event description field, and choosing any other counter hides it, which
        /// clears it.
        /// </summary>
        private void OnSelectedCounterChanged()
        {
            if (!_isCounterFirstTimeSelect)
            {
                Counter = null;
            }
            _isCounterFirstTimeSelect = false;
            if (SelectedCounter != null)
            {
                IsDecriptionOfEventVisible = SelectedCounter.Identifier == EnumsHelper.GetKeyValue(CounterIntervalTypes.Events);
                var count = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsCalendarBased && x.PjvId == null && !x.IsDeleted).FirstOrDefault();
                if (count != null)
                {
                    count.PjiId = SelectedCounter.Identifier;
                }
                var count1 = SharedObject.Entity.JobIntervalValue.Where(x => !x.IsCalendarBased && x.PjvId != null && !x.IsDeleted).FirstOrDefault();
                if (count1 != null)
                {
                    count1.PjiId = SelectedCounter.Identifier;
                }
            }
            RaisePropertyChanged(() => Counter);
            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// Unsaved versus saved is judged with IsNullOrWhiteSpace on PjvId here, so an empty PjvId
        /// counts as unsaved. A null CalendarFromValue leaves the stored value unchanged.
        /// </summary>
        private void OnCalendarFromValueChanged()
        {
            var jobintervalfrom = SharedObject.Entity.JobIntervalValue
                         .Where(x => x.IsCalendarBased && !x.IsDeleted && string.IsNullOrWhiteSpace(x.PjvId)).FirstOrDefault();
            if (jobintervalfrom != null && CalendarFromValue.HasValue)
            {
                jobintervalfrom.IntervalValue = CalendarFromValue;
            }
            var jobintervalfrom1 = SharedObject.Entity.JobIntervalValue
                         .Where(x => x.IsCalendarBased && !x.IsDeleted && !string.IsNullOrWhiteSpace(x.PjvId)).FirstOrDefault();

            if (jobintervalfrom1 != null && CalendarFromValue.HasValue)
            {
                jobintervalfrom1.IntervalValue = CalendarFromValue;
            }
            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// Unlike the from-value handler, this writes CalendarToValue even when it is null, so
        /// clearing the field clears the stored to-value.
        /// </summary>
        private void OnCalendarToValueChanged()
        {
            var jobintervalto = SharedObject.Entity.JobIntervalValue
                        .Where(x => x.IsCalendarBased && !x.IsDeleted && string.IsNullOrWhiteSpace(x.PjvId)).FirstOrDefault();
            if (jobintervalto != null)
            {
                jobintervalto.ToIntervalValue = CalendarToValue;
            }
            var jobintervalto1 = SharedObject.Entity.JobIntervalValue
                        .Where(x => x.IsCalendarBased && !x.IsDeleted && !string.IsNullOrWhiteSpace(x.PjvId)).FirstOrDefault();
            if (jobintervalto1 != null)
            {
                jobintervalto1.ToIntervalValue = CalendarToValue;
            }
            AddIsDirty();
            RaiseValueChanged();
        }

        /// <summary>
        /// Here PjvId is compared only to null, and a null Counter leaves the stored interval value
        /// unchanged.
        /// </summary>
        private void OnCounterChanged()
        {
            var jobintervalcounter = SharedObject.Entity.JobIntervalValue
                         .Where(x => !x.IsCalendarBased && !x.IsDeleted && x.PjvId == null).FirstOrDefault();
            if (jobintervalcounter != null && Counter.HasValue)
            {
                jobintervalcounter.IntervalValue = Counter.Value;
            }
            var jobintervalcounter1 = SharedObject.Entity.JobIntervalValue
                         .Where(x => !x.IsCalendarBased && !x.IsDeleted && x.PjvId != null).FirstOrDefault();
            if (jobintervalcounter1 != null && Counter.HasValue)
            {
                jobintervalcounter1.IntervalValue = Counter.Value;
            }
            AddIsDirty();
            RaiseValueChanged();
        }
        #endregion
    }
}
