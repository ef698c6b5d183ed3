namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    #region Using Statements
    using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;

    using System.Threading;

    #region .Net

    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    #region System

    using System.Collections.Specialized;
    using System.Threading.Tasks;

    #endregion

    #region MVVM Light

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    #endregion

    #region EvraTo Framework

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.CrewNotifications;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Crew.ViewModel.Data;

    #endregion

    #region EvraTo DataServices

    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;

    #endregion

    #endregion

    /// <summary>
    /// This clas is responsible for Task Manager screen
    /// </summary>
    public class TaskManagerStartViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Current User Id
        /// </summary>
        private string _currentUserId;

        /// <summary>
        /// Holds the details of Previous Selected Task in List
        /// </summary>
        private UserTaskDetailsViewModel _previousSelectedTask;

        /// <summary>
        /// Holds the count of Previous Selected Task in List
        /// </summary>
        private int _selectedTaskCount;

        /// <summary>
        /// Seafarer Notification Template
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;

        /// <summary>
        /// Holds the crew task list
        /// </summary>
        private CrewTasksScrollCollectionViewModel _crewTaskList;

        /// <summary>
        /// Holds the crew task tree list
        /// </summary>
        private CrewTaskCollectionViewModel _crewTaskTreeList;

        /// <summary>
        /// Holds the task summary
        /// </summary>
        private TaskDetailSummary _taskSummary;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the crew task list.
        /// </summary>
        /// <value>
        /// The crew task list.
        /// </value>
        public CrewTasksScrollCollectionViewModel CrewTaskList
        {
            get
            {
                return _crewTaskList;
            }
            set
            {
                Set(() => CrewTaskList, ref _crewTaskList, value);
            }
        }

        /// <summary>
        /// Gets or sets the crew task tree list.
        /// </summary>
        /// <value>
        /// The crew task tree list.
        /// </value>
        public CrewTaskCollectionViewModel CrewTaskTreeList
        {
            get
            {
                return _crewTaskTreeList;
            }
            set
            {
                Set(() => CrewTaskTreeList, ref _crewTaskTreeList, value);
            }
        }

        /// <summary>
        /// Holds the value for display crew image
        /// </summary>
        private bool _isCrewImageVisible;

        /// <summary>
        /// Holds the value for group by parent task option
        /// </summary>
        private bool _isGroupByParentTask;

        /// <summary>
        /// Gets or sets the value for Crew Image Visible
        /// </summary>
        public bool IsCrewImageVisible
        {
            get
            {
                return _isCrewImageVisible;
            }
            set
            {
                Set(() => IsCrewImageVisible, ref _isCrewImageVisible, value);
                // The image setting is pushed to both collections so that switching views keeps
                // it.
                if (CrewTaskList != null)
                {
                    CrewTaskList.DisplayCrewImage = value;
                }
                if (CrewTaskTreeList != null)
                {
                    CrewTaskTreeList.DisplayCrewImage = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for Group by parent  task
        /// </summary>
        public bool IsGroupByParentTask
        {
            get
            {
                return _isGroupByParentTask;
            }
            set
            {
                Set(() => IsGroupByParentTask, ref _isGroupByParentTask, value);
                // Switching between grid and tree view always runs a new search.
                Search();
            }
        }

        /// <summary>
        /// Holds the search request values
        /// </summary>
        private TaskSearchRequest _searchTaskRequest;

        /// <summary>
        /// Gets or sets the Search Request
        /// </summary>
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
        /// Holds the Values for Selected Task
        /// </summary>
        private UserTaskDetailsViewModel _selectedTask;

        /// <summary>
        /// Gets or sets the Selected Task
        /// </summary>
        public UserTaskDetailsViewModel SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                Set(() => SelectedTask, ref _selectedTask, value);
                // The last non-null selection is remembered so it can be selected again after the
                // list reloads.
                if (SelectedTask != null)
                {
                    _previousSelectedTask = SelectedTask;
                }

                RaiseCommandChanges();
                // The action menu is rebuilt on every selection change, which also re-reads the
                // security keys.
                TaskListAction = CreateCrewListActions();
            }
        }

        /// <summary>
        /// Gets or sets the task summary.
        /// </summary>
        /// <value>
        /// The task summary.
        /// </value>
        public TaskDetailSummary TaskSummary
        {
            get
            {
                return _taskSummary;
            }
            set
            {
                Set(() => TaskSummary, ref _taskSummary, value);
            }
        }

        /// <summary>
        /// Holds the crew pool
        /// </summary>
        private List<Lookup> _assignToList;

        /// <summary>
        /// Gets or sets the assign to list.
        /// </summary>
        /// <value>
        /// The assign to list.
        /// </value>
        public List<Lookup> AssignToList
        {
            get
            {
                return _assignToList;
            }
            set
            {
                Set(() => AssignToList, ref _assignToList, value);
            }
        }

        /// <summary>
        /// Holds the values for selected crew pool
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCrewPool;

        /// <summary>
        /// Gets or sets the selected crew pool.
        /// </summary>
        /// <value>
        /// The selected crew pool.
        /// </value>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCrewPool
        {
            get
            {
                return _selectedCrewPool;
            }
            set
            {
                Set(() => SelectedCrewPool, ref _selectedCrewPool, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Holds the value of Mobilisation Cell
        /// </summary>
        private bool _isMobilisationCell;

        /// <summary>
        /// Gets or sets the is mobilisation cell.
        /// </summary>
        /// <value>
        /// The is mobilisation cell.
        /// </value>
        public bool IsMobilisationCell
        {
            get
            {
                return _isMobilisationCell;
            }
            set
            {
                // The pool list is loaded only when the option changes to true; setting it to
                // false or to the same value does nothing.
                if (Set(() => IsMobilisationCell, ref _isMobilisationCell, value))
                {
                    if (value)
                    {
                        GetAssignToDetails(CrewPoolType.Mobilisation);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the value of Planning Cell
        /// </summary>
        private bool _isPlanningCell;

        /// <summary>
        /// Gets or sets the is planning cell.
        /// </summary>
        /// <value>
        /// The is planning cell.
        /// </value>
        public bool IsPlanningCell
        {
            get
            {
                return _isPlanningCell;
            }
            set
            {
                if (Set(() => IsPlanningCell, ref _isPlanningCell, value))
                {
                    if (value)
                    {
                        GetAssignToDetails(CrewPoolType.Planning);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the value for Queue
        /// </summary>
        private bool _isQueue;

        /// <summary>
        /// Gets or sets the is queue.
        /// </summary>
        /// <value>
        /// The is queue.
        /// </value>
        public bool IsQueue
        {
            get
            {
                return _isQueue;
            }
            set
            {
                if (Set(() => IsQueue, ref _isQueue, value))
                {
                    if (value)
                    {
                        GetAssignToDetails(CrewPoolType.Queue);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the list of status list for tasks
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _userTaskStatusList;

        /// <summary>
        /// Gets or sets the task status list.
        /// </summary>
        /// <value>
        /// The task status list.
        /// </value>
        public SpecialisedObservableCollection<LookUpWrapper> UserTaskStatusList
        {
            get
            {
                return _userTaskStatusList;
            }
            set
            {
                Set(() => UserTaskStatusList, ref _userTaskStatusList, value);
            }
        }

        /// <summary>
        /// Holds the value for User
        /// </summary>
        private bool _isUser;

        /// <summary>
        /// Gets or sets the value for is user
        /// </summary>
        public bool IsUser
        {
            get
            {
                return _isUser;
            }
            set
            {
                Set(() => IsUser, ref _isUser, value);
            }
        }

        /// <summary>
        /// Holds the value for All AssignedTo
        /// </summary>
        private bool _isAllAssignedTo;

        /// <summary>
        /// Gets or sets the value for is all assigned to
        /// </summary>
        public bool IsAllAssignedTo
        {
            get
            {
                return _isAllAssignedTo;
            }
            set
            {
                Set(() => IsAllAssignedTo, ref _isAllAssignedTo, value);
            }
        }

        /// <summary>
        /// Holds the value for Due Today
        /// </summary>
        private bool _isDueToday;

        /// <summary>
        /// Gets or sets the value for is due today
        /// </summary>
        public bool IsDueToday
        {
            get
            {
                return _isDueToday;
            }
            set
            {
                Set(() => IsDueToday, ref _isDueToday, value);
            }
        }

        /// <summary>
        /// Holds the value for Due This Week
        /// </summary>
        private bool _isDueThisWeek;

        /// <summary>
        /// Gets or sets the value for is due this week
        /// </summary>
        public bool IsDueThisWeek
        {
            get
            {
                return _isDueThisWeek;
            }
            set
            {
                Set(() => IsDueThisWeek, ref _isDueThisWeek, value);
            }
        }

        /// <summary>
        /// Holds the value for Due This Month
        /// </summary>
        private bool _isDueThisMonth;

        /// <summary>
        /// Gets or sets the value for Due this month
        /// </summary>
        public bool IsDueThisMonth
        {
            get
            {
                return _isDueThisMonth;
            }
            set
            {
                Set(() => IsDueThisMonth, ref _isDueThisMonth, value);
            }
        }

        /// <summary>
        /// Holds the value for Over Due
        /// </summary>
        private bool _isOverDue;

        /// <summary>
        /// Gets or sets the value for over due
        /// </summary>
        public bool IsOverDue
        {
            get
            {
                return _isOverDue;
            }
            set
            {
                Set(() => IsOverDue, ref _isOverDue, value);
            }
        }

        /// <summary>
        /// Holds the value for All Task Due
        /// </summary>
        private bool _isAllTasksDue;

        /// <summary>
        /// Gets or sets the value of all tasks due.
        /// </summary>
        /// <value>
        /// The is all tasks due.
        /// </value>
        public bool IsAllTasksDue
        {
            get
            {
                return _isAllTasksDue;
            }
            set
            {
                Set(() => IsAllTasksDue, ref _isAllTasksDue, value);
            }
        }

        /// <summary>
        /// Holds the value for Owned by me
        /// </summary>
        private bool _isOwnedByMe;

        /// <summary>
        /// Gets or sets the value for Is Owned by me
        /// </summary>
        public bool IsOwnedByMe
        {
            get
            {
                return _isOwnedByMe;
            }
            set
            {
                Set(() => IsOwnedByMe, ref _isOwnedByMe, value);
            }
        }

        /// <summary>
        /// Gets or sets the list of Task status
        /// </summary>
        private List<string> _selectedStatuses;

        /// <summary>
        /// Gets or sets the selected statuses.
        /// </summary>
        /// <value>
        /// The selected statuses.
        /// </value>
        public List<string> SelectedStatuses
        {
            get
            {
                return _selectedStatuses;
            }
            set
            {
                Set(() => SelectedStatuses, ref _selectedStatuses, value);
            }
        }

        /// <summary>
        /// Holds the value for Task Type Group List
        /// </summary>
        private List<Lookup> _taskTypeGroupList;
        /// <summary>
        /// Gets or sets the Task Type Group List.
        /// </summary>
        /// <value>
        /// The Task Type Group List.
        /// </value>
        public List<Lookup> TaskTypeGroupList
        {
            get
            {
                return _taskTypeGroupList;
            }
            set
            {
                Set(() => TaskTypeGroupList, ref _taskTypeGroupList, value);
            }
        }

        /// <summary>
        /// Holds the value for Selected Group
        /// </summary>
        private Lookup _selectedGroup;

        /// <summary>
        /// Gets or sets the value of selected group.
        /// </summary>
        /// <value>
        /// The Selected Group.
        /// </value>
        public Lookup SelectedGroup
        {
            get
            {
                return _selectedGroup;
            }
            set
            {
                Set(() => SelectedGroup, ref _selectedGroup, value);
                // An empty or missing identifier, as with the "All Groups" entry, clears the group
                // filter. Otherwise the identifier must parse as an integer.
                if (SelectedGroup != null && !string.IsNullOrWhiteSpace(SelectedGroup.Identifier))
                {
                    this.SearchTaskRequest.TaskTypeGroupId = Convert.ToInt32(SelectedGroup.Identifier);
                }
                else
                {
                    this.SearchTaskRequest.TaskTypeGroupId = null;
                }
            }
        }

        /// <summary>
        /// Holds the value for Task Action
        /// </summary>
        private MenuItem _taskListAction;

        /// <summary>
        /// Gets or sets the value for Task List Action
        /// </summary>
        public MenuItem TaskListAction
        {
            get
            {
                return _taskListAction;
            }

            set
            {
                Set(() => TaskListAction, ref _taskListAction, value);
            }
        }

        /// <summary>
        /// Holds the value for TaskAction
        /// </summary>
        private MenuItem _taskActions;

        /// <summary>
        /// Gets the task group actions.
        /// </summary>
        /// <value>
        /// The task group actions.
        /// </value>
        public MenuItem TaskActions
        {
            get
            {
                // The menu is built once on first access and reused afterwards.
                if (_taskActions == null)
                {
                    _taskActions = CreateTaskGroupMenu();
                }

                return _taskActions;
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Reference to command for StatusCheckUnchecked
        /// </summary>
        private RelayCommand _statusCheckUnchecked;

        /// <summary>
        /// Gets the StatusCheckUnchecked Method.
        /// </summary>
        public RelayCommand StatusCheckUnchecked
        {
            get
            {
                return _statusCheckUnchecked ?? (_statusCheckUnchecked = new RelayCommand(() => SetNumberOfStatusSelected()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Add Task
        /// </summary>
        private RelayCommand _addTaskCommand;

        /// <summary>
        /// Gets the value of add task command.
        /// </summary>
        /// <value>
        /// The add task command.
        /// </value>
        public RelayCommand AddTaskCommand
        {
            get
            {
                return _addTaskCommand ?? (_addTaskCommand = new RelayCommand(
                () => AddTask(),
                () => CanAddTask()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Select Seafarer
        /// </summary>
        private RelayCommand _selectSeafarerCommand;

        /// <summary>
        /// Gets the value of Select Seafarer command.
        /// </summary>
        /// <value>
        /// The Select Seafarer command.
        /// </value>
        public RelayCommand SelectSeafarerCommand
        {
            get
            {
                return this._selectSeafarerCommand ?? (this._selectSeafarerCommand = new RelayCommand(() => this.ShowSelectSeafarer()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Un Map
        /// </summary>
        private RelayCommand _unassignTaskCommand;

        /// <summary>
        /// Gets the value of unassign task command.
        /// </summary>
        /// <value>
        /// The unassignTask command.
        /// </value>
        public RelayCommand UnassignTaskCommand
        {
            get
            {
                return _unassignTaskCommand ?? (_unassignTaskCommand = new RelayCommand(
                () => UnassignTask(),
                () => CanUnassignTask()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Reassign Task
        /// </summary>
        private RelayCommand _reassignTaskCommand;

        /// <summary>
        /// Gets the value of Reassign task command.
        /// </summary>
        /// <value>
        /// The Reassign task command.
        /// </value>
        public RelayCommand ReassignTaskCommand
        {
            get
            {
                return _reassignTaskCommand ?? (_reassignTaskCommand = new RelayCommand(
                () => ReassignTask(),
                () => CanReassignTask()));
            }
        }
        /// <summary>
        /// Reference to the change const command for Change Owner
        /// </summary>
        private RelayCommand _changeOwnerCommand;

        /// <summary>
        /// Gets the value of Change Owner command.
        /// </summary>
        /// <value>
        /// The Change Owner command.
        /// </value>
        public RelayCommand ChangeOwnerCommand
        {
            get
            {
                return _changeOwnerCommand ?? (_changeOwnerCommand = new RelayCommand(
                () => ChangeOwner(),
                () => CanChangeOwner()));
            }
        }

        /// <summary>
        /// Reference to the change const command for update task
        /// </summary>
        private RelayCommand _updateTaskStatusCommand;

        /// <summary>
        /// Gets the value of update task command.
        /// </summary>
        /// <value>
        /// The update task command.
        /// </value>
        public RelayCommand UpdateTaskStatusCommand
        {
            get
            {
                return _updateTaskStatusCommand ?? (_updateTaskStatusCommand = new RelayCommand(
                () => OpenUpdateTaskStatus(),
                () => CanOpenUpdateTaskStatus()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Search
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        /// Gets the value of Search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(
                () => Search(),
                () => CanSearch()));
            }
        }

        /// <summary>
        /// Reference to the change const command for Clear
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        /// Gets the value of clear command.
        /// </summary>
        /// <value>
        /// The Clear command.
        /// </value>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(() => Clear()));
            }
        }

        /// <summary>
        /// User notes command
        /// </summary>
        private RelayCommand<string> _openUserNotesCommand;

        /// <summary>
        /// Gets Open user notes command.
        /// </summary>
        public RelayCommand<string> OpenUserNotesCommand
        {
            get
            {
                return _openUserNotesCommand ?? (_openUserNotesCommand = new RelayCommand<string>(recipientId => OpenUserNotes(recipientId)));
            }
        }

        /// <summary>
        /// Open task additional data command
        /// </summary>
        private RelayCommand<UserTaskDetailsViewModel> _openTaskAddInfoCommand;

        /// <summary>
        /// Gets the open task add info command
        /// </summary>
        public RelayCommand<UserTaskDetailsViewModel> OpenTaskAddInfoCommand
        {
            get
            {
                return _openTaskAddInfoCommand ?? (_openTaskAddInfoCommand =
                    new RelayCommand<UserTaskDetailsViewModel>(taskAddInfo => OpenTaskAddInfo(taskAddInfo)));
            }
        }

        /// <summary>
        /// Holds the value for Open Task Response Data Command
        /// </summary>
        private RelayCommand<UserTaskDetailsViewModel> _openTaskResponseDataCommand;

        /// <summary>
        /// Gets the value of Open Task Response Data Command
        /// </summary>
        public RelayCommand<UserTaskDetailsViewModel> OpenTaskResponseDataCommand
        {
            get
            {
                return _openTaskResponseDataCommand ?? (_openTaskResponseDataCommand =
                    new RelayCommand<UserTaskDetailsViewModel>(taskData => OpenTaskResponseData(taskData)));
            }
        }

        /// <summary>
        /// Reference to the change const command for Edit Task
        /// </summary>
        private RelayCommand _editTaskCommand;

        /// <summary>
        /// Gets the value of edit task command.
        /// </summary>
        /// <value>
        /// The Edit Task command.
        /// </value>
        public RelayCommand EditTaskCommand
        {
            get
            {
                return _editTaskCommand ?? (_editTaskCommand = new RelayCommand(
                () => EditTask(),
                () => CanEditTask()));
            }
        }

        /// <summary>
        /// Reference to the change const command for View ask History
        /// </summary>
        private RelayCommand _viewTaskHistoryCommand;

        /// <summary>
        /// Gets the value of Task History command.
        /// </summary>
        /// <value>
        /// The Task History command.
        /// </value>
        public RelayCommand ViewTaskHistoryCommand
        {
            get
            {
                return _viewTaskHistoryCommand ?? (_viewTaskHistoryCommand = new RelayCommand(
                () => ViewTaskHistory(),
                () => CanViewTaskHistory()));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Holds the Default Category
        /// </summary>
        Lookup notificationCategory = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskManagerStartViewModel" /> class.
        /// </summary>
        public TaskManagerStartViewModel() : base("Task Manager", "Task Manager", new ResourceIcon("ProposeGeometry"))
        {
            #region DesignTime

            if (IsInDesignMode)
            {
                TaskSummary = new TaskDetailSummary()
                {
                    UnassignedCount = 1,
                    AssignedToMeCount = 3,
                    InProgressCount = 2,
                    CompletedTodayCount = 2
                };
            }

            #endregion

            CrewTaskTreeList = new CrewTaskCollectionViewModel(NavigationContext);

            // Register task status updated event changed
            Messenger.Default.Register<EntityChangedMessage<UserTaskRecipientStatus>>(this, TaskStatusUpdated);

            // Register reassign updated event changed
            Messenger.Default.Register<EntityChangedMessage<UTRecipientDetails>>(this, ReassignUpdated);

            // Register new task updated event changed
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMainViewModel>>(this, NewTaskUpdate);

            //// Register the New Update changed
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the Crew List Actions
        /// </summary>
        /// <returns>returns the Crew list actions.</returns>
        private MenuItem CreateCrewListActions()
        {
            var menu = new MenuItem();

            // Each action appears only if the current user has permission for its security key in
            // the Crew module.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "85F56128-AD02-4B09-89C8-43749103D548").Permission)
            {
                var menuItem = new MenuItem("Add", "Add", "PlusGeometry", this.AddTaskCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "75CAFF70-DF8E-4E7F-A7F3-104CCE2875C6").Permission)
            {
                var menuItem = new MenuItem("Edit", "Edit", "EditGeometry", this.EditTaskCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "C1C52B03-8A96-4365-AA2E-14FEA13DBBE3").Permission)
            {
                var menuItem = new MenuItem("Reassign Task", "Reassign Task", "ReassignReportFromGeometry", this.ReassignTaskCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "DC6FC4D8-04C5-4B86-920D-1292B310D40A").Permission)
            {
                var menuItem = new MenuItem("Change Owner", "Change Owner", "ReassignReportFromGeometry", this.ChangeOwnerCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "45DCBB16-79B3-426A-AB82-810AD9BDDFB6").Permission)
            {
                var menuItem = new MenuItem("Unassign Task", "Unassign Task", "UnMapGeometry", this.UnassignTaskCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "B30B64FA-7786-4103-98EF-C8D154A33CA9").Permission)
            {
                var menuItem = new MenuItem("Update Status", "Update Status", "EditGeometry", this.UpdateTaskStatusCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "09BB40D2-0FB1-43BC-9878-69DC94950650").Permission)
            {
                var menuItem = new MenuItem("View Details", "View Details", "ViewGeometry", this.ViewTaskHistoryCommand) { DisplaySize = DisplaySize.ImageTextVertical };
                menu.Items.Add(menuItem);
            }

            return menu;
        }

        /// <summary>
        /// Sets the number of status selected.
        /// </summary>
        private void SetNumberOfStatusSelected()
        {
            if (this.UserTaskStatusList != null)
            {
                // The count is reset before the selected list is rebuilt, then recalculated from
                // the checked items.
                this.UserTaskStatusList.SelectedItemCount = 0;
                this.SelectedStatuses.Clear();
                this.SelectedStatuses.AddRange(UserTaskStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));
                this.UserTaskStatusList.SelectedItemCount = this.UserTaskStatusList.Where(x => x.IsSelected).Count();
                // Status identifiers must parse as integers for the request.
                this.SearchTaskRequest.UserTaskStatusList = this.SelectedStatuses.Select(x => Convert.ToInt32(x)).ToList();
                this.RaisePropertyChanged("SetNumberOfStatusSelected");
            }
        }

        /// <summary>
        /// Create Task Group Menu
        /// </summary>
        /// <returns>Parent Menu</returns>
        public MenuItem CreateTaskGroupMenu()
        {
            var menu = new MenuItem();

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "85F56128-AD02-4B09-89C8-43749103D548").Permission)
            {
                var menuItem = new MenuItem("Task", "Task", "PlusGeometry", this.SelectSeafarerCommand) { DisplaySize = DisplaySize.Text };
                menu.Items.Add(menuItem);
            }
            return menu;
        }

        /// <summary>
        /// Add the task
        /// </summary>
        private void AddTask()
        {
            // Nothing happens when no task is selected or the task has no crew id.
            if (this.SelectedTask != null && this.SelectedTask.CrewId != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(NavigationContext, this.SelectedTask.CrewId.ToString(), null);
            }
        }

        /// <summary>
        /// Show Select Seafarer Dialog
        /// </summary>
        private void ShowSelectSeafarer()
        {
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateSelectSeafarerDialogView(NavigationContext, null, null);
        }

        /// <summary>
        /// Determines whether this instance can unassign task.
        /// </summary>
        /// <returns></returns>
        private bool CanUnassignTask()
        {
            // In tree mode only the single selected task is checked; in grid mode the command is
            // disabled if any selected row is already unassigned.
            if (this.IsGroupByParentTask)
            {
                return this.SelectedTask != null && !this.SelectedTask.IsTaskUnassigned;
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    if (this.CrewTaskList.SelectedItems.Where(x => x.IsTaskUnassigned).Any())
                    {
                        return false;
                    }
                }

                return this.SelectedTask != null;
            }
        }

        /// <summary>
        /// Unassign the selected tasks
        /// </summary>
        private void UnassignTask()
        {
            this.VMService.DialogService.Confirm(
                "Are you sure you want to unassign the selected task?",
                async result =>
                 {
                     // A null result means the dialog was dismissed without an answer and is
                     // treated like No.
                     if (result.HasValue)
                     {
                         if (result.Value)
                         {
                             await this.UnassignTasksAction();
                         }
                     }
                 });
        }


        /// <summary>
        /// Unassigns the tasks action.
        /// </summary>
        /// <returns></returns>
        private async Task UnassignTasksAction()
        {
            List<UserTaskDetailsViewModel> selectedTaskList = new List<UserTaskDetailsViewModel>();
            // In tree mode only the single selected task is used; in grid mode all selected rows
            // are used.
            if (this.IsGroupByParentTask && this.CrewTaskTreeList != null && this.CrewTaskTreeList.Any() && this.SelectedTask != null)
            {
                selectedTaskList.Add(this.SelectedTask);
            }
            else if (!this.IsGroupByParentTask && this.CrewTaskList != null && this.CrewTaskList.Any() && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
            {
                selectedTaskList.AddRange(this.CrewTaskList.SelectedItems);
            }

            if (selectedTaskList != null && selectedTaskList.Any())
            {
                var unassignTaskList = new List<UTRecipientDetails>();
                foreach (var task in selectedTaskList)
                {
                    // Recipient ids are null and IsForUnassign is true, so each entry asks the
                    // service to clear the assignee of that task.
                    unassignTaskList.Add(new UTRecipientDetails()
                    {
                        CplID = null,
                        CrewID = null,
                        IsForUnassign = true,
                        PotID = null,
                        Remarks = task.UserNotes,
                        TaskID = task.TaskId,
                        UserID = null
                    });
                }

                bool unassignTaskResult = false;
                // Any earlier pending operation on the current token is released before a new
                // token is created for this update.
                base.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = base.CreateCurrentCancelationToken();
                try
                {
                    unassignTaskResult = await this.VMService.DataService.CrewingDataserviceAPI.UpdateUTRecipientDetails(unassignTaskList, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // A cancelled request leaves the result false, so it is reported as a failure.
                if (unassignTaskResult)
                {
                    // The notification prompt appears only if some task has a mobile client user
                    // and some task is assigned to a seafarer; the tasks actually notified must
                    // meet both conditions together.
                    if (selectedTaskList.Any(x => !string.IsNullOrWhiteSpace(x.APIClientUserId)) && selectedTaskList.Any(x => x.UserAssigneeType == AssigneeType.Seafarer))
                    {
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Do you want to send notification to seafarer Mobile App ?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = async (returnValue) =>
                            {
                                if (returnValue == true)
                                {
                                    // The same cancellation token created for the unassign call is
                                    // reused here, so a later token release can cancel the
                                    // notification sends.
                                    await SendSeafarerNotification(selectedTaskList.Where(x => !string.IsNullOrWhiteSpace(x.APIClientUserId) && x.UserAssigneeType == AssigneeType.Seafarer).Select(x => new Lookup { Identifier = x.TaskId, Description = x.TaskTypeTitle, LongDescription = x.CrewId }).ToList(), SeafarerNotificationTemplateType.UnassignTask, cancelToken);
                                }

                                // Success message and refresh run after the prompt closes, whether
                                // the user chose Yes or No.
                                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Task unassigned successfully.");
                                this.Search();
                            }
                        };
                        this.VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Task unassigned successfully.");
                        this.Search();
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Failed, "Task could not be unassigned.");
                }
            }
        }

        /// <summary>
        /// Reassign the selected task
        /// </summary>
        private void ReassignTask()
        {
            if (this.IsGroupByParentTask)
            {
                var selectedTaskList = new List<UserTaskDetailsViewModel>();
                selectedTaskList.Add(this.SelectedTask);

                // The crew id of the first selected task is passed even when several tasks for
                // different crew are selected.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(NavigationContext, selectedTaskList, false, this.SelectedTask.CrewId);
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(NavigationContext, this.CrewTaskList.SelectedItems.ToList(), false, this.CrewTaskList.SelectedItems.FirstOrDefault().CrewId);
                }
            }
        }

        /// <summary>
        /// Change the Task Owner
        /// </summary>
        private void ChangeOwner()
        {
            if (this.IsGroupByParentTask)
            {
                var selectedTaskList = new List<UserTaskDetailsViewModel>();
                selectedTaskList.Add(this.SelectedTask);

                // The true flag opens the same dialog in change-owner mode instead of reassign
                // mode.
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(NavigationContext, selectedTaskList, true, this.SelectedTask.CrewId);
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(NavigationContext, this.CrewTaskList.SelectedItems.ToList(), true, this.CrewTaskList.SelectedItems.FirstOrDefault().CrewId);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can reassign task.
        /// </summary>
        /// <returns></returns>
        private bool CanReassignTask()
        {
            return this.SelectedTask != null;
        }

        /// <summary>
        /// Determines whether this instance can change owner.
        /// </summary>
        /// <returns></returns>
        private bool CanChangeOwner()
        {
            return this.SelectedTask != null;
        }

        /// <summary>
        /// Determines whether this instance can add task.
        /// </summary>
        /// <returns></returns>
        private bool CanAddTask()
        {
            return this.SelectedTask != null;
        }

        /// <summary>
        /// Determines whether this instance can open update task status.
        /// </summary>
        /// <returns></returns>
        private bool CanOpenUpdateTaskStatus()
        {
            // Same rule as unassigning: no selected task may already be unassigned.
            if (this.IsGroupByParentTask)
            {
                return this.SelectedTask != null && !this.SelectedTask.IsTaskUnassigned;
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    if (this.CrewTaskList.SelectedItems.Where(x => x.IsTaskUnassigned).Any())
                    {
                        return false;
                    }
                }

                return this.SelectedTask != null;
            }
        }

        /// <summary>
        /// Opens the update task status.
        /// </summary>
        private void OpenUpdateTaskStatus()
        {
            if (this.IsGroupByParentTask)
            {
                var selectedTaskList = new List<UserTaskDetailsViewModel>();
                selectedTaskList.Add(this.SelectedTask);

                this.VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateTaskStatusDialogView(NavigationContext, selectedTaskList);
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateTaskStatusDialogView(NavigationContext, this.CrewTaskList.SelectedItems.ToList());
                }
            }
        }

        /// <summary>
        /// Called when the task status is updated.
        /// </summary>
        /// <param name="message">The message.</param>
        private void TaskStatusUpdated(EntityChangedMessage<UserTaskRecipientStatus> message)
        {
            // Only updates raised from this screen's navigation context trigger a search, so other
            // open screens do not refresh this one.
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Updated && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Reassigns the updated.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ReassignUpdated(EntityChangedMessage<UTRecipientDetails> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Updated && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// New the task update.
        /// </summary>
        /// <param name="message">The message.</param>
        private void NewTaskUpdate(EntityChangedMessage<UserTaskDetailMainViewModel> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Updated && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Determine whether to search or not
        /// </summary>
        /// <returns></returns>
        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// Search the details based on the search criteria.
        /// </summary>
        private async void Search()
        {
            // At least one status must be selected; otherwise no search runs and a warning is
            // shown.
            if (this.UserTaskStatusList != null && this.UserTaskStatusList.Any(x => x.IsSelected))
            {
                this.SetSearchTaskRequest(this.SearchTaskRequest);
                // Clearing the selection first keeps command states and the action menu from
                // referring to a task that the new results may not contain.
                this.SelectedTask = null;
                if (this.IsGroupByParentTask)
                {
                    await this.GetUserTaskForTreeView();
                }
                else
                {
                    await this.GetUserTaskForGridView();
                }

                // The summary is loaded after the list, using the same search request.
                await this.GetTaskSummary();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one status to filter.");
            }
        }

        /// <summary>
        /// Resets the search criteria and searches again.
        /// </summary>
        private void Clear()
        {
            // Resets filters to the defaults: current user, all due dates, and the four open-type
            // statuses selected.
            IsUser = true;
            IsQueue = false;
            IsPlanningCell = false;
            IsMobilisationCell = false;
            IsAllAssignedTo = false;
            this.SelectedCrewPool = null;
            this.IsDueToday = false;
            this.IsDueThisWeek = false;
            this.IsDueThisMonth = false;
            this.IsOverDue = false;
            this.IsAllTasksDue = true;
            this._previousSelectedTask = null;
            this._selectedTaskCount = 0;

            this.UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            var statusList = new List<Lookup>();
            foreach (var status in EnumsHelper.GetValues<UserTaskStatus>())
            {
                var taskStatus = EnumsHelper.GetKeyValue(status);

                statusList.Add(new Lookup()
                {
                    Identifier = taskStatus,
                    Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserTaskStatus), taskStatus)
                });
            }

            // By default only Open, Awaiting Release, Awaiting Approval and Unassigned are
            // checked.
            UserTaskStatusList.AddRange(statusList.Select(x => new LookUpWrapper()
            {
                IsSelected = x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Open) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingRelease) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingApproval) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Unassigned) ? true : false,
                LookUp = new Lookup()
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            }).ToList());

            this.SetNumberOfStatusSelected();
            this.GetTaskTypeGroupList();
            // Pool type is cleared after the group list so the search does not filter by a pool.
            SearchTaskRequest.PoolType = null;
            this.Search();
        }

        /// <summary>
        /// Gets the user task list.
        /// </summary>
        /// <returns></returns>
        private async Task GetUserTaskForGridView()
        {
            // A new grid collection is built on every search and handlers are attached to it; the
            // old collection is replaced without detaching them.
            this.CrewTaskList = new CrewTasksScrollCollectionViewModel(NavigationContext, this.SearchTaskRequest);
            this.CrewTaskList.UpdateSearchParameters(this.SearchTaskRequest);
            await this.CrewTaskList.GetUserTaskDetails();

            this.CrewTaskList.OnSelectedItemsChanged += this.SelectedTasksChanged;

            this.CrewTaskList.CollectionChanged += this.CrewTaskList_CollectionChanged;
        }

        /// <summary>
        /// Crews the task list_ collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void CrewTaskList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The previous selection is restored only when exactly one row was selected;
            // multi-selection is not restored.
            if (this.CrewTaskList.Any() && this._previousSelectedTask != null && this._selectedTaskCount == 1)
            {
                this.SelectedTask = CrewTaskList.Where(x => x.TaskId == _previousSelectedTask.TaskId).FirstOrDefault();
                this._previousSelectedTask = null;
                this._selectedTaskCount = 0;
            }
        }

        /// <summary>
        /// Gets the user task tree.
        /// </summary>
        /// <returns></returns>
        private async Task GetUserTaskForTreeView()
        {
            await this.CrewTaskTreeList.GetUserTaskDetails(this.SearchTaskRequest);
            // The handler is added on every tree search to the same collection, so it may be
            // attached more than once.
            this.CrewTaskTreeList.CollectionChanged += this.CrewTaskTreeList_CollectionChanged;
        }

        /// <summary>
        /// Crews the task tree list_ collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void CrewTaskTreeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Unlike the grid, the tree restores the previous selection regardless of how many
            // rows were selected.
            if (this.CrewTaskTreeList.Any() && this._previousSelectedTask != null)
            {
                this.SelectedTask = CrewTaskTreeList.Where(x => x.TaskId == _previousSelectedTask.TaskId).FirstOrDefault();
                this._previousSelectedTask = null;
            }
        }

        /// <summary>
        /// Open user notes pop up
        /// </summary>
        /// <param name="recipientId">Recipient Details</param>
        private void OpenUserNotes(string recipientId)
        {
            if (!string.IsNullOrWhiteSpace(recipientId))
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateUserNotesDialogView(NavigationContext, recipientId, null);
            }
        }

        /// <summary>
        /// Gets the UserId.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetUserId(CancellationToken token)
        {
            this.AddIsBusy();

            User user = null;
            try
            {
                user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            // Busy state is removed even when the call was cancelled, because the cancellation
            // exception is caught.
            this.RemoveIsBusy();

            if (user != null)
            {
                this._currentUserId = user.UserId;
            }
        }

        /// <summary>
        /// Open task additional data
        /// </summary>
        /// <param name="taskAddInfo">task additional data</param>
        private void OpenTaskAddInfo(UserTaskDetailsViewModel taskAddInfo)
        {
            if (taskAddInfo != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddUserTaskAdditionalDataDialogView(NavigationContext, null, taskAddInfo.TaskId, null);
            }
        }

        /// <summary>
        /// Gets the task summary.
        /// </summary>
        /// <returns></returns>
        private async Task GetTaskSummary()
        {
            base.ReleaseCurrentCancelationToken();
            TaskDetailSummary result = null;
            CancellationToken token = base.CreateCurrentCancelationToken();
            this.AddIsBusy();

            try
            {
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetTaskDetailSummary(SearchTaskRequest, token);
            }
            catch (OperationCanceledException)
            {
            }

            this.RemoveIsBusy();

            if (result != null)
            {
                this.TaskSummary = result;
            }
        }

        /// <summary>
        /// Gets the assign to details.
        /// </summary>
        /// <param name="crewType">Type of the crew.</param>
        private async void GetAssignToDetails(CrewPoolType crewType)
        {
            // The old list is cleared first so the pool choices of a previous pool type are not
            // shown while loading.
            this.AssignToList = null;
            base.ReleaseCurrentCancelationToken();
            List<CrewPoolDetails> result = null;
            List<Lookup> lookupResult = null;
            CancellationToken token = base.CreateCurrentCancelationToken();
            this.AddIsBusy();


            try
            {
                var crewPoolTypeList = new List<CrewPoolType>();
                crewPoolTypeList.Add(crewType);
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(crewPoolTypeList, null, token);
            }
            catch (OperationCanceledException)
            {
            }

            this.RemoveIsBusy();

            // The request switches to the chosen pool type and clears user, pool and all-active
            // filters.
            this.SearchTaskRequest.PoolType = crewType;
            this.SearchTaskRequest.CrewPoolId = null;
            this.SearchTaskRequest.UserId = null;
            this.SearchTaskRequest.FetchAllActive = false;

            if (result != null && result.Any())
            {
                lookupResult = new List<Lookup>(result.Select(x => new Lookup()
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription
                }));

                // A null identifier entry is put first so the user can pick every pool of this
                // type.
                if (crewType == CrewPoolType.Mobilisation)
                {
                    lookupResult.Insert(0, new Lookup()
                    {
                        Identifier = null,
                        Description = "All Mobilisation Cell"
                    });
                }
                else if (crewType == CrewPoolType.Planning)
                {
                    lookupResult.Insert(0, new Lookup()
                    {
                        Identifier = null,
                        Description = "All Planning Cell"
                    });
                }
                else if (crewType == CrewPoolType.Queue)
                {
                    lookupResult.Insert(0, new Lookup()
                    {
                        Identifier = null,
                        Description = "All Queue"
                    });
                }
            }

            if (lookupResult != null)
            {
                this.AssignToList = lookupResult;
            }

            // If the service marks a default pool, it is selected automatically.
            var defaultCell = result?.Where(x => x.IsDefaultCell).FirstOrDefault();
            if (defaultCell != null)
            {
                SelectedCrewPool = this.AssignToList.Where(x => defaultCell.CrewPoolId == x.Identifier).FirstOrDefault();
            }

            this.RaisePropertyChanged(() => this.SelectedCrewPool);
        }

        /// <summary>
        /// Sets the search task request.
        /// </summary>
        /// <param name="SearchTaskRequest">The search task request.</param>
        private async void SetSearchTaskRequest(TaskSearchRequest SearchTaskRequest)
        {
            // Only the first matching assignee option is applied, in the order user, all assigned,
            // owned by me, crew pool. If several flags are true, the earlier one wins.
            if (IsUser)
            {
                // When the user id is not yet loaded it is fetched, but UserId is not assigned on
                // this pass; this method is async void, so Search continues before the fetch
                // finishes.
                if (string.IsNullOrWhiteSpace(_currentUserId))
                {
                    base.ReleaseCurrentCancelationToken();
                    var token = base.CreateCurrentCancelationToken();
                    await GetUserId(token);
                }
                else
                {
                    SearchTaskRequest.UserId = _currentUserId;
                }
                SearchTaskRequest.CrewPoolId = null;
                SearchTaskRequest.PoolType = null;
                SearchTaskRequest.FetchAllActive = false;
                SearchTaskRequest.FetchTaskOwner = false;
            }
            else if (IsAllAssignedTo)
            {
                SearchTaskRequest.FetchAllActive = true;
                SearchTaskRequest.UserId = null;
                SearchTaskRequest.CrewPoolId = null;
                SearchTaskRequest.PoolType = null;
                SearchTaskRequest.FetchTaskOwner = false;
            }
            else if (IsOwnedByMe)
            {
                SearchTaskRequest.FetchTaskOwner = true;
                SearchTaskRequest.FetchAllActive = false;
                SearchTaskRequest.UserId = null;
                SearchTaskRequest.CrewPoolId = null;
                SearchTaskRequest.PoolType = null;
            }
            else if (this.SelectedCrewPool != null)
            {
                SearchTaskRequest.CrewPoolId = this.SelectedCrewPool.Identifier;
                SearchTaskRequest.UserId = null;
                SearchTaskRequest.FetchAllActive = false;
                SearchTaskRequest.FetchTaskOwner = false;
            }

            // The due options are checked in a fixed order and only the first true one is applied.
            // If none is true, the due fields keep their previous values.
            if (IsDueToday)
            {
                // Both ends are set to today with Unspecified kind, so the range covers a single
                // day and no time zone conversion is implied by the value.
                SearchTaskRequest.DueFrom = SearchTaskRequest.DueTo = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                SearchTaskRequest.FetchAllTaskDue = false;
                SearchTaskRequest.FetchOverdueRecords = false;
            }
            else if (IsDueThisWeek)
            {
                // Week runs Sunday to Saturday because DayOfWeek numbers Sunday as 0. Example: on
                // Wednesday (3) DueFrom is today minus 3 days (Sunday) and DueTo is today plus 3
                // days (Saturday).
                SearchTaskRequest.DueTo = DateTime.SpecifyKind(DateTime.Today.AddDays(6 - (int)DateTime.Today.DayOfWeek), DateTimeKind.Unspecified);
                SearchTaskRequest.DueFrom = DateTime.SpecifyKind(DateTime.Today.AddDays(-1 * (int)DateTime.Today.DayOfWeek), DateTimeKind.Unspecified);
                SearchTaskRequest.FetchAllTaskDue = false;
                SearchTaskRequest.FetchOverdueRecords = false;
            }
            else if (IsDueThisMonth)
            {
                int eom = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month);
                // Adds the days left in the month to today, so DueTo is the last day. Example: on
                // 12 April with 30 days, today plus 18 days gives 30 April.
                SearchTaskRequest.DueTo = DateTime.SpecifyKind(DateTime.Today.AddDays(eom - DateTime.Today.Day), DateTimeKind.Unspecified);
                SearchTaskRequest.DueFrom = DateTime.SpecifyKind(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTimeKind.Unspecified);
                SearchTaskRequest.FetchAllTaskDue = false;
                SearchTaskRequest.FetchOverdueRecords = false;
            }
            else if (IsOverDue)
            {
                SearchTaskRequest.FetchOverdueRecords = true;
                SearchTaskRequest.DueTo = null;
                SearchTaskRequest.DueFrom = null;
                SearchTaskRequest.FetchAllTaskDue = false;
            }
            else if (IsAllTasksDue)
            {
                SearchTaskRequest.FetchAllTaskDue = true;
                SearchTaskRequest.FetchOverdueRecords = false;
                SearchTaskRequest.DueTo = null;
                SearchTaskRequest.DueFrom = null;
            }
        }

        /// <summary>
        /// Open Task Response Data
        /// </summary>
        /// <param name="taskData">Task Details</param>
        private void OpenTaskResponseData(UserTaskDetailsViewModel taskData)
        {
            if (taskData != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateTaskResponseDataDialogView(NavigationContext, taskData.TaskId);
            }
        }

        /// <summary>
        /// Determine whether Edit Task can be called or not
        /// </summary>
        /// <returns>Can Edit</returns>
        private bool CanEditTask()
        {
            if (!this.IsGroupByParentTask)
            {
                return this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Count == 1;
            }
            else
            {
                return this.SelectedTask != null;
            }
        }

        /// <summary>
        /// Edits the task.
        /// </summary>
        private void EditTask()
        {
            var taskEditModel = new UserTaskDetailMain()
            {
                TaskId = this.SelectedTask.TaskId,
                TaskTitle = this.SelectedTask.TaskTypeDescription,
                TaskPriorityId = this.SelectedTask.TaskPriorityId,
                DueDateUtc = this.SelectedTask.TaskDueBy,
                ServiceRecordId = this.SelectedTask.ServiceId,
                AffectedCrewId = this.SelectedTask.CrewId,
                APIClientUserId = this.SelectedTask.APIClientUserId,
                IsAssignSeaferer = (this.SelectedTask.UserAssigneeType == AssigneeType.Seafarer) ? true : false
            };

            // A missing date or DateTime.MinValue both mean no due date, and are sent as null.
            if (this.SelectedTask.TaskDueBy == null || (this.SelectedTask.TaskDueBy != null && this.SelectedTask.TaskDueBy == DateTime.MinValue))
            {
                taskEditModel.DueDateUtc = null;
            }
            else
            {
                taskEditModel.DueDateUtc = this.SelectedTask.TaskDueBy;
            }

            this.VMService.ModuleNavigationService.Crew.CrewingNavigateEditCrewTaskDialogView(NavigationContext, taskEditModel, this.SelectedTask.TaskTypeTitle);
        }

        /// <summary>
        /// Called when the selected tasks change.
        /// </summary>
        private void SelectedTasksChanged()
        {
            this.RaiseCommandChanges();
            // CrewTaskList.Any() runs before the null check, so the null check does not guard it.
            if (CrewTaskList.Any() && this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
            {
                // The count is kept so that a refreshed grid can decide whether to restore a
                // single selection.
                this._selectedTaskCount = CrewTaskList.SelectedItems.Count;
            }
        }

        /// <summary>
        /// Task detail updated
        /// </summary>
        /// <param name="message">Details of the task</param>
        private void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Updated && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Determine whetehr the task history can be viewed or not
        /// </summary>
        /// <returns>REturns whtehr the task history can be viewed or not</returns>
        private bool CanViewTaskHistory()
        {
            if (!this.IsGroupByParentTask)
            {
                return this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Count == 1;
            }
            else
            {
                return this.SelectedTask != null;
            }
        }

        /// <summary>
        /// View the task history
        /// </summary>
        private void ViewTaskHistory()
        {
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateUserTaskHistoryDialogView(NavigationContext, SelectedTask.TaskId, SelectedTask.TaskTypeTitle);
        }

        /// <summary>
        /// Gets the task type group List
        /// </summary>
        private void GetTaskTypeGroupList()
        {
            var taskTypeGroupList = new List<Lookup>();
            TaskTypeGroupList = null;
            foreach (TaskTypeGroup type in Enum.GetValues(typeof(TaskTypeGroup)))
            {
                Lookup taskTypeGroup = new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(type),
                    Description = type.GetDescription(),
                };

                taskTypeGroupList.Add(taskTypeGroup);
            }

            // Groups are sorted by identifier as strings, then "All Groups" is placed first and
            // selected.
            TaskTypeGroupList = taskTypeGroupList.OrderBy(x => x.Identifier).ToList();
            TaskTypeGroupList.Insert(0, new Lookup { Identifier = null, Description = "All Groups" });
            SelectedGroup = TaskTypeGroupList.FirstOrDefault();
        }

        /// <summary>
        /// Sends notification to seafarer
        /// </summary>
        /// <param name="taskDetails">The task details</param>
        /// <param name="types">Notification types</param>
        private async Task SendSeafarerNotification(List<Lookup> taskDetails, SeafarerNotificationTemplateType types, CancellationToken token)
        {
            // Nothing is sent when there are no tasks or when the unassign template list is null
            // or empty.
            if (taskDetails != null && taskDetails.Any() && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                // Tasks are grouped by crew id, held in LongDescription, so each seafarer gets one
                // notification listing all of their tasks.
                List<string> crewIds = taskDetails.Select(x => x.LongDescription).Distinct().ToList();
                try
                {
                    AddIsBusy();
                    foreach (string crewId in crewIds)
                    {
                        List<Lookup> crewTaskDetails = taskDetails.Where(x => x.LongDescription == crewId).ToList();
                        // Task ids for one crew member are joined with commas and sent as the
                        // notification data id.
                        string tasks = string.Join(",", crewTaskDetails.Select(x => x.Identifier));
                        var Data = new CrewSeafarerDataAction()
                        {
                            Action = SeafarerAppNotificationAction.Default.ToString(),
                            Id = tasks,
                            Description = null
                        };
                        bool result = false;
                        UpdateCrewSeafarerNotification CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification();
                        // The template description is used as a format string with the task count
                        // as argument {0}. Example: with three tasks for one crew member the count
                        // passed is 3.
                        CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, crewTaskDetails.Count());
                        string notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;
                        foreach (var item in crewTaskDetails)
                        {
                            notificationMessage += "\n- " + item.Description;
                        }
                        // The message is cut to at most 999 characters, after the task lines are
                        // appended, so later task titles may be dropped.
                        notificationMessage = notificationMessage.Length > 999 ? notificationMessage.Substring(0, 999) : notificationMessage;
                        CrewSeafarerNotificationDetails.Message = notificationMessage;
                        CrewSeafarerNotificationDetails.CrewId = crewId;
                        CrewSeafarerNotificationDetails.CreatedBy = this._currentUserId;
                        CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;
                        CrewSeafarerNotificationDetails.Status = "0"; //This is a Active
                        CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                        CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new List<string>() { "0" }; // Delivery to seaferer
                        CrewSeafarerNotificationDetails.Data = Data;
                        CrewSeafarerNotificationDetails.CategoryId = notificationCategory != null ? notificationCategory.Identifier : null;
                        result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Gets the default notification category list.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the task notification action.
        /// </summary>
        /// <returns></returns>
        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            try
            {
                this._seafarerNotificationtemplate = await this.VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.UnassignTask.ToString(), token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // Clear the status variable

            this.SelectedStatuses = new List<string>();

            // The menu returned here is not stored; TaskActions builds its own on first access.
            this.CreateTaskGroupMenu();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // The notification category is loaded first; user id and template are then loaded
            // together.
            await this.GetDefaultCategoryList(token);
            await Task.WhenAll(this.GetUserId(token), this.GetSeafarerNotificationtemplate(token));

            this.SearchTaskRequest = new TaskSearchRequest();
            this.IsUser = true;
            this.IsAllTasksDue = true;

            this.UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            this.CrewTaskTreeList = new CrewTaskCollectionViewModel(this.NavigationContext);
            var statusList = new List<Lookup>();
            foreach (var status in EnumsHelper.GetValues<UserTaskStatus>())
            {
                var taskStatus = EnumsHelper.GetKeyValue(status);

                statusList.Add(new Lookup()
                {
                    Identifier = taskStatus,
                    Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserTaskStatus), taskStatus)
                });
            }

            UserTaskStatusList.AddRange(statusList.Select(x => new LookUpWrapper()
            {
                IsSelected = x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Open) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingRelease) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingApproval) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Unassigned) ? true : false,
                LookUp = new Lookup()
                {
                    Description = x.Description,
                    Identifier = x.Identifier
                }
            }).ToList());
            this.SetNumberOfStatusSelected();
            this.GetTaskTypeGroupList();
            // This call is async void and is not awaited, so the request may not yet have the user
            // id when the summary runs.
            this.SetSearchTaskRequest(this.SearchTaskRequest);
            await this.GetTaskSummary();
            // Refresh always starts in grid view.
            await this.GetUserTaskForGridView();
        }

        /// <summary>
        /// Raises the command changes raised.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddTaskCommand != null)
            {
                AddTaskCommand.RaiseCanExecuteChanged();
            }

            if (SelectSeafarerCommand != null)
            {
                SelectSeafarerCommand.RaiseCanExecuteChanged();
            }

            if (UnassignTaskCommand != null)
            {
                UnassignTaskCommand.RaiseCanExecuteChanged();
            }

            if (ReassignTaskCommand != null)
            {
                ReassignTaskCommand.RaiseCanExecuteChanged();
            }

            if (ChangeOwnerCommand != null)
            {
                ChangeOwnerCommand.RaiseCanExecuteChanged();
            }

            if (UpdateTaskStatusCommand != null)
            {
                UpdateTaskStatusCommand.RaiseCanExecuteChanged();
            }

            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }

            if (this.OpenUserNotesCommand != null)
            {
                this.OpenUserNotesCommand.RaiseCanExecuteChanged();
            }

            if (this.OpenTaskAddInfoCommand != null)
            {
                this.OpenTaskAddInfoCommand.RaiseCanExecuteChanged();
            }

            if (this.ClearCommand != null)
            {
                this.ClearCommand.RaiseCanExecuteChanged();
            }

            if (this.EditTaskCommand != null)
            {
                this.EditTaskCommand.RaiseCanExecuteChanged();
            }

            if (this.ViewTaskHistoryCommand != null)
            {
                this.ViewTaskHistoryCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleans up this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this.CrewTaskList != null)
            {
                this.CrewTaskList.OnSelectedItemsChanged -= this.SelectedTasksChanged;
                this.CrewTaskList.Cleanup();
                this.CrewTaskList = null;
            }

            if (this.CrewTaskTreeList != null)
            {
                this.CrewTaskTreeList.Cleanup();
                this.CrewTaskTreeList = null;
            }

            if (this.SelectedTask != null)
            {
                this.SelectedTask.Cleanup();
                this.SelectedTask = null;
            }

            if (SearchTaskRequest != null)
            {
                SearchTaskRequest = null;
            }

            if (TaskActions != null)
            {
                TaskActions.Cleanup();
            }

            if (this.TaskSummary != null)
            {
                this.TaskSummary = null;
            }

            if (this.AssignToList != null)
            {
                this.AssignToList = null;
            }

            if (this.SelectedStatuses != null)
            {
                this.SelectedStatuses.Clear();
                this.SelectedStatuses = null;
            }

            if (this.UserTaskStatusList != null)
            {
                this.UserTaskStatusList.Cleanup();
                this.UserTaskStatusList = null;
            }

            if (this.SelectedCrewPool != null)
            {
                this.SelectedCrewPool = null;
            }

            if (_taskTypeGroupList != null)
            {
                _taskTypeGroupList.Clear();
                _taskTypeGroupList = null;
            }

            if (this._taskListAction != null)
            {
                this._taskListAction.Cleanup();
                this._taskListAction = null;
            }

            // Commands are dropped so the next getter access creates new ones.
            _statusCheckUnchecked = null;
            _selectSeafarerCommand = null;
            _addTaskCommand = null;
            _unassignTaskCommand = null;
            _changeOwnerCommand = null;
            _reassignTaskCommand = null;
            _updateTaskStatusCommand = null;
            _searchCommand = null;
            _openUserNotesCommand = null;
            _openTaskAddInfoCommand = null;
            _clearCommand = null;
            _openTaskResponseDataCommand = null;
            _editTaskCommand = null;
            _viewTaskHistoryCommand = null;
            _selectedGroup = null;

            // Removed the registered event
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskRecipientStatus>>(this, TaskStatusUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UTRecipientDetails>>(this, ReassignUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMainViewModel>>(this, NewTaskUpdate);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);

            base.Cleanup();
        }
        #endregion
    }
}
