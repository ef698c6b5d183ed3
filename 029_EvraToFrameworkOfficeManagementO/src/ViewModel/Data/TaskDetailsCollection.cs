/*
 * Holds the task breakdown rows of an office management-of-change record and drives the commands a
 * task grid or Gantt chart exposes for them. Each command works on the current selection: the
 * grid's SelectedTask, or the chosen Gantt item when ShowGanttChart is on. Add, edit, view,
 * complete and action commands open dialogs through the navigation service with a parameter
 * dictionary. The dialogs answer through MvvmLight Messenger messages tokened with this
 * collection's ID, and the handlers add tasks, replace the whole list or ask the owner to refresh.
 * Every change to state that a CanExecute predicate reads is followed by RaiseCommandChanges, so
 * bound buttons re-query their enabled state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Items are task view models, and child tasks hang off each item's ChildDetail. The owner
    /// subscribes to ExternalChanges and RefreshTab to learn about edits and to reload.
    /// </summary>
    public class TaskDetailsCollection : SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>
    {
        /// <summary>
        /// Invoked through RaiseExternalChanges after a task is added, the list is replaced or a
        /// task is deleted locally, so the owner can mark its own state as changed.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Invoked when a refresh message arrives and after each server-side delete attempt,
        /// whatever its outcome, so the owning tab can reload from the service.
        /// </summary>
        public Action RefreshTab;

        /// <summary>
        /// When true, add and sub-task commands are allowed even without any task rights, and the
        /// flag is passed on to the add and edit dialogs.
        /// </summary>
        private bool _isFromAddEditMOC;
        /// <summary>
        /// Detail of the parent record. Its MocStatusEnum gates the edit, complete and delete
        /// commands, and its ModId seeds _modId.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _refParameter;
        /// <summary>
        /// Rights list: any non-empty list enables adding, sub-tasks and the second branch of
        /// deletion. Null and empty are treated alike.
        /// </summary>
        private List<string> _availableTaskRights;
        /// <summary>
        /// Selection made on the Gantt chart. It counts as a selection only when its
        /// TaskBreakdownItem is non-null.
        /// </summary>
        private GanttTaskBreakdownViewModel _selectedGanttChartItem;
        /// <summary>
        /// Pending request to open the sub-task dialog on the last item. It is set by
        /// SetAddSubTaskMode(false) and consumed by OpenLastItem.
        /// </summary>
        private bool _isAddSubTaskSelected = false;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// A blank _modId means the record has not been saved yet. Deletion then only marks items
        /// locally, and a blank id also opens the first branch of CanDelete.
        /// </summary>
        private string _modId;
        private MOCStatus _status;

        private bool _showGanttChart;

        /// <summary>
        /// Switches which selection every command reads: false uses SelectedTask, true uses
        /// _selectedGanttChartItem. Callers should use SetShowGanttChart so the commands are
        /// re-queried too.
        /// </summary>
        public bool ShowGanttChart
        {
            get => _showGanttChart;
            set
            {
                // Set raises PropertyChanged only when the value actually differs.
                Set(() => ShowGanttChart, ref _showGanttChart, value);
            }
        }

        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                // Set returns true only on a real change, so reselecting the same task does not
                // trigger a command refresh.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        /// <summary>
        /// Each command is created lazily on first access. RaiseCommandChanges checks the backing
        /// fields, so commands that were never bound are not created just to be notified.
        /// </summary>
        RelayCommand _viewCompletedTaskCommand;
        public RelayCommand ViewCompletedTaskCommand => _viewCompletedTaskCommand ?? (_viewCompletedTaskCommand = new RelayCommand(ViewCompletedTask));

        RelayCommand _editTaskCommand;
        public RelayCommand EditTaskCommand => _editTaskCommand ?? (_editTaskCommand = new RelayCommand(EditTask, CanEditTask));

        RelayCommand _manageActionCommand;
        public RelayCommand ManageActionCommand => _manageActionCommand ?? (_manageActionCommand = new RelayCommand(ManageAction, CanManageAction));

        RelayCommand _addSubTaskCommand;
        public RelayCommand AddSubTaskCommand => _addSubTaskCommand ?? (_addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));

        RelayCommand _addCommand;
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));

        RelayCommand _viewCommand;
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewTask, CanView));

        RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
            => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        RelayCommand _importFromTemplateCommand;
        public RelayCommand ImportFromTemplateCommand
            => _importFromTemplateCommand ?? (_importFromTemplateCommand = new RelayCommand(ImportFromTemplate));

        RelayCommand _completeTaskCommand;
        public RelayCommand CompleteTaskCommand => _completeTaskCommand ?? (_completeTaskCommand = new RelayCommand(CompleteTask, CanCompleteTask));

        /// <summary>
        /// Builds a collection for the add/edit record screen. No ModId is known yet, and
        /// _isFromAddEditMOC is forced true, so adding is allowed without rights.
        /// </summary>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName) : base(context)
        {
            RegisterMessengers();
            _isFromAddEditMOC = true;
            _vesselId = vesselId;
            _vesselName = vesselName;
        }

        /// <summary>
        /// Wraps existing items. No vessel, record or rights are set here, so SetParameters must
        /// supply them before the status-gated commands can enable.
        /// </summary>
        public TaskDetailsCollection(INavigationContext context, SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> items)
            : base(context, items)
        {
            RegisterMessengers();
        }

        /// <summary>
        /// Like the first constructor, but the ModId is known and the add/edit flag is explicit,
        /// defaulting to false.
        /// </summary>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName, string modId, bool isFromAddEditMOC = false) : base(context)
        {
            RegisterMessengers();
            _vesselId = vesselId;
            _vesselName = vesselName;
            _modId = modId;
            _isFromAddEditMOC = isFromAddEditMOC;
        }
        /// <summary>
        /// Takes the record detail and the rights list. ModId is read from the detail only when it
        /// is non-null, and commands are refreshed right away because they depend on both values.
        /// </summary>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName, OfficeManagementOfChangeDetailResponseViewModel _refParam, List<string> availableRights)
          : base(context)
        {
            RegisterMessengers();
            _vesselId = vesselId;
            _vesselName = vesselName;
            _refParameter = _refParam;
            _availableTaskRights = availableRights;
            if (_refParam != null)
            {
                _modId = _refParam.ModId;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles a single task coming back from the add dialog (message type
        /// OfficeMOCTaskBreakDownDetailViewModel, token ID). A null message is ignored.
        /// </summary>
        void OnTaskAdded(OfficeMOCTaskBreakDownDetailViewModel task)
        {
            if (task != null)
            {
                // This is the collection's Add(item), not the parameterless Add command handler.
                Add(task);
                // Selecting through the property setter raises the command refresh. The lookup
                // matches by reference, so the selection is the exact instance just added.
                SelectedTask = Items.FirstOrDefault(item => item == task);
                // Every task that has permits is told to re-raise its permit-attachment property,
                // not just the new one.
                Items?.Where(item => item.TaskPermits != null && item.TaskPermits.Any()).ToList().ForEach(item => item.RaisePermistHasAttachmentsProperty());
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Hooks every incoming item's OnSelectionChanged so that ticking an item re-queries the
        /// commands. A null or empty list skips the hook but is still passed to the base.
        /// </summary>
        public override void AddRange(IEnumerable<OfficeMOCTaskBreakDownDetailViewModel> list)
        {
            if (list != null && list.Any())
            {
                list.ToList().ForEach(item => item.OnSelectionChanged = OnIsSelectedChanged);
            }
            base.AddRange(list);
        }

        /// <summary>
        /// Returns true only when every task validates.
        /// </summary>
        public bool Validate()
        {
            bool isValid = true;
            if (Items != null)
            {
                // task.Validate() is evaluated before isValid, so the && never short-circuits it.
                // For results [false, true], the second task still runs Validate and the total
                // stays false, so every task can show its own errors.
                this.ToList().ForEach(task => isValid = task.Validate() && isValid);
            }
            return isValid;
        }

        /// <summary>
        /// Re-targets an existing collection. ModId changes only when detail is non-null, but
        /// _refParameter and the rights are replaced even with null, which disables the
        /// status-gated commands.
        /// </summary>
        public void SetParameters(string vesselId, string vesselName, OfficeManagementOfChangeDetailResponseViewModel detail, List<string> availableRights)
        {
            _vesselId = vesselId;
            _vesselName = vesselName;
            if (detail != null)
            {
                _modId = detail.ModId;
            }
            _refParameter = detail;
            _availableTaskRights = availableRights;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only when the record status falls in the enum range from FullyCompleted up to,
        /// but not including, Cancelled, and the current selection (grid task or Gantt item) is not
        /// already completed.
        /// </summary>
        private bool CanCompleteTask()
        {
            return _refParameter != null
                && _refParameter.MocStatusEnum >= MOCStatus.FullyCompleted
                && _refParameter.MocStatusEnum < MOCStatus.Cancelled
                && (!_showGanttChart && SelectedTask != null && !SelectedTask.IsCompleted
                || _showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null && !_selectedGanttChartItem.TaskBreakdownItem.IsCompleted);
        }
        /// <summary>
        /// Opens the complete-task dialog with the selected view model itself, not its entity.
        /// </summary>
        private void CompleteTask()
        {
            // TaskBreakdownId prefers the grid task only in grid mode. Otherwise it falls back to
            // the Gantt item, so in grid mode with no selected task, a leftover Gantt item still
            // supplies the id, or null if there is none.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem :  _selectedTask },
                { "VesselId" , _vesselId },
                { "VesselName" , _vesselName },
                { "TaskBreakdownId", !_showGanttChart && _selectedTask != null ? _selectedTask.MtdId : _selectedGanttChartItem?.TaskBreakdownItem?.MtdId }
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateCompleteTaskDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Changes the display mode and re-queries all commands, since each selection predicate
        /// branches on this flag.
        /// </summary>
        public void SetShowGanttChart(bool showGanttChart)
        {
            ShowGanttChart = showGanttChart;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Stores the Gantt selection without any change check, and refreshes commands even when
        /// the same item or null is passed.
        /// </summary>
        public void SelectGanttChartItem(GanttTaskBreakdownViewModel ganttChartItem)
        {
            _selectedGanttChartItem = ganttChartItem;
            RaiseCommandChanges();
        }

        #region Manage Action
        /// <summary>
        /// Needs a selection for the current mode and the Permission of a module security key, read
        /// on each query from the module service by a fixed identifier.
        /// </summary>
        private bool CanManageAction()
        {
            return ((!_showGanttChart && SelectedTask != null) || (_showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null))
                && base.VMService.ModuleService.GetSecurityKey("OfficeManagementOfChange", "47B7BFDE-CCDF-49E8-AEBA-D652F97F68B5").Permission;
        }

        /// <summary>
        /// Unlike the complete dialog, this one receives the underlying entity, not the view model.
        /// </summary>
        private void ManageAction()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem?.Entity : _selectedTask?.Entity },
                { "VesselId" , _vesselId},
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManageActionView(NavigationContext, parameters);
        }
        #endregion

        /// <summary>
        /// Uses the same status window as CanCompleteTask but ignores the completed flag, so
        /// completed tasks can still be edited.
        /// </summary>
        private bool CanEditTask()
            => _refParameter != null
                && _refParameter.MocStatusEnum >= MOCStatus.FullyCompleted
                && _refParameter.MocStatusEnum < MOCStatus.Cancelled
                && (!_showGanttChart && SelectedTask != null || (_showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null));

        /// <summary>
        /// Edit uses GetEditParameters, so the dialog sees copies of only the tasks that are not
        /// deleted.
        /// </summary>
        private void EditTask()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateEditOfficeTaskDialogView(NavigationContext, GetEditParameters());
        }

        /// <summary>
        /// View needs nothing but a selection, independent of record status and rights.
        /// </summary>
        private bool CanView() => !_showGanttChart && SelectedTask != null || (_showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null);

        private void ViewTask()
        {
            // Same shape as GetParameters, but IsInViewMode is true and IsFromAddEditMOC is left
            // out. The list comes from GetItems, so deleted tasks are included.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "TaskBreakdownList", GetItems() },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem : _selectedTask},
                { "VesselId" , _vesselId },
                { "VesselName" , _vesselName },
                { "SequenceNo" , !_showGanttChart && _selectedTask != null ? _selectedTask.TaskSequenceNumber : (_selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null) ? _selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null },
                { "ModId", _modId },
                { "IsInViewMode", true },
                { "ChildCount", Items.Count() },
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateEditOfficeTaskDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Uploads run one task at a time, each awaited before the next, inside a busy marker. They
        /// only start when at least one task is not deleted, and then every item, deleted or not,
        /// is asked to upload.
        /// </summary>
        public async Task UploadAttachments()
        {
            AddIsBusy();
            if (this.Any(task => !task.IsDeleted))
            {
                foreach (OfficeMOCTaskBreakDownDetailViewModel task in Items)
                {
                    await task.UploadAttachments();
                }
            }
            RemoveIsBusy();
        }

        void OnSelectedTaskChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// MvvmLight routes by message type and token together. The ID token is shared by a list
        /// message (full replace) and a single-task message (append), and "AddSubTask" carries
        /// either a task or a bool.
        /// </summary>
        void RegisterMessengers()
        {
            Messenger.Default.Register<List<OfficeMOCTaskBreakDownDetailViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Register<OfficeMOCTaskBreakDownDetailViewModel>(this, ID, OnTaskAdded);
            Messenger.Default.Register<OfficeMOCTaskBreakDownDetailViewModel>(this, $"{ID}AddSubTask", OnTaskAddedWithSubTask);
            Messenger.Default.Register<bool>(this, $"{ID}AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Register<bool>(this, $"{ID}RefreshTaskCollection", OnRefresh);
        }

        /// <summary>
        /// Handles a task returned together with a request to keep adding sub-tasks: it appends
        /// like OnTaskAdded and then reopens the sub-task dialog.
        /// </summary>
        void OnTaskAddedWithSubTask(OfficeMOCTaskBreakDownDetailViewModel task)
        {
            if (task != null)
            {
                Add(task);
                SelectedTask = Items.FirstOrDefault(item => item == task);
                Items?.Where(item => item.TaskPermits != null && item.TaskPermits.Any()).ToList().ForEach(item => item.RaisePermistHasAttachmentsProperty());
                AddIsDirty();
                RaiseExternalChanges();
                _isAddSubTaskSelected = false;
                // The backing field is written directly to bypass the setter's command refresh.
                // PropertyChanged is then raised by hand, so the bound view still moves to the
                // last item before the dialog opens on it.
                _selectedTask = Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        private void OnRefresh(bool obj)
        {
            RaiseRefreshTab();
        }

        private void RaiseRefreshTab()
        {
            RefreshTab?.Invoke();
        }

        /// <summary>
        /// Only updates ModId. This is enough to switch deletion from local marking to the server
        /// call, because that branch tests _modId.
        /// </summary>
        public void SetParameters(string modId)
        {
            _modId = modId;
        }

        /// <summary>
        /// Asks each item to prepare its children for saving. An empty or null collection does
        /// nothing.
        /// </summary>
        public void SetChildForSave()
        {
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item => item.SetChildForSave());
            }
        }

        private void ImportFromTemplate()
        {

        }

        /// <summary>
        /// Replaces the whole content with the list sent back by a dialog. The old items are
        /// cleaned up first, and AddRange re-attaches the selection hook to the new ones.
        /// </summary>
        void OnSubTasksAdded(List<OfficeMOCTaskBreakDownDetailViewModel> tasks)
        {
            CleanupItems();
            Clear();
            AddRange(tasks);
            if (Items != null && Items.Any())
            {
                // Linked visibilities are refreshed only after all items are in place, in case
                // they depend on other rows.
                Items.ToList().ForEach(item => item.UpdateLinkedVisibilities());
            }
            AddIsDirty();
            RaiseExternalChanges();
        }

        /// <summary>
        /// Tells each command that exists so far to re-query CanExecute. Command properties are
        /// only touched when the backing field is non-null, so nothing is created here.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (_completeTaskCommand != null)
            {
                CompleteTaskCommand.RaiseCanExecuteChanged();
            }
            if (_manageActionCommand != null)
            {
                ManageActionCommand.RaiseCanExecuteChanged();
            }
            if (_editTaskCommand != null)
            {
                EditTaskCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (_addSubTaskCommand != null)
            {
                AddSubTaskCommand.RaiseCanExecuteChanged();
            }
            if (_importFromTemplateCommand != null)
            {
                ImportFromTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Attached by AddRange to each item's OnSelectionChanged, so per-item selection changes
        /// also re-query the commands.
        /// </summary>
        private void OnIsSelectedChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so there are two routes. First, a blank ModId with a
        /// selected grid task that is not escalated. Second, rights or add/edit mode, a loaded
        /// detail whose status is not Disapproved, Cancelled, Closed or FullyCompleted, and a
        /// selection for the current mode. Example: ModId "" with a non-escalated grid task is
        /// enough even with no rights.
        /// </summary>
        private bool CanDelete()
           => string.IsNullOrWhiteSpace(_modId) && SelectedTask != null && !SelectedTask.IsEscalated
                || ((_availableTaskRights != null && _availableTaskRights.Any() || _isFromAddEditMOC)
                && _refParameter != null
                && _refParameter.MocStatusEnum != MOCStatus.Disapproved
                && _refParameter.MocStatusEnum != MOCStatus.Cancelled
                && _refParameter.MocStatusEnum != MOCStatus.Closed
                && _refParameter.MocStatusEnum != MOCStatus.FullyCompleted
                && (!_showGanttChart && SelectedTask != null || _showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null));

        private bool IsForDeleteStatus(MOCStatus status)
            => status != MOCStatus.Disapproved
                && status != MOCStatus.Cancelled
                && status != MOCStatus.Closed
                && status != MOCStatus.FullyCompleted;

        /// <summary>
        /// Only asks for confirmation. The actual deletion runs in OnDeleteConfirmationClosed once
        /// the user answers.
        /// </summary>
        private void Delete()
        {
            VMService.DialogService.Confirm(GetDeleteConfirmation());
        }

        DialogParameters GetDeleteConfirmation()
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
        /// Only an explicit Yes (true) deletes, while No and a dismissed dialog (false or null) do
        /// nothing. A saved record (ModId set) deletes on the server without awaiting, and an
        /// unsaved one deletes locally.
        /// </summary>
        void OnDeleteConfirmationClosed(bool? shouldDelete)
        {
            if (shouldDelete == true)
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    _ = DeleteTaskAsync();
                }
                else
                {
                    DeleteTask();
                }
            }
        }

        /// <summary>
        /// Local deletion marks rows rather than removing them. Since GetEditItems filters on
        /// IsDeleted, they vanish from later edits but stay in the collection. It acts only on the
        /// grid selection.
        /// </summary>
        private void DeleteTask()
        {
            if (_selectedTask != null)
            {
                _selectedTask.IsDeleted = true;
                if (_selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any())
                {
                    RemoveChildCategories(_selectedTask.ChildDetail.ToList());
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "Task deleted successfully.");
                // Cleared through the setter so the commands re-query and selection-based ones
                // disable.
                SelectedTask = null;
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Marks each given task and all of its descendants, depth-first through ChildDetail.
        /// </summary>
        void RemoveChildCategories(List<OfficeMOCTaskBreakDownDetailViewModel> childSections)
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

        /// <summary>
        /// Sends one entity, already flagged IsDeleted, through the add/edit breakdown service for
        /// this ModId. The Gantt item is used when it is the active selection, and the grid task
        /// otherwise.
        /// </summary>
        async Task DeleteTaskAsync()
        {
            AddIsBusy();
            // Replaces the current cancellation token with a new one before the request starts.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            OfficeMOCTaskBreakDownDetail entity;
            if (_showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null)
            {
                _selectedGanttChartItem.TaskBreakdownItem.IsDeleted = true;
                entity = _selectedGanttChartItem.TaskBreakdownItem.Entity;
            }
            else
            {
                _selectedTask.IsDeleted = true;
                entity = _selectedTask.Entity;
            }
            List<OfficeMOCTaskBreakDownDetail> taskBreakDownList = new List<OfficeMOCTaskBreakDownDetail>()
                {
                    entity
                };
            UpdateResponse<List<OfficeMOCTaskBreakDownDetail>> result = null;
            try
            {
                MOCTaskBreakdownRequest request = new MOCTaskBreakdownRequest
                {
                    ModId = _modId,
                    TaskBreakDownList = taskBreakDownList
                };
                result = await VMService.DataService.OfficeMOCServiceCoreAPI
                            .AddEditOfficeMOCTaskBreakdownDetail(request, false, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result or OperationSuccess false both show the failure alert.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Task deleted successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Deleting task failed.");
            }
            // The tab is asked to reload whatever the outcome, so the view reflects the server's
            // state.
            RaiseRefreshTab();
        }

        string GetDeleteMessage()
        {
            if (_selectedTask != null && _selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any())
            {
                // The longer warning is shown only when the grid-selected task has children,
                // because deletion also marks them.
                return "The selected task and it's sub task if present will be deleted.\n\nAre you sure you want to delete selected task?";
            }
            else
            {
                return "Are you sure you want to delete selected task?";
            }
        }

        /// <summary>
        /// Adding needs no selection, only rights or add/edit mode.
        /// </summary>
        private bool CanAdd() => (_availableTaskRights != null && _availableTaskRights.Any()) || _isFromAddEditMOC;
        /// <summary>
        /// Sub-tasks additionally need a selection for the current mode, which becomes the parent
        /// passed in SelectedTask.
        /// </summary>
        private bool CanAddSubTask()
            => (_availableTaskRights != null && _availableTaskRights.Any() || _isFromAddEditMOC) && (!_showGanttChart && SelectedTask != null || (_showGanttChart && _selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null));

        private void AddSubTask()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateAddOfficeSubTaskDialogView(NavigationContext, GetParameters());
        }

        private void Add()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateAddOfficeTaskDialogView(NavigationContext, GetParameters());
        }

        /// <summary>
        /// Shared by the add and sub-task dialogs. SequenceNo comes from the grid task in grid
        /// mode, otherwise from a Gantt item if one remains, and is null when neither exists.
        /// ChildCount is the number of top-level items, deleted ones included.
        /// </summary>
        Dictionary<string, object> GetParameters()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "TaskBreakdownList", GetItems() },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem : _selectedTask},
                { "VesselId" , _vesselId },
                { "VesselName" , _vesselName },
                { "SequenceNo" , !_showGanttChart && _selectedTask != null ? _selectedTask.TaskSequenceNumber : (_selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null) ? _selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null },
                { "ModId", _modId },
                { "ChildCount", Items.Count() },
                { "IsFromAddEditMOC", _isFromAddEditMOC }
            };
            return parameters;
        }

        /// <summary>
        /// Differs from GetParameters only in the list: GetEditItems drops deleted tasks and
        /// deleted children.
        /// </summary>
        Dictionary<string, object> GetEditParameters()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "TaskBreakdownList", GetEditItems() },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem : _selectedTask},
                { "VesselId" , _vesselId },
                { "VesselName" , _vesselName },
                { "SequenceNo" , !_showGanttChart && _selectedTask != null ? _selectedTask.TaskSequenceNumber : (_selectedGanttChartItem != null && _selectedGanttChartItem.TaskBreakdownItem != null) ? _selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null },
                { "ModId", _modId },
                { "ChildCount", Items.Count() },
                { "IsFromAddEditMOC", _isFromAddEditMOC }
            };
            return parameters;
        }

        /// <summary>
        /// Builds a detached copy of every item (deleted ones too) over new entities, with
        /// attachments, permits and the related lists copied too, so the dialog does not edit the
        /// collection's own top-level items. When the collection is empty, this very collection is
        /// returned instead of a copy.
        /// </summary>
        IList<OfficeMOCTaskBreakDownDetailViewModel> GetItems()
        {
            if (Items != null && Items.Any())
            {
                var tempItems = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
                foreach (OfficeMOCTaskBreakDownDetailViewModel item in Items)
                {
                    var breadkDownDetailItem = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail()
                    {
                        TaskSequenceNumber = item.TaskSequenceNumber,
                        TaskDescription = item.TaskDescription,
                        StartDateTime = item.StartDateTime,
                        CrewForeName = item.CrewForeName,
                        EstCompletionDateTime = item.EstCompletionDateTime,
                        StaffType = item.StaffType,
                        StaffTypeId = item.StaffTypeId,
                        Rank = item.Rank,
                        ModId = item.ModId,
                        Comment = item.Comment,
                        CrewLastName = item.CrewLastName,
                        CrewId = item.CrewId,
                        CompanyName = item.CompanyName,
                        Forename = item.Forename,
                        MtdId = item.MtdId,
                        MtdIdParent = item.MtdIdParent,
                        RankId = item.RankId,
                        Surname = item.Surname,
                        TaskOrderSequence = item.TaskOrderSequence,
                        TempCrewId = item.TempCrewId,
                        ThirdPartyRankDescription = item.ThirdPartyRankDescription,
                        VrtDescription = item.VrtDescription,
                        VrtId = item.VrtId,
                        AttachmentCount = item.AttachmentCount,
                    }, NavigationContext)
                    {
                        // Task attachments are keyed by the task's MtdId, and permit attachments
                        // by each permit's MtpId inside CopyTaskPermits.
                        Attachments = CopyAttachments(item.Attachments, item.MtdId),
                        TaskPermits = CopyTaskPermits(item.TaskPermits),
                        JSAList = CopyTaskDetailsUtility.CopyJSAList(item.JSAList, NavigationContext),
                        DefectList = CopyTaskDetailsUtility.CopyDefectList(item.DefectList, NavigationContext),
                        WorkOrderList = CopyTaskDetailsUtility.CopyWorkOrderList(item.WorkOrderList, NavigationContext),
                        RequisitionList = CopyTaskDetailsUtility.CopyRequisitionList(item.RequisitionList, NavigationContext),
                        CheckList = CopyTaskDetailsUtility.CopyOfficeCheckList(item.CheckList, NavigationContext, item.CheckList?.ExternalChanges),
                        VesId = item.VesId
                    };
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        // Children are copied only when present, through the item's own
                        // CopyChildren.
                        breadkDownDetailItem.CopyChildren(item.ChildDetail.ToList());
                    }
                    tempItems.Add(breadkDownDetailItem);
                }
                return tempItems;
            }
            else
            {
                return this;
            }
        }

        /// <summary>
        /// Same copy as GetItems but skipping deleted tasks and deleted direct children. VesId is
        /// not carried over here. An empty collection is again returned as itself.
        /// </summary>
        IList<OfficeMOCTaskBreakDownDetailViewModel> GetEditItems()
        {
            if (Items != null && Items.Any())
            {
                var tempItems = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
                foreach (OfficeMOCTaskBreakDownDetailViewModel item in Items.Where(x => !x.IsDeleted))
                {
                    var breadkDownDetailItem = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail()
                    {
                        TaskSequenceNumber = item.TaskSequenceNumber,
                        TaskDescription = item.TaskDescription,
                        StartDateTime = item.StartDateTime,
                        CrewForeName = item.CrewForeName,
                        EstCompletionDateTime = item.EstCompletionDateTime,
                        StaffType = item.StaffType,
                        StaffTypeId = item.StaffTypeId,
                        Rank = item.Rank,
                        ModId = item.ModId,
                        Comment = item.Comment,
                        CrewLastName = item.CrewLastName,
                        CrewId = item.CrewId,
                        CompanyName = item.CompanyName,
                        Forename = item.Forename,
                        MtdId = item.MtdId,
                        MtdIdParent = item.MtdIdParent,
                        RankId = item.RankId,
                        Surname = item.Surname,
                        TaskOrderSequence = item.TaskOrderSequence,
                        TempCrewId = item.TempCrewId,
                        ThirdPartyRankDescription = item.ThirdPartyRankDescription,
                        VrtDescription = item.VrtDescription,
                        VrtId = item.VrtId,
                        AttachmentCount = item.AttachmentCount,
                    }, NavigationContext)
                    {
                        Attachments = CopyAttachments(item.Attachments, item.MtdId),
                        TaskPermits = CopyTaskPermits(item.TaskPermits),
                        JSAList = CopyTaskDetailsUtility.CopyJSAList(item.JSAList, NavigationContext),
                        DefectList = CopyTaskDetailsUtility.CopyDefectList(item.DefectList, NavigationContext),
                        WorkOrderList = CopyTaskDetailsUtility.CopyWorkOrderList(item.WorkOrderList, NavigationContext),
                        RequisitionList = CopyTaskDetailsUtility.CopyRequisitionList(item.RequisitionList, NavigationContext),
                        CheckList = CopyTaskDetailsUtility.CopyOfficeCheckList(item.CheckList, NavigationContext, item.CheckList?.ExternalChanges),
                    };
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        breadkDownDetailItem.CopyEditItems(item.ChildDetail.Where(x => !x.IsDeleted).ToList());
                    }
                    tempItems.Add(breadkDownDetailItem);
                }
                return tempItems;
            }
            else
            {
                return this;
            }
        }

        /// <summary>
        /// Rebuilds each permit over a new entity, IsDeleted included, so deleted permits are kept.
        /// Null or empty input returns null rather than an empty collection.
        /// </summary>
        SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel> CopyTaskPermits(SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel> taskPermits)
        {
            if (taskPermits != null && taskPermits.Any())
            {
                var tempItems = new SpecialisedObservableCollection<OfficeMOCTaskPermitViewModel>(NavigationContext);
                foreach (var item in taskPermits)
                {

                    var OfficeMOCTaskPermitItem = new OfficeMOCTaskPermit()
                    {
                        AttachmentCount = item.AttachmentCount,
                        IsDeleted = item.IsDeleted,
                        MoaId = item.MoaId,
                        MtdId = item.MtdId,
                        MtpId = item.MtpId,
                        PermitDescription = item.PermitDescription,
                        PermitNumber = item.PermitNumber,
                        PermitType = item.PermitType,
                        RequestDate = item.RequestDate,
                        RowIdentifier = item.RowIdentifier,
                        ValidFromDate = item.ValidFromDate,
                        ValidToDate = item.ValidToDate,
                        VesId = item.VesId,
                    };

                    // Permit documents use the task-permit sub-module and category, the "Other"
                    // category type and a fixed EtxId, with the permit's MtpId as source.
                    AttachmentParameters attachmentParameters = new AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.OfficeMocTaskPermit,
                        Category = DocumentCategory.OfficeMocTaskPermit,
                        DctId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentCategoryType.Other),
                        SourceId = item.MtpId,
                        EtxId = "GLAS00000142",
                    };

                    var optViewModel = new OfficeMOCTaskPermitViewModel(OfficeMOCTaskPermitItem, NavigationContext)
                    {
                        DocumentItems = CopyTaskDetailsUtility.CopyAttachments(item.DocumentItems, attachmentParameters, NavigationContext, base.ID),

                    };
                    tempItems.Add(optViewModel);
                }
                return tempItems;
            }
            return null;
        }

        /// <summary>
        /// Works like CopyAttachments but with permit attachment parameters keyed by permitId, and
        /// it does not carry AttachmentCount over. Empty input yields an empty collection bound to
        /// those parameters.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyPermitAttachments(DocumentDetailCollectionViewModel attachments, string permitId)
        {
            AttachmentParameters parameters = new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeMocTaskPermit,
                Category = DocumentCategory.OfficeMocTaskPermit,
                DctId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentCategoryType.Other),
                SourceId = permitId,
                EtxId = "GLAS00000142"
            };
            if (attachments != null && attachments.Any())
            {
                DocumentDetailCollectionViewModel detailCollectionViewModel = new DocumentDetailCollectionViewModel(NavigationContext, parameters);

                foreach (var attachment in attachments)
                {
                    var documentDetail = new EvraTo.Contracts.Custom.Document.DocumentDetail
                    {
                        CanRequestDocument = attachment.CanRequestDocument,
                        CategoryName = attachment.CategoryName,
                        CloudDocumentStatus = attachment.CloudDocumentStatus,
                        CloudFileName = attachment.CloudFileName,
                        CreatedOn = attachment.CreatedOn,
                        DatId = attachment.DatId,
                        DctId = attachment.DctId,
                        Description = attachment.Description,
                        DocumentType = attachment.DocumentType,
                        EttId = attachment.EttId,
                        FilePath = attachment.FilePath,
                        IsDeleted = attachment.IsDeleted,
                        IsNewDocument = attachment.IsNewDocument,
                        Originator = attachment.Originator,
                        ReplicateToVessel = attachment.ReplicateToVessel,
                        RequiredToSync = attachment.RequiredToSync,
                        SourceId = attachment.SourceId,
                        SsmId = attachment.SsmId,
                        ThbId = attachment.ThbId,
                        Title = attachment.Title,
                        UniqueIdentifier = attachment.UniqueIdentifier,
                        VesId = attachment.VesId,
                        WebAddress = attachment.WebAddress
                    };
                    // Each copied attachment keeps the source collection's Parameters, while the
                    // new collection uses the parameters built for the target id.
                    var tempAttachment = new DocumentDetailViewModel(NavigationContext, attachments.Parameters, attachment.FilePath, ID)
                    {
                        Entity = documentDetail,
                        Group = attachment.Group,
                        Index = attachment.Index,
                        IsCategoryMandatory = attachment.IsCategoryMandatory,
                        IsDocumentUploaded = attachment.IsDocumentUploaded,
                        IsOpen = attachment.IsOpen,
                        IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                        SelectedCategory = attachment.SelectedCategory,
                        UploadState = attachment.UploadState,

                    };
                    detailCollectionViewModel.Add(tempAttachment);
                }
                return detailCollectionViewModel;
            }
            else
            {
                return new DocumentDetailCollectionViewModel(NavigationContext, parameters);
            }

        }

        /// <summary>
        /// Copies each attachment's document entity and its view state (upload state, category,
        /// open flag) into a new collection for the task. The count is carried only when the source
        /// has items, and null or empty input yields an empty collection bound to the task's
        /// parameters.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string mtdId)
        {
            if (attachments != null && attachments.Any())
            {
                DocumentDetailCollectionViewModel detailCollectionViewModel = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(mtdId)) { AttachmentCount = attachments.AttachmentCount };

                foreach (var attachment in attachments)
                {
                    var documentDetail = new EvraTo.Contracts.Custom.Document.DocumentDetail
                    {
                        CanRequestDocument = attachment.CanRequestDocument,
                        CategoryName = attachment.CategoryName,
                        CloudDocumentStatus = attachment.CloudDocumentStatus,
                        CloudFileName = attachment.CloudFileName,
                        CreatedOn = attachment.CreatedOn,
                        DatId = attachment.DatId,
                        DctId = attachment.DctId,
                        Description = attachment.Description,
                        DocumentType = attachment.DocumentType,
                        EttId = attachment.EttId,
                        FilePath = attachment.FilePath,
                        IsDeleted = attachment.IsDeleted,
                        IsNewDocument = attachment.IsNewDocument,
                        Originator = attachment.Originator,
                        ReplicateToVessel = attachment.ReplicateToVessel,
                        RequiredToSync = attachment.RequiredToSync,
                        SourceId = attachment.SourceId,
                        SsmId = attachment.SsmId,
                        ThbId = attachment.ThbId,
                        Title = attachment.Title,
                        UniqueIdentifier = attachment.UniqueIdentifier,
                        VesId = attachment.VesId,
                        WebAddress = attachment.WebAddress
                    };
                    var tempAttachment = new DocumentDetailViewModel(NavigationContext, attachments.Parameters, attachment.FilePath, ID)
                    {
                        Entity = documentDetail,
                        Group = attachment.Group,
                        Index = attachment.Index,
                        IsCategoryMandatory = attachment.IsCategoryMandatory,
                        IsDocumentUploaded = attachment.IsDocumentUploaded,
                        IsOpen = attachment.IsOpen,
                        IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                        SelectedCategory = attachment.SelectedCategory,
                        UploadState = attachment.UploadState,

                    };
                    detailCollectionViewModel.Add(tempAttachment);
                }
                return detailCollectionViewModel;
            }
            else
            {
                return new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(mtdId));
            }
        }

        /// <summary>
        /// Task-breakdown documents use that sub-module and category, the "Other" category type and
        /// a fixed EtxId, and are sourced by the task's MtdId. The draft is never a final save.
        /// </summary>
        AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            AttachmentParameters parameters = new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeMocTaskBreakdown,
                Category = DocumentCategory.OfficeMocTaskBreakdown,
                DctId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentCategoryType.Other),
                SourceId = mtdId,
                EtxId = "GLAS00000141"
            };
            return parameters;
        }

        void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Always sets the pending flag first. With true, the sub-task dialog opens at once on the
        /// last item and the flag is cleared. With false, the flag stays set until OpenLastItem
        /// runs.
        /// </summary>
        private void SetAddSubTaskMode(bool obj)
        {
            _isAddSubTaskSelected = true;
            if (obj)
            {
                _isAddSubTaskSelected = false;
                _selectedTask = Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        /// <summary>
        /// Completes a deferred sub-task request: when the pending flag is set, it selects the last
        /// item without the setter's refresh and opens the sub-task dialog. Otherwise it does
        /// nothing.
        /// </summary>
        public void OpenLastItem()
        {
            if (_isAddSubTaskSelected)
            {
                _isAddSubTaskSelected = false;
                _selectedTask = Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                AddSubTask();
            }
        }

        /// <summary>
        /// Opens the same complete-task dialog as CompleteTask, but read-only and with the entity
        /// instead of the view model. It has no CanExecute, so it is always enabled.
        /// </summary>
        private void ViewCompletedTask()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "SelectedTask", _showGanttChart ? _selectedGanttChartItem?.TaskBreakdownItem?.Entity : _selectedTask?.Entity },
                { "VesselId" , _vesselId },
                { "VesselName" , _vesselName },
                { "IsInViewMode", true },
                { "TaskBreakdownId", !_showGanttChart && _selectedTask != null ? _selectedTask.MtdId : _selectedGanttChartItem?.TaskBreakdownItem?.MtdId }
            };
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateCompleteTaskDialog(NavigationContext, parameters);
        }

        /// <summary>
        /// Releases the Gantt selection and re-queries the commands, so those that need a Gantt
        /// item disable while the chart is shown.
        /// </summary>
        public void CleanupSelectedGanttChartItem()
        {
            if(_selectedGanttChartItem != null)
            {
                _selectedGanttChartItem.Cleanup();
                _selectedGanttChartItem = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters the messenger handlers for this collection's tokens, drops the cached
        /// commands, the ExternalChanges callback and the Gantt selection, then lets the base
        /// cleanup run last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<OfficeMOCTaskBreakDownDetailViewModel>>(this, ID, OnSubTasksAdded);
            Messenger.Default.Unregister<OfficeMOCTaskBreakDownDetailViewModel>(this, ID, OnTaskAdded);
            Messenger.Default.Unregister<bool>(this, $"{ID}AddSubTask", SetAddSubTaskMode);
            Messenger.Default.Unregister<bool>(this, $"{ID}RefreshTaskCollection", OnRefresh);

            _addCommand = null;
            _deleteCommand = null;
            _importFromTemplateCommand = null;
            _addSubTaskCommand = null;
            _editTaskCommand = null;
            _viewCommand = null;
            _viewCompletedTaskCommand = null;
            _completeTaskCommand = null;
            ExternalChanges = null;
            if (_selectedGanttChartItem != null)
            {
                _selectedGanttChartItem.Cleanup();
                _selectedGanttChartItem = null;
            }

            base.Cleanup();
        }
    }
}
