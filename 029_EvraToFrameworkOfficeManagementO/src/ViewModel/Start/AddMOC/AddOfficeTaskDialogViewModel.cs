/*
 * Runs a two-tab dialog, with a details tab and a links tab, for adding a task to an office MOC.
 * The tabs are built once, refreshed from the navigation parameter on each Refresh, and merged
 * into one task item when a save is requested. The Add command validates the tabs and opens a
 * confirmation dialog, which replies by Messenger on tokens prefixed with this instance's ID to
 * choose new task, sub-task or save-and-close. In add/edit MOC mode the task item is only sent to
 * the parent by message; otherwise it is saved through the data service, attachments and permit
 * documents are uploaded for the first returned task, and the parent is told to refresh. Cleanup
 * drops the message registrations and the tab collection.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using Services = EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{

    public class AddOfficeTaskDialogViewModel : BaseNavigationViewModel
    {
        #region [ Fields ]

        private AddOfficeTaskDetailsTabViewModel _detailsTab;

        private AddOfficeTaskLinksTabViewModel _linksTab;

        /// <summary>
        /// These values are copied from the navigation parameter in ExtractParameters on each
        /// Refresh and passed to the tabs through GetParameters; _parentId is also the message
        /// token used to reach the view that opened this dialog.
        /// </summary>
        private string _vesselName;
        private string _modId;
        private string _vesselId;
        private string _parentId;
        private int _childCount;
        /// <summary>
        /// Chooses the save path: true sends the built task to the parent by message, false saves
        /// it through the data service.
        /// </summary>
        private bool _isFromAddEditMOC = false;
        /// <summary>
        /// Holds the flag from the last AddNewTask message so ClearDetails receives it on both
        /// paths; Refresh resets it to false.
        /// </summary>
        private bool _continue;

        #endregion

        #region [ Properties ]

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            // Created lazily, so RaiseCommandChanges checks the backing field rather than forcing
            // creation.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        #endregion

        #region [ Init ]

        public AddOfficeTaskDialogViewModel()
            : base("Add Task", "Add Task Dialog View")
        {
            // Tokens carry this instance's ID, which GetDialogParameters hands to the confirmation
            // dialog as ParentId, so only replies meant for this dialog arrive here; Cleanup
            // unregisters the same three handlers.
            Messenger.Default.Register<bool>(this, $"{ID}AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Register<bool>(this, $"{ID}AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Register<bool>(this, $"{ID}CloseAndSave", AddTaskAndClose);


            // Design-time data only; at run time the tabs are created on the first Refresh by
            // InitialiseTabs.
            if (IsInDesignMode)
            {
                _detailsTab = new AddOfficeTaskDetailsTabViewModel();
                _linksTab = new AddOfficeTaskLinksTabViewModel();

                Items = new TabCollectionViewModel(Services.Default.NavigationContext.DesignContext(),
                    _detailsTab, _linksTab);
            }
        }

        #endregion

        #region [ Overrides ]

        /// <summary>
        /// Parameters must be extracted before RefreshTabs because GetParameters reads the fields
        /// they fill.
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
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var tabValidation = true;

            if (_detailsTab != null)
            {
                // The tab's Validate is called before the && so it runs even when an earlier check
                // failed, letting every tab mark its own errors.
                tabValidation = _detailsTab.Validate() && tabValidation;
            }

            if (_linksTab != null)
            {
                tabValidation = _linksTab.Validate() && tabValidation;
            }

            return base.Validate() && tabValidation;
        }

        #endregion

        #region [ Implementation ]

        /// <summary>
        /// Tabs and the collection are built only once per instance; ExternalChanges lets edits
        /// inside a tab re-evaluate AddCommand through RaiseCommandChanges.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new AddOfficeTaskDetailsTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (_linksTab == null)
            {
                _linksTab = new AddOfficeTaskLinksTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true,
                    _detailsTab, _linksTab);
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
            return new TaskDetailsData(_modId, _vesselId, _vesselName)
            {
                ChildCount = _childCount,
            };
        }


        /// <summary>
        /// In add/edit MOC mode the unsaved item goes to the parent on the "{_parentId}AddSubTask"
        /// token and the dialog closes; otherwise the task is saved first and the dialog closes
        /// only when the save succeeds.
        /// </summary>
        private void AddAndCreateSubTask(bool obj)
        {
            if (!_isFromAddEditMOC)
            {
                _ = AddAndCreateSubTaskAsync();
            }
            else
            {
                var item = GetTaskForSave(false);

                Messenger.Default.Send(item, $"{_parentId}AddSubTask");
                CloseAfterSave();
            }
        }

        private async Task AddAndCreateSubTaskAsync()
        {
            var result = await SaveTaskAsync();
            if (result != null && result.OperationSuccess)
            {
                if (result.Result != null && result.Result.Any())
                {
                    await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId,
                    result.Result.FirstOrDefault().TaskPermits);
                }

                VMService.DialogService.AlertOnUI(
                MessageType.Information, "New Task created for the MOC successfully.");

                Messenger.Default.Send(true, $"{_parentId}RefreshTaskCollection");
                // On the service path the parent receives false on the same sub-task token instead
                // of a task item.
                Messenger.Default.Send(false, $"{_parentId}AddSubTask");
                CloseAfterSave();
            }
        }

        private void AddAndCreateNewTask(bool obj)
        {
            // Stored before branching because the asynchronous path reads _continue only after the
            // save completes.
            _continue = obj;
            if (!_isFromAddEditMOC)
            {
                _ = AddTaskAndContinueAsync();
            }
            else
            {
                // The dialog stays open: the task goes to the parent, the child number is advanced
                // and the details are cleared for the next entry.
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
            if (!_isFromAddEditMOC)
            {
                _ = AddTaskAndCloseAsync();
            }
            else
            {
                AddTask();
                CloseAfterSave();
            }
        }

        private void AddTask()
        {
            var item = GetTaskForSave(false);

            // Unlike the sub-task path, the token is _parentId alone.
            Messenger.Default.Send(item, _parentId);
        }

        /// <summary>
        /// Starts from a copy of the details tab's task with its checklist, then adds links, JSAs
        /// and permits only when an entity exists; if the details tab is absent the result is null.
        /// Permits are written into the entity only when addPermitsInEntity is true, which only
        /// SaveTaskAsync passes.
        /// </summary>
        private OfficeMOCTaskBreakDownDetailViewModel GetTaskForSave(bool addPermitsInEntity)
        {
            OfficeMOCTaskBreakDownDetailViewModel item = null;

            if (_detailsTab != null)
            {
                item = _detailsTab.CopyTask();
                item.CheckList = _detailsTab.GetCheckList();

                item.AddCheckListInEntity();
            }

            if (item != null && item.Entity != null && _linksTab != null)
            {
                item.Entity.TaskLinkingDetails = _linksTab.GetLinkingDetails();
                item.JSAList = _linksTab.CopyJSAList();
                item.TaskPermits = _linksTab.GetPermits();
                item.UpdateLinkedVisibilities();
                if (addPermitsInEntity)
                {
                    item.AddPermitsInEntity();
                }
            }

            return item;
        }

        /// <summary>
        /// Describes a non-final internal MOC document whose source is the saved task's mtdId.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtdId)
        {
            // Get At Module details to save attachment
            AttachmentParameters attParams = new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.OfficeMOC,
                Category = DocumentCategory.MOC,
                DctId = DocumentCategoryType.Internal.GetKeyValue(),
                SourceId = mtdId
            };

            return attParams;
        }

        /// <summary>
        /// The details tab needs the saved task's id before its attachments can be uploaded.
        /// </summary>
        public void SetSourceId(string mtdId)
        {
            if (_detailsTab != null)
            {
                _detailsTab.SetSourceId(mtdId);
            }
        }

        public async Task UploadAttachments(string mtdId, List<OfficeMOCTaskPermit> permits)
        {
            // The busy indicator is raised for the whole upload of details-tab attachments
            // followed by permit documents.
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
            if (result != null && result.OperationSuccess)
            {
                if (result.Result != null && result.Result.Any())
                {
                    // Only one task is sent in the request, so only the first returned entry's
                    // MtdId and permits are used for uploads.
                    await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId,
                    result.Result.FirstOrDefault().TaskPermits);
                }

                VMService.DialogService.AlertOnUI(
                MessageType.Information, "New Task created for the MOC successfully.");

                Messenger.Default.Send(true, $"{_parentId}RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Sets the source id first so the details-tab upload is tied to the saved task.
        /// </summary>
        private async Task UploadAttachmentsAsync(string mtdId, List<OfficeMOCTaskPermit> permits)
        {
            SetSourceId(mtdId);
            await UploadAttachments(mtdId, permits);
        }

        private async Task AddTaskAndContinueAsync()
        {
            var result = await SaveTaskAsync();
            if (result != null && result.OperationSuccess)
            {
                if (result.Result != null && result.Result.Any())
                {
                    await UploadAttachmentsAsync(result.Result.FirstOrDefault().MtdId,
                    result.Result.FirstOrDefault().TaskPermits);
                }

                VMService.DialogService.AlertOnUI(
                MessageType.Information, "New Task created for the MOC successfully.");

                Messenger.Default.Send(true, $"{_parentId}RefreshTaskCollection");

                // Matches the message path: after a successful save the child number is advanced
                // and the form is cleared instead of closing.
                IncreaseChildNo();
                ClearDetails(_continue);
            }

        }

        /// <summary>
        /// Cancels any earlier save's token before creating a new one. If _modId is blank no
        /// request is made and null is returned, and a cancelled request also yields null; callers
        /// check for null and OperationSuccess, so in either case they do nothing.
        /// </summary>
        private async Task<UpdateResponse<List<OfficeMOCTaskBreakDownDetail>>> SaveTaskAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            var breakDownLists = new List<OfficeMOCTaskBreakDownDetail>();
            breakDownLists.Add(GetTaskForSave(true).Entity);
            UpdateResponse<List<OfficeMOCTaskBreakDownDetail>> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    var request = new MOCTaskBreakdownRequest()
                    {
                        ModId = _modId,
                        TaskBreakDownList = breakDownLists
                    };

                    result = await this.VMService.DataService.OfficeMOCServiceCoreAPI
                        .AddEditOfficeMOCTaskBreakdownDetail(request, true, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, cancellation and error alike, balancing the AddIsBusy above.
                RemoveIsBusy();
            }
            return result;
        }

        /// <summary>
        /// Anything other than a Dictionary&lt;string, object&gt; leaves the previous values in
        /// place. VesselName is optional; the other keys are read by indexer and throw
        /// KeyNotFoundException if missing. A null ChildCount converts to 0 and a null string value
        /// to an empty string.
        /// </summary>
        private void ExtractParameters(object parameter)
        {

            if (parameter is Dictionary<string, object>)
            {
                var parames = parameter as Dictionary<string, object>;

                if (parames != null)
                {
                    _vesselId = Convert.ToString(parames["VesselId"]);
                    _vesselName = parames.ContainsKey("VesselName") ? Convert.ToString(parames["VesselName"]) : null;
                    _parentId = Convert.ToString(parames["ParentId"]);
                    _modId = Convert.ToString(parames["ModId"]);
                    _childCount = Convert.ToInt32(parames["ChildCount"]);
                    _isFromAddEditMOC = Convert.ToBoolean(parames["IsFromAddEditMOC"]);
                }
            }
        }

        /// <summary>
        /// Enabled when the dialog or either tab has unsaved changes, for example as soon as a
        /// field on the details tab is edited.
        /// </summary>
        private bool CanAdd()
        {
            return this.IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty())
                || (_linksTab != null && _linksTab.IsTabDirty());
        }

        /// <summary>
        /// On failed validation nothing happens and the tabs show their errors; on success the
        /// confirmation dialog's answer returns through the three messages registered in the
        /// constructor.
        /// </summary>
        private void Add()
        {
            if (Validate())
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange
                    .NavigateAddOfficeTaskConfirmationDialogView(NavigationContext,
                    GetDialogParameters());
            }
        }

        private Dictionary<string, object> GetDialogParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", this.ID }
            };
        }
        /// <summary>
        /// The flag is passed through to the details tab, while the links tab is always fully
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

        public override void Cleanup()
        {
            // Must match the constructor's registrations exactly, or the static messenger would
            // keep delivering to this instance after it closes.
            Messenger.Default.Unregister<bool>(this, $"{ID}AddNewTask", AddAndCreateNewTask);
            Messenger.Default.Unregister<bool>(this, $"{ID}AddSubTask", AddAndCreateSubTask);
            Messenger.Default.Unregister<bool>(this, $"{ID}CloseAndSave", AddTaskAndClose);

            if (_items != null)
            {
                _items.Cleanup();
                // Nulled so that a later Refresh on this instance would build a new collection in
                // InitialiseTabs.
                _items = null;
            }
            
            base.Cleanup();
        }
        #endregion
    }
}
