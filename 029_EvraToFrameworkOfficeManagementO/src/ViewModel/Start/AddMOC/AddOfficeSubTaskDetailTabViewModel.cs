/*
 * Backs a tab where the user enters a new sub task under a chosen node of a task breakdown tree,
 * with its attachments and checklist. Refresh takes a TaskDetailsData and starts a load that
 * builds the tree, either from the office MOC service or from task items passed in. The tree sits
 * under a single root node titled with the vessel name. The load then selects a node by its dotted
 * sequence path, or the root, fetches the role list and blanks the form. Selecting a node derives
 * the next child sequence number, and edits mark the tab dirty and fire ExternalChanges. A caller
 * reads the entry through CopyTask and GetCheckList, hangs it under the selected node with
 * AddChild, then calls ClearDetails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.Practices.ServiceLocation;

using Telerik.Windows.Controls.GridView;

using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using OfficeMOCTaskBreakDownCommentHistory = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownCommentHistory;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    /// Tab registered as "DETAILS" whose refresh parameter is a TaskDetailsData; the entered values
    /// are only turned into a task when a caller asks for CopyTask.
    /// </summary>
    public class AddOfficeSubTaskDetailTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Variables

        /// <summary>
        /// Callback run by RaiseExternalChanges whenever a marked field changes, the attachment
        /// collection changes, or the checklist reports a change; Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Dotted path such as "2.1" that SetSelectedTask follows to pick a node; each later
        /// selection overwrites it with that node's TaskSequenceNumber.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        private string _parentId;
        private string _vesselId;
        /// <summary>
        /// Task items handed in by the caller; RefreshAsync builds the tree from them only when
        /// _isFromAddEditMOC is true.
        /// </summary>
        private IList<OfficeMOCTaskBreakDownDetailViewModel> _items;
        private bool _isFromAddEditMOC;
        /// <summary>
        /// Set to the selected node's child count on each selection and pre-incremented by
        /// CopyTask, so the first copy made under a node with 3 children gets order 4.
        /// </summary>
        private int _orderSequenceNo = 0;
        /// <summary>
        /// While true, every rule built in CreateValidations returns no message; ClearDetails holds
        /// it at its argument for the length of the reset and puts it back to false.
        /// </summary>
        private bool _continue;
        private DocumentDetailCollectionViewModel _attachments;

        #endregion
        #region Properties

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Holds a single root node built by AddTasks or GetTaskHierarchy, with the real tasks as
        /// its children.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> _taskLists;
        public SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> TaskList
        {
            get => _taskLists;
            set => Set(() => TaskList, ref _taskLists, value);
        }

        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;
        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                // Set returns true only for a new value, so reselecting the same node does not
                // recompute the sequence number or label.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        private List<Lookup> _roleList;
        public List<Lookup> RoleList
        {
            get => _roleList;
            set => Set(() => RoleList, ref _roleList, value);
        }

        private Lookup _selectedRole;
        public Lookup SelectedRole
        {
            get => _selectedRole;
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _sequenceNumber;
        /// <summary>
        /// Not user-edited in the shown code: SetTaskSequenceNumber fills it, and it does not mark
        /// the tab dirty.
        /// </summary>
        public string SequenceNumber
        {
            get => _sequenceNumber;
            set => Set(() => SequenceNumber, ref _sequenceNumber, value);
        }

        private string _taskDescription;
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

        private DateTime? _estimateStartDate;
        public DateTime? EstimateStartDate
        {
            get => _estimateStartDate;
            set
            {
                // When a Parameter is present both dates are copied, not just the changed one, so
                // it always carries the current pair.
                if (Set(() => EstimateStartDate, ref _estimateStartDate, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.TaskStartDate = EstimateStartDate;
                        Parameter.TaskEndDate = EstimateEndDate;
                    }
                    MarkDirty();
                }
            }
        }

        private DateTime? _estimateEndDate;
        public DateTime? EstimateEndDate
        {
            get => _estimateEndDate;
            set
            {
                if (Set(() => EstimateEndDate, ref _estimateEndDate, value))
                {
                    // Same sync as the start date setter; either setter leaves Parameter holding
                    // both current values.
                    if (Parameter != null)
                    {
                        Parameter.TaskStartDate = EstimateStartDate;
                        Parameter.TaskEndDate = EstimateEndDate;
                    }
                    MarkDirty();
                }
            }
        }

        private string _forename;
        public string Forename
        {
            get => _forename;
            set
            {
                if (Set(() => Forename, ref _forename, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _surname;
        public string Surname
        {
            get => _surname;
            set
            {
                if (Set(() => Surname, ref _surname, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        private string _taskBreakDownComment;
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

        private CommonOfficeMOCCheckListEditableCollection _checkList;
        public CommonOfficeMOCCheckListEditableCollection CheckList
        {
            get => _checkList;
            set => Set(() => CheckList, ref _checkList, value);
        }


        /// <summary>
        /// Starts on the task label; OnSelectedTaskChanged switches it between task and sub task
        /// wording.
        /// </summary>
        private string _taskDetailLabel = Constant.TaskDetailLabel;
        public string TaskDetailLabel
        {
            get => _taskDetailLabel;
            set => Set(() => TaskDetailLabel, ref _taskDetailLabel, value);
        }


        #endregion
        #region Constructors

        /// <summary>
        /// parentId is kept as given; the real setup happens later in Initialise and Refresh.
        /// </summary>
        public AddOfficeSubTaskDetailTabViewModel(INavigationContext context, string parentId) : base(context, "DETAILS", true, true)
        {
            _parentId = parentId;
        }

        /// <summary>
        /// For Xaml designer support only.
        /// </summary>
        public AddOfficeSubTaskDetailTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", false)
        {
            // Backing fields are written directly so MarkDirty and the Parameter sync do not run
            // for sample data, and the change notices are raised by hand afterwards.
            if (IsInDesignMode)
            {
                var context = NavigationContext.DesignContext();
                Attachments = new DocumentDetailCollectionViewModel();
                CheckList = new CommonOfficeMOCCheckListEditableCollection();
                _estimateEndDate = DateTime.Now.AddMonths(1);
                _estimateStartDate = DateTime.Now;
                _forename = "Alex";
                _surname = "Sample";
                RaisePropertyChanged(() => EstimateEndDate);
                RaisePropertyChanged(() => EstimateStartDate);
                RaisePropertyChanged(() => Forename);
                RaisePropertyChanged(() => Surname);
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Copies the parameter into fields synchronously, then starts RefreshAsync without
        /// awaiting it, so this returns before the tree and roles have loaded.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            _ = RefreshAsync();
        }

        public override void Initialise()
        {
            // Builds the attachment and checklist collections that ResetLists, CopyTask and
            // GetCheckList later use, and wires the checklist's changes into ExternalChanges.
            _continue = false;
            InitialiseAttachments();
            CheckList = new CommonOfficeMOCCheckListEditableCollection(NavigationContext) { ExternalChanges = RaiseExternalChanges };
            CreateValidations();
        }

        public override bool Validate()
        {
            // Stores the base result in IsTabValid so the tab's valid state matches the last
            // check.
            IsTabValid = base.Validate();
            return IsTabValid;
        }

        /// <summary>
        /// Starts with a null source id because the task has no id yet; SetSourceId fills it in
        /// once one exists.
        /// </summary>
        private void InitialiseAttachments()
        {
            Attachments = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(null));
            Attachments.Refresh();
            // Property-value changes are hooked only after a refresh completes, through
            // OnRefreshComplete; collection changes are hooked at once.
            Attachments.OnRefreshComplete += OnRefreshComplete;
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void OnRefreshComplete()
        {
            if (_attachments != null)
            {
                _attachments.OnPropertyValuesChanged += RaiseExternalChanges;
            }
        }

        /// <summary>
        /// Uploads the tab's attachments under the vessel and the given task id in the MOC details
        /// category; a canceled upload is swallowed, and the finally keeps the busy count balanced
        /// either way.
        /// </summary>
        public async Task UploadAttachments(string mtdId)
        {
            AddIsBusy();
            try
            {
                await _attachments.UploadAttachments(_vesselId, mtdId, DocumentCategory.MOCDetails, null);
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
        /// Since &amp;&amp; binds tighter than ||, this is true when the view model is dirty, or
        /// when a checklist exists and either the collection or any of its items is dirty.
        /// </summary>
        public bool IsTabDirty() => IsDirty || _checkList != null && (_checkList.IsDirty || _checkList.Any(check => check.IsDirty));

        #endregion
        #region Private Methods

        /// <summary>
        /// A null parameter leaves every field from the previous refresh untouched.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _items = parameter.TaskItems;
                _selectedSequenceNo = parameter.SelectedSequenceNo;
                _vesselId = parameter.VesselId;
                VesselName = parameter.VesselName;
                _isFromAddEditMOC = parameter.IsFromAddEditMOC;
            }
        }

        /// <summary>
        /// Order matters: the tree must exist before a node can be selected, and ClearDetails(true)
        /// runs last so the sequence number is worked out from the selected node while the blanked
        /// fields raise no required-field messages.
        /// </summary>
        private async Task RefreshAsync()
        {
            if (!_isFromAddEditMOC)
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
            await GetOfficeRoleList();
            ClearDetails(true);
        }

        /// <summary>
        /// Walks from the root, taking each dotted segment as a 1-based index into ChildDetail; for
        /// "2.1" it goes root, then its second child, then that child's first child.
        /// </summary>
        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                return;
            }
            var seqNoSplit = _selectedSequenceNo.Split('.');
            if (seqNoSplit != null && _taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();
                foreach (var item in seqNoSplit)
                {
                    // A segment that is not a number makes Convert.ToInt32 throw, which stops the
                    // walk.
                    var i = Convert.ToInt32(item);
                    _selectedTask = _selectedTask.ChildDetail[i - 1];
                }
                // The field was set directly to skip OnSelectedTaskChanged during the walk, so the
                // change is raised and the change handler run by hand here.
                RaisePropertyChanged(() => SelectedTask);
                OnSelectedTaskChanged();
            }
        }

        /// <summary>
        /// The next child's number is the node's own number, a dot, and its child count plus one:
        /// node "2" with 3 children gives "2.4", while a root with an empty number and 2 children
        /// gives "3".
        /// </summary>
        private void SetTaskSequenceNumber()
        {
            if (_selectedTask != null)
            {
                var sequenceNumber = _selectedTask.TaskSequenceNumber;
                var childDetailCount = _selectedTask.ChildDetail != null && _selectedTask.ChildDetail.Any() ? _selectedTask.ChildDetail.Count() : 0;
                if (!string.IsNullOrWhiteSpace(sequenceNumber))
                {
                    sequenceNumber += ".";
                }
                sequenceNumber += (childDetailCount + 1);
                SequenceNumber = sequenceNumber;
            }
            else
            {
                // No selection means no parent to number against, so the field is cleared, which
                // the sequence rule then reports as blank.
                SequenceNumber = null;
            }
        }

        /// <summary>
        /// Builds the tree from caller-supplied items without a service call; the vessel-named root
        /// is marked not selectable so only real tasks can be picked.
        /// </summary>
        private void AddTasks()
        {
            SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> children = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (_items != null && _items.Any())
            {
                children.AddRange(_items);
            }
            var vesselNode = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail() { TaskDescription = VesselName }, NavigationContext) { IsSelectable = false };
            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));
            }
            TaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.Add(vesselNode);
        }

        /// <summary>
        /// Picks the root and raises the change by hand; OnSelectedTaskChanged runs even when the
        /// tree is empty, which clears the sequence number.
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
        /// Cancels any earlier request before starting. When _modId is blank or the call is
        /// canceled, result stays null and the root is built with no children.
        /// </summary>
        private async Task GetTaskHierarchy()
        {
            AddIsBusy();
            ClearTasks();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<OfficeMOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownHierarchy(_modId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> children = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (result != null && result.Any())
            {
                // Each top-level item gets the vessel id and name as it is wrapped, and
                // SetVesselId is then called on it with the same pair.
                children.AddRange(result.Select(item => new OfficeMOCTaskBreakDownDetailViewModel(item, NavigationContext) { VesId = _vesselId, VesselName = _vesselName }));
                children.ToList().ForEach(child => child.SetVesselId(_vesselId, _vesselName));
            }
            // Unlike AddTasks, this root is not given IsSelectable = false.
            var vesselNode = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail() { TaskDescription = VesselName }, NavigationContext);
            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));
            }
            TaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.Add(vesselNode);

        }

        /// <summary>
        /// Empties the old collection before loading; TaskList is then replaced by a new collection
        /// once the hierarchy arrives.
        /// </summary>
        private void ClearTasks()
        {
            _taskLists?.Reset();
        }

        private void SetSave()
        {
        }

        /// <summary>
        /// Turns the form into a new task placed under the selected node: staff type is fixed to
        /// office, RankId is left null, the role's identifier becomes VrtId and its description
        /// fills both Rank and VrtDescription.
        /// </summary>
        public OfficeMOCTaskBreakDownDetailViewModel CopyTask()
        {
            var taskBreakDown = new OfficeMOCTaskBreakDownDetail();
            taskBreakDown.TaskOrderSequence = ++_orderSequenceNo;
            taskBreakDown.TaskDescription = TaskDescription;
            taskBreakDown.TaskSequenceNumber = _sequenceNumber;
            taskBreakDown.StartDateTime = _estimateStartDate;
            taskBreakDown.EstCompletionDateTime = _estimateEndDate;
            taskBreakDown.Forename = Forename;
            taskBreakDown.Surname = Surname;
            taskBreakDown.StaffType = "Office";
            taskBreakDown.StaffTypeId = MOCStaffType.OfficeResource.GetKeyValue();
            taskBreakDown.Rank = SelectedRole?.Description;
            taskBreakDown.RankId = null;
            taskBreakDown.VrtId = SelectedRole?.Identifier;
            taskBreakDown.VrtDescription = SelectedRole?.Description;
            // A comment history entry is created only for a non-blank comment; otherwise
            // CommentDetail is null.
            taskBreakDown.CommentDetail = string.IsNullOrWhiteSpace(TaskBreakDownComment) ? null : new OfficeMOCTaskBreakDownCommentHistory() { Comment = TaskBreakDownComment };
            taskBreakDown.MtdIdParent = _selectedTask?.MtdId;
            taskBreakDown.ModId = _modId;
            // Counts only attachments not flagged deleted, so 3 attachments with one deleted gives
            // 2.
            taskBreakDown.AttachmentCount = _attachments != null ? _attachments.Count(attachment => !attachment.IsDeleted) : 0;
            // Attachments are copied into a separate collection with a null source id, so
            // ClearDetails resetting this tab's collection does not touch the copy.
            return new OfficeMOCTaskBreakDownDetailViewModel(taskBreakDown, NavigationContext) { SelectedRole = SelectedRole, Attachments = CopyAttachments(Attachments, null) };
        }

        /// <summary>
        /// Stamps the vessel id onto each item of the tab's own checklist, then returns a new
        /// collection wrapping each item's Entity; returns null when the checklist is missing or
        /// empty.
        /// </summary>
        public CommonOfficeMOCCheckListEditableCollection GetCheckList()
        {
            if (_checkList != null && _checkList.Any())
            {
                _checkList.ToList().ForEach(check => check.VesId = _vesselId);
                CommonOfficeMOCCheckListEditableCollection checkList = new CommonOfficeMOCCheckListEditableCollection(NavigationContext);
                checkList.AddRange(_checkList.Select(x => new OfficeMocTaskDocumentChecklistViewModel(x.Entity, NavigationContext)));
                return checkList;
            }
            return null;
        }

        /// <summary>
        /// Builds a new collection carrying a new DocumentDetail per item, copied field by field,
        /// plus the item's view state such as group, index, category and upload state.
        /// </summary>
        private DocumentDetailCollectionViewModel CopyAttachments(DocumentDetailCollectionViewModel attachments, string mtdId)
        {
            if (attachments != null && attachments.Any())
            {
                DocumentDetailCollectionViewModel copy = new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(mtdId)) { AttachmentCount = attachments.AttachmentCount };
                foreach (var item in attachments)
                {
                    var detail = new DocumentDetail()
                    {
                        CanRequestDocument = item.CanRequestDocument,
                        CategoryName = item.CategoryName,
                        CloudDocumentStatus = item.CloudDocumentStatus,
                        CloudFileName = item.CloudFileName,
                        CreatedOn = item.CreatedOn,
                        DatId = item.DatId,
                        DctId = item.DctId,
                        Description = item.Description,
                        DocumentType = item.DocumentType,
                        EttId = item.EttId,
                        FilePath = item.FilePath,
                        IsDeleted = item.IsDeleted,
                        IsNewDocument = item.IsNewDocument,
                        Originator = item.Originator,
                        ReplicateToVessel = item.ReplicateToVessel,
                        RequiredToSync = item.RequiredToSync,
                        SourceId = item.SourceId,
                        SsmId = item.SsmId,
                        ThbId = item.ThbId,
                        Title = item.Title,
                        UniqueIdentifier = item.UniqueIdentifier,
                        VesId = item.VesId,
                        WebAddress = item.WebAddress
                    };
                    // Each copied item gets the source collection's Parameters, while the new
                    // collection itself gets fresh parameters built for mtdId.
                    var doc = new DocumentDetailViewModel(NavigationContext, attachments.Parameters, item.FilePath, ID, false) { Entity = detail, Group = item.Group, Index = item.Index, IsCategoryMandatory = item.IsCategoryMandatory, IsDocumentUploaded = item.IsDocumentUploaded, IsOpen = item.IsOpen, IsReplicateToVesssel = item.IsReplicateToVesssel, SelectedCategory = item.SelectedCategory, UploadState = item.UploadState };
                    copy.Add(doc);
                }
                return copy;
            }
            // A null or empty source still yields an empty collection, so callers always get a
            // usable object.
            return new DocumentDetailCollectionViewModel(NavigationContext, GetAttachmentParameters(mtdId));
        }

        /// <summary>
        /// Fixed settings for this tab's documents: not a final save, MOC details category, with
        /// only the source id varying.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            return new AttachmentParameters()
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.MasterCheckListOMOCGeneral,
                Category = DocumentCategory.MOCDetails,
                SourceId = mtdId,
                EtxId = "GLAS00000141"
            };
        }

        /// <summary>
        /// Points future uploads at the saved task's id; does nothing before Initialise has created
        /// the attachments.
        /// </summary>
        public void SetSourceId(string mtdId)
        {
            if (_attachments != null && _attachments.Parameters != null)
            {
                _attachments.Parameters.SourceId = mtdId;
            }
        }

        /// <summary>
        /// Removes the seven rules added by CreateValidations; because CreateValidations adds only
        /// missing keys, the two can be called in turn without duplicates.
        /// </summary>
        public void ClearValidations()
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
            }
        }

        /// <summary>
        /// Attaches the new task under the selected node and does nothing when no node is selected;
        /// the sequence number is not recomputed until ClearDetails runs.
        /// </summary>
        public void AddChild(OfficeMOCTaskBreakDownDetailViewModel child)
        {
            if (_selectedTask != null)
            {
                _selectedTask.AddChild(child);
            }
        }

        /// <summary>
        /// Blanks the form through the property setters, so each changed field still marks the tab
        /// dirty and raises ExternalChanges. After AddChild grows node "2" to 4 children,
        /// SetTaskSequenceNumber here gives "2.5".
        /// </summary>
        public void ClearDetails(bool createNewSubTask)
        {
            _continue = createNewSubTask;
            ResetLists();
            TaskDescription = null;
            SetTaskSequenceNumber();
            EstimateStartDate = null;
            EstimateEndDate = null;
            SelectedRole = null;
            TaskBreakDownComment = null;
            Forename = null;
            Surname = null;
            _continue = false;
        }

        /// <summary>
        /// Resets the attachment and checklist collections only where they exist, so this is
        /// harmless before Initialise.
        /// </summary>
        private void ResetLists()
        {
            if (_attachments != null)
            {
                _attachments.Reset();
            }
            if (_checkList != null)
            {
                _checkList.Reset();
            }
        }

        /// <summary>
        /// Cancels any earlier request first; a canceled call leaves RoleList as it was.
        /// </summary>
        private async Task GetOfficeRoleList()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                RoleList = await VMService.DataService.OfficeMOCServiceCoreAPI.GetVesselResponsibilityTypeForOfficeMOC(token);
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
        /// Every user-edited field routes through here, so dirty tracking and the outside notice
        /// always happen together.
        /// </summary>
        private void MarkDirty()
        {
            AddIsDirty();
            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Each rule returns a message or an empty string for valid; required-field rules return
        /// empty while _continue is set, and only keys not already present are added.
        /// </summary>
        public void CreateValidations()
        {
            if (ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey("SequenceNumber")) AddPropertyValidation(() => SequenceNumber, () => !_continue && string.IsNullOrWhiteSpace(SequenceNumber) ? $"Sequence number cannot be blank." : string.Empty);
                if (!ValidationRules.ContainsKey("TaskDescription")) AddPropertyValidation(() => TaskDescription, () => !_continue && string.IsNullOrWhiteSpace(TaskDescription) ? $"Description cannot be blank." : string.Empty);
                if (!ValidationRules.ContainsKey("EstimateEndDate")) AddPropertyValidation(() => EstimateEndDate, () => ValidateEndDate());
                if (!ValidationRules.ContainsKey("EstimateStartDate")) AddPropertyValidation(() => EstimateStartDate, () => !_continue && !EstimateStartDate.HasValue ? "Est. start Date cannot be blank." : string.Empty);
                if (!ValidationRules.ContainsKey("Forename")) AddPropertyValidation(() => Forename, () => !_continue && string.IsNullOrWhiteSpace(Forename) ? $"Forename cannot be blank." : string.Empty);
                if (!ValidationRules.ContainsKey("Surname")) AddPropertyValidation(() => Surname, () => !_continue && string.IsNullOrWhiteSpace(Surname) ? $"Surname cannot be blank." : string.Empty);
                if (!ValidationRules.ContainsKey("SelectedRole")) AddPropertyValidation(() => SelectedRole, () => !_continue && _selectedRole == null ? $"Role cannot be blank." : string.Empty);
            }
        }

        /// <summary>
        /// Only a strictly earlier end date fails, so an end equal to the start passes; with no
        /// start date only the end date's presence is checked.
        /// </summary>
        private string ValidateEndDate()
        {
            if (!_continue)
            {
                if (!EstimateEndDate.HasValue)
                {
                    return "Est. end date cannot be blank.";
                }
                else if (EstimateEndDate.HasValue && EstimateStartDate.HasValue && EstimateEndDate.Value < EstimateStartDate.Value)
                {
                    return $"Estimated end date cannot be less than estimated start date.";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Resets the order counter to the node's child count and refreshes the sequence number;
        /// the label shows task wording for a node with no MtdIdParent and sub task wording
        /// otherwise.
        /// </summary>
        private void OnSelectedTaskChanged()
        {
            SetTaskSequenceNumber();
            _orderSequenceNo = _selectedTask != null && _selectedTask.ChildDetail != null ? _selectedTask.ChildDetail.Count() : 0;
            if (_selectedTask != null)
            {
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
                if (string.IsNullOrWhiteSpace(_selectedTask.MtdIdParent))
                {
                    _taskDetailLabel = Constant.TaskDetailLabel;
                }
                else
                {
                    _taskDetailLabel = Constant.SubTaskDetailLabel;
                }

                // The label's backing field was written directly, so the change is raised here;
                // with no selection the label keeps its previous value.
                RaisePropertyChanged(() => TaskDetailLabel);
            }
        }

        #endregion

        /// <summary>
        /// Unhooks every handler from the attachments before cleaning them up, so no late event
        /// calls into this tab, then drops the checklist, the callback and finally the base state.
        /// </summary>
        public override void Cleanup()
        {
            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }
            if (_selectedRole != null)
            {
                _selectedRole = null;
            }
            if (_attachments != null)
            {
                Attachments.OnRefreshComplete -= OnRefreshComplete;
                Attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
                Attachments.OnPropertyValuesChanged -= RaiseExternalChanges;
                _attachments.Cleanup();
                _attachments = null;
            }
            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
