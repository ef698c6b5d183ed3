/*
 * Loads a tree of change-management task breakdown items under one root node that carries the
 * vessel name. It tracks which task is selected and supports validation, saving and attachment
 * upload for the tree. Refresh copies the incoming TaskDetailsData into fields, then RefreshAsync
 * builds the tree (fetched by ModId or built from passed-in items), loads the role lookup, and
 * selects either the task addressed by a dotted sequence number or the root. Each selection change
 * is broadcast through Messenger under the parent id plus "SelectedTaskChanged", and the selected
 * task's details load on demand. UploadAttachments needs the records returned by a save so that
 * new permits can be paired with their stored ids.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EditTaskDetails
{
    /// <summary>
    /// Tab view model for the task details tab; TaskList always holds a single root node whose
    /// ChildDetail contains the real tasks.
    /// </summary>
    public class EditOfficeTaskDetailsTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        /// <summary>
        /// Hides the base member with new; invoked by MarkDirty and by every task or checklist
        /// wired through SetActionsForTask or GetTaskHierarchy, so the owner can react to any edit
        /// in the tree.
        /// </summary>
        public new System.Action ExternalChanges;

        /// <summary>
        /// Dotted, 1-based path below the root, e.g. "2.1" means the first child of the root's
        /// second child; SetSelectedTask walks it.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        /// <summary>
        /// Prefix of the Messenger token used by RefreshLinksAndPermitsTab, so only listeners
        /// registered under the same parent receive the selection.
        /// </summary>
        private readonly string _parentId;
        private string _vesselId;
        private string _vesselName;
        private IList<OfficeMOCTaskBreakDownDetailViewModel> _items;
        /// <summary>
        /// When true the tree is built from the passed-in TaskItems instead of being fetched from
        /// the service.
        /// </summary>
        private bool _isFromAddEditMOC;
        private bool _isInViewMode;
        private SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> _taskLists;
        private OfficeMOCTaskBreakDownDetailViewModel _selectedTask;
        private List<Lookup> _roleList;
        private string _selectedCrewId;
        private string _selectedCrewOrTempId;
        private string _tempCrewId;
        private int _orderSequenceNo = 0;
        private string _taskDetailLabel = Constant.TaskDetailLabel;
        private RelayCommand _viewCommentHistoryCommand;

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        public SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> TaskList
        {
            get
            {
                return _taskLists;
            }

            set
            {
                Set(() => TaskList, ref _taskLists, value);
            }
        }

        public OfficeMOCTaskBreakDownDetailViewModel SelectedTask
        {
            get
            {
                return _selectedTask;
            }

            set
            {
                // Set returns true only when the value changes, so re-selecting the same task does
                // not reload details or re-broadcast.
                if (Set(() => SelectedTask, ref _selectedTask, value))
                {
                    OnSelectedTaskChanged();
                }
            }
        }

        public List<Lookup> RoleList
        {
            get
            {
                return _roleList;
            }

            set
            {
                Set(() => RoleList, ref _roleList, value);
            }
        }
        public string SelectedCrewId
        {
            get
            {
                return _selectedCrewId;
            }

            set
            {
                // Any change of crew selection marks the tab dirty and notifies the owner through
                // ExternalChanges.
                if (Set(() => SelectedCrewId, ref _selectedCrewId, value))
                {
                    MarkDirty();
                }
            }
        }

        public string SelectedCrewOrTempId
        {
            get
            {
                return _selectedCrewOrTempId;
            }

            set
            {
                if (Set(() => SelectedCrewOrTempId, ref _selectedCrewOrTempId, value))
                {
                    MarkDirty();
                }
            }
        }

        public string TempCrewId
        {
            get
            {
                return _tempCrewId;
            }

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
            get
            {
                return _taskDetailLabel;
            }

            set
            {
                Set(() => TaskDetailLabel, ref _taskDetailLabel, value);
            }
        }

        #region Commands
        /// <summary>
        /// Created lazily on first access; Cleanup nulls the field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand ViewCommentHistoryCommand => _viewCommentHistoryCommand ?? (_viewCommentHistoryCommand = new RelayCommand(ViewCommentHistory));
        #endregion Commands

        /// <summary>
        /// The parentId is stored for the selection message token and cannot change afterwards.
        /// </summary>
        public EditOfficeTaskDetailsTabViewModel(INavigationContext context, string parentId)
            : base(context, "DETAILS", true, true)
        {
            _parentId = parentId;
        }

        /// <summary>
        /// Design-time constructor; the empty TaskList is only created when running inside the
        /// designer.
        /// </summary>
        public EditOfficeTaskDetailsTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                TaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(DefaultNavigationContext.DesignContext());
            }
        }

        /// <summary>
        /// Parameters are copied synchronously, but the load runs without being awaited, so Refresh
        /// returns before the tree, roles and selection are ready.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            _ = RefreshAsync();
        }

        public void SendTaskList(string parentId)
        {
            // Sends the root's children (not the root) using the parentId argument as token, after
            // each child recomputes its linked visibilities so receivers get current state.
            if (_taskLists != null && _taskLists.Any() && _taskLists.FirstOrDefault() != null && _taskLists.FirstOrDefault().ChildDetail != null)
            {
                _taskLists.FirstOrDefault()?.ChildDetail.ToList().ForEach(child => child.UpdateLinkedVisibilities());
                Messenger.Default.Send(_taskLists.FirstOrDefault()?.ChildDetail.ToList(), parentId);
            }
        }

        private void SetSelectedTask()
        {
            if (string.IsNullOrWhiteSpace(_selectedSequenceNo)) return;

            // Walks the path from the root, e.g. "2.1" resolves to
            // root.ChildDetail[1].ChildDetail[0]; every segment must be an integer between 1 and
            // the child count at that level, or Convert or the indexer throws.
            var indexes = _selectedSequenceNo.Split('.');
            if (indexes != null && _taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();

                foreach (var i in indexes)
                {
                    int idx = Convert.ToInt32(i);
                    _selectedTask = _selectedTask.ChildDetail[idx - 1];
                }

                // The backing field is assigned directly, so OnSelectedTaskChanged does not run
                // here; RefreshAsync loads details itself afterwards.
                RaisePropertyChanged(() => SelectedTask);
            }
        }

        /// <summary>
        /// Only the root's direct children are checked; each dirty child supplies its own list of
        /// items to save. Returns an empty list when there is no tree or nothing is dirty.
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
            var items = new List<OfficeMOCTaskBreakDownDetail>();

            if (_taskLists != null &&
                _taskLists.FirstOrDefault() != null &&
                _taskLists.FirstOrDefault().ChildDetail != null &&
                _taskLists.FirstOrDefault().ChildDetail.Any(child => child.IsTaskDirty()))
                foreach (var task in _taskLists.FirstOrDefault().ChildDetail.Where(child => child.IsTaskDirty()))
                    items.AddRange(task.GetDirtyItemsForSave());

            return items;
        }

        /// <summary>
        /// Same selection as GetDirtyItemsForSave but returns view models, because uploads need
        /// their Attachments and TaskPermits rather than plain records.
        /// </summary>
        private List<OfficeMOCTaskBreakDownDetailViewModel> GetDirtyItemsToUploadAttachments()
        {
            var items = new List<OfficeMOCTaskBreakDownDetailViewModel>();

            if (_taskLists != null &&
                _taskLists.FirstOrDefault() != null &&
                _taskLists.FirstOrDefault().ChildDetail != null &&
                _taskLists.FirstOrDefault().ChildDetail.Any(child => child.IsTaskDirty()))
                foreach (var task in _taskLists.FirstOrDefault().ChildDetail.Where(child => child.IsTaskDirty()))
                    items.AddRange(task.GetDirtyItemsToUploadAttachments());

            return items;
        }

        /// <summary>
        /// Checks the items of TaskList, which after a refresh is just the root node, so the result
        /// depends on how the root's IsTaskDirty accounts for its children.
        /// </summary>
        public bool IsTabDirty()
        {
            return _taskLists != null && _taskLists.Any(task => task.IsTaskDirty());
        }

        private void ViewCommentHistory()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateCommentHistoryDialogView(NavigationContext,
                GetCommentHistoryParameters());
        }

        /// <summary>
        /// ParentId comes from the base ID; TaskName is the selected task view model itself, not
        /// its description, and both task entries are null when nothing is selected.
        /// </summary>
        private Dictionary<string, object> GetCommentHistoryParameters()
        {
            var parameters = new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                {"TaskBreakdownId", _selectedTask?.MtdId },
                {"TaskName",_selectedTask }
            };

            return parameters;
        }

        /// <summary>
        /// Does nothing when the save result is null or empty. Each dirty item is paired with its
        /// saved record by MtdId; task attachments upload whenever documents are new or deleted,
        /// but permit documents only when a saved record was found, since its permits carry the
        /// stored ids.
        /// </summary>
        public new async Task UploadAttachments(List<OfficeMOCTaskBreakDownDetail> result)
        {
            var items = GetDirtyItemsToUploadAttachments();

            if (result != null && result.Any())
            {
                foreach (var item in items)
                {
                    var savedItem = result.FirstOrDefault(x => x.MtdId == item.MtdId);

                    if (item != null && item.Attachments != null &&
                    item.Attachments.Any(document => document.IsNew || document.IsDeleted))
                    {
                        await item.Attachments.UploadAttachments(_vesselId, item.MtdId,
                            DocumentCategory.Mtd);
                    }

                    if (savedItem != null && item != null && item.TaskPermits != null &&
                        item.TaskPermits.Where(permit => !permit.IsDeleted)
                            .Any(permit => permit.DocumentItems != null &&
                                           permit.DocumentItems.Any(document => document.IsNew || document.IsDeleted)))
                    {
                        // Only permits that are not deleted and still have new or deleted
                        // documents are passed on for matching.
                        List<OfficeMOCTaskPermitViewModel> permits = item.TaskPermits.Where(permit =>
                            !permit.IsDeleted && permit.DocumentItems != null &&
                            permit.DocumentItems.Any(document => document.IsNew || document.IsDeleted)).ToList();
                        await SavePermitDocuments(savedItem.TaskPermits, permits);
                    }
                }
            }
        }

        /// <summary>
        /// For each saved permit, looks for a pending view model: a permit with no MtpId yet is
        /// matched by RowIdentifier, an existing one by MtpId and only if it has pending documents.
        /// The first match gets the saved MtpId and uploads; unmatched saved permits are skipped.
        /// </summary>
        public async Task SavePermitDocuments(List<OfficeMOCTaskPermit> savedPermits,
            List<OfficeMOCTaskPermitViewModel> unsavedPermits)
        {
            if (savedPermits != null && savedPermits.Any() && unsavedPermits != null)
                foreach (var permit in savedPermits)
                    if (unsavedPermits.Any(item => (string.IsNullOrWhiteSpace(item.MtpId) && item.RowIdentifier == permit.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtpId) && item.DocumentItems != null && item.DocumentItems.Any(document => document.IsNew || document.IsDeleted) && permit.MtpId == item.MtpId)))
                    {
                        OfficeMOCTaskPermitViewModel taskPermit = unsavedPermits.FirstOrDefault(item => (string.IsNullOrWhiteSpace(item.MtpId) && item.RowIdentifier == permit.RowIdentifier) || (!string.IsNullOrWhiteSpace(item.MtpId) && item.DocumentItems != null && item.DocumentItems.Any(document => document.IsNew || document.IsDeleted) && permit.MtpId == item.MtpId));
                        if (taskPermit != null)
                        {
                            taskPermit.SetAttachmentsParameters(_vesselId, permit.MtpId);
                            await taskPermit.UploadAttachments(permit.MtpId);
                        }
                    }
        }

        /// <summary>
        /// A null parameter leaves all previous values in place, so a refresh then reloads with the
        /// old settings.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _items = parameter.TaskItems;
                _selectedSequenceNo = parameter.SelectedSequenceNo;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                IsInViewMode = parameter.IsInViewMode;
                _isFromAddEditMOC = parameter.IsFromAddEditMOC;
            }
        }

        /// <summary>
        /// Order matters: the tree must exist before SetSelectedTask can walk it, and roles must be
        /// loaded before GetMOCTaskBreakDownDetail applies the matching role to the selected task.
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
            await GetOfficeRoleList();
            if (!string.IsNullOrWhiteSpace(_selectedSequenceNo))
            {
                SetSelectedTask();
                await GetMOCTaskBreakDownDetail();
            }
            else
            {
                // Without a sequence number the root is selected and no task details are fetched.
                SelectFirstNode();
            }
            // Broadcasts the final selection once, because the selection above bypasses the
            // SelectedTask setter.
            RefreshLinksAndPermitsTab();
        }

        /// <summary>
        /// Validates the selected task, then every dirty child of the root; writing x.Validate()
        /// before &amp;&amp; isValid makes each Validate run even after a failure, so all errors
        /// surface. A selected task that is also a dirty child is validated twice.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (SelectedTask != null)
            {
                isValid = SelectedTask.Validate();
            }
            if (TaskList != null && TaskList.Any() && TaskList.FirstOrDefault() != null)
            {
                var childNodes = TaskList.FirstOrDefault().ChildDetail;
                if (childNodes != null && childNodes.Any(child => child.IsDirty))
                {
                    childNodes.Where(child => child.IsDirty).ToList().ForEach(x =>
                    {
                        isValid = x.Validate() && isValid;
                    });
                }
            }
            return isValid;
        }

        /// <summary>
        /// Details are fetched only once per task (HasTaskDetails); the role is applied every time
        /// so a role list loaded later still takes effect.
        /// </summary>
        private async Task GetMOCTaskBreakDownDetail()
        {
            if (_selectedTask != null && !_selectedTask.HasTaskDetails)
            {
                AddIsBusy();
                await _selectedTask.GetMOCTaskBreakDownDetail();
                RemoveIsBusy();
                SetLabelForTaskDetail(_selectedTask);
            }
            SetResponsibilityDetails();
        }

        private void SetTaskSequenceNumber()
        {
        }
        /// <summary>
        /// Builds the tree from in-memory items, wiring change callbacks through the whole subtree
        /// first; unlike the fetched tree, this root is marked not selectable.
        /// </summary>
        private void AddTasks()
        {
            SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> childDetails = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(
                NavigationContext);

            if (_items != null && _items.Any())
            {
                SetActionsForTask(_items.ToList());
                childDetails.AddRange(_items);
            }
            var vesselNode = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail
            {
                TaskDescription = _vesselName
            }, NavigationContext)
            {
                IsSelectable = false
            };
            if (childDetails != null && childDetails.Any())
            {
                childDetails.ToList().ForEach(child => vesselNode.AddChild(child));
            }
            TaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(
                NavigationContext);
            TaskList.Add(vesselNode);
        }

        /// <summary>
        /// Recurses into ChildDetail so every level reports edits; += keeps any handlers already
        /// attached to the items.
        /// </summary>
        private void SetActionsForTask(List<OfficeMOCTaskBreakDownDetailViewModel> tasks)
        {
            if (tasks != null && tasks.Any())
            {
                tasks.ForEach((item) =>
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

        private void SelectFirstNode()
        {
            if (_taskLists != null && _taskLists.Any())
            {
                _selectedTask = _taskLists.FirstOrDefault();

                RaisePropertyChanged(() => SelectedTask);
            }
            SetTaskSequenceNumber();
        }
        /// <summary>
        /// Clears the old tree and replaces the cancellation token before fetching. With a blank
        /// ModId or a cancelled request, result stays null and the tree ends up as just the vessel
        /// root.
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
                if(!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownHierarchy(_modId,
                    token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel> children =
                new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            if (result != null && result.Any())
            {
                // ExternalChanges is assigned with = here, replacing rather than adding handlers,
                // since these view models are newly created.
                children.AddRange(result.Select(item =>
                    new OfficeMOCTaskBreakDownDetailViewModel(item, NavigationContext)
                    {
                        VesId = _vesselId,
                        VesselName = _vesselName,
                        ExternalChanges = RaiseExternalChanges
                    }));

                children.ToList().ForEach(child => child.SetVesselId(_vesselId, _vesselName));
            }
            var vesselNode = new OfficeMOCTaskBreakDownDetailViewModel(new OfficeMOCTaskBreakDownDetail
            {
                TaskDescription = _vesselName
            }, NavigationContext);
            if (children != null && children.Any())
            {
                children.ToList().ForEach(child => vesselNode.AddChild(child));
            }
            TaskList = new SpecialisedObservableCollection<OfficeMOCTaskBreakDownDetailViewModel>(NavigationContext);
            TaskList.Add(vesselNode);
        }

        /// <summary>
        /// Empties the existing collection in place before a reload; TaskList is replaced
        /// afterwards anyway.
        /// </summary>
        private void ClearTasks()
        {
            if (_taskLists != null)
            {
                _taskLists.Reset();
            }
        }

        /// <summary>
        /// Uses a fresh cancellation token per request; on cancellation RoleList keeps its previous
        /// value.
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
        /// AddIsDirty runs only on the first change, while the owner is notified on every change.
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
        /// Broadcasts first, then keeps the dotted path and the label in step with the new task;
        /// the detail load is not awaited.
        /// </summary>
        private void OnSelectedTaskChanged()
        {
            RefreshLinksAndPermitsTab();
            if (_selectedTask != null)
            {
                _selectedSequenceNo = _selectedTask.TaskSequenceNumber;
                SetLabelForTaskDetail(_selectedTask);
            }
            _ = GetMOCTaskBreakDownDetail();
        }

        /// <summary>
        /// Stamps vessel id and name on the task before sending; a null selection is still sent so
        /// listeners can clear.
        /// </summary>
        private void RefreshLinksAndPermitsTab()
        {
            if (_selectedTask != null)
            {
                _selectedTask.VesId = _vesselId;
                _selectedTask.VesselName = _vesselName;
            }
            Messenger.Default.Send(_selectedTask, _parentId + "SelectedTaskChanged");
        }

        /// <summary>
        /// The role is chosen by matching the task's VrtId against lookup identifiers; with no
        /// match the task's role is left unchanged.
        /// </summary>
        private void SetResponsibilityDetails()
        {
            if (_selectedTask != null)
            {
                if (_roleList != null && _roleList.Any(role => role.Identifier == _selectedTask.VrtId))
                {
                    _selectedTask.SetRole(_roleList.FirstOrDefault(role => role.Identifier == _selectedTask.VrtId));
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. A task with no parent MtdId is top
        /// level and gets the task label; any other gets the sub-task label.
        /// </summary>
        private void SetLabelForTaskDetail(OfficeMOCTaskBreakDownDetailViewModel _selectedTask)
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
        /// The task list is cleaned up only when a ModId is set; otherwise it is left as is.
        /// Callbacks and the command are released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }

            if (_taskLists != null && !string.IsNullOrWhiteSpace(_modId))
            {
                _taskLists.Cleanup();
                _taskLists = null;
            }

            ExternalChanges = null;
            _viewCommentHistoryCommand = null;
            base.Cleanup();
        }
    }
}
