/*
 * Drives a dialog that shows one node of a task breakdown tree for viewing or editing. Refresh
 * reads the caller's parameter dictionary and flattens the tree. It wires handlers onto every node
 * and permit, then selects either the node named by a dotted sequence path or the first root.
 * Changing the selection updates the task/sub-task label and the three responsibility flags, and
 * checking a flag writes a staff type back onto the selected node. Update validates and raises
 * ExternalChanges before closing. SendTaskList publishes the first root's children through the
 * messenger, and Cancel clears the dirty flags before closing.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// View model to add and edit task
    /// </summary>
    public class EditMOCTaskDetailsViewModel : BaseNavigationViewModel
    {

        #region Public Properties
        /// <summary>
        /// Action to be triggered when the external changes occured
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// To get the order sequence
        /// </summary>
        private int _orderSequenceNo = 0;

        /// <summary>
        /// Dotted path of 1-based positions, such as "2.3", that SetSelectedTask follows.
        /// OnSelectedTaskChanged overwrites it with the newly selected node's TaskSequenceNumber.
        /// </summary>
        private string _selectedSequenceNo;

        private string _modId;

        private string _parentId;

        /// <summary>
        /// The root tasks passed in under "TaskBreakdownList". TaskList is filled with these same
        /// node objects, so edits made in the dialog land on the caller's nodes.
        /// </summary>
        private IList<MOCLibraryTaskBreakDownDetailResponseViewModel> _items;

        private bool _isFromAddEditMOC;

        /// <summary>
        /// Every node of every root tree, built once per Refresh. GetMOCTaskBreakDownDetail
        /// searches it by MtdId.
        /// </summary>
        private List<MOCLibraryTaskBreakDownDetailResponseViewModel> _taskFlatList;

        /// <summary>
        /// When true, GetMOCTaskBreakDownDetail copies order and sequence values from the flattened
        /// copy of the selected node.
        /// </summary>
        private bool _isTaskSequenceChanged;

        private bool _isInViewMode;

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }
        private MOCLTaskPermitCollection _permitList;

        public MOCLTaskPermitCollection PermitList
        {
            get { return _permitList; }
            set { base.Set(() => PermitList, ref _permitList, value); }
        }

        private SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> _taskLists;

        public SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> TaskList
        {
            get
            {
                return _taskLists;
            }
            set
            {
                base.Set(() => TaskList, ref _taskLists, value);
            }
        }

        private MOCLibraryTaskBreakDownDetailResponseViewModel _selectedTask;

        public MOCLibraryTaskBreakDownDetailResponseViewModel SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                // Set returns true only when the reference actually changes, so reassigning the
                // same task skips the label and detail refresh.
                if (base.Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        private bool _isShipStaffChecked;

        public bool IsShipStaffChecked
        {
            get { return _isShipStaffChecked; }
            set
            {
                // Unchecking only clears the flag; StaffTypeId keeps its last value until another
                // option is checked. The same holds for the other two responsibility flags.
                if (base.Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value))
                {
                    MarkDirty();
                    if (value)
                    {
                        // Dereferences _selectedTask without a check, so a flag must only be set
                        // by binding after a task has been selected. SetResponsibilityDetails
                        // avoids this setter by writing the backing fields.
                        _selectedTask.StaffTypeId = EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ShipStaff);
                    }
                }
            }
        }

        private bool _isOfficeChecked;

        public bool IsOfficeChecked
        {
            get { return _isOfficeChecked; }
            set
            {
                if (Set(() => IsOfficeChecked, ref _isOfficeChecked, value))
                {
                    MarkDirty();
                    if (value)
                    {
                        _selectedTask.StaffTypeId = EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.Office);
                    }
                }
            }
        }

        private bool _isThirdPartyChecked;

        public bool IsThirdPartyChecked
        {
            get { return _isThirdPartyChecked; }
            set
            {
                if (base.Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value))
                {
                    MarkDirty();
                    if (value)
                    {
                        _selectedTask.StaffTypeId = EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ThirdParty);
                    }
                }
            }
        }

        private string _taskDetailLabel = Constant.TaskDetailLabel;
        public string TaskDetailLabel
        {
            get
            {
                return _taskDetailLabel;
            }
            set
            {
                base.Set(() => TaskDetailLabel, ref _taskDetailLabel, value);
            }
        }
        #endregion

        #region Relay commands

        private RelayCommand _updateCommand;

        public RelayCommand UpdateCommand
        {
            get
            {
                // Created on first access. CanUpdate decides whether the button is enabled.
                return _updateCommand ?? (_updateCommand = new RelayCommand(Update, CanUpdate));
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
        /// "Edit Task" stays the title unless SetDialogTitle switches it for view mode.
        /// </summary>
        public EditMOCTaskDetailsViewModel() : base("Edit Task", "Edit task Dialog", null)
        {
        }

        #endregion  

        #region Base Overrides
        /// <summary>
        /// The steps depend on each other in this order. ExtractParameters fills _items and the
        /// view-mode flag that the next calls read. RefreshAsync is not awaited, but the method it
        /// awaits contains no await of its own, so the whole chain finishes before Refresh returns.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            RegisterExteranalChanges();
            System.Threading.Tasks.Task task = RefreshAsync();
        }


        public override bool Validate()
        {
            bool isValid = true;
            if (SelectedTask != null)
            {
                // Only the first root's dirty children are checked below; other roots and deeper
                // descendants are not validated here.
                isValid = SelectedTask.Validate();
            }

            if (TaskList != null && TaskList.Any())
            {
                if (TaskList.FirstOrDefault() != null)
                {
                    SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> tasks = TaskList.FirstOrDefault().ChildDetail;
                    if (tasks != null)
                    {
                        if (tasks.Any(child => child.IsDirty))
                        {
                            // Uses & rather than && so every dirty child's Validate runs and can
                            // mark its own errors. A single false from the selected task or any
                            // child keeps the result false.
                            tasks.Where(child => child.IsDirty).ToList().ForEach(x => { isValid = x.Validate() & isValid; });
                        }
                    }
                }
            }

            return isValid;
        }
        public override void RaiseCommandChanges()
        {
            // Only commands already created are notified; touching the property here would create
            // them early.
            if (_updateCommand != null)
            {
                UpdateCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

        }

        #endregion

        #region Private methods

        /// <summary>
        /// Method to Extract the Parameter and Assign
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves every field from the previous refresh unchanged.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<String, object> extractedvalue = parameter as Dictionary<string, object>;

                if (extractedvalue != null)
                {
                    // Missing keys fall back to null for the strings and list, and false for the
                    // flags. Convert.ToBoolean throws if a present value cannot be converted.
                    _parentId = extractedvalue.ContainsKey("ParentId") ? Convert.ToString(extractedvalue["ParentId"]) : null;
                    _modId = extractedvalue.ContainsKey("ModId") ? Convert.ToString(extractedvalue["ModId"]) : null;
                    _selectedSequenceNo = extractedvalue.ContainsKey("SequenceNo") ? Convert.ToString(extractedvalue["SequenceNo"]) : null;
                    _items = extractedvalue.ContainsKey("TaskBreakdownList") ? extractedvalue["TaskBreakdownList"] as IList<MOCLibraryTaskBreakDownDetailResponseViewModel> : null;
                    IsInViewMode = extractedvalue.ContainsKey("IsInViewMode") ? Convert.ToBoolean(extractedvalue["IsInViewMode"]) : false;
                    _isFromAddEditMOC = extractedvalue.ContainsKey("IsFromAddEditMOC") ? Convert.ToBoolean(extractedvalue["IsFromAddEditMOC"]) : false;
                    _isTaskSequenceChanged = extractedvalue.ContainsKey("IsTaskSequenceChanged") ? Convert.ToBoolean(extractedvalue["IsTaskSequenceChanged"]) : false;
                }
                // With no roots, _taskFlatList is not rebuilt and keeps whatever an earlier
                // refresh produced, possibly null.
                if (_items != null && _items.Any())
                {
                    _taskFlatList = new List<MOCLibraryTaskBreakDownDetailResponseViewModel>();
                    foreach (var item in _items)
                    {
                        var parent = GetFlatList(item);

                        foreach (var dt in parent)
                        {
                            _taskFlatList.Add(dt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lazy depth-first walk using an explicit stack instead of recursion. Children are pushed
        /// in order and therefore popped last-first: a root A with children B and C yields A, C, B.
        /// Nothing runs until the caller enumerates.
        /// </summary>
        public IEnumerable<MOCLibraryTaskBreakDownDetailResponseViewModel> GetFlatList(MOCLibraryTaskBreakDownDetailResponseViewModel root)
        {
            var nodes = new Stack<MOCLibraryTaskBreakDownDetailResponseViewModel>(new[] { root });

            while (nodes.Any())
            {
                MOCLibraryTaskBreakDownDetailResponseViewModel node = nodes.Pop();
                yield return node;
                foreach (var n in node.ChildDetail)
                {
                    nodes.Push(n);
                }
            }
        }


        /// <summary>
        /// Methos to Set dialog title
        /// </summary>
        private void SetDialogTitle()
        {
            if (_isInViewMode)
            {
                Title = "View Task";
            }
        }

        /// <summary>
        /// Method to Handle External Changes
        /// </summary>
        private void RegisterExteranalChanges()
        {
            if (_items != null && _items.Any())
            {
                // Gives each root the chance to register for external changes before the tree is
                // shown.
                _items.ToList().ForEach(item => item.RegisterExteranalChanges());
            }
        }

        /// <summary>
        /// Method to Add Task and Get Selected Task to Edit
        /// </summary>
        private async System.Threading.Tasks.Task RefreshAsync()
        {
            // TaskList must be rebuilt first, since both selection paths below index into
            // _taskLists.
            AddTasks();
            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                SetSelectedTask();
                // SetSelectedTask assigns the field directly, so OnSelectedTaskChanged never runs.
                // This call supplies the detail and responsibility refresh instead.
                await GetMOCTaskBreakDownDetail();
            }
            else
            {
                SelectFirstNode();
            }
        }

        /// <summary>
        /// Method to Set Selected Task to Edit
        /// </summary>
        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo))
                return;
            // The sequence number is a dot-separated path of 1-based positions, one per tree level
            // from the roots. For example, "2.3" takes the 2nd root task and then that task's
            // 3rd child. A part that is not numeric makes Convert.ToInt32 throw.
            string[] sequenceNos = _selectedSequenceNo.Split(new char[] { '.' });
            if (sequenceNos != null && _taskLists != null && _taskLists.Any())
            {
                // The first part picks one of the roots (the tasks themselves), each further part
                // a child of the node reached so far.
                _selectedTask = null;
                foreach (var item in sequenceNos)
                {
                    int index = Convert.ToInt32(item);
                    // Extra path parts past a node with no children are ignored. For "2.3.1" where
                    // the 3rd child is a leaf, that child stays selected.
                    if (_selectedTask == null)
                        _selectedTask = _taskLists.ElementAt(index - 1);
                    else if (_selectedTask.ChildDetail.Count > 0)
                        _selectedTask = _selectedTask.ChildDetail[index - 1];
                }
                RaisePropertyChanged(() => SelectedTask);
            }
        }

        /// <summary>
        /// Method to Add Tasks
        /// </summary>
        private void AddTasks()
        {
            // The intermediate collection is filled only after SetActionsForTask has wired all
            // handlers. TaskList is then replaced by a new instance, which raises one property
            // change for the whole list.
            SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> ss = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
            if (_items != null && _items.Any())
            {
                List<MOCLibraryTaskBreakDownDetailResponseViewModel> tasks = _items.ToList();
                SetActionsForTask(tasks);
                ss.AddRange(_items);
            }
            TaskList = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
            TaskList.AddRange(ss);
        }

        /// <summary>
        /// Method to Select the First Node
        /// </summary>
        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                // The field is set directly, so OnSelectedTaskChanged is skipped here. The label
                // and responsibility radio buttons are refreshed for this node below.
                _selectedTask = _taskLists.FirstOrDefault();
                RaisePropertyChanged(() => SelectedTask);
                if (_selectedTask != null)
                {
                    SetLabelForTaskDetail(_selectedTask);
                }
                SetResponsibilityDetails();
            }
            SetTaskSequenceNumber();
        }

        /// <summary>
        /// Method to Set Task Sequence Number
        /// </summary>
        private void SetTaskSequenceNumber()
        {

        }




        /// <summary>
        /// Method to Handle Task Details Changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void TaskDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on a task or permit re-evaluates CanUpdate so the Update button
            // follows the dirty state.
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Method to Set Action for Task
        /// </summary>
        /// <param name="tasks"></param>
        private void SetActionsForTask(List<MOCLibraryTaskBreakDownDetailResponseViewModel> tasks)
        {
            if (tasks != null && tasks.Any())
            {
                tasks.ForEach(item =>
                {
                    // Both task-level and checklist changes are forwarded to this view model's
                    // single ExternalChanges delegate.
                    item.ExternalChanges += RaiseExternalChanges;
                    item.PropertyChanged += TaskDetails_PropertyChanged;
                    if (item.CheckList != null)
                    {
                        item.CheckList.OnChecklistAddedOrChanged += RaiseExternalChanges;
                    }
                    // Permit handlers attach only when the task already has permits at refresh
                    // time. The collection-changed handler then re-evaluates the commands as
                    // permits are added or removed.
                    if (item.TaskPermits != null && item.TaskPermits.Any())
                    {
                        item.TaskPermits.CollectionChanged += Permit_CollectionChanged;
                        item.TaskPermits.ToList().ForEach(x =>
                        {
                            x.ExternalChanges += RaiseCommandChanges;
                            x.PropertyChanged += TaskDetails_PropertyChanged;
                        });

                    }
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        // Recurses over a copy of ChildDetail, so every descendant at any depth is
                        // wired the same way as a root.
                        SetActionsForTask(item.ChildDetail.ToList());
                    }
                });

            }
        }

        private void Permit_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            // With no subscriber, this does nothing.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void OnSelectedTaskChanged()
        {
            if (_selectedTask != null)
            {
                // Keeps the stored path in step with user selection, so later reads use the node's
                // own sequence number.
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
                SetLabelForTaskDetail(_selectedTask);
            }
            // Not awaited; see RefreshAsync for why this still completes synchronously.
            System.Threading.Tasks.Task task = GetMOCTaskBreakDownDetail();
        }
        private async System.Threading.Tasks.Task GetMOCTaskBreakDownDetail()
        {
            // Nodes that already report task details skip the busy indicator and copy. The
            // responsibility flags are still refreshed below.
            if (_selectedTask != null && !_selectedTask.HasTaskDetails)
            {
                AddIsBusy();

                MOCLibraryTaskBreakDownDetailResponseViewModel selectedTask = null;
                if (_isTaskSequenceChanged && _taskFlatList != null && _taskFlatList.Any(x => x.MtdId == _selectedTask.MtdId))
                {
                    // A fresh view model built from the matching flattened node's Entity with no
                    // parent is used only as the source of the two sequence values copied next.
                    selectedTask = new MOCLibraryTaskBreakDownDetailResponseViewModel(NavigationContext, null, _taskFlatList.FirstOrDefault(x => x.MtdId ==_selectedTask.MtdId).Entity, false);
                }

                if (selectedTask != null)
                {
                    _selectedTask.TaskOrderSequence = selectedTask.TaskOrderSequence;
                    _selectedTask.TaskSequenceNumber = selectedTask.TaskSequenceNumber;
                }
                RemoveIsBusy();
                SetLabelForTaskDetail(_selectedTask);
            }

            // Runs for every selection, including a null one, in which case it leaves the flags as
            // they are.
            SetResponsibilityDetails();
        }

        /// <summary>
        /// Method to Set Responsibility  Details
        /// </summary>
        private void SetResponsibilityDetails()
        {
            if (_selectedTask != null)
            {
                // Backing fields are written directly so the property setters' MarkDirty and
                // StaffTypeId writes do not fire while only displaying the stored value. Exactly
                // one flag is true when StaffTypeId matches one of the three keys, and none
                // otherwise.
                _isOfficeChecked = _selectedTask.StaffTypeId == EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.Office);
                _isThirdPartyChecked = _selectedTask.StaffTypeId == EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ThirdParty);
                _isShipStaffChecked = _selectedTask.StaffTypeId == EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ShipStaff);
                RaisePropertyChanged(() => IsOfficeChecked);
                RaisePropertyChanged(() => IsThirdPartyChecked);
                RaisePropertyChanged(() => IsShipStaffChecked);
            }
        }


        /// <summary>
        /// The parameter shadows the field of the same name. A node without MtdIdParent is a root
        /// and gets the task label; any other node gets the sub-task label.
        /// </summary>
        private void SetLabelForTaskDetail(MOCLibraryTaskBreakDownDetailResponseViewModel _selectedTask)
        {
            if (string.IsNullOrWhiteSpace(_selectedTask.MtdIdParent))
            {
                _taskDetailLabel = Constant.TaskDetailLabel;
            }
            else
            {
                _taskDetailLabel = Constant.SubTaskDetailLabel;
            }
            RaisePropertyChanged(() => TaskDetailLabel);
        }
        /// <summary>
        /// Method to Check RelayCommand can Execute or not
        /// </summary>
        /// <returns></returns>
        private bool CanUpdate()
        {
            // Enabled when either this dialog's navigation context or its parent's is dirty. A
            // null context disables Update.
            return NavigationContext != null && (NavigationContext.IsDirty
                      || (NavigationContext.ParentNavigationContext != null && NavigationContext.ParentNavigationContext.IsDirty));
        }

        /// <summary>
        /// Method to when click on Update
        /// </summary>
        private void Update()
        {
            // On a failed validation the dialog stays open and nothing is signalled.
            if (Validate())
            {
                RaiseExternalChanges();
                CloseAfterSave();
            }
        }
        public void SendTaskList()
        {
            if (_taskLists != null && _taskLists.Any() && _taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null)
            {
                _taskLists.FirstOrDefault().ChildDetail.ToList().ForEach(child => { child.UpdateLinkedVisibilities(); });
                // Sends a copy of the first root's children, each with linked visibilities
                // refreshed first, to recipients registered with _parentId as token. Nothing is
                // sent when there is no first root or it has no child collection, but the dialog
                // still closes.
                Messenger.Default.Send(_taskLists.FirstOrDefault().ChildDetail.ToList(), _parentId);
            }
            Cancel();
        }

        /// <summary>
        /// Method to Cleare all IsDirty
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Dirty state is cleared on the selected task, this dialog's context, its parent
            // context and the view model itself, so closing leaves no pending-change markers
            // behind.
            if (SelectedTask != null)
            {
                SelectedTask.ClearIsDirty();
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Method to Cancel
        /// </summary>
        private void Cancel()
        {
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// Method to Set  Permit
        /// </summary>
        private void SetPermits()
        {
            // An existing collection is reused after Reset, so bindings to PermitList keep the
            // same instance. A new one is created only the first time.
            if (_permitList != null)
            {
                _permitList.Reset();
            }

            if (_permitList == null)
            {
                PermitList = new MOCLTaskPermitCollection(NavigationContext);
            }

            if (_selectedTask != null && _selectedTask.TaskPermits != null && _selectedTask.TaskPermits.Any())
            {
                // Permits are copied into new view models built from each permit's Entity, so
                // edits in PermitList do not touch the task's own permit objects.
                PermitList.AddRange(_selectedTask.TaskPermits.Select(x => new MOCLibraryTaskPermitResponseViewModel(x.Entity, NavigationContext)));
            }

        }

        /// <summary>
        /// Method to Mark Dirty
        /// </summary>
        private void MarkDirty()
        {
            // AddIsDirty runs only on the first change; later changes just re-evaluate the
            // commands.
            if (!this.IsDirty)
            {
                this.AddIsDirty();
            }

            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_permitList != null)
            {
                _permitList.Cleanup();
                // Cleared so that a later SetPermits builds a fresh collection instead of reusing
                // the cleaned-up one.
                _permitList = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
