/*
 * Builds the on-board summary tab for one crew member. On creation it reads the crew id and loads
 * training bookings, then creates child view models for the contract, next vessel, task
 * mobilisation, documents, contacts, timeline and notifications. It also starts background fetches
 * for dispensations, CMS data and personal notes. Task search state lives in SearchTaskRequest;
 * the status drop-down, the next-assignment toggle, the next-vessel callback and task change
 * messages all rewrite it before refetching the task list. Messenger registrations made in the
 * constructor stay live until Cleanup unregisters them and tears down the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCMS;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System.Diagnostics;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    /// <summary>
    /// Tab view model whose item type is a scroll item of the crew working list. It exposes the
    /// summary sections as bindable properties and switches which side panel and which contact
    /// sub-view is visible.
    /// </summary>
    public class SummaryOnBoardViewModel :TabItemViewModel<BaseScrollItem<CrewWorkingList>>, ISummaryTab
    {
        #region Private Properties
        /// <summary>
        /// Numeric task status ids used as the default task filter. The constructor builds them by
        /// parsing the strings in _selectedStatusEnum.
        /// </summary>
        private List<int> _selectedStatus { get; set; }
        /// <summary>
        /// Key values of the four task statuses shown by default, kept as the strings EnumsHelper
        /// returns.
        /// </summary>
        private List<string> _selectedStatusEnum { get; set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// Sibling contacts tab that the three navigate handlers fill and select. When it is null
        /// those handlers do nothing.
        /// </summary>
        public ContactsTabViewModel ContactsTab { get; set; }

        /// <summary>
        /// Crew id copied from the crew details at the start of Initialised. Every fetch below
        /// skips its service call while it is null or blank.
        /// </summary>
        private string _crewId;

        /// <summary>
        /// Crew details passed to the constructor. They feed the document list, the CMS lookup by
        /// personal company number and the working list built by the navigation handlers.
        /// </summary>
        private CrewWorkingList _crewDetails;

        /// <summary>
        /// This and the other child view models below are created in Initialised after the booking
        /// fetch, and torn down in Cleanup.
        /// </summary>
        private CurrentContractViewModel _currentContract;
        public CurrentContractViewModel CurrentContract
        {
            get
            {
                return _currentContract;
            }
            set
            {
                Set(() => CurrentContract, ref _currentContract, value);
            }
        }

        /// <summary>
        /// Training booking events shown in the booking panel. The collection is created in the
        /// constructor so that GetCrewTrainingBookingDetailsAsync can append to it.
        /// </summary>
        private SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> _trainingBooking;

        public SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> TrainingBooking
        {
            get { return _trainingBooking; }
            set { Set(() => this.TrainingBooking, ref _trainingBooking, value); }
        }

        private NextVesselViewModel _nextVessel;

        public NextVesselViewModel NextVessel
        {
            get
            {
                return _nextVessel;
            }
            set
            {
                Set(() => NextVessel, ref _nextVessel, value);
            }
        }
        private TaskMobilizationViewModel _taskMobilization;

        public TaskMobilizationViewModel TaskMobilization
        {
            get
            {
                return _taskMobilization;
            }
            set
            {
                Set(() => TaskMobilization, ref _taskMobilization, value);
            }
        }

        /// <summary>
        /// Document list created in Initialised with the expired and expiring filters on.
        /// UpateCrewDocs refreshes it.
        /// </summary>
        private CrewSummaryDocCollectionViewModel _activeDocumentList;

        public CrewSummaryDocCollectionViewModel ActiveDocumentList
        {
            get
            {
                return _activeDocumentList;
            }
            set
            {
                Set(() => ActiveDocumentList, ref _activeDocumentList, value);
            }
        }

        private ContactAndUpdatesViewModel _contactAndUpdates;

        public ContactAndUpdatesViewModel ContactAndUpdates
        {
            get
            {
                return _contactAndUpdates;
            }
            set
            {
                Set(() => ContactAndUpdates, ref _contactAndUpdates, value);
            }
        }

        /// <summary>
        /// Replaced as a whole on each dispensation fetch, not updated item by item; see
        /// FetchCrewDispensationDetails.
        /// </summary>
        private SpecialisedObservableCollection<CrewDispensationDetailViewModel> _dispensations;

        public SpecialisedObservableCollection<CrewDispensationDetailViewModel> Dispensations
        {
            get { return _dispensations; }
            set { Set(() => Dispensations, ref _dispensations, value); }
        }

        /// <summary>
        /// Created once by InitialiseTrainingNeeds. It is reordered after each refresh by
        /// OnTrainingNeedsRefreshed.
        /// </summary>
        private TrainingNeedsCollectionViewModel _trainingNeeds;

        public TrainingNeedsCollectionViewModel TrainingNeeds
        {
            get { return _trainingNeeds; }
            set { Set(() => TrainingNeeds, ref _trainingNeeds, value); }
        }

        private SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> _cmsDetails;

        public SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel> CMSDetails
        {
            get { return _cmsDetails; }
            set { Set(() => CMSDetails, ref _cmsDetails, value); }
        }

        /// <summary>
        /// Latest LastUpdatedOn among the CMS rows. It stays null when no CMS rows are loaded.
        /// </summary>
        private DateTime? _cmsLastUpdatedOn;

        public DateTime? CMSLastUpdatedOn
        {
            get { return _cmsLastUpdatedOn; }
            set { Set(() => CMSLastUpdatedOn, ref _cmsLastUpdatedOn, value); }
        }

        private TimeLineViewModel _timeLine;

        public TimeLineViewModel TimeLine
        {
            get
            {
                return _timeLine;
            }
            set
            {
                Set(() => TimeLine, ref _timeLine, value);
            }
        }
        /// <summary>
        /// Task rows for the mobilisation section. Every fetch replaces the whole list, and the
        /// same instance is handed to TaskMobilization when the fetch returns rows.
        /// </summary>
        private List<UserTaskDetailsViewModel> _userExistingTaskDetails;
        public List<UserTaskDetailsViewModel> UserExistingTaskDetails
        {
            get
            {
                return _userExistingTaskDetails;
            }
            set
            {
                Set(() => UserExistingTaskDetails, ref _userExistingTaskDetails, value);
            }
        }
        /// <summary>
        /// One search filter reused for every task fetch. Its status list, SetId and flags are
        /// rewritten before each search instead of building a new request.
        /// </summary>
        private TaskSearchRequest _searchTaskRequest;
        public TaskSearchRequest SearchTaskRequest
        {
            get
            {
                return _searchTaskRequest;
            }
            set
            {
                Set(() => SearchTaskRequest, ref _searchTaskRequest, value);
            }
        }
        /// <summary>
        /// When true, tasks are searched without a service id. When false, the service id of the
        /// next vessel's selected crew plan is used.
        /// </summary>
        private bool _isNextAssignmentSelected;
        public bool IsNextAssignmentSelected
        {
            get { return _isNextAssignmentSelected; }
            set
            {
                Set(() => IsNextAssignmentSelected, ref _isNextAssignmentSelected, value);
            }
        }
        /// <summary>
        /// Holds whichever of ContactAndUpdates, ContactHistory or CrewNotificationDetails
        /// SetContentViewModel picks.
        /// </summary>
        private BaseViewModel _contactContent;

        /// <summary>
        /// Current Content that is shown based on selection
        /// </summary>
        public BaseViewModel ContactContent
        {
            get { return _contactContent; }
            set
            {
                Set(() => ContactContent, ref _contactContent, value);
            }
        }

        private bool _isContactSelected;

        /// <summary>
        /// Get/ Set Contact Tab
        /// </summary>
        public bool IsContactSelected
        {
            get { return _isContactSelected; }
            set
            {
                // Set returns true only when the value changed, so assigning true again does not
                // reload the content. Setting false only updates the flag and leaves
                // ContactContent as it is.
                if (Set(() => IsContactSelected, ref _isContactSelected, value))
                {
                    if (value)
                    {
                        SetContentViewModel(CrewBioDataSummaryContactTab.ContactHistory);
                    }
                }
            }
        }

        private bool _isScheduleContactSelected;
        /// <summary>
        /// Get/ Set Schedule Contact
        /// </summary>
        public bool IsScheduleContactSelected
        {
            get { return _isScheduleContactSelected; }
            set
            {
                // Each change of this flag to true goes through SetContentViewModel, which also
                // starts a new scheduled contact fetch.
                if (Set(() => IsScheduleContactSelected, ref _isScheduleContactSelected, value))
                {
                    if (value)
                    {
                        SetContentViewModel(CrewBioDataSummaryContactTab.ScheduleContact);
                    }
                }
            }
        }

        private bool _isCrewNotificationSelected;

        /// <summary>
        /// Get/ Set Crew Notification
        /// </summary>
        public bool IsCrewNotificationSelected
        {
            get { return _isCrewNotificationSelected; }
            set
            {
                // Choosing notifications hides the add button and, when the notification view
                // model exists, the personal notes.
                if (Set(() => IsCrewNotificationSelected, ref _isCrewNotificationSelected, value))
                {
                    if (value)
                    {
                        SetContentViewModel(CrewBioDataSummaryContactTab.Notifications);
                    }
                }
            }
        }
        /// <summary>
        /// Permission flag read in Initialised from a module security key. Together with
        /// ShowNotification it decides which contact view is selected at start.
        /// </summary>
        private bool _showContactHistory;
        public bool ShowContactHistory
        {
            get { return _showContactHistory; }
            set
            {
                Set(() => ShowContactHistory, ref _showContactHistory, value);
            }
        }
        private bool _showNotification;
        public bool ShowNotification
        {
            get { return _showNotification; }
            set
            {
                Set(() => ShowNotification, ref _showNotification, value);
            }
        }
        private ScheduleContactWrapperViewModel _contactHistory;

        public ScheduleContactWrapperViewModel ContactHistory
        {
            get { return _contactHistory; }
            set
            {
                Set(() => ContactHistory, ref _contactHistory, value);
            }
        }
        /// <summary>
        /// The personal notes banner shows only while the history view is current and notes exist.
        /// The other two contact views hide it when their view model exists.
        /// </summary>
        private bool _isCrewPErsonalNotesVisible = false;
        public bool IsCrewPersonalNotesVisible
        {
            get { return _isCrewPErsonalNotesVisible; }
            set
            {
                Set(() => IsCrewPersonalNotesVisible, ref _isCrewPErsonalNotesVisible, value);
            }
        }
        /// <summary>
        /// The Show* methods keep at most one of the training, booking and CMS panel flags true.
        /// </summary>
        private bool _isTrainingVisible;
        public bool IsTrainingVisible
        {
            get
            {
                return _isTrainingVisible;
            }
            set
            {
                Set(() => IsTrainingVisible, ref _isTrainingVisible, value);
            }
        }
        /// <summary>
        /// Starts true, so the training booking panel is the first panel shown.
        /// </summary>
        private bool _isTrainingBookingVisible = true;
        public bool IsTrainingBookingVisible
        {
            get
            {
                return _isTrainingBookingVisible;
            }
            set
            {
                Set(() => IsTrainingBookingVisible, ref _isTrainingBookingVisible, value);
            }
        }
        /// <summary>
        /// Turned on only by ShowCMS and off by every other Show* method.
        /// </summary>
        private bool _isCMSVisible;
        public bool IsCMSVisible
        {
            get
            {
                return _isCMSVisible;
            }
            set
            {
                Set(() => IsCMSVisible, ref _isCMSVisible, value);
            }
        }

        /// <summary>
        /// FetchCMSDetails sets this when CMS rows exist but none is flagged as the next rank.
        /// </summary>
        private bool _isRankAtHODMessageVisible;
        public bool IsRankAtHODMessageVisible
        {
            get
            {
                return _isRankAtHODMessageVisible;
            }
            set
            {
                Set(() => IsRankAtHODMessageVisible, ref _isRankAtHODMessageVisible, value);
            }
        }

        private string _rankAtHODMessage;
        public string RankAtHODMessage
        {
            get
            {
                return _rankAtHODMessage;
            }
            set
            {
                Set(() => RankAtHODMessage, ref _rankAtHODMessage, value);
            }
        }

        /// <summary>
        /// SetContentViewModel sets this to true for the history and scheduled contact views and to
        /// false for notifications.
        /// </summary>
        private bool _isAddContactHistoryButtonVisible;
        public bool IsAddContactHistoryButtonVisible
        {
            get { return _isAddContactHistoryButtonVisible; }
            set { Set(() => IsAddContactHistoryButtonVisible, ref _isAddContactHistoryButtonVisible, value); }
        }

        private SummaryCrewNotificationViewModel _crewNotificationDetails;

        public SummaryCrewNotificationViewModel CrewNotificationDetails
        {
            get { return _crewNotificationDetails; }
            set { Set(() => CrewNotificationDetails, ref _crewNotificationDetails, value); }
        }

        /// <summary>
        /// First personal note flagged for the summary. Its presence decides
        /// IsCrewPersonalNotesVisible.
        /// </summary>
        private string _crewPersonalNotes;

        public string CrewPersonalNotes
        {
            get { return _crewPersonalNotes; }
            set { Set(() => CrewPersonalNotes, ref _crewPersonalNotes, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on first read and cached in its field. Cleanup drops the cached
        /// instances.
        /// </summary>
        private RelayCommand _showTrainingNeedsCommand;
        public RelayCommand ShowTrainingNeedsCommand
        {
            get
            {
                return _showTrainingNeedsCommand ?? (_showTrainingNeedsCommand = new RelayCommand(ShowTrainingNeeds));
            }
        }

        private RelayCommand _showTrainingBookingCommand;
        public RelayCommand ShowTrainingBookingCommand
        {
            get
            {
                return _showTrainingBookingCommand ?? (_showTrainingBookingCommand = new RelayCommand(ShowTrainingBooking));
            }
        }

        private RelayCommand _showDispensationCommand;
        public RelayCommand ShowDispensationCommand
        {
            get
            {
                return _showDispensationCommand ?? (_showDispensationCommand = new RelayCommand(ShowDispensation));
            }
        }

        private RelayCommand _showCrewCMSCommand;
        public RelayCommand ShowCrewCMSCommand
        {
            get
            {
                return _showCrewCMSCommand ?? (_showCrewCMSCommand = new RelayCommand(ShowCMS));
            }
        }
        /// <summary>
        /// Fetches and opens the CMS link; see GetCMSOtgDetail.
        /// </summary>
        private RelayCommand _cmsClickToViewCommand;
        public RelayCommand CMSClickToViewCommand
        {
            get
            {
                return _cmsClickToViewCommand ?? (_cmsClickToViewCommand = new RelayCommand(RedirectToCMSLink));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Construtor with service asignments action
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="crewDetails"></param>
        public SummaryOnBoardViewModel(INavigationContext navigationContext, CrewWorkingList crewDetails, ContactsTabViewModel contactsTab)
            : base(navigationContext, "SUMMARY", false)
        {
            // Both collections must exist before Initialised runs. The booking fetch appends to
            // TrainingBooking, and TaskMobilization is built from UserExistingTaskDetails.
            UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            TrainingBooking = new SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel>();
            ContactsTab = contactsTab;
            _crewDetails = crewDetails;
            // Initialised runs synchronously up to its first await, so _crewId is already set when
            // SearchTaskRequest is built below. The child view models are created only after the
            // booking fetch finishes, so they may not exist yet when the constructor returns.
            _ = Initialised(_crewDetails);
            _selectedStatus = new List<int>();
            _selectedStatusEnum = new List<string>() {EnumsHelper.GetKeyValue(UserTaskStatus.Open),
                                                   EnumsHelper.GetKeyValue(UserTaskStatus.Unassigned),
                                                   EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingRelease),
                                                   EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingApproval) };
            // Each key value is parsed with int.Parse, which throws FormatException for a
            // non-numeric string. The result is the default status filter.
            _selectedStatus = _selectedStatusEnum.Select(int.Parse).ToList();
            // CrewId here is the id Initialised has just set. The status list is the same instance
            // as _selectedStatus until OnStatusChanged replaces it.
            SearchTaskRequest = new TaskSearchRequest()
            {
                CrewId = _crewId,
                UserTaskStatusList = _selectedStatus
            };
            //Event subscribe to on task change
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            // Two handlers are registered for the same task change message, and both run for each
            // message. TaskDetailUpdated updates the selected-status count and EntityUpdated
            // reloads the task list.
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, EntityUpdated);
            // Mobilisation acceptance changes reload the next vessel details. Dispensation
            // messages reload dispensations, but only for this crew.
            Messenger.Default.Register<EntityChangedMessage<SaveMobilisationAcceptanceRequest>>(this, CrewServiceDetailExtensionUpdate);

            Messenger.Default.Register<CrewDispensationDetailViewModel>(this, RefreshDispensationDetails);


        }

        public SummaryOnBoardViewModel()
        {
        }
        #endregion




        #region Helper



        /// <summary>
        /// Switches the contact area between history, scheduled contacts and notifications. The add
        /// button always follows the chosen view. For scheduled contacts and notifications, content
        /// and the notes flag change only when the target view model exists.
        /// </summary>
        private void SetContentViewModel(CrewBioDataSummaryContactTab selectedContent)
        {
            if (selectedContent == CrewBioDataSummaryContactTab.ContactHistory)
            {
                IsAddContactHistoryButtonVisible = true;
                // Returning to history shows the notes again if CrewPersonalNotes holds text.
                IsCrewPersonalNotesVisible = !string.IsNullOrWhiteSpace(CrewPersonalNotes);
                if (ContactAndUpdates is not null)
                {
                    ContactContent = ContactAndUpdates;
                }
            }
            else if (selectedContent == CrewBioDataSummaryContactTab.ScheduleContact)
            {
                IsAddContactHistoryButtonVisible = true;
                if (ContactHistory is not null)
                {
                    IsCrewPersonalNotesVisible = false;
                    // Scheduled contacts are refetched each time this view is chosen. The task is
                    // not awaited, so the content switches before the data arrives.
                    _ = ContactHistory.GetScheduledContactsAsync(_crewId);
                    ContactContent = ContactHistory;
                }
            }
            else if (selectedContent == CrewBioDataSummaryContactTab.Notifications)
            {
                IsAddContactHistoryButtonVisible = false;
                if (CrewNotificationDetails is not null)
                {
                    IsCrewPersonalNotesVisible = false;
                    ContactContent = CrewNotificationDetails;
                }
            }

        }

        /// <summary>
        /// Reacts only to Change messages whose context id equals this tab's navigation context id.
        /// It reloads the next vessel details for the current crew, passing false as the second
        /// argument.
        /// </summary>
        private void CrewServiceDetailExtensionUpdate(EntityChangedMessage<SaveMobilisationAcceptanceRequest> message)
        {

            if (NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Change && NavigationContext.ID.Equals(message.ContextId))
            {
                NextVessel.GetCrewNextVesselDetails(_crewId, false);
            }

        }
        /// <summary>
        /// Reloads the task list for the mobilisation section. Both lists are reset first, so the
        /// section is empty while the search runs. It stays empty if no search is made or nothing
        /// is found.
        /// </summary>
        private async Task GetUserExistingTaskCollectionAsync()
        {
            List<UserTaskDetails> _listUserTaskDetails = null;
            UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            if (TaskMobilization != null)
            {
                TaskMobilization.UserExistingTaskDetails = new List<UserTaskDetailsViewModel>();
            }
            // In next-assignment mode the search is not tied to a service. Otherwise it is
            // narrowed to the selected crew plan's service id, or set to null when no plan is
            // selected.
            if (IsNextAssignmentSelected)
            {
                SearchTaskRequest.FetchNotLinkToService = false;
                SearchTaskRequest.SetId = null;
            }
            else
            {
                var serviceId = NextVessel.SelectedCrewPlan is not null ? NextVessel.SelectedCrewPlan.ServiceId : null;
                SearchTaskRequest.SetId = serviceId;
                SearchTaskRequest.FetchNotLinkToService = false;
            }
            SearchTaskRequest.FetchAllTaskDue = true;
            AddIsBusy();
            try
            {
                // The search runs only when four things hold: a crew id exists, at least one
                // status is chosen, and either a crew plan with a service id is selected or
                // next-assignment mode is on. For example, with no plan selected and the toggle
                // off, no call is made and the list stays empty.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    if (SearchTaskRequest.UserTaskStatusList != null && SearchTaskRequest.UserTaskStatusList.Any())
                    {
                        if ((NextVessel.SelectedCrewPlan != null && !string.IsNullOrWhiteSpace(NextVessel.SelectedCrewPlan.ServiceId))
                        || IsNextAssignmentSelected)
                        {
                            _listUserTaskDetails = await VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(SearchTaskRequest, GetCurrentCancellationToken());
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }

            // A cancelled search is swallowed and leaves _listUserTaskDetails null, so both lists
            // stay empty.
            RemoveIsBusy();
            if (_listUserTaskDetails != null && _listUserTaskDetails.Any())
            {
                // Each returned row becomes a task view model bound to this navigation context.
                UserExistingTaskDetails = _listUserTaskDetails.Select(x => new UserTaskDetailsViewModel(x, NavigationContext, false)).ToList();
            }
            // TaskMobilization receives the same list instance, but only when rows were found.
            if (_listUserTaskDetails != null && _listUserTaskDetails.Any() && TaskMobilization != null)
            {
                TaskMobilization.UserExistingTaskDetails = UserExistingTaskDetails;
            }
        }
        /// <summary>
        /// Async void wrapper, so the fetch can be passed to NextVesselViewModel as a plain Action
        /// and called from EntityUpdated.
        /// </summary>
        async void GetUserExistingTaskCollection() => await GetUserExistingTaskCollectionAsync();

        /// <summary>
        /// Reads the attribute rows of the TrainingBookingStatus table. Their bit values and
        /// descriptions are used to filter and label bookings.
        /// </summary>
        private async Task<List<TableAttribute>> GetAttributeValue(CancellationToken token)
        {
            return await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
        }


        private async Task GetCrewTrainingBookingDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                var attributeList = await GetAttributeValue(token);
                // Builds the status filter from every attribute except the one with BitValue 4;
                // with no attributes the filter is null. For example, attributes with bit values
                // 1, 2, 4 and 8 give the filter [1, 2, 8].
                var bookingStatus = attributeList != null && attributeList.Any() ? attributeList?.Where(x => x.BitValue != 4L)?.Select(x => (long?)x.BitValue).ToList() : null;
                List<SeafarerCalenderEventDetailsResponse> seafarerTrainingBookingEventDetails = null;
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves the result null, in which case nothing
                    // is added. The busy count is released in finally.
                    seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEventByCrewId(token,new TrainingBookingSearchRequest { CrewIds=new List<string> { _crewId }, BookingStatusList=bookingStatus});
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                var crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();

                if (seafarerTrainingBookingEventDetails != null && seafarerTrainingBookingEventDetails.Any())
                {
                    foreach (var seafarerTrainingBookingEvent in seafarerTrainingBookingEventDetails)
                    {
                        var crewTraining = new CrewTrainingBookingEventDetails()
                        {
                            SceId = seafarerTrainingBookingEvent.Id,
                            StartDateTime = seafarerTrainingBookingEvent.StartDateTime,
                            EndDateTime = seafarerTrainingBookingEvent.EndDateTime,
                        };
                        // Matches the booking's status to an attribute by casting BookingStatus to
                        // int and comparing it with BitValue. For example, a status of 8 picks the
                        // attribute with BitValue 8, whose description and value are copied below.
                        // Without a request, attributes or a match, both status fields stay unset.
                        var attribute = seafarerTrainingBookingEvent.Request != null && attributeList != null && attributeList.Any() ? attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus) : null;
                        crewTraining.Certificate = seafarerTrainingBookingEvent.DocMaster != null ? seafarerTrainingBookingEvent.DocMaster.Description : null;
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
                // Appends rather than replaces, so each call adds to whatever TrainingBooking
                // already holds.
                TrainingBooking.AddRange(crewTrainingBooking.Select(x => new CrewTrainingBookingEventDetailsViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Loads the summary sections for the crew member
        /// </summary>
        /// <param name="crewDetails"></param>
        /// <returns></returns>
        private async Task Initialised(CrewWorkingList crewDetails)
        {
            // Set before the first await so that the constructor's SearchTaskRequest gets the crew
            // id.
            _crewId = crewDetails.CrewId;
            // Awaited, so every child view model below is created only after the booking fetch
            // completes or is cancelled.
            await GetCrewTrainingBookingDetailsAsync(GetCurrentCancellationToken());
            CurrentContract = new CurrentContractViewModel(NavigationContext, _crewId);
            // NextVessel is given GetUserExistingTaskCollection as its action. That method reads
            // NextVessel.SelectedCrewPlan, so the task list is reloaded whenever this view model
            // invokes the action.
            NextVessel = new NextVesselViewModel(NavigationContext, _crewId, new Action(GetUserExistingTaskCollection));
            // TaskMobilization starts with the same list instance as UserExistingTaskDetails. Its
            // status and next-assignment callbacks rewrite SearchTaskRequest and refetch.
            TaskMobilization = new TaskMobilizationViewModel(UserExistingTaskDetails, NavigationContext);
            TaskMobilization.OnStatusChange = new Action<List<int>>(OnStatusChanged);
            TaskMobilization.OnNextAssignmentChange = new Action<bool>(OnAssignmentChanged);
            TaskMobilization.IsNotLinkedToTask = true;
            ActiveDocumentList = new CrewSummaryDocCollectionViewModel(NavigationContext, crewDetails, null);
            // Documents start filtered to expired and expiring items. The collection is refreshed
            // only after both flags are set.
            ActiveDocumentList.IsExpiredSelected = true;
            ActiveDocumentList.IsExpiringSelected = true;
            ActiveDocumentList.RefreshCollection();
            ContactAndUpdates = new ContactAndUpdatesViewModel(NavigationContext, _crewId);
            ContactAndUpdates.NavigateToCrewContactHistoryTabEvent += ExecuteNavigateCrewContactTabAction;
            ContactHistory = new ScheduleContactWrapperViewModel(NavigationContext, _crewId);
            ContactHistory.NavigateToCrewContactHistoryTabEvent += ContactHistory_NavigateToCrewContactHistoryTabEvent;
            // Scheduled contacts start with the not-applicable overdue filter, converted from its
            // enum key value to an int.
            ContactHistory.SelectedScheduledOverDueType = Convert.ToInt32(EnumsHelper.GetKeyValue(MobilisationScheduledContractOverDueStatus.NotApplicable));
            TimeLine = new TimeLineViewModel(NavigationContext, _crewId);
            CrewNotificationDetails = new SummaryCrewNotificationViewModel(NavigationContext, _crewId);
            CrewNotificationDetails.NavigateToCrewContactHistoryTabEvent += CrewNotificationDetails_NavigateToCrewNotificationTabEvent;
            // The dispensation, CMS and personal note fetches below are started without being
            // awaited, so they may complete in any order.
            InitialiseDispensations();
            InitialiseTrainingNeeds();
            RefreshTrainingNeeds();
            // CMSDetails must exist before FetchCrewCMSDetails, because that fetch appends to it.
            CMSDetails = new SpecialisedObservableCollection<CrewCMSSummaryDetailsViewModel>(NavigationContext);
            FetchCrewCMSDetails();
            FetchCrewPersonalNotes();

            // Each permission comes from a module security key under Crew; the key strings are
            // passed as they stand.
            ShowContactHistory = VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;
            ShowNotification= VMService.ModuleService.GetSecurityKey("Crew", "BF5BFA0C-96F7-4141-99C6-BC956ACE39C8").Permission;


            // History wins when it is allowed. Notifications are selected only when history is not
            // allowed and notifications are. With neither permission no contact view is selected
            // and ContactContent stays null. The setter already raises the change, so the explicit
            // RaisePropertyChanged raises it a second time.
            if (ShowContactHistory)
            {
                IsContactSelected = true;
                RaisePropertyChanged(() => IsContactSelected);
            }

            if (!ShowContactHistory && ShowNotification)
            {
                IsCrewNotificationSelected = true;
                RaisePropertyChanged(() => IsCrewNotificationSelected);
            }

        }

        /// <summary>
        /// Opens the contacts tab on the notification sub-tab of contact history. A new scroll item
        /// wrapping a fresh working list view model for these crew details is passed to
        /// ContactsTab, which is then selected. Nothing happens when ContactsTab or the crew
        /// details are null.
        /// </summary>
        private void CrewNotificationDetails_NavigateToCrewNotificationTabEvent(object sender, string crewId)
        {
            if (ContactsTab != null && _crewDetails != null)
            {
                var crewWorkingList = new BaseScrollItem<CrewWorkingListViewModel>(new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crewWorkingList != null && crewWorkingList.Entity != null)
                {
                    crewWorkingList.Entity.SubTabToBeSelected = CrewBioDataSubTab.Notification;
                    crewWorkingList.Entity.TabToBeSelected = CrewBioDataTab.ContactHistory;

                }
                ContactsTab.SetProperties(crewWorkingList);
                ContactsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Navigate to Crew contact History Tab
        /// </summary>
        /// <param name="sender"> Event sender</param>
        /// <param name="crewId"> Crew id</param>
        private void ContactHistory_NavigateToCrewContactHistoryTabEvent(object sender, string crewId)
        {
            // Same steps as the notification handler, but opens the overdue sub-tab.
            if (ContactsTab != null && _crewDetails != null)
            {
                var crewWorkingList = new BaseScrollItem<CrewWorkingListViewModel>(new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crewWorkingList != null && crewWorkingList.Entity != null)
                {
                    crewWorkingList.Entity.SubTabToBeSelected = CrewBioDataSubTab.OverDue;
                    crewWorkingList.Entity.TabToBeSelected = CrewBioDataTab.ContactHistory;

                }
                ContactsTab.SetProperties(crewWorkingList);
                ContactsTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Event to Navigate to Contact History tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="crewId"></param>
        private void ExecuteNavigateCrewContactTabAction(object sender, string crewId)
        {
            // Handler for ContactAndUpdates. It repeats the scheduled contact handler's steps and
            // opens the overdue sub-tab.
            if (ContactsTab != null && _crewDetails != null)
            {
                var crewWorkingList = new BaseScrollItem<CrewWorkingListViewModel>(new CrewWorkingListViewModel(_crewDetails, NavigationContext), NavigationContext);
                if (crewWorkingList != null && crewWorkingList.Entity != null)
                {
                    crewWorkingList.Entity.SubTabToBeSelected = CrewBioDataSubTab.OverDue;
                    crewWorkingList.Entity.TabToBeSelected = CrewBioDataTab.ContactHistory;

                }
                ContactsTab.SetProperties(crewWorkingList);
                ContactsTab.IsSelected = true;
            }
        }
        /// <summary>
        /// Action to perform on Status Change in the Ddl.
        /// </summary>
        void OnStatusChanged(List<int> statusSelected)
        {

            // The selected statuses replace the filter list outright. An empty selection leads to
            // no search, so the task list is emptied.
            SearchTaskRequest.UserTaskStatusList = statusSelected;
            if (TaskMobilization != null)
            {
                // The drop-down is closed before the unawaited fetch starts.
                TaskMobilization.IsDropDownOpen = false;
            }
            _ = GetUserExistingTaskCollectionAsync();
        }

        void OnAssignmentChanged(bool CrewTaskCheck)
        {
            // The flag is stored before the fetch because GetUserExistingTaskCollectionAsync reads
            // it to choose between the service-bound and unbound search.
            IsNextAssignmentSelected = CrewTaskCheck;
            _ = GetUserExistingTaskCollectionAsync();
        }
        /// <summary>
        /// Only refreshes the count of selected statuses in TaskMobilization. The list reload for
        /// the same message is done by EntityUpdated.
        /// </summary>
        private void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            if (NavigationContext is not null && message != null && message.ChangeType == ChangeTypes.Change)
            {
                if (message.ContextId == NavigationContext.ID)
                {
                    TaskMobilization.SetNumberOfStatusSelected();
                }
            }
        }

        /// <summary>
        /// Reloads the task list when a task changes in this navigation context. Changes from other
        /// contexts and non-Change messages are ignored.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            if (NavigationContext is not null && message != null && message.ChangeType == ChangeTypes.Change)
            {
                if (message.ContextId == NavigationContext.ID)
                {
                    GetUserExistingTaskCollection();
                }
            }
        }

        private void RefreshDispensationDetails(CrewDispensationDetailViewModel dispensation)
        {
            // Null messages and messages for another crew are ignored.
            if (dispensation != null && dispensation.CrewId == _crewId)
            {
                _ = FetchCrewDispensationDetails();
            }
        }

        /// <summary>
        /// Starts the first dispensation fetch without awaiting it.
        /// </summary>
        private void InitialiseDispensations()
        {
            _ = FetchCrewDispensationDetails();

        }

        /// <summary>
        /// Fetches dispensations and swaps in a new collection, so bindings see a property change
        /// rather than item changes. The old collection is cleared first. A cancelled or empty
        /// result leaves a new, empty collection.
        /// </summary>
        private async Task FetchCrewDispensationDetails()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewDispensationDetail> data = null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDispensationDetailsForCrewSummary(_crewId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();
                if (Dispensations != null)
                {
                    Dispensations.Clear();
                    Dispensations = null;
                }
                Dispensations = new SpecialisedObservableCollection<CrewDispensationDetailViewModel>();
                if (data != null && data.Any())
                {
                    Dispensations.AddRange(data.Select(item => new CrewDispensationDetailViewModel(item, NavigationContext)).ToList());
                }
            }

        }

        /// <summary>
        /// Creates the training needs collection only once, with the mandatory filter.
        /// OnTrainingNeedsRefreshed runs after each refresh to reorder it.
        /// </summary>
        private void InitialiseTrainingNeeds()
        {
            if (_trainingNeeds is null)
            {
                TrainingNeeds = new TrainingNeedsCollectionViewModel(NavigationContext, _crewId, CrewTrainingNeedsFilter.Mandatory)
                {
                    OnRefreshComplete = OnTrainingNeedsRefreshed
                };
            }
        }

        /// <summary>
        /// Does nothing if the collection was never created.
        /// </summary>
        private void RefreshTrainingNeeds()
        {
            _trainingNeeds?.Refresh();
        }

        /// <summary>
        /// Fire-and-forget wrappers started from Initialised.
        /// </summary>
        private void FetchCrewCMSDetails() => _ = FetchCMSDetails();

        private void FetchCrewPersonalNotes() => _ = FetchShowInSummaryNotes();

        /// <summary>
        /// Asks for the crew's personal notes with the flag set to true and keeps the first one.
        /// When no note comes back, CrewPersonalNotes keeps its earlier value, and visibility is
        /// derived from whatever it holds.
        /// </summary>
        private async Task FetchShowInSummaryNotes()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewPersonalNoteMain> notes = null;
                AddIsBusy();
                try
                {
                    notes = await VMService.DataService.CrewingDataserviceAPI.GetPersonalNotesByCrewId(_crewId, true, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (notes != null && notes.Any())
                {
                    CrewPersonalNotes = notes.FirstOrDefault().Note;
                }
                IsCrewPersonalNotesVisible = !string.IsNullOrWhiteSpace(CrewPersonalNotes);
            }
        }

        /// <summary>
        /// Loads CMS summary rows by the crew's personal company number and the CMS transfer group.
        /// Without a personal company number nothing is fetched, and no busy indicator is raised
        /// for this call.
        /// </summary>
        private async Task FetchCMSDetails()
        {
            List<CrewCMSSummaryDetails> cmsDetails = new List<CrewCMSSummaryDetails>();
            if (_crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.PersonalCompanyNumber))
            {
                try
                {
                    // The group type is passed as the enum name looked up from the CMSTransfer key
                    // value.
                    cmsDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewCMSSummaryByCrewPCN(_crewDetails.PersonalCompanyNumber, EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewCMSGroupType), EnumsHelper.GetKeyValue(CrewCMSGroupType.CMSTransfer)), GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                if (cmsDetails != null && cmsDetails.Any())
                {
                    CMSDetails.AddRange(cmsDetails.Select(x => new CrewCMSSummaryDetailsViewModel(x, NavigationContext, false)).ToList());
                    // The last-updated time is the greatest LastUpdatedOn among all rows; for rows
                    // updated at t1 and a later t2 it is t2. First cannot fail here because at
                    // least one row was just added.
                    CMSLastUpdatedOn = CMSDetails.OrderByDescending(i => i.LastUpdatedOn).First().LastUpdatedOn;
                    // When none of the rows is flagged as the next rank, the HOD message is shown
                    // with its fixed text.
                    if (!CMSDetails.Any(x => x.IsNextRank))
                    {
                        IsRankAtHODMessageVisible = true;
                        RankAtHODMessage = "Crew is HOD rank. No Next Rank.";
                    }

                }
            }
        }

        /// <summary>
        /// Reorders the refreshed training needs so mandatory items come first, keeping the order
        /// within each group; for example, [A optional, B mandatory, C optional] becomes [B, A, C].
        /// The snapshot is taken before CleanupItems and Clear empty the collection, and new row
        /// view models are built from each item's entity.
        /// </summary>
        private void OnTrainingNeedsRefreshed()
        {
            if (_trainingNeeds != null && _trainingNeeds.Any())
            {
                var trainingNeedsCollection = _trainingNeeds.ToList();
                _trainingNeeds.CleanupItems();
                _trainingNeeds.Clear();
                _trainingNeeds.AddRange(trainingNeedsCollection.Where(tn => tn.IsMandatory)
                                            .Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
                _trainingNeeds.AddRange(trainingNeedsCollection.Where(tn => !tn.IsMandatory)
                                            .Select(tn => new CrewTrainingNeedDetailViewModel(tn.Entity, NavigationContext)));
            }
        }

        /// <summary>
        /// Shows the training needs panel and hides the booking and CMS panels.
        /// </summary>
        private void ShowTrainingNeeds()
        {
            IsTrainingVisible = true;
            IsCMSVisible = false;
            IsTrainingBookingVisible = false;
        }

        private void ShowTrainingBooking()
        {
            IsTrainingBookingVisible = true;
            IsTrainingVisible = false;
            IsCMSVisible = false;
        }

        /// <summary>
        /// Leaves all three panel flags false, the state in which neither training, booking nor CMS
        /// is flagged visible.
        /// </summary>
        private void ShowDispensation()
        {
            IsTrainingVisible = false;
            IsCMSVisible = false;
            IsTrainingBookingVisible = false;
        }

        private void ShowCMS()
        {
            IsTrainingBookingVisible = false;
            IsTrainingVisible = false;
            IsCMSVisible = true;
        }

        /// <summary>
        /// Starts the link fetch without awaiting it.
        /// </summary>
        private void RedirectToCMSLink()
        {
            _ = GetCMSOtgDetail();
        }

        /// <summary>
        /// Fetches the CMS link for this crew. On success a non-blank link is passed to
        /// Process.Start. On failure, any non-blank error message is shown as an error alert. A
        /// cancelled call or a null result does nothing further.
        /// </summary>
        private async Task GetCMSOtgDetail()
        {
            CrewCMSOTGLinkDetail crewCMSOTGLinkDetail = null;
            AddIsBusy();
            try
            {
                crewCMSOTGLinkDetail = await VMService.DataService.CrewNotificationService.GetCMSOtgLink(GetCurrentCancellationToken(), _crewId);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (crewCMSOTGLinkDetail != null)
            {
                if (crewCMSOTGLinkDetail.Success)
                {
                    var link = crewCMSOTGLinkDetail.Results;
                    if (!string.IsNullOrWhiteSpace(link))
                    {
                        Process.Start(link);
                    }
                }
                else
                {
                    var messeage = crewCMSOTGLinkDetail.Error != null ? crewCMSOTGLinkDetail.Error.ErrorMessage : null;
                    if (!string.IsNullOrWhiteSpace(messeage))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, messeage);
                    }
                }
            }
        }

        /// <summary>
        /// Silent Refresh of crew Documents
        /// </summary>
        public void UpateCrewDocs()
        {
            // Each step is skipped quietly: the document refresh when the list does not exist, and
            // the dispensation service call when there is no crew id.
            ActiveDocumentList?.Refresh();
            _ = FetchCrewDispensationDetails();
        }

        /// <summary>
        /// Unregisters the four message handlers so the messenger stops calling this instance. It
        /// then cleans up the child view models and collections, drops lists and cached commands,
        /// and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {

            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<SaveMobilisationAcceptanceRequest>>(this, CrewServiceDetailExtensionUpdate);
            Messenger.Default.Unregister<CrewDispensationDetailViewModel>(this, RefreshDispensationDetails);

            if (_currentContract is not null)
            {
                _currentContract.Cleanup();
                _currentContract = null;
            }

            if (_nextVessel is not null)
            {
                _nextVessel.Cleanup();
                _nextVessel = null;
            }

            if (_taskMobilization is not null)
            {
                _taskMobilization.Cleanup();
                _taskMobilization = null;
            }
            if (_activeDocumentList is not null)
            {
                _activeDocumentList.Cleanup();
                _activeDocumentList = null;
            }

            if (_contactAndUpdates is not null)
            {
                _contactAndUpdates.Cleanup();
                _contactAndUpdates = null;
            }

            if (_timeLine != null)
            {
                _timeLine.Cleanup();
                _timeLine = null;
            }
            // Lists are cleared before being dropped, while SearchTaskRequest is only released.
            if (UserExistingTaskDetails is not null)
            {
                UserExistingTaskDetails.Clear();
                UserExistingTaskDetails = null;
            }
            if (SearchTaskRequest is not null)
            {
                SearchTaskRequest = null;
            }

            if (_selectedStatus is not null)
            {
                _selectedStatus.Clear();
                _selectedStatus = null;
            }
            if (_selectedStatusEnum is not null)
            {
                _selectedStatusEnum.Clear();
                _selectedStatusEnum = null;
            }
            if (_dispensations is not null)
            {
                _dispensations.Cleanup();
                _dispensations = null;
            }
            if (_trainingNeeds is not null)
            {
                _trainingNeeds.Cleanup();
                _trainingNeeds = null;
            }
            if (_cmsDetails is not null)
            {
                _cmsDetails.Cleanup();
                _cmsDetails = null;
            }
            // TrainingBooking is only cleared, whereas the other collections get their own Cleanup
            // call.
            if (_trainingBooking is not null)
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
            base.Cleanup();
        }
        #endregion


    }
}
