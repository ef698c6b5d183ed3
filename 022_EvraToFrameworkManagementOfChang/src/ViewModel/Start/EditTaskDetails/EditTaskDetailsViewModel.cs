/*
 * Drives the edit or view task dialog, which has a details tab and a links-and-permits tab.
 * Refresh reads a dictionary of navigation parameters into fields, creates the tabs on first use
 * and gives them a TaskDetailsData snapshot of those fields. The update command is enabled while
 * this view model or either tab reports dirty state, and the tabs call back through
 * ExternalChanges so that this state is checked again. On update, after validation and a
 * duplicate-user check, the task list is either handed back to the parent dialog (when opened from
 * the add/edit MOC flow) or the dirty items are saved through the service, followed by attachment
 * and document uploads and refresh messages keyed by the parent id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails
{
    public class EditTaskDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _selectedSequenceNo;
        private string _modId;
        private string _mtdId;
        private string _parentId;
        private string _vesselId;
        private string _vesselName;
        private IList<MOCTaskBreakDownDetailViewModel> _items;
        private EditTaskDetailsTabViewModel _detailsTab;
        private EditTaskLinksTabViewModel _linksTab;
        private bool _isFromAddEditMOC;
        private bool _isTaskSequenceChanged;
        private List<string> _addedUserIds;
        private bool _isVesselConfigEPermitChecked;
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
            // Created lazily on first access; CanUpdate is evaluated again each time
            // RaiseCommandChanges calls RaiseCanExecuteChanged.
            get { return _updateCommand ?? (_updateCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Update, CanUpdate)); }
        }

        #endregion Properties

        #region Constructors
        /// <summary>
        /// Tabs are built here only in design mode; at run time InitialiseTabs creates them on the
        /// first Refresh, once the navigation context and parameters exist.
        /// </summary>
        public EditTaskDetailsViewModel()
            : base("Edit Task", "Edit task Dialog")
        {
            if (IsInDesignMode)
            {
                _detailsTab = new EditTaskDetailsTabViewModel();
                _linksTab = new EditTaskLinksTabViewModel();
                TabItems = new TabCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), _detailsTab, _linksTab);
            }
        }

        #endregion Constructors

        #region Methods


        /// <summary>
        /// The order matters: ExtractParameters must run first, because SetDialogTitle reads
        /// _isInViewMode, InitialiseTabs passes _addedUserIds to the details tab, and RefreshTabs
        /// builds its snapshot from the extracted fields.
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

            // Checks the backing field so that the getter does not create a command just to raise
            // a change on it.
            if (_updateCommand != null)
            {
                UpdateCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The details tab's Validate always runs before base.Validate; with no details tab its
        /// status counts as true.
        /// </summary>
        public override bool Validate()
        {
            bool status = true;

            if (_detailsTab != null)
            {
                status = _detailsTab.Validate();
            }

            return base.Validate() && status;
        }

        /// <summary>
        /// Clears the dirty flags on this context, its parent context and this view model before
        /// the base Close runs.
        /// </summary>
        public override void Close()
        {
            if(NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if(NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            ClearIsDirty();
            base.Close();
        }

        /// <summary>
        /// Each tab and the tab collection are created only once, so later Refresh calls reuse
        /// them; wiring ExternalChanges to RaiseCommandChanges makes edits inside a tab re-evaluate
        /// CanUpdate.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new EditTaskDetailsTabViewModel(NavigationContext, ID, _addedUserIds)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (_linksTab == null)
            {
                // ID becomes the links tab's parent id, which that tab uses to build the name of
                // its selection messenger channel.
                _linksTab = new EditTaskLinksTabViewModel(NavigationContext, ID)
                {
                    ExternalChanges = RaiseCommandChanges,
                };
            }

            if (_tabItems == null)
            {
                TabItems = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _linksTab);
            }
        }

        private void RefreshTabs()
        {
            if (_tabItems != null)
            {
                // Each refresh hands the tabs a new snapshot of the current fields rather than a
                // shared object.
                TabItems.Refresh(GetParameters());
            }
        }

        private TaskDetailsData GetParameters()
        {
            return new TaskDetailsData(_modId, _vesselId, _vesselName)
            {
                SelectedSequenceNo = _selectedSequenceNo,
                TaskItems = _items,
                IsInViewMode = _isInViewMode,
                IsFromAddEditMOC = _isFromAddEditMOC,
                IsTaskSequenceChanged = _isTaskSequenceChanged,
                MtdId = _mtdId,
                IsVesselConfigEPermitChecked=_isVesselConfigEPermitChecked            
                 

            };
        }

        private void RegisterExteranalChanges()
        {
            // Iterates over a ToList copy and calls RegisterExteranalChanges on each task item
            // passed in; a null or empty list is skipped.
            if (_items != null && _items.Any())
            {
                _items.ToList().ForEach(item => item.RegisterExteranalChanges());
            }
        }

        private bool CanUpdate()
        {
            // A tab that is null counts as not dirty, so after Cleanup only this view model's own
            // IsDirty can enable the command.
            return IsDirty || (_detailsTab?.IsTabDirty() ?? false) || (_linksTab?.IsTabDirty() ?? false);
        }

        private void Update()
        {
            // The && short-circuits, so the duplicate-user check runs only after validation
            // passes; without a details tab the check yields false and nothing is saved.
            if (Validate() && (_detailsTab?.CheckDuplicateUserExist() ?? false))
            {
                if (!_isFromAddEditMOC)
                {
                    // The returned task is discarded, so Update returns before the save finishes;
                    // busy state is shown by UpdateAsync itself.
                    _ = UpdateAsync();
                }
                else
                {
                    // In the add/edit MOC flow nothing is saved here; the details tab sends the
                    // task list to the parent identified by _parentId, and then the dirty flags
                    // are cleared.
                    _detailsTab?.SendTaskList(_parentId);
                    ClearAllIsDirty();
                }
            }
        }

        private async Task UpdateAsync()
        {
            AddIsBusy();

            var dirtyItems = GetDirtyItemsForSave();

            // Any earlier token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Stays null if the request is cancelled, so the success block below is skipped and
            // the dialog stays open.
            UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;
            try
            {
                var breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest
                {
                    ModId = _modId,
                    TaskBreakDownList = dirtyItems,
                    RefetchAfterSave = true
                };

               // RefetchAfterSave asks for the saved items back; they are what the attachment
               // upload below works on.
               result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(breakdownDetailRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.OperationSuccess)
            {
                // Permits are taken from the first returned item only; an empty result list gives
                // no permits.
                await UploadAttachmentsAsync(result.Result, result.Result.FirstOrDefault()?.TaskPermits ?? new List<MOCTaskPermit>());

                VMService.DialogService.AlertOnUI(MessageType.Information, "Task updated sucessfully");

                // The key joins the parent id and a suffix, for example parent id "P1" gives
                // "P1RefreshTaskCollection", so only listeners for that parent receive it.
                Messenger.Default.Send(true,_parentId+"RefreshTaskCollection");
                Messenger.Default.Send<string>(null, "RefreshSummaryLinksCollection ");
                ClearAllIsDirty();
            }
        }

        /// <summary>
        /// Uploads the details tab's attachments against the items returned by the save, then
        /// passes the permits to the links tab's SaveDocuments, inside one busy period.
        /// </summary>
        private async Task UploadAttachmentsAsync(List<MOCTaskBreakDownDetail> result, List<MOCTaskPermit> permits)
        {
            AddIsBusy();
            if(_detailsTab != null)
            {
                await _detailsTab.UploadAttachments(result);
            }

            if(_linksTab != null)
            {
                await _linksTab.SaveDocuments(permits);
            }
         
            RemoveIsBusy();
        }
      

        /// <summary>
        /// Returns null when there is no details tab; that value then becomes the request's
        /// TaskBreakDownList.
        /// </summary>
        private List<MOCTaskBreakDownDetail> GetDirtyItemsForSave()
        {
           if(_detailsTab != null)
            {
               return _detailsTab.GetDirtyItemsForSave();

            }
           return null;
        }

        /// <summary>
        /// Each key is optional: a missing string key gives null and a missing flag gives false,
        /// while a parameter that is not a Dictionary&lt;string, object&gt; leaves every field
        /// unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {

            if (parameter is Dictionary<string, object>)
            {
                var inputParams = parameter as Dictionary<string, object>;

                if (inputParams != null)
                {
                    _vesselId = inputParams.ContainsKey("VesselId") ? Convert.ToString(inputParams["VesselId"]) : null;
                    _parentId = inputParams.ContainsKey("ParentId") ? Convert.ToString(inputParams["ParentId"]) : null;
                    _modId = inputParams.ContainsKey("ModId") ? Convert.ToString(inputParams["ModId"]) : null;
                    _vesselName = inputParams.ContainsKey("VesselName") ? Convert.ToString(inputParams["VesselName"]) : null;
                    _selectedSequenceNo = inputParams.ContainsKey("SequenceNo") ? Convert.ToString(inputParams["SequenceNo"]) : null;
                    // The as cast yields null if the value is some other type, whereas the
                    // AddedUserIds cast below throws InvalidCastException in that case.
                    _items = inputParams.ContainsKey("TaskBreakdownList") ? inputParams["TaskBreakdownList"] as IList<MOCTaskBreakDownDetailViewModel> : null;
                    // Set through the property rather than the field so that bound views get a
                    // change notification.
                    IsInViewMode = inputParams.ContainsKey("IsInViewMode") ? Convert.ToBoolean(inputParams["IsInViewMode"]) : false;
                    _isFromAddEditMOC = inputParams.ContainsKey("IsFromAddEditMOC") ? Convert.ToBoolean(inputParams["IsFromAddEditMOC"]) : false;
                    _isTaskSequenceChanged = inputParams.ContainsKey("IsTaskSequenceChanged") ? Convert.ToBoolean(inputParams["IsTaskSequenceChanged"]) : false;
                    _addedUserIds = inputParams.ContainsKey("AddedUserIds") ? (List<string>)inputParams["AddedUserIds"] : null;
                    _isVesselConfigEPermitChecked = inputParams.ContainsKey("IsVesselConfigEPermitChecked") ? Convert.ToBoolean(inputParams["IsVesselConfigEPermitChecked"]) : false;
                    // _mtdId changes only when a SelectedTask is supplied; otherwise it keeps
                    // whatever value it already had.
                    var task = inputParams.ContainsKey("SelectedTask") ? inputParams["SelectedTask"] as MOCTaskBreakDownDetailViewModel : null;

                    if (task != null)
                    {
                        _mtdId = task.MtdId;
                    }
                }
            }
        }

        /// <summary>
        /// Only view mode changes the title; otherwise the title set by the base constructor stays.
        /// </summary>
        private void SetDialogTitle()
        {
            if (_isInViewMode)
            {
                Title = "View Task";
            }
        }

        private void SetPermits()
        {
        }

        /// <summary>
        /// Unlike Close, this does not clear this view model's own flag; after clearing both
        /// contexts it calls CloseAfterSave.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Nulls each tab and the command after cleaning it, so a later RaiseCommandChanges or
        /// CanUpdate treats them as absent.
        /// </summary>
        public override void Cleanup()
        {
            _updateCommand = null;
            if(_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            if(_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }
            if(_linksTab != null)
            {
                _linksTab.Cleanup();
                _linksTab = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
