/*
 * Shows a crew member's tasks in one of two forms: a flat grid that allows several rows to be
 * selected, or a tree grouped by parent task. The list is filtered by a checklist of task
 * statuses. Refresh sets everything up in order: it stores the crew parameter and page URL, loads
 * the notification category, current user and notification template, builds the status checklist,
 * and starts the first load through SetNumberOfSelectedStatus. The selection drives the action
 * menu and which commands are enabled. Most commands open crew dialogs, and those dialogs report
 * back either through a save callback that updates one row or through messenger messages that
 * rerun Search. Unassigning is done here and can also send a seafarer app notification.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;
using UserTaskStatus = EvraTo.DataServices.Shared.Enumerations.Crew.UserTaskStatus;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    /// <summary>
    /// Tab view model whose parameter is a scroll item wrapping a crew working-list entry; that
    /// entry's CrewId scopes every search, add and notification.
    /// </summary>
    public class MobilisationTaskTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region "Fields"
        /// <summary>
        /// Last non-null parameter passed to Refresh, kept so that OnSelected can restore this
        /// crew's page URL when the tab is shown again.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Filled by GetUserId during Refresh and used as CreatedBy on seafarer notifications;
        /// stays null if no user could be loaded.
        /// </summary>
        private string _currentUserId;
        /// <summary>
        /// Last non-null task assigned to SelectedTask. The CollectionChanged handlers use it to
        /// select the same task again after a reload, then set it back to null.
        /// </summary>
        private UserTaskDetailsViewModel _previousSelectedTask;
        /// <summary>
        /// Number of grid rows selected, recorded by SelectedTasksChanged. The grid restore only
        /// runs when this is exactly 1, and resets it to 0 afterwards.
        /// </summary>
        private int _selectedTaskCount;
        /// <summary>
        /// Template loaded during Refresh. Its first entry gives the notification title format and
        /// message header; if it is null or empty, no notification is sent.
        /// </summary>
        private List<Lookup> _seafarerNotificationtemplate;

        private CrewTasksScrollCollectionViewModel _crewTaskList;
        private CrewTaskCollectionViewModel _crewTaskTreeList;
        private bool _isGroupByParentTask;
        private UserTaskDetailsViewModel _selectedTask;
        private TaskSearchRequest _searchTaskRequest;
        private SpecialisedObservableCollection<LookUpWrapper> _userTaskStatusList;
        private List<string> _selectedStatuses;
        private bool _isDropDownOpen;
        private MenuItem _taskListAction;
        /// <summary>
        /// Default notification category loaded during Refresh; if it is still null, notifications
        /// go out with a null CategoryId.
        /// </summary>
        private Lookup notificationCategory = null;
        #endregion

        #region "Properties"

        /// <summary>
        /// Grid collection used when IsGroupByParentTask is false. Each grid load creates a new
        /// instance built from the current SearchTaskRequest.
        /// </summary>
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
        /// Tree collection used when IsGroupByParentTask is true. The constructor creates an empty
        /// one, and each tree load replaces it.
        /// </summary>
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
        /// Switches between the tree and grid views and reloads through the matching path.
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
                // Search runs on every assignment, even when the value is unchanged, so setting
                // this property always reloads the list, or shows a warning if no status is
                // ticked.
                this.Search();
            }
        }

        /// <summary>
        /// The single task that the tree view and the single-task commands (edit, history,
        /// tree-mode reassign and status update) act on.
        /// </summary>
        public UserTaskDetailsViewModel SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                // Only non-null values are copied to _previousSelectedTask. Search sets this
                // property to null before reloading, so the task chosen last is still remembered
                // and can be selected again afterwards.
                Set(() => SelectedTask, ref _selectedTask, value);
                if (this.SelectedTask != null)
                {
                    _previousSelectedTask = this.SelectedTask;
                }
                // Any change of selection re-evaluates every command's CanExecute and rebuilds the
                // action menu, because both depend on what is selected.
                RaiseCommandChanges();
                this.TaskListAction = this.CreateCrewListActions();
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
                Set(() => SearchTaskRequest, ref _searchTaskRequest, value);
            }
        }

        /// <summary>
        /// Status checklist for the filter, rebuilt by Refresh. SelectedItemCount on it is kept up
        /// to date by SetNumberOfSelectedStatus.
        /// </summary>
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
        /// Identifiers of the ticked statuses. Refresh creates the list before
        /// SetNumberOfSelectedStatus clears and refills it, so that order must be kept.
        /// </summary>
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
        /// Bound to the status filter drop-down; the check only runs when the value actually
        /// changes.
        /// </summary>
        public bool IsDropDownOpen
        {
            get
            {
                return _isDropDownOpen;
            }
            set
            {
                if (Set(() => IsDropDownOpen, ref _isDropDownOpen, value))
                {
                    // When the drop-down closes with nothing ticked, the user is warned.
                    // SelectedItemCount is 0 in that case because SetNumberOfSelectedStatus resets
                    // it before counting.
                    if (!IsDropDownOpen)
                    {
                        if (this.UserTaskStatusList.SelectedItemCount == 0)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one status to filter.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Action menu rebuilt by CreateCrewListActions each time SelectedTask changes.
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
        #endregion

        #region "Action Commands"
        /// <summary>
        /// Each command is created on first read of its property. Cleanup sets the fields back to
        /// null, so a later read creates a new command.
        /// </summary>
        RelayCommand<string> _openUserNotesCommand;
        public RelayCommand<string> OpenUserNotesCommand
        {
            get
            {
                return _openUserNotesCommand ?? (_openUserNotesCommand = new RelayCommand<string>(OpenUserNotes));
            }
        }

        RelayCommand<UserTaskDetailsViewModel> _openTaskAddInfoCommand;
        public RelayCommand<UserTaskDetailsViewModel> OpenTaskAddInfoCommand
        {
            get
            {
                return _openTaskAddInfoCommand ?? (_openTaskAddInfoCommand = new RelayCommand<UserTaskDetailsViewModel>(OpenTaskAddInfo));
            }
        }

        /// <summary>
        /// Runs when a status checkbox is ticked or unticked; it recounts the ticked statuses and
        /// reloads the list.
        /// </summary>
        RelayCommand _statusCheckUncheckCommand;
        public RelayCommand StatusCheckUncheckCommand
        {
            get
            {
                return _statusCheckUncheckCommand ?? (_statusCheckUncheckCommand = new RelayCommand(SetNumberOfSelectedStatus));
            }
        }

        RelayCommand<UserTaskDetailsViewModel> _openTaskResponseDataCommand;
        public RelayCommand<UserTaskDetailsViewModel> OpenTaskResponseDataCommand
        {
            get
            {
                return _openTaskResponseDataCommand ?? (_openTaskResponseDataCommand = new RelayCommand<UserTaskDetailsViewModel>(OpenTaskResponseData));
            }
        }

        RelayCommand _addTaskCommand;
        public RelayCommand AddTaskCommand
        {
            get
            {
                return _addTaskCommand ?? (_addTaskCommand = new RelayCommand(AddTask));
            }
        }

        RelayCommand _editTaskCommand;
        public RelayCommand EditTaskCommand
        {
            get
            {
                // Commands that take a predicate are enabled or disabled by RaiseCommandChanges,
                // which runs whenever the selection changes.
                return _editTaskCommand ?? (_editTaskCommand = new RelayCommand(EditTask, CanEditTask));
            }
        }

        RelayCommand _reassignTaskCommand;
        public RelayCommand ReassignTaskCommand
        {
            get
            {
                return _reassignTaskCommand ?? (_reassignTaskCommand = new RelayCommand(ReassignTask, CanReassignTask));
            }
        }

        RelayCommand _changeOwnerCommand;
        public RelayCommand ChangeOwnerCommand
        {
            get
            {
                return _changeOwnerCommand ?? (_changeOwnerCommand = new RelayCommand(ChangeOwner, CanChangeOwner));
            }
        }

        RelayCommand _unassignTaskCommand;
        public RelayCommand UnassignTaskCommand
        {
            get
            {
                return _unassignTaskCommand ?? (_unassignTaskCommand = new RelayCommand(UnassignTask, CanUnassignTask));
            }
        }

        RelayCommand _updateTaskStatusCommand;
        public RelayCommand UpdateTaskStatusCommand
        {
            get
            {
                return _updateTaskStatusCommand ?? (_updateTaskStatusCommand = new RelayCommand(UpdateTaskStatus, CanUpdateTaskStatus));
            }
        }

        RelayCommand _viewTaskHistoryCommand;
        public RelayCommand ViewTaskHistoryCommand
        {
            get
            {
                return _viewTaskHistoryCommand ?? (_viewTaskHistoryCommand = new RelayCommand(ViewTaskHistory, CanViewTaskHistory));
            }
        }
        #endregion
        #region "Constructor"

        /// <summary>
        /// Starts with an empty tree collection and subscribes to the four entity-change messages
        /// that dialogs send. Cleanup must remove the same four subscriptions.
        /// </summary>
        public MobilisationTaskTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "TASKS", false)
        {
            // Creating the tree collection up front means it exists even before any tree load has
            // happened.
            this.CrewTaskTreeList = new CrewTaskCollectionViewModel(this.NavigationContext);
            // The handlers react only to Edit messages whose ContextId matches this tab's
            // navigation context, so other tabs' dialogs do not trigger a reload.
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<UserTaskRecipientStatus>>(this, TaskStatusUpdated);
            Messenger.Default.Register<EntityChangedMessage<UTRecipientDetails>>(this, ReassignUpdated);
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMainViewModel>>(this, NewTaskUpdate);
        }

        #endregion

        #region "Methods"
        /// <summary>
        /// Builds the action menu. Each entry is added only when its security key in the "Crew"
        /// module grants permission, so the menu can contain anywhere from none to all seven
        /// actions.
        /// </summary>
        private MenuItem CreateCrewListActions()
        {
            var actions = new MenuItem();

            // ADD ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "85F56128-AD02-4B09-89C8-43749103D548").Permission)
            {
                // Menu entries are bound to the commands, not to methods, so each entry's enabled
                // state follows the command's CanExecute.
                var addItem = new MenuItem("Add", "Add", "PlusGeometry", this.AddTaskCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(addItem);
            }

            // EDIT ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "75CAFF70-DF8E-4E7F-A7F3-104CCE2875C6").Permission)
            {
                var renewItem = new MenuItem("Edit", "Edit", "EditGeometry", this.EditTaskCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(renewItem);
            }

            // REASSIGN ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "C1C52B03-8A96-4365-AA2E-14FEA13DBBE3").Permission)
            {
                var assignItem = new MenuItem("Reassign Task", "Reassign Task", "ReassignReportFromGeometry", this.ReassignTaskCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(assignItem);
            }

            // Change owner ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "DC6FC4D8-04C5-4B86-920D-1292B310D40A").Permission)
            {
                var changeOwnerItem = new MenuItem("Change Owner", "Change Owner", "ReassignReportFromGeometry", this.ChangeOwnerCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(changeOwnerItem);
            }

            // UNASSIGN TASK ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "45DCBB16-79B3-426A-AB82-810AD9BDDFB6").Permission)
            {
                var unAssignItem = new MenuItem("Unassign Task", "Unassign Task", "UnMapGeometry", this.UnassignTaskCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(unAssignItem);
            }

            // UPDATE TASK STATUS ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "B30B64FA-7786-4103-98EF-C8D154A33CA9").Permission)
            {
                var unAssignItem = new MenuItem("Update Status", "Update Status", "EditGeometry", this.UpdateTaskStatusCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(unAssignItem);
            }

            // VIEW Details ACTION
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "09BB40D2-0FB1-43BC-9878-69DC94950650").Permission)
            {
                var viewTaskItem = new MenuItem("View Details", "View Details", "ViewGeometry", this.ViewTaskHistoryCommand) { DisplaySize = DisplaySize.Small };
                actions.Items.Add(viewTaskItem);
            }

            // An empty MenuItem is returned when no key grants permission.
            return actions;
        }

        //FILTER MAIN LIST
        public async void Search()
        {
            if (this.UserTaskStatusList != null && this.UserTaskStatusList.Any(x => x.IsSelected))
            {
                // Clearing the selection here leaves _previousSelectedTask in place, so the
                // CollectionChanged handlers can select the same task again in the reloaded data.
                this.SelectedTask = null;
                if (this.IsGroupByParentTask)
                {
                    await this.GetUserTaskForTreeView();
                }
                else
                {
                    await this.GetUserTaskForGridView();
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one status to filter.");
            }
        }

        /// <summary>
        /// Builds a new grid collection from the current SearchTaskRequest, waits for it to load,
        /// and only then attaches the handlers.
        /// </summary>
        private async Task GetUserTaskForGridView()
        {
            this.CrewTaskList = new CrewTasksScrollCollectionViewModel(this.NavigationContext, this.SearchTaskRequest);
            await this.CrewTaskList.GetUserTaskDetails();
            // Grid selection changes go to SelectedTasksChanged, which refreshes the commands and
            // records how many rows are selected.
            this.CrewTaskList.OnSelectedItemsChanged += SelectedTasksChanged;

            // This is to ensure that selected task is still selected after sorting of data after update call
            this.CrewTaskList.CollectionChanged += CrewTaskList_CollectionChanged;
        }

        /// <summary>
        /// Selects the remembered task again by TaskId, but only when exactly one grid row was
        /// selected beforehand. If the task is gone, SelectedTask becomes null. The memory and the
        /// count are cleared, so the restore happens once per reload.
        /// </summary>
        private void CrewTaskList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.CrewTaskList.Any() && _previousSelectedTask != null && _selectedTaskCount == 1)
            {
                this.SelectedTask = this.CrewTaskList.Where(x => x.TaskId == _previousSelectedTask.TaskId).FirstOrDefault();
                _previousSelectedTask = null;
                _selectedTaskCount = 0;
            }
        }

        /// <summary>
        /// Tree counterpart of the grid load. The search request is passed to the load call rather
        /// than to the constructor, and there is no selection-changed hook.
        /// </summary>
        private async Task GetUserTaskForTreeView()
        {
            this.CrewTaskTreeList = new CrewTaskCollectionViewModel(this.NavigationContext);
            await this.CrewTaskTreeList.GetUserTaskDetails(this.SearchTaskRequest);

            // This is to ensure that selected task is still selected after sorting of data after update call
            this.CrewTaskTreeList.CollectionChanged += CrewTaskTreeList_CollectionChanged;
        }

        /// <summary>
        /// Same restore as in the grid, except that the number of selected rows is not checked,
        /// because the tree only ever has SelectedTask.
        /// </summary>
        private void CrewTaskTreeList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.CrewTaskTreeList.Any() && _previousSelectedTask != null)
            {
                this.SelectedTask = this.CrewTaskTreeList.Where(x => x.TaskId == _previousSelectedTask.TaskId).FirstOrDefault();
                _previousSelectedTask = null;
            }
        }

        // USER NOTE
        private void OpenUserNotes(string recipientId)
        {
            // Blank or whitespace recipient ids are ignored. The dialog's save callback updates
            // the affected row in place.
            if (!string.IsNullOrWhiteSpace(recipientId))
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateUserNotesDialogView(this.NavigationContext, recipientId, this.OnUserTaskAdditionalDataDialogSaveExecuted);
            }
        }

        //LOAD USER ID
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
            this.RemoveIsBusy();

            if (user != null)
            {
                _currentUserId = user.UserId;
            }
        }

        //SET PARAMETERS FOR FETCH TASKMANGAGER DATA
        private void SetSearchRequestParameter()
        {
            // CrewId is taken from the base Parameter, not from the argument given to Refresh. If
            // there is no entity, the search runs without a crew id.
            this.SearchTaskRequest.CrewId = Parameter != null && Parameter.Entity != null ? Parameter.Entity.CrewId : null;
            this.SearchTaskRequest.FetchAllTaskDue = true;
        }

        //OPEN USER TASK ADDITIONAL DATA
        private void OpenTaskAddInfo(UserTaskDetailsViewModel taskAddInfo)
        {
            // A null row is ignored. The dialog is opened for the task's id, and its save callback
            // updates that row here.
            if (taskAddInfo != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddUserTaskAdditionalDataDialogView(this.NavigationContext, null, taskAddInfo.TaskId, this.OnUserTaskAdditionalDataDialogSaveExecuted);
            }
        }

        /// <summary>
        /// Save callback shared by the user notes and additional data dialogs. Instead of reloading
        /// the whole list, it fetches one task's details again and copies them onto the matching
        /// row in the current view.
        /// </summary>
        private async void OnUserTaskAdditionalDataDialogSaveExecuted(bool isRequestByTaskId, string id)
        {
            UserTaskDetailsResponse response = null;
            this.AddIsBusy();
            try
            {
                // isRequestByTaskId and id are passed straight through from the dialog to the API
                // call. If the call is cancelled, response stays null and nothing is updated.
                response = await this.VMService.DataService.SSCrewingAPI.GetUserTaskDetailsById(isRequestByTaskId, id, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null)
            {
                var responseViewModel = new UserTaskDetailsResponseViewModel(response, this.NavigationContext);

                // Looks up the row in whichever collection the current view mode uses, matching on
                // TaskId.
                var itemToUpdate = this.IsGroupByParentTask ?
                                        this.CrewTaskTreeList.FirstOrDefault(task => Equals(task.TaskId, responseViewModel.TskId)) :
                                        this.CrewTaskList.FirstOrDefault(task => Equals(task.TaskId, responseViewModel.TskId));

                if (itemToUpdate != null)
                {
                    if (this.IsGroupByParentTask)
                    {
                        // For every row with a matching TaskId, UpdateItemDetails is called on
                        // itemToUpdate, which is changed in place. Assigning the result to the
                        // lambda parameter does not replace anything in the collection.
                        this.CrewTaskTreeList.Where(task => Equals(task.TaskId, responseViewModel.TskId)).ForEach(task =>
                        {
                            task = this.UpdateItemDetails(itemToUpdate, responseViewModel);
                        });
                    }
                    else
                    {
                        this.CrewTaskList.Where(task => Equals(task.TaskId, responseViewModel.TskId)).ForEach(task =>
                        {
                            task = this.UpdateItemDetails(itemToUpdate, responseViewModel);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the refreshed display fields onto the given row and returns that same row. If the
        /// row is null or its TaskId differs from the response, nothing is copied.
        /// </summary>
        private UserTaskDetailsViewModel UpdateItemDetails(UserTaskDetailsViewModel itemToUpdate, UserTaskDetailsResponseViewModel responseWrapper)
        {
            if (itemToUpdate != null && Equals(itemToUpdate.TaskId, responseWrapper.TskId))
            {
                itemToUpdate.TaskTypeTitle = responseWrapper.TskTypeTitle;
                itemToUpdate.AdditionalDataCount = responseWrapper.AdditionalDataCount;
                itemToUpdate.TaskTypeDescription = responseWrapper.TaskTypeDescription;
                itemToUpdate.TaskStatusId = responseWrapper.TaskStatusId;
                itemToUpdate.TaskStatusDescription = responseWrapper.TaskStatusDescription;
                itemToUpdate.TaskStatusShortCode = responseWrapper.TaskStatusShortCode;
                itemToUpdate.TaskStatusColor = responseWrapper.TaskStatusColor;
                itemToUpdate.OutcomeDocumentName = responseWrapper.OutcomeDocumentName;
                itemToUpdate.UserTaskNoteCount = responseWrapper.UserTaskNoteCount;
                itemToUpdate.TaskPriorityId = responseWrapper.TaskPriorityId;
                itemToUpdate.TaskPriorityDescription = responseWrapper.TaskPriorityDescription;
                itemToUpdate.TaskPriorityColor = responseWrapper.TaskPriorityColor;
                itemToUpdate.TaskDueBy = responseWrapper.TaskDueBy;
            }

            return itemToUpdate;
        }

        /// <summary>
        /// Asks every command to re-check CanExecute. Reading the properties creates any command
        /// that does not exist yet, so all of them will exist after this runs.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this.OpenUserNotesCommand != null)
            {
                this.OpenUserNotesCommand.RaiseCanExecuteChanged();
            }
            if (this.OpenTaskAddInfoCommand != null)
            {
                this.OpenTaskAddInfoCommand.RaiseCanExecuteChanged();
            }
            if (this.StatusCheckUncheckCommand != null)
            {
                this.StatusCheckUncheckCommand.RaiseCanExecuteChanged();
            }
            if (this._openTaskResponseDataCommand != null)
            {
                this.OpenTaskResponseDataCommand.RaiseCanExecuteChanged();
            }
            if (this.AddTaskCommand != null)
            {
                this.AddTaskCommand.RaiseCanExecuteChanged();
            }
            if (this.UnassignTaskCommand != null)
            {
                this.UnassignTaskCommand.RaiseCanExecuteChanged();
            }
            if (this.ReassignTaskCommand != null)
            {
                this.ReassignTaskCommand.RaiseCanExecuteChanged();
            }

            if (this.ChangeOwnerCommand != null)
            {
                this.ChangeOwnerCommand.RaiseCanExecuteChanged();
            }
            if (this.UpdateTaskStatusCommand != null)
            {
                this.UpdateTaskStatusCommand.RaiseCanExecuteChanged();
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
        /// Rebuilds SelectedStatuses and SelectedItemCount from the checklist, puts the statuses
        /// into the search request, and reloads the view. If nothing is ticked, the current view is
        /// cleared instead of searching. Example: with two statuses ticked, SelectedItemCount
        /// becomes 2 and the request carries those two identifiers.
        /// </summary>
        private async void SetNumberOfSelectedStatus()
        {
            if (this.UserTaskStatusList != null)
            {
                // The count is reset first, so it stays 0 when nothing is ticked; IsDropDownOpen
                // relies on this for its warning.
                this.UserTaskStatusList.SelectedItemCount = 0;
                this.SelectedStatuses.Clear();
                this.SelectedStatuses.AddRange(this.UserTaskStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier));

                if (this.SelectedStatuses != null && this.SelectedStatuses.Any())
                {
                    this.UserTaskStatusList.SelectedItemCount = this.UserTaskStatusList.Where(x => x.IsSelected).Count();

                    // To filter typeof user task
                    this.SearchTaskRequest.UserTaskStatusList = this.SelectedStatuses.Select(x => Convert.ToInt32(x)).ToList();
                    // This loads directly instead of calling Search, so SelectedTask is not
                    // cleared first, and the status check has already been done above.
                    if (this.IsGroupByParentTask)
                    {
                        await GetUserTaskForTreeView();
                    }
                    else
                    {
                        await GetUserTaskForGridView();
                    }
                    this.RaisePropertyChanged(nameof(this.SetNumberOfSelectedStatus));
                }
                else
                {
                    // With no statuses ticked, only the collection for the current view mode is
                    // cleared; the other keeps its rows.
                    if (this.IsGroupByParentTask)
                    {
                        this.CrewTaskTreeList.Clear();
                    }
                    else
                    {
                        this.CrewTaskList.Clear();
                    }
                }
            }
        }

        //OPEN USER TASK RESPONSE
        private void OpenTaskResponseData(UserTaskDetailsViewModel taskData)
        {
            // Opens the read-only response data dialog; no callback is passed, so the list is not
            // refreshed when it closes.
            if (taskData != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateTaskResponseDataDialogView(this.NavigationContext, taskData.TaskId);
            }
        }

        /// <summary>
        /// Reruns Search when a task detail edit is reported for this tab. It also requires a
        /// ticked status, so the handler never leads to the empty-filter warning.
        /// </summary>
        private void TaskDetailUpdated(EntityChangedMessage<UserTaskDetailMain> message)
        {
            if (this.UserTaskStatusList != null && this.UserTaskStatusList.Any(x => x.IsSelected))
            {
                if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Edit && message.ContextId == this.NavigationContext.ID)
                {
                    this.Search();
                }
            }
        }

        // ADD USER TASK
        private void AddTask()
        {
            // Reads Parameter.Entity without a null check, so Refresh must have supplied an entity
            // before this runs. With a null CrewId, nothing happens.
            if (this.Parameter.Entity.CrewId != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditCrewTaskDialogView(this.NavigationContext, this.Parameter.Entity.CrewId, null);
            }
        }

        //EDIT USER TASK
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
        /// Copies the selected task into a UserTaskDetailMain for the edit dialog; when the dialog
        /// saves, it reports back through the UserTaskDetailMain message.
        /// </summary>
        private void EditTask()
        {
            // IsAssignSeaferer is true only for Seafarer assignees. A TaskDueBy equal to
            // DateTime.MinValue is passed as a null due date.
            UserTaskDetailMain userTaskDetailMain = new UserTaskDetailMain()
            {
                TaskId = this.SelectedTask.TaskId,
                APIClientUserId = this.SelectedTask.APIClientUserId,
                TaskPriorityId = this.SelectedTask.TaskPriorityId,
                TaskTitle = this.SelectedTask.TaskTypeDescription,
                AffectedCrewId = this.SelectedTask.CrewId,
                ServiceRecordId = this.SelectedTask.ServiceId,
                IsAssignSeaferer = this.SelectedTask.UserAssigneeType == AssigneeType.Seafarer,
                DueDateUtc = this.SelectedTask.TaskDueBy == DateTime.MinValue ? null : this.SelectedTask.TaskDueBy,
            };

            this.VMService.ModuleNavigationService.Crew.CrewingNavigateEditCrewTaskDialogView(this.NavigationContext, userTaskDetailMain, this.SelectedTask.TaskTypeTitle);
        }

        //REASSIGN USER TASK
        private bool CanReassignTask()
        {
            return this.SelectedTask != null;
        }

        // CHANGE OWNER USER TASK
        private bool CanChangeOwner()
        {
            return this.SelectedTask != null;
        }

        /// <summary>
        /// Reassign and change owner open the same dialog; the boolean argument is false here and
        /// true in ChangeOwner. The tree passes SelectedTask as a one-item list, while the grid
        /// passes all selected rows.
        /// </summary>
        private void ReassignTask()
        {
            if (this.Parameter != null && this.Parameter.Entity != null)
            {
                if (this.IsGroupByParentTask)
                {
                    List<UserTaskDetailsViewModel> taskData = new List<UserTaskDetailsViewModel>() { SelectedTask };
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(this.NavigationContext, taskData, false, this.Parameter.Entity.CrewId);
                }
                else if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(this.NavigationContext, this.CrewTaskList.SelectedItems.ToList(), false, this.Parameter.Entity.CrewId);
                }
            }
        }

        private void ChangeOwner()
        {
            if (this.Parameter != null && this.Parameter.Entity != null)
            {
                if (this.IsGroupByParentTask)
                {
                    List<UserTaskDetailsViewModel> taskData = new List<UserTaskDetailsViewModel>() { SelectedTask };
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(this.NavigationContext, taskData, true, this.Parameter.Entity.CrewId);
                }
                else if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateReassignTaskDialogView(this.NavigationContext, this.CrewTaskList.SelectedItems.ToList(), true, this.Parameter.Entity.CrewId);
                }
            }
        }

        //UNASSIGN USER TASK
        private bool CanUnassignTask()
        {
            if (this.IsGroupByParentTask)
            {
                return (this.SelectedTask != null && !this.SelectedTask.IsTaskUnassigned);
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
                // If no grid rows are selected, the result depends only on SelectedTask.
                return this.SelectedTask != null;
            }
        }

        /// <summary>
        /// Asks for confirmation first. A null result (dialog closed) and false both cancel, and
        /// only true goes on to UnassignTasksAction.
        /// </summary>
        private void UnassignTask()
        {
            this.VMService.DialogService.Confirm("Are you sure you want to unassign the selected task?", async (result) =>
            {
                if (result.HasValue)
                {
                    if (result.Value)
                        await UnassignTasksAction();
                }
            });
        }

        //UPDATE USER TASK
        private bool CanUpdateTaskStatus()
        {
            if (this.IsGroupByParentTask)
            {
                return (this.SelectedTask != null && !this.SelectedTask.IsTaskUnassigned);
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

        private void UpdateTaskStatus()
        {
            // The tree passes SelectedTask as a one-item list. The grid passes all selected rows
            // and does nothing if none are selected.
            if (this.IsGroupByParentTask)
            {
                List<UserTaskDetailsViewModel> selectedTaskList = new List<UserTaskDetailsViewModel>();
                selectedTaskList.Add(this.SelectedTask);
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateTaskStatusDialogView(this.NavigationContext, selectedTaskList);
            }
            else
            {
                if (this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
                {
                    this.VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateTaskStatusDialogView(this.NavigationContext, this.CrewTaskList.SelectedItems.ToList());
                }
            }
        }
        //TASK HISTORY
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

        private void ViewTaskHistory()
        {
            // Uses SelectedTask's id and title for the history dialog.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateUserTaskHistoryDialogView(this.NavigationContext, this.SelectedTask.TaskId, this.SelectedTask.TaskTypeTitle);
        }

        //UNASSIGN SINGLE AND MULTIPLE USER TASK
        private async Task UnassignTasksAction()
        {
            List<UserTaskDetailsViewModel> selectedTaskList = new List<UserTaskDetailsViewModel>();
            if (this.IsGroupByParentTask && this.CrewTaskTreeList != null && this.CrewTaskTreeList.Any() && this.SelectedTask != null)
            {
                selectedTaskList.Add(this.SelectedTask);
            }
            else if (!this.IsGroupByParentTask && this.CrewTaskList != null && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.Any() && this.CrewTaskList.Any())
            {
                selectedTaskList.AddRange(this.CrewTaskList.SelectedItems);
            }
            if (selectedTaskList != null && selectedTaskList.Any())
            {
                var unassignTaskList = new List<UTRecipientDetails>();

                foreach (var task in selectedTaskList)
                {
                    // Each request marks the task for unassignment and carries the row's UserNotes
                    // as Remarks. The other id fields are left null.
                    unassignTaskList.Add(new UTRecipientDetails()
                    {
                        CplID = null,
                        CrewID = null,
                        IsForUnassign = true,
                        TaskID = task.TaskId,
                        PotID = null,
                        UserID = null,
                        Remarks = task.UserNotes
                    });
                }

                var unassignTaskResult = false;
                // A fresh cancellation token replaces the current one. The same token is later
                // used for the optional notification call.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                
                try
                {
                    // A cancellation is caught and leaves the result false, so the user sees the
                    // error alert.
                    unassignTaskResult = await this.VMService.DataService.CrewingDataserviceAPI.UpdateUTRecipientDetails(unassignTaskList, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                if (unassignTaskResult)
                {
                    // The two checks are separate, so the prompt appears when some task has a
                    // client user id and some task has a Seafarer assignee, even if these are
                    // different tasks. The notification list below keeps only tasks that meet both
                    // conditions.
                    if (selectedTaskList.Any(x => !string.IsNullOrWhiteSpace(x.APIClientUserId)) && selectedTaskList.Any(x => x.UserAssigneeType == AssigneeType.Seafarer))
                    { // Ask whether to notify the seafarer mobile app when selected tasks belong to a seafarer
                        DialogParameters dialogParameters = new DialogParameters
                        {
                            Content = "Do you want to send notification to seafarer Mobile App ?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = async (returnValue) =>
                            {
                                if (returnValue.GetValueOrDefault())
                                {
                                    // Identifier and description are the task id and title. The
                                    // crew id comes from the first selected task, so every
                                    // selected task is assumed to belong to the same crew.
                                    await SendSeafarerNotification(selectedTaskList.Where(x => !string.IsNullOrWhiteSpace(x.APIClientUserId) && x.UserAssigneeType == AssigneeType.Seafarer)?.Select(x => new Lookup()
                                    {
                                        Identifier = x.TaskId,
                                        Description = x.TaskTypeTitle,
                                    })?.ToList(), selectedTaskList.FirstOrDefault().CrewId, cancelToken);
                                }
                                // The success alert and the reload run after the dialog closes,
                                // whether or not the user chose to notify.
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
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Task could not be unassigned.");
                }
            }
        }

        /// <summary>
        /// Reruns Search when a task is added or edited through a dialog of this tab.
        /// </summary>
        private void NewTaskUpdate(EntityChangedMessage<UserTaskDetailMainViewModel> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Edit && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Reruns Search after the reassign or change owner dialog of this tab saves.
        /// </summary>
        private void ReassignUpdated(EntityChangedMessage<UTRecipientDetails> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Edit && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Reruns Search after the status update dialog of this tab saves.
        /// </summary>
        private void TaskStatusUpdated(EntityChangedMessage<UserTaskRecipientStatus> message)
        {
            if (this.NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Edit && message.ContextId == this.NavigationContext.ID)
            {
                this.Search();
            }
        }

        /// <summary>
        /// Handles grid selection changes: re-checks the commands and records the number of
        /// selected rows for the restore after a reload.
        /// </summary>
        private void SelectedTasksChanged()
        {
            this.RaiseCommandChanges();

            // This is to ensure that selected task is still selected after sorting of data after update call
            if (this.CrewTaskList.Any() && this.CrewTaskList.SelectedItems != null && this.CrewTaskList.SelectedItems.Any())
            {
                _selectedTaskCount = this.CrewTaskList.SelectedItems.Count;
            }
        }

        /// <summary>
        /// Sends one seafarer app notification that lists the given tasks. It does nothing if no
        /// tasks are given or no template is loaded.
        /// </summary>
        private async Task SendSeafarerNotification(List<Lookup> taskDetails, string crewId, CancellationToken cancelToken)
        {
            if (taskDetails != null && taskDetails.Any() && _seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                // Task identifiers are joined with commas into the action Id, for example "a,b"
                // for two tasks.
                var tasks = string.Join(",", taskDetails.Select(x => x.Identifier));
                var Data = new CrewSeafarerDataAction
                {
                    Action = SeafarerAppNotificationAction.Task.ToString(),
                    Id = tasks,
                    Description = null
                };

                var result = false;
                var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification();
                // The first template's Description is used as a format string with the task count.
                // Example: with three tasks, a {0} placeholder becomes 3.
                CrewSeafarerNotificationDetails.Title = string.Format(_seafarerNotificationtemplate.FirstOrDefault().Description, taskDetails.Count());
                // The body starts with the template's LongDescription and adds one line starting
                // with "- " for each task title.
                var notificationMessage = _seafarerNotificationtemplate.FirstOrDefault().LongDescription;
                foreach (var item in taskDetails)
                {
                    notificationMessage += "\n- " + item.Description;
                }
                CrewSeafarerNotificationDetails.Message = notificationMessage;
                CrewSeafarerNotificationDetails.CrewId = crewId;
                // CreatedBy is null when GetUserId did not load a user.
                CrewSeafarerNotificationDetails.CreatedBy = _currentUserId;
                CrewSeafarerNotificationDetails.CreatedOn = DateTime.Now;
                CrewSeafarerNotificationDetails.Status = "0";
                CrewSeafarerNotificationDetails.ScheduledTimeStamp = DateTime.Now;
                CrewSeafarerNotificationDetails.AssignedDeliveryOrder = new List<string> { "0" };
                CrewSeafarerNotificationDetails.Data = Data;
                CrewSeafarerNotificationDetails.CategoryId = notificationCategory != null ? notificationCategory.Identifier : null;
                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally { this.RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Loads the default notification category. A cancellation leaves the previous value
        /// unchanged.
        /// </summary>
        private async Task GetDefaultCategoryList(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.notificationCategory = await this.VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
        }

        /// <summary>
        /// Loads the TasksAssigned template. Unlike the other loaders, it does not mark the view as
        /// busy.
        /// </summary>
        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            try
            {
                _seafarerNotificationtemplate = await this.VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.TasksAssigned.ToString(), token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Sets the page URL to the crew module's bio data view with this crew's id and name, and
        /// selects this tab. Nothing is set without an entity.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var Parameters = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectMobilisationTaskTab" }
                };

                PageSourceParameters pageNavigateParameters = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = CrewNavigationTypes.BioDataNavItem.ToString(),
                        Param = Parameters
                    }
                };
                this.SetURL(pageNavigateParameters);
            }
        }

        #endregion

        #region "Overrides"
        /// <summary>
        /// Full reset of the tab. The order matters: the lookups must be loaded before a
        /// notification can use them, and SelectedStatuses and SearchTaskRequest must exist before
        /// SetNumberOfSelectedStatus fills them and starts the first load.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // A null parameter keeps the earlier stored value and page URL.
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            this.SelectedStatuses = new List<string>();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The category is loaded first; the user id and template are then loaded in parallel
            // with the same token.
            await GetDefaultCategoryList(token);
            await Task.WhenAll(this.GetUserId(token), this.GetSeafarerNotificationtemplate(token));
            this.SearchTaskRequest = new TaskSearchRequest();
            this.UserTaskStatusList = new SpecialisedObservableCollection<LookUpWrapper>();
            var statusList = new List<Lookup>();
            // The checklist has one entry for each UserTaskStatus value, using the enum key as
            // identifier and the enum name as description.
            foreach (var item in EnumsHelper.GetValues<UserTaskStatus>())
            {
                var id = EnumsHelper.GetKeyValue(item);
                statusList.Add(new Lookup
                {
                    Identifier = id,
                    Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(UserTaskStatus), id)
                });
            }

            // Open, AwaitingRelease, AwaitingApproval and Unassigned start ticked, so the first
            // load shows those four statuses.
            this.UserTaskStatusList.AddRange(statusList.Select(x => new LookUpWrapper { IsSelected = (x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Open) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingRelease) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.AwaitingApproval) || x.Identifier == EnumsHelper.GetKeyValue(UserTaskStatus.Unassigned)), LookUp = new Lookup { Description = x.Description, Identifier = x.Identifier } }).ToList());

            this.SetSearchRequestParameter();

            // Not awaited: Refresh returns while the first load is still running.
            this.SetNumberOfSelectedStatus();
        }

        /// <summary>
        /// When the tab is shown again, the URL for the stored crew is set again.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Releases the child collections, the selection, the action menu and the stored parameter,
        /// and sets the command fields back to null.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewTaskList != null)
            {
                _crewTaskList.Cleanup();
                _crewTaskList = null;
            }

            if (_crewTaskTreeList != null)
            {
                _crewTaskTreeList.Cleanup();
                _crewTaskTreeList = null;
            }

            if (this.SelectedTask != null)
            {
                this.SelectedTask.Cleanup();
                // Setting SelectedTask to null goes through its setter, which reads the command
                // properties again and rebuilds the action menu, before those fields are cleared
                // below.
                this.SelectedTask = null;
            }

            if (_searchTaskRequest != null)
            {
                _searchTaskRequest = null;
            }

            if (this.UserTaskStatusList != null)
            {
                this.UserTaskStatusList.Cleanup();
            }

            if (this.SelectedStatuses != null)
            {
                this.SelectedStatuses.Clear();
            }

            if (_taskListAction != null)
            {
                _taskListAction.Cleanup();
                _taskListAction = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            this._openUserNotesCommand = null;
            this._openTaskAddInfoCommand = null;
            this._statusCheckUncheckCommand = null;
            this._openTaskResponseDataCommand = null;
            this._addTaskCommand = null;
            this._editTaskCommand = null;
            this._unassignTaskCommand = null;
            this._changeOwnerCommand = null;
            this._updateTaskStatusCommand = null;
            this._reassignTaskCommand = null;
            this._viewTaskHistoryCommand = null;

            // Removes the four messenger subscriptions made in the constructor, so a cleaned-up
            // tab no longer reacts to task messages.
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskRecipientStatus>>(this, TaskStatusUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UTRecipientDetails>>(this, ReassignUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMainViewModel>>(this, NewTaskUpdate);

            base.Cleanup();
        }
        #endregion
    }

}
