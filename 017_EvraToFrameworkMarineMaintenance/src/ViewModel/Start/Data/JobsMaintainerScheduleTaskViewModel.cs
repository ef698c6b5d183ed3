/*
 * Holds the editable state of one ScheduleTask that the class wraps. This covers the interval
 * settings (calendar, counter, running hours, revolutions, events), the responsible rank, the
 * approver, the component image, CBM standards and oil-analysis choices, plus child collections
 * for staff, spares, vibration parameters and triggered jobs. Most setters store through Set and
 * act only when Set reports a change. The editable ones then call a per-property On...Changed
 * hook, then AddIsDirty, then RaiseValuesChanged, in that order. NextDueDate and
 * NextDueDateIntervalType are the exceptions: they read or write Entity directly instead of a
 * backing field. Public Action fields let an owning view model be called back.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public partial class JobsMaintainerScheduleTaskViewModel : BaseEntityWrapper<ScheduleTask>
    {

        /// <summary>
        /// The four callbacks here are public Action fields, not events. Any holder can assign or
        /// combine handlers with +=, and each stays null until something subscribes, so invoking
        /// one needs a null check.
        /// </summary>
        public System.Action ExtraInfoValueChanged;

        public System.Action ValuesChanged;

        public System.Action OnDataLoadComplete;

        public System.Action OnPropertiesChanged;


        private DateTime? _previousNextDueDate;

        private bool _isRoundsJob;

        private bool _isCertificatesJob;

        private bool _isCompletionRunningHours;

        private bool _isCompletionRevolution;

        private bool _isCompletionEvents;

        private bool _isCbmTask;

        private string _previousApproverId;

        private bool isApproverInitialReset;

        private bool _isAnOilJob;

        private string _previousStandardId;

        private bool _isJobListLoaded;

        private string _cbmTaskId;

        private List<CBMTaskConditionViewModel> _fluidAnalysisThresholdValues;


        private bool _canUpdateIntervalType;

        /// <summary>
        /// Like IsTriggeredJob, IsNextDueDateVisible and the other plain flags in this class, this
        /// setter only raises change notification through Set. It neither marks the task dirty nor
        /// calls RaiseValuesChanged, so toggling it never counts as an edit.
        /// </summary>
        public bool CanUpdateIntervalType
        {
            get
            {
                return _canUpdateIntervalType;
            }
            set
            {
                Set(() => CanUpdateIntervalType, ref _canUpdateIntervalType, value);
            }
        }



        private bool _isTriggeredJob;

        public bool IsTriggeredJob
        {
            get
            {
                return _isTriggeredJob;
            }
            set
            {
                Set(() => IsTriggeredJob, ref _isTriggeredJob, value);
            }
        }


        private bool _isNextDueDateVisible;

        public bool IsNextDueDateVisible
        {
            get
            {
                return _isNextDueDateVisible;
            }
            set
            {
                Set(() => IsNextDueDateVisible, ref _isNextDueDateVisible, value);
            }
        }




        private bool _isNextDueDateEnabled;

        public bool IsNextDueDateEnabled
        {
            get
            {
                return _isNextDueDateEnabled;
            }
            set
            {
                Set(() => IsNextDueDateEnabled, ref _isNextDueDateEnabled, value);
            }
        }

        private bool _isCbmEdit;

        public bool IsCbmEdit
        {
            get
            {
                return _isCbmEdit;
            }
            set
            {
                Set(() => IsCbmEdit, ref _isCbmEdit, value);
            }
        }

        private ConditionalJobsMaintainerAddEditViewModel _conditionJobList;

        public ConditionalJobsMaintainerAddEditViewModel ConditionJobList { get => _conditionJobList; set => Set(() => ConditionJobList, ref _conditionJobList, value); }

        private SpecialisedObservableCollection<CBMTaskConditionViewModel> _cBMStandardList;
        public SpecialisedObservableCollection<CBMTaskConditionViewModel> CBMStandardList
        {
            get
            {
                return _cBMStandardList;
            }
            set
            {
                Set(() => CBMStandardList, ref _cBMStandardList, value);
            }
        }

        private bool _isLoaded;

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { Set(() => IsLoaded, ref _isLoaded, value); }
        }

        private ProgressIndicator _progress;

        public ProgressIndicator Progress { get => _progress; set => Set(() => Progress, ref _progress, value); }

        private string _previousImageEttId;

        public string PreviousImageEttId
        {
            get
            {
                return _previousImageEttId;
            }
            set
            {
                Set(() => PreviousImageEttId, ref _previousImageEttId, value);
            }
        }

        private string _previousImageId;

        public string PreviousImageId
        {
            get
            {
                return _previousImageId;
            }
            set
            {
                Set(() => PreviousImageId, ref _previousImageId, value);
            }
        }

        private bool _isImageChanged;

        public bool IsImageChanged { get => _isImageChanged; set => Set(() => IsImageChanged, ref _isImageChanged, value); }


        private System.Windows.Media.ImageSource _componentImageSource;

        /// <summary>
        /// An image change counts as an edit: the task is marked dirty, RaiseValuesChanged fires
        /// and IsImageChanged is raised. Re-assigning the same ImageSource does none of this
        /// because Set reports no change.
        /// </summary>
        public System.Windows.Media.ImageSource ComponentImageSource
        {
            get
            {
                return _componentImageSource;
            }
            set
            {
                if (Set(() => ComponentImageSource, ref _componentImageSource, value))
                {
                    AddIsDirty();
                    RaiseValuesChanged();
                    // IsImageChanged is set last, after dirtying and the values-changed callback.
                    // It is never reset here, so once true it stays true until other code clears
                    // it.
                    IsImageChanged = true;
                }
            }
        }

        private string _imagePath;

        /// <summary>
        /// Unlike ComponentImageSource, a new path only flags IsImageChanged. It does not mark the
        /// task dirty or raise ValuesChanged, so a path change alone is not reported as an edit.
        /// </summary>
        public string ImagePath
        {
            get { return _imagePath; }
            set
            {
                if (Set(() => ImagePath, ref _imagePath, value))
                {
                    IsImageChanged = true;
                }
            }
        }


        private DocumentDetailCollectionViewModel _items;

        public DocumentDetailCollectionViewModel Items { get => _items; set => Set(() => Items, ref _items, value); }

        private DocumentDetail _previousComponentImage;

        public DocumentDetail PreviousComponentImage
        {
            get { return _previousComponentImage; }
            set { Set(() => PreviousComponentImage, ref _previousComponentImage, value); }
        }
       

        private SpecialisedObservableCollection<JobsToTriggerViewModel> _jobList;

        public SpecialisedObservableCollection<JobsToTriggerViewModel> JobList
        {
            get
            {
                return _jobList;
            }
            set
            {
                Set(() => JobList, ref _jobList, value);
            }
        }


        private string _selectedStandardId;
        public string SelectedStandardId
        {
            get { return _selectedStandardId; }
            set
            {
                // The new id is passed to OnSelectedStandareIdChanged only after it is stored.
                // Selecting the standard already selected does not call the hook again.
                if (Set(() => SelectedStandardId, ref _selectedStandardId, value))
                {
                    OnSelectedStandareIdChanged(value);
                }
            }
        }


        private JobsMaintainerVibrationParamterAddEditCollection _vibrationList;

        public JobsMaintainerVibrationParamterAddEditCollection VibrationList
        {
            get
            {
                return _vibrationList;
            }
            set
            {
                Set(() => VibrationList, ref _vibrationList, value);
            }
        }

        /// <summary>
        /// Exposes the _cbmTaskId field declared with the other private state near the top of the
        /// class.
        /// </summary>
        public string CbmTaskId
        {
            get { return _cbmTaskId; }
            set { Set(() => CbmTaskId, ref _cbmTaskId, value); }
        }
        //selected crew

        private BaseScrollItem<SearchCrewRankResponse> _selectedResponsibility;

        /// <summary>
        /// Selecting a crew rank copies its description and id into ResponsibleRank and
        /// ResponsibleRankId, then marks the task dirty and raises ValuesChanged.
        /// </summary>
        public BaseScrollItem<SearchCrewRankResponse> SelectedResponsibility
        {
            get
            {
                return _selectedResponsibility;
            }
            set
            {
                if (Set(() => SelectedResponsibility, ref _selectedResponsibility, value))
                {
                    // A null item or an item whose Entity is null clears both ResponsibleRank and
                    // ResponsibleRankId together. The two never end up half-set from a missing
                    // selection.
                    if (value != null && value.Entity != null)
                    {
                        ResponsibleRank = value.Entity.RankDescription;
                        ResponsibleRankId = value.Entity.RankId;
                    }
                    else
                    {
                        ResponsibleRank = null;
                        ResponsibleRankId = null;
                    }

                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        private bool _isInViewMode;

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        private bool _canUpdateIntervalValues;

        public bool CanUpdateIntervalValues
        {
            get { return _canUpdateIntervalValues; }
            set { Set(() => CanUpdateIntervalValues, ref _canUpdateIntervalValues, value); }
        }

        private bool? _isValidScheduleTask;

        /// <summary>
        /// The nullable bool gives three states: null means no validity result has been set yet,
        /// which is distinct from an explicit false.
        /// </summary>
        public bool? IsValidScheduleTask
        {
            get { return _isValidScheduleTask; }
            set { Set(() => IsValidScheduleTask, ref _isValidScheduleTask, value); }
        }

        private string _systemAreaId;

        public string SystemAreaId
        {
            get { return _systemAreaId; }
            set { Set(() => SystemAreaId, ref _systemAreaId, value); }
        }

        private bool _isApproverRequired;

        public bool IsApproverRequired
        {
            get { return _isApproverRequired; }
            set
            {
                // OnIsApproverRequiredChanged runs only on an actual change. Setting the same
                // value twice calls it once.
                if (Set(() => IsApproverRequired, ref _isApproverRequired, value))
                {
                    OnIsApproverRequiredChanged();
                }

            }
        }

        private StaffCollectionViewModel _staffList;

        public StaffCollectionViewModel StaffList { get => _staffList; set => Set(() => StaffList, ref _staffList, value); }


        private JobsMaintainerRequiredSparesCollectionViewModel _sparesList;

        public JobsMaintainerRequiredSparesCollectionViewModel SparesList { get => _sparesList; set => Set(() => SparesList, ref _sparesList, value); }

        private RankLookupControlViewModel _rankLookup;

        public RankLookupControlViewModel RankLookup { get => _rankLookup; set => Set(() => RankLookup, ref _rankLookup, value); }

        private SpecialisedObservableCollection<Lookup> _approversList;

        public SpecialisedObservableCollection<Lookup> ApproversList { get => _approversList; set => Set(() => ApproversList, ref _approversList, value); }

        private DateTime? _lastCompletedDate;

        /// <summary>
        /// A real date is forwarded to LastCompleteDate, and whatever that setter does decides the
        /// dirty handling for it.
        /// </summary>
        public DateTime? LastCompletedDate
        {
            get
            {
                return _lastCompletedDate;
            }
            set
            {
                if (Set(() => LastCompletedDate, ref _lastCompletedDate, value))
                {
                    // Clearing the date has no LastCompleteDate value to forward, so this branch
                    // marks the task dirty and raises ValuesChanged itself. For example, going
                    // from 2 March to null takes the else branch, while going from null to 2 March
                    // takes the forwarding branch.
                    if (value.HasValue)
                    {
                        LastCompleteDate = LastCompletedDate.Value;
                    }
                    else
                    {
                        AddIsDirty();
                        RaiseValuesChanged();
                    }
                }
            }
        }


        private List<Lookup> _calendarBasedList;

        /// <summary>
        /// CalendarBasedList, CounterBasedList and OilSourceList are plain List&lt;T&gt;. Adding or
        /// removing items raises no notification; only assigning a new list through the setter
        /// does.
        /// </summary>
        public List<Lookup> CalendarBasedList { get => _calendarBasedList; set => Set(() => CalendarBasedList, ref _calendarBasedList, value); }

        private List<Lookup> _counterBasedList;

        public List<Lookup> CounterBasedList { get => _counterBasedList; set => Set(() => CounterBasedList, ref _counterBasedList, value); }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList { get => _jobIntervalTypeList; set => Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }

        private MaintenanceAttributeLookup _selectedJobInterval;

        public MaintenanceAttributeLookup SelectedJobInterval
        {
            get { return _selectedJobInterval; }
            set
            {
                // Only a real change is processed. _isInitialIntervalLoad suppresses
                // OnSelectedJobIntervalChanged for the first such change and is then cleared. With
                // the flag true, setting X skips the hook and clears the flag; setting Y
                // afterwards runs the hook.
                if (Set(() => SelectedJobInterval, ref _selectedJobInterval, value))
                {
                    if (!_isInitialIntervalLoad)
                        OnSelectedJobIntervalChanged();

                    // The flag is cleared on every successful change, so at most one change is
                    // ever skipped.
                    _isInitialIntervalLoad = false;
                }
            }
        }


        private bool _isCalendarBased;

        public bool IsCalendarBased
        {
            get { return _isCalendarBased; }
            set { Set(() => IsCalendarBased, ref _isCalendarBased, value); }
        }

        private bool _isCounterBased;

        public bool IsCounterBased
        {
            get { return _isCounterBased; }
            set { Set(() => IsCounterBased, ref _isCounterBased, value); }
        }


        private bool _isMultipleCounter;

        public bool IsMultipleCounter
        {
            get { return _isMultipleCounter; }
            set { Set(() => IsMultipleCounter, ref _isMultipleCounter, value); }
        }

        private bool _isCalendarVsSingleCounter;

        public bool IsCalendarVsSingleCounter
        {
            get { return _isCalendarVsSingleCounter; }
            set { Set(() => IsCalendarVsSingleCounter, ref _isCalendarVsSingleCounter, value); }
        }

        private bool _isRunningHoursRange;

        public bool IsRunningHoursRange
        {
            get { return _isRunningHoursRange; }
            set { Set(() => IsRunningHoursRange, ref _isRunningHoursRange, value); }
        }

        private int? _calendar;

        /// <summary>
        /// Calendar, Counter, the running-hours values, RevolutionValue, EventsValue and
        /// DescriptionOfEvent share one order: the specific hook runs first, then AddIsDirty, then
        /// RaiseValuesChanged. Listeners to ValuesChanged therefore see state the hook has already
        /// updated.
        /// </summary>
        public int? Calendar
        {
            get { return _calendar; }
            set
            {
                // Assigning 30 when Calendar is already 30 does nothing. Going from 30 to 60, or
                // from 30 to null, runs all three steps.
                if (Set(() => Calendar, ref _calendar, value))
                {
                    OnCalendarChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private Lookup _selectedCounter;

        public Lookup SelectedCounter
        {
            get { return _selectedCounter; }
            // Changing the selected counter lookup only calls OnSelectedCounterChanged. Unlike
            // Counter, this setter itself does no dirtying or ValuesChanged.
            set { if (Set(() => SelectedCounter, ref _selectedCounter, value)) OnSelectedCounterChanged(); }
        }


        private Lookup _selectedCalendar;

        public Lookup SelectedCalendar
        {
            get { return _selectedCalendar; }
            set
            {
                // As with SelectedCounter, only the hook runs here; any dirtying is left to
                // OnSelectedCalendarChanged.
                if (Set(() => SelectedCalendar, ref _selectedCalendar, value))
                {
                    OnSelectedCalendarChanged();
                }
            }
        }


        private int? _counter;

        public int? Counter
        {
            get { return _counter; }
            set
            {
                if (Set(() => Counter, ref _counter, value))
                {
                    OnCounterChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private string _descriptionOfEvent;

        public string DescriptionOfEvent
        {
            get { return _descriptionOfEvent; }
            set
            {
                if (Set(() => DescriptionOfEvent, ref _descriptionOfEvent, value))
                {
                    OnEventDescriptionChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private bool _isDecriptionOfEventVisible;

        public bool IsDecriptionOfEventVisible
        {
            get { return _isDecriptionOfEventVisible; }
            set { Set(() => IsDecriptionOfEventVisible, ref _isDecriptionOfEventVisible, value); }
        }

        private int? _runningHoursValue;

        /// <summary>
        /// Clearing the value, for example from 500 to null, counts as a change and runs the hook,
        /// dirtying and ValuesChanged just as a numeric edit does.
        /// </summary>
        public int? RunningHoursValue
        {
            get { return _runningHoursValue; }
            set
            {
                if (Set(() => RunningHoursValue, ref _runningHoursValue, value))
                {
                    OnRunningHoursValueChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private int? _revolutionValue;

        public int? RevolutionValue
        {
            get { return _revolutionValue; }
            set
            {
                if (Set(() => RevolutionValue, ref _revolutionValue, value))
                {
                    OnRevolutionValueChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private int? _runningHoursFromValue;

        /// <summary>
        /// RunningHoursFromValue and RunningHoursToValue are stored and reported independently.
        /// Setting one never touches the other here.
        /// </summary>
        public int? RunningHoursFromValue
        {
            get { return _runningHoursFromValue; }
            set
            {
                if (Set(() => RunningHoursFromValue, ref _runningHoursFromValue, value))
                {
                    OnRunningHoursFromValueChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private int? _runningHoursToValue;

        public int? RunningHoursToValue
        {
            get { return _runningHoursToValue; }
            set
            {
                if (Set(() => RunningHoursToValue, ref _runningHoursToValue, value))
                {
                    OnRunningHoursToValueChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private int? _eventsValue;

        public int? EventsValue
        {
            get { return _eventsValue; }
            set
            {
                if (Set(() => EventsValue, ref _eventsValue, value))
                {
                    OnEventsValueChanged();
                    AddIsDirty();
                    RaiseValuesChanged();
                }
            }
        }

        private bool _isRunningHoursVisible;

        public bool IsRunningHoursVisible
        {
            get { return _isRunningHoursVisible; }
            set { Set(() => IsRunningHoursVisible, ref _isRunningHoursVisible, value); }
        }


        private bool _isRevolutionVisible;

        public bool IsRevolutionVisible
        {
            get { return _isRevolutionVisible; }
            set { Set(() => IsRevolutionVisible, ref _isRevolutionVisible, value); }
        }


        private bool _isEventsVisible;

        public bool IsEventsVisible
        {
            get { return _isEventsVisible; }
            set { Set(() => IsEventsVisible, ref _isEventsVisible, value); }
        }



        /// <summary>
        /// This value has no backing field and lives on Entity. While Entity is null the getter
        /// returns null and the setter ignores the assignment completely, including the
        /// notification.
        /// </summary>
        public DateTime? NextDueDate
        {
            get { return Entity?.NextDueDate; }
            set
            {
                if (Entity != null)
                {
                    // OnNextDueDateChanging receives the value by ref, so it can replace the
                    // incoming date before the comparison and the store below use it.
                    OnNextDueDateChanging(ref value);

                    // The comparison uses the possibly adjusted value. If the hook maps the new
                    // date back to the current one, the entity is left untouched and no dirtying
                    // or OnNextDueDateChanged follows.
                    if (Entity.NextDueDate != value)
                    {
                        Entity.NextDueDate = value;
                        // AddConditionalIsDirty is used here rather than the AddIsDirty that the
                        // other editable setters call.
                        AddConditionalIsDirty();
                        OnNextDueDateChanged();
                    }
                    // Notification is raised even when nothing was stored. Bindings then re-read
                    // the entity's date after the changing hook may have altered or rejected the
                    // input.
                    RaisePropertyChanged(() => NextDueDate);
                }
            }
        }

        private string _nextDueDateIntervalType;

        public string NextDueDateIntervalType
        {
            get
            {
                // Each read copies Entity.NextDueDateIntervalType into the field and returns it.
                // Entity is not null-checked here, so reading this before an entity is wrapped
                // throws NullReferenceException.
                return _nextDueDateIntervalType = Entity.NextDueDateIntervalType;
            }

        }
        private bool _isScheduleTaskCritical;

        public bool IsScheduleTaskCritical
        {
            get
            {
                return _isScheduleTaskCritical;
            }
            set
            {
                // On a change the flag is mirrored into IsCritical and ValuesChanged is raised.
                // AddIsDirty is not called in this setter.
                if (Set(() => IsScheduleTaskCritical, ref _isScheduleTaskCritical, value))
                {
                    IsCritical = value;
                    RaiseValuesChanged();
                }
            }
        }

        private string _componentImageName;

        public string ComponentImageName
        {
            get
            {
                return _componentImageName;
            }
            set
            {
                Set(() => ComponentImageName, ref _componentImageName, value);
            }
        }

        private JobsMaintainerFuelOilSourceCollectionViewModel _oilParameterList;

        public JobsMaintainerFuelOilSourceCollectionViewModel OilParameterList { get => _oilParameterList; set => Set(() => OilParameterList, ref _oilParameterList, value); }

        private List<MaintenanceAttributeLookupViewModel> _oilSourceList;

        public List<MaintenanceAttributeLookupViewModel> OilSourceList { get => _oilSourceList; set => Set(() => OilSourceList, ref _oilSourceList, value); }

        private OilGradeTypeLookupControlViewModel _oilGradeTypeLookup;

        public OilGradeTypeLookupControlViewModel OilGradeTypeLookup { get => _oilGradeTypeLookup; set => Set(() => OilGradeTypeLookup, ref _oilGradeTypeLookup, value); }

        private SpecialisedObservableCollection<Lookup> _analyseByCompanyList;

        public SpecialisedObservableCollection<Lookup> AnalyseByCompanyList { get => _analyseByCompanyList; set => Set(() => AnalyseByCompanyList, ref _analyseByCompanyList, value); }

        private string _selectedOilSourceId;

        public string SelectedOilSourceId
        {
            get { return _selectedOilSourceId; }
            set
            {
                // OnSelectedOilSourceIdChanged runs only when the id really changes, including a
                // change to or from null.
                if (Set(() => SelectedOilSourceId, ref _selectedOilSourceId, value))
                {
                    OnSelectedOilSourceIdChanged();
                }
            }
        }

        private string _selectedAnalyseCompanyId;


        private bool _hasExtraInfoChanged;

        private BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _selectedOilGrade;

        private JobsMaintainerBaseStackMeasurementCollection _standardThresholdList;

        /// <summary>
        /// Backing fields for the MvvmLight RelayCommand instances used for the image and
        /// resource-mapping actions.
        /// </summary>
        private RelayCommand _editImageCommand;

        private RelayCommand _downloadImageCommand;
        private RelayCommand _addImageCommand;
        private RelayCommand _addResourceMappingCommand;
    }
}
