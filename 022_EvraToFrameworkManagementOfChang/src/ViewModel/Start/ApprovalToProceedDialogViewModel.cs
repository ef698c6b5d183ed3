/*
 * Drives the Management of Change approval dialog in two modes, chosen by the parameter's
 * IsFinalSendToOffice flag: "Submit RA & Task" and "Final Approval". RefreshAsync copies flags and
 * ids from the parameter and loads the MOC detail and the vessel header. InitialiseTabs then
 * builds a tab set that depends on the mode and on whether a work order is being postponed.
 * Validate runs different tab checks in each mode. The send and reject commands write a status
 * into the shared response object and submit it. Save delegates to the approve tab or the
 * stakeholder tab, and those tabs report back through callbacks and the "ModIdStatusUpdated"
 * message.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using cml = GalaSoft.MvvmLight.Messaging;

#endregion Using Directives

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Holds the shared _response object, whose ModId keys every service call and message here, and
    /// the tab view models that InitialiseTabs creates and wires to this dialog's callbacks.
    /// </summary>
    public class ApprovalToProceedDialogViewModel : BaseNavigationViewModel
    {
        #region Variable declaration
        /// <summary>
        ///
        /// </summary>
        private ManagementOfChangeParameter _parameter;

        /// <summary>
        ///
        /// </summary>
        private string _statusId;

        /// <summary>
        ///
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _response;

        /// <summary>
        ///
        /// </summary>
        private ApproveTabViewModel _approveTab;

        /// <summary>
        ///
        /// </summary>
        private StakeholderTabViewModel _stakeHolderTab;

        /// <summary>
        ///
        /// </summary>
        private ApproveTaskDetailsTabViewModel _taskTab;

        /// <summary>
        ///
        /// </summary>
        private MapRiskAssessmentTabViewModel _riskAssessmentTab;

        /// <summary>
        ///
        /// </summary>
        private AttachmentDetailsTabViewModel _attachmentTab;

        /// <summary>
        ///
        /// </summary>
        private ComponentAndImpactDetailsTabViewModel _componentAndImpactDetailsTab;

        /// <summary>
        ///
        /// </summary>
        private bool _isStakeholderReviewPending = false;

        /// <summary>
        ///
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        ///
        /// </summary>
        private bool _isPostponeWorkOrderViaMoc = false;

        /// <summary>
        /// For add Work
        /// </summary>
        private string _componentId;

        /// <summary>
        /// For add Work
        /// </summary>
        private string _systemAreaId;

        /// <summary>
        /// For add Work
        /// </summary>
        private string _workOrderId;

        /// <summary>
        /// Copied from the parameter's SelectedIds in RefreshAsync and passed unchanged into the
        /// approve tab's constructor, together with the component, system area and work order ids.
        /// </summary>
        private List<string> _selectedWorkOrderIds;

        /// <summary>
        /// 
        /// </summary>
        private string _vesId;

        /// <summary>
        /// 
        /// </summary>
        private string _vesName;

        /// <summary>
        /// 
        /// </summary>
        private bool _isVesselConfigEPermitChecked = false;
        #endregion Variable declaration

        #region Properties

        /// <summary>
        ///
        /// </summary>
        private TabCollectionViewModel _tabItemCollection;

        /// <summary>
        ///
        /// </summary>
        public ApproveTabViewModel ApproveTab => _approveTab;

        /// <summary>
        ///
        /// </summary>
        public TabCollectionViewModel TabItemCollection
        {
            get => _tabItemCollection;
            set => Set(() => TabItemCollection, ref _tabItemCollection, value);
        }

        /// <summary>
        ///
        /// </summary>
        private bool _isSendToOffice;

        /// <summary>
        ///
        /// </summary>
        public bool IsSendToOffice
        {
            // Mode switch set from the parameter's IsFinalSendToOffice. It picks the title, the
            // tab layout and the tabs that Validate checks, and InitialiseTabs copies it into the
            // parameter's SendToOffice.
            get => _isSendToOffice;
            set => Set(() => IsSendToOffice, ref _isSendToOffice, value);
        }

        /// <summary>
        ///
        /// </summary>
        private bool _canSaveApproverDetails;

        /// <summary>
        ///
        /// </summary>
        public bool CanSaveApproverDetails
        {
            // Reset to true on every refresh and later replaced by the stakeholder tab's answer in
            // RaisePropertyChange. SaveAsync reads it to choose between saving approver details
            // and saving stakeholder details.
            get => _canSaveApproverDetails;
            set => Set(() => CanSaveApproverDetails, ref _canSaveApproverDetails, value);
        }

        /// <summary>
        ///
        /// </summary>
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;

        /// <summary>
        ///
        /// </summary>
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            // Built from the fetched MOC detail in GetMocDetailAsync and passed into the approve,
            // change details and component tabs, which is why InitialiseTabs runs only after the
            // fetch. Cleanup calls its Cleanup.
            get => _managementOfChangeDetail;
            set => Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
        }

        #endregion Properties

        #region Commands

        /// <summary>
        ///
        /// </summary>
        private RelayCommand _saveCommand = null;

        /// <summary>
        ///
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveAsync, CanSave));

        /// <summary>
        ///
        /// </summary>
        private RelayCommand _sendToOfficeCommand = null;

        /// <summary>
        ///
        /// </summary>
        public RelayCommand SendToOfficeCommand => _sendToOfficeCommand ?? (_sendToOfficeCommand = new RelayCommand(SendToOffice, CanSendToOffice));

        /// <summary>
        ///
        /// </summary>
        private RelayCommand _rejectCommand = null;

        /// <summary>
        ///
        /// </summary>
        public RelayCommand RejectCommand => _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject));

        #endregion Commands

        #region Constructor

        /// <summary>
        ///
        /// </summary>
        public ApprovalToProceedDialogViewModel() : base("", "", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // Builds sample tabs for the designer only. At run time TabItemCollection stays unset
            // until RefreshAsync builds the real collection.
            if (IsInDesignMode)
            {
                TabItemCollection = new TabCollectionViewModel(NavigationContext.DesignContext(),
                    new ChangeDetailsTabViewModel(),
                    new MapRiskAssessmentTabViewModel(NavigationContext),
                    new ApproveTabViewModel()
                    {
                        IsVisible = IsSendToOffice
                    });
            }
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        ///
        /// </summary>
        /// <param name="parameter"></param>
        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter skips the whole refresh. GetMocDetailAsync reads _response.ModId,
            // so the parameter's SharedObject must be a ManagementOfChangeDetailResponseViewModel.
            if (parameter != null)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {
                    _isPostponeWorkOrderViaMoc = _parameter.IsPostponeWorkOrderViaMoc;
                    _response = _parameter.SharedObject as ManagementOfChangeDetailResponseViewModel;
                    IsSendToOffice = _parameter.IsFinalSendToOffice;
                    _isStakeholderReviewPending = _parameter.IsStakeholderReviewPending;
                    _componentId = _parameter.ComponentId;
                    _systemAreaId = _parameter.SystemAreaId;
                    _workOrderId = _parameter.WorkOrderId;
                    _selectedWorkOrderIds = _parameter.SelectedIds;
                    _isVesselConfigEPermitChecked = _parameter.IsVesselConfigEPermitChecked;
                }

                // Order matters: InitialiseTabs passes the loaded MOC detail, the vessel id and
                // name, and the header's vessel currency into the tabs, so both loads are awaited
                // first.
                await GetMocDetailAsync();
                await GetVesselHeaderDetail();
                // Every refresh starts in approver-save mode; the stakeholder tab can switch this
                // off later through RaisePropertyChange.
                CanSaveApproverDetails = true;
                SetTitle();
                InitialiseTabs();
            }
        }

        /// <summary>
        ///
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only SaveCommand has a CanExecute that varies; CanSendToOffice and CanReject always
            // return true.
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validation according to tab . It Calls respective Tab Validation
        /// </summary>
        public override bool Validate()
        {
            // Checks depend on the mode. In Final Approval the approve tab is checked, plus the
            // attachments when a work order is postponed. In Submit RA & Task the task tab is
            // checked, then the risk tab. Example: with IsSendToOffice true, a failing task tab
            // leaves isValidated false, so the risk tab's Validate is never called.
            bool isValidated = true;

            #region Validation For ApproveTab

            if (_approveTab != null && IsSendToOffice ==false)
            {
                isValidated = _approveTab.Validate() && isValidated;
            }
            #endregion Validation For ApproveTab

            #region Validation For Task

            // The isValidated guard means this check and the risk check run only while every
            // earlier check has passed.
            if (_taskTab != null && IsSendToOffice && isValidated)
            {
                isValidated = _taskTab.Validate() && isValidated;
            }

            #endregion Validation For Task

            #region Validation For RISK

            if (_riskAssessmentTab != null && IsSendToOffice && isValidated)
            {
                isValidated = _riskAssessmentTab.Validate() && isValidated;
            }

            #endregion Validation For Risk Assessment
            #region Validation for attachment
            // Attachments are checked against the approve tab's CheckList, so both tabs must
            // exist. InitialiseTabs creates them together only in Final Approval with a postponed
            // work order.
            if (_isPostponeWorkOrderViaMoc && !IsSendToOffice && _attachmentTab != null && _approveTab != null)
            {
                isValidated = _attachmentTab.ValidateAttachments(_approveTab.CheckList) && isValidated;
            }
            #endregion Validation for attachment
            // base.Validate() is evaluated first, so the base checks always run, even when a tab
            // check has already failed.
            return base.Validate() && isValidated;
        }

        /// <summary>
        ///
        /// </summary>
        public override void Close()
        {
            // Clears the dirty flag on this dialog's navigation context, on its parent context and
            // on the view model itself before base.Close. No pending-change state is left behind
            // when a save or a reject closes the dialog.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            ClearIsDirty();
            base.Close();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        ///
        /// </summary>
        private async void Save()
        {
            // Submits the StatusId that SendToOffice or Reject has just written to _response, for
            // the MOC identified by ModId. A cancelled call is swallowed and leaves result null,
            // so no message is sent. CloseAfterSave runs whether the submit succeeded, returned
            // false or was cancelled.
            AddIsBusy();
            UpdateResponse<bool> result = null;

            // Releases the previous cancellation token before taking the current one for this
            // call.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.MocSubmitForApproval(_response.ModId, _response.StatusId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                if (result.Result)
                {
                    // Listeners on the ModIdStatusUpdated token receive the MOC id only when the
                    // service reports a true result.
                    cml.Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change Submit RA & Task successful");
                }
            }

            CloseAfterSave();
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task GetMocDetailAsync()
        {
            // Fetches the MOC detail by _response.ModId. A cancelled fetch leaves mocDetails null,
            // so ManagementOfChangeDetail keeps whatever value it had before.
            EvraTo.Contracts.Custom.ManagementOfChange.ManagementOfChangeDetail mocDetails = null;
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                mocDetails = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(_response.ModId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (mocDetails != null)
            {
                #region For displaying in header Only
                // Replaces the fetched vessel name with the selected vessel's display text for the
                // header; this is skipped when no vessel was passed in.
                if ((_parameter != null) && (null != _parameter.SelectedVessel))
                    mocDetails.VesselName = _parameter.SelectedVessel.DisplayText;
                #endregion

                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(mocDetails, NavigationContext, false);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes; only its vessel
            // id changes.
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            if (null != _parameter && (null != _parameter.SelectedVessel))
            {
                // Chained assignment: the selected vessel's Identifier goes into both the header's
                // VesselId and _vesId, and InitialiseTabs later passes _vesId to the tabs.
                _vesselHeaderDetail.VesselId = 
                _vesId = _parameter.SelectedVessel.Identifier;
                _vesName = _parameter.SelectedVessel.DisplayText;
            }
            AddIsBusy();

            await _vesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        /// <summary>
        ///
        /// </summary>
        private void SetTitle()
        {
            if (IsSendToOffice)
            {
                Title = "Submit RA & Task";
            }
            else
            {
                Title = "Final Approval";
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Requires unsaved changes plus both the approve and stakeholder tabs. InitialiseTabs
            // creates the approve tab only when IsSendToOffice is false.
            return NavigationContext != null && NavigationContext.IsDirty && _approveTab != null && _stakeHolderTab != null;
        }

        /// <summary>
        ///
        /// </summary>
        private void SaveAsync()
        {
            // Runs synchronously and starts the chosen save task without awaiting it. Example:
            // right after a refresh, CanSaveApproverDetails is true, so Validate runs and approval
            // details are saved. Once the stakeholder tab reports false, stakeholder details are
            // saved with no Validate call.
            if (CanSaveApproverDetails)
            {
                if (Validate())
                _ = SaveApprovalDetailAsync();
            }
            else
            {
                _ = SaveStakeholderDetailAsync();
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private bool CanSendToOffice()
        {
            return true;
        }

        /// <summary>
        ///
        /// </summary>
        private void SendToOffice()
        {
            // Validates before submitting with status SubmittedForApproval. The status is written
            // into the shared _response object that Save reads.
            if (Validate())
            {
                _statusId = EnumsHelper.GetKeyValue(MOCStatus.SubmittedForApproval);
                _response.StatusId = _statusId;
                Save(); 
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private bool CanReject()
        {
            return true;
        }

        /// <summary>
        ///
        /// </summary>
        private void Reject()
        {
            // No validation runs here: the status becomes ReturnedToOriginator, and Save submits
            // it and closes the dialog.
            _statusId = EnumsHelper.GetKeyValue(MOCStatus.ReturnedToOriginator);
            _response.StatusId = _statusId;
            Save();
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task SaveStakeholderDetailAsync()
        {
            // Sends ModIdStatusUpdated once the stakeholder tab's save task completes. The dialog
            // itself closes through the tab's SaveSuccessful callback, wired to Close in
            // InitialiseTabs.
            AddIsBusy();

            await _stakeHolderTab.SaveStakeHolderDetailAsync();

            cml.Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");

            RemoveIsBusy();
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task SaveApprovalDetailAsync()
        {
            // Closing, and any reschedule status update, happen through the approve tab's
            // SaveSuccessful callback (OnApproveTabSaveSuccessful), not here.
            AddIsBusy();

            await _approveTab.SaveMOCApprovalDetailAsync();

            cml.Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");

            RemoveIsBusy();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private async Task RescheduleWorkOrdersAsync()
        {
            // Builds the reschedule request from the approve tab's associated jobs and next due
            // date, then stamps it with the MOC id.
            RescheduleWorkOrderViaMocDetail request = null;
            if (_approveTab != null)
            {
                request = _approveTab.SetAssociatedJobsSave();
                request.NextDueDate = _approveTab.NextDueDate;
            }

            if (request != null && _response != null)
            {
                request.MocId = _response.ModId;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                // The work basket service is called only when the request exists and both VesselId
                // and MocId are non-blank; otherwise response stays null and no alert is shown.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(request.MocId))
                {
                    response = await VMService.DataService.SSMarineWorkBasketAPI.RescheduleWorkOrderViaMoc(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Work Order Reschedule request submitted successfully.");
                }
            }
        }

        /// <summary>
        /// For internal use only - if MOC is approved when Postponing a Work Order
        /// </summary>
        /// <returns></returns>
        private async Task UpdateWORescheduleViaMocStatusAsync()
        { 
            // Marks the work order reschedule as Approved for this MOC and vessel. The approval
            // reason becomes the remark and the approve tab's NextDueDate becomes the approved
            // date.
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();

            var request = new UpdateWORescheduleViaMocStatusRequest()
            {
                MocId = _response.ModId,
                VesId = _response.VesselId,
                RescheduleStatusId = EnumsHelper.GetKeyValue(WorkOrderRescheduleStatus.Approved)
            };
            if (_approveTab != null)
            {
                request.ApproverRemark = _approveTab.MOCApprovalDetail == null ? null : _approveTab.MOCApprovalDetail.Reason;
                request.ApprovedDate = _approveTab.NextDueDate;
            }

            UpdateResponse<bool> response = null;
            try
            {
                response = await VMService.DataService.VesselPMSService.UpdateWORescheduleViaMocStatus(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null and, like a false result, shows the failure
            // alert. On success, MOCUpdateRefreshToken and ModIdStatusUpdated are both sent.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Reschedule Work Order Status updated successfully.");
                cml.Messenger.Default.Send(true, "MOCUpdateRefreshToken");
                cml.Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Reschedule Work Order Status update failed.");
            }
        }

        /// <summary>
        ///
        /// </summary>
        private void InitialiseTabs()
        {
            // Stakeholder tab changes go through RaisePropertyChange, which also updates
            // CanSaveApproverDetails. The tab opens selected when a stakeholder review is pending.
            _stakeHolderTab = new StakeholderTabViewModel(NavigationContext);
            _stakeHolderTab.PropertyChange = RaisePropertyChange;
            _stakeHolderTab.SaveSuccessful = Close;
            _stakeHolderTab.IsSelected = _isStakeholderReviewPending;

            // _parameter is dereferenced here, so this method needs a non-null MOC parameter from
            // RefreshAsync.
            _taskTab = new ApproveTaskDetailsTabViewModel(NavigationContext)
            {
                IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked,
                RefreshTaskTabAction = _parameter.RefreshTaskTabAction
            };
            _riskAssessmentTab = new MapRiskAssessmentTabViewModel(NavigationContext);

            // Final Approval layout: approve tab first, then change details without reschedule
            // details, then the task, risk assessment and stakeholder tabs. An attachment tab is
            // appended for a postponed work order.
            if (IsSendToOffice == false)
            {
                _approveTab = new ApproveTabViewModel(NavigationContext, _managementOfChangeDetail, _vesName, _vesId, _componentId, _systemAreaId, _workOrderId, _selectedWorkOrderIds)
                {
                    IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
                };
                _approveTab.PropertyChange = RaiseCommandChanges;
                // Both this callback and the attachment tab's callback go to
                // OnApproveTabSaveSuccessful, which may update the reschedule status and then
                // closes the dialog.
                _approveTab.SaveSuccessful = async () =>
                {
                    await OnApproveTabSaveSuccessful();
                };
                // Paired with the stakeholder tab's IsSelected, so exactly one of these two tabs
                // starts selected.
                _approveTab.IsSelected = !_isStakeholderReviewPending;

                TabItemCollection = new TabCollectionViewModel(NavigationContext,
                        _approveTab,
                        new ChangeDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _vesId, _componentId, null)
                        {
                            IsSelected = IsSendToOffice,
                            VesselCurrency = _vesselHeaderDetail!=null?_vesselHeaderDetail.VesselDetail?.VesselCurrency:null,
                            IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc,
                            ShowRescheduleDetails = false
                        },
                        _taskTab,
                        _riskAssessmentTab,
                        _stakeHolderTab);
                
                //To show attachment tab in Approver mode
                if (_isPostponeWorkOrderViaMoc)
                {
                    _attachmentTab = new AttachmentDetailsTabViewModel(NavigationContext);
                    _attachmentTab.SaveSuccessful = async () =>
                    {
                        await OnApproveTabSaveSuccessful();
                    };
                    // Gives the approve tab the attachment tab's SaveAttachments delegate.
                    _approveTab.AttachmentTabSave = _attachmentTab.SaveAttachments;
                    TabItemCollection.Add(_attachmentTab);
                } 
            }
            else
            {
                // Submit RA & Task layout: change details opens selected, since IsSendToOffice is
                // true here. For a postponed work order it receives the work order id, shows
                // reschedule details and is followed by a view-only component and impact tab.
                if (_isPostponeWorkOrderViaMoc)
                {
                    _componentAndImpactDetailsTab = new ComponentAndImpactDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _isPostponeWorkOrderViaMoc);
                    _componentAndImpactDetailsTab.ExternalChanges = RaiseCommandChanges;
                    _componentAndImpactDetailsTab.IsFromFinalChangeProcess = true;
                    _componentAndImpactDetailsTab.IsInViewMode = true;

                    TabItemCollection = new TabCollectionViewModel(NavigationContext,
                        new ChangeDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _vesId, _componentId, _workOrderId)
                        {
                            IsSelected = IsSendToOffice,
                            VesselCurrency = _vesselHeaderDetail != null ? _vesselHeaderDetail.VesselDetail?.VesselCurrency : null,
                            IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc,
                            ShowRescheduleDetails = true
                        },
                        _componentAndImpactDetailsTab,
                        _taskTab,
                        _riskAssessmentTab,
                        _stakeHolderTab);
                }
                else
                {
                    TabItemCollection = new TabCollectionViewModel(NavigationContext,                        
                        new ChangeDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _vesId, _componentId, null)
                        {
                            IsSelected = IsSendToOffice,
                            VesselCurrency = _vesselHeaderDetail != null ? _vesselHeaderDetail.VesselDetail?.VesselCurrency : null,
                            IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc,
                            ShowRescheduleDetails = false
                        },
                        _taskTab,
                        _riskAssessmentTab,
                        _stakeHolderTab);
                }
            }

            // The mode flag is copied into the parameter before the parameter is handed to the tab
            // collection.
            _parameter.SendToOffice = _isSendToOffice;
            _parameter.SharedObject = _parameter?.SharedObject;
            TabItemCollection.Refresh(_parameter);

            // In Submit RA & Task mode, each tab is refreshed individually a second time after the
            // collection refresh.
            if (IsSendToOffice)
            {
                foreach (var item in TabItemCollection)
                {
                    item.Refresh(_parameter);
                }
            }
        }

        /// <summary>
        ///
        /// </summary>
        private void RaisePropertyChange()
        {
            // Refreshes SaveCommand's state first, then lets the stakeholder tab decide whether
            // Save stores approver or stakeholder details.
            RaiseCommandChanges();
            CanSaveApproverDetails = _stakeHolderTab.CanSaveApproverDetails();
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task OnApproveTabSaveSuccessful()
        {
            // The reschedule status is updated only for a postponed work order whose approval
            // detail StatusId equals MOCStatus.Approved. In every case the dialog then closes.
            if (_isPostponeWorkOrderViaMoc && _response != null && _approveTab.MOCApprovalDetail!=null && _approveTab.MOCApprovalDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Approved))
            {
                await UpdateWORescheduleViaMocStatusAsync();
            }
            Close();
        }
        #endregion Private Methods

        #region Overrides
        /// <summary>
        ///
        /// </summary>
        public override void Cleanup()
        {
            // Nulling the command fields makes their properties build new commands on next access.
            // The tab collection and the MOC detail get their own Cleanup calls; the other tab,
            // parameter and response references are only dropped.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_sendToOfficeCommand != null)
            {
                _sendToOfficeCommand = null;
            }
            if (_rejectCommand != null)
            {
                _rejectCommand = null;
            }

            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_response != null)
            {
                _response = null;
            }


            if (_approveTab != null)
            {
                _approveTab = null;
            }

            if (_stakeHolderTab != null)
            {
                _stakeHolderTab = null;
            }

            if (_riskAssessmentTab != null)
            {
                _riskAssessmentTab = null;
            }


            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }
            _parameter = null;
            _response = null;
            _attachmentTab = null;
            _approveTab = null;
            _stakeHolderTab = null;
            _componentAndImpactDetailsTab = null;
            _taskTab = null;
            _riskAssessmentTab = null;
            base.Cleanup();
        }
        #endregion
    }
}
