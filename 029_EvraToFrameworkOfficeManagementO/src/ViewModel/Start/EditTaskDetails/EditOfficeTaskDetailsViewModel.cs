/*
 * Backs an edit-task dialog that shows task breakdown items in tabs and saves them. Refresh reads
 * a parameter dictionary into fields, sets the title, hooks item changes, builds the tabs once,
 * and pushes a fresh TaskDetailsData snapshot to them. The Update command is enabled while the
 * dialog or a tab is dirty. Executing it validates first, then either saves dirty items through
 * the data service and uploads attachments, or, when opened from the add/edit flow, hands the task
 * list to the details tab under the parent id and closes. Cleanup tears down the tab collection
 * and both tabs before the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Extensions;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class EditOfficeTaskDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// These fields are overwritten by ExtractParameters on every Refresh, and a key missing
        /// from the dictionary resets its field to null rather than keeping the old value.
        /// </summary>
        private string _selectedSequenceNo;
        private string _modId;
        private string _parentId;
        private string _vesselId;
        private string _vesselName;
        private IList<OfficeMOCTaskBreakDownDetailViewModel> _items;

        private EditOfficeTaskDetailsTabViewModel _detailsTab;
        private EditOfficeTaskLinksTabViewModel _linksTab;

        /// <summary>
        /// Chooses the Update path: true skips the data service and passes the list back through
        /// the details tab under _parentId.
        /// </summary>
        private bool _isFromAddEditMOC;
        private bool _isInViewMode;

        private TabCollectionViewModel _tabItems;

        private RelayCommand _updateCommand;

        #endregion Fields

        #region Properties

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set { Set(() => TabItems, ref _tabItems, value); }
        }

        public RelayCommand UpdateCommand
        {
            // The command is created on first read, and CanUpdate is re-evaluated whenever
            // RaiseCommandChanges runs.
            get { return _updateCommand ?? (_updateCommand = new RelayCommand(Update, CanUpdate)); }
        }

        #endregion Properties

        #region Methods

        public EditOfficeTaskDetailsViewModel()
            : base("Edit Task", "Edit task Dialog")
        {
            if (IsInDesignMode)
            {
                _detailsTab = new EditOfficeTaskDetailsTabViewModel();
                _linksTab = new EditOfficeTaskLinksTabViewModel();

                TabItems = new TabCollectionViewModel(
                    NavigationContext.DesignContext(),
                    _detailsTab, _linksTab);
            }
        }

        /// <summary>
        /// The order matters: fields must be extracted before SetDialogTitle reads _isInViewMode
        /// and before RefreshTabs builds its snapshot, and InitialiseTabs must run first because
        /// RefreshTabs does nothing while _tabItems is null.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            RegisterExteranalChanges();
            InitialiseTabs();
            RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field, so a command that was never read is not created just to
            // raise the event.
            if (_updateCommand != null)
                UpdateCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The details tab is validated before the base, so its errors are raised even when the
            // base check fails; the result is true only if both pass.
            var is_tab_valid = true;

            if (_detailsTab != null)
                is_tab_valid = _detailsTab.Validate();

            return base.Validate() & is_tab_valid;
        }

        #endregion Methods

        #region Private Methods

        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                // The ExternalChanges hook calls RaiseCommandChanges, so edits inside the tab can
                // re-enable or disable the Update command.
                _detailsTab = new EditOfficeTaskDetailsTabViewModel(NavigationContext, ID)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            // The collection is built once, holding only the details tab; later Refresh calls
            // reuse it and only push new data.
            if (_tabItems == null)
            {
                TabItems = new TabCollectionViewModel(NavigationContext, isSingleSelect: true,
                                                      _detailsTab);
            }
        }

        private void RefreshTabs()
        {
            if (_tabItems != null)
                TabItems.Refresh(GetParameters());
        }

        private TaskDetailsData GetParameters()
        {
            // A new snapshot is built on each call, so tabs see the values from the latest
            // ExtractParameters.
            return new TaskDetailsData(_modId, _vesselId, _vesselName)
            {
                SelectedSequenceNo = _selectedSequenceNo,
                TaskItems = _items,
                IsInViewMode = _isInViewMode,
                IsFromAddEditMOC = _isFromAddEditMOC
            };
        }

        private void RegisterExteranalChanges()
        {
            if (_items != null && _items.Any())
            {
                // Iterates over a copy of the list.
                _items.ToList().ForEach(item => item.RegisterExteranalChanges());
            }
        }

        private bool CanUpdate()
        {
            // For example, a clean dialog with a dirty details tab returns true. When all three
            // are clean, or the tabs are absent, it returns false.
            return IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty()) || (_linksTab != null && _linksTab.IsTabDirty());
        }

        private void Update()
        {
            if (Validate())
            {
                // This starts UpdateAsync and returns at once. Busy state, the success alert and
                // closing are all handled inside UpdateAsync.
                if(!_isFromAddEditMOC)
                {
                   var task = UpdateAsync();
                }
                else
                {
                    _detailsTab?.SendTaskList(_parentId);
                    CloseAfterSave();
                }
            }
        }

        private async Task UpdateAsync()
        {
            AddIsBusy();

            var dirtyItems = GetDirtyItemsForSave();

            // The current cancellation token is replaced before the service call, and the new
            // token is passed to it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail>> result = null;

            try
            {
                var request = new MOCTaskBreakdownRequest()
                {
                    ModId = _modId,
                    TaskBreakDownList = dirtyItems
                };

                result = await
                    VMService.DataService.OfficeMOCServiceCoreAPI
                                         .AddEditOfficeMOCTaskBreakdownDetail(request: request, refetchAfterSave: true, token: token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // This runs even if the call is cancelled. A cancellation is swallowed and leaves
                // result null, so the success block below is skipped and the dialog stays open.
                RemoveIsBusy();
            }

            if (result != null && result.OperationSuccess)
            {
                // Permits are taken from the first returned item only; an empty result list gives
                // no permits.
                await UploadAttachmentsAsync(result: result.Result, permits: result.Result?.FirstOrDefault()?.TaskPermits);
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Task updated sucessfully");

                // The token is the parent id plus a fixed suffix; for example, parent "P1" gives
                // "P1RefreshTaskCollection", so only receivers registered under that parent are
                // refreshed.
                Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        }

        private async Task UploadAttachmentsAsync(List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> result,
            List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskPermit> permits)
        {
            // Keeps the dialog busy while the details tab uploads attachments for the returned
            // items and then the links tab saves documents for the permits.
            AddIsBusy();

            if (_detailsTab != null)
            {
                await _detailsTab.UploadAttachments(result);
            }

            if (_linksTab != null)
            {
                await _linksTab.SaveDocuments(permits);
            }

            RemoveIsBusy();
        }

        private List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
            if (_detailsTab != null)
            {
                return _detailsTab.GetDirtyItemsForSave();
            }

            // Without a details tab this returns null, and the request is sent with a null
            // TaskBreakDownList.
            return default(List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskBreakDownDetail>);
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var dic = parameter as Dictionary<string, object>;
                if (dic != null)
                {
                    // Each key is optional. String values go through Convert.ToString. Missing
                    // boolean keys become false.
                    _vesselId = dic.ContainsKey("VesselId") ? Convert.ToString(dic["VesselId"]) : null;
                    _parentId = dic.ContainsKey("ParentId") ? Convert.ToString(dic["ParentId"]) : null;
                    _modId = dic.ContainsKey("ModId") ? Convert.ToString(dic["ModId"]) : null;
                    _vesselName = dic.ContainsKey("VesselName") ? Convert.ToString(dic["VesselName"]) : null;
                    _selectedSequenceNo = dic.ContainsKey("SequenceNo") ? Convert.ToString(dic["SequenceNo"]) : null;
                    // The "as" cast yields null when the stored value is not an IList of the task
                    // view model.
                    _items = dic.ContainsKey("TaskBreakdownList") ? dic["TaskBreakdownList"] as IList<OfficeMOCTaskBreakDownDetailViewModel> : null;
                    IsInViewMode = dic.ContainsKey("IsInViewMode") ? Convert.ToBoolean(dic["IsInViewMode"]) : false;
                    _isFromAddEditMOC = dic.ContainsKey("IsFromAddEditMOC") ? Convert.ToBoolean(dic["IsFromAddEditMOC"]) : false;
                }
            }
        }

        private void SetDialogTitle()
        {
            // Only view mode changes the title; otherwise the title passed to the constructor
            // stays.
            if (_isInViewMode)
                Title = "View Task";
        }
        private void SetPermits()
        {
            
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Child view models are cleaned and released before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _updateCommand = null;

            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_linksTab != null)
            {
                _linksTab.Cleanup();
                _linksTab = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
