/*
 * Shows a management-of-change task breakdown as a tree under a single vessel root node, and lets
 * the user pick a task and set who is responsible for it: onboard crew, an office user or a third
 * party. Refresh reads the parameters and starts RefreshAsync. That method builds the tree from
 * the server hierarchy or from tasks passed in, prepares the crew, checklist-type and department
 * lookups, and selects a task by its dotted sequence number or else the root. Selecting a task
 * loads its details once and then syncs the three staff-type flags and lookups from it. Every edit
 * marks the tab dirty and raises ExternalChanges for the host. Saving, attachment uploads and
 * validation of dirty tasks all work on the root's direct children.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class EditTaskDetailsTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Private Members
        /// <summary>
        /// Dotted, one-based path to a task in the tree, such as "2.1". SetSelectedTask reads it,
        /// and OnSelectedTaskChanged overwrites it with the newly selected task's sequence number.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        private string _mtdId;
        private string _parentId;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Tasks passed in by the caller. AddTasks uses them as the tree's top level, and
        /// ExtractParameters flattens them into _taskFlatList.
        /// </summary>
        private IList<MOCTaskBreakDownDetailViewModel> _items;
        private bool _isFromAddEditMOC;
        /// <summary>
        /// Flattened copy of _items. GetMOCTaskBreakDownDetail searches it by MtdId to recover a
        /// task's order and sequence values when the sequence was changed.
        /// </summary>
        private List<MOCTaskBreakDownDetailViewModel> _taskFlatList;
        private bool _isTaskSequenceChanged;
        private bool _isVesselConfigEPermitChecked;
        /// <summary>
        /// Ids of people already listed elsewhere. CheckDuplicateUserExist compares the selected
        /// task's crew or office user id against this list.
        /// </summary>
        private List<string> _addedUserIds;
        private int _orderSequenceNo = 0;
        private bool _isInViewMode;
        #endregion

        #region Public Properties

        /// <summary>
        /// Called by RaiseExternalChanges on every MarkDirty, and wired into each task and its
        /// checklist, so the host hears about any edit. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        private string _taskDetailLabel = Constant.TaskDetailLabel;

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        private SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> _taskLists;

        /// <summary>
        /// After a refresh this holds exactly one vessel node; the real tasks are that node's
        /// children.
        /// </summary>
        public SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> TaskList
        {
            get => _taskLists;
            set => Set(() => TaskList, ref _taskLists, value);
        }

        private MOCTaskBreakDownDetailViewModel _selectedTask;
        public MOCTaskBreakDownDetailViewModel SelectedTask
        {
            get => _selectedTask;
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // task does not reload details or rebroadcast.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        private bool _isShipStaffChecked;
        public bool IsShipStaffChecked
        {
            get => _isShipStaffChecked;
            set
            {
                // Unchecking only marks the tab dirty. Checking sets the task's staff type to
                // onboard crew and clears the name fields that belong to the office and
                // third-party types.
                if (Set(() => IsShipStaffChecked, ref _isShipStaffChecked, value))
                {
                    MarkDirty();
                    if (IsShipStaffChecked)
                    {
                        _selectedTask.StaffTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.OnboardCrew);
                        ChangeForenameSurnameVisibility();
                    }
                }
            }
        }

        private bool _isOfficeChecked;
        public bool IsOfficeChecked
        {
            get => _isOfficeChecked;
            set
            {
                // Checking Office switches the task to office staff and wipes every trace of the
                // previous responsibility: names, user selection, role, department, user id and
                // crew selection.
                if (Set(() => IsOfficeChecked, ref _isOfficeChecked, value))
                {
                    MarkDirty();
                    if (IsOfficeChecked)
                    {
                        IsForenameSurnameVisible = true;
                        if (_selectedTask != null)
                        {
                            _selectedTask.StaffTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.OfficeStaff);
                            _selectedTask.Forename = null;
                            _selectedTask.Surname = null;
                            _selectedTask.CompanyName = null;
                            _selectedTask.ThirdPartyRankDescription = null;
                        }

                        if (UserLookupData != null && UserLookupData.SelectedItem != null)
                        {
                            UserLookupData.SelectedItem = null;
                        }
                        UserName = null;
                        SelectedTask.RoleName = null;
                        SelectedTask.DepName= null;
                        SelectedTask.UserIdResponsibility = null;

                        // Setting SelectedDepartment to null goes through its setter, which
                        // rebuilds the user lookup with no department preselected.
                        if (SelectedDepartment != null)
                        {
                            SelectedDepartment = null;
                        }

                        if(_crewLookup != null)
                        {
                            _crewLookup.SelectedItem = null;
                        }

                        
                    }
                }
            }
        }

        private bool _isThirdPartyChecked;
        public bool IsThirdPartyChecked
        {
            get => _isThirdPartyChecked;
            set
            {
                // Checking Third Party switches the task to third-party staff and clears the names
                // and crew selection. Setting ThirdPartyName to null only clears it and marks the
                // tab dirty, because the setter splits the name only when it is non-null.
                if (Set(() => IsThirdPartyChecked, ref _isThirdPartyChecked, value))
                {
                    MarkDirty();
                    if (IsThirdPartyChecked)
                    {
                        IsForenameSurnameVisible = true;
                        ThirdPartyName = null;
                        if (_selectedTask != null)
                        {
                            _selectedTask.StaffTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ThirdParty);
                            _selectedTask.Forename = null;
                            _selectedTask.Surname = null;
                            _selectedTask.CompanyName = null;
                            _selectedTask.ThirdPartyRankDescription = null;
                        }

                        if (_crewLookup != null)
                        {
                            _crewLookup.SelectedItem = null;
                        }

                    }
                }
            }
        }

        private bool _isForenameSurnameVisible;
        public bool IsForenameSurnameVisible
        {
            get => _isForenameSurnameVisible;
            set => Set(() => IsForenameSurnameVisible, ref _isForenameSurnameVisible, value);
        }

        /// <summary>
        /// Rebuilt by each InitialiseCrewLookup overload; OnSelectedCrewChanged receives its
        /// selection.
        /// </summary>
        private OnBoardCrewLookupControlViewModel _crewLookup;
        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }

        private string _selectedCrewId;
        public string SelectedCrewId
        {
            get => _selectedCrewId;
            set
            {
                if (Set(() => SelectedCrewId, ref _selectedCrewId, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _selectedCrewOrTempId;
        /// <summary>
        /// Holds the crew id when one exists, otherwise the temporary crew id;
        /// OnSelectedCrewChanged sets it.
        /// </summary>
        public string SelectedCrewOrTempId
        {
            get => _selectedCrewOrTempId;
            set
            {
                if (Set(() => SelectedCrewOrTempId, ref _selectedCrewOrTempId, value))
                {
                    MarkDirty();
                }
            }
        }
        private string _tempCrewId;
        public string TempCrewId
        {
            get => _tempCrewId;
            set
            {
                if (Set(() => TempCrewId, ref _tempCrewId, value))
                {
                    MarkDirty();
                }
            }
        }

        public string TaskDetailLabel
        {
            get => _taskDetailLabel;
            set => Set(() => TaskDetailLabel, ref _taskDetailLabel, value);
        }
        private UserLookupControlViewModel _userLookupData;

        public UserLookupControlViewModel UserLookupData
        {
            get => _userLookupData;
            set => Set(() => UserLookupData, ref _userLookupData, value);
        }

        private List<MOCAttributeLookup> _typeList;
        public List<MOCAttributeLookup> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);
        }

        private List<Lookup> _departments;
        public List<Lookup> Departments
        {
            get => _departments;
            set => Set(() => Departments, ref _departments, value);
        }

        private Lookup _selectedDepartment;
        public Lookup SelectedDepartment
        {
            get => _selectedDepartment;
            set
            {
                // A new department rebuilds the user lookup with that department preselected. This
                // path calls AddIsDirty directly instead of MarkDirty, so ExternalChanges is not
                // raised here.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    SetUserControlLookup(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<Departments>().ToList(), value?.Identifier);
                    AddIsDirty();
                }
            }
        }

        private string _userName;
        public string UserName
        {
            get => _userName;
            set
            {
                if (Set(() => UserName, ref _userName, value))
                {
                    MarkDirty();
                }
            }
        }

        private string _thirdPartyName;
        public string ThirdPartyName
        {
            get => _thirdPartyName;
            set
            {
                if (Set(() => ThirdPartyName, ref _thirdPartyName, value))
                {
                    // The name is split on single spaces: the first word becomes Forename and the
                    // second becomes Surname, and any further words are dropped. "Ann Lee Smith"
                    // gives Forename "Ann" and Surname "Lee"; "Ann" gives Forename "Ann" and
                    // Surname null.
                    if(IsThirdPartyChecked && ThirdPartyName != null && SelectedTask != null)
                    {
                        var name = ThirdPartyName.Split(' ');
                        SelectedTask.Forename = name[0];
                        if(name.Length > 1){
                            SelectedTask.Surname = name[1];
                        }
                        else
                        {
                            SelectedTask.Surname = null;
                        }
                    }

                    MarkDirty();
                }

            }
        }

        private RelayCommand _viewCommentHistoryCommand;
        /// <summary>
        /// Created lazily on first access; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand ViewCommentHistoryCommand => _viewCommentHistoryCommand ?? (_viewCommentHistoryCommand = new RelayCommand(ViewCommentHistory));
        #endregion
        /// <summary>
        /// parentId scopes the Messenger tokens for selection broadcasts. addedUserIds is kept as
        /// the same list for later duplicate checks. Validation rules are registered once, here.
        /// </summary>
        public EditTaskDetailsTabViewModel(INavigationContext context, string parentId, List<string> addedUserIds) : base(context, "DETAILS", true, true)
        {
            _parentId = parentId;
            CreateValidations();
            _addedUserIds = addedUserIds;
        }

        /// <summary>
        /// Parameterless design-time constructor; it fills TaskList with an empty collection only
        /// when running in the designer.
        /// </summary>
        public EditTaskDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// RefreshAsync is started but not awaited, so Refresh returns before the tree and lookups
        /// are loaded.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            var t = RefreshAsync();
        }

        /// <summary>
        /// Sends the top-level tasks (the vessel root's children) as a new list, after each child
        /// updates its linked visibilities. parentId is the Messenger token, so only receivers
        /// registered with that token get the list.
        /// </summary>
        public void SendTaskList(string parentId)
        {
            if (_taskLists != null && _taskLists.Any() && _taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null)
            {
                var temp = _taskLists.FirstOrDefault().ChildDetail.ToList();
                temp.ForEach(child => child.UpdateLinkedVisibilities());
                Messenger.Default.Send(_taskLists.FirstOrDefault().ChildDetail.ToList(), parentId);
            }
        }

        /// <summary>
        /// The ContainsKey checks stop a rule from being added twice. An empty string means the
        /// property is valid. The user rule applies only to office staff with a lookup present and
        /// nothing selected; the name rule applies only to third parties with a blank name.
        /// </summary>
        public void CreateValidations()
        {
            if(ValidationRules != null)
            {
                if (!ValidationRules.ContainsKey("UserLookupData"))
                {
                    AddPropertyValidation(() => UserLookupData, () => _isOfficeChecked && UserLookupData != null && UserLookupData.SelectedItem == null ? "Name cannot be blank. Select User" : string.Empty);
                }

                if (!ValidationRules.ContainsKey("ThirdPartyName"))
                {
                    AddPropertyValidation(() => ThirdPartyName, () => _isThirdPartyChecked && string.IsNullOrWhiteSpace(ThirdPartyName) ? "Name cannot be blank." : string.Empty);
                }
            }

        }

        /// <summary>
        /// Walks down from the vessel root, using each dotted part as a one-based child index.
        /// "2.1" resolves to root.ChildDetail[1].ChildDetail[0]. Each part must be a number within
        /// the child count at that level.
        /// </summary>
        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                return;
            }

            var splitSequence = _selectedSequenceNo.Split('.');

            if (splitSequence != null && _taskLists != null && _taskLists.Any())
            {
                // Writes the backing field so that the SelectedTask setter, and with it the detail
                // load, is not triggered. RefreshAsync loads the details itself right after this
                // call.
                _selectedTask = _taskLists.FirstOrDefault();
                foreach (var sequence in splitSequence)
                {
                    var sequenceIndex = Convert.ToInt32(sequence);
                    _selectedTask = _selectedTask.ChildDetail[sequenceIndex - 1];
                }
                RemoveSelectedTaskValidationRules();
                RaisePropertyChanged(() => SelectedTask);
            }

        }

        /// <summary>
        /// Drops the Forename and Surname rules from the selected task, so those two fields are not
        /// validated on it.
        /// </summary>
        private void RemoveSelectedTaskValidationRules()
        {
            if (_selectedTask != null && _selectedTask.ValidationRules != null && _selectedTask.ValidationRules.Any())
            {
                _selectedTask.ValidationRules.Remove("Forename");
                _selectedTask.ValidationRules.Remove("Surname");
            }

        }

        /// <summary>
        /// Asks each dirty top-level task for its own dirty entities. It returns an empty list, not
        /// null, when nothing is dirty or the tree is not built.
        /// </summary>
        public List<MOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
            var result = new List<MOCTaskBreakDownDetail>();

            if (_taskLists != null && _taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null && _taskLists.FirstOrDefault().ChildDetail.Any(child => child.IsTaskDirty()))
            {
                foreach (var item in _taskLists.FirstOrDefault().ChildDetail.Where(child => child.IsTaskDirty()))
                {
                    result.AddRange(item.GetDirtyItemsForSave());
                }
            }
            return result;
        }

        /// <summary>
        /// Same walk as GetDirtyItemsForSave, but it collects the view models whose attachments
        /// UploadAttachments must send.
        /// </summary>
        private List<MOCTaskBreakDownDetailViewModel> GetDirtyItemsToUploadAttachments()
        {
            var result = new List<MOCTaskBreakDownDetailViewModel>();

            if (_taskLists != null && _taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null && _taskLists.FirstOrDefault().ChildDetail.Any(child => child.IsTaskDirty()))
            {
                foreach (var item in _taskLists.FirstOrDefault().ChildDetail.Where(child => child.IsTaskDirty()))
                {

                    result.AddRange(item.GetDirtyItemsToUploadAttachments());
                }
            }
            return result;
        }


        /// <summary>
        /// Checks only the top-level entries of TaskList, so the result depends on how the vessel
        /// root reports dirty state for its children.
        /// </summary>
        public bool IsTabDirty() => _taskLists != null && _taskLists.Any(task => task.IsTaskDirty());



        private void ViewCommentHistory()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateCommentHistoryDialogView(NavigationContext, GetCommentHistoryParameters());
        }

        /// <summary>
        /// ID comes from the base view model and is the parent record. TaskName receives the
        /// selected task view model itself, not a string.
        /// </summary>
        private Dictionary<string, object> GetCommentHistoryParameters()
        {
            return new Dictionary<string, object>()
           {
               {"ParentId", ID},
               {"VesselId", _vesselId},
               {"TaskBreakdownId", _selectedTask?.MtdId},
               {"TaskName", _selectedTask},
           };
        }

        /// <summary>
        /// Call this after saving, passing the saved entities. Each dirty view model is matched to
        /// its saved entity by MtdId. Task attachments upload whenever any attachment is new or
        /// deleted. Permit documents upload only when a saved counterpart exists, because their ids
        /// come from it. Nothing uploads when result is null or empty.
        /// </summary>
        public async Task UploadAttachments(List<MOCTaskBreakDownDetail> result)
        {
            var items = GetDirtyItemsToUploadAttachments();
            if (result != null && result.Any())
            {
                foreach (var item in items)
                {
                    var savedItem = result.FirstOrDefault(x => x.MtdId == item.MtdId);

                    if (item != null && item.Attachments != null && item.Attachments.Any(document => document.IsNew || document.IsDeleted))
                    {
                        await item.Attachments.UploadAttachments(_vesselId, item.MtdId, DocumentCategory.MOCAttachement);
                    }

                    if (savedItem != null && item != null && item.TaskPermits != null && item.TaskPermits.Where(permit => !permit.IsDeleted)
                        .Any(permit => permit.DocumentItems != null && permit.DocumentItems.Any(document => document.IsNew || document.IsDeleted)))
                    {
                        var permits = item.TaskPermits.Where(permit => !permit.IsDeleted && permit.DocumentItems != null && permit.DocumentItems.Any(document => document.IsNew || document.IsDeleted)).ToList();
                        await SavePermitDocuments(savedItem.TaskPermits, permits);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs each saved permit with its unsaved view model. A permit that had no MtpId before
        /// the save matches by RowIdentifier; an existing permit matches by MtpId and must have
        /// pending document changes. The matched view model then gets the saved MtpId, so its
        /// documents attach to the server id.
        /// </summary>
        public async Task SavePermitDocuments(List<MOCTaskPermit> savedPermits, List<MOCTaskPermitViewModel> unsavedPermits)
        {
            if (savedPermits != null && savedPermits.Any() && unsavedPermits != null)
            {
                foreach (var permit in savedPermits)
                {
                    if (unsavedPermits.Any(item => ((string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtpId) && item.DocumentItems != null && item.DocumentItems.Any(document => document.IsNew || document.IsDeleted) && permit.MtpId == item.MtpId))))
                    {
                        var taskPermit = unsavedPermits.FirstOrDefault(item => ((string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtpId) && item.DocumentItems != null && item.DocumentItems.Any(document => document.IsNew || document.IsDeleted) && permit.MtpId == item.MtpId)));
                        if (taskPermit != null)
                        {
                            taskPermit.SetAttachmentsParameters(_vesselId, permit.MtpId);
                            await taskPermit.UploadAttachments(permit.MtpId);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A null parameter keeps every value from the previous call. The flat list is rebuilt from
        /// whatever _items currently holds, and when _items is empty the old flat list stays.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _mtdId = parameter.MtdId;
                _items = parameter.TaskItems;
                _selectedSequenceNo = parameter.SelectedSequenceNo;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                IsInViewMode = parameter.IsInViewMode;
                _isFromAddEditMOC = parameter.IsFromAddEditMOC;
                _isTaskSequenceChanged = parameter.IsTaskSequenceChanged;
                _isVesselConfigEPermitChecked = parameter.IsVesselConfigEPermitChecked;
            }

            if (_items != null && _items.Any())
            {
                _taskFlatList = new List<MOCTaskBreakDownDetailViewModel>();
                foreach (var item in _items)
                {
                    var flatList = GetFlatList(item);
                    foreach (var flat in flatList)
                    {
                        _taskFlatList.Add(flat);
                    }
                }
            }


        }

        /// <summary>
        /// Iterative pre-order depth-first walk using a stack. Children are pushed in order and so
        /// come out reversed: a root with children A and B yields root, B, A. It runs lazily as it
        /// is enumerated, and every node needs a non-null ChildDetail.
        /// </summary>
        public IEnumerable<MOCTaskBreakDownDetailViewModel> GetFlatList(MOCTaskBreakDownDetailViewModel root)
        {
            var nodes = new Stack<MOCTaskBreakDownDetailViewModel>(new[] { root });
            while (nodes.Any())
            {
                var node = nodes.Pop();
                yield return node;
                foreach (var n in node.ChildDetail) nodes.Push(n);
            }
        }

        /// <summary>
        /// The order matters. The tree must exist before a task can be selected, and checklist
        /// types must be loaded before GetMOCTaskBreakDownDetail so that checklist items can be
        /// matched to their types. The token reused here is the one GetTaskHierarchy created when
        /// loading from the server.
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

            InitialiseCrewLookup();
            var token = GetCurrentCancellationToken();
            await GetChecklistTypes(token);
            SetDepartmentLookupList();

            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                SetSelectedTask();
                await GetMOCTaskBreakDownDetail();
            }
            else
            {
                // Without a sequence number the vessel root is selected, and no task details are
                // loaded.
                SelectFirstNode();
            }
            // Broadcasts the final selection, because both selection paths above write the backing
            // field and skip OnSelectedTaskChanged.
            RefreshLinksAndPermitsTab();
            
        }

        /// <summary>
        /// Validates the selected task and each dirty top-level task, then the view model's own
        /// property rules.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;

            if (SelectedTask != null)
            {
                isValid = SelectedTask.Validate();
            }

            if (TaskList != null && TaskList.Any() && TaskList.FirstOrDefault() != null)
            {
                var children = TaskList.FirstOrDefault().ChildDetail;
                if (children != null && children.Any(child => child.IsDirty))
                {
                    // x.Validate() runs before && isValid, so every dirty child is validated even
                    // after one fails and all their errors are surfaced.
                    children.Where(child => child.IsDirty).ToList().ForEach(x => isValid = x.Validate() && isValid);
                }
            }

            return base.Validate() && isValid;
        }

        /// <summary>
        /// Loads details only for a task that lacks them. SetResponsibilityDetails runs in either
        /// case, so the staff-type flags always follow the current selection.
        /// </summary>
        private async Task GetMOCTaskBreakDownDetail()
        {

            if (_selectedTask != null && !_selectedTask.HasTaskDetails)
            {
                AddIsBusy();

                MOCTaskBreakDownDetailViewModel selectedTask = null;
                // When the sequence was changed, this makes a copy from the flat list's entity,
                // keeping the order and sequence values the caller passed in. They are written
                // back after the load, which would otherwise replace them.
                if (_isTaskSequenceChanged && _taskFlatList != null && _taskFlatList.Any(x => x.MtdId == _selectedTask.MtdId))
                {
                    selectedTask = new MOCTaskBreakDownDetailViewModel(NavigationContext, null, _taskFlatList.FirstOrDefault(x => x.MtdId == _selectedTask.MtdId).Entity, false);
                }

                // Captures the task so that the writes after the await go to the same task even if
                // the selection changes in the meantime.
                var currentTask = _selectedTask;
                await currentTask.GetMOCTaskBreakDownDetail();

                if (currentTask != null && currentTask.CheckList.Any() && _typeList != null && _typeList.Any())
                {
                    // Each checklist item gets the type whose MoaId equals its MoaIdChecklist, or
                    // null when none matches.
                    currentTask.CheckList.ForEach(x => x.SetSelectedType(_typeList.FirstOrDefault(type => x.MoaIdChecklist == type.MoaId)));
                }

                if (selectedTask != null)
                {
                    currentTask.TaskOrderSequence = selectedTask.TaskOrderSequence;
                    currentTask.TaskSequenceNumber = selectedTask.TaskSequenceNumber;
                }


                RemoveIsBusy();
                SetLabelForTaskDetail(_selectedTask);
            }
            SetResponsibilityDetails();
        }
        private void SetTaskSequenceNumber()
        {
        }

        /// <summary>
        /// Fresh crew lookup with nothing preselected, scoped to the current vessel.
        /// </summary>
        private void InitialiseCrewLookup()
        {
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, null, OnSelectedCrewChanged, true);
            CrewLookup.VesselId = _vesselId;
        }
        /// <summary>
        /// Builds the tree from the caller's tasks with no server call, wiring ExternalChanges
        /// through the whole subtree first. Unlike GetTaskHierarchy, the vessel root here is marked
        /// not selectable.
        /// </summary>
        private void AddTasks()
        {
            SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> children = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);

            if (_items != null && _items.Any())
            {
                SetActionsForTask(_items.ToList());
                children.AddRange(_items);
            }

            MOCTaskBreakDownDetailViewModel vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail() { TaskDescription = _vesselName }, NavigationContext)
            {
                IsSelectable = false
            };

            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));
            }

            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext) { vesselNode };


        }

        /// <summary>
        /// Recursively subscribes each task, its checklist and all of their descendants to
        /// RaiseExternalChanges.
        /// </summary>
        private void SetActionsForTask(List<MOCTaskBreakDownDetailViewModel> tasks)
        {
            if (tasks != null && tasks.Any())
            {
                tasks.ForEach(item =>
                {
                    item.ExternalChanges += RaiseExternalChanges;
                    if (item.CheckList != null)
                    {
                        item.CheckList.ExternalChanges += RaiseExternalChanges;
                    }
                    if (item.ChildDetail != null && item.ChildDetail.Any())
                    {
                        SetActionsForTask(item.ChildDetail.ToList());
                    }
                });
            }
        }

        /// <summary>
        /// Selects the vessel root through the backing field, so no detail load or responsibility
        /// sync happens here.
        /// </summary>
        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();
                RemoveSelectedTaskValidationRules();
                RaisePropertyChanged(() => SelectedTask);
            }

            SetTaskSequenceNumber();
        }

        /// <summary>
        /// Releasing the old token and creating a new one cancels any earlier hierarchy request
        /// still running. A cancelled call, an empty result or a missing _modId still produces a
        /// vessel root, just with no children.
        /// </summary>
        private async Task GetTaskHierarchy()
        {

            AddIsBusy();
            ClearTasks();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<MOCTaskBreakDownDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownHierarchy(_modId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing service methods are wrapped in Services API
            }
            finally
            {

                RemoveIsBusy();
            }

            SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel> children = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (result != null && result.Any())
            {
                // Each top-level task gets the vessel id and name, the change callback and the
                // e-permit configuration flag.
                children.AddRange(result.Select(item => new MOCTaskBreakDownDetailViewModel(item, NavigationContext) { VesId = _vesselId, VesselName = _vesselName, ExternalChanges = RaiseExternalChanges }));
                children.ToList().ForEach(child => { child.SetVesselId(_vesselId, _vesselName); child.SetIsVesselConfigEPermitChecked(_isVesselConfigEPermitChecked); });
            }

            MOCTaskBreakDownDetailViewModel vesselNode = new MOCTaskBreakDownDetailViewModel(new MOCTaskBreakDownDetail() { TaskDescription = _vesselName }, NavigationContext);
            vesselNode.IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked;
            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));
            }

            TaskList = new SpecialisedObservableCollection<MOCTaskBreakDownDetailViewModel>(NavigationContext) { vesselNode };


        }


        private void ClearTasks()
        {
            _taskLists?.Reset();
        }

        /// <summary>
        /// Copies the chosen crew member's rank, ids, names and department into the selected task.
        /// A null selection clears all of them. SelectedCrewOrTempId prefers CrewId: with CrewId
        /// null and CrewTempId "T1" it becomes "T1".
        /// </summary>
        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                SelectedCrewId = selectedCrew.Entity.CrewId;
                TempCrewId = selectedCrew.Entity.CrewTempId;

                SelectedCrewOrTempId = !string.IsNullOrWhiteSpace(SelectedCrewId) ? SelectedCrewId : TempCrewId;

                if (_selectedTask != null)
                {
                    _selectedTask.Rank = selectedCrew.Entity.RankShortCode;
                    _selectedTask.RankId = selectedCrew.Entity.RankId;
                    _selectedTask.CrewId = selectedCrew.Entity.CrewId;
                    _selectedTask.TempCrewId = selectedCrew.Entity.CrewTempId;

                    _selectedTask.Forename = selectedCrew.Entity.FirstName;
                    _selectedTask.Surname = selectedCrew.Entity.LastName;
                    _selectedTask.DepId = selectedCrew.Entity.DepId;
                    _selectedTask.DepName = selectedCrew.Entity.DepartmentDescription;
                }

            }
            else
            {
                SelectedCrewId = null;
                TempCrewId = null;
                SelectedCrewOrTempId = null;
                if (_selectedTask != null)
                {
                    _selectedTask.Rank = null;
                    _selectedTask.RankId = null;
                    _selectedTask.CrewId = null;
                    _selectedTask.TempCrewId = null;
                    _selectedTask.Forename = null;
                    _selectedTask.Surname = null;
                    _selectedTask.DepName = null;
                    _selectedTask.DepId = null;
                }
            }
        }

        /// <summary>
        /// Used for onboard crew: it hides the free-text name fields and clears the names, company,
        /// rank description, role and department that other staff types may have left on the task.
        /// </summary>
        private void ChangeForenameSurnameVisibility()
        {
            IsForenameSurnameVisible = false;
            if (_selectedTask != null)
            {
                _selectedTask.Forename = null;
                _selectedTask.Surname = null;
                _selectedTask.CompanyName = null;
                _selectedTask.ThirdPartyRankDescription = null;
                _selectedTask.SelectedRole = null;
                _selectedTask.DepName = null;
            }
        }


        /// <summary>
        /// AddIsDirty runs only on the first change, but ExternalChanges is raised on every call.
        /// </summary>
        private void MarkDirty()
        {
            if (!IsDirty)
            {
                AddIsDirty();
            }
            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
         
        /// <summary>
        /// Broadcasts the new task, remembers its sequence number, updates the label and starts the
        /// detail load without awaiting it.
        /// </summary>
        private void OnSelectedTaskChanged()
        {
            RefreshLinksAndPermitsTab();
            if (_selectedTask != null)
            {
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
                SetLabelForTaskDetail(_selectedTask);
            }
            var t = GetMOCTaskBreakDownDetail();
        }
        
        /// <summary>
        /// The token combines _parentId with a fixed suffix, so only listeners of this parent's
        /// links and permits tab receive it. A null task is broadcast too.
        /// </summary>
        private void RefreshLinksAndPermitsTab()
        {
            if (_selectedTask != null)
            {
                _selectedTask.VesId = _vesselId;
                _selectedTask.VesselName = _vesselName;
            }
            Messenger.Default.Send<MOCTaskBreakDownDetailViewModel>(_selectedTask, _parentId + "SelectedTaskChanged");

        }

        /// <summary>
        /// Writes the three flag backing fields directly, so their setters do not clear the task's
        /// data or mark the tab dirty, and then raises their change notifications by hand. A
        /// StaffTypeId equal to the office key sets only the office flag.
        /// </summary>
        private void SetResponsibilityDetails()
        {
            if (_selectedTask != null)
            {
                _isOfficeChecked = _selectedTask.StaffTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.OfficeStaff);
                _isThirdPartyChecked = _selectedTask.StaffTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.ThirdParty);
                _isShipStaffChecked = _selectedTask.StaffTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.OnboardCrew);

                RaisePropertyChanged(() => IsOfficeChecked);
                RaisePropertyChanged(() => IsThirdPartyChecked);
                RaisePropertyChanged(() => IsShipStaffChecked);

                IsForenameSurnameVisible = _isThirdPartyChecked || _isOfficeChecked;

                if (_isShipStaffChecked)
                {
                    if (string.IsNullOrWhiteSpace(SelectedTask.Rank))
                    {
                        _selectedTask.SetSelectedCrewRankDetail();
                    }

                    // Rebuilds the crew lookup preselected with the crew member already stored on
                    // the task.
                    InitialiseCrewLookup(new BaseScrollItem<OnboardCrewSearchResponseViewModel>( new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse() { CrewId = _selectedTask.CrewId, CrewTempId = _selectedTask.TempCrewId, FirstName = _selectedTask.CrewForeName, LastName = _selectedTask.CrewLastName, RankId = _selectedTask.RankId, DepId = _selectedTask.DepId }, NavigationContext, false)));
                }

                if (IsThirdPartyChecked)
                {
                    // Goes through the ThirdPartyName setter, which splits the joined name back
                    // into Forename and Surname.
                    ThirdPartyName = _selectedTask.Forename + " " + _selectedTask.Surname;
                }

                if (_isOfficeChecked)
                {
                    // Rebuilds the user lookup on the task's department and searches it by the
                    // stored name, so the saved office user shows as selected.
                    SetUserControlLookup(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<Departments>().ToList(), _selectedTask.DepId);
                    UserName = _selectedTask.Forename + " " + _selectedTask.Surname;
                    if (UserLookupData != null)
                    {
                        UserLookupData.SearchText = UserName;
                        UserLookupData.Refresh();
                    }
                }

                if (_isShipStaffChecked)
                {
                    // Backing fields are used so that restoring saved ids does not mark the tab
                    // dirty.
                    _selectedCrewId = !string.IsNullOrWhiteSpace(_selectedTask.CrewId) ? _selectedTask.CrewId : null;
                    _tempCrewId = !string.IsNullOrWhiteSpace(_selectedTask.TempCrewId) ? _selectedTask.TempCrewId : null;
                    RaisePropertyChanged(() => SelectedCrewId);
                    RaisePropertyChanged(() => TempCrewId);
                }

            }
        }

        /// <summary>
        /// Besides rebuilding the lookup with a preselected crew member, this passes the same
        /// selection into the task.
        /// </summary>
        private void InitialiseCrewLookup(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedItem)
        {
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, selectedItem, OnSelectedCrewChanged, true);
            CrewLookup.VesselId = _vesselId;
            if (_selectedTask != null) 
            {
                _selectedTask.SetSelectedCrew(selectedItem);
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. A task with no parent gets the task
        /// label and a subtask gets the subtask label.
        /// </summary>
        private void SetLabelForTaskDetail(MOCTaskBreakDownDetailViewModel _selectedTask)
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
        /// Builds department lookups from each Departments enum value's key and description. The
        /// user lookup is created here only when none exists yet.
        /// </summary>
        private void SetDepartmentLookupList()
        {
            List<Departments> departmentEnum = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<Departments>().ToList();

            Departments = new List<Lookup>();

            departmentEnum.ForEach(x =>
            {
                Departments.Add(new Lookup() { Identifier = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Departments>(x), Description = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(x) });
            });

            if (UserLookupData == null)
            {
                SetUserControlLookup(departmentEnum, null);
            }
        }

        /// <summary>
        /// Creates a new user lookup each time, with one entry per department, preselecting the
        /// department whose key equals selectedDepID. When none matches, nothing is preselected.
        /// </summary>
        private void SetUserControlLookup(List<Departments> departmentEnum, string selectedDepID)
        {
            if (departmentEnum != null && departmentEnum.Any())
            {
                List<UserDepartmentViewModel> userDepartments = new List<UserDepartmentViewModel>();
                departmentEnum.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));

                UserLookupData = new UserLookupControlViewModel(NavigationContext, userDepartments, userDepartments.FirstOrDefault(x => EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Departments>(x.Entity) == selectedDepID), SelectedOfficeUserChanged);
            }
        }

        /// <summary>
        /// Fills the task from the chosen office user. Names and role are copied only when
        /// non-blank, and UserName falls back to "Forename Surname". A null selection clears the
        /// department, role, name and user id.
        /// </summary>
        private void SelectedOfficeUserChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && SelectedTask != null)
            {
                // A department is inferred from the user's department name only when none is
                // chosen. It is set through the backing field so the setter does not rebuild the
                // lookup that raised this callback.
                if (SelectedDepartment == null && Departments != null && Departments.Any())
                {
                    _selectedDepartment = Departments.FirstOrDefault(x => x.Description == selectedItem.Entity.DepartmentName);
                    RaisePropertyChanged(()=> SelectedDepartment);
                }
                if (!string.IsNullOrWhiteSpace(selectedItem.Entity.UserForeName))
                {
                    SelectedTask.Forename = selectedItem.Entity.UserForeName;
                }
                if (!string.IsNullOrWhiteSpace(selectedItem.Entity.UserSurName))
                {
                    SelectedTask.Surname = selectedItem.Entity.UserSurName;
                }
                if(!string.IsNullOrWhiteSpace(selectedItem.Entity.UserPrimaryRoleName))
                {
                    SelectedTask.RoleName = selectedItem.Entity.UserPrimaryRoleName;
                    SelectedTask.RoleId = selectedItem.Entity.RoleIdentifier;
                }

                if (string.IsNullOrWhiteSpace(selectedItem.Entity.UserName))
                {
                    UserName = SelectedTask.Forename + " " + SelectedTask.Surname;
                }
                else
                {
                    UserName = selectedItem.Entity.UserName;
                }
                SelectedTask.DepId = SelectedDepartment?.Identifier;
                SelectedTask.UserIdResponsibility = selectedItem.Entity.UserId;

            }
            else
            {
                SelectedDepartment = null;
                SelectedTask.RoleName = null;
                UserName = null;
                SelectedTask.RoleId = null;
                SelectedTask.DepId = null;
                SelectedTask.UserIdResponsibility = null;
            }
        }

        /// <summary>
        /// Requests only checklist-type lookups and filters the result by that lookup code again. A
        /// cancelled or empty call leaves TypeList as it was.
        /// </summary>
        private async Task GetChecklistTypes(CancellationToken token)
        {
            AddIsBusy();
            var lookupCodes = new List<MOCAttributeLookupType>() { MOCAttributeLookupType.MOCTaskChecklistTypes };
            List<MOCAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing service methods are wrapped in Services API
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                TypeList = result.Where(item => item.MoaLookupCode == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCAttributeLookupType>(MOCAttributeLookupType.MOCTaskChecklistTypes)).ToList();
            }
        }

        /// <summary>
        /// Returns true when there is no conflict. Ship staff are checked by CrewId and office
        /// staff by UserIdResponsibility; third parties are never flagged. With _addedUserIds
        /// {"U1"} and an office task whose user id is "U1", it warns, clears the details and
        /// returns false.
        /// </summary>
        public bool CheckDuplicateUserExist()
        {
            var result = true;
            if (_addedUserIds != null && _addedUserIds.Any() && _selectedTask != null)
            {
                if (IsShipStaffChecked && !string.IsNullOrWhiteSpace(_selectedTask.CrewId))
                {
                    result = !_addedUserIds.Contains(_selectedTask.CrewId);
                }
                else if (IsOfficeChecked && !string.IsNullOrWhiteSpace(_selectedTask.UserIdResponsibility))
                {
                    result = !_addedUserIds.Contains(_selectedTask.UserIdResponsibility); 
                }

                if (!result)
                {
                   VMService.DialogService.AlertOnUI(MessageType.Warning, "User already present in Participating individuals");
                   ClearDetails();
                }
            }

            return result;
        }

        /// <summary>
        /// Repeats the Office checkbox reset explicitly, because the flag is already true and
        /// setting it again would not re-run the setter.
        /// </summary>
        private void ClearDetails()
        {
            if (IsOfficeChecked)
            {
                IsForenameSurnameVisible = true;
                if (_selectedTask != null)
                {
                    _selectedTask.StaffTypeId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStaffType>(MOCStaffType.OfficeStaff);
                    _selectedTask.Forename = null;
                    _selectedTask.Surname = null;
                    _selectedTask.CompanyName = null;
                    _selectedTask.ThirdPartyRankDescription = null;
                }

                if (UserLookupData != null && UserLookupData.SelectedItem != null)
                {
                    UserLookupData.SelectedItem = null;
                }

                UserName = null;
                SelectedTask.RoleName = null;
                SelectedTask.DepName = null;
                SelectedTask.UserIdResponsibility = null;

                if (SelectedDepartment != null)
                {
                    SelectedDepartment = null;
                }

                if (_crewLookup != null)
                {
                    _crewLookup.SelectedItem = null;
                }
            }

            if (IsShipStaffChecked)
            {
                ChangeForenameSurnameVisibility();
            }
        }

        /// <summary>
        /// Cleans up and releases both lookups, drops lookup lists and the selected department, and
        /// detaches ExternalChanges so the host's handler is no longer referenced.
        /// </summary>
        public override void Cleanup()
        {
            
            if(_crewLookup!= null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }
            if(UserLookupData != null)
            {
                UserLookupData.Cleanup();
                UserLookupData = null;
            }
            if (TypeList != null)
            {
                TypeList = null;
            }
            if(Departments != null)
            {
                Departments = null;
            }
            if(SelectedDepartment != null)
            {
                SelectedDepartment = null;
            }
            ExternalChanges = null;
            _viewCommentHistoryCommand = null;
            base.Cleanup();
        }
    }
}
