namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Threading.Tasks;
    using Common.Model.Icons;
    using Common.ViewModel;
    using Common.Module.Patterns.Tabs;
    using Common.Services.Default;
    using Common.Module.ViewModelBase;
    using Common.ModuleNavigation.OfficeManagementOfChange;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Contracts;
    using DataServices.Shared.Enumerations.Vessel;
    using Common.Model;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the Approval to Proceed dialog view model class
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class OfficeApprovalToProceedDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// List detail parameter.
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;

        /// <summary>
        /// response
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _response;

        /// <summary>
        /// The Office Approve Task Details Tab View Model
        /// </summary>
        private OfficeApproveTaskDetailsTabViewModel _taskTab;

        /// <summary>
        /// approveTab status
        /// </summary>
        private string _statusId;

        /// <summary>
        /// Office Approve Tabview Model
        /// </summary>
        private OfficeApproveTabViewModel _approveTab;

        /// <summary>
        /// The tab collection data.
        /// </summary>
        private TabCollectionViewModel _tabItemCollection;

        /// <summary>
        /// is send to office
        /// </summary>
        private bool _isSendToOffice;

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// The approve command.
        /// </summary>
        private RelayCommand _sendToOfficeCommand;

        /// <summary>
        /// The reject command.
        /// </summary>
        private RelayCommand _rejectCommand;

        #region properties

        /// <summary>
        /// Get the Office Approve tab view model.
        /// </summary>
        public OfficeApproveTabViewModel ApproveTab
        {
            get
            {
                return _approveTab;
            }
        }

        /// <summary>
        /// Gets or sets the tab collection.
        /// </summary>
        /// <value>
        /// The tab collection.
        /// </value>
        public TabCollectionViewModel TabItemCollection
        {
            get
            {
                return _tabItemCollection;
            }
            set
            {
                Set(() => TabItemCollection, ref _tabItemCollection, value);
            }
        }

        /// <summary>
        /// get or set is Send to office;
        /// </summary>
        public bool IsSendToOffice
        {
            get { return _isSendToOffice; }
            set { Set(() => IsSendToOffice, ref _isSendToOffice, value); }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveMOCApprovalDetail, CanSaveMOCApprovalDetail)); }
        }

        /// <summary>
        /// Gets the send to office command.
        /// </summary>
        public RelayCommand SendToOfficeCommand
        {
            get { return _sendToOfficeCommand ?? (_sendToOfficeCommand = new RelayCommand(SendToOffice, CanSendToOffice)); }
        }

        /// <summary>
        /// Gets the reject command.
        /// </summary>
        public RelayCommand RejectCommand
        {
            get { return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject)); }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of <see cref="OfficeApprovalToProceedDialogViewModel" />
        /// class.
        /// </summary>
        public OfficeApprovalToProceedDialogViewModel()
            : base(
                "Approval to Proceed",
                "Approval to Proceed",
                new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // When in design mode.
            if (IsInDesignMode)
            {
                TabItemCollection = new TabCollectionViewModel(
                NavigationContext.DesignContext(),
                new OfficeChangeDetailsTabViewModel(),
                new OfficeMapRiskAssessmentTabViewModel(NavigationContext),
                new OfficeApproveTabViewModel());
            }
        }

        /// <summary>
        /// Refreshes the view-model
        /// </summary>
        /// <param name="parameter">The parameter containing the view-model specific parameter</param>
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type leaves _parameter null, so the response and
            // send-to-office flag keep their earlier values while the tabs are still rebuilt.
            _parameter = parameter as OfficeManagementOfChangeParameter;
            if (_parameter != null)
            {
                // SharedObject must hold the detail response; any other type throws here, and
                // SendToOffice and Reject later read it without a null check.
                _response = (OfficeManagementOfChangeDetailResponseViewModel)_parameter.SharedObject;
                IsSendToOffice = _parameter.IsFinalSendToOffice;
            }

            // The title depends on IsSendToOffice, so it is set only after the flag is read from
            // the parameter.
            SetTitle();
            // The tabs are built last because the approve tab's visibility comes from
            // IsSendToOffice and the collection is refreshed with _parameter.
            InitialiseTabs();
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // Only the save command is re-queried; the send and reject commands always report
                // that they can run.
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise <c>false</c></returns>
        public override bool Validate()
        {
            bool approveTabValid = true;

            if (_approveTab != null)
            {
                // Only the approve tab is checked; the other tabs do not take part in dialog
                // validation.
                approveTabValid = _approveTab.Validate() && approveTabValid;
            }
            return base.Validate() && approveTabValid;
        }

        /// <summary>
        /// save mocDetail
        /// </summary>
        private async void Save()
        {
            AddIsBusy();
            UpdateResponse<bool> result = null;
            // Any earlier pending request is cancelled before a new token is taken, so two
            // submissions never share one token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            try
            {
                // The status sent is the one just written onto the response by SendToOffice or
                // Reject.
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.OfficeMocSubmitForApproval(_response.ModId, _response.StatusId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy count is released even when the call is cancelled or throws.
                RemoveIsBusy();
            }

            if (result != null)
            {
                // A cancelled call leaves result null, so no success message or status update is
                // sent.
                if (result.Result)
                {
                    Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change sent for approval successfully");
                }
            }

            // The dialog closes whatever the outcome, including after a cancelled or unsuccessful
            // submission.
            CloseAfterSave();
        }

        /// <summary>
        /// set title;
        /// </summary>
        private void SetTitle()
        {
            if (IsSendToOffice)
            {
                // Otherwise the title passed to the base constructor stays.
                Title = "Send For Approval";
            }
        }

        /// <summary>
        /// check can save mocApprove;
        /// </summary>
        private bool CanSaveMOCApprovalDetail()
        {
            // Saving needs unsaved changes and built tabs; before Refresh the approve tab is null.
            return NavigationContext != null && NavigationContext.IsDirty && _approveTab != null;
        }

        /// <summary>
        /// save mocapprove;
        /// </summary>
        private void SaveMOCApprovalDetail()
        {
            // The can-save check runs again here because the command may run without the binding
            // re-querying it first.
            if (Validate() && CanSaveMOCApprovalDetail())
            {
                // The task is not awaited, so the command returns at once and failures inside
                // SaveAsync are not observed here.
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// can send to office;
        /// </summary>
        private bool CanSendToOffice()
        {
            return true;
        }

        /// <summary>
        /// send to office
        /// </summary>
        private void SendToOffice()
        {
            // The status is stored on the shared response object, so the list that passed it sees
            // the change even if the submission fails.
            _statusId = EnumsHelper.GetKeyValue(MOCStatus.OfficeApproved);
            _response.StatusId = _statusId;
            Save();
        }

        /// <summary>
        /// can reject;
        /// </summary>
        private bool CanReject()
        {
            return true;
        }

        /// <summary>
        /// reject
        /// </summary>
        private void Reject()
        {
            _statusId = EnumsHelper.GetKeyValue(MOCStatus.OfficeRejected);
            _response.StatusId = _statusId;
            Save();
        }

        /// <summary>
        /// SaveAsync.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                await _approveTab.SaveMOCApprovalDetailAsync();
                // Other views are told to reload this request once the approve tab has saved.
                Messenger.Default.Send(_response.ModId, "ModIdStatusUpdated");
            }
            finally
            {
                // The busy count is released even when the approve tab throws.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Initialises the Tabs
        /// </summary>
        private void InitialiseTabs()
        {
            // In send-to-office mode the approve tab is hidden, as the dialog only submits and
            // does not approve.
            _approveTab = new OfficeApproveTabViewModel(NavigationContext) { IsVisible = !IsSendToOffice };
            _approveTab.PropertyChange = RaiseCommandChanges;
            // The dialog closes after the approve tab reports a successful save.
            _approveTab.SaveSuccessful = Close;
            _taskTab = new OfficeApproveTaskDetailsTabViewModel(NavigationContext);

            // Tab order here is the order shown: details (selected first), tasks, risk assessment,
            // approval.
            TabItemCollection = new TabCollectionViewModel(
                NavigationContext,
                new OfficeChangeDetailsTabViewModel(NavigationContext) { IsSelected = true },
                _taskTab,
                new OfficeMapRiskAssessmentTabViewModel(NavigationContext),
                _approveTab);
            TabItemCollection.Refresh(_parameter);
        }

        /// <summary>
        /// The clean up method
        /// </summary>
        public override void Cleanup()
        {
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
                // The tabs are cleaned up before the reference is dropped so each child releases
                // its own resources.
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

            base.Cleanup();
        }
    }
}
