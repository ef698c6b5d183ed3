/*
 * Drives the dialog that adds sub-tasks beneath a chosen node of a task-breakdown tree.
 * RefreshAsync reads the input dictionary, builds the tree, and selects the parent node from a
 * dotted sequence number or from the first root. When the parent changes, the next child's
 * sequence and order numbers are worked out. The add commands then run one of two paths. With a
 * mod id, the new task goes to SaveTaskAsync. Without one, it is attached in memory under the
 * selected node. Either way the form is cleared afterwards, and the dialog is either closed or
 * left open for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Holds the selected parent node, the form fields and the counters that number new children,
    /// and exposes two add commands that stay disabled until a field is edited.
    /// </summary>
    public class AddMOCLSubTaskDetailDialogViewModel : BaseNavigationViewModel
    {
        #region "Local Variables"

        /// <summary>
        /// Dotted sequence number of the parent to select, such as "2.1". It comes from the
        /// "SequenceNo" parameter and is overwritten by OnSelectedTaskChanged each time a node is
        /// selected, so a reload returns to the last parent.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;

        private string _parentId;
        /// <summary>
        /// Tree supplied by the caller, used as the roots only when no mod id is given.
        /// </summary>
        private IList<MOCLibraryTaskBreakDownDetailResponseViewModel> _items;

        private MOCLTaskPermitCollection _permitList;

        private SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> _taskLists;
        private MOCLibraryTaskBreakDownDetailResponseViewModel _selectedTask;

        private string _sequenceNumber;
        private string _taskDescription;

        private bool _isShipStaffChecked;
        private bool _isOfficeChecked;
        private bool _isThirdPartyChecked;
        private string _staffTypeId;
        private string _taskBreakDownComment;

        /// <summary>
        /// Number of children the selected parent has. AddChild and CopyTask pre-increment it, so a
        /// parent with 3 children gives the new task order 4.
        /// </summary>
        private int _orderSequenceNo = 0;

        #endregion "Local Variables"

        #region Properties

        public MOCLTaskPermitCollection PermitList
        {
            get => _permitList;
            set => Set(() => PermitList, ref _permitList, value);
        }

        public SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> TaskList
        {
            get => _taskLists;
            set => Set(() => TaskList, ref _taskLists, value);
        }

        /// <summary>
        /// Setting a different node recalculates the proposed sequence number and order counter
        /// through OnSelectedTaskChanged. Code that writes _selectedTask directly must raise the
        /// change and call that method itself.
        /// </summary>
        public MOCLibraryTaskBreakDownDetailResponseViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                if (Set(() => SelectedTask, ref _selectedTask, value))
                    OnSelectedTaskChanged();
            }
        }

        public string SequenceNumber
        {
            get => _sequenceNumber;
            set => Set(() => SequenceNumber, ref _sequenceNumber, value);
        }

        public string TaskDescription
        {
            get => _taskDescription;
            set
            {
                if (Set(() => TaskDescription, ref _taskDescription, value))
                {
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Checking any of the three staff boxes sets StaffTypeId to its enum key. Unchecking a box
        /// leaves StaffTypeId as it was.
        /// </summary>
        public bool IsShipStaffChecked
        {
            get => _isShipStaffChecked;
            set
            {
                if (Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value))
                {
                    MarkDirty();

                    if (value)
                    {
                        StaffTypeId = EnumsHelper.GetKeyValue(MOCStaffType.ShipStaff);
                    }
                }
            }
        }

        public bool IsOfficeChecked
        {
            get => _isOfficeChecked;
            set
            {
                if (Set(() => IsOfficeChecked, ref _isOfficeChecked, value))
                {
                    MarkDirty();

                    if (value)
                    {
                        StaffTypeId = EnumsHelper.GetKeyValue(MOCStaffType.Office);
                    }
                }
            }
        }

        public bool IsThirdPartyChecked
        {
            get => _isThirdPartyChecked;
            set
            {
                if (Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value))
                {
                    MarkDirty();

                    if (value)
                    {
                        StaffTypeId = EnumsHelper.GetKeyValue(MOCStaffType.ThirdParty);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the key of whichever staff box was checked last. CopyTask and AddChild send this
        /// key as the staff type id.
        /// </summary>
        public string StaffTypeId
        {
            get => _staffTypeId;
            set => Set(() => StaffTypeId, ref _staffTypeId, value);
        }

        public string TaskBreakDownComment
        {
            get => _taskBreakDownComment;
            set
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                {
                    MarkDirty();
                }
            }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _addAndContinueButton;

        /// <summary>
        /// Both commands are created on first access. CanExecute for each returns IsDirty, so they
        /// stay disabled until MarkDirty runs after an edit.
        /// </summary>
        public RelayCommand AddAndContinueButton => _addAndContinueButton ??
                                             (_addAndContinueButton =
                                                 new RelayCommand(AddAndContinue, CanAddAndContinue));

        private RelayCommand _addAndCloseButton;

        public RelayCommand AddAndCloseButton => _addAndCloseButton ??
                                             (_addAndCloseButton =
                                                 new RelayCommand(AddAndClose, CanAddAndClose));

        #endregion Commands

        #region "Constructor"

        public AddMOCLSubTaskDetailDialogViewModel() : base("Add Sub-Task", "Add Sub-Task")
        {
        }

        #endregion "Constructor"

        #region "Override functions"

        /// <summary>
        /// The tree must be built before the selection is made, because SetSelectedTask and
        /// SelectFirstNode index into _taskLists.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            if (!string.IsNullOrWhiteSpace(_modId))
            {
                await GetTaskHierarchy();
            }
            else
            {
                AddTasks();
            }

            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                SetSelectedTask();
            }
            else
            {
                SelectFirstNode();
            }
        }

        /// <summary>
        /// The null-conditional calls skip commands that have not yet been created. Re-raising
        /// CanExecute here lets the buttons follow IsDirty.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _addAndCloseButton?.RaiseCanExecuteChanged();
            _addAndContinueButton?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Gives the dialog a fresh permit collection. The add paths call this again after an add,
        /// so permits chosen for one sub-task do not carry over to the next.
        /// </summary>
        protected override void Initialise()
        {
            PermitList = new MOCLTaskPermitCollection(NavigationContext);
        }

        #endregion "Override functions"

        #region "Private Functions"

        /// <summary>
        /// Walks the tree along the dotted path in _selectedSequenceNo. An empty path or an empty
        /// tree leaves the current selection untouched.
        /// </summary>
        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                return;
            }

            string[] selSeq = _selectedSequenceNo.Split('.');           

            if (selSeq == null)
            {
                return;
            }

            if (_taskLists == null || !_taskLists.Any())
            {
                return;
            }

            // Descent starts at the roots. The first dot-separated part of the sequence number is
            // a 1-based index into the roots, and each further part into the current node's
            // children. For example, "2.1" takes root 2, then that node's child 1.
            _selectedTask = null;

            // A part that is not an integer makes Convert.ToInt32 throw, and a part out of range
            // makes the indexing throw. Once the walk reaches a node without children, the
            // remaining parts are ignored. For example, with "2.3" where root 2 has no children,
            // root 2 stays selected.
            foreach (string temp in selSeq)
            {
                int currInt = Convert.ToInt32(temp);
                if (_selectedTask == null)
                    _selectedTask = _taskLists.ElementAt(currInt - 1);
                else if (_selectedTask.ChildDetail.Count > 0)
                    _selectedTask = _selectedTask.ChildDetail[currInt - 1];
            }

            // The backing field is set directly, so the selection change is raised by hand and
            // OnSelectedTaskChanged is called next.
            RaisePropertyChanged(() => SelectedTask);

            OnSelectedTaskChanged();
        }

        /// <summary>
        /// Proposes the next child number as the parent's sequence number plus "." plus children
        /// count plus one. For example, a parent "1.2" with 3 children gives "1.2.4", and a parent
        /// with a blank sequence and no children gives "1". With no parent selected, the field is
        /// set to null, which fails the sequence validation.
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            if (_selectedTask != null)
            {
                string preTaskSeqNo = _selectedTask.TaskSequenceNumber;
                int count = _selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any()
                    ? _selectedTask.ChildDetail.Count
                    : 0;

                if (!string.IsNullOrWhiteSpace(preTaskSeqNo))
                {
                    preTaskSeqNo += ".";
                }

                preTaskSeqNo += (count + 1).ToString();

                SequenceNumber = preTaskSeqNo;
            }
            else
            {
                SequenceNumber = null;
            }
        }

        /// <summary>
        /// Reads the optional keys from a dictionary parameter. A missing key sets its field to
        /// null. A parameter that is not a dictionary leaves all four fields as they were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object> input)
            {
                if (input != null)
                {
                    _parentId = input.ContainsKey("ParentId") ? Convert.ToString(input["ParentId"]) : null;
                    _modId = input.ContainsKey("ModId") ? Convert.ToString(input["ModId"]) : null;
                    _selectedSequenceNo = input.ContainsKey("SequenceNo") ? Convert.ToString(input["SequenceNo"]) : null;
                    // The as cast yields null when the value is not a list of these view models,
                    // and AddTasks then builds an empty tree.
                    _items = input.ContainsKey("TaskBreakdownList") ? input["TaskBreakdownList"] as IList<MOCLibraryTaskBreakDownDetailResponseViewModel> : null;
                }
            }

        }

        /// <summary>
        /// Copies the supplied items into a new TaskList, replacing the collection instance so
        /// bindings to TaskList are notified. A null or empty list gives an empty tree.
        /// </summary>
        private void AddTasks()
        {
            SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> temp = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
            if (_items != null && _items.Any())
            {
                temp.AddRange(_items);
            }
            TaskList = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
            TaskList.AddRange(temp.ToList());
        }

        /// <summary>
        /// OnSelectedTaskChanged runs even when the tree is empty. In that case SequenceNumber
        /// becomes null and the order counter becomes 0.
        /// </summary>
        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();
                RaisePropertyChanged(() => SelectedTask);
            }

            OnSelectedTaskChanged();
        }

        /// <summary>
        /// The IsDirty flag is raised through MarkDirty, which runs when the description, a staff
        /// box or the comment changes.
        /// </summary>
        private bool CanAddAndClose()
        {
            return IsDirty;
        }



        /// <summary>
        /// The validation rules are added only now, so a fresh form shows no blank-field errors
        /// until the user first tries to add.
        /// </summary>
        private void AddAndClose()
        {
            CreateValidations();
            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    // The save is not awaited, so the command returns at once and the dialog
                    // closes later, from AddAndCloseAsync.
                    _ = AddAndCloseAsync();
                }
                else
                {
                    AddChild();

                    // Initialise comes before ClearDetails, so ResetLists acts on the new permit
                    // collection. ClearDetails also recomputes SequenceNumber from the parent's
                    // now larger child count.
                    Initialise();
                    ClearDetails();
                    ClearValidations();
                    Validate();

                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);

                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Clears the form and closes the dialog only on a non-null, successful response. Otherwise
        /// the entered values stay in place.
        /// </summary>
        private async Task AddAndCloseAsync()
        {
            UpdateResponse<List<MOCLibraryTaskBreakDownDetailResponse>> response = await SaveTaskAsync().ConfigureAwait(true);

            if (response != null)
            {
                if (response.OperationSuccess)
                {    
                    Initialise();
                    ClearDetails();
                    ClearValidations();
                    Validate();

                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);                    

                    // Notifies listeners that are registered with the token made of the parent id
                    // plus "RefreshTaskCollection", so the owning view can reload its tasks.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");

                    CloseAfterSave();
                }
            }
        }



        private bool CanAddAndContinue()
        {
            return IsDirty;
        }



        /// <summary>
        /// Does the same as AddAndClose but keeps the dialog and the selected parent, so the next
        /// sub-task is numbered after the one just added. Unlike the close path, the in-memory
        /// branch does not call Initialise, so the existing permit collection is only reset.
        /// </summary>
        private void AddAndContinue()
        {
            CreateValidations();
            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    _ = AddAndContinueAsync();
                }
                else
                {
                    AddChild();

                    ClearDetails();
                    ClearValidations();
                    Validate();

                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);
                }
            }
        }

        /// <summary>
        /// After a successful save, the tree is rebuilt and the parent selected again before the
        /// user continues.
        /// </summary>
        private async Task AddAndContinueAsync()
        {
            UpdateResponse<List<MOCLibraryTaskBreakDownDetailResponse>> response = await SaveTaskAsync().ConfigureAwait(true);

            if (response != null)
            {
                if (response.OperationSuccess)
                {                 
                    Initialise();
                    ClearDetails();
                    ClearValidations();
                    Validate();

                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);

                    // The hierarchy is reloaded and the remembered parent is found again by its
                    // sequence number, or the first root when none is remembered, because the
                    // rebuilt tree contains new node instances.
                    await GetTaskHierarchy().ConfigureAwait(true);
                    if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
                    {
                        SetSelectedTask();
                    }
                    else
                    {
                        SelectFirstNode();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the current tree and marks the view busy, with RemoveIsBusy in finally so the
        /// flag is released even when the call is canceled. Each non-empty result item is wrapped
        /// as a view model and becomes a root of the new TaskList.
        /// </summary>
        private async Task GetTaskHierarchy()
        {
            AddIsBusy();
            ClearTasks();

            // Releasing the previous token before creating a new one ties this load to its own
            // token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<MOCLibraryTaskBreakDownDetailResponse> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel> children = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);

            if (result != null && result.Any())
            {
                children.AddRange(result.Select(item => new MOCLibraryTaskBreakDownDetailResponseViewModel(item, NavigationContext)));
            }

            // A node labelled "VesselName" receives the mapped items as its children, but TaskList
            // is filled from the items themselves, not from this node.
            MOCLibraryTaskBreakDownDetailResponseViewModel vesselNode = new MOCLibraryTaskBreakDownDetailResponseViewModel(new MOCLibraryTaskBreakDownDetailResponse { TaskDescription = "VesselName" }, NavigationContext);

            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));                
            }

            TaskList = new SpecialisedObservableCollection<MOCLibraryTaskBreakDownDetailResponseViewModel>(NavigationContext);
            TaskList.AddRange(children.ToList());
        }

        /// <summary>
        /// Empties the existing collection in place rather than replacing it.
        /// </summary>
        private void ClearTasks()
        {
            if (_taskLists != null)
            {
                _taskLists.Reset();
            }
        }

        /// <summary>
        /// Builds a one-item request from CopyTask and holds the busy flag for the duration of the
        /// call. A canceled call is swallowed, and the method then returns whatever result holds.
        /// </summary>
        private async Task<UpdateResponse<List<MOCLibraryTaskBreakDownDetailResponse>>> SaveTaskAsync()
        {
            SetSave();

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // CopyTask increments _orderSequenceNo on every save attempt, including attempts that
            // do not succeed.
            List<MOCLibraryTaskBreakDownDetailResponse> request = new List<MOCLibraryTaskBreakDownDetailResponse> { CopyTask().Entity };
            UpdateResponse<List<MOCLibraryTaskBreakDownDetailResponse>> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        private void SetSave()
        {
            if (_permitList != null && _permitList.Any())
            {
                var temp = _permitList.ToList();
            }
        }

        /// <summary>
        /// Differs from AddChild by setting MtdIdParent to the selected node's id, or null when
        /// nothing is selected. The staff type text is "Ship Staff" or "Office" when that box is
        /// checked, and "Third Party" otherwise, including when no box is checked.
        /// </summary>
        private MOCLibraryTaskBreakDownDetailResponseViewModel CopyTask()
        {
            // Like AddChild, this copy carries the comment and staff type.
            MOCLibraryTaskBreakDownDetailResponse temp = new MOCLibraryTaskBreakDownDetailResponse
            {
                TaskOrderSequence = ++_orderSequenceNo,
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                TaskPermits = _permitList != null && _permitList.Any() ? _permitList.Select(permit => permit.Entity).ToList() : null,
                Comment = TaskBreakDownComment,
                StaffTypeId = StaffTypeId,
                StaffType = _isShipStaffChecked ? "Ship Staff" : _isOfficeChecked ? "Office" : "Third Party",
                MtdIdParent = _selectedTask?.MtdId
            };

            return new MOCLibraryTaskBreakDownDetailResponseViewModel(temp, NavigationContext);
        }

        /// <summary>
        /// Removes the sequence and description rules after an add so the cleared form does not
        /// show blank-field errors. The other keys are removed too if present, and a missing key is
        /// skipped.
        /// </summary>
        private void ClearValidations()
        {
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey("SequenceNumber"))
                {
                    ValidationRules.Remove("SequenceNumber");
                }

                if (ValidationRules.ContainsKey("TaskDescription"))
                {
                    ValidationRules.Remove("TaskDescription");
                }

                if (ValidationRules.ContainsKey("EstimateEndDate"))
                {
                    ValidationRules.Remove("EstimateEndDate");
                }

                if (ValidationRules.ContainsKey("EstimateStartDate"))
                {
                    ValidationRules.Remove("EstimateStartDate");
                }

                if (ValidationRules.ContainsKey("Forename"))
                {
                    ValidationRules.Remove("Forename");
                }

                if (ValidationRules.ContainsKey("Surname"))
                {
                    ValidationRules.Remove("Surname");
                }

                if (ValidationRules.ContainsKey("SelectedRole"))
                {
                    ValidationRules.Remove("SelectedRole");
                }

                if (ValidationRules.ContainsKey("CompanyName"))
                {
                    ValidationRules.Remove("CompanyName");
                }

                if (ValidationRules.ContainsKey("ThirdPartyRankDescription"))
                {
                    ValidationRules.Remove("ThirdPartyRankDescription");
                }
            }
        }

        /// <summary>
        /// Attaches the entered values as a new child of the selected node without saving them.
        /// When no node is selected, nothing is added even though the caller still clears the form.
        /// </summary>
        private void AddChild()
        {
            if (_selectedTask != null)
            {
                MOCLibraryTaskBreakDownDetailResponse temp = new MOCLibraryTaskBreakDownDetailResponse
                {
                    TaskOrderSequence = ++_orderSequenceNo,
                    TaskDescription = TaskDescription,
                    TaskSequenceNumber = _sequenceNumber,
                    TaskPermits = _permitList != null && _permitList.Any() ?
                        _permitList.Select(permit => permit.Entity).ToList() : null,
                    Comment = TaskBreakDownComment,
                    StaffTypeId = StaffTypeId,
                    StaffType = _isShipStaffChecked ? "Ship Staff" : _isOfficeChecked ? "Office" : "Third Party"
                };

                MOCLibraryTaskBreakDownDetailResponseViewModel newTask = new MOCLibraryTaskBreakDownDetailResponseViewModel(temp, NavigationContext);

                _selectedTask.AddChild(newTask);
            }
        }

        /// <summary>
        /// Clears the description and comment and resets permits. Setting the description and
        /// comment to null marks the form dirty again, so the add buttons stay enabled.
        /// </summary>
        private void ClearDetails()
        {
            ResetLists();

            TaskDescription = null;
            SetTaskSequenceNumber();
            TaskBreakDownComment = null;
        }

        private void ResetLists()
        {
            _permitList?.Reset();
        }

        /// <summary>
        /// Raising command changes right after flagging dirty lets both buttons re-evaluate their
        /// CanExecute at once.
        /// </summary>
        private void MarkDirty()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each rule is added only when its key is absent, so repeated clicks do not stack
        /// duplicate rules.
        /// </summary>
        private void CreateValidations()
        {
            if (ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey("SequenceNumber"))
                {
                    AddPropertyValidation(() => SequenceNumber, () => string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty);
                }

                if (!ValidationRules.ContainsKey("TaskDescription"))
                {
                    AddPropertyValidation(() => TaskDescription, () => string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty);
                }
            }
        }

        #endregion "Private Functions"

        #region "Properties changed events"

        /// <summary>
        /// Recomputes the proposed sequence number and resets the order counter to the new parent's
        /// child count. For example, a parent with 2 children proposes ".3" after its own number,
        /// and the counter becomes 2.
        /// </summary>
        private void OnSelectedTaskChanged()
        {
            SetTaskSequenceNumber();
            _orderSequenceNo = _selectedTask != null && _selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
            
            if (_selectedTask != null)
            {
                // Remembering the parent's sequence number lets AddAndContinueAsync find the same
                // parent after the tree is rebuilt.
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
            }
        }

        #endregion "Properties changed events"

        #region Clean up

        /// <summary>
        /// Nulls the command fields so a later access creates new commands. The base cleanup runs
        /// last, after this class's own state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }

            _addAndContinueButton = null;
            _addAndCloseButton = null;

            base.Cleanup();
        }

        #endregion Clean up
    }
}
