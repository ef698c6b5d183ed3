/*
 * Backs a dialog for adding new tasks to one crew member, with that crew member's existing tasks
 * listed alongside. RefreshAsync reads the crew id from the navigation parameter. It then loads
 * lookup lists, the summary header, photo, templates, mobile-registration state and existing tasks
 * in parallel, and only after that builds the editable collection of new task rows. The status
 * check list and the vessel/assignment selection both write into the shared SearchTaskRequest, and
 * each change re-runs the existing-task search. Choosing a template appends one new row per
 * matching task type. Save validates every row, posts them, may offer a push notification to the
 * seafarer's mobile app, then closes and broadcasts a saved message; Cleanup undoes the
 * subscriptions made in the constructor and in RefreshAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew;
using EvraTo.Framework.Crew.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.CrewNotifications;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    /// <summary>
    /// Uses the base class for busy counting (AddIsBusy/RemoveIsBusy must stay paired), dirty
    /// tracking, closing and the current cancellation token that all service calls here share.
    /// </summary>
    public class AddEditCrewTaskDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Crew member id taken from the "CrewId" entry of the RefreshAsync parameter; service
        /// calls that need it skip their request while it is null or blank.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Navigation parameter from the last RefreshAsync; GetExistingTask does nothing while it
        /// is null, and TaskDetailUpdated nulls it when a message for another context arrives.
        /// </summary>
        private object _currentParameter;
        /// <summary>
        /// Copied from CrewNewTaskCollection._user each time a template is applied, and passed to
        /// every row built from that template.
        /// </summary>
        private User _user;
        /// <summary>
        /// Response data types from the service with a leading "No Response" entry (null
        /// Identifier) added in GetTaskTemplate; handed to the new-task collection and to each
        /// template row.
        /// </summary>
        private List<Lookup> userTaskDataTypes;
        /// <summary>
        /// Templates of the AddTasks type; only the first entry is read, its Description as the
        /// title format and its LongDescription as the start of the message.
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;
        private SpecialisedObservableCollection<UserTaskDetailsViewModel> _crewExistingTaskCollection;
        /// <summary>
        /// Editable rows to be saved; its CollectionChanged event drives the enabled state of
        /// SaveCommand.
        /// </summary>
        private CrewTaskEditableCollectonViewModel _crewNewTaskCollection;
        private List<CrewTaskPriorityViewModel> _priorityList;
        private List<UserTaskTypeDetailViewModel> _taskTypeList;
        private List<Lookup> _assignedToList;
        private List<Lookup> _myTeamPoolList;
        /// <summary>
        /// Identifier of the team pool flagged IsDefaultCell, set only when that pool is also
        /// present in MyTeamPoolList.
        /// </summary>
        private string _defaultPool;
        private List<Lookup> _userCrewPoolList;
        private NextVesselViewModel _selectedNextVessel;
        private CrewSummaryHeaderWrapper _selectedCrewSumary;
        private ImageSource _crewImage;
        /// <summary>
        /// Height is fixed to 50 in the constructor; width is derived from the photo's aspect ratio
        /// in SetCrewImage.
        /// </summary>
        private int _imageHeight;
        private int _imageWidth;

        /// <summary>
        /// Check list for the existing-task filter; its IsSelected flags are turned into
        /// SelectedStatuses and SearchTaskRequest.UserTaskStatusList.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _userTaskStatusList;
        /// <summary>
        /// Shared search criteria: status ids come from SetNumberOfStatusSelected, crew and service
        /// ids from GetExistingTaskCollectionAsync, so both paths must keep writing into this same
        /// instance.
        /// </summary>
        private TaskSearchRequest _searchTaskRequest;
        private List<string> _selectedStatuses;

        /// <summary>
        /// Service templates with a "Select Template" placeholder inserted at index 0.
        /// </summary>
        private List<UTTemplate> _newTaskTemplateList;
        /// <summary>
        /// Task type identifiers of the chosen template; each is matched against UTTIdentifier in
        /// TaskTypeList.
        /// </summary>
        private List<string> _selectedTemplate;
        private UTTemplate _selectedNewTaskTemplate;

        private List<Lookup> _taskTypeGroupList;

        /// <summary>
        /// Used as a flag here: Earned when the crew member is a registered mobile user, Honoured
        /// otherwise; it gates the mobile-details load and the notification offer after saving.
        /// </summary>
        private KPI _crewMobileDetailsIconForegroundColor;
        private CrewMobileDetailViewModel _crewMobileDetails;
        private bool _isCrewMobileDetailsBusy;
        private bool _showMobileDetails;


        #endregion

        #region Properties  

        public SpecialisedObservableCollection<UserTaskDetailsViewModel> CrewExistingTaskCollection
        {
            get
            {
                return _crewExistingTaskCollection;
            }
            set
            {
                this.Set(() => this.CrewExistingTaskCollection, ref _crewExistingTaskCollection, value);
            }
        }

        public CrewTaskEditableCollectonViewModel CrewNewTaskCollection
        {
            get
            {
                return _crewNewTaskCollection;
            }
            set
            {
                this.Set(() => this.CrewNewTaskCollection, ref _crewNewTaskCollection, value);
            }
        }

        public List<CrewTaskPriorityViewModel> PriorityList
        {
            get
            {
                return _priorityList;
            }
            set
            {
                this.Set(() => this.PriorityList, ref _priorityList, value);
            }
        }
        public List<UserTaskTypeDetailViewModel> TaskTypeList
        {
            get
            {
                return _taskTypeList;
            }
            set
            {
                this.Set(() => this.TaskTypeList, ref _taskTypeList, value);
            }
        }

        public List<Lookup> AssignedToList
        {
            get
            {
                return _assignedToList;
            }
            set
            {
                this.Set(() => this.AssignedToList, ref _assignedToList, value);
            }
        }

        public List<Lookup> MyTeamPoolList
        {
            get
            {
                return _myTeamPoolList;
            }
            set
            {
                this.Set(() => this.MyTeamPoolList, ref _myTeamPoolList, value);
            }
        }

        public string DefaultPool
        {
            get
            {
                return _defaultPool;
            }
            set
            {
                this.Set(() => this.DefaultPool, ref _defaultPool, value);
            }
        }

        public List<Lookup> UserCrewPoolList
        {
            get
            {
                return _userCrewPoolList;
            }
            set
            {
                this.Set(() => this.UserCrewPoolList, ref _userCrewPoolList, value);
            }
        }

        public NextVesselViewModel SelectedNextVessel
        {
            get
            {
                return _selectedNextVessel;
            }
            set
            {
                this.Set(() => this.SelectedNextVessel, ref _selectedNextVessel, value);
            }
        }

        public CrewSummaryHeaderWrapper SelectedCrewSumary
        {
            get
            {
                return _selectedCrewSumary;
            }
            set
            {
                this.Set(() => this.SelectedCrewSumary, ref _selectedCrewSumary, value);
            }
        }

        public ImageSource CrewImage
        {
            get
            {
                return _crewImage;
            }
            set
            {
                this.Set(ref _crewImage, value, "CrewImage");
            }
        }

        public int ImageHeight
        {
            get
            {
                return _imageHeight;
            }
            set
            {
                this.Set(() => this.ImageHeight, ref _imageHeight, value);
            }
        }

        public int ImageWidth
        {
            get
            {
                return _imageWidth;
            }
            set
            {
                this.Set(() => this.ImageWidth, ref _imageWidth, value);
            }
        }
        public SpecialisedObservableCollection<LookUpWrapper> UserTaskStatusList
        {
            get
            {
                return this._userTaskStatusList;
            }
            set
            {
                this.Set(() => this.UserTaskStatusList, ref this._userTaskStatusList, value);
            }
        }

        public TaskSearchRequest SearchTaskRequest
        {
            get
            {
                return _searchTaskRequest;
            }
            set
            {
                this.Set(() => this.SearchTaskRequest, ref _searchTaskRequest, value);
            }
        }
        public List<string> SelectedStatuses
        {
            get
            {
                return _selectedStatuses;
            }
            set
            {
                this.Set(() => this.SelectedStatuses, ref _selectedStatuses, value);
            }
        }
        public List<UTTemplate> NewTaskTemplateList
        {
            get
            {
                return _newTaskTemplateList;
            }
            set
            {
                this.Set(() => this.NewTaskTemplateList, ref _newTaskTemplateList, value);
            }
        }
        public List<string> SelectedTemplate
        {
            get
            {
                return _selectedTemplate;
            }
            set
            {
                this.Set(() => this.SelectedTemplate, ref _selectedTemplate, value);
                // A non-empty list appends rows at once through SetNewTaskTemplateDetails; null or
                // empty (as Cleanup assigns) adds nothing. The call does not depend on whether the
                // value changed, so assigning a list again appends its rows again.
                if (SelectedTemplate != null && SelectedTemplate.Any())
                {
                    SetNewTaskTemplateDetails();
                }
            }
        }

        public UTTemplate SelectedNewTaskTemplate
        {
            get
            {
                return _selectedNewTaskTemplate;
            }
            set
            {
                this.Set(() => this.SelectedNewTaskTemplate, ref _selectedNewTaskTemplate, value);
                // The placeholder template has a null UserTaskType, so selecting it leaves
                // SelectedTemplate untouched and adds no rows. A real template needs
                // CrewNewTaskCollection and TaskTypeList to exist, because the cascade reaches
                // SetNewTaskTemplateDetails.
                if (this.NewTaskTemplateList != null && this.NewTaskTemplateList.Any() && SelectedNewTaskTemplate != null)
                {
                    if (SelectedNewTaskTemplate.UserTaskType != null && SelectedNewTaskTemplate.UserTaskType.Any())
                    {
                        this.SelectedTemplate = SelectedNewTaskTemplate.UserTaskType;
                    }
                }
            }
        }

        public List<Lookup> TaskTypeGroupList
        {
            get
            {
                return _taskTypeGroupList;
            }
            set
            {
                this.Set(() => this.TaskTypeGroupList, ref _taskTypeGroupList, value);
            }
        }

        public KPI CrewMobileDetailsIconForegroundColor
        {
            get
            {
                return _crewMobileDetailsIconForegroundColor;
            }
            set
            {
                this.Set(() => this.CrewMobileDetailsIconForegroundColor, ref _crewMobileDetailsIconForegroundColor, value);
            }
        }

        public CrewMobileDetailViewModel CrewMobileDetails
        {
            get
            {
                return _crewMobileDetails;
            }
            set
            {
                this.Set(() => this.CrewMobileDetails, ref _crewMobileDetails, value);
            }
        }

        public bool IsCrewMobileDetailsBusy
        {
            get
            {
                return _isCrewMobileDetailsBusy;
            }
            set
            {
                this.Set(() => this.IsCrewMobileDetailsBusy, ref _isCrewMobileDetailsBusy, value);
            }
        }

        public bool ShowMobileDetails
        {
            get
            {
                return _showMobileDetails;
            }
            set
            {
                // Set returns true only when the value changed, so details are requested on a
                // false-to-true switch; GetCrewMobileDetails also returns early once details are
                // loaded. The returned task is not awaited.
                if (this.Set(() => this.ShowMobileDetails, ref _showMobileDetails, value))
                {
                    if (value)
                    {
                        GetCrewMobileDetails();
                    }
                }
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Save is enabled only while CanSave sees at least one new row;
                // CrewNewTaskCollection_CollectionChanged calls RaiseCommandChanges so this
                // follows adds and removes.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand<string> _openUserNotesCommand;
        public RelayCommand<string> OpenUserNotesCommand
        {
            get
            {
                return _openUserNotesCommand ?? (_openUserNotesCommand = new RelayCommand<string>(OpenUserNotes));
            }
        }

        private RelayCommand<UserTaskDetailsViewModel> _openTaskAddInfoCommand;
        public RelayCommand<UserTaskDetailsViewModel> OpenTaskAddInfoCommand
        {
            get
            {
                return _openTaskAddInfoCommand ?? (_openTaskAddInfoCommand = new RelayCommand<UserTaskDetailsViewModel>(OpenTaskAddInfo));
            }
        }

        private RelayCommand<UserTaskDetailMainViewModelWrapper> _openAddAdditionalDataCommand;
        public RelayCommand<UserTaskDetailMainViewModelWrapper> OpenAddAdditionalDataCommand
        {
            get
            {
                return _openAddAdditionalDataCommand ?? (_openAddAdditionalDataCommand = new RelayCommand<UserTaskDetailMainViewModelWrapper>(OpenAddAdditionalData));
            }
        }

        private RelayCommand _statusCheckUnchecked;
        public RelayCommand StatusCheckUnchecked
        {
            get
            {
                // Bound to the status check boxes; each toggle recomputes the selection and
                // re-runs the existing-task search.
                return _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(SetNumberOfStatusSelected));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default notification category loaded at the start of RefreshAsync; its Identifier
        /// becomes the CategoryId of a seafarer notification, or null when none came back.
        /// </summary>
        private Lookup notificationCategory = null;
        public AddEditCrewTaskDialogViewModel()
            : base("Add Task", "Add Task", null)
        {
            // Fixed height that SetCrewImage divides by the photo's ratio to get ImageWidth.
            ImageHeight = 50;
            UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();

            SearchTaskRequest = new TaskSearchRequest();
            SelectedStatuses = new List<string>();
            // Reloads existing tasks when a task detail is saved in this dialog's navigation
            // context (see TaskDetailUpdated); Cleanup removes this registration.
            Messenger.Default.Register<EntityChangedMessage<EvraTo.Contracts.DtoClasses.UserTaskDetailMain>>(this, TaskDetailUpdated);
        }
        #endregion

        #region Public Methods

        private bool CanSave()
        {
            // True only for a created collection holding at least one row.
            return (this.CrewNewTaskCollection != null && this.CrewNewTaskCollection.Any());
        }

        private void Save()
        {
            // Rows marked IsAssignSeaferer need the crew member to have an APIClientUserId;
            // without one the save is blocked with an alert and nothing is sent.
            if (SelectedCrewSumary != null
                && SelectedCrewSumary.Entity != null
                && string.IsNullOrWhiteSpace(SelectedCrewSumary.Entity.APIClientUserId)
                && CrewNewTaskCollection != null
                && CrewNewTaskCollection.Any(x => x.IsAssignSeaferer))
            {
                this.VMService.DialogService.Alert("Selected seafarer is not present in mobile user. \n Kindly create a task using me or user option. \n Later you can reassign to seafarer.");
            }
            else
            {
                // SaveAsync is started without awaiting, so the next line runs as soon as
                // SaveAsync reaches its first await or returns early after a failed validation.
                SaveAsync();
            }

            // Runs in both branches, including the blocked one.
            ClearNavigationIsDirty();
        }

        private async System.Threading.Tasks.Task SaveAsync()
        {
            // Uses &= instead of All so Validate runs on every row even after one fails, letting
            // each row report its own errors.
            bool isUserTaskValidated = true;
            foreach (var vesselPlanningRule in CrewNewTaskCollection)
            {
                bool isvalidRecord = vesselPlanningRule.Validate();
                isUserTaskValidated &= isvalidRecord;
            }

            if (isUserTaskValidated)
            {
                this.AddIsBusy();

                // Needs SelectedNextVessel, which RefreshAsync creates. Tasks not tied to an
                // assignment are saved without service and vessel ids; otherwise the chosen crew
                // plan supplies both, or null when no plan is selected.
                if (SelectedNextVessel.IsTaskNotLinkedWithAssignment)
                {
                    this.CrewNewTaskCollection.SetParameterForSave(_crewId, null,null);
                    
                }
                else
                {
                    this.CrewNewTaskCollection.SetParameterForSave(_crewId,
                    SelectedNextVessel.SelectedCrewPlan != null ? SelectedNextVessel.SelectedCrewPlan.ServiceId : null,
                    SelectedNextVessel.SelectedCrewPlan != null ? SelectedNextVessel.SelectedCrewPlan.VesselId : null);
                }
                foreach (var crewNewTask in this.CrewNewTaskCollection)
                {
                    // Pool ids are kept only when the assignee key is Me or Seafarer; any other
                    // key, User included, has CrewPoolId and CrewPoolTeamId cleared before
                    // sending.
                    if (crewNewTask.SelectedAssignedTo != null && crewNewTask.SelectedAssignedTo.Identifier != null &&
                        ((crewNewTask.SelectedAssignedTo.Identifier != EnumsHelper.GetKeyValue(TaskAssignedTo.Me) &&
                       crewNewTask.SelectedAssignedTo.Identifier != EnumsHelper.GetKeyValue(TaskAssignedTo.Seafarer)) ||
                       crewNewTask.SelectedAssignedTo.Identifier == EnumsHelper.GetKeyValue(TaskAssignedTo.User)))
                    {
                        crewNewTask.CrewPoolId = null;
                        crewNewTask.CrewPoolTeamId = null;
                    }
                }

                EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<UserTaskDetailMain>> result = null;
                // Replaces any pending token so this save has its own; a cancellation leaves
                // result null, which falls through to the error alert.
                base.ReleaseCurrentCancelationToken();
                var token = base.GetCurrentCancellationToken();
                try
                {
                     // Sends the underlying entities, not the row view models.
                     List<UserTaskDetailMain> taskToSave = this.CrewNewTaskCollection.Select(x => x.Entity).ToList();
                    result = await this.VMService.DataService.CrewingDataserviceAPI.SaveUserTaskDetails(taskToSave, token);
                    
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result != null)
                {

                    // The notification offer is made only when the crew member is a registered
                    // mobile user and at least one row is assigned to Seafarer; otherwise the
                    // dialog closes straight away.
                    if(CrewMobileDetailsIconForegroundColor==KPI.Earned && CrewNewTaskCollection!=null && CrewNewTaskCollection.Any(x => (x.SelectedAssignedTo != null && x.SelectedAssignedTo.Identifier == EnumsHelper.GetKeyValue(TaskAssignedTo.Seafarer))))
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Do you want to send notification to seafarer Mobile App ?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                                Closed = async returnValue =>
                        {
                            if (returnValue.GetValueOrDefault())
                            {
                                // One Lookup per saved task flagged IsAssignSeaferer, carrying
                                // TaskId as Identifier and TaskTypeId as text in Description;
                                // SendSeafarerNotification converts that text back to match rows
                                // by task type.
                                await SendSeafarerNotification(result.Result.Where(y=>y.IsAssignSeaferer).Select(x => new Lookup() { Identifier = x.TaskId, Description = Convert.ToString(x.TaskTypeId) }).ToList(), token);
                            }
                            // Closing, the success alert and the saved message follow the confirm
                            // dialog whether the answer was Yes or No.
                            base.CloseAfterSave();
                            this.VMService.DialogService.AlertOnUI(MessageType.Info, "Crew task details saved successfully.");
                            // The message carries the parent navigation context ID, or an empty
                            // string when there is no parent context.
                            Messenger.Default.Send(new EntityChangedMessage<UserTaskDetailMainViewModel>(new UserTaskDetailMainViewModel(), ChangeTypes.Saved, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null
                                ? this.NavigationContext.ParentNavigationContext.ID
                                : string.Empty));
                            }
                        };
                        this.VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                    base.CloseAfterSave();
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Crew task details saved successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<UserTaskDetailMainViewModel>(new UserTaskDetailMainViewModel(), ChangeTypes.Saved, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null
                        ? this.NavigationContext.ParentNavigationContext.ID
                        : string.Empty));
                    }
                }
                else
                {
                    // Reached when the service returned null, including after a cancellation.
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Crew task details could not be saved.");
                }
            }
            else
            {
                // Reached when at least one row failed Validate.
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Crew task details could not be saved.");
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Builds one entry per UserTaskPriority member, keyed by its key value and labelled with
        /// its description.
        /// </summary>
        private void GetPriorityList()
        {
            var priorityList = new List<CrewTaskPriorityViewModel>();

            foreach (var priority in Enum.GetValues(typeof(UserTaskPriority)))
            {
                var priorityModel = new CrewTaskPriorityViewModel();
                priorityModel.PriorityIdentifier = EnumsHelper.GetKeyValue((UserTaskPriority)priority);
                priorityModel.PriorityDescription = EnumsHelper.GetDescription((UserTaskPriority)priority);
                priorityList.Add(priorityModel);
            }

            this.PriorityList = priorityList;
        }

        private async System.Threading.Tasks.Task GetSummaryHeader(System.Threading.CancellationToken token)
        {
            CrewPreview crewMemberData = null;
            try
            {
                // A blank id skips the request and leaves SelectedCrewSumary as it was; Save and
                // the new-task collection read APIClientUserId and FullName from it.
                if (_crewId != null && !string.IsNullOrWhiteSpace(_crewId))
                {
                    crewMemberData = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);
                }

                if (crewMemberData != null)
                {
                    this.SelectedCrewSumary = new CrewSummaryHeaderWrapper(crewMemberData);
                }

                RaiseCommandChanges();
            }
            catch (OperationCanceledException)
            { }
        }

        private async System.Threading.Tasks.Task GetCrewMobileDetails()
        {
            // Loads at most once: skipped for a crew member marked Honoured (not a registered
            // mobile user) or when details are already present.
            if (_crewId != null && !string.IsNullOrWhiteSpace(_crewId) && CrewMobileDetailsIconForegroundColor != KPI.Honoured && CrewMobileDetails == null)
            {
                CrewMobileDetail crewMobileDetail = null;
                this.IsCrewMobileDetailsBusy = true;
                try
                {
                    var request = new CrewMobileDetailsRequest {
                        CrewId = _crewId,
                        IsActive = true
                    };
                    // Uses the shared current token rather than a passed one; on cancellation
                    // crewMobileDetail stays null and no view model is created.
                    crewMobileDetail = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(request, base.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.IsCrewMobileDetailsBusy = false;
                }

                if (crewMobileDetail != null)
                {
                    this.CrewMobileDetails = new CrewMobileDetailViewModel(crewMobileDetail, this.NavigationContext, false);
                }
            }
        }

        private async System.Threading.Tasks.Task GetIsCrewMobileUser(System.Threading.CancellationToken token)
        {
            if (_crewId != null && !string.IsNullOrWhiteSpace(_crewId))
            {
                bool isCrewMobileUser = false;
                try
                {
                    isCrewMobileUser = await this.VMService.DataService.CrewingDataserviceAPI.IsCrewRegisteredMobileUser(_crewId, token);
                }
                catch (OperationCanceledException)
                {

                }

                // A cancelled call leaves isCrewMobileUser false, so the crew member is then
                // treated as not registered (Honoured).
                if (!isCrewMobileUser)
                {
                    CrewMobileDetailsIconForegroundColor = KPI.Honoured;
                }
                else
                {
                    CrewMobileDetailsIconForegroundColor = KPI.Earned;
                }

            }
        }

        private async System.Threading.Tasks.Task GetExistingTaskCollectionAsync()
        {
            List<UserTaskDetails> existingDetails = null;
            // The request object is shared, so the status ids written by SetNumberOfStatusSelected
            // travel with these crew and service settings.
            SearchTaskRequest.CrewId = _crewId;
            // Unlinked mode clears SetId; otherwise the selected plan's ServiceId narrows the
            // search. FetchNotLinkToService ends false in both branches.
            if (SelectedNextVessel.IsTaskNotLinkedWithAssignment)
            {
                SearchTaskRequest.FetchNotLinkToService = false;
                SearchTaskRequest.SetId = null;
            }
            else
            {
                SearchTaskRequest.SetId = SelectedNextVessel.SelectedCrewPlan == null ? null : SelectedNextVessel.SelectedCrewPlan.ServiceId;
                SearchTaskRequest.FetchNotLinkToService = false;
            }
            SearchTaskRequest.FetchAllTaskDue = true;
            try
            {
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    // The search runs only for a selected plan with a ServiceId or in unlinked
                    // mode; otherwise existingDetails stays null and the list ends empty.
                    if (SelectedNextVessel.SelectedCrewPlan != null && !string.IsNullOrWhiteSpace(SelectedNextVessel.SelectedCrewPlan.ServiceId) || SelectedNextVessel.IsTaskNotLinkedWithAssignment)
                    {
                        existingDetails = await this.VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(SearchTaskRequest, base.GetCurrentCancellationToken());
                    }
                }
            }
            catch (OperationCanceledException)
            { }

            // The old collection is emptied and replaced with a new instance rather than reused,
            // so bindings pick up the new object.
            if (CrewExistingTaskCollection != null)
            {
                this.CrewExistingTaskCollection.Clear();
                CrewExistingTaskCollection = null;
            }

            CrewExistingTaskCollection = new SpecialisedObservableCollection<UserTaskDetailsViewModel>();
            if (existingDetails != null)
            {
                // Each result is wrapped in a read-only row view model bound to this dialog's
                // navigation context.
                this.CrewExistingTaskCollection.AddRange(existingDetails.Select(x => new UserTaskDetailsViewModel(x, base.NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// async void entry point used as the vessel callback and by the status filter; it raises
        /// busy, reloads existing tasks, then reapplies due dates to the new rows.
        /// </summary>
        private async void GetExistingTaskCollection()
        {
            this.AddIsBusy();
            await this.GetExistingTaskCollectionAsync();

            if (SelectedNextVessel != null && CrewNewTaskCollection != null && CrewNewTaskCollection.Any())
            {
                // Unlinked mode clears every new row's due date; otherwise each row gets the
                // selected plan's StartDate, or null without a plan.
                if (SelectedNextVessel.IsTaskNotLinkedWithAssignment)
                {
                    CrewNewTaskCollection.ToList().ForEach(x =>
                    {
                        x.SetDueDate(null);
                    });
                }
                else
                {
                    CrewNewTaskCollection.ToList().ForEach(x =>
                    {
                        x.SetDueDate(SelectedNextVessel.SelectedCrewPlan == null ? null : (DateTime?)SelectedNextVessel.SelectedCrewPlan.StartDate);
                    });
                }
            }
            this.RemoveIsBusy();
        }

        private void OpenUserNotes(string recipientId)
        {
            // A blank recipient id opens nothing.
            if (!string.IsNullOrWhiteSpace(recipientId))
            {
                base.VMService.ModuleNavigationService.Crew.CrewingNavigateUserNotesDialogView(base.NavigationContext, recipientId, null);
            }
        }

        private void OpenTaskAddInfo(UserTaskDetailsViewModel taskAddInfo)
        {
            if (taskAddInfo != null && !string.IsNullOrWhiteSpace(taskAddInfo.TaskId))
            {
                base.VMService.ModuleNavigationService.Crew.CrewingNavigateAddUserTaskAdditionalDataDialogView(base.NavigationContext, null, taskAddInfo.TaskId, null);
            }
        }

        private void OpenAddAdditionalData(UserTaskDetailMainViewModelWrapper taskDetail)
        {
            // Opens the additional-data dialog for a new row's entity and no task id, whereas
            // OpenTaskAddInfo passes only the TaskId of an existing task.
            base.VMService.ModuleNavigationService.Crew.CrewingNavigateAddUserTaskAdditionalDataDialogView(base.NavigationContext, taskDetail.Entity, null, null);
        }

        private void AddEditCrewTaskDialogViewModel_Closed(object sender, EventArgs e)
        {
            // On close, dirty flags are cleared on each row and then on the collection itself.
            if (CrewNewTaskCollection != null)
            {
                if (CrewNewTaskCollection.Any())
                {
                    CrewNewTaskCollection.ToList().ForEach(x => x.ClearIsDirty());
                }
                CrewNewTaskCollection.ClearIsDirty();
            }
        }

        private void CrewNewTaskCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public async override System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Any earlier load is released and a fresh token created; every parallel load below
            // shares it.
            this.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();
            // Awaited before busy is raised and before the parallel loads, so notificationCategory
            // is ready before any save.
            await GetDefaultCategoryList(token);
            this.AddIsBusy();
            this.CrewExistingTaskCollection = new SpecialisedObservableCollection<UserTaskDetailsViewModel>();
            GetPriorityList();
            // The parameter is read as a Dictionary<string, object> with a "CrewId" entry; a blank
            // value keeps the previous _crewId.
            if (parameter != null)
            {
                _currentParameter = parameter;
                Dictionary<string, object> paramDictionary = parameter as Dictionary<string, object>;
                if (!string.IsNullOrWhiteSpace(Convert.ToString(paramDictionary["CrewId"])))
                {
                    _crewId = Convert.ToString(paramDictionary["CrewId"]);
                }
            }

            // Created before InitializeTaskStatus because that method already starts an
            // existing-task search, which reads SelectedNextVessel. GetExistingTaskCollection is
            // handed over as its callback.
            this.SelectedNextVessel = new NextVesselViewModel(this.NavigationContext, _crewId, GetExistingTaskCollection);
            InitializeTaskStatus();
            // Must precede GetTaskTypeList, which builds its GroupTypeIds from TaskTypeGroupList.
            SetTaskTypeGroupList();
            try
            {
                // Each load catches its own cancellation; this catch covers one surfacing from
                // WhenAll. GetExistingTaskCollectionAsync runs here alongside the search
                // InitializeTaskStatus already started.
                await System.Threading.Tasks.Task.WhenAll(new System.Threading.Tasks.Task[] {
                    GetTaskTypeList(token),
                    GetQueueAndPlanningCellList(token),
                    GetSummaryHeader(token),
                    GetExistingTaskCollectionAsync(),
                    SetCrewImage(token),
                    GetTaskTemplate(token),
                    GetIsCrewMobileUser(token),
                    GetSeafarerNotificationtemplate(token)
                });
            }
            catch (OperationCanceledException)
            { }
            // Built after the parallel loads; SaveAsync compares row assignees against these keys.
            GetAssignedToList();
            // Needs the data types, header, plan start date and task types, hence after WhenAll.
            // The last argument tells whether mobile details are already loaded, which depends on
            // ShowMobileDetails having been switched on earlier.
            this.CrewNewTaskCollection = new CrewTaskEditableCollectonViewModel(this.NavigationContext, this.userTaskDataTypes, this.SelectedCrewSumary != null && this.SelectedCrewSumary.Entity != null ? this.SelectedCrewSumary.Entity.APIClientUserId : "", this.SelectedCrewSumary != null ? this.SelectedCrewSumary.FullName : "",
                this.SelectedNextVessel.SelectedCrewPlan != null ? (DateTime?)this.SelectedNextVessel.SelectedCrewPlan.StartDate : null, null, this.TaskTypeList != null ? this.TaskTypeList.ToList() : null,this.CrewMobileDetails !=null);


            // Lets Save's enabled state follow row changes; Cleanup removes this handler and the
            // Closed handler below.
            this.CrewNewTaskCollection.CollectionChanged += CrewNewTaskCollection_CollectionChanged;
            this.CrewNewTaskCollection.Refresh();
            this.Closed += AddEditCrewTaskDialogViewModel_Closed;
            this.RemoveIsBusy();
        }

        private void Cancel()
        {
            Close();
        }

        private void ClearNavigationIsDirty()
        {
            // Clears this view model's flag, then its navigation context and the parent context,
            // so the pending add is no longer marked as changed.
            ClearIsDirty();
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            if (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty)
            {
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
        }

        private void SetNewTaskTemplateDetails()
        {
            // Taken from the collection, so CrewNewTaskCollection must exist before a template is
            // applied.
            _user = this.CrewNewTaskCollection._user;
            foreach (string item in SelectedTemplate)
            {
                // Identifiers with no matching task type are skipped without notice.
                var tempList = this.TaskTypeList.Where(x => x.UTTIdentifier.Equals(item)).ToList();
                if (tempList != null && tempList.Any())
                {
                    // Each new row starts with a single recipient in Open status and an empty
                    // notes list, plus the crew's mobile id and name from the header.
                    this.CrewNewTaskCollection.Add(new UserTaskDetailMainViewModelWrapper(new UserTaskDetailMain
                    {
                        UserTaskRecipients = new List<EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipient>
                        {
                            new EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipient
                            {
                                // int.Parse of the key value: the Open key must be numeric text.
                                TaskRecipientStatusId= int.Parse(EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus.Open)),
                                UserTaskNotes= new List<EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes.UserTaskNote>()
                            }
                        }
                    }, userTaskDataTypes, _user, this.SelectedCrewSumary != null && this.SelectedCrewSumary.Entity != null ? this.SelectedCrewSumary.Entity.APIClientUserId : "", this.SelectedCrewSumary != null ? this.SelectedCrewSumary.FullName : "",
                   tempList,
                   this.TaskTypeList,
                   this.NavigationContext)
                    {
                        // JoiningDate comes from the selected plan. SelectedGroup is the group
                        // whose Identifier equals the first match's TaskTypeGroupId as text, or
                        // null when that group is absent from TaskTypeGroupList
                        // (PendingAssessments is left out there).
                        JoiningDate = this.SelectedNextVessel.SelectedCrewPlan != null ? (DateTime?)this.SelectedNextVessel.SelectedCrewPlan.StartDate : null,
                        SelectedGroup = this.TaskTypeGroupList.Where(x => tempList.FirstOrDefault().TaskTypeGroupId.ToString().Equals(x.Identifier)).FirstOrDefault()
                    });
                }
            }
        }

        public async void GetExistingTask(object parameter)
        {
            // Runs only when both are non-null; _currentParameter is nulled by TaskDetailUpdated
            // for messages from other contexts.
            if(parameter!=null && _currentParameter != null)
            {
                this.AddIsBusy();
                await this.GetExistingTaskCollectionAsync();
                this.RemoveIsBusy();
            }
        }
        #endregion

        #region GetList

        private void SetTaskTypeGroupList()
        {
            // Excludes PendingAssessments and sorts by identifier text, so keys "1", "2", "10"
            // come out as "1", "10", "2". Keys must be numeric, since GetTaskTypeList parses them
            // with int.Parse.
            TaskTypeGroupList = Enum.GetValues(typeof(TaskTypeGroup)).Cast<TaskTypeGroup>()
                .Where(value => value != TaskTypeGroup.PendingAssessments)
                .Select(value => new Lookup { Identifier = EnumsHelper.GetKeyValue(value), Description = EnumsHelper.GetDescription(value) }).OrderBy(x => x.Identifier).ToList();
        }

        #endregion

        #region Service Calls

        private async System.Threading.Tasks.Task GetTaskTypeList(System.Threading.CancellationToken token)
        {
            // Cleared first so the list is empty while loading and stays null if the service
            // returns nothing or the call is cancelled.
            TaskTypeList = null;

            UserTaskTypeRequest request = new UserTaskTypeRequest
            {
                GroupTypeIds = (TaskTypeGroupList != null && TaskTypeGroupList.Any() ? TaskTypeGroupList.Select(taskTypeGroup => int.Parse(taskTypeGroup.Identifier)).ToList() : null)
            };

            List<UserTaskTypeDetail> response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetUserTaskTypes(request, token);
            }
            catch (OperationCanceledException)
            { }

            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                TaskTypeList = response.Select(taskType => new UserTaskTypeDetailViewModel(taskType, base.NavigationContext)).ToList();
            }
        }

        private async System.Threading.Tasks.Task GetTaskTemplate(System.Threading.CancellationToken token)
        {
            List<UTTemplate> uTTemplates = null;
            // Reset so a cancelled call leaves null rather than earlier data.
            userTaskDataTypes = null;
            try
            {
                userTaskDataTypes = await this.VMService.DataService.CrewingDataserviceAPI.GetUserTaskDataTypes(token);
                // The "No Response" entry with a null Identifier is put at index 0.
                userTaskDataTypes.Insert(0, new Lookup() { Identifier = null, Description = "No Response" });

                uTTemplates = await this.VMService.DataService.CrewingDataserviceAPI.GetUserTaskTemplates(token);
            }
            catch (OperationCanceledException)
            { }
            if (uTTemplates != null)
            {
                // The empty list is replaced by the service list on the next line, and the
                // placeholder is inserted into that same list.
                NewTaskTemplateList = new List<UTTemplate>();
                NewTaskTemplateList = uTTemplates;
                NewTaskTemplateList.Insert(0, new UTTemplate() { UTTemplateId = null, UTTemplateDescription = "Select Template", UserTaskType = null });
                // The placeholder is selected first; its null UserTaskType means the setter adds
                // no rows.
                SelectedNewTaskTemplate = NewTaskTemplateList.FirstOrDefault();
            }
        }

        private async System.Threading.Tasks.Task GetQueueAndPlanningCellList(System.Threading.CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            this.AddIsBusy();
            try
            {
                // Requests General, MyTeam and Team pools in one call.
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<EvraTo.DataServices.Shared.Enumerations.Crew.CrewPoolType>
                        {
                            CrewPoolType.General,
                            CrewPoolType.MyTeam,
                            CrewPoolType.Team
                        }, null, token);
            }
            catch (OperationCanceledException)
            {}
            finally
            {
                this.RemoveIsBusy();
            }

            // A null result, including after cancellation, keeps both pool lists as they were.
            if (result == null)
            {
                return;
            }

            // Pool type is compared as text: CrewPoolType.ToString() against the enum key value.
            if (result.Any(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.General)))
            {
                // Each list is rebuilt only when the response contains that kind; otherwise its
                // previous contents remain.
                if (UserCrewPoolList != null && UserCrewPoolList.Any())
                {
                    UserCrewPoolList.Clear();
                    UserCrewPoolList = null;
                }
                UserCrewPoolList = new List<Lookup>();
                UserCrewPoolList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.General)).Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription
                }).ToList());
            }

            if (result.Any(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.MyTeam) || x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Team)))
            {
                if (MyTeamPoolList != null && MyTeamPoolList.Any())
                {
                    MyTeamPoolList.Clear();
                    MyTeamPoolList = null;
                }
                MyTeamPoolList = new List<Lookup>();
                MyTeamPoolList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.MyTeam) || x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.Team)).Select(x => new Lookup
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription
                }).ToList());

                // The default is searched across all results but assigned only if its id is in
                // MyTeamPoolList, so a default General pool leaves DefaultPool unchanged.
                var defaultPool = result.Where(x => x.IsDefaultCell).FirstOrDefault();
                if(defaultPool != null)
                {
                    DefaultPool = MyTeamPoolList.Where(x => x.Identifier == defaultPool.CrewPoolId).Select(x => x.Identifier).FirstOrDefault();
                }
            }
        }

        #endregion

        #region Grid View Status

        private void InitializeTaskStatus()
        {
            this.UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            List<Lookup> taskStatuses = new List<Lookup>();

            // Uses the view model's own UserTaskStatus enum, not the service enum used for new
            // rows.
            foreach (EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus value in EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus>())
            {
                string keyValue = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(value);
                taskStatuses.Add(new Lookup
                {
                    Identifier = keyValue,
                    Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus), keyValue)
                });
            }

            // Open, AwaitingRelease, AwaitingApproval and Unassigned start checked; the rest start
            // unchecked.
            this.UserTaskStatusList.AddRange(taskStatuses.Select(x => new LookUpWrapper
            {
                IsSelected = x.Identifier == EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus.Open)
                                 || x.Identifier == EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus.AwaitingRelease)
                                  || x.Identifier == EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus.AwaitingApproval)
                                  || x.Identifier == EnumsHelper.GetKeyValue(EvraTo.Framework.Crew.ViewModel.Data.UserTaskStatus.Unassigned)
                                 ? true : false,
                LookUp = new Lookup
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            }).ToList());

            // Applying the initial selection also starts the first existing-task search.
            SetNumberOfStatusSelected();
        }

        private void SetNumberOfStatusSelected()
        {
            if (UserTaskStatusList != null)
            {
                // Recomputed from scratch on every toggle: with Open and Unassigned checked,
                // SelectedStatuses holds their two keys and SelectedItemCount becomes 2.
                this.UserTaskStatusList.SelectedItemCount = 0;
                if (SelectedStatuses == null)
                {
                    this.SelectedStatuses = new List<string>();
                }
                SelectedStatuses.Clear();
                SelectedStatuses.AddRange(UserTaskStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));
                this.UserTaskStatusList.SelectedItemCount = UserTaskStatusList.Where(x => x.IsSelected).Count();

                if (SearchTaskRequest != null)
                {
                    // Convert.ToInt32 needs numeric keys; these ints are the status filter sent
                    // with the search.
                    SearchTaskRequest.UserTaskStatusList = SelectedStatuses.Select(x => Convert.ToInt32(x)).ToList();
                }
                RaisePropertyChanged("SetNumberOfStatusSelected");
                RefreshListAsStatus();
            }
        }

        private void RefreshListAsStatus()
        {
            // With no status checked the search is not run; the list is emptied and a warning
            // shown instead.
            if (UserTaskStatusList != null && UserTaskStatusList.Any(x => x.IsSelected))
            {
                this.GetExistingTaskCollection();
            }
            else
            {
                if (CrewExistingTaskCollection != null)
                {
                    this.CrewExistingTaskCollection.Clear();
                }
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one status to filter.");
            }
        }

        private async void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            // Only a Saved message whose ContextId equals this dialog's NavigationContext ID
            // triggers a reload.
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Saved && message.ContextId == this.NavigationContext.ID)
            {
                GetExistingTask(_currentParameter);
            }
            else
            {
                // Any other message nulls _currentParameter, after which GetExistingTask does
                // nothing until RefreshAsync sets it again.
                _currentParameter = null;
            }
        }

        #endregion

        private async System.Threading.Tasks.Task SetCrewImage(System.Threading.CancellationToken token)
        {
            // Without a crew id the photo is cleared and ImageWidth keeps its previous value.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                try
                {
                    CrewImage = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(_crewId, token);
                }
                catch (OperationCanceledException)
                { }

                if (CrewImage != null)
                {
                    //Calculate width based on Height to maintain image ratio
                    double dimensionalRatio = CrewImage.Height / CrewImage.Width;
                    // Example: a photo 200 high and 100 wide gives ratio 2, so width = round(50 /
                    // 2) = 25.
                    this.ImageWidth = Convert.ToInt32(Math.Round(this.ImageHeight / dimensionalRatio, 0));
                }
            }
            else
            {
                CrewImage = null;
            }
        }

        private void GetAssignedToList()
        {
            // One entry per TaskAssignedTo member, keyed and described through EnumsHelper like
            // the priority list.
            List<Lookup> assignedToList = new List<Lookup>();
            foreach (Framework.Crew.ViewModel.Data.Enumerations.TaskAssignedTo priority in Enum.GetValues(typeof(Framework.Crew.ViewModel.Data.Enumerations.TaskAssignedTo)))
            {
                var taskAssignetTo = new Lookup();
                taskAssignetTo.Identifier = EnumsHelper.GetKeyValue(priority);
                taskAssignetTo.Description = EnumsHelper.GetDescription(priority);
                assignedToList.Add(taskAssignetTo);
            }

            AssignedToList = assignedToList;
        }

        private async System.Threading.Tasks.Task SendSeafarerNotification(List<Lookup> taskDetails, System.Threading.CancellationToken token)
        {
            // Sends nothing unless there are tasks, a loaded template and a user on the
            // collection.
            if (taskDetails != null && taskDetails.Any() && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any() && this.CrewNewTaskCollection != null && this.CrewNewTaskCollection._user != null)
            {
                // Example: task ids "A" and "B" give the action Id "A,B".
                string tasks = string.Join(",", taskDetails.Select(x => x.Identifier));
                var Data = new CrewSeafarerDataAction
                {
                    Action = SeafarerAppNotificationAction.CrewTask.ToString(),
                    Id = tasks,
                    Description = null
                };
                bool result = false;
                var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification();
                // The first template's Description is used as a format string with the task count
                // as its argument.
                CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, taskDetails.Count());

                string notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;

                foreach (Lookup item in taskDetails)
                {
                    // Rows are matched by task type rather than task id; if two rows share a type,
                    // the first row's title is used for both.
                    var task = CrewNewTaskCollection.Where(x => Convert.ToInt32(item.Description) == x.TaskTypeId).FirstOrDefault();
                    if (task != null)
                    {
                        // Each matched task adds a new line starting with "- " and its
                        // notification title.
                        notificationMessage = notificationMessage + "\n- " + task.TaskTypeTitleForNotification;
                    }

                }

                // The message is cut to its first 999 characters.
                notificationMessage = notificationMessage.Length > 999 ? notificationMessage.Substring(0, 999) : notificationMessage;

                CrewSeafarerNotificationDetails.Message = notificationMessage;
                CrewSeafarerNotificationDetails.CrewId = _crewId;
                CrewSeafarerNotificationDetails.CreatedBy = this.CrewNewTaskCollection._user.UserId;
                CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;

                CrewSeafarerNotificationDetails.Status = "0";
                CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new List<string>() { "0" };
                CrewSeafarerNotificationDetails.Data = Data;
                // Null when GetDefaultCategoryList returned nothing or was cancelled.
                CrewSeafarerNotificationDetails.CategoryId = this.notificationCategory != null ? this.notificationCategory.Identifier : null;

                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

            }
        }

        private async System.Threading.Tasks.Task GetDefaultCategoryList(System.Threading.CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // Awaited first in RefreshAsync; stays null on cancellation, which then gives a
                // null CategoryId.
                notificationCategory = await this.VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);


            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }


        }


        private async System.Threading.Tasks.Task GetSeafarerNotificationtemplate(System.Threading.CancellationToken token)
        {
            try
            {
                // Requested by the AddTasks template type name; on cancellation the field keeps
                // its previous value.
                _seafarerNotificationtemplate = await this.VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.AddTasks.ToString(), token);
            }
            catch (OperationCanceledException)
            { }

        }

        #region IDisposable

        /// <summary>
        /// Re-evaluates CanExecute for Save and OpenAddAdditionalData; called after the header
        /// loads and on every change to the new-task collection.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if(OpenAddAdditionalDataCommand != null)
            {
                OpenAddAdditionalDataCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Reverses the setup: unhooks CollectionChanged and Closed, cleans child view models,
        /// nulls lists and commands, and unregisters the messenger handler added in the constructor
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewExistingTaskCollection != null)
            {
                this.CrewExistingTaskCollection.Clear();
                CrewExistingTaskCollection = null;
            }


            if (CrewNewTaskCollection != null)
            {
                // Unhooked before cleanup so the discarded collection no longer calls back into
                // this view model.
                CrewNewTaskCollection.CollectionChanged -= CrewNewTaskCollection_CollectionChanged;
                CrewNewTaskCollection.Cleanup();
                CrewNewTaskCollection = null;
            }

            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }

            if (this.TaskTypeList != null)
            {
                this.TaskTypeList.ToList().ForEach(x => x.Cleanup());
                this.TaskTypeList.Clear();
                this.TaskTypeList = null;
            }

            if (this.AssignedToList != null)
            {
                this.AssignedToList.Clear();
                this.AssignedToList = null;
            }

            if (this.SelectedNextVessel != null)
            {
                // Vessel and header wrappers get their own Cleanup before being dropped.
                this.SelectedNextVessel.Cleanup();
                this.SelectedNextVessel = null;
            }
            {
                if (this.SelectedCrewSumary != null)
                {
                    this.SelectedCrewSumary.Cleanup();
                    this.SelectedCrewSumary = null;
                }
            }

            if (this.UserCrewPoolList != null)
            {
                this.UserCrewPoolList.Clear();
                this.UserCrewPoolList = null;
            }

            this.Closed -= AddEditCrewTaskDialogViewModel_Closed;

            if (this.PriorityList != null)
            {
                this.PriorityList.Clear();
                this.PriorityList = null;
            }

            if (CrewImage != null)
            {
                CrewImage = null;
            }

            if (this.UserTaskStatusList != null)
            {
                this.UserTaskStatusList.Clear();
                // Items are cleaned after the collection is emptied.
                this.UserTaskStatusList.CleanupItems();
                this.UserTaskStatusList = null;
            }

            if (this.SearchTaskRequest != null)
            {
                SearchTaskRequest = null;
            }
            if (this.SelectedStatuses != null)
            {
                this.SelectedStatuses.Clear();
                this.SelectedStatuses = null;
            }

            if (this.StatusCheckUnchecked != null)
            {
                _statusCheckUnchecked = null;
            }

            if (this.MyTeamPoolList != null)
            {
                this.MyTeamPoolList.Clear();
                this.MyTeamPoolList = null;
            }

            if (this.userTaskDataTypes != null)
            {
                if (this.userTaskDataTypes.Any())
                {
                    this.userTaskDataTypes.Clear();
                }
                this.userTaskDataTypes = null;
            }

            if (this._user != null)
            {
                this._user = null;
            }

            if (this.NewTaskTemplateList != null)
            {
                this.NewTaskTemplateList.Clear();
                this.NewTaskTemplateList = null;
            }
            if (this.SelectedTemplate != null)
            {
                this.SelectedTemplate.Clear();
                // Assigning null goes through the setter, which adds no rows for a null list.
                this.SelectedTemplate = null;
            }

            if (this.SelectedNewTaskTemplate != null)
            {
                // Null fails the setter's check, so no template is applied.
                SelectedNewTaskTemplate = null;
            }

            if (this.TaskTypeGroupList != null)
            {
                this.TaskTypeGroupList.Clear();
                this.TaskTypeGroupList = null;
            }

            if (this.CrewMobileDetails != null)
            {
                this.CrewMobileDetails.Cleanup();
                this.CrewMobileDetails = null;
            }

            this._openTaskAddInfoCommand = null;
            this._openUserNotesCommand = null;

            // Pairs with the registration in the constructor so saved messages no longer reach
            // this instance.
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);

            base.Cleanup();
        }

        #endregion
    }
}
