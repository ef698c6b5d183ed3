/*
 * Holds the bindable state of a maintenance-job details tab: lookup lists, the item chosen from
 * each, calendar and counter interval values, and many enable and visibility flags. Each setter
 * goes through MvvmLight's Set, which raises PropertyChanged and returns true only when the new
 * value differs. Only on that true result does the setter call its On...Changed hook, which is
 * defined elsewhere in this partial class. Many setters also switch IsUpdateScheduleTaskEnable on,
 * so any edit to an interval value or a description offers the schedule-task update.
 * ScheduleBasedOnIdentifier and SelectedJobType copy their new values into SharedObject, and
 * UpdateScheduleTask calls ValueChanged. The owner therefore has to assign SharedObject and
 * ValueChanged before those properties are changed.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public partial class JobsMaintainerDetailsTabViewModel : TabItemViewModel
    {
        public Action OnValueChanged;
        /// <summary>
        /// Called directly by the UpdateScheduleTask setter each time that flag really changes.
        /// There is no null check, so it must be assigned before UpdateScheduleTask is toggled.
        /// </summary>
        public Action ValueChanged;
        private bool _isCertificateSelected;
        /// <summary>
        /// Cleared after every assignment to SelectedCbmTest, even when the assigned value equals
        /// the current one, so a confirmation prompt can appear again on the next selection.
        /// </summary>
        private bool _isConfirmationAsked;
        string _jobTypeId;
        private GenericJobDescriptionResponseViewModel _selectedJobDescription;
        /// <summary>
        /// Explicitly starts false; the standard-description logic elsewhere in the class reads and
        /// updates it.
        /// </summary>
        private bool _isStandardDescriptionChanged = false;
        private string _selectedSystemAreaId;
        private bool _isCBMSelected;
        private bool _isUpdateScheduleTaskVisible;
        private bool _isDecriptionOfEventVisible;
        private string _descriptionOfEvent;
        private string _standardDescription;


        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _intervalTypes;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> IntervalTypes
        {
            set => Set(() => IntervalTypes, ref _intervalTypes, value);
            get
            {
                return _intervalTypes;
            }
        }

        /// <summary>
        /// Kept locally and also mirrored into SharedObject, so the shared job detail carries the
        /// same schedule-basis id.
        /// </summary>
        private string _scheduleBasedOnIdentifier;
        public string ScheduleBasedOnIdentifier
        {
            get
            {
                return _scheduleBasedOnIdentifier;
            }
            set
            {
                // The mirror happens only when the value changes. If SharedObject is null at that
                // moment, only the local field is updated, and assigning SharedObject later does
                // not copy the value across.
                if (Set(() => ScheduleBasedOnIdentifier, ref _scheduleBasedOnIdentifier, value))
                {
                    if (SharedObject != null)
                        SharedObject.ScheduleBasedOnId = value;

                }
            }
        }

        public bool IsCbmTaskRequired
        {
            get => _isCbmTaskRequired;
            set => Set(() => IsCbmTaskRequired, ref _isCbmTaskRequired, value);
        }

        public bool JobTypeRequired
        {
            get => _jobTypeRequired;
            set => Set(() => JobTypeRequired, ref _jobTypeRequired, value);
        }


        public bool IsCbmTaskEnable
        {
            get => _isCbmTaskEnabled;
            set => Set(() => IsCbmTaskEnable, ref _isCbmTaskEnabled, value);
        }


        public bool IsJobTypeEnable
        {
            get => _isJobTypeEnable;
            set => Set(() => IsJobTypeEnable, ref _isJobTypeEnable, value);
        }


        public bool IsCBMSelected
        {
            get
            {
                return _isCBMSelected;
            }
            set
            {
                // The CBM hook runs only on a real change. Setting the same value twice triggers
                // it once.
                if (Set(() => IsCBMSelected, ref _isCBMSelected, value))
                {
                    OnIsCBMSelectedChanged();
                }
            }
        }


        public bool IsUpdateScheduleTaskEnable
        {
            get => _isUpdateScheduleTaskEnable;
            set => Set(() => IsUpdateScheduleTaskEnable, ref _isUpdateScheduleTaskEnable, value);
        }

        public bool IsInEdit
        {
            get => _isInEdit;
            set => Set(() => IsInEdit, ref _isInEdit, value);
        }

        public bool IsIntervalTypeEnable
        {
            get => _isIntervalTypeEnable;
            set => Set(() => IsIntervalTypeEnable, ref _isIntervalTypeEnable, value);
        }

        public bool IsUpdateScheduleTaskVisible
        {
            get
            {
                return _isUpdateScheduleTaskVisible;
            }
            set
            {
                // Unlike most flags here, it has no hook; it only notifies the view.
                Set(() => IsUpdateScheduleTaskVisible, ref _isUpdateScheduleTaskVisible, value);
            }
        }

        public bool IsCounterDropDownEnable
        {
            get => _isCounterDropDownEnable;
            set => Set(() => IsCounterDropDownEnable, ref _isCounterDropDownEnable, value);
        }

        public bool IsCalendarDropDownEnable
        {
            get => _isCalendarDropDownEnable;
            set => Set(() => IsCalendarDropDownEnable, ref _isCalendarDropDownEnable, value);
        }

        public bool IsRunningHoursEnable
        {
            get => _isRunningHoursEnable;
            set => Set(() => IsRunningHoursEnable, ref _isRunningHoursEnable, value);
        }

        public bool IsRevolutionEnable
        {
            get => _isRevolutionEnable;
            set => Set(() => IsRevolutionEnable, ref _isRevolutionEnable, value);
        }

        public bool IsEventsEnable
        {
            get => _isEventsEnable;
            set => Set(() => IsEventsEnable, ref _isEventsEnable, value);
        }

        public bool IsDecriptionOfEventVisible
        {
            get
            {
                return _isDecriptionOfEventVisible;
            }
            set
            {
                // Only a real change of visibility calls the hook, which keeps the
                // event-description state in step with the flag.
                if (Set(() => IsDecriptionOfEventVisible, ref _isDecriptionOfEventVisible, value))
                {
                    OnIsDecriptionOfEventVisibleChanged();
                }
            }
        }

        public string DescriptionOfEvent
        {
            get
            {
                return _descriptionOfEvent;
            }
            set
            {
                // The hook runs first, and then the schedule-task update is offered. Clearing the
                // text to null or empty also counts as a change and offers the update.
                if (Set(() => DescriptionOfEvent, ref _descriptionOfEvent, value))
                {
                    OnDescriptionEventsValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }


        public string StandardDescription
        {
            get
            {
                return _standardDescription;
            }
            set
            {
                // Only a real change calls OnStandardDescriptionChanged; reassigning identical
                // text does nothing beyond the Set check.
                if (Set(() => StandardDescription, ref _standardDescription, value))
                {
                    OnStandardDescriptionChanged();
                }
            }
        }



        private GenericJobDetailViewModel _sharedObject;

        /// <summary>
        /// The job-detail model shared with the rest of the editor. SelectedJobType and
        /// ScheduleBasedOnIdentifier write into it, so it must be set before either of them
        /// changes.
        /// </summary>
        public GenericJobDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }


        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get => _jobIntervalTypeList;
            set => Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value);
        }

        private MaintenanceAttributeLookup _selectedJobIntervalType;
        public MaintenanceAttributeLookup SelectedJobIntervalType
        {
            get => _selectedJobIntervalType;
            set
            {
                if (Set(() => SelectedJobIntervalType, ref _selectedJobIntervalType, value))
                {
                    // The first-time flags for counter and calendar are re-armed only while the
                    // interval-type picker is enabled. This happens before the hook, so the hook
                    // already sees them as true. When the picker is disabled, a programmatic
                    // change leaves both flags as they were.
                    if (IsIntervalTypeEnable)
                    {
                        _isCounterFirstTimeSelect = true;
                        _isCalendarFirstTimeSelect = true;
                    }
                    OnSelectedJobIntervalTypeChanged();
                }
            }
        }

        /// <summary>
        /// Source list for SelectedGuidelineTemplate.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _guidelineTemplateList;

      



        public SpecialisedObservableCollection<Lookup> GuidelineTemplateList
        {
            get => _guidelineTemplateList;
            set => Set(() => GuidelineTemplateList, ref _guidelineTemplateList,value);
        }


        private SpecialisedObservableCollection<CBMTask> _cbmTaskTypeList;
        public SpecialisedObservableCollection<CBMTask> CbmTaskTypeList
        {
            get => _cbmTaskTypeList;
            set => Set(() => CbmTaskTypeList, ref _cbmTaskTypeList, value);
        }


        private Lookup _selectedGuidelineTemplate;
         
        public Lookup SelectedGuidelineTemplate
        {
            get => _selectedGuidelineTemplate;
            set
            {
                // Choosing a different template calls its hook; GuidelineDescription is a separate
                // plain property with no hook.
                if (Set(() => SelectedGuidelineTemplate, ref _selectedGuidelineTemplate, value))
                {
                    OnSelectedGuidelineTemplateChanged();
                }
            }
        }
        public string CalendarSharedScopeSizeName
        {
            get => _calendarSharedScopeSizeName;
            set => Set(() => CalendarSharedScopeSizeName, ref _calendarSharedScopeSizeName, value);
        }
        public string CalendarAndMultipleCounterSharedScopeSizeName
        {
            get => _calendarAndMultipleCounterSharedScopeSizeName;
            set => Set(() => CalendarAndMultipleCounterSharedScopeSizeName, ref _calendarAndMultipleCounterSharedScopeSizeName, value);
        }

        string _guidelineDescription;

        public string GuidelineDescription
        {
            get => _guidelineDescription;
            set => Set(() => GuidelineDescription, ref _guidelineDescription, value);
        }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _scheduleList;
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> ScheduleList
        {
            get => _scheduleList;
            set => Set(() => ScheduleList, ref _scheduleList, value);
        }

        private MaintenanceAttributeLookup _selectedSchedule;

        /// <summary>
        /// Plain selection with no hook, so picking a schedule changes nothing else here.
        /// </summary>
        public MaintenanceAttributeLookup SelectedSchedule
        {
            get => _selectedSchedule;
            set => Set(() => SelectedSchedule, ref _selectedSchedule, value);
        }

        private SpecialisedObservableCollection<Lookup> _jobTypeList;
        public SpecialisedObservableCollection<Lookup> JobTypeList
        {
            get => _jobTypeList;
            set => Set(() => JobTypeList, ref _jobTypeList, value);
        }

        private Lookup _selectedJobType;

        public Lookup SelectedJobType
        {
            get => _selectedJobType;
            set
            {
                // The old value is saved before the equality check. Example: the current value is
                // A and B is assigned, giving Previous = A and Selected = B. Assigning B again
                // gives Previous = B, even though Set reports no change.
                PreviousJobType = _selectedJobType;

                if (Set(() => SelectedJobType, ref _selectedJobType, value))
                {
                    // The name copied into the shared model is the lookup's LongDescription, or
                    // null when the selection is cleared. SharedObject is dereferenced without a
                    // check here.
                    SharedObject.JobTypeName = value?.LongDescription;

                    // The job-type hook runs only for a non-null selection. Clearing the selection
                    // updates the shared name but does not call the hook.
                    if (SelectedJobType != null)

                        OnSelectedJobTypeChanged();


                }
            }
        }

        Lookup _previousJobType;

        /// <summary>
        /// Holds the selection as it was just before the latest SelectedJobType assignment, so code
        /// elsewhere can compare with it or restore it.
        /// </summary>
        public Lookup PreviousJobType
        {
            get => _previousJobType;
            set => Set(() => PreviousJobType, ref _previousJobType, value);
        }

        private List<Lookup> _calendarBasedList;

        /// <summary>
        /// A plain List rather than an observable collection, so the view is notified only when the
        /// whole list is replaced, not when items are added or removed.
        /// </summary>
        public List<Lookup> CalendarBasedList
        {
            get => _calendarBasedList;
            set => Set(() => CalendarBasedList, ref _calendarBasedList, value);
        }

        private Lookup _selectedCalendar;

        public Lookup SelectedCalendar
        {
            get => _selectedCalendar;
            set
            {
                // A new calendar choice calls its hook and then offers the schedule-task update.
                if (Set(() => SelectedCalendar, ref _selectedCalendar, value))
                {
                    OnSelectedCalendarChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private List<Lookup> _counterBasedList;

        public List<Lookup> CounterBasedList
        {
            get => _counterBasedList;
            set => Set(() => CounterBasedList, ref _counterBasedList, value);
        }

        private Lookup _selectedCounter;

        public Lookup SelectedCounter
        {
            get => _selectedCounter;
            set
            {
                // A new counter choice calls its hook but, unlike SelectedCalendar, does not set
                // IsUpdateScheduleTaskEnable here.
                if (Set(() => SelectedCounter, ref _selectedCounter, value))
                {
                    OnSelectedCounterChanged();
                }
            }
        }

        private bool _isCalendarBased;

        /// <summary>
        /// The following booleans are plain notifying flags with no side effects in their setters;
        /// the interval logic elsewhere decides which combination is set.
        /// </summary>
        public bool IsCalendarBased
        {
            get => _isCalendarBased;
            set => Set(() => IsCalendarBased, ref _isCalendarBased, value);
        }

        private bool _isCounterBased;

        public bool IsCounterBased
        {
            get => _isCounterBased;
            set => Set(() => IsCounterBased, ref _isCounterBased, value);
        }

        private bool _isCalendarVsSingleCounter;

        public bool IsCalendarVsSingleCounter
        {
            get => _isCalendarVsSingleCounter;
            set => Set(() => IsCalendarVsSingleCounter, ref _isCalendarVsSingleCounter, value);
        }

        private bool _isRunningHoursRange;

        public bool IsRunningHoursRange
        {
            get => _isRunningHoursRange;
            set => Set(() => IsRunningHoursRange, ref _isRunningHoursRange, value);
        }

        private bool _isMultipleCounter;

        public bool IsMultipleCounter
        {
            get => _isMultipleCounter;
            set => Set(() => IsMultipleCounter, ref _isMultipleCounter, value);
        }

        private bool _isCalendarRange;

        public bool IsCalendarRange
        {
            get => _isCalendarRange;
            set => Set(() => IsCalendarRange, ref _isCalendarRange, value);
        }

        private int? _calendarFromValue;

        /// <summary>
        /// A null value means the range bound is empty. Changing it calls the hook but does not
        /// offer the schedule-task update.
        /// </summary>
        public int? CalendarFromValue
        {
            get => _calendarFromValue;
            set
            {
                if (Set(() => CalendarFromValue, ref _calendarFromValue, value))
                {
                    OnCalendarFromValueChanged();
                }
            }
        }

        private int? _calendarToValue;

        /// <summary>
        /// The upper calendar bound; it behaves like CalendarFromValue and has no schedule-task
        /// side effect.
        /// </summary>
        public int? CalendarToValue
        {
            get => _calendarToValue;
            set
            {
                if (Set(() => CalendarToValue, ref _calendarToValue, value))
                {
                    OnCalendarToValueChanged();
                }
            }
        }

        private bool _addDeleteCounter;

        /// <summary>
        /// A plain notifying flag; nothing in this part reacts to it.
        /// </summary>
        public bool AddDeleteCounter
        {
            get => _addDeleteCounter;
            set => Set(() => AddDeleteCounter, ref _addDeleteCounter, value);
        }

        private int? _counter;

        /// <summary>
        /// Nullable, so an empty input is null rather than zero. A change from null to 0 counts as
        /// a change and offers the schedule-task update after the hook.
        /// </summary>
        public int? Counter
        {
            get => _counter;
            set
            {
                if (Set(() => Counter, ref _counter, value))
                {
                    OnCounterChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _calendar;

        /// <summary>
        /// Same pattern as Counter: the hook runs first, then the schedule-task update is offered.
        /// </summary>
        public int? Calendar
        {
            get => _calendar;
            set
            {
                if (Set(() => Calendar, ref _calendar, value))
                {
                    OnCalendarChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _runningHoursFromValue;

        /// <summary>
        /// Lower running-hours bound. A change calls its hook and then offers the schedule-task
        /// update.
        /// </summary>
        public int? RunningHoursFromValue
        {
            get => _runningHoursFromValue;
            set
            {
                if (Set(() => RunningHoursFromValue, ref _runningHoursFromValue, value))
                {
                    OnRunningHoursFromValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _runningHoursToValue;

        /// <summary>
        /// Upper running-hours bound, handled the same way as the lower bound.
        /// </summary>
        public int? RunningHoursToValue
        {
            get => _runningHoursToValue;
            set
            {
                if (Set(() => RunningHoursToValue, ref _runningHoursToValue, value))
                {
                    OnRunningHoursToValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _runningHoursValue;

        /// <summary>
        /// Single running-hours interval value, using the same hook-then-enable order.
        /// </summary>
        public int? RunningHoursValue
        {
            get => _runningHoursValue;
            set
            {
                if (Set(() => RunningHoursValue, ref _runningHoursValue, value))
                {
                    OnRunningHoursValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _revolutionValue;

        /// <summary>
        /// Revolution interval value, using the same hook-then-enable order.
        /// </summary>
        public int? RevolutionValue
        {
            get => _revolutionValue;
            set
            {
                if (Set(() => RevolutionValue, ref _revolutionValue, value))
                {
                    OnRevolutionValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private int? _eventsValue;

        /// <summary>
        /// Events interval value, using the same hook-then-enable order.
        /// </summary>
        public int? EventsValue
        {
            get => _eventsValue;
            set
            {
                if (Set(() => EventsValue, ref _eventsValue, value))
                {
                    OnEventsValueChanged();
                    IsUpdateScheduleTaskEnable = true;
                }
            }
        }

        private SpecialisedObservableCollection<ConditionBasedMonitoringParameters> _cBMTestList;

        /// <summary>
        /// Holds monitoring parameters, while SelectedCbmTest is a CBMTask, so the selection's type
        /// differs from the item type of this list.
        /// </summary>
        public SpecialisedObservableCollection<ConditionBasedMonitoringParameters> CBMTestList
        {
            get => _cBMTestList;
            set => Set(() => CBMTestList, ref _cBMTestList, value);
        }

        private CBMTask _selectedCbmTest;

        public CBMTask SelectedCbmTest
        {
            get => _selectedCbmTest;
            set
            {
                // The outgoing task is captured before Set replaces it, so the hook receives both
                // the old and the new selection, for example to compare them or to restore the old
                // one.
                var previousValue = _selectedCbmTest;
                
                if (Set(() => SelectedCbmTest, ref _selectedCbmTest, value))
                {
                    OnSelectedCbmTestChanged(previousValue);
                }

                // Runs outside the change check, so it happens on every assignment, including one
                // that repeats the current value.
                _isConfirmationAsked = false;
            }
        }

        private bool _isCriticalityEnabled;

        public bool IsCriticalityEnabled
        {
            get => _isCriticalityEnabled;
            set => Set(() => IsCriticalityEnabled, ref _isCriticalityEnabled, value);
        }

        private bool _isHSEAssesmentEnabled;

        public bool IsHSEAssesmentEnabled
        {
            get => _isHSEAssesmentEnabled;
            set => Set(() => IsHSEAssesmentEnabled, ref _isHSEAssesmentEnabled, value);
        }

        private bool _isVesselApproverEnabled;

        public bool IsVesselApproverEnabled
        {
            get => _isVesselApproverEnabled;
            set => Set(() => IsVesselApproverEnabled, ref _isVesselApproverEnabled, value);
        }

        private bool _isOfficeApproverEnabled;

        public bool IsOfficeApproverEnabled
        {
            get => _isOfficeApproverEnabled;
            set => Set(() => IsOfficeApproverEnabled, ref _isOfficeApproverEnabled, value);
        }

        private bool _isScheduledTaskBasedOnEnabled;

        /// <summary>
        /// The field name differs slightly from the property name; both refer to the same flag.
        /// </summary>
        public bool IsScheduleTaskBasedOnEnabled
        {
            get => _isScheduledTaskBasedOnEnabled;
            set => Set(() => IsScheduleTaskBasedOnEnabled, ref _isScheduledTaskBasedOnEnabled, value);
        }

        private bool _canUpdateIntervalValues;

        /// <summary>
        /// The property name is spelled as it stands; bindings must use this exact spelling.
        /// </summary>
        public bool CanUpdateInvervalValues
        {
            get => _canUpdateIntervalValues;
            set => Set(() => CanUpdateInvervalValues, ref _canUpdateIntervalValues, value);
        }

        private bool _isInViewMode;

        /// <summary>
        /// A plain flag; the setter itself does not lock any other property.
        /// </summary>
        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        private bool _canSelectRoundsJob;

        public bool CanSelectRoundsJob
        {
            get => _canSelectRoundsJob;
            set => Set(() => CanSelectRoundsJob, ref _canSelectRoundsJob, value);
        }

        public bool UpdateScheduleTask
        {
            get => _updateScheduleTask;
            set
            {
                // Only a real toggle calls ValueChanged, so the owner is notified once for each
                // change of this flag.
                if (Set(() => UpdateScheduleTask, ref _updateScheduleTask, value))
                {
                    ValueChanged.Invoke();
                }
            }
        }


        private bool _isJsaRequiredEnabled;

        public bool IsJsaRequiredEnabled
        {
            get => _isJsaRequiredEnabled;
            set => Set(() => IsJsaRequiredEnabled, ref _isJsaRequiredEnabled, value);
        }

        private bool _isPermitRequiredEnabled;

        public bool IsPermitRequiredEnabled
        {
            get => _isPermitRequiredEnabled;
            set => Set(() => IsPermitRequiredEnabled, ref _isPermitRequiredEnabled, value);
        }

        /// <summary>
        /// Wrapped lookups for permit types, backing the recommended-permits selection together
        /// with _selectedPermits.
        /// </summary>
        private SpecialisedObservableCollection<SymptomsWrapper<Lookup>> _permitTypeList;

        private bool _isRecommendedPermitsVisible ;
        /// <summary>
        /// Permits currently chosen; kept apart from the wrapped list above.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _selectedPermits;

        private DocumentDetailCollectionViewModel _attachmentAndLinksCollection;

        


        /// <summary>
        /// Together with _originalSourceIdentifier, holds the source list and id as they were first
        /// loaded, so they can be referred to after the user changes them.
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _originalSourceList;
        private string _originalSourceIdentifier;
        /// <summary>
        /// Created on demand by the command properties elsewhere in this partial class.
        /// </summary>
        private RelayCommand _copyDescriptionCommand;
        private RelayCommand _selectRecommendedPermitsCommand;
    }
}
