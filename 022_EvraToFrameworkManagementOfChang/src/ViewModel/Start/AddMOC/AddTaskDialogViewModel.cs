/*
 * Runs a dialog for adding one task to a management-of-change record, with a details tab and a
 * links tab inside a tab collection. Refresh reads a parameter dictionary, builds the tabs once
 * and hands them the task data. The Add command validates and opens a confirmation dialog. That
 * dialog answers through one of three bool messages keyed by this view model's ID: new task,
 * sub-task, or close and save. Each handler either saves through the data service and uploads
 * attachments, or, when opened from the add/edit MOC screen, sends the built task to the parent
 * under _parentId without saving here.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddTaskDialogViewModel : BaseNavigationViewModel
    {
        #region Members - Private

        /// <summary>
        /// Both tabs are created lazily by InitialiseTabs and reused across refreshes; their
        /// ExternalChanges callback re-evaluates AddCommand.
        /// </summary>
        private AddTaskDetailsTabViewModel _detailsTab;
        private AddTaskLinksTabViewModel _linksTab;
        private string _vesselName;
        /// <summary>
        /// MOC id sent with the save request; SaveTaskAsync sends nothing while this is blank.
        /// </summary>
        private string _modId;
        private string _vesselId;
        /// <summary>
        /// Messenger token prefix used to reach the view model that opened this dialog.
        /// </summary>
        private string _parentId;
        private int _childCount;
        /// <summary>
        /// When true, tasks are handed to the parent by message instead of being saved by this
        /// dialog.
        /// </summary>
        private bool _isFromAddEditMOC;
        private bool _isVesselConfigEPermitChecked;
        /// <summary>
        /// Set from the AddNewTask message payload and passed to the tabs' ClearDetails; reset to
        /// false on every Refresh.
        /// </summary>
        private bool _continue;
        /// <summary>
        /// Read by the details tab constructor, so only the value present at first tab creation
        /// reaches it.
        /// </summary>
        private List<string> _addedUserIds;

        #endregion Members - Private

        #region Properties - Public

        #region Property: Items (TabCollectionViewModel)

        private TabCollectionViewModel _items;

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion Property: Items (TabCollectionViewModel)

        #region Property: AddCommand (RelayCommand)

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get
            {
                // Created on first access; CanAdd is re-evaluated whenever RaiseCommandChanges
                // runs.
                return _addCommand
                       ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        #endregion Property: AddCommand (RelayCommand)

        #endregion Properties - Public

        #region Constructors - Public

        public AddTaskDialogViewModel()
            : base("Add Task", "Add Task Dialog View", null)
        {
            // Tokens carry this instance's ID, which GetDialogParameters passes as ParentId, so
            // only the confirmation dialog opened here reaches these handlers; Cleanup unregisters
            // the same three tokens.
            Messenger.Default.Register<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Register<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Register<bool>(this, ID + "CloseAndSave", AddTaskAndClose);

            // The designer gets parameterless tabs and a design context; at run time the tabs are
            // built in Refresh instead.
            if (IsInDesignMode)
            {
                _detailsTab = new AddTaskDetailsTabViewModel();
                _linksTab = new AddTaskLinksTabViewModel();

                Items = new TabCollectionViewModel(Services.Default.NavigationContext.DesignContext(), _detailsTab, _linksTab);
            }
        }

        #endregion Constructors - Public

        #region Methods - Private

        /// <summary>
        /// Parameters must be read first: InitialiseTabs passes _addedUserIds to a new details tab,
        /// and RefreshTabs packs the ids and counts into TaskDetailsData.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);

            _continue = false;

            InitialiseTabs();
            RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            // Skips raising when nothing has read AddCommand yet, so the command is not created
            // just to notify.
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The non-short-circuit &= and & make every tab and the base run Validate even after
            // an earlier one fails.
            bool valid = true;

            if (_detailsTab != null)
            {
                valid &= _detailsTab.Validate();
            }

            if (_linksTab != null)
            {
                valid &= _linksTab.Validate();
            }

            return base.Validate() & valid;
        }

        private void InitialiseTabs()
        {
            // Each piece is built only once; later Refresh calls reuse the instances and just
            // refresh them with new parameters.
            if (_detailsTab == null)
            {
                _detailsTab = new AddTaskDetailsTabViewModel(NavigationContext, _addedUserIds) { ExternalChanges = RaiseCommandChanges };
            }

            if (_linksTab == null)
            {
                _linksTab = new AddTaskLinksTabViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };
            }

            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _linksTab);
            }
        }

        private void RefreshTabs()
        {
            if (_items != null)
            {
                Items.Refresh(GetParameters());
            }
        }

        private TaskDetailsData GetParameters()
        {
            return new TaskDetailsData(_modId, _vesselId, _vesselName) { ChildCount = _childCount, IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked };
        }

        private void AddAndCreateSubTask(bool obj)
        {
            // Outside add/edit mode the task is saved here; otherwise the built task goes to the
            // parent under its "AddSubTask" token and the dialog closes without a service call.
            if (_isFromAddEditMOC == false)
            {
                // The returned task is not awaited, so this handler returns while the save is
                // still running.
                AddAndCreateSubTaskAsync();
            }
            else
            {
                Messenger.Default.Send(GetTaskForSave(false), _parentId + "AddSubTask");
                CloseAfterSave();
            }
        }

        private async Task AddAndCreateSubTaskAsync()
        {
            // A null result (blank _modId or cancellation) or a failed operation does nothing,
            // leaving the dialog open.
            var result = await SaveTaskAsync();

            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    if (result.Result != null && result.Result.Any())
                    {
                        // Only the first element of the response is used; its MtdId becomes the
                        // attachment source and its permits drive document saving.
                        await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId, result.Result.FirstOrDefault().TaskPermits);

                        // The token string is matched exactly, trailing space included.
                        Messenger.Default.Send(result.Result.FirstOrDefault().MtdId, "RefreshSummaryLinksCollection ");
                    }

                    VMService.DialogService.AlertOnUI(MessageType.OK, "New Task created for the MOC successfully.");

                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");//Task Breakdown will refresh details.

                    // Messenger routes by payload type, so this bool reaches a different handler
                    // on the parent than the task object sent in the add/edit branch.
                    Messenger.Default.Send(false, _parentId + "AddSubTask");

                    CloseAfterSave();
                }
            }
        }

        private void AddAndCreateNewTask(bool obj)
        {
            _continue = obj;

            if (_isFromAddEditMOC == false)
            {
                AddTaskAndContinueAsync();
            }
            else
            {
                // In add/edit mode the task is only handed to the parent, then the child number is
                // bumped and the form cleared so the dialog stays open for the next task.
                AddTask();
                IncreaseChildNo();
                ClearDetails(_continue);
            }
        }

        private void IncreaseChildNo()
        {
            if (_detailsTab != null)
            {
                _detailsTab.IncreaseChildNo();
            }
        }

        private void AddTaskAndClose(bool obj)
        {
            if (_isFromAddEditMOC == false)
            {
                AddTaskAndCloseAsync();
            }
            else
            {
                AddTask();
                CloseAfterSave();
            }
        }

        private void AddTask()
        {
            // Uses _parentId alone as the token, unlike the sub-task path which appends
            // "AddSubTask".
            Messenger.Default.Send(GetTaskForSave(false), _parentId);
        }

        /// <summary>
        /// The details tab supplies a copied task and checklist, and the links tab adds linking
        /// details and copied linked lists. Returns null if there is no details tab, and skips the
        /// links part when the task has no Entity. Only SaveTaskAsync passes true, because only it
        /// sends the Entity to the service; the message paths pass false.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel GetTaskForSave(bool addPermitsInEntity)
        {
            MOCTaskBreakDownDetailViewModel task = null;

            if (_detailsTab != null)
            {
                task = _detailsTab.CopyTask();
                task.CheckList = _detailsTab.GetCheckList();
                task.AddCheckListInEntity();
            }

            if (task != null && task.Entity != null && _linksTab != null)
            {
                task.Entity.TaskLinkingDetails = _linksTab.GetLinkingDetails();
                task.DefectList = _linksTab.CopyDefectList();
                task.JSAList = _linksTab.CopyJSAList();
                task.RequisitionList = _linksTab.CopyRequisitionList();
                task.WorkOrderList = _linksTab.CopyWorkOrderList();
                task.TaskPermits = _linksTab.GetPermits();

                task.UpdateLinkedVisibilities();

                if (addPermitsInEntity == true)
                {
                    task.AddPermitsInEntity();
                }
            }

            return task;
        }

        /// <summary>
        /// Describes where a non-final attachment for task mtdId is filed: the MOC sub-module, the
        /// MOC task category and the MOC document category key.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            AttachmentParameters param = new AttachmentParameters()
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.ManagementOfChange,
                Category = DocumentCategory.MocTask,
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ManagementOfChange),
                SourceId = mtdId,
            };

            return param;
        }

        /// <summary>
        /// Points the details tab's attachments at the saved task id before they are uploaded.
        /// </summary>
        public void SetSourceId(string mtdId)
        {
            if (_detailsTab != null)
            {
                _detailsTab.SetSourceId(mtdId);
            }
        }

        /// <summary>
        /// Details attachments upload first, then the links tab saves permit documents; each call
        /// is awaited in turn inside one busy span.
        /// </summary>
        public async Task UploadAttachments(string mtdId, List<MOCTaskPermit> permits)
        {
            AddIsBusy();

            if (_detailsTab != null)
            {
                await _detailsTab.UploadAttachments(mtdId);
            }

            if (_linksTab != null)
            {
                await _linksTab.SaveDocuments(permits);
            }

            RemoveIsBusy();
        }

        private async Task AddTaskAndCloseAsync()
        {
            var result = await SaveTaskAsync();

            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    if (result.Result != null && result.Result.Any())
                    {
                        await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId, result.Result.FirstOrDefault().TaskPermits);

                        Messenger.Default.Send(result.Result.FirstOrDefault().MtdId, "RefreshSummaryLinksCollection ");
                    }

                    VMService.DialogService.AlertOnUI(MessageType.OK, "New Task created for the MOC successfully.");

                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");//Task Breakdown will refresh details.

                    // Closes only after the upload and both refresh messages have been sent.
                    CloseAfterSave();
                }
            }
        }

        private async Task UploadAttachmentsAsync(string mtdId, List<MOCTaskPermit> permits)
        {
            // Must precede the upload so the details attachments are stored against the new task.
            SetSourceId(mtdId);
            await UploadAttachments(mtdId, permits);
        }

        /// <summary>
        /// Unlike the close variant, it keeps the dialog open. It bumps the child number and clears
        /// both tabs so another task can be entered, and _continue decides what the details tab
        /// keeps.
        /// </summary>
        private async Task AddTaskAndContinueAsync()
        {
            var result = await SaveTaskAsync();

            if (result != null)
            {
                if (result.OperationSuccess)
                {
                    if (result.Result != null && result.Result.Any())
                    {
                        await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId, result.Result.FirstOrDefault().TaskPermits);

                        Messenger.Default.Send(result.Result.FirstOrDefault().MtdId, "RefreshSummaryLinksCollection ");
                    }

                    VMService.DialogService.AlertOnUI(MessageType.OK, "New Task created for the MOC successfully.");

                    Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");//Task Breakdown will refresh details.
                    IncreaseChildNo();

                    ClearDetails(_continue);
                }
            }
        }

        /// <summary>
        /// Any earlier request token is released before a new one is made, so a second save
        /// supersedes the first. The result is null when _modId is blank or the call is cancelled.
        /// Other exceptions propagate after the finally block clears the busy state.
        /// </summary>
        private async Task<DataServices.Shared.Contracts.UpdateResponse<List<MOCTaskBreakDownDetail>>> SaveTaskAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<MOCTaskBreakDownDetail> request = new List<MOCTaskBreakDownDetail>();
            request.Add(GetTaskForSave(true).Entity);
            DataServices.Shared.Contracts.UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;

            try
            {
                // For example, a null "ModId" value becomes an empty string through
                // Convert.ToString, so no request is sent and null is returned.
                if (string.IsNullOrWhiteSpace(_modId) == false)
                {
                    AddEditMOCTaskBreakdownDetailRequest breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest()
                    {
                        ModId = _modId,
                        TaskBreakDownList = request,
                        RefetchAfterSave = false,
                    };

                    result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(breakdownDetailRequest, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        /// <summary>
        /// VesselId, ParentId, ModId, ChildCount and IsFromAddEditMOC are read with the indexer and
        /// throw if absent. VesselName, AddedUserIds and IsVesselConfigEPermitChecked are optional,
        /// defaulting to null, null and false. Any non-dictionary parameter leaves the previous
        /// values in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var data = parameter as Dictionary<string, object>;

                if (data != null)
                {
                    _vesselId = Convert.ToString(data["VesselId"]);
                    _vesselName = data.ContainsKey("VesselName") ? Convert.ToString(data["VesselName"]) : null;
                    _parentId = Convert.ToString(data["ParentId"]);
                    _modId = Convert.ToString(data["ModId"]);
                    _childCount = Convert.ToInt32(data["ChildCount"]);
                    _isFromAddEditMOC = Convert.ToBoolean(data["IsFromAddEditMOC"]);
                    _addedUserIds = data.ContainsKey("AddedUserIds") ? (List<string>)data["AddedUserIds"] : null;
                    _isVesselConfigEPermitChecked = data.ContainsKey("IsVesselConfigEPermitChecked") ? Convert.ToBoolean(data["IsVesselConfigEPermitChecked"]) : false;
                }
            }
        }

        /// <summary>
        /// Enabled while the dialog or either tab reports unsaved changes.
        /// </summary>
        private bool CanAdd()
        {
            return IsDirty
                   || (_detailsTab != null && _detailsTab.IsTabDirty())
                   || (_linksTab != null && _linksTab.IsTabDirty());
        }

        /// <summary>
        /// Add never saves directly. It opens the confirmation dialog only when validation passes
        /// and the details tab's duplicate check returns true, and the dialog then answers through
        /// the registered messages.
        /// </summary>
        private void Add()
        {
            if (Validate() == true)
            {
                if (_detailsTab != null && _detailsTab.CheckDuplicateUserExists() == true)
                {
                    VMService.ModuleNavigationService.ManagementOfChange.NavigateAddTaskConfirmationDialogView(NavigationContext, GetDialogParameters());
                }
            }
        }

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", ID },
            };
        }

        /// <summary>
        /// The details tab is told whether a new task follows, while the links tab is always fully
        /// reset.
        /// </summary>
        private void ClearDetails(bool createNewTask)
        {
            if (_detailsTab != null)
            {
                _detailsTab.ClearDetails(createNewTask);
            }
            if (_linksTab != null)
            {
                _linksTab.Reset();
            }
        }

        #region Cleanup

        /// <summary>
        /// The collection is cleaned and nulled, but the tab fields stay set, so a later
        /// InitialiseTabs would place the same tabs in a new collection.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID + "AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Unregister<bool>(this, ID + "AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Unregister<bool>(this, ID + "CloseAndSave", AddTaskAndClose);

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup

        #endregion Methods - Private
    }
}
