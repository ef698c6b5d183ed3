/*
 * Backs a dialog that adds sub-tasks under a chosen node of a task breakdown tree. RefreshAsync
 * reads a parameter dictionary and builds the tree under one synthetic root node. When a
 * change-record id is given, the tree comes from the vessel MOC service; otherwise it comes from a
 * list the caller supplies. It then selects the node named by a dotted sequence number, or the
 * root, and works out the next child number. Both commands validate the entered data; with an id
 * they save through the service, and without one they attach the child in memory and report back
 * through the Messenger, keyed by the parent id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class AddMOCTemplateSubTaskDetailDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Dotted path such as "2.1" naming the node to select. It is read from the parameters and
        /// kept in step by OnSelectedTaskChanged, so a reload can walk back to the same node.
        /// </summary>
        private string _selectedSequenceNo;
        /// <summary>
        /// A non-blank value puts the dialog in server mode (load and save through the service); a
        /// blank value makes it work only on the caller's _items.
        /// </summary>
        private string _modId;
        /// <summary>
        /// Used as the Messenger token, so only the listener registered with the same id receives
        /// the results.
        /// </summary>
        private string _parentId;
        private IList<MOCTaskBreakDownDetailViewModel> _items;
        private MOCTemplateTaskBreakDownPermitCollection _permitList;
        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _taskLists;
        private MOCTaskBreakDownDetailViewModel _selectedTask;

        private string _sequenceNumber;

        private string _taskDescription;

        private bool _isShipStaffChecked;

        private bool _isOfficeChecked;

        private bool _isThirdPartyChecked;

        private string _taskBreakDownComment;

        private RelayCommand _addAndContinueButton;

        private RelayCommand _addAndCloseButton;



        /// <summary>
        /// Holds the child count of the selected node and is pre-incremented for each new child:
        /// with 3 existing children the next one gets TaskOrderSequence 4.
        /// </summary>
        private int _orderSequenceNo = 0;

        #endregion

        #region Properties
        public MOCTemplateTaskBreakDownPermitCollection PermitList
        {
            get
            { return _permitList; }
            set
            { Set(() => PermitList, ref _permitList, value); }
        }

        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> TaskList
        {
            get
            { return _taskLists; }
            set
            { Set(() => TaskList, ref _taskLists, value); }
        }

        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get
            { return _selectedTask; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // node does not recompute the sequence number.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        public string SequenceNumber
        {
            get
            { return _sequenceNumber; }
            set
            { Set(() => SequenceNumber, ref _sequenceNumber, value); }
        }

        public string TaskDescription
        {
            get
            { return _taskDescription; }
            set
            {
                // Only description and comment edits mark the dialog dirty; the checkboxes and
                // SequenceNumber do not enable the commands.
                if (Set(() => TaskDescription, ref _taskDescription, value))
                { MarkDirty(); }
            }
        }

        public bool IsShipStaffChecked
        {
            get
            { return _isShipStaffChecked; }
            set
            { Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value); }
        }

        public bool IsOfficeChecked
        {
            get
            { return _isOfficeChecked; }
            set
            { Set(() => IsOfficeChecked, ref _isOfficeChecked, value); }
        }

        public bool IsThirdPartyChecked
        {
            get
            { return _isThirdPartyChecked; }
            set
            { Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value); }
        }

        public string TaskBreakDownComment
        {
            get
            { return _taskBreakDownComment; }
            set
            {
                if (Set(() => TaskBreakDownComment, ref _taskBreakDownComment, value))
                { MarkDirty(); }
            }
        }

        public RelayCommand AddAndContinueButton
        {
            get
            {
                // Created lazily on first access; its CanExecute is re-queried through
                // RaiseCommandChanges.
                return _addAndContinueButton
                    ?? (_addAndContinueButton = new RelayCommand(() => AddAndContinue(), () => CanAddAndContinue()));
            }
        }

        public RelayCommand AddAndCloseButton
        {
            get
            {
                return _addAndCloseButton
                    ?? (_addAndCloseButton = new RelayCommand(() => AddAndClose(), () => CanAddAndClose()));
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Title and header are both "Add Sub-Task" and no icon is passed.
        /// </summary>
        public AddMOCTemplateSubTaskDetailDialogViewModel()
               : base("Add Sub-Task", "Add Sub-Task", (BaseIconViewModel)null)
        {

        }
        #endregion
        #region Methods

        /// <summary>
        /// The tree must be built before selection, because both selection paths read TaskList.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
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

        public override void RaiseCommandChanges()
        {
            // Null checks are needed because the commands exist only after first access and are
            // nulled in Cleanup.
            if (_addAndCloseButton != null)
            {
                _addAndCloseButton.RaiseCanExecuteChanged();
            }

            if (_addAndContinueButton != null)
            {
                _addAndContinueButton.RaiseCanExecuteChanged();
            }


            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            // A fresh permit collection is created here, and again after each successful save, so
            // the next sub-task starts with no permits.
            PermitList = new MOCTemplateTaskBreakDownPermitCollection(NavigationContext);
        }

        private void SetSelectedTask()
        {
            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                // Each segment is a 1-based child position. For "2.1" the walk goes
                // root.ChildDetail[1] and then its ChildDetail[0].
                string[] sequenceNos = _selectedSequenceNo.Split('.');
                if (sequenceNos != null && _taskLists != null && _taskLists.Any())
                {
                    // The walk starts at the synthetic root, so segment "1" means the first
                    // top-level task.
                    _selectedTask = _taskLists.FirstOrDefault();
                    foreach (var seq in sequenceNos)
                    {
                        int taskIndex = Convert.ToInt32(seq);
                        _selectedTask = _selectedTask.ChildDetail[taskIndex - 1];
                    }
                    // The field is written and the change raised directly, bypassing the setter,
                    // so OnSelectedTaskChanged does not run; the order counter is therefore set
                    // here.
                    _orderSequenceNo = _selectedTask != null && _selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
                    RaisePropertyChanged(() => SelectedTask);

                    SetTaskSequenceNumber();
                }
            }
        }

        /// <summary>
        /// Builds the next child number by appending the child count plus one to the node's own
        /// number.
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            if (_selectedTask != null)
            {
                string seqNo = _selectedTask.TaskSequenceNumber;
                // Worked example: a node numbered "1.2" with 3 children gives "1.2.4". The root
                // has a blank number, so with 2 children it gives "2".
                int childCount = _selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any() ? _selectedTask.ChildDetail.Count() : 0;
                if (!string.IsNullOrWhiteSpace(seqNo))
                {
                    seqNo += ".";
                }
                seqNo += (childCount + 1).ToString();
                SequenceNumber = seqNo;
            }
            else
            {
                SequenceNumber = null;
            }
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter that is not this dictionary type leaves all fields as they were. A
            // missing key gives null, and a TaskBreakdownList of another type also gives null
            // through the as cast.
            if (parameter is Dictionary<string, object>)
            {
                var data = parameter as Dictionary<string, object>;
                _parentId = data != null && data.ContainsKey("ParentId") ? Convert.ToString(data["ParentId"]) : null;
                _modId = data != null && data.ContainsKey("ModId") ? Convert.ToString(data["ModId"]) : null;
                _selectedSequenceNo = data != null && data.ContainsKey("SequenceNo") ? Convert.ToString(data["SequenceNo"]) : null;
                _items = data != null && data.ContainsKey("TaskBreakdownList") ? data["TaskBreakdownList"] as IList<MOCTaskBreakDownDetailViewModel> : null;
            }
        }

        /// <summary>
        /// Used when there is no change record. TaskList holds a single root node whose children
        /// are the caller's items.
        /// </summary>
        private void AddTasks()
        {
            var children = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (_items != null && _items.Any())
            {
                children.AddRange(_items);
            }
            // The root is a placeholder whose description is "VesselName"; it is the only item in
            // TaskList, and the real tasks hang below it.
            var vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail() { TaskDescription = "VesselName" }, NavigationContext);
            if (children != null && children.Any())
            {
                children.ToList().ForEach((child) => vesselNode.AddChild(child));
            }
            // A new collection is assigned through the property so the bound view is notified of
            // the replacement.
            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.AddRange(new List<MOCTaskBreakDownDetailViewModel> { vesselNode });
        }

        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();
                _orderSequenceNo = _selectedTask != null && _selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
                RaisePropertyChanged(() => SelectedTask);
            }
            SetTaskSequenceNumber();
        }

        private bool CanAddAndClose()
        {
            return IsDirty;
        }

        private void AddAndClose()
        {
            // Validation rules are added only when an add is first attempted, so blank fields are
            // not flagged while the dialog is first being filled in.
            CreateValidations();

            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    // This call is not awaited: the command returns at once, and the dialog closes
                    // only if AddAndCloseAsync sees a successful save.
                    _ = AddAndCloseAsync();
                }
                else
                {
                    AddChild();
                    // Initialise replaces the permit list before ClearDetails resets it.
                    // ClearDetails then recomputes the sequence number, which now counts the child
                    // just added.
                    Initialise();
                    ClearDetails();
                    // Removing the rules and validating again clears any error indicators left
                    // from this attempt.
                    ClearValidations();
                    Validate();
                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);
                    if (_taskLists != null && _taskLists.Any())
                    {
                        if (_taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null)
                        {
                            // Sends the root's children, that is the caller's top-level tasks
                            // including any additions, to a listener registered for
                            // List<MOCTaskBreakDownDetailViewModel> under the _parentId token.
                            Messenger.Default.Send<List<MOCTaskBreakDownDetailViewModel>>(_taskLists.FirstOrDefault().ChildDetail.ToList(), _parentId);
                        }
                    }
                    CloseAfterSave();
                }
            }
        }


        private async Task AddAndCloseAsync()
        {
            // A null response, from cancellation or a blank id, counts as failure, so the inputs
            // stay in place for another try.
            UpdateResponse<List<MOCTaskBreakDownDetail>> response = await SaveTaskAsync();
            if (response != null && response.OperationSuccess)
            {
                Initialise();
                ClearDetails();
                ClearValidations();
                Validate();
                RaisePropertyChanged(() => SequenceNumber);
                RaisePropertyChanged(() => TaskDescription);
                // Sends only a true flag under the token _parentId + "RefreshTaskCollection"; the
                // listener is expected to reload its own data.
                Messenger.Default.Send<Boolean>(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        private bool CanAddAndContinue()
        {
            return IsDirty;
        }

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
                    // In local mode the new node is attached directly to the selected task, and
                    // the dialog stays open for the next entry.
                    AddChild();
                    ClearDetails();
                    ClearValidations();
                    Validate();
                    RaisePropertyChanged(() => SequenceNumber);
                    RaisePropertyChanged(() => TaskDescription);
                }
            }
        }
        private async Task AddAndContinueAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> response = await SaveTaskAsync();
            if (response != null && response.OperationSuccess)
            {
                Initialise();
                ClearDetails();
                ClearValidations();
                Validate();
                RaisePropertyChanged(() => SequenceNumber);
                RaisePropertyChanged(() => TaskDescription);
                // The tree is reloaded from the server and walked again by _selectedSequenceNo, so
                // the saved child appears and the next number counts it.
                await GetTaskHierarchy();
                SetSelectedTask();
            }
        }

        private async Task GetTaskHierarchy()
        {
            // Any earlier request's token is released before a new one is created, so only the
            // latest load stays tied to the current token.
            AddIsBusy();
            ClearTasks();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<MOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownHierarchy(_modId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            var children = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (result != null && result.Any())
            {
                children.AddRange(result.Select(item => new MOCTaskBreakDownDetailViewModel(item, NavigationContext)));
            }
            var vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail() { TaskDescription = "VesselName" }, NavigationContext);
            if (children != null && children.Any())
            {
                children.ToList().ForEach((child) => vesselNode.AddChild(child));
            }
            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.AddRange(new List<MOCTaskBreakDownDetailViewModel> { vesselNode });
        }

        private void ClearTasks()
        {
            if (_taskLists != null)
            {
                // Clears the old collection before a new one replaces it in TaskList.
                _taskLists.Reset();
            }
        }
        private async Task<UpdateResponse<List<MOCTaskBreakDownDetail>>> SaveTaskAsync()
        {
            SetSave();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var request = new List<MOCTaskBreakDownDetail>();
            // Exactly one new detail is sent per save, built by CopyTask, which also advances
            // _orderSequenceNo.
            request.Add(CopyTask().Entity);
            UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    // RefetchAfterSave is set on the request, but callers here read only
                    // OperationSuccess from the response.
                    AddEditMOCTaskBreakdownDetailRequest breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest() { ModId = _modId, TaskBreakDownList = request, RefetchAfterSave = true };
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(breakdownDetailRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            return result;
        }

        private void SetSave()
        {
            if (_permitList != null && _permitList.Any())
            {
                _permitList.ToList();
            }
        }

        /// <summary>
        /// Builds the detail sent to the server. MtdIdParent carries the selected node's id so the
        /// new task is placed under it. The comment is wrapped in a comment-history entry only when
        /// it is not blank.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel CopyTask()
        {
            MOCTaskBreakDownDetail newBreakdownDetail = new MOCTaskBreakDownDetail
            {
                TaskOrderSequence = ++_orderSequenceNo,
                TaskDescription = TaskDescription,
                TaskSequenceNumber = _sequenceNumber,
                CommentDetail = string.IsNullOrWhiteSpace(TaskBreakDownComment) ? null : new MOCTaskBreakDownCommentHistory() { Comment = TaskBreakDownComment },
                TaskPermits = _permitList != null && _permitList.Any() ? _permitList.Select(permit => permit.Entity).ToList() : null,
                MtdIdParent = _selectedTask != null ? _selectedTask.MtdId : null

            };

            return new MOCTaskBreakDownDetailViewModel(newBreakdownDetail, NavigationContext);
        }

        private void ClearValidations()
        {
            // Each key is removed only if present, so keys this class never adds are simply
            // skipped.
            if (ValidationRules != null)
            {
                if (ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    ValidationRules.Remove(nameof(SequenceNumber));
                }

                if (ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    ValidationRules.Remove(nameof(TaskDescription));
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
        /// The local-mode counterpart of CopyTask: it sets no parent id because the node is
        /// attached directly to _selectedTask, and it also fills the plain Comment. With no
        /// selection it adds nothing and leaves the counter unchanged.
        /// </summary>
        private void AddChild()
        {
            if (_selectedTask != null)
            {
                MOCTaskBreakDownDetail newBreakdownDetail = new MOCTaskBreakDownDetail
                {
                    TaskOrderSequence = ++_orderSequenceNo,
                    TaskDescription = TaskDescription,
                    TaskSequenceNumber = _sequenceNumber,
                    TaskPermits = _permitList != null && _permitList.Any() ? _permitList.Select(permit => permit.Entity).ToList() : null,
                    Comment = TaskBreakDownComment,
                    CommentDetail = string.IsNullOrWhiteSpace(TaskBreakDownComment) ? null : new MOCTaskBreakDownCommentHistory() { Comment = TaskBreakDownComment }
                };


                var children = new MOCTaskBreakDownDetailViewModel(newBreakdownDetail, NavigationContext);
                _selectedTask.AddChild(children);
            }
        }

        private void ClearDetails()
        {
            // Nulling the description and comment goes through their setters, which call MarkDirty
            // when a value changes, so the commands stay enabled after clearing.
            ResetLists();
            TaskDescription = null;
            // Runs after AddChild in local mode, so the new child is already counted; e.g. a node
            // "3" that had 1 child now shows "3.3".
            SetTaskSequenceNumber();
            TaskBreakDownComment = null;
        }

        private void ResetLists()
        {
            if (_permitList != null)
            {
                _permitList.Reset();
            }
        }

        private void MarkDirty()
        {
            // Flags unsaved input and then re-evaluates both commands' CanExecute.
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void CreateValidations()
        {
            if (ValidationRules != null)
            {
                // The ContainsKey guards stop repeated clicks from registering duplicate rules; an
                // empty string from a rule means the field is valid.
                if (!ValidationRules.ContainsKey(nameof(SequenceNumber)))
                {
                    AddPropertyValidation(() => SequenceNumber, () => string.IsNullOrWhiteSpace(SequenceNumber) ? "Sequence number cannot be blank." : string.Empty);
                }

                if (!ValidationRules.ContainsKey(nameof(TaskDescription)))
                {
                    AddPropertyValidation(() => TaskDescription, () => string.IsNullOrWhiteSpace(TaskDescription) ? "Description cannot be blank." : string.Empty);
                }


            }
        }

        private void OnSelectedTaskChanged()
        {
            // Recomputes the next number and order counter for the new node, and records its path
            // so a later reload can reselect it.
            SetTaskSequenceNumber();
            _orderSequenceNo = _selectedTask != null && _selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
            if (_selectedTask != null)
            {
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
            }
        }

        public override void Cleanup()
        {
            if (_permitList != null)
            {
                // The permit collection is cleaned up and dropped, and the lazily built commands
                // are released, before the base cleanup runs.
                _permitList.Cleanup();
                _permitList = null;
            }
            _addAndContinueButton = null;
            _addAndCloseButton = null;
            base.Cleanup();
        }
        #endregion
    }
}
