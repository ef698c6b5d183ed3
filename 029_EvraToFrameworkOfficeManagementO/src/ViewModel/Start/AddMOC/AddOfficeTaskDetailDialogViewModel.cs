/*
 * Collects one sub-task through a details tab and a links tab, then either saves it through the
 * office MOC data service or hands it to the details tab as a child. Refresh reads a parameter
 * dictionary into fields, creates the tabs and their collection on first use, and refreshes the
 * collection with a TaskDetailsData built from those fields. Both commands validate both tabs
 * first. When IsFromAddEditMOC is false they save via SaveTaskAsync and upload attachments for the
 * first returned record; otherwise the task from GetTaskForSave is added as a child. Close
 * messages recipients keyed by the parent id and closes, while continue keeps the dialog open for
 * the next entry.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;


namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddOfficeTaskDetailDialogViewModel : BaseNavigationViewModel
    {
        #region fields...
        private AddOfficeSubTaskDetailTabViewModel _detailsTab;
        private AddOfficeSubTaskLinksTabViewModel _linksTab;
        /// <summary>
        /// Copied from the Refresh dictionary, each null when its key is absent; they feed
        /// GetParameters, the save request's ModId and the message tokens.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        private string _parentId;
        private string _vesselId;
        private string _vesselName;
        private IList<OfficeMOCTaskBreakDownDetailViewModel> _items;
        /// <summary>
        /// When true, the commands add the built task to the details tab in memory instead of
        /// calling the data service; false when the IsFromAddEditMOC key is absent.
        /// </summary>
        private bool _isFromAddEditMOC;
        /// <summary>
        /// Set true by AddAndContinue and false by AddAndClose and Refresh; only ClearDetails
        /// passes it on, to the details tab.
        /// </summary>
        private bool _continue;

        #endregion

        #region Public Attributes

        private TabCollectionViewModel _tabItems;
        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set { Set(() => TabItems, ref _tabItems, value); }
        }

        private RelayCommand _addAndContinueButton;
        /// <summary>
        /// Save And Continue Command
        /// </summary>
        public RelayCommand AddAndContinueButton
        {
            // Created lazily on first access, which is why RaiseCommandChanges null-checks the
            // backing field before re-querying CanExecute.
            get { return _addAndContinueButton ?? (_addAndContinueButton = new RelayCommand(AddAndContinue, CanAddAndContinue)); }
        }

        private RelayCommand _addAndCloseButton;
        /// <summary>
        /// Save and Close Command
        /// </summary>
        public RelayCommand AddAndCloseButton
        {
            get { return _addAndCloseButton ?? (_addAndCloseButton = new RelayCommand(AddAndClose, CanAddAndClose)); }
        }

        #endregion

        #region constructor...

        public AddOfficeTaskDetailDialogViewModel() : base("Add Sub-Task", "Add Sub-Task", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Public Methods...

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Fields must be read before the tabs refresh, because RefreshTabs builds its
            // TaskDetailsData from them.
            ExtractParameters(parameter);
            _continue = false;
            InitialiseTabs();
            RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            if (_addAndCloseButton != null) _addAndCloseButton.RaiseCanExecuteChanged();
            if (_addAndContinueButton != null) _addAndContinueButton.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var b = true;
            // The accumulator sits after the call so every tab's Validate runs even after an
            // earlier failure, letting each tab show its errors; details false and links true
            // still run both and give false.
            if (_detailsTab != null) b = _detailsTab.Validate() && b;
            if (_linksTab != null) b = _linksTab.Validate() && b;

            return base.Validate() && b;
        }

        #endregion

        #region Private Methods...

        private void InitialiseTabs()
        {
            // Tabs are created once and kept across refreshes; the ExternalChanges callback lets
            // edits inside a tab re-evaluate both commands' CanExecute.
            if (_detailsTab == null) _detailsTab = new AddOfficeSubTaskDetailTabViewModel(NavigationContext, ID) { ExternalChanges = RaiseCommandChanges };
            if (_linksTab == null) _linksTab = new AddOfficeSubTaskLinksTabViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges };

            // The collection is created once and reused across refreshes; it is built with the
            // details and links tabs.
            if (_tabItems == null) TabItems = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _linksTab);
        }

        private void RefreshTabs()
        {
            if (_tabItems != null)
                TabItems.Refresh(GetParameters());
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves every field as the previous refresh set it.
            if (parameter is Dictionary<string, object>)
            {
                var map = parameter as Dictionary<string, object>;
                if (map != null)
                {
                    _vesselId = map.ContainsKey("VesselId") ? Convert.ToString(map["VesselId"]) : null;
                    _parentId = map.ContainsKey("ParentId") ? Convert.ToString(map["ParentId"]) : null;
                    _modId = map.ContainsKey("ModId") ? Convert.ToString(map["ModId"]) : null;
                    _vesselName = map.ContainsKey("VesselName") ? Convert.ToString(map["VesselName"]) : null;
                    _selectedSequenceNo = map.ContainsKey("SequenceNo") ? Convert.ToString(map["SequenceNo"]) : null;
                    // The as-cast yields null when the value exists but is not this list type.
                    _items = map.ContainsKey("TaskBreakdownList") ? map["TaskBreakdownList"] as IList<OfficeMOCTaskBreakDownDetailViewModel> : null;
                    // Convert.ToBoolean throws FormatException for a string other than true or
                    // false, such as "yes".
                    _isFromAddEditMOC = map.ContainsKey("IsFromAddEditMOC") ? Convert.ToBoolean(map["IsFromAddEditMOC"]) : false;
                }
            }
        }
        private TaskDetailsData GetParameters()
        {
            return new TaskDetailsData(_modId, _vesselId, _vesselName) { SelectedSequenceNo = _selectedSequenceNo, TaskItems = _items, IsFromAddEditMOC = _isFromAddEditMOC };
        }

        #region Add Command

        private bool CanAddAndClose()
        {
            // Enabled when this view model or either tab is dirty; a tab not yet created counts as
            // clean.
            return IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty()) || (_linksTab != null && _linksTab.IsTabDirty());
        }
        private void AddAndClose()
        {
            _continue = false;
            if (!Validate()) return;

            if (!_isFromAddEditMOC)
            {
                // The task is discarded, so the command returns before the save finishes; closing
                // happens inside AddAndCloseAsync only on success, so a failed save leaves the
                // dialog open.
                _ = AddAndCloseAsync();
            }
            else
            {
                AddChild();
                // Each link of the chain is checked so the message is sent only when the first
                // task has a ChildDetail collection.
                if (_detailsTab != null && _detailsTab.TaskList != null && _detailsTab.TaskList.Any() && _detailsTab.TaskList.FirstOrDefault() != null && _detailsTab.TaskList.FirstOrDefault().ChildDetail != null)
                {
                    // Using _parentId as the token limits delivery to recipients registered with
                    // that same token.
                    Messenger.Default.Send(_detailsTab.TaskList.FirstOrDefault().ChildDetail.ToList(), _parentId);
                }
                CloseAfterSave();
            }
        }

        private async Task UploadAttachmentsAsync(string mtdId,List<OfficeMOCTaskPermit> permits)
        {
            // The source id is set before uploading so the details tab holds the new record's id
            // while its attachments go up.
            SetSourceId(mtdId);
            await UploadAttachments(mtdId,permits);
        }

        private async Task AddAndCloseAsync()
        {
            var response = await SaveTaskAsync();
            if (response != null && response.OperationSuccess)
            {
                //if response.Result is with multiple records take only the first one since only one record is created from the task page
                if (response.Result != null && response.Result.Any()) 
                {
                    // Only the first record's MtdId and permits are used for the upload.
                    await UploadAttachmentsAsync(response.Result.FirstOrDefault().MtdId, response.Result.FirstOrDefault().TaskPermits);
                }
                // The token concatenates the parent id with a fixed suffix, so for parent "P1"
                // only recipients listening on "P1RefreshTaskCollection" are told to reload.
                Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        #endregion

        #region Save and Continue 

        private bool CanAddAndContinue()
        {
            return IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty()) || (_linksTab != null && _linksTab.IsTabDirty());
        }

        private void AddAndContinue()
        {
            _continue = true;
            if (!Validate()) return;

            if (!_isFromAddEditMOC)
            {
                _ = AddAndContinueAsync();
            }
            else
            {
                AddChild();
                ClearDetails();
            }
        }

        private async Task AddAndContinueAsync()
        {
            var response = await SaveTaskAsync();
            if (response != null && response.OperationSuccess)
            {
                if (response.Result != null && response.Result.Any())
                {
                    await UploadAttachmentsAsync(response.Result.FirstOrDefault().MtdId, response.Result.FirstOrDefault().TaskPermits);
                }
                // After a successful save the tabs are refreshed with the same parameters, keeping
                // the dialog open for another sub-task.
                RefreshTabs();
            }
        }

        private async Task<UpdateResponse<List<OfficeMOCTaskBreakDownDetail>>> SaveTaskAsync()
        {
            AddIsBusy();
            // Releases any earlier token and creates a fresh one for this request; a cancelled
            // call is swallowed below and yields null, which both callers treat as failure.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var breakDownLists = new List<OfficeMOCTaskBreakDownDetail>();
            breakDownLists.Add(GetTaskForSave().Entity);
            UpdateResponse<List<OfficeMOCTaskBreakDownDetail>> result = null;
            try
            {
                // With a blank _modId no call is made and null is returned, so neither closing nor
                // refreshing happens.
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    var request = new MOCTaskBreakdownRequest() { ModId = _modId, TaskBreakDownList = breakDownLists };
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.AddEditOfficeMOCTaskBreakdownDetail(request, true, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            return result;
        }
        #endregion

        private OfficeMOCTaskBreakDownDetailViewModel GetTaskForSave()
        {
            OfficeMOCTaskBreakDownDetailViewModel model = null;
            if (_detailsTab != null)
            {
                // The task is a copy from the details tab; its checklist is attached and then
                // written into the entity before the links tab adds to it.
                model = _detailsTab.CopyTask();
                model.CheckList = _detailsTab.GetCheckList();
                model.AddCheckListInEntity();
            }

            if (model != null && model.Entity != null && _linksTab != null)
            {
                model.Entity.TaskLinkingDetails = _linksTab.GetLinkingDetails();
                model.JSAList = _linksTab.CopyJSAList();
                model.TaskPermits = _linksTab.GetPermits();
                // Visibilities and the entity's permits are updated only after JSAList and
                // TaskPermits are assigned, so they reflect the links tab's current data.
                model.UpdateLinkedVisibilities();
                model.AddPermitsInEntity();
            }

            return model;
        }

        public void SetSourceId(string mtdId)
        {
            if (_detailsTab != null) _detailsTab.SetSourceId(mtdId);
        }

        public async Task UploadAttachments(string mtdId, List<OfficeMOCTaskPermit> permits)
        {
            AddIsBusy();
            // Details-tab attachments are uploaded before the links tab's permit documents, each
            // awaited in turn.
            if (_detailsTab != null) await _detailsTab.UploadAttachments(mtdId);
            if (_linksTab != null)await _linksTab.SaveDocuments(permits);
            RemoveIsBusy();
        }

        private void ClearValidations()
        {
            if (_detailsTab != null) _detailsTab.ClearValidations();
        }

        private void AddChild()
        {
            // Builds the task the same way as a service save, so in-memory children carry the same
            // checklist, links and permits.
            if (_detailsTab != null) _detailsTab.AddChild(GetTaskForSave());
        }

        private void ClearDetails()
        {
            // The continue flag is passed to the details tab, and the links tab is reset for the
            // next entry.
            if (_detailsTab != null) _detailsTab.ClearDetails(_continue);
            if (_linksTab != null) _linksTab.Reset();
        }

        private void CreateValidations()
        {
        }

        #endregion

        #region Cleanup ...
        public override void Cleanup()
        {
            // The tab collection is cleaned and dropped while both tabs are kept, so a later
            // InitialiseTabs builds a new collection around the same tabs; nulled commands are
            // recreated on next access.
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            _addAndContinueButton = null;
            _addAndCloseButton = null;
            base.Cleanup();
        }
        #endregion
    }
}
