/*
 * Loads a planned-maintenance job by its JobId and shows its details read-only in one wizard step,
 * so the user can tick which job attributes should be pushed to vessels. When the step is first
 * selected, GetData loads the lookup lists, then the job, then derives the attribute checklist,
 * description text, interval-mode flags and attachment list from that job. The loaded job is
 * stored on the shared wizard data and reused by later selections. On Next, GoNext copies each
 * ticked or unticked attribute onto the same-named boolean property of the shared push request by
 * reflection. Cleanup releases the collections, commands and the interval-value callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using ScheduleJobIntervalType = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations.ScheduleJobIntervalType;
using VesselScheduleJobIntervalType = EvraTo.DataServices.Shared.Enumerations.Vessel.ScheduleJobIntervalType;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel
{
    /// <summary>
    /// Wizard step whose shared data carries the JobId to load, the loaded GenericJobDetail and the
    /// PmsLibraryPushJobUpdatesRequest that GoNext fills in.
    /// </summary>
    public class PushJobUpdatesDetailWizardStepViewModel : WizardStepViewModel<PushJobUpdatesSharedDataViewModel>
    {
        /// <summary>
        /// Owner-supplied callback that receives the new IsSelected value whenever the Interval
        /// Value attribute is ticked or unticked; it is nulled in Cleanup.
        /// </summary>
        private Action<bool> _onUpdateIntervalValueSelectionChange;
        /// <summary>
        /// Set by GetJobDetails from the job's indication type; SetAttributeList reads it and
        /// leaves out the Interval Value attribute for standing jobs, so it must be set before
        /// SetAttributeList runs.
        /// </summary>
        bool _isStandingJob = false;

        #region Properties

        #region ShowJobDescription

        /// <summary>
        ///     Property Name: ShowJobDescription
        /// </summary>
        private bool _showOfficeJobDescription;

        /// <summary>
        /// ShowOfficeJobDescription, ShowJobDetails and ShowGuidanceAttachments act as one
        /// three-way panel switch; the toggle command methods always set one true and the other two
        /// false.
        /// </summary>
        public bool ShowOfficeJobDescription
        {
            get { return _showOfficeJobDescription; }
            set { Set(() => ShowOfficeJobDescription, ref _showOfficeJobDescription, value); }
        }

        #endregion

        #region ShowJobDetails

        /// <summary>
        ///     Property Name: ShowJobDetails
        /// </summary>
        private bool _showJobDetails = true;

        public bool ShowJobDetails
        {
            get { return _showJobDetails; }
            set { Set(() => ShowJobDetails, ref _showJobDetails, value); }
        }

        #endregion

        #region ShowGuidanceAttachments

        /// <summary>
        ///     Property Name: ShowGuidanceAttachments
        /// </summary>
        private bool _showGuidanceAttachments;

        public bool ShowGuidanceAttachments
        {
            get { return _showGuidanceAttachments; }
            set { Set(() => ShowGuidanceAttachments, ref _showGuidanceAttachments, value); }
        }

        #endregion

        #region IsCBMSelected

        /// <summary>
        ///     Property Name: IsCBMSelected
        /// </summary>
        private bool _isCBMSelected;

        public bool IsCBMSelected
        {
            get { return _isCBMSelected; }
            set { Set(() => IsCBMSelected, ref _isCBMSelected, value); }
        }

        #endregion

        #region CbmTaskTypeList

        /// <summary>
        ///     Property Name: CbmTaskTypeList
        /// </summary>
        private SpecialisedObservableCollection<CBMTask> _cbmTaskTypeList;

        /// <summary>
        /// Filled by GetJobDropDownsBasedOnAttributes with the CBM task list minus five excluded
        /// parameter types; GetJobDetails then picks the job's task from it by CbtId.
        /// </summary>
        public SpecialisedObservableCollection<CBMTask> CbmTaskTypeList
        {
            get { return _cbmTaskTypeList; }
            set { Set(() => CbmTaskTypeList, ref _cbmTaskTypeList, value); }
        }

        #endregion

        #region CalendarBasedList

        /// <summary>
        ///     Property Name: CalendarBasedList
        /// </summary>
        private List<Lookup> _calendarBasedList;

        /// <summary>
        /// Calendar interval-type options, fetched with GetJobIntervalTypes(true); SelectedCalendar
        /// is matched from it by the PjiId of the job's calendar interval entry.
        /// </summary>
        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set { Set(() => CalendarBasedList, ref _calendarBasedList, value); }
        }

        #endregion

        #region SelectedCalendar

        /// <summary>
        ///     Property Name: SelectedCalendar
        /// </summary>
        private Lookup _selectedCalendar;

        public Lookup SelectedCalendar
        {
            get { return _selectedCalendar; }
            set { Set(() => SelectedCalendar, ref _selectedCalendar, value); }
        }

        #endregion

        #region CounterBasedList

        /// <summary>
        ///     Property Name: CounterBasedList
        /// </summary>
        private List<Lookup> _counterBasedList;

        /// <summary>
        /// Counter interval-type options, fetched with GetJobIntervalTypes(false); SelectedCounter
        /// is matched from it by the PjiId of the job's counter interval entry.
        /// </summary>
        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set { Set(() => CounterBasedList, ref _counterBasedList, value); }
        }

        #endregion

        #region SelectedCounter

        /// <summary>
        ///     Property Name: SelectedCounter
        /// </summary>
        private Lookup _selectedCounter;

        public Lookup SelectedCounter
        {
            get { return _selectedCounter; }
            set { Set(() => SelectedCounter, ref _selectedCounter, value); }
        }

        #endregion

        #region IsCalendarBased

        /// <summary>
        ///     Property Name: IsCalendarBased
        /// </summary>
        private bool _isCalendarBased;

        /// <summary>
        /// IsCalendarBased, IsCounterBased, IsCalendarVsSingleCounter, IsRunningHoursRange,
        /// IsMultipleCounter and IsCalendarRange are set together by
        /// OnSelectedJobIntervalTypeChanged to say which interval layout applies; every branch
        /// assigns all six.
        /// </summary>
        public bool IsCalendarBased
        {
            get { return _isCalendarBased; }
            set { Set(() => IsCalendarBased, ref _isCalendarBased, value); }
        }

        #endregion

        #region IsCounterBased

        /// <summary>
        ///     Property Name: IsCounterBased
        /// </summary>
        private bool _isCounterBased;

        public bool IsCounterBased
        {
            get { return _isCounterBased; }
            set { Set(() => IsCounterBased, ref _isCounterBased, value); }
        }

        #endregion

        #region IsCalendarVsSingleCounter

        /// <summary>
        ///     Property Name: IsCalendarVsSingleCounter
        /// </summary>
        private bool _isCalendarVsSingleCounter;

        public bool IsCalendarVsSingleCounter
        {
            get { return _isCalendarVsSingleCounter; }
            set { Set(() => IsCalendarVsSingleCounter, ref _isCalendarVsSingleCounter, value); }
        }

        #endregion


        #region IsRunningHoursRange

        /// <summary>
        ///     Property Name: IsRunningHoursRange
        /// </summary>
        private bool _isRunningHoursRange;

        public bool IsRunningHoursRange
        {
            get { return _isRunningHoursRange; }
            set { Set(() => IsRunningHoursRange, ref _isRunningHoursRange, value); }
        }

        #endregion

        #region IsMultipleCounter

        /// <summary>
        ///     Property Name: IsMultipleCounter
        /// </summary>
        private bool _isMultipleCounter;

        public bool IsMultipleCounter
        {
            get { return _isMultipleCounter; }
            set { Set(() => IsMultipleCounter, ref _isMultipleCounter, value); }
        }

        #endregion

        #region IsCalendarRange

        /// <summary>
        ///     Property Name: IsCalendarRange
        /// </summary>
        private bool _isCalendarRange;

        public bool IsCalendarRange
        {
            get { return _isCalendarRange; }
            set { Set(() => IsCalendarRange, ref _isCalendarRange, value); }
        }

        #endregion

        #region CalendarFromValue

        /// <summary>
        ///     Property Name: CalendarFromValue
        /// </summary>
        private int? _calendarFromValue;

        /// <summary>
        /// CalendarFromValue and CalendarToValue hold the IntervalValue and ToIntervalValue of the
        /// first non-deleted calendar entry when the job uses the calendar-range interval type.
        /// </summary>
        public int? CalendarFromValue
        {
            get { return _calendarFromValue; }
            set { Set(() => CalendarFromValue, ref _calendarFromValue, value); }
        }

        #endregion

        #region CalendarToValue

        /// <summary>
        ///     Property Name: CalendarToValue
        /// </summary>
        private int? _calendarToValue;

        public int? CalendarToValue
        {
            get { return _calendarToValue; }
            set { Set(() => CalendarToValue, ref _calendarToValue, value); }
        }

        #endregion

        #region Counter

        /// <summary>
        ///     Property Name: Counter
        /// </summary>
        private int? _counter;

        /// <summary>
        /// Counter and Calendar hold the single counter or calendar interval value read from the
        /// job's first non-deleted entry of that kind.
        /// </summary>
        public int? Counter
        {
            get { return _counter; }
            set { Set(() => Counter, ref _counter, value); }
        }

        #endregion

        #region Calendar

        /// <summary>
        ///     Property Name: Calendar
        /// </summary>
        private int? _calendar;

        public int? Calendar
        {
            get { return _calendar; }
            set { Set(() => Calendar, ref _calendar, value); }
        }

        #endregion

        #region RunningHoursFromValue

        /// <summary>
        ///     Property Name: RunningHoursFromValue
        /// </summary>
        private int? _runningHoursFromValue;

        /// <summary>
        /// RunningHoursFromValue and RunningHoursToValue hold the IntervalValue and ToIntervalValue
        /// of the first non-deleted counter entry for the running-hours-range interval type.
        /// </summary>
        public int? RunningHoursFromValue
        {
            get { return _runningHoursFromValue; }
            set { Set(() => RunningHoursFromValue, ref _runningHoursFromValue, value); }
        }

        #endregion

        #region RunningHoursToValue

        /// <summary>
        ///     Property Name: RunningHoursToValue
        /// </summary>
        private int? _runningHoursToValue;

        public int? RunningHoursToValue
        {
            get { return _runningHoursToValue; }
            set { Set(() => RunningHoursToValue, ref _runningHoursToValue, value); }
        }

        #endregion

        #region RunningHoursValue

        /// <summary>
        ///     Property Name: RunningHoursValue
        /// </summary>
        private int? _runningHoursValue;

        /// <summary>
        /// RunningHoursValue, RevolutionValue and EventsValue hold the Counter1, Counter2 and
        /// Counter3 interval values for the multiple-counter interval types; each is only assigned
        /// when the stored value is above zero.
        /// </summary>
        public int? RunningHoursValue
        {
            get { return _runningHoursValue; }
            set { Set(() => RunningHoursValue, ref _runningHoursValue, value); }
        }

        #endregion

        #region RevolutionValue

        /// <summary>
        ///     Property Name: RevolutionValue
        /// </summary>
        private int? _revolutionValue;

        public int? RevolutionValue
        {
            get { return _revolutionValue; }
            set { Set(() => RevolutionValue, ref _revolutionValue, value); }
        }

        #endregion

        #region EventsValue

        /// <summary>
        ///     Property Name: EventsValue
        /// </summary>
        private int? _eventsValue;

        public int? EventsValue
        {
            get { return _eventsValue; }
            set { Set(() => EventsValue, ref _eventsValue, value); }
        }

        #endregion

        #region StandardDescription

        /// <summary>
        ///     Property Name: StandardDescription
        /// </summary>
        private string _standardDescription;

        /// <summary>
        /// Holds the job description text with line breaks turned into markup by
        /// SetStandardDescription; it is only filled for jobs that have a PjbId.
        /// </summary>
        public string StandardDescription
        {
            get { return _standardDescription; }
            set { Set(() => StandardDescription, ref _standardDescription, value); }
        }

        #endregion
        #region ScheduleList

        /// <summary>
        ///     Property Name: ScheduleList
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _scheduleList;

        /// <summary>
        /// Schedule-interval attributes, filtered by lookup code from the combined attribute fetch
        /// and sorted by SortOrder.
        /// </summary>
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> ScheduleList
        {
            get { return _scheduleList; }
            set { Set(() => ScheduleList, ref _scheduleList, value); }
        }

        #endregion

        #region JobTypeList

        /// <summary>
        ///     Property Name: JobTypeList
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _jobTypeList;

        public SpecialisedObservableCollection<Lookup> JobTypeList
        {
            get { return _jobTypeList; }
            set { Set(() => JobTypeList, ref _jobTypeList, value); }
        }

        #endregion
        #region SelectedJobType

        /// <summary>
        ///     Property Name: SelectedJobType
        /// </summary>
        private Lookup _selectedJobType;

        public Lookup SelectedJobType
        {
            get { return _selectedJobType; }
            set { Set(() => SelectedJobType, ref _selectedJobType, value); }
        }

        #endregion

        #region JobIntervalTypeList

        /// <summary>
        ///     Property Name: JobIntervalTypeList
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;

        /// <summary>
        /// Job interval-type attributes from the same combined fetch; SetJobDetails picks
        /// SelectedJobIntervalType from it by AttributeId, and that choice drives
        /// OnSelectedJobIntervalTypeChanged.
        /// </summary>
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set { Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value); }
        }

        #endregion
        #region SelectedJobIntervalType

        /// <summary>
        ///     Property Name: SelectedJobIntervalType
        /// </summary>
        private MaintenanceAttributeLookup _selectedJobIntervalType;

        public MaintenanceAttributeLookup SelectedJobIntervalType
        {
            get { return _selectedJobIntervalType; }
            set { Set(() => SelectedJobIntervalType, ref _selectedJobIntervalType, value); }
        }

        #endregion

        #region GuidelineTemplateList

        /// <summary>
        ///     Property Name: GuidelineTemplateList
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _guidelineTemplateList;

        public SpecialisedObservableCollection<Lookup> GuidelineTemplateList
        {
            get { return _guidelineTemplateList; }
            set { Set(() => GuidelineTemplateList, ref _guidelineTemplateList, value); }
        }

        #endregion

        #region ScheduleBasedOnIdentifier

        /// <summary>
        ///     Property Name: ScheduleBasedOnIdentifier
        /// </summary>
        private string _scheduleBasedOnIdentifier;

        /// <summary>
        /// Either the job's own ScheduleBasedOnId or, for jobs with no PjbId, the CompletionDate
        /// key; SetDropDownEnabilities writes the backing field and raises the change itself.
        /// </summary>
        public string ScheduleBasedOnIdentifier
        {
            get { return _scheduleBasedOnIdentifier; }
            set { Set(() => ScheduleBasedOnIdentifier, ref _scheduleBasedOnIdentifier, value); }
        }

        #endregion

        #region SelectedGuidelineTemplate

        /// <summary>
        ///     Property Name: SelectedGuidelineTemplate
        /// </summary>
        private Lookup _selectedGuidelineTemplate;

        public Lookup SelectedGuidelineTemplate
        {
            get { return _selectedGuidelineTemplate; }
            set { Set(() => SelectedGuidelineTemplate, ref _selectedGuidelineTemplate, value); }
        }

        #endregion

        #region GuidelineDescription

        /// <summary>
        ///     Property Name: GuidelineDescription
        /// </summary>
        private string _guidelineDescription;

        /// <summary>
        /// Mirrors the LongDescription of SelectedGuidelineTemplate, or is empty when no template
        /// matched.
        /// </summary>
        public string GuidelineDescription
        {
            get { return _guidelineDescription; }
            set { Set(() => GuidelineDescription, ref _guidelineDescription, value); }
        }

        #endregion

        #region SelectedCbmTest

        /// <summary>
        ///     Property Name: SelectedCbmTest
        /// </summary>
        private CBMTask _selectedCbmTest;

        public CBMTask SelectedCbmTest
        {
            get { return _selectedCbmTest; }
            set { Set(() => SelectedCbmTest, ref _selectedCbmTest, value); }
        }

        #endregion

        #region IsDecriptionOfEventVisible

        /// <summary>
        ///     Property Name: IsDecriptionOfEventVisible
        /// </summary>
        private bool _isDecriptionOfEventVisible;

        /// <summary>
        /// Reset to false each time OnSelectedJobIntervalTypeChanged runs and turned on only when a
        /// multiple-counter mode finds an events value above zero; it also decides which scope
        /// names are used.
        /// </summary>
        public bool IsDecriptionOfEventVisible
        {
            get { return _isDecriptionOfEventVisible; }
            set { Set(() => IsDecriptionOfEventVisible, ref _isDecriptionOfEventVisible, value); }
        }

        #endregion

        #region DescriptionOfEvent

        /// <summary>
        ///     Property Name: DescriptionOfEvent
        /// </summary>
        private string _descriptionOfEvent;

        public string DescriptionOfEvent
        {
            get { return _descriptionOfEvent; }
            set { Set(() => DescriptionOfEvent, ref _descriptionOfEvent, value); }
        }

        #endregion
        /// <summary>
        /// Starts at the plain calendar scope name; OnSelectedJobIntervalTypeChanged swaps it to
        /// the multiple-counter or event-description variant for calendar-with-multiple-counters
        /// jobs.
        /// </summary>
        private string _calendarSharedScopeSizeName = Constant.CalendarSharedScopeName;

        public string CalendarSharedScopeSizeName
        {
            get { return _calendarSharedScopeSizeName; }
            set { Set(() => CalendarSharedScopeSizeName, ref _calendarSharedScopeSizeName, value); }
        }

        /// <summary>
        /// Starts at the calendar-and-multiple-counter scope name and switches to the
        /// event-description variant when an events counter value is present.
        /// </summary>
        private string _calendarAndMultipleCounterSharedScopeSizeName =
            Constant.CalendarAndMultipleCounterSharedScopeName;
        public string CalendarAndMultipleCounterSharedScopeSizeName
        {
            get { return _calendarAndMultipleCounterSharedScopeSizeName; }
            set
            {
                Set(() => CalendarAndMultipleCounterSharedScopeSizeName, ref _calendarAndMultipleCounterSharedScopeSizeName, value);
            }
        }

        #region AttachmentAndLinksCollection

        /// <summary>
        ///     Property Name: AttachmentAndLinksCollection
        /// </summary>
        private DocumentDetailCollectionViewModel _attachmentAndLinksCollection;

        /// <summary>
        /// Created once in GetData against the job's id and refreshed on every load; Cleanup calls
        /// its Cleanup before dropping it.
        /// </summary>
        public DocumentDetailCollectionViewModel AttachmentAndLinksCollection
        {
            get { return _attachmentAndLinksCollection; }
            set { Set(() => AttachmentAndLinksCollection, ref _attachmentAndLinksCollection, value); }
        }

        #endregion

        #region AttributesToPush

        /// <summary>
        ///     Property Name: AttributesToPush
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _attributesToPush;

        /// <summary>
        /// Checklist built by SetAttributeList; each item's Identifier is the exact name of a
        /// boolean property on the push request, which GoNext relies on to write the ticks back.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> AttributesToPush
        {
            get { return _attributesToPush; }
            set { Set(() => AttributesToPush, ref _attributesToPush, value); }
        }

        #endregion

        #endregion

        #region Commands

        #region ToggleOfficeJobDescriptionCommand

        private RelayCommand _toggleOfficeJobDescriptionCommand;

        /// <summary>
        ///     Gets the ToggleOfficeJobDescriptionCommand
        /// </summary>
        public RelayCommand ToggleOfficeJobDescriptionCommand
        {
            // Created lazily on first access and cached; Cleanup nulls the field, so a later
            // access would build a new command.
            get { return _toggleOfficeJobDescriptionCommand ?? (_toggleOfficeJobDescriptionCommand = new RelayCommand(ToggleOfficeJobDescription)); }
        }

        #endregion

        #region ToggleGuidanceAttachmentsCommand

        private RelayCommand _toggleGuidanceAttachmentsCommand;

        /// <summary>
        ///     Gets the ToggleGuidanceAttachmentsCommand
        /// </summary>
        public RelayCommand ToggleGuidanceAttachmentsCommand
        {
            get
            {
                // Same lazy creation and caching as the other toggle commands.
                return _toggleGuidanceAttachmentsCommand ??
                       (_toggleGuidanceAttachmentsCommand = new RelayCommand(ToggleGuidanceAttachments));
            }
        }

        #endregion

        #region ToggleJobDetailsCommand

        private RelayCommand _toggleJobDetailsCommand;

        /// <summary>
        ///     Gets the ToggleJobDetailsCommand
        /// </summary>
        public RelayCommand ToggleJobDetailsCommand
        {
            // Lazily created; runs ToggleJobDetails, which brings the details panel back and hides
            // the other two.
            get { return _toggleJobDetailsCommand ?? (_toggleJobDetailsCommand = new RelayCommand(ToggleJobDetails)); }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Runtime constructor; passes the step title and the shared data to the base step and
        /// keeps the interval-value callback for OnAttributeSelectionChanged.
        /// </summary>
        public PushJobUpdatesDetailWizardStepViewModel(INavigationContext navigationContext, Action commandChangesAction,
            PushJobUpdatesSharedDataViewModel sharedObject, Action<bool> onUpdateIntervalValueSelectionChange)
            : base(navigationContext, "Job Details", commandChangesAction, sharedObject, 1)
        {
            _onUpdateIntervalValueSelectionChange = onUpdateIntervalValueSelectionChange;
        }

        /// <summary>
        /// Design-time constructor: uses the design navigation context and passes null for the
        /// change action and the shared data, so only IsInDesignMode rendering is expected to use
        /// it.
        /// </summary>
        public PushJobUpdatesDetailWizardStepViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "JOB DETAILS", null, null, 1)
        {
            if (IsInDesignMode)
            {
                /*
                 * Used to populate design data 
                 * */
            }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Starts loading only when shared data exists and no job has been loaded into it yet, so
        /// returning to this step keeps the loaded job and the user's earlier state.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null && SharedData.GenericJobDetail == null)
            {
                // The load is started without being awaited, so base.OnSelected runs at once and
                // the properties fill in as each await in GetData completes.
                _ = GetData();
            }

            base.OnSelected();
        }

        /// <summary>
        /// Next is enabled only when the checklist exists and at least one attribute is ticked;
        /// OnAttributeSelectionChanged calls RaiseCommandChanges so this is rechecked on each tick.
        /// </summary>
        public override bool CanGoNext()
        {
            return AttributesToPush != null && AttributesToPush.Any(a => a.IsSelected);
        }

        /// <summary>
        /// Writes every checklist item, ticked or not, onto the request, so unticked attributes are
        /// set to false as well as ticked ones being set to true.
        /// </summary>
        public override void GoNext()
        {
            if (AttributesToPush != null && AttributesToPush.Any() && SharedData != null &&
                SharedData.PushJobUpdatesRequest != null)
            {
                foreach (var attribute in AttributesToPush)
                {
                    var pushJobUpdatesRequestType = SharedData.PushJobUpdatesRequest.GetType();
                    // Looks up the request property whose name equals the item's Identifier; for
                    // example, an item for IsUpdateJsaRequiredAttribute that is ticked sets
                    // request.IsUpdateJsaRequiredAttribute to true.
                    var propertyToBeSet = pushJobUpdatesRequestType.GetProperty(attribute.Identifier);
                    propertyToBeSet.SetValue(SharedData.PushJobUpdatesRequest, attribute.IsSelected, null);
                }
            }

            // The base step advances only after the request flags are written, so the next step
            // sees the final selection.
            base.GoNext();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs the load in a fixed order: lookup lists, then the job, then the values derived from
        /// both, then attachments.
        /// </summary>
        private async Task GetData()
        {
            // The lookup lists must exist first, because GetJobDetails matches the CBM task and
            // SetJobDetails matches the interval type and guideline template against them.
            await GetDropdownValues();
            await GetJobDetails();
            // Runs after GetJobDetails because it reads _isStandingJob, which only GetJobDetails
            // sets.
            SetAttributeList();
            SetStandardDescription();
            SetDropDownEnabilities();
            // SetJobDetails picks SelectedJobIntervalType, and OnSelectedJobIntervalTypeChanged
            // then uses that selection to read the interval values and set the layout flags, so
            // the two calls must stay in this order.
            if (SharedData != null && SharedData.GenericJobDetail != null)
            {
                SetJobDetails();
                OnSelectedJobIntervalTypeChanged();
            }

            if (AttachmentAndLinksCollection == null)
            {
                // Attachments are tied to the job id under the PMS job maintainer sub-module with
                // the attachments-and-links category; the collection is built only on the first
                // load.
                AttachmentAndLinksCollection = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = SharedData?.JobId,
                    DocumentSubModule = SubModule.PMSJobMaintainer,
                    HasDocumentManagerLinking = true,
                    Category = DocumentCategory.AttachmentsAndLink,
                    EtxId = "GLAS00000239",
                    IsAuditLog = true
                });
            }

            // Reloads the attachment list every time GetData runs, including when the collection
            // already existed.
            AttachmentAndLinksCollection.Refresh();

        }

        /// <summary>
        /// Builds a fresh checklist from the public properties of PmsLibraryPushJobUpdatesRequest,
        /// giving each recognised flag a display label; properties not named in the chain are
        /// skipped.
        /// </summary>
        private void SetAttributeList()
        {
            AttributesToPush = new SpecialisedObservableCollection<LookupViewModel>();

            // The checklist order follows the order GetProperties returns the properties in, not
            // the order of the if chain below.
            var jobDetailsType = typeof(PmsLibraryPushJobUpdatesRequest);
            PropertyInfo[] jobDetailsProperties = jobDetailsType.GetProperties();
            foreach (var propertyInfo in jobDetailsProperties)
            {
                // Each branch also checks that no item with the same identifier exists yet, so a
                // property name can add at most one item per pass.
                if (propertyInfo.Name == nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateNameAttribute) &&
                    AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Name" }, NavigationContext,
                        OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name == nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateCriticalityAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Criticality" }, NavigationContext,
                        OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name ==
                         nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateHseAssessmentRequiredAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "HSE Assessment Required" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name == nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateJsaRequiredAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "JSA Required" }, NavigationContext,
                        OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name ==
                         nameof(PmsLibraryPushJobUpdatesRequest.IsUpdatePermitRequiredAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Permit Required" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name ==
                         nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateEFormRequiredAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Eform Required" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
                else if (!_isStandingJob && propertyInfo.Name == nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateIntervalValueAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    // This item is only offered when the job is not a standing job; for standing
                    // jobs the request's interval-value flag is therefore never written by GoNext.
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Interval Value" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name ==
                         nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateJobDescriptionAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Job Description" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
                else if (propertyInfo.Name ==
                         nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateGuidanceDocumentsAttribute) &&
                         AttributesToPush.All(a => a.Identifier != propertyInfo.Name))
                {
                    AttributesToPush.Add(new LookupViewModel(
                        new Lookup { Identifier = propertyInfo.Name, Description = "Guidance  Documents" },
                        NavigationContext, OnAttributeSelectionChanged));
                }
            }
        }

        /// <summary>
        /// Handler given to every checklist item; only the Interval Value item is forwarded to the
        /// owner's callback, while every item change re-evaluates the wizard commands.
        /// </summary>
        private void OnAttributeSelectionChanged(LookupViewModel model)
        {
            if (model != null && model.Identifier == nameof(PmsLibraryPushJobUpdatesRequest.IsUpdateIntervalValueAttribute) &&
                _onUpdateIntervalValueSelectionChange != null)
            {
                // Passes the new ticked state straight through, for example true when the user
                // ticks Interval Value.
                _onUpdateIntervalValueSelectionChange(model.IsSelected);
            }

            // Makes the wizard re-query CanGoNext, so Next turns on or off as the last ticked item
            // changes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the job for SharedData.JobId and stores it on the shared data, always leaving a
        /// non-null GenericJobDetail when shared data exists.
        /// </summary>
        private async Task GetJobDetails()
        {
            GenericJobDetail jobDetails = null;
            // Busy is added here and removed in the finally block, so a cancelled or failed fetch
            // still clears the busy state.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // A new token is taken after the current one is released; cancellation is caught below
            // and leaves jobDetails null.
            var token = this.GetCurrentCancellationToken();
            try
            {
                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.JobId))
                {
                    jobDetails = await VMService.DataService.PMSLibraryService.GetGenericJobDetailsForPushingUpdatesToVessel(SharedData.JobId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //Catch exception if task is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result, from a blank JobId, a cancellation or an empty reply, falls through
            // to an empty detail model so the later steps of GetData can run against a non-null
            // object.
            if (jobDetails != null && SharedData != null)
            {
                SharedData.GenericJobDetail = new GenericJobDetailViewModel(jobDetails, NavigationContext, false);
                if (_cbmTaskTypeList != null && CbmTaskTypeList.Any())
                {
                    // Selects the CBM task whose CbtId matches the job's; it stays null when the
                    // job's task was among those removed from the list.
                    _selectedCbmTest = _cbmTaskTypeList.FirstOrDefault(cbmType =>
                        cbmType.CbtId == SharedData.GenericJobDetail.CbtId);
                    RaisePropertyChanged(() => SelectedCbmTest);
                }
                // A job is standing when its indication type id equals the Standing key; with no
                // loaded job this stays false.
                _isStandingJob = SharedData.GenericJobDetail != null && SharedData.GenericJobDetail.IndicationtypeId == EnumsHelper.GetKeyValue(WorkOrderIndicationType.Standing);
            }
            else if (SharedData != null)
            {
                // Empty detail model with no PjbId, so SetStandardDescription skips it and
                // SetDropDownEnabilities gives it the CompletionDate schedule basis.
                SharedData.GenericJobDetail = new GenericJobDetailViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Runs the job-type fetch and the attribute-based fetch in parallel under one shared token
        /// and waits for both.
        /// </summary>
        private async Task GetDropdownValues()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            await Task.WhenAll(GetJobTypes(token), GetJobDropDownsBasedOnAttributes(token));

            // Busy is removed only after both fetches have finished.
            RemoveIsBusy();
        }
        
        /// <summary>
        /// Replaces JobTypeList only with a non-empty result; on cancellation or an empty reply the
        /// previous list is kept.
        /// </summary>
        private async Task GetJobTypes(CancellationToken token)
        {
            var jobTypeList = new List<Lookup>();
            try
            {
                jobTypeList = await VMService.DataService.VesselServiceCoreAPI.GetJobType(null, token);
            }
            catch (OperationCanceledException)
            {
                //Catch exception if task is cancelled
            }

            if (jobTypeList != null && jobTypeList.Any())
            {
                JobTypeList = new SpecialisedObservableCollection<Lookup>(jobTypeList);
            }
        }

        /// <summary>
        /// Fetches the counter and calendar interval types, the schedule attributes, the guideline
        /// templates and the CBM tasks one after another, then publishes each list that came back
        /// non-empty.
        /// </summary>
        private async Task GetJobDropDownsBasedOnAttributes(CancellationToken token)
        {
            var jobAttributeList = new List<MaintenanceAttributeLookup>();
            var counterBasedList = new List<Lookup>();
            var calenderBasedList = new List<Lookup>();
            List<Lookup> guidelineList = null;
            List<CBMTask> cbmTypeList = null;
            var lookupCodes = new List<JobAttributeEnum>
            {
                JobAttributeEnum.ScheduleInterval,
                JobAttributeEnum.ScheduleJobInterval
            };
            // The calls run in sequence, so a cancellation stops the remaining ones and their
            // locals keep their starting values, which the checks below then skip.
            try
            {
                counterBasedList =
                    await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(false, token);
                calenderBasedList =
                    await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
                jobAttributeList =
                    await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
                guidelineList =
                    await VMService.DataService.VesselServiceCoreAPI.GetJobDescriptionGuideline(token);
                cbmTypeList =
                    await VMService.DataService.VesselServiceCoreAPI.GetCBMTasks(token);
            }
            catch (OperationCanceledException)
            {
                //Catch exception if task is cancelled
            }

            if (cbmTypeList != null)
            {
                // Removes the temperature, pressure, vibration, oil-analysis and general CBM
                // parameter types before the list is shown; CbmTaskTypeList is set even when
                // nothing is left.
                cbmTypeList.RemoveAll(x => x.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Temperature)
                                           || x.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Pressure)
                                           || x.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration)
                                           || x.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.OilAnalysis)
                                           || x.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.CBM)
                                           );
                CbmTaskTypeList = new SpecialisedObservableCollection<CBMTask>(cbmTypeList);
            }

            // Calendar and counter lists are copied into new List instances and only replace the
            // properties when they hold at least one entry.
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
                // Splits the one attribute fetch by LookupCode: schedule-interval entries feed
                // ScheduleList and schedule-job-interval entries feed JobIntervalTypeList, each
                // sorted by SortOrder.
                ScheduleList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext,
                    jobAttributeList.Where(x => x.LookupCode.Equals(EnumsHelper.GetKeyValue
                        (JobAttributeEnum.ScheduleInterval))).OrderBy(x => x.SortOrder).ToList());
                JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext,
                    jobAttributeList.Where(x => x.LookupCode.Equals(EnumsHelper.GetKeyValue
                        (JobAttributeEnum.ScheduleJobInterval))).OrderBy(x => x.SortOrder).ToList());
            }

            if (guidelineList != null && guidelineList.Any())
            {
                GuidelineTemplateList = new SpecialisedObservableCollection<Lookup>(guidelineList);
            }
        }

        /// <summary>
        /// Decides the schedule basis shown for the loaded job; nothing is done when no detail
        /// model exists.
        /// </summary>
        private void SetDropDownEnabilities()
        {
            if (SharedData != null && SharedData.GenericJobDetail != null)
            {
                // For a job with a PjbId, a blank ScheduleBasedOnId leaves the previous identifier
                // untouched instead of clearing it.
                if (!string.IsNullOrWhiteSpace(SharedData.GenericJobDetail.PjbId))
                {
                    if (!string.IsNullOrWhiteSpace(SharedData.GenericJobDetail.ScheduleBasedOnId))
                    {
                        _scheduleBasedOnIdentifier = SharedData.GenericJobDetail.ScheduleBasedOnId;
                    }
                }
                else
                {
                    // A job without a PjbId, such as the empty model made when loading fails,
                    // defaults to the CompletionDate basis.
                    _scheduleBasedOnIdentifier = EnumsHelper.GetKeyValue(ScheduleBasedOnType.CompletionDate);
                }

                // The backing field was written directly, so the change is raised here once for
                // whichever branch ran.
                RaisePropertyChanged(() => ScheduleBasedOnIdentifier);
            }
        }

        /// <summary>
        /// Converts the job description into the markup form used for display, only for jobs with a
        /// PjbId and a description object.
        /// </summary>
        private void SetStandardDescription()
        {
            if (SharedData != null && SharedData.GenericJobDetail != null &&
                !string.IsNullOrWhiteSpace(SharedData.GenericJobDetail.PjbId) &&
                SharedData.GenericJobDetail.JobDescription != null)
            {
                _standardDescription = SharedData.GenericJobDetail.JobDescription.Description;
                // Newlines are replaced before carriage returns, so "a\r\nb" becomes "a\r<br/>b"
                // and then "a&nbsp;<br/>b".
                _standardDescription = _standardDescription.Replace("\n", "<br/>");
                _standardDescription = _standardDescription.Replace("\r", "&nbsp;");
                RaisePropertyChanged(() => StandardDescription);
            }
        }

        /// <summary>
        /// Selects the job's interval type and guideline template from the loaded lists and updates
        /// the guideline text to match.
        /// </summary>
        private void SetJobDetails()
        {
            if (SharedData != null && SharedData.GenericJobDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(SharedData.GenericJobDetail.JobIntervalTypeId))
                {
                    if (JobIntervalTypeList != null && JobIntervalTypeList.Any())
                    {
                        // Stays null when no entry has the job's JobIntervalTypeId, and
                        // OnSelectedJobIntervalTypeChanged then does nothing except hide the event
                        // description.
                        _selectedJobIntervalType = JobIntervalTypeList
                            .Where(x => x.AttributeId == SharedData.GenericJobDetail.JobIntervalTypeId)
                            .FirstOrDefault();
                        RaisePropertyChanged(() => SelectedJobIntervalType);
                    }
                }

                // Only a null PjbId skips this; the template is matched on the description's PgtId
                // and is null when GuidelineTemplateList is null or has no match.
                if (SharedData.GenericJobDetail.PjbId != null && SharedData.GenericJobDetail.JobDescription != null)
                {
                    _selectedGuidelineTemplate = GuidelineTemplateList?
                        .Where(x => x.Identifier == SharedData.GenericJobDetail.JobDescription.PgtId)
                        .FirstOrDefault();
                    RaisePropertyChanged(() => SelectedGuidelineTemplate);
                    GetSelectedGuidelineDescription();
                }
            }
        }

        /// <summary>
        /// Called after the template changes so GuidelineDescription follows it, falling back to
        /// empty text when nothing is selected.
        /// </summary>
        private void GetSelectedGuidelineDescription()
        {
            GuidelineDescription = SelectedGuidelineTemplate != null ? SelectedGuidelineTemplate.LongDescription : string.Empty;
        }

        /// <summary>
        /// Reads the job's interval entries for the selected interval type into the value
        /// properties and sets the layout flags; where no entries exist it adds blank entries of
        /// the shape that type needs.
        /// </summary>
        private void OnSelectedJobIntervalTypeChanged()
        {
            // Cleared first so only a multiple-counter branch that finds an events value can make
            // the event description visible again.
            IsDecriptionOfEventVisible = false;
            if (SelectedJobIntervalType != null)
            {
                // Guarantees an interval list exists before any branch reads or adds entries.
                if (SharedData.GenericJobDetail != null && SharedData.GenericJobDetail.Entity != null
                    && SharedData.GenericJobDetail.Entity.JobIntervalValue == null)
                {
                    SharedData.GenericJobDetail.Entity.JobIntervalValue = new List<GenericJobIntervalValue>();
                }
                // Each branch compares the selected AttributeId with one interval-type key; the
                // first match wins.
                if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CounterBased))
                {
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        // Reads the first non-deleted counter entry; for example entries {calendar
                        // 30, counter 500} give Counter = 500 and the matching SelectedCounter.
                        _counter = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Counter);
                        var selectedCounterTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.PjiId).FirstOrDefault();
                        if (CounterBasedList != null && CounterBasedList.Any())
                        {
                            _selectedCounter = CounterBasedList.Where(x => x.Identifier == selectedCounterTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCounter);
                        }
                    }
                    else
                    {
                        // With no entries at all, a single blank counter entry is added for the
                        // user to fill in.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false });
                    }
                    // Counter layout only: this is the one flag turned on in this branch.
                    IsCounterBased = true;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarBased))
                {
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        _calendar = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        var selectedCalendarTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                    }
                    else
                    {
                        // With no entries, one blank calendar entry is added.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                    }
                    IsCounterBased = false;
                    IsCalendarBased = true;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                    // Resets the calendar scope name, which a calendar-with-multiple-counters job
                    // may have changed earlier.
                    CalendarSharedScopeSizeName = Constant.CalendarSharedScopeName;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.CalendarOrSingleCounter))
                {
                    // Calendar-or-single-counter jobs read both the first counter entry and the
                    // first calendar entry, each with its own type lookup.
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        _counter = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Counter);
                        var selectedCounterTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.PjiId).FirstOrDefault();
                        if (CounterBasedList != null && CounterBasedList.Any())
                        {
                            _selectedCounter = CounterBasedList.Where(x => x.Identifier == selectedCounterTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCounter);
                        }
                        _calendar = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        var selectedCalendarTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                    }
                    else
                    {
                        // With no entries, one blank calendar entry and one blank counter entry
                        // are added so both inputs have a record behind them.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false });
                    }
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = true;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.RunningHoursRange))
                {
                    // From and to running hours both come from the first non-deleted counter
                    // entry, as IntervalValue and ToIntervalValue.
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        _runningHoursFromValue = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => RunningHoursFromValue);
                        _runningHoursToValue = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == false).Select(y => y.ToIntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => RunningHoursToValue);
                    }
                    else
                    {
                        // A new running-hours range entry is created against the Counter1 type.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = false, IsDeleted = false, PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter1)});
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
                    // Reads the calendar entry, then one entry for each of Counter1, Counter2 and
                    // Counter3 looked up by PjiId.
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        _calendar = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => Calendar);
                        var selectedCalendarTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                        var runningHoursValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter1)).Select(y => y.IntervalValue).FirstOrDefault();
                        // A null or zero value counts as absent and adds a blank entry for that
                        // counter; for example Counter1 = 500 sets RunningHoursValue to 500, while
                        // a missing Counter2 appends a Counter2 entry.
                        if (runningHoursValue != null && runningHoursValue > 0)
                        {
                            _runningHoursValue = runningHoursValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter1), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RunningHoursValue);
                        var revolutionValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter2)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (revolutionValue != null && revolutionValue > 0)
                        {
                            _revolutionValue = revolutionValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter2), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RevolutionValue);
                        var eventValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (eventValue != null && eventValue > 0)
                        {
                            _eventsValue = eventValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3), IsCalendarBased = false, IsDeleted = false });
                        }
                        // The event description is shown only when the events value is above zero,
                        // and its text comes from the same Counter3 entry.
                        if (_eventsValue.HasValue && _eventsValue.Value > 0)
                        {
                            IsDecriptionOfEventVisible = true;
                            _descriptionOfEvent = SharedData.GenericJobDetail.Entity.JobIntervalValue
                                .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3)).Select(y => y.EventDescription).FirstOrDefault();
                            RaisePropertyChanged(() => DescriptionOfEvent);
                        }
                        RaisePropertyChanged(() => EventsValue);
                    }
                    else
                    {
                        // With no entries, one blank calendar entry is added, plus one blank
                        // counter entry for each value of CounterIntervalTypes.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                        foreach (var counterNameLookupValue in Enum.GetValues(typeof(CounterIntervalTypes)))
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue((CounterIntervalTypes)counterNameLookupValue), IsCalendarBased = false, IsDeleted = false });
                        }
                    }
                    // This mode turns on both IsCalendarBased and IsMultipleCounter, so both the
                    // calendar and the counter inputs are shown.
                    IsCounterBased = false;
                    IsCalendarBased = true;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = true;
                    IsCalendarRange = false;

                    // With an event description both scope names use the event-description
                    // variant; otherwise both use the calendar-and-multiple-counter name.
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
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.MultipleCounters))
                {
                    // Same per-counter reading as the calendar-with-multiple-counters branch, but
                    // with no calendar entry.
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        var runningHoursValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter1)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (runningHoursValue != null && runningHoursValue > 0)
                        {
                            _runningHoursValue = runningHoursValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter1), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RunningHoursValue);
                        var revolutionValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter2)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (revolutionValue != null && revolutionValue > 0)
                        {
                            _revolutionValue = revolutionValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter2), IsCalendarBased = false, IsDeleted = false });
                        }
                        RaisePropertyChanged(() => RevolutionValue);
                        var eventValue = SharedData.GenericJobDetail.Entity.JobIntervalValue
                            .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3)).Select(y => y.IntervalValue).FirstOrDefault();
                        if (eventValue != null && eventValue > 0)
                        {
                            _eventsValue = eventValue;
                        }
                        else
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3), IsCalendarBased = false, IsDeleted = false });
                        }
                        if (_eventsValue.HasValue && _eventsValue.Value > 0)
                        {
                            IsDecriptionOfEventVisible = true;
                            _descriptionOfEvent = SharedData.GenericJobDetail.Entity.JobIntervalValue
                                .Where(x => !x.IsDeleted && x.IsCalendarBased == false && x.PjiId == EnumsHelper.GetKeyValue(CounterIntervalTypes.Counter3)).Select(y => y.EventDescription).FirstOrDefault();
                            RaisePropertyChanged(() => DescriptionOfEvent);
                        }
                        RaisePropertyChanged(() => EventsValue);
                    }
                    else
                    {
                        // With no entries, one blank counter entry is added for each value of
                        // CounterIntervalTypes and no calendar entry.
                        foreach (var counterNameLookupValue in Enum.GetValues(typeof(CounterIntervalTypes)))
                        {
                            SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { PjiId = EnumsHelper.GetKeyValue((CounterIntervalTypes)counterNameLookupValue), IsCalendarBased = false, IsDeleted = false });
                        }
                    }
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = true;
                    IsCalendarRange = false;

                    // Only the calendar-and-multiple-counter scope name is switched here;
                    // CalendarSharedScopeSizeName keeps its current value.
                    if (IsDecriptionOfEventVisible)
                    {
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarWithEventDescriptionSharedScopeName;
                    }
                    else
                    {
                        CalendarAndMultipleCounterSharedScopeSizeName = Constant.CalendarAndMultipleCounterSharedScopeName;
                    }
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(VesselScheduleJobIntervalType.CalendarRange))
                {
                    // The calendar-range key comes from the shared vessel enumeration, and from/to
                    // are read from the first non-deleted calendar entry.
                    if (SharedData.GenericJobDetail.Entity.JobIntervalValue != null && SharedData.GenericJobDetail.Entity.JobIntervalValue.Any())
                    {
                        _calendarFromValue = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.IntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => CalendarFromValue);
                        _calendarToValue = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.ToIntervalValue).FirstOrDefault();
                        RaisePropertyChanged(() => CalendarToValue);
                        var selectedCalendarTypeId = SharedData.GenericJobDetail.Entity.JobIntervalValue.Where(x => !x.IsDeleted && x.IsCalendarBased == true).Select(y => y.PjiId).FirstOrDefault();
                        if (CalendarBasedList != null && CalendarBasedList.Any())
                        {
                            _selectedCalendar = CalendarBasedList.Where(x => x.Identifier == selectedCalendarTypeId).FirstOrDefault();
                            RaisePropertyChanged(() => SelectedCalendar);
                        }
                    }
                    else
                    {
                        // With no entries, one blank calendar entry is added to hold the range.
                        SharedData.GenericJobDetail.Entity.JobIntervalValue.Add(new GenericJobIntervalValue() { IsCalendarBased = true, IsDeleted = false });
                    }
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = true;
                }
                else if (SelectedJobIntervalType.AttributeId == EnumsHelper.GetKeyValue(ScheduleJobIntervalType.ContinuousMonitoring))
                {
                    // Continuous monitoring has no interval values to read, so every layout flag
                    // is turned off and the interval list is left as it is.
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
                else
                {
                    // Any other interval type also turns every layout flag off.
                    IsCounterBased = false;
                    IsCalendarBased = false;
                    IsCalendarVsSingleCounter = false;
                    IsRunningHoursRange = false;
                    IsMultipleCounter = false;
                    IsCalendarRange = false;
                }
            }
        }
        #endregion

        #region Command methods

        /// <summary>
        /// Shows the details panel and hides the other two; the fields are set and each change
        /// raised separately so all three bindings update.
        /// </summary>
        private void ToggleJobDetails()
        {
            _showOfficeJobDescription = false;
            RaisePropertyChanged(() => ShowOfficeJobDescription);
            _showGuidanceAttachments = false;
            RaisePropertyChanged(() => ShowGuidanceAttachments);
            _showJobDetails = true;
            RaisePropertyChanged(() => ShowJobDetails);
        }

        /// <summary>
        /// Shows the guidance attachments panel and hides the job details and office description
        /// panels.
        /// </summary>
        private void ToggleGuidanceAttachments()
        {
            _showOfficeJobDescription = false;
            RaisePropertyChanged(() => ShowOfficeJobDescription);
            _showGuidanceAttachments = true;
            RaisePropertyChanged(() => ShowGuidanceAttachments);
            _showJobDetails = false;
            RaisePropertyChanged(() => ShowJobDetails);
        }

        /// <summary>
        /// Shows the office job description panel and hides the other two.
        /// </summary>
        private void ToggleOfficeJobDescription()
        {
            _showOfficeJobDescription = true;
            RaisePropertyChanged(() => ShowOfficeJobDescription);
            _showGuidanceAttachments = false;
            RaisePropertyChanged(() => ShowGuidanceAttachments);
            _showJobDetails = false;
            RaisePropertyChanged(() => ShowJobDetails);
        }
        #endregion

        /// <summary>
        /// Releases every list through its own Cleanup or Clear before nulling it and drops the
        /// selections, so nothing here keeps the loaded data alive.
        /// </summary>
        public override void Cleanup()
        {
            if (_cbmTaskTypeList != null)
            {
                _cbmTaskTypeList.Cleanup();
                _cbmTaskTypeList = null;
            }
            if (_calendarBasedList != null)
            {
                _calendarBasedList.Clear();
                _calendarBasedList = null;
            }
            if (_selectedCalendar != null)
            {
                _selectedCalendar = null;
            }
            if (_counterBasedList != null)
            {
                _counterBasedList.Clear();
                _counterBasedList = null;
            }
            if (_selectedCounter != null)
            {
                _selectedCounter = null;
            }
            if (_scheduleList != null)
            {
                _scheduleList.Cleanup();
                _scheduleList = null;
            }
            if (_jobTypeList != null)
            {
                _jobTypeList.Cleanup();
                _jobTypeList = null;
            }
            if (_selectedJobType != null)
            {
                _selectedJobType = null;
            }
            if (_jobIntervalTypeList != null)
            {
                _jobIntervalTypeList.Cleanup();
                _jobIntervalTypeList = null;
            }
            if (_selectedJobIntervalType != null)
            {
                _selectedJobIntervalType = null;
            }
            if (_guidelineTemplateList != null)
            {
                _guidelineTemplateList.Cleanup();
                _guidelineTemplateList = null;
            }
            if (_selectedGuidelineTemplate != null)
            {
                _selectedGuidelineTemplate = null;
            }
            if (_selectedCbmTest != null)
            {
                _selectedCbmTest = null;
            }
            if (_attachmentAndLinksCollection != null)
            {
                _attachmentAndLinksCollection.Cleanup();
                _attachmentAndLinksCollection = null;
            }
            if (_attributesToPush != null)
            {
                _attributesToPush.Cleanup();
                _attributesToPush = null;
            }
            // Nulling the cached commands means later access would create new ones; the owner
            // callback is dropped so the owner is no longer held.
            _toggleGuidanceAttachmentsCommand = null;
            _toggleJobDetailsCommand = null;
            _toggleOfficeJobDescriptionCommand = null;
            _onUpdateIntervalValueSelectionChange = null;
            // Base cleanup runs last, after this step's own state has been released.
            base.Cleanup();
        }
    }
}
