/*
 * Holds the task breakdown rows of a management-of-change library entry, opens the add,
 * add-sub-task and edit dialogs, and takes back their results through MVVM Light Messenger
 * messages keyed by this collection's ID. Each dialog receives a parameter dictionary that
 * includes this live collection, the selected task and the ModId. Replies arrive on the ID, ID +
 * "AddSubTask" and ID + "RefreshTaskCollection" tokens; they add or replace tasks, mark the
 * collection dirty and fire ExternalChanges. Deleting asks for confirmation, then flags tasks that
 * carry a ModId as deleted along with every descendant, or removes tasks that have none. Command
 * enablement is re-queried whenever the selection changes, and Cleanup unregisters the handlers it
 * lists and releases the commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    /// <summary>
    /// A collection of task breakdown details
    /// </summary>
    public class MOCLTaskDetailsCollection : SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>
    {
        /// <summary>
        /// Passed to every dialog as "IsFromAddEditMOC". Only the context-only constructor sets it
        /// true, the modId constructor takes it from its argument, and in every other case it stays
        /// false.
        /// </summary>
        private bool _isFromAddEditMOC;
        private MOCStatus _status;
        /// <summary>
        /// Detail supplied through the constructor or SetParameters; when it is not null, its ModId
        /// also replaces _modId.
        /// </summary>
        private MOCLibraryDetailViewModel _refParameter;
        private List<string> _availableTaskRights;
        /// <summary>
        /// Pending flag left true when an AddSubTask mode message carries false; OpenLastItem
        /// consumes it and then opens the sub-task dialog on the last item.
        /// </summary>
        private bool _isAddSubTaskSelected;
        /// <summary>
        /// Forwarded to the dialogs as "ModId"; it is set by either SetParameters overload or taken
        /// from the detail passed in.
        /// </summary>
        private string _modId;
        /// <summary>
        /// Forwarded only in the edit parameters, as "IsTaskSequenceChanged".
        /// </summary>
        private bool _isTaskSequenceChanged;

        #region Command

        /// <summary>
        /// Get/Set the edit task command
        /// </summary>
        public RelayCommand EditTaskCommand => _editTaskCommand ?? (_editTaskCommand = new RelayCommand(EditTask, CanEditTask));

        /// <summary>
        /// Get/Set the add sub task command
        /// </summary>
        public RelayCommand AddSubTaskCommand => _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));

        /// <summary>
        /// Get/Set the add command
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));

        /// <summary>
        /// Get/Set the delete command
        /// </summary>
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        #endregion

        #region Notification Properties

        /// <summary>
        /// Get or set the selected task
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel SelectedTask { get { return _selectedTask; } set { if (Set(() => SelectedTask, ref _selectedTask, value)) OnSelectedTaskChanged(); } }

        #endregion
        #region Variables

        /// <summary>
        /// Backing fields for the selection and the commands. Each command is built lazily on its
        /// first property read, so RaiseCommandChanges tests these fields rather than the
        /// properties, which avoids building a command just to notify it.
        /// </summary>
        MOCLibraryTaskBreakDownDetailResponseViewModel _selectedTask; RelayCommand _editTaskCommand; RelayCommand _addSubTaskCommand; RelayCommand _addCommand; RelayCommand _deleteCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// Construct using the required parameters
        /// </summary>
        public MOCLTaskDetailsCollection(INavigationContext context) : base(context)
        {
            // Every constructor registers, so dialog replies addressed to this instance's ID are
            // received whichever constructor is used.
            RegisterMessengers();
            _isFromAddEditMOC = true;

        }

        /// <summary>
        /// Construct using the required parameters
        /// </summary>
        public MOCLTaskDetailsCollection(INavigationContext context, SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> items) : base(context, items)
        {
            RegisterMessengers();
        }
        /// <summary>
        /// Construct using the required parameters
        /// </summary>
        public MOCLTaskDetailsCollection(INavigationContext context, string modId, bool isFromAddEditMOC = false) : base(context)
        {
            RegisterMessengers();
            _modId = modId;
            _isFromAddEditMOC = isFromAddEditMOC;

        }
        /// <summary>
        /// Construct using the required paramters
        /// </summary>
        public MOCLTaskDetailsCollection(INavigationContext context, MOCLibraryDetailViewModel _refParam, List<string> availableRights) : base(context)
        {
            RegisterMessengers();
            _refParameter = _refParam;
            _availableTaskRights = availableRights;
            if (_refParam != null)
            {
                _modId = _refParam.ModId;


            }

            // Only commands that have already been built receive CanExecute notifications here.
            RaiseCommandChanges();

        }

        #endregion

        /// <summary>
        /// Action to be notified upon external changes
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Add the list of tasks
        /// </summary>
        /// <param name="list"></param>
        public override void AddRange(IEnumerable<MOCLibraryTaskBreakDownDetailResponseViewModel> list)
        {
            // Each incoming task gets OnSelectionChanged wired to this collection before it is
            // added, so toggling a row's selection re-queries the commands.
            if (list != null && list.Any())
            {
                list.ToList().ForEach(item => item.OnSelectionChanged = OnIsSelectedChanged);
            }
            // The base call runs even for a null or empty list; the guard above only skips the
            // wiring.
            base.AddRange(list);
        }

        /// <summary>
        /// Invoke validations
        /// </summary>
        public bool Validate()
        {
            var isValid = true;

            if (Items != null)
                this.Where(t => !t.IsDeleted).ToList().ForEach((task) =>
                {
                    // task.Validate() stays on the left of && so it runs for every non-deleted
                    // task even after an earlier failure; isValid can only turn false. Example:
                    // with three tasks where the first fails, all three are validated and the
                    // result is false.
                    isValid = task.Validate() && isValid;

                });

            return isValid;
        }
        /// <summary>
        /// Set parameters
        /// </summary>
        public void SetParameters(MOCLibraryDetailViewModel detail, List<string> availableRights)
        {
            // A null detail leaves _modId unchanged but still clears _refParameter.
            if (detail != null)
            {
                _modId = detail.ModId;
            }
            _refParameter = detail;
            _availableTaskRights = availableRights;


            RaiseCommandChanges();
        }
        #region Local Methods

        /// <summary>
        /// Always enabled; GetEditParameters copes with no selection by passing null for
        /// SelectedTask and SequenceNo.
        /// </summary>
        bool CanEditTask()
        {
            return true;
        }

        void EditTask()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMOCLEditTaskDialogView(NavigationContext, GetEditParameters());
        }

        void OnSelectedTaskChanged()
        {
            RaiseCommandChanges();
        }

        void RegisterMessengers()
        {
            // The messenger keys handlers by message type and token. That lets the list and
            // single-task messages share token ID, and lets a task and a bool both use ID +
            // "AddSubTask" without clashing.
            Messenger.Default.Register<List<MOCLibraryTaskBreakDownDetailResponseViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Register<MOCLibraryTaskBreakDownDetailResponseViewModel>(this, ID, OnTaskAdded);
            Messenger.Default.Register<MOCLibraryTaskBreakDownDetailResponseViewModel>(this, ID + "AddSubTask", OnTaskAddedWithSubTask);
            Messenger.Default.Register<bool>(this, ID + "AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Register<bool>(this, ID + "RefreshTaskCollection", OnRefresh);
        }
        /// <summary>
        /// Add task to the collection
        /// </summary>
        /// <param name="task"></param>
        void OnTaskAdded(MOCLibraryTaskBreakDownDetailResponseViewModel task)
        {
            // Null messages are ignored.
            if (task != null)
            {
                Add(task);
                // Selecting the added instance through the setter re-queries the commands.
                SelectedTask = this.FirstOrDefault(item => item == task);

                if (Items != null)
                {
                }
                // Relinks the previous and next neighbours across the whole collection and
                // reorders it by TaskOrderSequence, which moves the new task to its ordered
                // position.
                SetTaskPreviousAndNextSequenceNumber();
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Handles a task added by a dialog that continues straight into adding a sub-task; unlike
        /// OnTaskAdded, no neighbour relinking or reordering happens here.
        /// </summary>
        void OnTaskAddedWithSubTask(MOCLibraryTaskBreakDownDetailResponseViewModel task)
        {
            if (task != null)
            {
                Add(task);
                SelectedTask = this.FirstOrDefault(item => item == task);

                if (Items != null)
                {
                }
                AddIsDirty();
                RaiseExternalChanges();
                _isAddSubTaskSelected = false;
                // Selection moves to the last item by writing the field and raising
                // PropertyChanged by hand. This bypasses the setter's command re-query, and the
                // sub-task dialog then opens for that item.
                _selectedTask = this.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();

            }
        }
        /// <summary>
        /// Action to be notified upon Dialog Closed
        /// </summary>
        void OnRefresh(bool obj)
        {
            // The bool payload is ignored; any RefreshTaskCollection message is forwarded to
            // RefreshTab.
            RaiseRefreshTab();
        }
        /// <summary>
        /// Action to be notified upon refresh
        /// </summary>
        public Action RefreshTab;
        /// <summary>
        /// Raise the refresh to the listeners
        /// </summary>
        void RaiseRefreshTab()
        {
            if (RefreshTab != null)
            {
                RefreshTab.Invoke();
            }
        }
        /// <summary>
        /// Set the parameters
        /// </summary>
        /// <param name="modId"></param>
        public void SetParameters(string modId)
        {
            // Replaces only _modId; the detail, the rights and the command states are left as they
            // are.
            _modId = modId;
        }
        /// <summary>
        /// Set child for save
        /// </summary>
        public void SetChildForSave()
        {
            if (Items != null && this.Any())
            {
                // Calls SetChildForSave on every item, including those flagged IsDeleted.
                this.ToList().ForEach(item => item.SetChildForSave());
            }
        }
        /// <summary>
        /// Action to be notified when subtask is added
        /// </summary>
        void OnSubTasksAdded(List<MOCLibraryTaskBreakDownDetailResponseViewModel> tasks)
        {
            // Replaces the whole contents with the received list instead of merging; AddRange
            // rewires the selection callbacks for the new items.
            CleanupItems();
            Clear();
            AddRange(tasks);

            if (Items != null && this.Any())
            {
                // Visibilities are refreshed only after all items are present, so each item can
                // see its neighbours.
                this.ToList().ForEach(item => item.UpdateLinkedVisibilities());
            }
            AddIsDirty();
            RaiseExternalChanges();
        }
        /// <summary>
        /// Raise changes
        /// </summary>
        void RaiseCommandChanges()
        {
            if (_addCommand != null)
                AddCommand.RaiseCanExecuteChanged();

            if (_editTaskCommand != null)
                EditTaskCommand.RaiseCanExecuteChanged();

            if (_deleteCommand != null)
                DeleteCommand.RaiseCanExecuteChanged();

            if (_addSubTaskCommand != null)
                AddSubTaskCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Action to be notified upon is selected changed
        /// </summary>
        void OnIsSelectedChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Delete is enabled only while a task is selected. Both the selection setter and the rows'
        /// selection callbacks re-query this.
        /// </summary>
        bool CanDelete()
        {
            return SelectedTask != null;
        }

        void Delete()
        {
            // Nothing changes until the dialog closes; OnDeleteConfirmationClosed does the work.
            VMService.DialogService.Confirm(GetDeleteConfirmation());
        }
        /// <summary>
        /// To Get Delete Confirmation
        /// </summary>
        /// <returns></returns>
        private DialogParameters GetDeleteConfirmation()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = GetDeleteMessage(),
                Closed = OnDeleteConfirmationClosed
            };
        }

        /// <summary>
        /// Action to be notified upon delete confirmation closed
        /// </summary>
        private void OnDeleteConfirmationClosed(bool? shouldDelete)
        {
            // Only an explicit Yes (true) deletes; No or a dismissed dialog (false or null) does
            // nothing.
            if (shouldDelete == true)
            {
                // A task with a non-blank ModId stays in the collection, flagged IsDeleted
                // together with all its descendants, and Validate then skips it. A task without
                // one is removed from the collection.
                if (!string.IsNullOrWhiteSpace(SelectedTask.ModId))
                {
                    SelectedTask.IsDeleted = true;
                    if (SelectedTask.ChildDetail != null && SelectedTask.ChildDetail.Any())
                    {
                        RemoveChildCategories(SelectedTask.ChildDetail.ToList());
                    }
                    AddIsDirty();
                    RaiseExternalChanges();
                }
                else
                {
                    // On this path only ExternalChanges is raised; AddIsDirty is not called.
                    Remove(SelectedTask);
                    RaiseExternalChanges();
                }
            }
        }

        /// <summary>
        /// Flags the selected task and its descendants as deleted without asking, shows an info
        /// alert, and clears the selection through the setter, which re-queries the commands.
        /// </summary>
        void DeleteTask()
        {
            if (_selectedTask != null)
            {
                _selectedTask.IsDeleted = true;
                if (_selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any())
                {
                    RemoveChildCategories(_selectedTask.ChildDetail.ToList());
                }
                VMService.DialogService.AlertOnUI(MessageType.Info, "Task deleted successfully.");
                SelectedTask = null;
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Depth-first recursion: each child is flagged, then its own children are handled.
        /// Example: for task 1 with child 1.1, which has child 1.1.1, the call flags 1.1 and then
        /// recurses to flag 1.1.1; recursion depth equals nesting depth.
        /// </summary>
        void RemoveChildCategories(List<MOCLibraryTaskBreakDownDetailResponseViewModel> childSections)
        {
            if (childSections != null && childSections.Any())
            {
                childSections.ForEach(x =>
                {
                    x.IsDeleted = true;
                    if (x.ChildDetail != null && x.ChildDetail.Any())
                    {
                        RemoveChildCategories(x.ChildDetail.ToList());
                    }
                });
            }
        }

        async Task DeleteTaskAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            MOCLibraryTaskBreakDownDetailResponse entity = null;

            _selectedTask.IsDeleted = true;
            Remove(_selectedTask);
            List<MOCLibraryTaskBreakDownDetailResponse> taskBreakDownList = new List<MOCLibraryTaskBreakDownDetailResponse>
            {
                entity
            };
        }
        /// <summary>
        /// Get the delete message based on type
        /// </summary>
        /// <returns></returns>
        private string GetDeleteMessage()
        {
            // The wording depends only on whether the selected task has children.
            if (_selectedTask != null && _selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any())
            {
                return $"The selected task and it's sub task if present will be deleted.\n\nAre you sure you want to delete selected task?";
            }
            else
                return $"Are you sure you want to delete selected task?";
        }

        /// <summary>
        /// Always enabled; GetParameters accepts a null selection.
        /// </summary>
        bool CanAdd()
        {
            return true;
        }

        bool CanAddSubTask()
        {
            return true;
        }
        /// <summary>
        /// Also called internally after an add-with-sub-task and from OpenLastItem, with
        /// _selectedTask already pointing at the last item.
        /// </summary>
        void AddSubTask()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMOCLAddSubTaskDialogView(NavigationContext, GetParameters());

        }

        void Add()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMOCLAddTaskDialogView(NavigationContext, GetParameters());
        }
        /// <summary>
        /// Get parameters to pass
        /// </summary>
        /// <returns></returns>
        Dictionary<string, object> GetParameters()
        {
            // "TaskBreakdownList" is this collection itself, not a copy. "ParentId" carries ID,
            // the token this collection listens on. "SequenceNo" is the selected task's
            // TaskSequenceNumber, or null with no selection. "ChildCount" is Count, which includes
            // top-level entries flagged IsDeleted.
            return new Dictionary<string, object> {
                { "ParentId", ID },
                { "TaskBreakdownList",GetItems() },
                 { "SelectedTask", _selectedTask != null ? _selectedTask : null },
                { "SequenceNo", _selectedTask != null ? _selectedTask.TaskSequenceNumber : null },
              { "ModId", _modId },

                { "ChildCount", Count },
                { "IsFromAddEditMOC", _isFromAddEditMOC },
            };
        }
        /// <summary>
        /// Get edit parameters to pass
        /// </summary>
        /// <returns></returns>
        Dictionary<string, object> GetEditParameters()
        {
            // Same keys as GetParameters, plus "IsTaskSequenceChanged".
            return new Dictionary<string, object> {
                { "ParentId", ID },
                { "TaskBreakdownList",GetEditItems() },
                 { "SelectedTask", _selectedTask != null ? _selectedTask : null },
                { "SequenceNo", _selectedTask != null ? _selectedTask.TaskSequenceNumber : null },
              { "ModId", _modId },

                { "ChildCount", Count },
                 { "IsFromAddEditMOC", _isFromAddEditMOC },
                 { "IsTaskSequenceChanged", _isTaskSequenceChanged }
            };
        }

        IList<MOCLibraryTaskBreakDownDetailResponseViewModel> GetItems()
        {
           
            // Returns this instance, so callers hold a reference to the live collection.
            return this;
        }
        IList<MOCLibraryTaskBreakDownDetailResponseViewModel> GetEditItems()
        {
            return this;
        }

        /// <summary>
        /// To Copy Task Permits For Compare
        /// </summary>
        /// <param name="taskPermits"></param>
        /// <returns></returns>
        private SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel> CopyTaskPermits(SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel> taskPermits)
        {
            // Null or empty input yields null rather than an empty list.
            if (taskPermits != null && taskPermits.Any())
            {
                var permitList = new SpecialisedObservableCollection<MOCLibraryTaskPermitResponseViewModel>(NavigationContext);
                foreach (var permit in taskPermits)
                {
                    // Each permit's listed fields are copied into a new response object wrapped in
                    // a new view model, so the returned list holds fresh objects rather than the
                    // source view models.
                    var entity = new MOCLibraryTaskPermitResponse()
                    {
                        IsDeleted = permit.IsDeleted,
                        MoaId = permit.MoaId,
                        MtdId = permit.MtdId,
                        MtpId = permit.MtpId,
                        PermitDescription = permit.PermitDescription,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.PermitType,
                        RequestDate = permit.RequestDate,
                        RowIdentifier = permit.RowIdentifier,
                        ValidFromDate = permit.ValidFromDate,
                        ValidToDate = permit.ValidToDate
                    };

                    MOCLibraryTaskPermitResponseViewModel taskPermitVM = new MOCLibraryTaskPermitResponseViewModel(entity, NavigationContext);

                    permitList.Add(taskPermitVM);
                }

                return permitList;
            }

            else
                return null;
        }
        /// <summary>
        /// Raise External changes to the listners
        /// </summary>
        void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Every message first sets the pending flag. A true payload clears it at once and opens
        /// the sub-task dialog on the last item, while false leaves it set for OpenLastItem to act
        /// on later.
        /// </summary>
        void SetAddSubTaskMode(bool obj)
        {
            _isAddSubTaskSelected = true;

            if (obj == true)
            {
                _isAddSubTaskSelected = false;
                _selectedTask = this.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        public void OpenLastItem()
        {
            // Does nothing unless a false AddSubTask mode message has left the flag set; clearing
            // it means each such message opens the dialog only once.
            if (_isAddSubTaskSelected == true)
            {
                _isAddSubTaskSelected = false;
                _selectedTask = this.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        #endregion

        /// <summary>
        /// Recomputes neighbour links from TaskOrderSequence, then rebuilds the collection in that
        /// order. Example: orders 3, 1, 2 sort to 1, 2, 3; item 2 gets Previous 1 and sets item 1's
        /// Next to 2, then item 3 gets Previous 2 and sets item 2's Next to 3. A gap such as 1, 2,
        /// 4 leaves item 4 with no Previous and item 2 with no Next.
        /// </summary>
        public void SetTaskPreviousAndNextSequenceNumber()
        {
            if (Items != null && this.Any())
            {
                var sortedList = this.OrderBy(x => x.TaskOrderSequence).ToList();
                foreach (var taskItem in sortedList)
                {
                    // Ascending order matters here. Each item's Next is cleared before the
                    // following item sets it; in descending order this reset would wipe links that
                    // had just been made.
                    taskItem.PreviousTaskSequenceNumber = null;
                    taskItem.NextTaskSequenceNumber = null;
                    // The lookup runs over the collection in its current, unsorted order, so with
                    // duplicate order values the first match there wins.
                    var previousRequest = this.FirstOrDefault(x => x.TaskOrderSequence == (taskItem.TaskOrderSequence - 1));

                    if (previousRequest != null)
                    {
                        taskItem.PreviousTaskSequenceNumber = previousRequest.TaskOrderSequence;
                        previousRequest.NextTaskSequenceNumber = taskItem.TaskOrderSequence;
                    }
                }
                // Clearing and re-adding puts the items in sorted order and, through AddRange,
                // rewires each item's selection callback.
                Clear();
                AddRange(sortedList);
                if (Items != null && this.Any())
                {
                    this.ToList().ForEach(item => item.UpdateLinkedVisibilities());

                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Recursively renumbers a subtree. Children are sorted by their current TaskSequenceNumber
        /// string, then get TaskOrderSequence 1, 2, and so on, with numbers prefixed by the
        /// parent's. Example: with sequence "2", children "2.3" and "2.1" become "2.2" (order 2)
        /// and "2.1" (order 1), and a child of "2.2" becomes "2.2.1". Null entries are skipped
        /// without using up a number.
        /// </summary>
        void UpdateSubTaskSequenceNumber(List<MOCLibraryTaskBreakDownDetailResponseViewModel> subTasksToUpdate, string sequence)
        {
            if (subTasksToUpdate != null && subTasksToUpdate.Any())
            {
                var count = 0;
                var orderedList = subTasksToUpdate.OrderBy(x => x.TaskSequenceNumber).ToList();

                foreach (var taskitem in orderedList)
                {
                    if (taskitem != null)
                    {
                        count = count + 1;
                        var realTaskSequence = sequence + "." + count.ToString();
                        taskitem.TaskOrderSequence = count;
                        taskitem.TaskSequenceNumber = realTaskSequence;

                        if (taskitem.ChildDetail != null && taskitem.ChildDetail.Any())
                        {
                            UpdateSubTaskSequenceNumber(taskitem.ChildDetail.ToList(), taskitem.TaskSequenceNumber);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the handlers listed here and nulls the commands and ExternalChanges, so
        /// these messages and notifications no longer reach this instance; reading a command
        /// property afterwards would build a new command.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<MOCLibraryTaskBreakDownDetailResponseViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Unregister<MOCLibraryTaskBreakDownDetailResponseViewModel>(this, ID, OnTaskAdded);
            Messenger.Default.Unregister<bool>(this, ID + "AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Unregister<bool>(this, ID + "RefreshTaskCollection", OnRefresh);
            _addCommand = null; _deleteCommand = null; _addSubTaskCommand = null; _editTaskCommand = null; ExternalChanges = null;
            base.Cleanup();
        }
    }
}
