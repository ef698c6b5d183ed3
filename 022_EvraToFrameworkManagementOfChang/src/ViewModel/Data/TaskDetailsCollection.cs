/*
 * Holds the task breakdown rows of a management-of-change record as an observable collection, and
 * turns user commands on those rows into dialog navigations, local changes or server calls. Most
 * selection-dependent commands read SelectedTask in list mode, or the Gantt item set through
 * SelectGanttChartItem when ShowGanttChart is on. Their can-execute checks combine that selection
 * with the record status from _refParameter and a security key from the module service. Every
 * dialog gets a parameter dictionary whose ParentId is this collection's ID, and the collection
 * listens through Messenger on tokens built from that same ID, subscribed in every constructor and
 * removed in Cleanup. Adding, moving and locally deleting tasks invoke the ExternalChanges action,
 * while refresh messages and server-side deletes invoke RefreshTab. State that affects permissions
 * is pushed to the UI through RaiseCommandChanges.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Contracts.Custom.VesselMOC;

    using Microsoft.Practices.ObjectBuilder2;

    #endregion

    #region Class TaskDetailsCollection

    /// <summary>
    /// Class TaskDetailsCollection
    /// </summary>
    public class TaskDetailsCollection:SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>
    {
        #region Events

        /// <summary>
        /// External Changes
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Refresh Tab
        /// </summary>
        public Action RefreshTab;

        #endregion

        #region Private Members

        /// <summary>
        /// Is From Add Edit MOC
        /// </summary>
        private bool _isFromAddEditMOC;

        /// <summary>
        /// Status
        /// </summary>
        private MOCStatus _status;
        
        /// <summary>
        /// Ref Parameter
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _refParameter;
        
        /// <summary>
        /// Available Task Rights
        /// </summary>
        private List<string> _availableTaskRights;

        /// <summary>
        /// GanttTaskBreakdownViewModel
        /// </summary>
        private GanttTaskBreakdownViewModel _selectedGanttChartItem = null;

        /// <summary>
        /// Is Add SubTask Selected
        /// </summary>
        private bool _isAddSubTaskSelected;

        /// <summary>
        /// Vessel Id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Vessel Name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Mod Id
        /// </summary>
        private string _modId;

        /// <summary>
        /// is Task Sequence Changed
        /// </summary>
        private bool _isTaskSequenceChanged;

        /// <summary>
        /// Show Gantt Chart
        /// </summary>
        private bool _showGanttChart;

        /// <summary>
        /// Selected Task
        /// </summary>
        private MOCTaskBreakDownDetailViewModel _selectedTask;

        /// <summary>
        /// Is Vessel Config EPermit Checked
        /// </summary>
        private bool _isVesselConfigEPermitChecked;

        #region Commands

        /// <summary>
        /// ViewCompletedTask Command 
        /// </summary>
        private RelayCommand _viewCompletedTaskCommand;

        /// <summary>
        /// Edit Task Command
        /// </summary>
        private RelayCommand _editTaskCommand;

        /// <summary>
        /// Manage Action Command
        /// </summary>
        private RelayCommand _manageActionCommand;

        /// <summary>
        /// Add SubTask Command
        /// </summary>
        private RelayCommand _addSubTaskCommand;

        /// <summary>
        /// Add Command
        /// </summary>
        private RelayCommand _addCommand;

        /// <summary>
        /// View Command
        /// </summary>
        private RelayCommand _viewCommand;

        /// <summary>
        /// Delete Command
        /// </summary>
        private RelayCommand _deleteCommand;

        /// <summary>
        /// Import From Template Command
        /// </summary>
        private RelayCommand _importFromTemplateCommand;

        /// <summary>
        /// Complete Task Command 
        /// </summary>
        private RelayCommand _completeTaskCommand;

        /// <summary>
        /// Move Task Up Command
        /// </summary>
        private RelayCommand _moveTaskUpCommand;

        /// <summary>
        /// Move Task Down Command
        /// </summary>
        private RelayCommand _moveTaskDownCommand;

        #endregion

        #endregion

        #region Public Members

        /// <summary>
        /// Show Gantt Chart
        /// </summary>
        public bool ShowGanttChart
        {
            // True puts the selection-dependent predicates into Gantt mode, where they read
            // _selectedGanttChartItem instead of SelectedTask; the move commands and the local
            // delete read SelectedTask in either mode.
            get
            {
                return this._showGanttChart;
            }

            set
            {
                // Set raises the property change only when the value differs, but it does not
                // refresh command states; SetShowGanttChart adds that refresh.
                this.Set(() => this.ShowGanttChart, ref this._showGanttChart, value);
            }
        }

        /// <summary>
        /// Selected Task
        /// </summary>
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            // List-mode selection, read by most commands when ShowGanttChart is false, and by the
            // move commands, the local delete and the delete message in both modes.
            get
            {
                return this._selectedTask;
            }
            set
            {
                // Set returns true only when the reference actually changes, so reselecting the
                // same task does not re-evaluate command states. Some paths write _selectedTask
                // directly and raise the property change by hand, which skips this refresh.
                if (this.Set(() => this.SelectedTask, ref this._selectedTask, value))
                {
                    this.OnSelectedTaskChanged();
                }
            }
        }

        /// <summary>
        /// Is Vessel Config EPermit Checked
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            // Carried unchanged into every dialog parameter dictionary built here; nothing in this
            // class branches on it.
            get
            {
                return this._isVesselConfigEPermitChecked;
            }
            set
            {
                this.Set(() => this.IsVesselConfigEPermitChecked, ref this._isVesselConfigEPermitChecked, value);
            }
        }

        #region Commands

        /// <summary>
        /// ViewCompletedTask Command 
        /// </summary>
        public RelayCommand ViewCompletedTaskCommand
        {
            get
            {
                // Built on first use and cached. No can-execute predicate is given, so the command
                // reports it can always run, and RaiseCommandChanges does not touch it.
                return this._viewCompletedTaskCommand ?? (this._viewCompletedTaskCommand = new RelayCommand(ViewCompletedTask));
            }
        }
        
        /// <summary>
        /// Edit Task Command
        /// </summary>
        public RelayCommand EditTaskCommand
        {
            get
            {
                // Lazily created like the other commands; its enabled state follows CanEditTask
                // and is re-evaluated only when RaiseCommandChanges runs.
                return this._editTaskCommand ?? (this._editTaskCommand = new RelayCommand(EditTask, CanEditTask));
            }
        }

        /// <summary>
        /// Manage Action Command
        /// </summary>
        public RelayCommand ManageActionCommand
        {
            get
            {
                // Enabled by CanManageAction, which, unlike edit, add and delete, does not look at
                // the record status.
                return this._manageActionCommand ?? (this._manageActionCommand = new RelayCommand(ManageAction, CanManageAction));
            }
        }

        /// <summary>
        /// Add SubTask Command
        /// </summary>
        public RelayCommand AddSubTaskCommand
        {
            get
            {
                // AddSubTask is also invoked directly after a task arrives in sub-task mode, and
                // that path does not consult CanAddSubTask.
                return this._addSubTaskCommand ?? (this._addSubTaskCommand = new RelayCommand(AddSubTask, CanAddSubTask));
            }
        }

        /// <summary>
        /// Add Command
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // CanAdd checks permission and record status only; no selection is needed to add a
                // top-level task.
                return this._addCommand ?? (this._addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        /// <summary>
        /// View Command
        /// </summary>
        public RelayCommand ViewCommand
        {
            get
            {
                // Runs ViewTask, which opens the edit dialog in view mode.
                return this._viewCommand ?? (this._viewCommand = new RelayCommand(ViewTask, CanView));
            }
        }

        /// <summary>
        /// Delete Command
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                // Delete only asks for confirmation; the actual removal happens in
                // OnDeleteConfirmationClosed.
                return this._deleteCommand ?? (this._deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        /// <summary>
        /// Import From Template Command
        /// </summary>
        public RelayCommand ImportFromTemplateCommand
        {
            get
            {
                return this._importFromTemplateCommand ?? (this._importFromTemplateCommand = new RelayCommand(ImportFromTemplate));
            }
        }

        /// <summary>
        /// Complete Task Command 
        /// </summary>
        public RelayCommand CompleteTaskCommand
        {
            get
            {
                // CanCompleteTask also refuses a selection whose task is already marked completed.
                return this._completeTaskCommand ?? (this._completeTaskCommand = new RelayCommand(CompleteTask, CanCompleteTask));
            }
        }

        /// <summary>
        /// Move Task Up Command
        /// </summary>
        public RelayCommand MoveTaskUpCommand
        {
            get
            {
                // Both move commands depend on PreviousTaskSequenceNumber and
                // NextTaskSequenceNumber, which only SetTaskPreviousAndNextSequenceNumber fills
                // in.
                return this._moveTaskUpCommand ?? (this._moveTaskUpCommand = new RelayCommand(MoveTaskUp, CanMoveTaskUp));
            }
        }

        /// <summary>
        /// Move Task Down Command
        /// </summary>
        public RelayCommand MoveTaskDownCommand
        {
            get
            {
                return this._moveTaskDownCommand ?? (this._moveTaskDownCommand = new RelayCommand(MoveTaskDown, CanMoveTaskDown));
            }
        }

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the TaskDetailsCollection Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="vesselId">Vessel Id</param>
        /// <param name="vesselName">Vessel Name</param>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName):
            base(context)
        {
            // The subscription tokens use the value of this.ID as it stands after the base
            // constructor has run.
            this.RegisterMessengers();
            // This overload always marks the collection as opened from the add/edit MOC screen.
            // That lets CanAddSubTask skip the security key and opens the second branch of
            // CanDelete. No mod id or status is set, so _status keeps its default.
            this._isFromAddEditMOC = true;
            this._vesselId = vesselId;
            this._vesselName = vesselName;
        }

        /// <summary>
        /// Initializes a new instance of the TaskDetailsCollection Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="items">Items</param>
        public TaskDetailsCollection(INavigationContext context, SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> items):
            base(context, items)
        {
            // Only subscriptions are set up here; vessel, mod id and reference detail stay unset
            // until SetParameters is called.
            this.RegisterMessengers();
        }

        /// <summary>
        /// Initializes a new instance of the TaskDetailsCollection Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="vesselId">Vessel Id</param>
        /// <param name="vesselName">Vessel Name</param>
        /// <param name="modId">Mod Id</param>
        /// <param name="isFromAddEditMOC">Is From Add Edit MOC</param>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName, string modId, bool isFromAddEditMOC = false)
            : base(context)
        {
            // Same as the first overload plus a mod id, but isFromAddEditMOC defaults to false
            // here instead of being forced to true.
            this.RegisterMessengers();
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this._modId = modId;
            this._isFromAddEditMOC = isFromAddEditMOC;
        }

        /// <summary>
        /// Initializes a new instance of the TaskDetailsCollection Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="vesselId">Vessel Id</param>
        /// <param name="vesselName">Vessel Name</param>
        /// <param name="modId">Mod Id</param>
        /// <param name="status">Status</param>
        /// <param name="isFromAddEditMOC">Is From Add Edit MOC</param>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName, string modId, MOCStatus status, bool isFromAddEditMOC = false)
            : base(context)
        {
            this.RegisterMessengers();
            // _status is read only by CanDelete, as the fallback status when _refParameter is
            // null.
            this._status = status;
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this._modId = modId;
            this._isFromAddEditMOC = isFromAddEditMOC;
        }

        /// <summary>
        /// Initializes a new instance of the TaskDetailsCollection Collection.
        /// </summary>
        /// <param name="context">Navigation Context</param>
        /// <param name="vesselId">Vessel Id</param>
        /// <param name="vesselName">Vessel Name</param>
        /// <param name="_refParam">Ref Parameter</param>
        /// <param name="availableRights">Available Rights</param>
        public TaskDetailsCollection(INavigationContext context, string vesselId, string vesselName, ManagementOfChangeDetailResponseViewModel _refParam, List<string> availableRights):
            base(context)
        {
            this.RegisterMessengers();
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this._refParameter = _refParam;
            this._availableTaskRights = availableRights;
            // Mod id and status come from the detail when one is given. With a null detail,
            // CanCompleteTask, CanEditTask, CanAdd and CanAddSubTask all return false, since each
            // requires _refParameter.
            if (_refParam != null)
            {
                this._modId = _refParam.ModId;
                this._status = _refParam.MocStatusEnum;
            }

            // RaiseCommandChanges only refreshes commands whose backing field is already set, so
            // this affects only commands built by this point.
            this.RaiseCommandChanges();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Add Range
        /// </summary>
        /// <param name="list">Task Breakdown Collection</param>
        public override void AddRange(IEnumerable<MOCTaskBreakDownDetailViewModel> list)
        {
            // Each incoming item gets OnIsSelectedChanged as its selection callback before it is
            // added, so toggling an item's selection refreshes command states. A null or empty
            // list skips the hookup but is still handed to the base.
            if (list != null && list.Any())
            {
                // The callback is assigned, not combined, so any handler an item already had in
                // OnSelectionChanged is replaced.
                list.ToList().ForEach(x => x.OnSelectionChanged = OnIsSelectedChanged);
            }

            base.AddRange(list);
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns>Is Valid</returns>
        public bool Validate()
        {
            // Starts true, so a null or empty collection, or one holding only deleted tasks,
            // validates.
            var isValid = true;
            if (this.Items != null)
            {
                // Tasks flagged IsDeleted are left out of validation.
                this.Where(t => !t.IsDeleted).ToList().ForEach(delegate(MOCTaskBreakDownDetailViewModel task)
                {
                    // task.Validate() is evaluated before isValid, so every remaining task runs
                    // its own validation even after an earlier one has failed; with the operands
                    // reversed, the && would short-circuit and skip later tasks.
                    isValid = task.Validate() && isValid;
                });
            }

            return isValid;
        }

        /// <summary>
        /// Set Parameters
        /// </summary>
        /// <param name="vesselId">Vessel Id</param>
        /// <param name="vesselName">Vessel Name</param>
        /// <param name="detail">MOC Task BreakDown</param>
        /// <param name="availableRights">Available Rights</param>
        /// <param name="isVesselConfigEPermitChecked">Is Vessel Config EPermit Checked</param>
        public void SetParameters(string vesselId, string vesselName, ManagementOfChangeDetailResponseViewModel detail, List<string> availableRights, bool isVesselConfigEPermitChecked)
        {
            // Replaces vessel, reference detail and rights in one call, then refreshes every built
            // command, because the status-gated predicates read _refParameter.
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            // A null detail leaves the previous _modId in place but still sets _refParameter to
            // null below; _status is not touched by this overload.
            if (detail != null)
            {
                this._modId = detail.ModId;
            }

            this._refParameter = detail;
            this._availableTaskRights = availableRights;
            // Assigned through the property so that bindings hear the change.
            this.IsVesselConfigEPermitChecked = isVesselConfigEPermitChecked;
            this.RaiseCommandChanges();
        }

        #region Complete Task

        /// <summary>
        /// Can Complete Task
        /// </summary>
        /// <returns>Can Complete Task</returns>
        private bool CanCompleteTask()
        {
            // Allowed in the approved, in-progress, overdue and completed states, each with its
            // returned variant, and in Rejected. It is not allowed in Rejected_Returned or in any
            // status not listed, such as Draft. In list mode, SelectedTask must exist and not be
            // completed; in Gantt mode, the item and its TaskBreakdownItem must exist and that
            // task must not be completed. For example, status Completed with an open selected task
            // enables the command, and Rejected_Returned disables it whatever is selected.
            return this._refParameter != null
                   &&(this._refParameter.MocStatusEnum == MOCStatus.Approved || this._refParameter.MocStatusEnum == MOCStatus.Approved_Returned
                   || this._refParameter.MocStatusEnum == MOCStatus.Completed || this._refParameter.MocStatusEnum == MOCStatus.Completed_Returned
                   || this._refParameter.MocStatusEnum == MOCStatus.In_Progress || this._refParameter.MocStatusEnum == MOCStatus.In_Progress_Returned
                   || this._refParameter.MocStatusEnum == MOCStatus.Overdue || this._refParameter.MocStatusEnum == MOCStatus.Overdue_Returned
                   || this._refParameter.MocStatusEnum == MOCStatus.Rejected
                   )
                   && ((!this._showGanttChart && this.SelectedTask != null && !this.SelectedTask.IsCompleted)
                   || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null && !this._selectedGanttChartItem.TaskBreakdownItem.IsCompleted));
        }

        /// <summary>
        /// Complete Task
        /// </summary>
        private void CompleteTask()
        {
            // The dialog receives the selected view model itself, together with its MtdId; in
            // Gantt mode both come from the Gantt item's TaskBreakdownItem. In list mode with no
            // selected task, TaskBreakdownId falls back to the Gantt item's MtdId when one is
            // present.
            var parameters = new Dictionary<string, object>
                                 {
                                    {"ParentId", this.ID},
                                    {
                                      "SelectedTask",
                                      this._showGanttChart ? (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem : null) : this._selectedTask
                                    },
                                    { "VesselId", this._vesselId },
                                    { "VesselName", this._vesselName },
                                    { "TaskBreakdownId", !this._showGanttChart && this._selectedTask != null ? this._selectedTask.MtdId : (this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.MtdId : null)}, 
                                    { "IsVesselConfigEPermitChecked", this._isVesselConfigEPermitChecked}
                                 };

            // ParentId is this collection's ID, the same value the Messenger tokens in
            // RegisterMessengers are built from.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateCompleteTaskDialog(
                this.NavigationContext,
                parameters);
        }

        #endregion
        
        /// <summary>
        /// Show/Hide GanttChart 
        /// </summary>
        /// <param name="showGanttChart">Show/Hide Gannt Chart</param>
        public void SetShowGanttChart(bool showGanttChart)
        {
            // Switching the mode changes which selection the predicates read, so command states
            // are refreshed right after.
            this.ShowGanttChart = showGanttChart;
            
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Selects Gantt Chart Item
        /// </summary>
        /// <param name="ganttChartItem">Gantt Chart Item</param>
        public void SelectGanttChartItem(GanttTaskBreakdownViewModel ganttChartItem)
        {
            // The item is stored as given, and a null argument clears the Gantt selection;
            // CleanupSelectedGanttChartItem also calls Cleanup on the old item.
            this._selectedGanttChartItem = ganttChartItem;
            this.RaiseCommandChanges();
        }

        #region Manage Action

        /// <summary>
        /// Can Manage Action
        /// </summary>
        /// <returns>Can Manage Action</returns>
        private bool CanManageAction()
        {
            // Needs only a selection and the security key; the record status is not consulted, so
            // this stays enabled for completed tasks and draft records. The security key checked
            // here differs from the one used by add, edit, view and delete.
            return ((!this._showGanttChart && this.SelectedTask != null)
                   || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null))
                   && this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "F5112C5E-0D7B-400A-A2FE-91E81C1EBD5D").Permission;
        }

        /// <summary>
        /// Manage Action
        /// </summary>
        private void ManageAction()
        {
            // Passes the underlying Entity rather than the view model. In Gantt mode this
            // expression relies on CanManageAction having required a non-null TaskBreakdownItem.
            var parameters = new Dictionary<string, object>
                                 {
                                    {"ParentId", this.ID},
                                    {
                                      "SelectedTask",
                                      !this._showGanttChart && this._selectedTask != null ? this._selectedTask.Entity : (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.Entity : null)
                                    },
                                    { "VesselId", this._vesselId}
                                 };

            // Only ParentId, the entity and VesselId are sent; vessel name and mod id are not.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateManageActionView(
                this.NavigationContext,
                parameters);
        }

        #endregion

        #region EditTask

        /// <summary>
        /// Can Edit Task
        /// </summary>
        /// <returns>Can Edit Task</returns>
        private bool CanEditTask()
        {
            // Uses the same status list as CanAdd, CanAddSubTask and the first branch of
            // CanDelete. That list includes Rejected_Returned but, unlike CanCompleteTask,
            // excludes Completed and Completed_Returned. A task already marked completed cannot be
            // edited.
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission
                   && this._refParameter != null
                   && (this._refParameter.MocStatusEnum == MOCStatus.Approved || this._refParameter.MocStatusEnum == MOCStatus.Approved_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.In_Progress || this._refParameter.MocStatusEnum == MOCStatus.In_Progress_Returned || 
                       this._refParameter.MocStatusEnum == MOCStatus.Overdue || this._refParameter.MocStatusEnum == MOCStatus.Overdue_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.Rejected || this._refParameter.MocStatusEnum == MOCStatus.Rejected_Returned) 
                      && ((!this._showGanttChart && this.SelectedTask != null && !this.SelectedTask.IsCompleted)
                      || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null && !this._selectedGanttChartItem.TaskBreakdownItem.IsCompleted));
        }

        /// <summary>
        /// Edit Selected Task
        /// </summary>
        private void EditTask()
        {
            // The edit dialog gets copies of the non-deleted tasks from GetEditItems, plus the
            // IsTaskSequenceChanged flag set by the move commands.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateEditTaskDialogView(
                this.NavigationContext,
                this.GetEditParameters());
        }

        #endregion

        #region ViewTask

        /// <summary>
        /// Can View
        /// </summary>
        /// <returns>Can View</returns>
        private bool CanView()
        {
            // Because of the operator grouping, the security key is checked only in list mode,
            // where it must grant permission and a task must be selected. In Gantt mode, a
            // selected item with a TaskBreakdownItem is enough. The record status is not checked
            // in either mode.
            return (this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission
                    && !this._showGanttChart && this.SelectedTask != null)
                   || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null);
        }

        /// <summary>
        /// View Task
        /// </summary>
        private void ViewTask()
        {
            // Builds the same dictionary as GetParameters, but with IsInViewMode set and without
            // IsFromAddEditMOC. TaskBreakdownList holds fresh copies of every top-level task,
            // deleted ones included. ChildCount counts all top-level items, deleted or not.
            var parameters = new Dictionary<string, object>
                                 {
                                    {"ParentId", this.ID},
                                    {
                                      "TaskBreakdownList", this.GetItems()
                                    },
                                    {
                                      "SelectedTask",
                                      this._showGanttChart ? (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem : null) : this._selectedTask
                                    },
                                    {
                                      "VesselId", this._vesselId
                                    },
                                    {
                                      "VesselName", this._vesselName
                                    },
                                    {
                                      "SequenceNo", !this._showGanttChart && this._selectedTask != null ? this._selectedTask.TaskSequenceNumber : this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null
                                    },
                                    {
                                      "ModId", this._modId
                                    },
                                    {
                                      "IsInViewMode",true
                                    },
                                    {
                                        "ChildCount", this.Items.Count()
                                    },
                                    { "IsVesselConfigEPermitChecked", this._isVesselConfigEPermitChecked }
                                 };

            // The same navigation as EditTask is used, with IsInViewMode true among the
            // parameters.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateEditTaskDialogView(
                this.NavigationContext,
                parameters);
        }

        #endregion

        /// <summary>
        /// Upload Attachments
        /// </summary>
        /// <returns>Asynchronous Task</returns>
        public async Task UploadAttachments()
        {
            // The busy marker is added before the loop and removed after it; each upload is
            // awaited before the next starts, so the tasks upload one at a time.
            this.AddIsBusy();
            // With no tasks, or only deleted ones, nothing is uploaded.
            if (this.Any(task => !task.IsDeleted))
            {
                foreach (var task in this)
                {
                    await task.UploadAttachments();
                }
            }

            this.RemoveIsBusy();
        }

        /// <summary>
        /// Called when [selected task changed].
        /// </summary>
        private void OnSelectedTaskChanged()
        {
            // Eight of the command predicates read SelectedTask, so a new selection can change
            // most command states and all are refreshed.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Register Messengers
        /// </summary>
        private void RegisterMessengers()
        {
            // Tokens make each collection hear only messages addressed to its own ID. A list sent
            // on the ID token replaces the whole content, and a single task sent on the same token
            // is appended.
            Messenger.Default.Register<List<MOCTaskBreakDownDetailViewModel>>(this, this.ID, this.OnSubTasksAdded);
            Messenger.Default.Register<MOCTaskBreakDownDetailViewModel>(this, this.ID, this.OnTaskAdded);
            // The ID plus "AddSubTask" token carries two message types: a task, which is added
            // before the sub-task dialog opens, and a bool, which sets sub-task mode. Messenger
            // routes by type as well as by token, so the two handlers do not collide.
            Messenger.Default.Register<MOCTaskBreakDownDetailViewModel>(this, this.ID + "AddSubTask", this.OnTaskAddedWithSubTask);
            Messenger.Default.Register<bool>(this, this.ID + "AddSubTask", this.SetAddSubTaskMode);
            // Two tokens lead to the same refresh: one scoped to this ID, and one fixed token that
            // every live instance hears.
            Messenger.Default.Register<bool>(this, this.ID + "RefreshTaskCollection", this.OnRefresh);
            Messenger.Default.Register<bool>(this, "SummaryUnlinkMOCTaskLinksRefreshTaskCollection", this.OnRefresh);
        }

        /// <summary>
        /// On Task Added
        /// </summary>
        /// <param name="task">New Task</param>
        private void OnTaskAdded(MOCTaskBreakDownDetailViewModel task)
        {
            // Null messages are ignored.
            if (task != null)
            {
                // Appends the task and selects it; the SelectedTask setter then refreshes command
                // states.
                this.Add(task);
                this.SelectedTask = this.Items.FirstOrDefault(item => item == task);
                // Each task holding at least one permit re-raises its permit-attachments property.
                if (this.Items != null)
                {
                    this.Items.Where(item => item.TaskPermits != null
                                          && item.TaskPermits.Any())
                        .ToList()
                        .ForEach(item => item.RaisePermistHasAttachmentsProperty());
                }

                // Recomputes the previous/next links and rebuilds the collection ordered by
                // TaskOrderSequence. The new task therefore lands at its order position rather
                // than at the end, and the move commands get the right enabled states.
                this.SetTaskPreviousAndNextSequenceNumber();
                // Dirty state and the ExternalChanges notice come after the reorder, so the owner
                // is told about the final order.
                this.AddIsDirty();
                this.RaiseExternalChanges();
            }
        }

        /// <summary>
        /// On Task Added
        /// </summary>
        /// <param name="task">New Task</param>
        private void OnTaskAddedWithSubTask(MOCTaskBreakDownDetailViewModel task)
        {
            // Differs from OnTaskAdded in two ways: it does not recompute the previous/next links,
            // and it ends by opening the add-sub-task dialog.
            if (task != null)
            {
                this.Add(task);
                this.SelectedTask = this.Items.FirstOrDefault(item => item == task);
                if (this.Items != null)
                {
                    this.Items.Where(item => item.TaskPermits != null
                                          && item.TaskPermits.Any())
                        .ToList()
                        .ForEach(item => item.RaisePermistHasAttachmentsProperty());
                }

                this.AddIsDirty();
                this.RaiseExternalChanges();
                // Clears any pending sub-task request, because the dialog is opened right here
                // rather than by OpenLastItem.
                this._isAddSubTaskSelected = false;
                // The backing field is written directly, so OnSelectedTaskChanged and its command
                // refresh do not run, and the property change is raised by hand for bindings. The
                // last item in the collection is what GetParameters then passes as SelectedTask.
                this._selectedTask = this.Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                this.AddSubTask();
            }
        }

        /// <summary>
        /// On Refresh
        /// </summary>
        /// <param name="obj">Refresh Flag, not in use</param>
        private void OnRefresh(bool obj)
        {
            // The boolean payload is ignored; any refresh message just forwards to RefreshTab.
            this.RaiseRefreshTab();
        }

        /// <summary>
        /// Raise Refresh Tab 
        /// </summary>
        private void RaiseRefreshTab()
        {
            // RefreshTab is a public field that the owner may never assign, so it is checked
            // before the call.
            if (this.RefreshTab != null)
            {
                this.RefreshTab();
            }
        }

        /// <summary>
        /// Set Parameters
        /// </summary>
        /// <param name="modId">MOD Id</param>
        /// <param name="isVesselConfigEPermitChecked">Is Vessel Config ePermit Checked</param>
        public void SetParameters(string modId, bool isVesselConfigEPermitChecked)
        {
            // Unlike the five-argument overload, this does not refresh command states, although
            // CanDelete reads _modId.
            this._modId = modId;
            this.IsVesselConfigEPermitChecked = isVesselConfigEPermitChecked;
        }

        /// <summary>
        /// Set Child For Save
        /// </summary>
        public void SetChildForSave()
        {
            // Asks every top-level task, deleted ones included, to prepare its children for
            // saving; an empty collection does nothing.
            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(item => item.SetChildForSave());
            }
        }

        /// <summary>
        /// Import From Template
        /// </summary>
        private void ImportFromTemplate()
        {
        }

        /// <summary>
        /// Called when [sub tasks added].
        /// </summary>
        private void OnSubTasksAdded(List<MOCTaskBreakDownDetailViewModel> tasks)
        {
            // Replaces the whole content with the received list. CleanupItems is called before
            // Clear empties the collection, and AddRange then hooks the selection callback onto
            // each new item.
            this.CleanupItems();
            this.Clear();
            this.AddRange(tasks);
            if (this.Items != null 
                && this.Items.Any())
            {
                // Each new item recomputes its linked visibilities once it sits in the collection.
                this.Items.ToList().ForEach(item => item.UpdateLinkedVisibilities());
            }

            // Dirty state and the ExternalChanges notice follow the replacement, as they do for a
            // single added task.
            this.AddIsDirty();
            this.RaiseExternalChanges();
        }

        #region Commands

        /// <summary>
        /// Raise Command Changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each check reads the backing field rather than the property, so commands never built
            // are not created just to be refreshed. After Cleanup has set the fields to null, this
            // method does nothing.
            if (this._addCommand != null)
            {
                this.AddCommand.RaiseCanExecuteChanged();
            }

            if (this._viewCommand != null)
            {
                this._viewCommand.RaiseCanExecuteChanged();
            }

            if (this._completeTaskCommand != null)
            {
                this.CompleteTaskCommand.RaiseCanExecuteChanged();
            }

            if (this._manageActionCommand != null)
            {
                this.ManageActionCommand.RaiseCanExecuteChanged();
            }
            
            if (this._editTaskCommand != null)
            {
                this.EditTaskCommand.RaiseCanExecuteChanged();
            }

            if (this._deleteCommand != null)
            {
                this.DeleteCommand.RaiseCanExecuteChanged();
            }

            if (this._addSubTaskCommand != null)
            {
                this.AddSubTaskCommand.RaiseCanExecuteChanged();
            }

            if (this._importFromTemplateCommand != null)
            {
                this.ImportFromTemplateCommand.RaiseCanExecuteChanged();
            }

            if (this._moveTaskUpCommand != null)
            {
                this.MoveTaskUpCommand.RaiseCanExecuteChanged();
            }

            if (this._moveTaskDownCommand != null)
            {
                this.MoveTaskDownCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// On Is Selected Changed
        /// </summary>
        private void OnIsSelectedChanged()
        {
            // Wired to each item by AddRange as its OnSelectionChanged callback.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Can Delete
        /// </summary>
        /// <returns>Can Delete</returns>
        private bool CanDelete()
        {
            // Delete can be enabled in two ways. First branch: the security key grants permission,
            // the status is in the shared editable list, and, when a mod id exists, a task is
            // selected that is not escalated; with a blank mod id this branch needs no selection.
            // Second branch: the collection is flagged as opened from add/edit, its status (from
            // _refParameter, else _status) is not a draft status, and a selection exists in the
            // current mode. Example: mod id "M1", Approved, escalated task, flag false, gives
            // delete off.
            return (this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission
                    && !(!string.IsNullOrWhiteSpace(this._modId)
                         && (this.SelectedTask == null
                             || this.SelectedTask.IsEscalated))
                    && this._refParameter != null
                    && (this._refParameter.MocStatusEnum == MOCStatus.Approved || this._refParameter.MocStatusEnum == MOCStatus.Approved_Returned ||
                        this._refParameter.MocStatusEnum == MOCStatus.In_Progress || this._refParameter.MocStatusEnum == MOCStatus.In_Progress_Returned ||
                        this._refParameter.MocStatusEnum == MOCStatus.Overdue || this._refParameter.MocStatusEnum == MOCStatus.Overdue_Returned ||
                        this._refParameter.MocStatusEnum == MOCStatus.Rejected || this._refParameter.MocStatusEnum == MOCStatus.Rejected_Returned))
                   || (this._isFromAddEditMOC && this.IsForDeleteStatus(this._refParameter != null ? this._refParameter.MocStatusEnum : this._status)
                       && ((!this._showGanttChart && this.SelectedTask != null)
                           || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null)));
        }

        /// <summary>
        /// Iss for Delete Status
        /// </summary>
        /// <param name="status">Status</param>
        /// <returns>For Delete Status</returns>
        private bool IsForDeleteStatus(MOCStatus status)
        {
            // True for every status except Draft, Draft_Returned and Returned_For_Draft, so
            // Approved and Completed, for example, both count.
            return status != MOCStatus.Draft_Returned && status != MOCStatus.Returned_For_Draft && status != MOCStatus.Draft;
        }
        
        /// <summary>
        /// Delete
        /// </summary>
        private void Delete()
        {
            // Nothing is deleted here; the dialog's Closed callback decides what happens.
            this.VMService.DialogService.Confirm(this.GetDeleteConfirmation());
        }

        /// <summary>
        /// Gets the delete confirmation.
        /// </summary>
        /// <returns>Dialog Parameters</returns>
        private DialogParameters GetDeleteConfirmation()
        {
            // Closed receives a nullable bool, which OnDeleteConfirmationClosed compares with
            // true.
            return new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = this.GetDeleteMessage(),
                Closed = this.OnDeleteConfirmationClosed
            };
        }

        /// <summary>
        /// Called when [delete confirmation closed].
        /// </summary>
        /// <param name="shouldDelete">if set to <c>true</c> [should delete].</param>
        private void OnDeleteConfirmationClosed(bool? shouldDelete)
        {
            // A null or false result leaves everything untouched.
            if (shouldDelete == true)
            {
                // A non-blank mod id sends the delete to the server through DeleteTaskAsync;
                // otherwise the task is only flagged as deleted locally.
                if (!string.IsNullOrWhiteSpace(this._modId))
                {
                    // The returned Task is kept in a local and not awaited, so this callback
                    // returns at once; DeleteTaskAsync reports its own outcome through alerts and
                    // RefreshTab.
                    var call = this.DeleteTaskAsync();
                }
                else
                {
                    this.DeleteTask();
                }
            }
        }

        /// <summary>
        /// Delete Task
        /// </summary>
        private void DeleteTask()
        {
            // The local delete works only on the list selection, whatever the Gantt mode; with no
            // task selected, nothing happens.
            if (this._selectedTask != null)
            {
                // Tasks are flagged rather than removed from the collection, so they stay in Items
                // while Validate and GetEditItems skip them.
                this._selectedTask.IsDeleted = true;
                // Every descendant is flagged as well, recursively, through RemoveChildCategories.
                if (this._selectedTask.ChildDetail != null && this._selectedTask.ChildDetail.Any())
                {
                    this.RemoveChildCategories(this._selectedTask.ChildDetail.ToList());
                }

                // The success alert is shown immediately; nothing is sent to the server on this
                // path.
                this.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Task deleted successfully."));
                // Clearing the selection through the property refreshes command states, so the
                // selection-dependent commands become disabled.
                this.SelectedTask = null;
                this.RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Removes the child categories.
        /// </summary>
        /// <param name="childSections">The child sections.</param>
        private void RemoveChildCategories(List<MOCTaskBreakDownDetailViewModel> childSections)
        {
            // Depth-first: each child is flagged, then its own ChildDetail list is walked. For
            // example, a task with child A, whose own child is A1, flags A and then A1. A null or
            // empty list ends the recursion.
            if (childSections != null && childSections.Any())
            {
                childSections.ForEach
                    (x =>
                        {
                            x.IsDeleted = true;
                            if (x.ChildDetail != null && x.ChildDetail.Any())
                            {
                                this.RemoveChildCategories(x.ChildDetail.ToList());
                            }
                        });
            }
        }

        /// <summary>
        /// Delete Task
        /// </summary>
        private async Task DeleteTaskAsync()
        {
            // The busy state is set before anything else and cleared in the finally block,
            // including when the call is cancelled.
            this.AddIsBusy();
            // The current token is released, and a fresh one is created for this request.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
           
            MOCTaskBreakDownDetail itemToRemove;
            // In Gantt mode with a complete Gantt selection, that task is deleted; otherwise the
            // list selection is used and must be non-null here. Either way, the view model is
            // flagged before the request is sent.
            if (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null)
            {
                this._selectedGanttChartItem.TaskBreakdownItem.IsDeleted = true;
                itemToRemove = this._selectedGanttChartItem.TaskBreakdownItem.Entity;
            }
            else
            {
                this._selectedTask.IsDeleted = true;
                itemToRemove = this._selectedTask.Entity;
            }

            // The request carries a single-element list holding the chosen task's entity.
            List<MOCTaskBreakDownDetail> taskBreakDownList = new List<MOCTaskBreakDownDetail> { itemToRemove };

            UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;
            try
            {
                // Afterwards only result.OperationSuccess is read; no data from the response is
                // used.
                AddEditMOCTaskBreakdownDetailRequest breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest()
                {
                    ModId = this._modId,
                    TaskBreakDownList = taskBreakDownList,
                    RefetchAfterSave = false
                };
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(breakdownDetailRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled call leaves result null and lands in the error branch, as does a
            // response whose OperationSuccess is false.
            if (result != null && result.OperationSuccess)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Task deleted successfully."));
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Deleting task failed."));
            }

            // RefreshTab runs after both outcomes; ExternalChanges is not raised on this path.
            this.RaiseRefreshTab();
        }

        /// <summary>
        /// Gets the delete message.
        /// </summary>
        /// <returns>Delete Message</returns>
        private string GetDeleteMessage()
        {
            // The longer warning appears only when the list selection has sub-tasks; the Gantt
            // selection is not consulted.
            if (this._selectedTask != null && this._selectedTask.ChildDetail != null && this._selectedTask.ChildDetail.Any())
            {
                return "The selected task and it's sub task if present will be deleted.\n\nAre you sure you want to delete selected task?";
            }

            return "Are you sure you want to delete selected task?";
        }

        /// <summary>
        /// Can Add
        /// </summary>
        /// <returns>Can Add</returns>
        private bool CanAdd()
        {
            // No selection is required. Adding a top-level task depends only on the security key
            // and the record status, which must be approved, in progress, overdue or rejected,
            // each with its returned variant.
            return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission
                   && this._refParameter != null 
                   && (this._refParameter.MocStatusEnum == MOCStatus.Approved || this._refParameter.MocStatusEnum == MOCStatus.Approved_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.In_Progress || this._refParameter.MocStatusEnum == MOCStatus.In_Progress_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.Overdue || this._refParameter.MocStatusEnum == MOCStatus.Overdue_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.Rejected || this._refParameter.MocStatusEnum == MOCStatus.Rejected_Returned);
        }

        /// <summary>
        /// Can Add Sub Task
        /// </summary>
        /// <returns>Can Add Sub Task</returns>
        private bool CanAddSubTask()
        {
            // When the collection is flagged as opened from add/edit, the security key is not
            // needed; the status list and a selection in the current mode still are.
            return (this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "D1465B90-D629-4741-8E6A-88132F6CA4E8").Permission || this._isFromAddEditMOC)
                   && this._refParameter != null
                   && (this._refParameter.MocStatusEnum == MOCStatus.Approved || this._refParameter.MocStatusEnum == MOCStatus.Approved_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.In_Progress || this._refParameter.MocStatusEnum == MOCStatus.In_Progress_Returned || 
                       this._refParameter.MocStatusEnum == MOCStatus.Overdue || this._refParameter.MocStatusEnum == MOCStatus.Overdue_Returned ||
                       this._refParameter.MocStatusEnum == MOCStatus.Rejected || this._refParameter.MocStatusEnum == MOCStatus.Rejected_Returned)
                   &&((!this._showGanttChart && this.SelectedTask != null)
                      || (this._showGanttChart && this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null));
        }

        /// <summary>
        /// Add Sub Task
        /// </summary>
        private void AddSubTask()
        {
            // Opens the add-sub-task dialog with the same dictionary that Add sends, including the
            // current selection as SelectedTask.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateAddSubTaskDialogView(
                this.NavigationContext,
                this.GetParameters());
        }

        /// <summary>
        /// Task
        /// </summary>
        private void Add()
        {
            // Opens the add-task dialog; the current selection and its sequence number are sent
            // even for a top-level add.
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateAddTaskDialogView(
                this.NavigationContext,
                this.GetParameters());
        }

        /// <summary>
        /// Get Parameters
        /// </summary>
        /// <returns>Parameters</returns>
        private Dictionary<string, object> GetParameters()
        {
            // TaskBreakdownList holds fresh copies from GetItems, deleted tasks included, unless
            // the collection is empty, in which case it is the collection itself. SequenceNo takes
            // the list selection's number outside Gantt mode, otherwise the Gantt item's
            // TaskBreakdownItem number, or null. Example: Gantt mode off, no selected task, and a
            // Gantt item numbered "3" still stored gives SequenceNo "3". ChildCount counts
            // top-level items, deleted ones included.
            var parameters = new Dictionary<string, object>
                                 {
                                    {"ParentId", this.ID},
                                    {
                                      "TaskBreakdownList", this.GetItems()
                                    },
                                    {
                                      "SelectedTask",
                                      this._showGanttChart ? (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem : null) : this._selectedTask
                                    },
                                    {
                                      "VesselId", this._vesselId
                                    },
                                    {
                                      "VesselName", this._vesselName
                                    },
                                    {
                                      "SequenceNo", !this._showGanttChart && this._selectedTask != null ? this._selectedTask.TaskSequenceNumber : this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null
                                    },
                                    {
                                      "ModId", this._modId
                                    },
                                    {
                                      "ChildCount", this.Items.Count()
                                    },
                                    {
                                      "IsFromAddEditMOC", this._isFromAddEditMOC
                                    },
                                    {
                                        "IsVesselConfigEPermitChecked", this._isVesselConfigEPermitChecked
                                    }
                                 };

            return parameters;
        }

        /// <summary>
        /// Get Edit Parameters
        /// </summary>
        /// <returns>Parameters</returns>
        private Dictionary<string, object> GetEditParameters()
        {
            // Differs from GetParameters in two ways. It copies only non-deleted tasks through
            // GetEditItems, which also carries role, department and responsibility fields. It also
            // adds IsTaskSequenceChanged, which either move command sets.
            var parameters = new Dictionary<string, object>
                                 {
                                    {"ParentId", this.ID},
                                    {
                                      "TaskBreakdownList", this.GetEditItems()
                                    },
                                    {
                                      "SelectedTask",
                                      this._showGanttChart ? (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem : null) : this._selectedTask
                                    },
                                    {
                                      "VesselId", this._vesselId
                                    },
                                    {
                                      "VesselName", this._vesselName
                                    },
                                    {
                                      "SequenceNo", !this._showGanttChart && this._selectedTask != null ? this._selectedTask.TaskSequenceNumber : this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.TaskSequenceNumber : null
                                    },
                                    {
                                      "ModId", this._modId
                                    },
                                    {
                                      "ChildCount", this.Items.Count()
                                    },
                                    {
                                      "IsFromAddEditMOC", this._isFromAddEditMOC
                                    },
                                    { "IsTaskSequenceChanged", this._isTaskSequenceChanged},
                                    {
                                        "IsVesselConfigEPermitChecked", this._isVesselConfigEPermitChecked}
                                 };

            return parameters;
        }

        #endregion

        /// <summary>
        /// Get Added UserIds
        /// </summary>
        /// <param name="checkSelectedCrewId">Check Selected CrewId</param>
        /// <returns>Added UserIds</returns>
        private List<string> GetAddedUserIds(bool checkSelectedCrewId)
        {
            // Returns null, not an empty list, when there are no items, so callers must check for
            // null.
            var addedUserIds = new List<string>();
            if (this.Items != null && this.Items.Any())
            {
                // Collects ids from the whole tree, passing checkSelectedCrewId down to every
                // level.
                addedUserIds.AddRange(this.GetTaskSubTaskUserIdsForAdd(this.Items, checkSelectedCrewId));
                return addedUserIds;
            }

            return null;
        }

        /// <summary>
        /// Get Task SubTask UserIds For Add
        /// </summary>
        /// <param name="items">Items</param>
        /// <param name="checkSelectedCrewId">Check Selected CrewId</param>
        /// <returns>Task SubTask UserIds For Add</returns>
        private IEnumerable<string> GetTaskSubTaskUserIdsForAdd(IList<MOCTaskBreakDownDetailViewModel> items, bool checkSelectedCrewId)
        {
            // Walks the task tree and gathers one id per task: CrewId for crew staff,
            // UserIdResponsibility for third-party staff, matched on the enum's description text.
            // Other staff types add nothing themselves, but their children are still visited. With
            // checkSelectedCrewId true, ids equal to the selected task's are skipped, so
            // _selectedTask must be non-null whenever a crew or third-party task is met. Example:
            // crew "C1" with crew child "C1" and third-party child "U7" returns ["C1", "U7"].
            var addedUserIds = new List<string>();
            items.ForEach(delegate(MOCTaskBreakDownDetailViewModel x)
                              {
                                  if (x.StaffType == MOCStaffType.Crew.GetDescription())
                                  {
                                      if (checkSelectedCrewId)
                                      {
                                          if (x.CrewId != this._selectedTask.CrewId)
                                          {
                                              addedUserIds.Add(x.CrewId);
                                          }
                                      }
                                      else
                                      {
                                          addedUserIds.Add(x.CrewId);
                                      } 
                                  }
                                  else if (x.StaffType == MOCStaffType.ThirdParty.GetDescription())
                                  {
                                      if (checkSelectedCrewId)
                                      {
                                          if (x.UserIdResponsibility != this._selectedTask.UserIdResponsibility)
                                          {
                                              addedUserIds.Add(x.UserIdResponsibility);
                                          }
                                      }
                                      else
                                      {
                                          addedUserIds.Add(x.UserIdResponsibility);
                                      } 
                                  }

                                  if (x.ChildDetail != null && x.ChildDetail.Any())
                                  {
                                      addedUserIds.AddRange(this.GetTaskSubTaskUserIdsForAdd(x.ChildDetail, checkSelectedCrewId));
                                  }
                              });

            // Duplicates between a task and its descendants are removed here, at every level of
            // the recursion.
            return addedUserIds.Distinct().ToList();
        }

        /// <summary>
        /// Get Items
        /// </summary>
        /// <returns>Items</returns>
        private IList<MOCTaskBreakDownDetailViewModel> GetItems()
        {
            // Returns detached copies of every top-level task, deleted ones included, each built
            // over a new MOCTaskBreakDownDetail entity. When there are no items, the live
            // collection itself is returned instead.
            if (this.Items != null && this.Items.Any())
            {
                // A plain SpecialisedObservableCollection rather than a TaskDetailsCollection, so
                // none of this class's messenger subscriptions or selection callbacks are attached
                // to the copy.
                var detailList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(this.NavigationContext);

                foreach (var item in this.Items)
                {
                    // Only the listed fields are carried into the new entity; the role, department
                    // and responsibility fields that GetEditItems copies are left out here.
                    var itemDetail = new MOCTaskBreakDownDetailViewModel(
                        new MOCTaskBreakDownDetail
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
                                AttachmentCount = item.AttachmentCount
                            },
                         this.NavigationContext);

                    // Attachments are rebuilt with MtdId as source id. The permit, JSA, defect,
                    // work-order, requisition and checklist lists are copied through helpers with
                    // the same navigation context, and the checklist copy keeps the source
                    // checklist's ExternalChanges handler.
                    itemDetail.Attachments = this.CopyAttachments(item.Attachments, item.MtdId);
                    itemDetail.TaskPermits = this.CopyTaskPermits(item.TaskPermits);
                    itemDetail.JSAList = CopyTaskDetailsUtility.CopyJSAList(item.JSAList, this.NavigationContext);
                    itemDetail.DefectList = CopyTaskDetailsUtility.CopyDefectList(item.DefectList, this.NavigationContext);
                    itemDetail.WorkOrderList = CopyTaskDetailsUtility.CopyWorkOrderList(item.WorkOrderList, this.NavigationContext);
                    itemDetail.RequisitionList = CopyTaskDetailsUtility.CopyRequisitionList(item.RequisitionList, this.NavigationContext);
                    itemDetail.CheckList = CopyTaskDetailsUtility.CopyCheckList(item.CheckList, this.NavigationContext, item.CheckList != null ? item.CheckList.ExternalChanges : null);
                    // VesId is set on the new view model rather than inside the entity
                    // initializer.
                    itemDetail.VesId = item.VesId;
                    // Sub-tasks are copied by the task's own CopyChildren, and deleted sub-tasks
                    // are passed along too.
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        itemDetail.CopyChildren(item.ChildDetail.ToList());
                    }

                    detailList.Add(itemDetail);
                }

                return detailList;
            }

            return this;
        }

        /// <summary>
        /// Get Edit Items
        /// </summary>
        /// <returns>Items</returns>
        private IList<MOCTaskBreakDownDetailViewModel> GetEditItems()
        {
            // The same copy as GetItems, but limited to tasks not flagged deleted at the top level
            // and the first sub-task level, and with role, department and UserIdResponsibility
            // copied into the entity. Deeper levels are handled by CopyEditItems.
            if (this.Items != null && this.Items.Any())
            {
                var detailList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(this.NavigationContext);

                foreach (var item in this.Where(x => !x.IsDeleted))
                {
                    var itemDetail = new MOCTaskBreakDownDetailViewModel(
                        new MOCTaskBreakDownDetail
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
                            RoleId = item.RoleId,
                            DepId = item.DepId,
                            RoleName = item.RoleName,
                            DepName = item.DepName,
                            UserIdResponsibility = item.UserIdResponsibility,
                            AttachmentCount = item.AttachmentCount
                        },
                         this.NavigationContext);

                    // Attachment and related-list copying matches GetItems, except that VesId is
                    // not set on the copy here.
                    itemDetail.Attachments = this.CopyAttachments(item.Attachments, item.MtdId);
                    itemDetail.TaskPermits = this.CopyTaskPermits(item.TaskPermits);
                    itemDetail.JSAList = CopyTaskDetailsUtility.CopyJSAList(item.JSAList, this.NavigationContext);
                    itemDetail.DefectList = CopyTaskDetailsUtility.CopyDefectList(item.DefectList, this.NavigationContext);
                    itemDetail.WorkOrderList = CopyTaskDetailsUtility.CopyWorkOrderList(item.WorkOrderList, this.NavigationContext);
                    itemDetail.RequisitionList = CopyTaskDetailsUtility.CopyRequisitionList(item.RequisitionList, this.NavigationContext);
                    itemDetail.CheckList = CopyTaskDetailsUtility.CopyCheckList(item.CheckList, this.NavigationContext, item.CheckList != null ? item.CheckList.ExternalChanges : null);
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        // Only direct children not flagged deleted are handed to CopyEditItems.
                        itemDetail.CopyEditItems(item.ChildDetail.Where(x => !x.IsDeleted).ToList());
                    }

                    detailList.Add(itemDetail);
                }

                return detailList;
            }

            // With no items, the live collection is returned, as in GetItems.
            return this;
        }

        /// <summary>
        /// Copy Task Permits
        /// </summary>
        /// <param name="taskPermits">Task Permits</param>
        /// <returns>Task Permits</returns>
        private SpecialisedObservableCollection<MOCTaskPermitViewModel> CopyTaskPermits(SpecialisedObservableCollection<MOCTaskPermitViewModel> taskPermits)
        {
            // Returns null, not an empty collection, when there are no permits, so the copied
            // task's TaskPermits is then null.
            if (taskPermits != null && taskPermits.Any())
            {
                var permitList = new SpecialisedObservableCollection<MOCTaskPermitViewModel>(this.NavigationContext);

                // The cast lets the permits be enumerated as MOCTaskPermitViewModel items.
                foreach (var item in (IList<MOCTaskPermitViewModel>)taskPermits)
                {
                    // Each permit is rebuilt over a new MOCTaskPermit entity that keeps its
                    // IsDeleted flag, ids and validity dates.
                    var permitDetail = new MOCTaskPermit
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
                                          VesId = item.VesId
                                      };

                    // The document parameters for permit attachments use the permit's MtpId as
                    // source id, with IsFinalSave false for these copies.
                    var attachmentParameter = new AttachmentParameters
                    {
                        IsFinalSave = false,
                        DocumentSubModule = SubModule.Vessel_ISM_MOC_Task_Permit_Documents,
                        Category = DocumentCategory.Task_Permit,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.FilePath_Attachments),
                        SourceId = item.MtpId,
                        EtxId = "GLAS00000142"
                    };

                    // Document items are copied by the shared helper with these parameters, the
                    // navigation context and this collection's ID.
                    var permitViewModel = new MOCTaskPermitViewModel(permitDetail, this.NavigationContext)
                                        {
                                             DocumentItems = CopyTaskDetailsUtility.CopyAttachments(item.DocumentItems,attachmentParameter, this.NavigationContext, this.ID)
                                        };

                    permitList.Add(permitViewModel);
                }

                return permitList;
            }

            return null;
        }

        /// <summary>
        /// Copy Permit Attachments
        /// </summary>
        /// <param name="attachments">MOC Task Permit Attachments Collection</param>
        /// <param name="permitId">Permit Id</param>
        /// <returns>MOC Task Permit Attachments Collection</returns>
        private DocumentDetailCollectionViewModel CopyPermitAttachments(DocumentDetailCollectionViewModel attachments, string permitId)
        {
            // Builds permit-document parameters from permitId, then copies each attachment into a
            // new DocumentDetailCollectionViewModel. With no attachments, it returns an empty
            // collection with those parameters rather than null.
            var attachmentParameter = new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.Vessel_ISM_MOC_Task_Permit_Documents,
                Category = DocumentCategory.Task_Permit,
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.FilePath_Attachments),
                SourceId = permitId,
                EtxId = "GLAS00000142"
            };

            if (attachments != null && attachments.Any())
            {
                var viewModel = new DocumentDetailCollectionViewModel(this.NavigationContext, attachmentParameter);
                foreach (var attachment in (IList<DocumentDetailViewModel>)attachments)
                {
                    var attachmentDetail = new DocumentDetail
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

                    // Each copied view model is built with the source collection's Parameters, not
                    // the new permit parameters, and wraps a new DocumentDetail entity holding the
                    // listed fields.
                    var viewModelData = new DocumentDetailViewModel(this.NavigationContext, attachments.Parameters, attachment.FilePath, this.ID, false)
                    {
                        Entity = attachmentDetail,
                        Group = attachment.Group,
                        Index = attachment.Index,
                        IsCategoryMandatory = attachment.IsCategoryMandatory,
                        IsDocumentUploaded = attachment.IsDocumentUploaded,
                        IsOpen = attachment.IsOpen,
                        IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                        SelectedCategory = attachment.SelectedCategory,
                        UploadState = attachment.UploadState
                    };

                    viewModel.Add(viewModelData);
                }

                return viewModel;
            }

            return new DocumentDetailCollectionViewModel(this.NavigationContext, attachmentParameter);
        }

        /// <summary>
        /// Copy Attachments
        /// </summary>
        /// <param name="attachments">MOC Task Breakdown Attachments Collection</param>
        /// <param name="mtdId">MTD Id</param>
        /// <returns>MOC Task BreakDown Attachments Collection</returns>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string mtdId)
        {
            // Null or empty input yields an empty collection with task-detail parameters for
            // mtdId, never null.
            if (attachments != null && attachments.Any())
            {
                // AttachmentCount is taken from the source collection, not recomputed from the
                // copied items.
                var viewModel = new DocumentDetailCollectionViewModel(this.NavigationContext, this.GetAttachmentParameters(mtdId))
                                    {
                                         AttachmentCount = attachments.AttachmentCount
                                    };

                foreach (var attachment in (IList<DocumentDetailViewModel>)attachments)
                {
                    // The entity copies the listed document fields one by one; view state such as
                    // Group, Index, IsOpen and UploadState is set on the view model below.
                    var attachmentDetail = new DocumentDetail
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

                    // Each item's view model is created with the source collection's Parameters,
                    // its FilePath and this collection's ID, while the containing collection gets
                    // fresh parameters from GetAttachmentParameters.
                    var viewModelData = new DocumentDetailViewModel(this.NavigationContext, attachments.Parameters, attachment.FilePath, this.ID, false)
                                            {
                                                Entity = attachmentDetail,
                                                Group = attachment.Group,
                                                Index = attachment.Index,
                                                IsCategoryMandatory = attachment.IsCategoryMandatory,
                                                IsDocumentUploaded = attachment.IsDocumentUploaded,
                                                IsOpen = attachment.IsOpen,
                                                IsReplicateToVesssel = attachment.IsReplicateToVesssel,
                                                SelectedCategory = attachment.SelectedCategory,
                                                UploadState = attachment.UploadState
                                            };

                    viewModel.Add(viewModelData);
                }

                return viewModel;
            }

            return new DocumentDetailCollectionViewModel(this.NavigationContext, this.GetAttachmentParameters(mtdId));
        }

        /// <summary>
        /// Get Attachment Parameters
        /// </summary>
        /// <param name="mtdId">MTD Id</param>
        /// <returns>Attachment Parameters</returns>
        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            // Task-detail attachments use mtdId as source id and IsFinalSave false; unlike permit
            // documents, no DctId or EtxId is set.
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.Vessel_ISM_MOC_Task_Detail,
                Category = DocumentCategory.MOC_Task_Detail,
                SourceId = mtdId
            };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            // ExternalChanges is optional and is set to null by Cleanup, hence the null check.
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Set Add SubTask Mode
        /// </summary>
        /// <param name="obj">Open Add SubTask</param>
        private void SetAddSubTaskMode(bool obj)
        {
            // The flag is raised first. With obj true, it is cleared again at once and the
            // add-sub-task dialog opens for the last item. With obj false, it stays set so that a
            // later OpenLastItem call opens the dialog.
            this._isAddSubTaskSelected = true;
            if (obj)
            {
                this._isAddSubTaskSelected = false;
                // Written through the backing field, so no command refresh runs; only bindings are
                // told.
                this._selectedTask = this.Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                this.AddSubTask();
            }
        }

        /// <summary>
        /// Open Last Item
        /// </summary>
        public void OpenLastItem()
        {
            // Acts only while the sub-task flag is still set, and clears it so that each request
            // opens the dialog once.
            if (this._isAddSubTaskSelected)
            {
                this._isAddSubTaskSelected = false;
                this._selectedTask = this.Items.LastOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                this.AddSubTask();
            }
        }

        /// <summary>
        /// View Completed Task
        /// </summary>
        private void ViewCompletedTask()
        {
            // Opens the complete-task dialog read-only, passing the entity rather than the view
            // model that CompleteTask passes. TaskBreakdownId uses the same fallback as
            // CompleteTask.
            var parameters = new Dictionary<string, object>
                                 {
                                    {
                                    "ParentId", this.ID 
                                    },
                                    {
                                      "SelectedTask", this._showGanttChart ? (this._selectedGanttChartItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.Entity : null) : (this._selectedTask != null ? this._selectedTask.Entity : null)
                                    },
                                    {
                                      "VesselId", this._vesselId
                                    },
                                    {
                                      "VesselName", this._vesselName
                                    },
                                    {
                                      "IsInViewMode", true
                                    },
                                    {
                                      "TaskBreakdownId", !this._showGanttChart && this._selectedTask != null ? this._selectedTask.MtdId : this._selectedGanttChartItem != null && this._selectedGanttChartItem.TaskBreakdownItem != null ? this._selectedGanttChartItem.TaskBreakdownItem.MtdId : null
                                    },
                                    {
                                        "IsVesselConfigEPermitChecked", this._isVesselConfigEPermitChecked
                                    }
                                 };

            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateCompleteTaskDialog(
                this.NavigationContext,
                parameters);
        }

        /// <summary>
        /// Can Move Task Up
        /// </summary>
        /// <returns>Can Move Task Up</returns>
        private bool CanMoveTaskUp()
        {
            // Only the list selection is considered, in either mode. PreviousTaskSequenceNumber is
            // non-null only when some task has a TaskOrderSequence exactly one lower.
            return this.SelectedTask != null
                   && this.SelectedTask.PreviousTaskSequenceNumber.HasValue;
        }

        /// <summary>
        /// Move Task Up
        /// </summary>
        private void MoveTaskUp()
        {
            if (this.SelectedTask != null 
                && this.SelectedTask.PreviousTaskSequenceNumber.HasValue)
            {
                // Finds the neighbour that holds the lower order value, before any value changes.
                var taskBeforeMove = this.Items.FirstOrDefault(x => x.TaskOrderSequence == this.SelectedTask.PreviousTaskSequenceNumber);
                // Swaps order values with the neighbour. Example: the selected task has order 3
                // and previous 2. It becomes order 2 and number "2", with its sub-tasks renumbered
                // "2.1", "2.2" and so on. The neighbour takes order 3 and number "3", with its
                // sub-tasks renumbered "3.x".
                var taskSeqenceNumber = this.SelectedTask.TaskOrderSequence;
                this.SelectedTask.TaskOrderSequence = this.SelectedTask.PreviousTaskSequenceNumber;
                // The (long) cast truncates the decimal, so the display number is always a whole
                // number.
                this.SelectedTask.TaskSequenceNumber = string.Format("{0}", (long)this.SelectedTask.PreviousTaskSequenceNumber.Value);
                if (this.SelectedTask.ChildDetail != null 
                    && this.SelectedTask.ChildDetail.Any())
                {
                    this.UpdateSubTaskSequenceNumber(this.SelectedTask.ChildDetail.ToList(), this.SelectedTask.TaskSequenceNumber);
                }

                if (taskBeforeMove != null)
                {
                    taskBeforeMove.TaskOrderSequence = taskSeqenceNumber;
                    taskBeforeMove.TaskSequenceNumber = string.Format("{0}", (long)taskSeqenceNumber.Value);
                    if (taskBeforeMove.ChildDetail != null 
                        && taskBeforeMove.ChildDetail.Any())
                    {
                        this.UpdateSubTaskSequenceNumber(taskBeforeMove.ChildDetail.ToList(), taskBeforeMove.TaskSequenceNumber);
                    }
                }
                
                // The task is then moved one slot up in Items by removing and reinserting it.
                var selectedIndex = this.Items.IndexOf(this.SelectedTask);
                var moveToIndex = selectedIndex - 1;
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(moveToIndex, this.SelectedTask);

                // Recomputing the links also rebuilds the collection in order-value order; the
                // task then at moveToIndex becomes SelectedItem.
                this.SetTaskPreviousAndNextSequenceNumber();
                this.SelectedItem = this.Items[moveToIndex];
            }

            // Marks the sequence as changed for the next edit dialog and notifies the owner.
            this._isTaskSequenceChanged = true;
            this.RaiseExternalChanges();
        }

        /// <summary>
        /// Can Move Task Down
        /// </summary>
        /// <returns>Can Move Task Down</returns>
        private bool CanMoveTaskDown()
        {
            // Mirror of CanMoveTaskUp, using the next link instead of the previous one.
            return this.SelectedTask != null
                   && this.SelectedTask.NextTaskSequenceNumber.HasValue;
        }

        /// <summary>
        /// Move Task Down
        /// </summary>
        private void MoveTaskDown()
        {
            if (this.SelectedTask != null 
                && this.SelectedTask.NextTaskSequenceNumber.HasValue)
            {
                // The same swap as MoveTaskUp in the other direction. Example: the selected task
                // at order 2 with next 3 becomes order 3 and number "3", with sub-tasks "3.x", and
                // the neighbour drops to order 2 and number "2".
                var taskAfterMove = this.Items.FirstOrDefault(x => x.TaskOrderSequence == this.SelectedTask.NextTaskSequenceNumber);
                var taskSeqenceNumber = this.SelectedTask.TaskOrderSequence;
                this.SelectedTask.TaskOrderSequence = this.SelectedTask.NextTaskSequenceNumber;
                this.SelectedTask.TaskSequenceNumber = string.Format("{0}", (long)this.SelectedTask.NextTaskSequenceNumber.Value);
                if (this.SelectedTask.ChildDetail != null 
                    && this.SelectedTask.ChildDetail.Any())
                {
                    this.UpdateSubTaskSequenceNumber(this.SelectedTask.ChildDetail.ToList(), this.SelectedTask.TaskSequenceNumber);
                }

                if (taskAfterMove != null)
                {
                    taskAfterMove.TaskOrderSequence = taskSeqenceNumber;
                    taskAfterMove.TaskSequenceNumber = string.Format("{0}", (long)taskSeqenceNumber.Value);
                    if (taskAfterMove.ChildDetail != null && taskAfterMove.ChildDetail.Any())
                    {
                        this.UpdateSubTaskSequenceNumber(taskAfterMove.ChildDetail.ToList(), taskAfterMove.TaskSequenceNumber);
                    }
                }
                
                // After RemoveAt, inserting at selectedIndex + 1 places the task after the
                // neighbour; for example, [A, B] with A selected becomes [B, A].
                var selectedIndex = this.Items.IndexOf(this.SelectedTask);
                var moveToIndex = selectedIndex + 1;
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(moveToIndex, this.SelectedTask);

                this.SetTaskPreviousAndNextSequenceNumber();
                this.SelectedItem = this.Items[moveToIndex];
            }

            this._isTaskSequenceChanged = true;
            this.RaiseExternalChanges();
        }

        /// <summary>
        /// Set Task Previous And Next Sequence Number
        /// </summary>
        public void SetTaskPreviousAndNextSequenceNumber()
        {
            // Links each task to the one whose TaskOrderSequence is exactly one less, then reloads
            // the collection sorted by order value. Example: orders 1, 2 and 4 link 1 and 2, leave
            // 2 with no next and 4 with no previous, so 4 cannot move up. The ascending order
            // matters because a task's next link is set while the following task is processed,
            // after that task's own reset, so it is not wiped.
            if (this.Items != null && this.Items.Any())
            {
                var copyItems = this.Items.OrderBy(x => x.TaskOrderSequence).ToList();
                foreach (var task in copyItems)
                {
                    task.PreviousTaskSequenceNumber = null;
                    task.NextTaskSequenceNumber = null;
                    var prevTask = this.Items.FirstOrDefault(x => x.TaskOrderSequence == task.TaskOrderSequence - ((decimal)1));
                    if (prevTask != null)
                    {
                        task.PreviousTaskSequenceNumber = prevTask.TaskOrderSequence;
                        prevTask.NextTaskSequenceNumber = task.TaskOrderSequence;
                    }
                }

                // Clear then AddRange re-add the same objects in sorted order, which also
                // reassigns their selection callback.
                this.Clear();
                this.AddRange(copyItems);

                if (this.Items != null && this.Items.Any())
                {
                    this.Items.ToList().ForEach(item => item.UpdateLinkedVisibilities());
                }

                // The move commands depend on the new links, so command states are refreshed last.
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Update SubTask Sequence Number
        /// </summary>
        /// <param name="subTasksToUpdate">Sub Tasks To Update</param>
        /// <param name="sequence">Sequence</param>
        private void UpdateSubTaskSequenceNumber(List<MOCTaskBreakDownDetailViewModel> subTasksToUpdate, string sequence)
        {
            // Renumbers a sibling list under a parent number and recurses into each child's own
            // sub-tasks. Example: parent "2" with sub-tasks "3.10", "3.2" and "3.1" sorts them to
            // "3.1", "3.2", "3.10", then renumbers them "2.1", "2.2", "2.3" with orders 1, 2, 3.
            if (subTasksToUpdate != null && subTasksToUpdate.Any())
            {
                var counter = 0;
                // Sub-tasks are numbered in the numeric order of their current display number,
                // shorter numbers first under the shared parent prefix. Each one gets a local
                // TaskOrderSequence of 1 to n.
                var orderedList = subTasksToUpdate.OrderBy(x => x.TaskSequenceNumber == null ? 0 : x.TaskSequenceNumber.Length).ThenBy(x => x.TaskSequenceNumber).ToList();
                foreach (var task in orderedList)
                {
                    // Null entries are skipped without using up a number.
                    if (task != null)
                    {
                        counter = counter + 1;
                        var taskNumber = sequence + "." + counter.ToString();
                        task.TaskOrderSequence = counter;
                        task.TaskSequenceNumber = taskNumber;
                        if (task.ChildDetail != null 
                            && task.ChildDetail.Any()) 
                        {
                            // Grandchildren get numbers such as "2.1.1" under the child's new
                            // number.
                            this.UpdateSubTaskSequenceNumber(task.ChildDetail.ToList(), task.TaskSequenceNumber);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cleanup SelectedGanttChartItem
        /// </summary>
        public void CleanupSelectedGanttChartItem()
        {
            // Unlike SelectGanttChartItem(null), this also calls Cleanup on the old item before
            // dropping it.
            if (this._selectedGanttChartItem != null)
            {
                this._selectedGanttChartItem.Cleanup();
                this._selectedGanttChartItem = null;
            }

            this.RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public override void Cleanup()
        {
            // Unsubscribes the handlers listed here, using the same ID-based tokens that
            // RegisterMessengers used.
            Messenger.Default.Unregister<List<MOCTaskBreakDownDetailViewModel>>(this, this.ID, this.OnSubTasksAdded);
            Messenger.Default.Unregister<MOCTaskBreakDownDetailViewModel>(this, this.ID, this.OnTaskAdded);
            Messenger.Default.Unregister<bool>(this, this.ID + "AddSubTask", this.SetAddSubTaskMode);
            Messenger.Default.Unregister<bool>(this, this.ID + "RefreshTaskCollection", this.OnRefresh);
            Messenger.Default.Unregister<bool>(this, "SummaryUnlinkMOCTaskLinksRefreshTaskCollection", this.OnRefresh);

            // With the command fields set to null, RaiseCommandChanges does nothing; reading a
            // command property afterwards would build a new command.
            this._addCommand = null;
            this._deleteCommand = null;
            this._importFromTemplateCommand = null;
            this._addSubTaskCommand = null;
            this._editTaskCommand = null;
            this._viewCommand = null;
            this._viewCompletedTaskCommand = null;
            this._completeTaskCommand = null;
            this._moveTaskUpCommand = null;
            this._moveTaskDownCommand = null;
            // The owner's ExternalChanges handler is dropped, so no further notifications reach
            // it.
            this.ExternalChanges = null;
            if (this._selectedGanttChartItem != null)
            {
                this._selectedGanttChartItem.Cleanup();
                this._selectedGanttChartItem = null;
            }

            // Base cleanup runs last, after this class has released its own handlers and Gantt
            // item.
            base.Cleanup();
        }
    }

    #endregion Class TaskDetailsCollection
}
