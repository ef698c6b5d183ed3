/*
 * Backs the on-shore summary tab for one crew member, taken from the CrewWorkingList passed in. It
 * builds child view-models for next vessel, experience, task mobilisation, timeline, documents,
 * contacts, notifications, dispensations, training needs, training bookings and CMS, and loads
 * their data asynchronously. Task searches are driven by SearchTaskRequest, which the constructor
 * fills and which the status, next-assignment and vessel-plan callbacks change before each
 * re-query. Messenger registrations made in the constructor refresh tasks, the next vessel and
 * dispensations for this navigation context or crew. Cleanup undoes those registrations and cleans
 * up the child view-models, so it must run when the tab is discarded.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    /// <summary>
    /// Summary tab view-model. It owns most of its child view-models and releases them in Cleanup;
    /// ContactsTab is only borrowed.
    /// </summary>
    public class SummaryOnShoreViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>, ISummaryTab
    {
        /// <summary>
        /// Crew identifier set in the constructor before anything else runs; every fetch below
        /// checks it is not blank before calling a service.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Crew record kept for the CMS lookup by personal company number and for building the
        /// scroll item handed to ContactsTab.
        /// </summary>
        private CrewWorkingList _crewDetails;
        private NextVesselViewModel _nextVessel;
        private ExperienceMonthsViewModel _experienceMonths;
        private TaskMobilizationViewModel _taskMobilization;
        private TimeLineViewModel _timeLine;
        private CrewSummaryDocCollectionViewModel _activeDocumentList;
        private ContactAndUpdatesViewModel _contactandUpdates;
        private List<UserTaskDetailsViewModel> _userExistingTaskDetails;
        private TaskSearchRequest _searchTaskRequest;
        /// <summary>
        /// True when the user asks for tasks across all assignments instead of tasks for the
        /// selected crew plan's service.
        /// </summary>
        private bool _isNextAssignmentSelected;
        private SpecialisedObservableCollection<CrewDispensationDetailViewModel> _dispensations;
        private TrainingNeedsCollectionViewModel _trainingNeeds;
        private SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> _cmsDetails;
        private DateTime? _cmsLastUpdatedOn;
        private BaseViewModel _contactContent;
        private bool _isContactSelected;
        private bool _isScheduleContactSelected;
        private bool _isCrewNotificationSelected;
        private bool _showContactHistory;
        private bool _showNotification;
        private bool _isAddContactHistoryButtonVisible;
        private ScheduleContactWrapperViewModel _contactHistory;
        private bool _isCrewPErsonalNotesVisible;
        private bool _isTrainingVisible;
        private bool _isCMSVisible;
        private bool _isRankAtHODMessageVisible;
        private string _rankAtHODMessage;
        private SummaryCrewNotificationViewModel _crewNotificationDetails;
        private string _crewPersonalNotes;
        private SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> _trainingBooking;
        private RelayCommand _showTrainingBookingCommand;
        private RelayCommand _showTrainingNeedsCommand;
        private RelayCommand _showDispensationCommand;
        private RelayCommand _showCrewCMSCommand;
        private RelayCommand _cmsClickToViewCommand;
        /// <summary>
        /// Starts true, so the training booking panel is the visible one among the booking,
        /// training-needs and CMS flags until a Show command changes it.
        /// </summary>
        private bool _isTrainingBookingVisible = true;

        /// <summary>
        /// Numeric task statuses parsed from _selectedStatusEnum; this list is the first
        /// UserTaskStatusList of SearchTaskRequest.
        /// </summary>
        private List<int> _selectedStatus { get; set; }
        /// <summary>
        /// Key strings of the four default task statuses: Open, Unassigned, AwaitingRelease and
        /// AwaitingApproval.
        /// </summary>
        private List<string> _selectedStatusEnum { get; set; }

        /// <summary>
        /// Contacts tab owned by the caller; the navigation handlers fill it with this crew and
        /// select it. Cleanup only drops the reference.
        /// </summary>
        public ContactsTabViewModel ContactsTab { get; set; }

        public NextVesselViewModel NextVessel
        {
            get { return _nextVessel; }
            set { Set(() => NextVessel, ref _nextVessel, value); }
        }

        public ExperienceMonthsViewModel ExperienceMonths
        {
            get { return _experienceMonths; }
            set { Set(() => ExperienceMonths, ref _experienceMonths, value); }
        }

        public TaskMobilizationViewModel TaskMobilization
        {
            get { return _taskMobilization; }
            set { Set(() => TaskMobilization, ref _taskMobilization, value); }
        }

        public TimeLineViewModel TimeLine
        {
            get { return _timeLine; }
            set { Set(() => TimeLine, ref _timeLine, value); }
        }

        public CrewSummaryDocCollectionViewModel ActiveDocumentList
        {
            get { return _activeDocumentList; }
            set { Set(() => ActiveDocumentList, ref _activeDocumentList, value); }
        }

        public ContactAndUpdatesViewModel ContactAndUpdates
        {
            get { return _contactandUpdates; }
            set { Set(() => ContactAndUpdates, ref _contactandUpdates, value); }
        }

        /// <summary>
        /// Latest task search result, replaced as a whole list on each search and also handed to
        /// TaskMobilization.
        /// </summary>
        public List<UserTaskDetailsViewModel> UserExistingTaskDetails
        {
            get { return _userExistingTaskDetails; }
            set { Set(() => UserExistingTaskDetails, ref _userExistingTaskDetails, value); }
        }

        /// <summary>
        /// Shared request that GetUserExistingTaskCollectionAsync changes in place (SetId, flags)
        /// and the status callback edits, so its state carries over between searches.
        /// </summary>
        public TaskSearchRequest SearchTaskRequest {

            get { return _searchTaskRequest; }
            set { Set(() => SearchTaskRequest, ref _searchTaskRequest, value); }
        }

        public bool IsNextAssignmentSelected {
            get { return _isNextAssignmentSelected; }
            set { Set(() => IsNextAssignmentSelected, ref _isNextAssignmentSelected, value); }
        }

        public SpecialisedObservableCollection<CrewDispensationDetailViewModel> Dispensations {
            get { return _dispensations; }
            set { Set(() => Dispensations, ref _dispensations, value); }
        }

        public TrainingNeedsCollectionViewModel TrainingNeeds {
            get { return _trainingNeeds; }
            set { Set(() => TrainingNeeds, ref _trainingNeeds, value); }
        }

        public SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> CMSDetails {
            get { return _cmsDetails; }
            set { Set(() => CMSDetails, ref _cmsDetails, value); }
        }

        /// <summary>
        /// Most recent LastUpdatedOn among the loaded CMS rows, set in FetchCMSDetails.
        /// </summary>
        public DateTime? CMSLastUpdatedOn {
            get { return _cmsLastUpdatedOn; }
            set { Set(() => CMSLastUpdatedOn, ref _cmsLastUpdatedOn, value); }
        }
        
        /// <summary>
        /// Whichever of ContactAndUpdates, ContactHistory or CrewNotificationDetails
        /// SetContentViewModel last chose for the contact area.
        /// </summary>
        public BaseViewModel ContactContent
        {
            get { return _contactContent; }
            set { Set(() => ContactContent, ref _contactContent, value); }
        }

        /// <summary>
        /// Selecting contact history swaps the contact content. Without the contact-history
        /// permission the selection resets itself to false.
        /// </summary>
        public bool IsContactSelected
        {
            get { return _isContactSelected; }
            set
            {
                if (Set(() => IsContactSelected, ref _isContactSelected, value))
                {
                    // Runs only when Set reports a real change, so choosing the tab again while
                    // already selected does not reload content.
                    if (value && ShowContactHistory)
                    {
                       SetContentViewModel(CrewBioDataSummaryContactTab.ContactHistory);
                    }

                    // Calling the setter again with false changes the value, but both branches
                    // need value true, so this stops after one step; for example, true without
                    // permission leads to false and nothing more.
                    if (value && !ShowContactHistory)
                    {
                        IsContactSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as IsContactSelected, guarded by the same ShowContactHistory permission,
        /// but it shows scheduled contacts.
        /// </summary>
        public bool IsScheduleContactSelected
        {
            get { return _isScheduleContactSelected; }
            set
            {
                if (Set(() => IsScheduleContactSelected, ref _isScheduleContactSelected, value))
                {
                    if (value && ShowContactHistory)
                    {
                        SetContentViewModel(CrewBioDataSummaryContactTab.ScheduleContact);
                    }

                    if (value && !ShowContactHistory)
                    {
                        IsScheduleContactSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, guarded by ShowNotification, switching the contact area to crew
        /// notifications.
        /// </summary>
        public bool IsCrewNotificationSelected
        {
            get { return _isCrewNotificationSelected; }
            set
            {
                if (Set(() => IsCrewNotificationSelected, ref _isCrewNotificationSelected, value))
                {
                    if (value && ShowNotification)
                    {
                        SetContentViewModel(CrewBioDataSummaryContactTab.Notifications);
                    }

                    if (value && !ShowNotification)
                    {
                        IsCrewNotificationSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Permission flag read from the module security keys in Initialised; it gates both the
        /// contact-history and scheduled-contact selections.
        /// </summary>
        public bool ShowContactHistory {
            get { return _showContactHistory; }
            set { Set(() => ShowContactHistory, ref _showContactHistory, value); }
        }

        /// <summary>
        /// Permission flag read in Initialised; it gates the notification selection.
        /// </summary>
        public bool ShowNotification {
            get { return _showNotification; }
            set { Set(() => ShowNotification, ref _showNotification, value); }
        }

        public bool IsAddContactHistoryButtonVisible {
            get { return _isAddContactHistoryButtonVisible; }
            set { Set(() => IsAddContactHistoryButtonVisible, ref _isAddContactHistoryButtonVisible, value); }
        }

        public ScheduleContactWrapperViewModel ContactHistory {
            get { return _contactHistory; }
            set { Set(() => ContactHistory, ref _contactHistory, value); }
        }

        public bool IsCrewPersonalNotesVisible {
            get { return _isCrewPErsonalNotesVisible; }
            set { Set(() => IsCrewPersonalNotesVisible, ref _isCrewPErsonalNotesVisible, value); }
        }

        public bool IsTrainingVisible {
            get { return _isTrainingVisible; }
            set { Set(() => IsTrainingVisible, ref _isTrainingVisible, value); }
        }

        public bool IsCMSVisible
        {
            get { return _isCMSVisible; }
            set { Set(() => IsCMSVisible, ref _isCMSVisible, value); }
        }

        public bool IsRankAtHODMessageVisible
        {
            get { return _isRankAtHODMessageVisible; }
            set { Set(() => IsRankAtHODMessageVisible, ref _isRankAtHODMessageVisible, value); }
        }

        public bool IsTrainingBookingVisible {
            get { return _isTrainingBookingVisible; }
            set { Set(() => IsTrainingBookingVisible, ref _isTrainingBookingVisible, value); }
        }

        public string RankAtHODMessage {
            get { return _rankAtHODMessage; }
            set { Set(() => RankAtHODMessage, ref _rankAtHODMessage, value); }
        }

        public SummaryCrewNotificationViewModel CrewNotificationDetails {
            get { return _crewNotificationDetails; }
            set { Set(() => CrewNotificationDetails, ref _crewNotificationDetails, value); }
        }

        public string CrewPersonalNotes {
            get { return _crewPersonalNotes; }
            set { Set(() => CrewPersonalNotes, ref _crewPersonalNotes, value); }
        }

        public SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> TrainingBooking
        {
            get { return _trainingBooking; }
            set { Set(() => TrainingBooking, ref _trainingBooking, value); }
        }

        /// <summary>
        /// Each command is created lazily on first access and kept in its field; Cleanup clears the
        /// fields.
        /// </summary>
        public RelayCommand ShowTrainingBookingCommand {
            get { return _showTrainingBookingCommand ?? (_showTrainingBookingCommand = new RelayCommand(ShowTrainingBooking)); }
        }

        public RelayCommand ShowTrainingNeedsCommand
        {
            get { return _showTrainingNeedsCommand ?? (_showTrainingNeedsCommand = new RelayCommand(ShowTrainingNeeds)); }
        }

        public RelayCommand ShowDispensationCommand
        {
            get { return _showDispensationCommand ?? (_showDispensationCommand = new RelayCommand(ShowDispensation)); }
        }

        public RelayCommand ShowCrewCMSCommand
        {
            get { return _showCrewCMSCommand ?? (_showCrewCMSCommand = new RelayCommand(ShowCMS)); }
        }

        public RelayCommand CMSClickToViewCommand {
            get { return _cmsClickToViewCommand ?? (_cmsClickToViewCommand = new RelayCommand(RedirectToCMSLink)); }
        }        

        /// <summary>
        /// The crew record must not be null, since its CrewId is read first. Data loading starts
        /// here but is not awaited, so the constructor returns before the child view-models exist.
        /// </summary>
        public SummaryOnShoreViewModel(INavigationContext navigationContext, CrewWorkingList crewDetails, ContactsTabViewModel contactsTab)
            : base(navigationContext, "SUMMARY", false)
        {
            _crewId = crewDetails.CrewId;
            // Initialised runs synchronously until its first pending await. After that, the code
            // below sets SearchTaskRequest and ContactsTab while loading continues, and the rest
            // of Initialised resumes later.
            Task initTask = Initialised(crewDetails);
            _selectedStatus = new List<int>();
            // Default status filter for the task search, expressed as the enum key strings.
            _selectedStatusEnum = new List<string>
                                  {
                                      EnumsHelper.GetKeyValue<UserTaskStatus>(UserTaskStatus.Open),
                                      EnumsHelper.GetKeyValue<UserTaskStatus>(UserTaskStatus.Unassigned),
                                      EnumsHelper.GetKeyValue<UserTaskStatus>(UserTaskStatus.AwaitingRelease),
                                      EnumsHelper.GetKeyValue<UserTaskStatus>(UserTaskStatus.AwaitingApproval)
                                  };
            // Each key string must parse as an int, or int.Parse throws FormatException and
            // construction fails.
            _selectedStatus = _selectedStatusEnum.Select(int.Parse).ToList();
            SearchTaskRequest = new TaskSearchRequest
                                {
                                    CrewId = _crewId,
                                    UserTaskStatusList = _selectedStatus
                                };

            // Both handlers listen for the same task-detail message, so one update both recounts
            // the status selection and re-runs the task search.
            Messenger.Default.Register<EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain>>(this, EntityUpdated);
            // A mobilisation acceptance save in this context reloads the next vessel details.
            Messenger.Default.Register<EntityChangedMessage<SaveMobilisationAcceptanceRequest>>(this, CrewServiceDetailExtensionUpdate);
            // A broadcast dispensation view-model for this crew reloads the dispensation list.
            Messenger.Default.Register<CrewDispensationDetailViewModel>(this, RefreshDispensationDetails);
            // Assigned last; the navigation handlers check for null before using it.
            ContactsTab = contactsTab;
        }

        /// <summary>
        /// Constructor without parameters, used only for design-time support; at runtime it builds
        /// nothing, and every child view-model stays null.
        /// </summary>
        public SummaryOnShoreViewModel()
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Chooses which child view-model fills the contact area and sets the add-button and
        /// personal-notes visibility to match. If the target child is null, ContactContent keeps
        /// its previous value.
        /// </summary>
        private void SetContentViewModel(CrewBioDataSummaryContactTab selectedContent) {
            if (selectedContent == CrewBioDataSummaryContactTab.ContactHistory)
            {
                IsAddContactHistoryButtonVisible = true;

                IsAddContactHistoryButtonVisible = true;
                if (ContactAndUpdates != null) {
                    IsCrewPersonalNotesVisible = true;
                    ContactContent = ContactAndUpdates;
                }
            } else if (selectedContent == CrewBioDataSummaryContactTab.ScheduleContact) {
                IsAddContactHistoryButtonVisible = true;
                if (ContactHistory != null) {
                    IsCrewPersonalNotesVisible = false;
                    // The scheduled-contact reload is started without awaiting; the content
                    // switches at once and fills in when the fetch finishes.
                    Task taskContactHistory = ContactHistory.GetScheduledContactsAsync(_crewId);
                    ContactContent = ContactHistory;
                }
            } else if (selectedContent == CrewBioDataSummaryContactTab.Notifications)
            {
                // Notifications offer no add-contact action, so the button is hidden only in this
                // branch.
                IsAddContactHistoryButtonVisible = false;
                if (CrewNotificationDetails != null) {
                    IsCrewPersonalNotesVisible = false;
                    ContactContent = CrewNotificationDetails;
                }
            }
        }

        /// <summary>
        /// Acts only on Update messages whose ContextId matches this tab's navigation context.
        /// Other tabs' saves are ignored.
        /// </summary>
        private void CrewServiceDetailExtensionUpdate(EntityChangedMessage<SaveMobilisationAcceptanceRequest> message)
        {
            if ( NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Update && NavigationContext.ID.Equals(message.ContextId))
            {
                NextVessel.GetCrewNextVesselDetails(_crewId,false);
            }
        }

        /// <summary>
        /// Clears the current task lists, points SearchTaskRequest at either all assignments or the
        /// selected plan's service, searches, and publishes the result to this view-model and
        /// TaskMobilization.
        /// </summary>
        private async Task GetUserExistingTaskCollectionAsync()
        {
            List<UserTaskDetails> _listUserTaskDetails = null;
            // Reset before searching, so a skipped or cancelled search leaves empty lists rather
            // than stale ones.
            UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            if (TaskMobilization != null)
            {
                TaskMobilization.UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            }
            // Next-assignment mode drops the service filter (SetId null). Otherwise the filter is
            // the selected crew plan's ServiceId, or null when no plan is selected.
            if (IsNextAssignmentSelected)
            {
                SearchTaskRequest.FetchNotLinkToService = false;
                SearchTaskRequest.SetId = null;
            }
            else
            {
                SearchTaskRequest.SetId = NextVessel.SelectedCrewPlan == null ? null : NextVessel.SelectedCrewPlan.ServiceId;
                SearchTaskRequest.FetchNotLinkToService = false;
            }
            // Set on every search, whichever branch ran above.
            SearchTaskRequest.FetchAllTaskDue = true;
            {
                AddIsBusy();
                try
                {

                    // A blank crew id or an empty status list skips the call. For example,
                    // clearing every status in the dropdown leaves both task lists empty.
                    if (!string.IsNullOrWhiteSpace(_crewId) && SearchTaskRequest.UserTaskStatusList != null && SearchTaskRequest.UserTaskStatusList.Any())
                    {
                        // Outside next-assignment mode, a search needs a selected plan with a
                        // non-blank ServiceId; without one, the lists stay empty.
                        if ((NextVessel.SelectedCrewPlan != null && !string.IsNullOrWhiteSpace(NextVessel.SelectedCrewPlan.ServiceId)) || IsNextAssignmentSelected)
                        {
                            _listUserTaskDetails = await VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(
                            SearchTaskRequest, GetCurrentCancellationToken());
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }

            // Only a non-empty result replaces the fresh empty lists set at the start; a cancelled
            // call leaves _listUserTaskDetails null.
            if (_listUserTaskDetails != null && _listUserTaskDetails.Any())
            {
                UserExistingTaskDetails =
                    _listUserTaskDetails.Select(
                        x => new UserTaskDetailsViewModel(x, NavigationContext, false)).ToList();
            }

            if (_listUserTaskDetails != null && _listUserTaskDetails.Any() && TaskMobilization != null)
            {
                TaskMobilization.UserExistingTaskDetails = UserExistingTaskDetails;
            }
        }

        /// <summary>
        /// Parameterless void wrapper, so the search can be handed to NextVesselViewModel as its
        /// refresh callback; callers cannot await it.
        /// </summary>
        private async void GetUserExistingTaskCollection()
        {
            await GetUserExistingTaskCollectionAsync();
        }

        /// <summary>
        /// Builds every child view-model and starts their loads. The training bookings are awaited
        /// first, so the other children are created only after that fetch completes.
        /// </summary>
        private async Task Initialised(CrewWorkingList crewDetails)
        {
            _crewDetails = crewDetails;
            string crewId = crewDetails.CrewId;
            TrainingBooking = new SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel>();
            // Uses _crewId, which the constructor set before calling this method.
            await GetCrewTrainingBookingDetailsAsync(GetCurrentCancellationToken());
            ExperienceMonths = new ExperienceMonthsViewModel(crewId);
            // Passes the task search as a callback, so the next-vessel view-model can re-run it,
            // for example when the selected crew plan changes.
            NextVessel = new NextVesselViewModel(NavigationContext, crewId,GetUserExistingTaskCollection);
            // Created with UserExistingTaskDetails as it is at this point; later searches push new
            // lists through TaskMobilization.UserExistingTaskDetails.
            TaskMobilization = new TaskMobilizationViewModel(UserExistingTaskDetails, NavigationContext)
            {
                OnStatusChange = OnStatusChanged,
                OnNextAssignmentChange = OnAssignmentChanged,
                IsNotLinkedToTask = true
            };
            TimeLine = new TimeLineViewModel(NavigationContext, crewId);
            // Document list starts with expired and expiring documents selected and loads straight
            // away.
            ActiveDocumentList = new CrewSummaryDocCollectionViewModel(NavigationContext, crewDetails, null) {IsExpiredSelected = true, IsExpiringSelected = true};
            ActiveDocumentList.RefreshCollection();

            ContactAndUpdates = new ContactAndUpdatesViewModel(NavigationContext, crewId);
            // Each contact child raises a navigate event; the handlers open the contacts tab on
            // the matching sub-tab.
            ContactAndUpdates.NavigateToCrewContactHistoryTabEvent +=ExecuteNavigateCrewContactTabAction;

            // The scheduled-contact view starts on the due-in-30-days filter, converting that
            // enum's key string to an int.
            ContactHistory = new ScheduleContactWrapperViewModel(NavigationContext, crewId) {
                SelectedScheduledOverDueType = Convert.ToInt32(EnumsHelper.GetKeyValue(MobilisationScheduledContractOverDueStatus.DueIn30Days))

        };
            ContactHistory.NavigateToCrewContactHistoryTabEvent += ContactHistory_NavigateToCrewContactHistoryTabEvent;

            CrewNotificationDetails = new SummaryCrewNotificationViewModel(NavigationContext, crewId);
            CrewNotificationDetails.NavigateToCrewContactHistoryTabEvent += CrewNotificationDetails_NavigateToCrewContactHistoryTabEvent;

            InitialiseDispensations();
            InitialiseTrainingNeeds();
            RefreshTrainingNeeds();
            CMSDetails = new SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel>(NavigationContext);
            FetchCrewCMSDetails();
            FetchCrewPersonalNotes();
            // The permissions must be read before the selection below, because the selection
            // setters check them.
            ShowContactHistory = VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;
            ShowNotification = VMService.ModuleService.GetSecurityKey("Crew", "BF5BFA0C-96F7-4141-99C6-BC956ACE39C8").Permission;
            // Setting the selection runs the setter and switches ContactContent to
            // ContactAndUpdates, which already exists at this point; the extra notify refreshes
            // the binding anyway.
            if (ShowContactHistory)
            {
                IsContactSelected = true;
                RaisePropertyChanged(() => IsContactSelected);
            }

            // Notifications become the default view only when contact history is not permitted.
            if (!ShowContactHistory && ShowNotification) {
                IsCrewNotificationSelected = true;
                RaisePropertyChanged(() => IsCrewNotificationSelected);
            }
        }

        private void FetchCrewPersonalNotes()
        {
            Task taskNotes = FetchShowInSummaryNotes();
        }

        /// <summary>
        /// Loads the notes flagged for the summary and shows the first one. If none come back,
        /// CrewPersonalNotes keeps its previous value.
        /// </summary>
        private async Task FetchShowInSummaryNotes()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<Contracts.DtoClasses.CrewPersonalNoteMain> notes = null;
                AddIsBusy();
                try
                {
                    notes =
                        await
                        VMService.DataService.CrewingDataserviceAPI.GetPersonalNotesByCrewId(_crewId, true, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // FirstOrDefault is safe here because Any() was checked, so only the first note is
                // shown.
                if (notes != null && notes.Any())
                {
                    CrewPersonalNotes = notes.FirstOrDefault().Note;
                }
                // Visibility follows the note text, so a blank or missing note hides the notes
                // area.
                IsCrewPersonalNotesVisible = !string.IsNullOrWhiteSpace(CrewPersonalNotes);
            }
        }

        /// <summary>
        /// Opens the contacts tab for this crew on the Mobilisation tab, Contacts and Notifications
        /// sub-tab. It does nothing when ContactsTab or the crew record is missing.
        /// </summary>
        private void CrewNotificationDetails_NavigateToCrewContactHistoryTabEvent(object sender, string crewId) {
            if (ContactsTab != null && _crewDetails != null)
            {
                var crew = new BaseScrollItem<CrewWorkingListViewModel>(
                    new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crew != null && crew.Entity != null)
                {
                    crew.Entity.SubTabToBeSelected = CrewBioDataSubTab.ContactsNotifications;
                    crew.Entity.TabToBeSelected = CrewBioDataTab.Mobilisation;
                }
                // A new scroll item is built on each navigation, so the contacts tab always
                // receives this crew's details with the sub-tab to open.
                ContactsTab.SetProperties(crew);
                ContactsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Same navigation as the notification handler, but it opens the Contact History sub-tab;
        /// raised by the scheduled-contact view.
        /// </summary>
        private void ContactHistory_NavigateToCrewContactHistoryTabEvent(object sender, string crewId)
        {
            if (ContactsTab != null && _crewDetails != null)
            {
               var crew = new BaseScrollItem<CrewWorkingListViewModel>(
                    new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crew != null && crew.Entity != null) {
                    crew.Entity.SubTabToBeSelected = CrewBioDataSubTab.ContactHistory;
                    crew.Entity.TabToBeSelected = CrewBioDataTab.Mobilisation;
                }
                ContactsTab.SetProperties(crew);
                ContactsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Same navigation to the Contact History sub-tab, raised by ContactAndUpdates.
        /// </summary>
        private void ExecuteNavigateCrewContactTabAction(object sender, string crewId)
        {
            if (ContactsTab!=null && _crewDetails != null)
            {
                var crew = new BaseScrollItem<CrewWorkingListViewModel>(
                    new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crew != null && crew.Entity != null) {
                    crew.Entity.SubTabToBeSelected = CrewBioDataSubTab.ContactHistory;
                    crew.Entity.TabToBeSelected = CrewBioDataTab.Mobilisation;
                }
                ContactsTab.SetProperties(crew);
                ContactsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Status dropdown callback: stores the chosen status ids in the shared request, closes the
        /// dropdown and re-runs the search without awaiting it.
        /// </summary>
        private void OnStatusChanged(List<int> statusSelected)
        {
            SearchTaskRequest.UserTaskStatusList = statusSelected;
            if (TaskMobilization != null)
            {
                TaskMobilization.IsDropDownOpen = false;
            }
            // An empty selection still runs this method, but the search skips the service call and
            // leaves the task lists empty.
            Task taskDetails = GetUserExistingTaskCollectionAsync();

        }

        /// <summary>
        /// Next-assignment checkbox callback: the flag must be set before the search, because the
        /// search reads it to choose the service filter.
        /// </summary>
        private void OnAssignmentChanged(bool CrewTaskCheck)
        {
            IsNextAssignmentSelected = CrewTaskCheck;
            Task taskDetails = GetUserExistingTaskCollectionAsync();
        }

        /// <summary>
        /// Matching update in this context only refreshes the selected-status count in
        /// TaskMobilization.
        /// </summary>
        private void TaskDetailUpdated(EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain> message)
        {
            if (NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Update &&
                message.ContextId == NavigationContext.ID)
            {
                TaskMobilization.SetNumberOfStatusSelected();
            }
        }

        /// <summary>
        /// Same filter as TaskDetailUpdated, but it re-runs the whole task search.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain> message)
        {

            if (NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Update &&
                message.ContextId == NavigationContext.ID)
            {
                GetUserExistingTaskCollection();
            }
        }

        /// <summary>
        /// Ignores null messages and dispensations for other crew members.
        /// </summary>
        private void RefreshDispensationDetails(CrewDispensationDetailViewModel dispensation)
        {
            if (dispensation != null && dispensation.CrewId == _crewId)
            {
               Task taskDispensation= FetchCrewDispensationDetails();
            }
        }

        private void InitialiseDispensations()
        {
            Task taskDispen= FetchCrewDispensationDetails();
        }

        /// <summary>
        /// Fetches the dispensations and replaces Dispensations with a new collection. A blank crew
        /// id does nothing; a cancelled fetch leaves an empty collection.
        /// </summary>
        private async Task FetchCrewDispensationDetails()
        {              
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<Contracts.Custom.Crew.CrewDispensationDetail> data=null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDispensationDetailsForCrewSummary(_crewId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
              
                // The old collection is cleared and a new instance is assigned through the
                // property, so bindings receive a change notification for the new object.
                if (Dispensations != null)
                {
                    Dispensations.Clear();
                    Dispensations = null;
                }
                // A new collection is assigned even when the fetch returned nothing, so the view
                // always shows the latest result rather than old rows.
                Dispensations=new SpecialisedObservableCollection<CrewDispensationDetailViewModel>();
                if (data != null && data.Any())
                {
                      Dispensations.AddRange(data.Select(item => new CrewDispensationDetailViewModel(item, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Created only once; OnRefreshComplete is hooked so that each refresh result gets
        /// reordered.
        /// </summary>
        private void InitialiseTrainingNeeds()
        {
            if (_trainingNeeds == null)
            {
                TrainingNeeds = new TrainingNeedsCollectionViewModel(NavigationContext, _crewId, CrewTrainingNeedsFilter.PendingTraining);
                TrainingNeeds.OnRefreshComplete = OnTrainingNeedsRefreshed;
            }
        }

        private void RefreshTrainingNeeds()
        {
            if (_trainingNeeds != null)
            {
                _trainingNeeds.Refresh();
            }
        }

        /// <summary>
        /// After each refresh, puts mandatory training needs first and optional ones after. Where
        /// keeps the original order inside each group, so A(optional), B(mandatory), C(optional)
        /// becomes B, A, C.
        /// </summary>
        private void OnTrainingNeedsRefreshed()
        {
            if (_trainingNeeds != null)
            {
                if (_trainingNeeds.Any())
                {

                    // The snapshot must be taken before CleanupItems and Clear; the new wrappers
                    // are rebuilt from each old item's Entity.
                    var lsList = _trainingNeeds.ToList();
                    _trainingNeeds.CleanupItems();
                    _trainingNeeds.Clear();
                    // Two AddRange calls, mandatory then optional, produce the ordering; the
                    // filters are exact opposites, so every item appears once.
                    _trainingNeeds.AddRange(lsList.Where(tn=>tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
                    _trainingNeeds.AddRange(lsList.Where(tn => !tn.IsMandatory).Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
                }
            }
        }

        /// <summary>
        /// The three panel flags act as a group: each Show command sets one of them true and the
        /// others false.
        /// </summary>
        private void ShowTrainingNeeds()
        {
            IsTrainingVisible = true;
            IsCMSVisible = false;
            IsTrainingBookingVisible = false;
        }

        /// <summary>
        /// Restores the booking panel, which is the one visible at start.
        /// </summary>
        private void ShowTrainingBooking()
        {
            IsTrainingBookingVisible = true;
            IsTrainingVisible = false;
            IsCMSVisible = false;
        }

        /// <summary>
        /// Loads the attribute rows for the "TrainingBookingStatus" table; they map booking status
        /// bit values to descriptions.
        /// </summary>
        private async Task<List<TableAttribute>> GetAttributeValue(System.Threading.CancellationToken token)
        {
            return await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
        }

        /// <summary>
        /// Appends this crew's training booking events to TrainingBooking, each labelled with a
        /// status description. It does not clear the collection first, and Initialised calls it
        /// once, right after creating an empty one.
        /// </summary>
        private async Task GetCrewTrainingBookingDetailsAsync(System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<TableAttribute> attributeList = await GetAttributeValue(token);
                // The status filter is every known status except CancelledByCrew. With no
                // attribute rows it becomes null rather than an empty list.
                List<long?> bookingStatus = attributeList != null && attributeList.Any()
                                                ? attributeList.Where(x => x.BitValue != (long)TrainingBookingStatusEnum.CancelledByCrew)
                                                               .Select(x => (long?)x.BitValue)
                                                               .ToList()
                                                : null;
                List<Framework.Common.Model.Crew.SeafarerCalenderEventDetailsResponse> seafarerTrainingBookingEventDetails = null;
                AddIsBusy();
                try
                {
                    seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEventByCrewId(token, new Framework.Common.Model.Crew.TrainingBookingSearchRequest { CrewIds = new List<string> { _crewId },BookingStatusList= bookingStatus });
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Each event is mapped to a CrewTrainingBookingEventDetails first, then wrapped in
                // a view-model in one AddRange.
                List<Framework.Common.Model.Crew.CrewTrainingBookingEventDetails> crewTrainingBooking = new List<Framework.Common.Model.Crew.CrewTrainingBookingEventDetails>();
                if (seafarerTrainingBookingEventDetails != null && seafarerTrainingBookingEventDetails.Any())
                {
                    foreach (Framework.Common.Model.Crew.SeafarerCalenderEventDetailsResponse seafarerTrainingBookingEvent in seafarerTrainingBookingEventDetails)
                    {
                        Framework.Common.Model.Crew.CrewTrainingBookingEventDetails crewTraining = new Framework.Common.Model.Crew.CrewTrainingBookingEventDetails
                        {
                            SceId = seafarerTrainingBookingEvent.Id,
                            StartDateTime = seafarerTrainingBookingEvent.StartDateTime,
                            EndDateTime = seafarerTrainingBookingEvent.EndDateTime,
                            Certificate = seafarerTrainingBookingEvent.DocMaster != null ? seafarerTrainingBookingEvent.DocMaster.Description : null,
                        };
                        // The status label comes from the attribute whose BitValue equals the
                        // event's BookingStatus cast to int. With no request or no match,
                        // BookingStatus and BookingStatusValue stay unset.
                        TableAttribute attribute = (seafarerTrainingBookingEvent.Request != null && attributeList != null && attributeList.Any() ? attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus) : null);
                        if (attribute != null)
                        {
                            crewTraining.BookingStatus = attribute.AttributeDescription;
                            crewTraining.BookingStatusValue = attribute.BitValue;
                        }
                        if (seafarerTrainingBookingEvent.Type != null)
                        {
                            crewTraining.EventTypeId = seafarerTrainingBookingEvent.Type.Id;
                            crewTraining.EventType = seafarerTrainingBookingEvent.Type.Description;
                        }
                        crewTrainingBooking.Add(crewTraining);
                    }
                }

                // Runs even when no events came back, adding nothing in that case.
                TrainingBooking.AddRange(crewTrainingBooking.Select(x => new CrewTrainingBookingEventDetailsViewModel(x, NavigationContext,false)));
            }
        }

        /// <summary>
        /// Clears all three panel flags, so none of bookings, training needs or CMS is flagged
        /// visible.
        /// </summary>
        private void ShowDispensation() {
            IsTrainingVisible = false;
            IsCMSVisible = false;
            IsTrainingBookingVisible = false;
        }

        /// <summary>
        /// Shows the CMS panel and hides the other two.
        /// </summary>
        private void ShowCMS()
        {
            IsTrainingBookingVisible = false;
            IsTrainingVisible = false;
            IsCMSVisible = true;
        }

        private void FetchCrewCMSDetails() {
            Task fetchCMSTask = FetchCMSDetails();
        }

        /// <summary>
        /// Loads the technical-group CMS summary by personal company number, appends the rows,
        /// records the latest update time and flags HOD rank. A missing record or blank number
        /// skips it all.
        /// </summary>
        private async Task FetchCMSDetails() {
            var cmsDetails = new List<CrewCMSSummaryDetails>();
            if (_crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.PersonalCompanyNumber)) {
                try {
                    // The group argument is the enum name, found from the Technical member's key
                    // value.
                    cmsDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewCMSSummaryByCrewPCN(_crewDetails.PersonalCompanyNumber,EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewCMSGroupType), EnumsHelper.GetKeyValue(CrewCMSGroupType.Technical)), GetCurrentCancellationToken());
                } catch (OperationCanceledException) { }

                if (cmsDetails != null && cmsDetails.Any()) {
                    CMSDetails.AddRange(cmsDetails.Select(x => new CrewCMSSummaryDetailsViewModel(x, NavigationContext, false)).ToList());
                    // First() is safe because Any() was checked; ordering by LastUpdatedOn
                    // descending takes the latest, for example day 7 when the rows show days 3 and
                    // 7.
                    CMSLastUpdatedOn =
                        CMSDetails.OrderByDescending(i => i.LastUpdatedOn).First().LastUpdatedOn;
                    // When no row is marked as the next rank, the crew is treated as being at
                    // head-of-department rank and the message is shown.
                    if (!CMSDetails.Any(x => x.IsNextRank))
                    {
                        IsRankAtHODMessageVisible = true;
                        RankAtHODMessage = "Crew is HOD rank. No Next Rank.";
                    }                    
                }
            }
        }

        private void RedirectToCMSLink()
        {
            Task cmsLinkTask = GetCMSOtgDetail();
        }

        /// <summary>
        /// Asks the notification service for the CMS link. On success it opens the link in the
        /// default browser; on failure it shows the error message.
        /// </summary>
        private async Task GetCMSOtgDetail()
        {
            Framework.Common.Model.CrewCMS.CrewCMSOTGLinkDetail crewCMSOTGLink = null;
            AddIsBusy();
            try
            {
                crewCMSOTGLink = await VMService.DataService.CrewNotificationService.GetCMSOtgLink(GetCurrentCancellationToken(), _crewId);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (crewCMSOTGLink != null)
            {
                if (crewCMSOTGLink.Success)
                {
                    String link = crewCMSOTGLink.Results;
                    Uri linkUri;
                    // Only an absolute http or https URI is passed to Process.Start; any other
                    // value is ignored without a message.
                    if (!String.IsNullOrWhiteSpace(link)
                        && Uri.TryCreate(link, UriKind.Absolute, out linkUri)
                        && (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
                    }
                }
                else
                {
                    // On failure, an alert is shown only when the response has a non-blank error
                    // message.
                    String messeage = crewCMSOTGLink.Error != null ? crewCMSOTGLink.Error.ErrorMessage : null;
                    if (!String.IsNullOrWhiteSpace(messeage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, messeage);
                    }
                }
            }
        }

        /// <summary>
        /// Public refresh hook: reloads the document list and the dispensations, the latter without
        /// awaiting.
        /// </summary>
        public void UpateCrewDocs()
        {
            if(ActiveDocumentList != null)
            {
                ActiveDocumentList.Refresh();
            }
            Task taskUpdateDoc = FetchCrewDispensationDetails();
        }

        /// <summary>
        /// Unregisters the messages first, so no handler runs against released children. Then each
        /// owned child is cleaned up and its field set to null, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters each handler by the same message type it was registered under in the
            // constructor.
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<Contracts.DtoClasses.UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<SaveMobilisationAcceptanceRequest>>(this, CrewServiceDetailExtensionUpdate);
            Messenger.Default.Unregister<CrewDispensationDetailViewModel>(this, RefreshDispensationDetails);

            if (_experienceMonths != null)
            {
                _experienceMonths.Cleanup();
                _experienceMonths = null;
            }

            if (_nextVessel != null)
            {
                _nextVessel.Cleanup();
                _nextVessel = null;
            }

            if (_taskMobilization != null)
            {
                _taskMobilization.Cleanup();
                _taskMobilization = null;
            }

            if (_timeLine != null)
            {
                _timeLine.Cleanup();
                _timeLine = null;
            }

            if (_activeDocumentList != null)
            {
                _activeDocumentList.Cleanup();
                _activeDocumentList = null;
            }

            if (_contactandUpdates != null)
            {
                _contactandUpdates.Cleanup();
                _contactandUpdates = null;
            }

            // Goes through the property, so the setter raises a change notification to null,
            // unlike the field-based releases around it.
            if (UserExistingTaskDetails != null)
            {
                UserExistingTaskDetails.Clear();
                UserExistingTaskDetails = null;
            }

            if(SearchTaskRequest != null)
            {
                SearchTaskRequest = null;
            }

            if (_selectedStatus != null)
            {
                _selectedStatus.Clear();
                _selectedStatus = null;
            }

            if (_selectedStatusEnum != null)
            {
                _selectedStatusEnum.Clear();
                _selectedStatusEnum = null;
            }

            if (_dispensations != null)
            {
                _dispensations.Cleanup();
                _dispensations = null;
            }

            if (_trainingNeeds != null)
            {
                _trainingNeeds.Cleanup();
                _trainingNeeds = null;
            }

            if (_cmsDetails != null)
            {
                _cmsDetails.Cleanup();
                _cmsDetails = null;
            }

            if (_trainingBooking != null)
            {
                _trainingBooking.Clear();
                _trainingBooking = null;
            }

            ContactsTab = null;
            _showTrainingBookingCommand = null;
            _showTrainingNeedsCommand = null;
            _showDispensationCommand = null;
            _showCrewCMSCommand = null;
            _cmsClickToViewCommand = null;

            // Called last, after this class has released its own children and message
            // registrations.
            base.Cleanup();
        }
    }
}
