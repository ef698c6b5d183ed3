/*
 * Drives a two-tab dialog (details and links) for adding sub-tasks. On every refresh it reads
 * navigation parameters, creates the tabs on first use, and pushes a TaskDetailsData built from
 * those parameters into them. When IsFromAddEditMOC is false, the add commands save the task
 * through the vessel MOC service, upload attachments for the first returned item, and message the
 * parent to reload. When it is true, the task is only added as an in-memory child of the details
 * tab and, on close, sent to the parent. The _continue flag separates the "add and close" path
 * from the "add and continue" path, which keeps the dialog open.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddTaskDetailDialogViewModel : BaseNavigationViewModel
    {
        #region RelayCommand

        /// <summary>
        /// Created once in InitialiseTabs to hold _detailsTab and _linksTab; RefreshTabs does
        /// nothing while it is null.
        /// </summary>
        TabCollectionViewModel _tabItems;
        public TabCollectionViewModel TabItems { get { return _tabItems; } set { Set(() => TabItems, ref _tabItems, value); } }

        RelayCommand _addAndContinueButton;
        public RelayCommand AddAndContinueButton { get { return _addAndContinueButton ?? (_addAndContinueButton = new RelayCommand(AddAndContinue, CanAddAndContinue)); } }

        RelayCommand _addAndCloseButton;
        public RelayCommand AddAndCloseButton { get { return _addAndCloseButton ?? (_addAndCloseButton = new RelayCommand(AddAndClose, CanAddAndClose)); } }

        #endregion

        #region Properties
        AddSubTaskDetailTabViewModel _detailsTab;
        AddSubTaskLinksTabViewModel _linksTab;

        string _selectedSequenceNo;
        string _modId;
        string _parentId;
        string _vesselId;
        string _vesselName;
        IList<MOCTaskBreakDownDetailViewModel> _items;
        bool _isFromAddEditMOC;
        /// <summary>
        /// True only during AddAndContinue. SaveTaskAsync reads it to choose which user id to
        /// record, and ClearDetails passes it to the details tab.
        /// </summary>
        bool _continue;
        bool _isVesselConfigEPermitChecked;
        /// <summary>
        /// Passed to the details tab when that tab is created and grown by AddUserToAddedUserIds
        /// after each save attempt.
        /// </summary>
        List<string> _addedUserIds;

        #endregion

        #region Constructor
        public AddTaskDetailDialogViewModel() : base("Add Sub-Task", "Add Sub-Task")
        {
            if (IsInDesignMode)
            {
               
            }
        }
        #endregion

        #region Refresh

        /// <summary>
        /// The order matters: parameters must be stored before the tabs are refreshed with
        /// GetParameters, and _continue is reset so a new session starts in the close mode.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            _continue = false;
            InitialiseTabs();
            RefreshTabs();
        }
        #endregion

        #region Validations

        /// <summary>
        /// The tabs call this through their ExternalChanges hook, so edits in either tab
        /// re-evaluate whether the add buttons are enabled.
        /// </summary>
        public override void RaiseCommandChanges()
        {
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

        /// <summary>
        /// Each tab's Validate is called before the &amp;&amp; with isValid, so both tabs always
        /// run their checks and can show their own errors even when the other one has already
        /// failed.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (_detailsTab != null)
            {
                isValid = _detailsTab.Validate() && isValid;
            }

            if (_linksTab != null)
            {
                isValid = _linksTab.Validate() && isValid;
            }

            return base.Validate() && isValid;
        }

        #endregion

        #region Initialise Tabs
        /// <summary>
        /// Each part is created only when it is missing, so later refreshes reuse the same tab
        /// instances and keep the user id list given on the first call.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new AddSubTaskDetailTabViewModel(NavigationContext, ID, _addedUserIds)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (_linksTab == null)
            {
                _linksTab = new AddSubTaskLinksTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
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
                TabItems.Refresh(GetParameters());
            }
        }

        /// <summary>
        /// Every key is optional: a missing key leaves null or false. "TaskBreakdownList" is read
        /// with as, so a value of another type becomes null, while "AddedUserIds" uses a direct
        /// cast and must be a List&lt;string&gt;.
        /// </summary>
        private void ExtractParameters(object parameter)
        {

            if ((parameter is Dictionary<string, object>))
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

                if (parameters != null)
                {
                    _vesselId = parameters.ContainsKey("VesselId") ? Convert.ToString(parameters["VesselId"]) : null;
                    _parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
                    _modId = parameters.ContainsKey("ModId") ? Convert.ToString(parameters["ModId"]) : null;
                    _vesselName = parameters.ContainsKey("VesselName") ? Convert.ToString(parameters["VesselName"]) : null;
                    _selectedSequenceNo = parameters.ContainsKey("SequenceNo") ? Convert.ToString(parameters["SequenceNo"]) : null;
                    _items = parameters.ContainsKey("TaskBreakdownList") ? parameters["TaskBreakdownList"] as IList<MOCTaskBreakDownDetailViewModel> : null;
                    _isFromAddEditMOC = parameters.ContainsKey("IsFromAddEditMOC") ? Convert.ToBoolean(parameters["IsFromAddEditMOC"]) : false;
                    _addedUserIds = parameters.ContainsKey("AddedUserIds") ? (List<string>)parameters["AddedUserIds"] : null;
                    _isVesselConfigEPermitChecked = parameters.ContainsKey("IsVesselConfigEPermitChecked") ? Convert.ToBoolean(parameters["IsVesselConfigEPermitChecked"]) : false;
                }

            }
        }

        private TaskDetailsData GetParameters()
        {
            return new TaskDetailsData(_modId, _vesselId, _vesselName)
            {
                SelectedSequenceNo = _selectedSequenceNo,
                TaskItems = _items,
                IsFromAddEditMOC = _isFromAddEditMOC,
                IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked
            };
        }
        #endregion

        #region Add And Close Button

        /// <summary>
        /// Enabled while the dialog or either tab reports unsaved changes. CanAddAndContinue uses
        /// the same rule.
        /// </summary>
        bool CanAddAndClose()
        {
            return IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty()) || (_linksTab != null && _linksTab.IsTabDirty());
        }


        /// <summary>
        /// The work goes ahead only when validation passes, the details tab exists, and
        /// CheckDuplicateUserExists returns true.
        /// </summary>
        void AddAndClose()
        {          
            _continue = false;

            //Run validations again
            if (Validate() && _detailsTab != null && _detailsTab.CheckDuplicateUserExists())
            {
                if (!_isFromAddEditMOC)
                {
                    // The save runs without being awaited, so this handler returns at once and
                    // AddAndCloseAsync closes the dialog only after a successful save.
                    _ = AddAndCloseAsync();
                }
                else
                {                   
                    AddChild();

                    if (_detailsTab != null && _detailsTab.TaskList != null && _detailsTab.TaskList.Any() && _detailsTab.TaskList.FirstOrDefault() != null && _detailsTab.TaskList.FirstOrDefault().ChildDetail != null)
                    {
                        // The token is the bare parent id, with no suffix, and the message carries
                        // a copy of all children collected so far under the first task in the
                        // details tab.
                        Messenger.Default.Send(_detailsTab.TaskList.FirstOrDefault().ChildDetail.ToList(), _parentId);
                    }

                    CloseAfterSave();

                }
            }
        }

        /// <summary>
        /// The source id is set on the details tab before the upload, so its attachments belong to
        /// the task id the server returned.
        /// </summary>
        private async Task UploadAttachmentsAsync(string mtdId, List<MOCTaskPermit> permits)
        {          
                SetSourceId(mtdId);               
                await UploadAttachments(mtdId, permits);            
        }

        /// <summary>
        /// Order: save, upload attachments and permit documents for the first returned item,
        /// announce its MtdId, tell the parent to reload its task list, then close. If the response
        /// is null or failed, nothing is sent and the dialog stays open.
        /// </summary>
        private async Task AddAndCloseAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> response = await SaveTaskAsync();

            if (response != null && response.OperationSuccess)
            {
                if (response.Result != null && response.Result.Any())
                {
                    await UploadAttachmentsAsync(response.Result.FirstOrDefault().MtdId, response.Result.FirstOrDefault().TaskPermits);

                    // Listeners must register with this exact token string, including its trailing
                    // space.
                    Messenger.Default.Send(response.Result.FirstOrDefault().MtdId, "RefreshSummaryLinksCollection ");
                }

                Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                CloseAfterSave();
            }
        
        }


        #endregion

        #region Add And Continue

        bool CanAddAndContinue()
        {
            return IsDirty || (_detailsTab != null && _detailsTab.IsTabDirty()) || (_linksTab != null && _linksTab.IsTabDirty());
        }
        /// <summary>
        /// In the in-memory path, no message is sent here. The children gather in the details tab
        /// until AddAndClose sends them.
        /// </summary>
        void AddAndContinue()
        {            
            _continue = true;
            //Run validations again
            if (Validate() && _detailsTab != null && _detailsTab.CheckDuplicateUserExists())
            {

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
        }

        /// <summary>
        /// Same sequence as AddAndCloseAsync, except that RefreshTabs re-pushes the stored
        /// parameters and the dialog stays open for the next entry.
        /// </summary>
        private async Task AddAndContinueAsync()
        {
            UpdateResponse<List<MOCTaskBreakDownDetail>> response = await SaveTaskAsync();

            if (response != null && response.OperationSuccess)
            {
                if (response.Result != null && response.Result.Any())
                {
                    await UploadAttachmentsAsync(response.Result.FirstOrDefault().MtdId, response.Result.FirstOrDefault().TaskPermits);

                    Messenger.Default.Send(response.Result.FirstOrDefault().MtdId, "RefreshSummaryLinksCollection ");
                }

                Messenger.Default.Send(true, _parentId + "RefreshTaskCollection");
                RefreshTabs();
            }
           
        }


        #endregion
        #region Save

        /// <summary>
        /// Blank ids are ignored, and the list is created when first needed.
        /// </summary>
        private void AddUserToAddedUserIds(string textValue)
        {
            if (!string.IsNullOrWhiteSpace(textValue))
            {
                if(_addedUserIds == null)
                {
                    _addedUserIds = new List<string>();
                }
                _addedUserIds.Add(textValue);
             }
        }

        /// <summary>
        /// Returns null when _modId is blank or the request is cancelled, and callers then treat
        /// the save as failed. AddIsBusy and RemoveIsBusy are paired through finally, and any
        /// earlier pending request's token is released before a new one is made.
        /// </summary>
        private async Task<UpdateResponse<List<MOCTaskBreakDownDetail>>> SaveTaskAsync()
        {

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                                    
            List<MOCTaskBreakDownDetail> request = new List<MOCTaskBreakDownDetail>();         

            MOCTaskBreakDownDetail task = GetTaskForSave().Entity;

            request.Add(task);

            // The id is recorded before the service call, so it is added whether or not the save
            // succeeds. For example, with _continue true and CrewId "C1", "C1" is added; with
            // CrewId blank, or in the close path, UserIdResponsibility is added.
            AddUserToAddedUserIds(_continue && !String.IsNullOrWhiteSpace(task.CrewId) ? task.CrewId : task.UserIdResponsibility);

            UpdateResponse<List<MOCTaskBreakDownDetail>> result = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {                   
                    AddEditMOCTaskBreakdownDetailRequest breakdownDetailRequest = new AddEditMOCTaskBreakdownDetailRequest
                    {
                        ModId = _modId,
                        TaskBreakDownList = request,
                        RefetchAfterSave = false
                    };                   

                    result = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCTaskBreakdownDetail(
                        breakdownDetailRequest,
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

            return result;
        }

        /// <summary>
        /// Builds the task from a copy of the details tab's task and then layers on the links tab
        /// data. CheckList and TaskPermits are assigned before AddCheckListInEntity and
        /// AddPermitsInEntity copy them into the entity.
        /// </summary>
        private MOCTaskBreakDownDetailViewModel GetTaskForSave()
        {
            MOCTaskBreakDownDetailViewModel mocTaskBreakDownDetailViewModel = null;

            if (_detailsTab != null)
            {               
                mocTaskBreakDownDetailViewModel = _detailsTab.CopyTask();
                mocTaskBreakDownDetailViewModel.CheckList = _detailsTab.GetCheckList();
                mocTaskBreakDownDetailViewModel.AddCheckListInEntity();
            }

          
            if (mocTaskBreakDownDetailViewModel != null && mocTaskBreakDownDetailViewModel.Entity != null && _linksTab != null)
            {
                mocTaskBreakDownDetailViewModel.Entity.TaskLinkingDetails = _linksTab.GetLinkingDetails();
                mocTaskBreakDownDetailViewModel.DefectList = _linksTab.CopyDefectList();
                mocTaskBreakDownDetailViewModel.JSAList = _linksTab.CopyJSAList();
                mocTaskBreakDownDetailViewModel.RequisitionList = _linksTab.CopyRequisitionList();
                mocTaskBreakDownDetailViewModel.WorkOrderList = _linksTab.CopyWorkOrderList();
                mocTaskBreakDownDetailViewModel.TaskPermits = _linksTab.GetPermits();
                mocTaskBreakDownDetailViewModel.UpdateLinkedVisibilities();
                mocTaskBreakDownDetailViewModel.AddPermitsInEntity();
            }
            
            return mocTaskBreakDownDetailViewModel;
        }


        public void SetSourceId(string mtdId)
        {
            if (_detailsTab != null)
            {
                _detailsTab.SetSourceId(mtdId);
            }
        }
        /// <summary>
        /// Details-tab attachments are uploaded first and permit documents second, one after the
        /// other, while the busy indicator is held.
        /// </summary>
        public async Task UploadAttachments(string mtdId, List<MOCTaskPermit> permits)
        {
            AddIsBusy();

            if (_detailsTab != null)
            {
                await _detailsTab.UploadAttachments(mtdId);
            }

            if(_linksTab != null)
            {
                await _linksTab.SaveDocuments(permits);
            }
            RemoveIsBusy();

        }     

        #endregion

        #region Clear/Reset

        private void ClearValidations()
        {
            if (_detailsTab != null)
            {
                _detailsTab.ClearValidations();
            }
        }

        /// <summary>
        /// Uses the same GetTaskForSave snapshot as the server path, so in-memory children carry
        /// the same checklist, links and permits.
        /// </summary>
        private void AddChild()
        { 
            if(_detailsTab != null)
            {
                _detailsTab.AddChild(GetTaskForSave());                   
            }
        }
        /// <summary>
        /// The details tab gets _continue, which is true in the only call shown here, and the links
        /// tab is fully reset for the next entry.
        /// </summary>
        private void ClearDetails()
        {
            if (_detailsTab != null)
            {
                _detailsTab.ClearDetails(_continue);
            }

            if (_linksTab != null)
            {
                _linksTab.Reset();
            }
        }
        #endregion

        #region Create Validations

        void CreateValidations()
        {            
            if (_detailsTab != null)
            {              
              
            }
        }

       

        #endregion

        #region CleanUp

        /// <summary>
        /// Only the tab collection and the commands are released. _detailsTab and _linksTab are
        /// kept, so a later Refresh wraps the same tab instances in a new collection.
        /// </summary>
        public override void Cleanup()
        {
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
