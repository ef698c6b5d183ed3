/*
 * Lets the user pick a vessel, which resolves its accounting company, and then run a dry run or a
 * commit of a roll and clear for that company. Choosing a vessel loads the company detail, fills
 * the company lookup's selected item and sets the active flag that both commands check. Each
 * command checks the selection and asks the accounts service to validate the roll and clear. If
 * the errors allow it, the report definition is fetched, its parameters are filled, and a PDF
 * report request is queued, with its id broadcast through the default messenger. When the
 * notification service reports a queue response, one busy count is released, and after a commit
 * the vessel's company is reloaded. RefreshAsync loads the user id and rebuilds the lookups with
 * their validation rule, and Cleanup unhooks the notification handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.RollAndClearConsolidated
{
    /// <summary>
    /// This class holds details of Roll And Clear Consolidated Doa.
    /// </summary>
    public class RollAndClearConsolidatedDialogViewModel : BaseNavigationViewModel
    {        
        #region Private Variables
        /// <summary>
        /// Set only when the current user has a non-blank display name; Print sends an empty string
        /// while it is null.
        /// </summary>
        private string? _userId;
        /// <summary>
        /// Remembers whether the last queued report was a commit, so ReportCreated knows whether to
        /// reload the company afterwards.
        /// </summary>
        private bool _isCommit;
        /// <summary>
        /// Backing field for AccountingCompanyLookup; Cleanup clears it directly, so no change
        /// notification is raised then.
        /// </summary>
        public AccountingCompanyLookupControlViewModel? _accountingCompanyLookup = null;
        private VesselLookupControlViewModel? _vesselLookupControl = null;
        private BaseScrollItem<VesselLookupWrapper>? _selectedVessel = null;
        private AccountingCompanyPreviewViewModel? _selectedAccountingCompany = null;
        /// <summary>
        /// The only condition behind both CanCommit and CanDryRun; it is true only after a vessel's
        /// company was loaded and is not marked inactive.
        /// </summary>
        private bool _isCoyActive = false;
        private RelayCommand? _dryRunCommand = null;
        private RelayCommand? _commitCommand = null;
        #endregion

        #region Public Properties

        /// <summary>
        /// Filled from InitiateReportRequest; Print treats a blank value as a failed or cancelled
        /// request.
        /// </summary>
        public string? ReportRequestId { get; set; }
        public AccountingCompanyLookupControlViewModel? AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        } 

        public VesselLookupControlViewModel? VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        } 

        public BaseScrollItem<VesselLookupWrapper>? SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        } 

        public AccountingCompanyPreviewViewModel? SelectedAccountingCompany
        {
            get { return _selectedAccountingCompany; }
            set { Set(() => SelectedAccountingCompany, ref _selectedAccountingCompany, value); }
        }

        public RelayCommand DryRunCommand
        {
            get
            {
                // Created lazily on first read, which is why RaiseCommandChanges checks the
                // backing fields for null.
                return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun));
            }
        }

        public RelayCommand CommitCommand
        {
            get
            {
                return _commitCommand ?? (_commitCommand = new RelayCommand(Commit, CanCommit));
            }
        }
        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Builds the two lookups once with six flags; InitialiseLookups later replaces both
        /// instances with a seventh flag set to true.
        /// </summary>
        public RollAndClearConsolidatedDialogViewModel() : base(null, null, null)
        {
            Title = "Roll And Clear Consolidated";

            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                            new Action<BaseScrollItem<VesselLookupWrapper>>(VesselLookupControl_SelectedItemChanged),
                            false, false, false, true);

            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext,
                        new Action<AccountingCompanyPreviewViewModel>(AccountingCompanyLookup_SelectedItemChanged));
            // The service holds this handler until Cleanup removes it, and it fires for every
            // queue response the service reports.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// The user id is fetched first, then the lookups and validation rule are rebuilt, and only
        /// then is the base refresh run.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            await GetLoggedInUser();
            InitialiseLookups();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {

            if (_dryRunCommand != null)
            {
                _dryRunCommand.RaiseCanExecuteChanged();
            }

            if (_commitCommand != null)
            {
                _commitCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs fire-and-forget from the vessel callback. For example, a vessel whose company loads
        /// with IsInactive false gets a fresh preview holding that id and financial year dates, and
        /// _isCoyActive becomes true. A company that fails to load clears the selection and
        /// disables the commands.
        /// </summary>
        private async void VesselChanged(BaseScrollItem<VesselLookupWrapper>? selectedVessel)
        {
            if (selectedVessel != null)
            {
                AccountingCompanyDetail? accountingCompany = await GetAccountingCompanyById(selectedVessel.Entity.AccountingCompanyId);

                if (accountingCompany != null && AccountingCompanyLookup != null)
                {
                    // Only the id and the two financial year dates are copied into the new
                    // preview; its other fields keep the empty preview's values.
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview(), NavigationContext);
                    AccountingCompanyLookup.SelectedItem.AccountingCompanyId = accountingCompany.AccountingCompanyId;
                    AccountingCompanyLookup.SelectedItem.FinancialYearStartDate = accountingCompany.FinancialYearStartDate;
                    AccountingCompanyLookup.SelectedItem.FinancialYearEndDate = accountingCompany.FinancialYearEndDate;
                    _isCoyActive = !accountingCompany.IsInactive;
                }
                else
                {
                    if (AccountingCompanyLookup != null)
                    {
                        AccountingCompanyLookup.SelectedItem = null;
                    }
                    _isCoyActive = false;
                }
            }
            else
            {
                // With no vessel, the flag is reset only when the lookup exists; otherwise it
                // keeps its last value.
                if (AccountingCompanyLookup != null)
                {
                    AccountingCompanyLookup.SelectedItem = null;
                    _isCoyActive = false;
                }
            }
            // Re-evaluates CanExecute so the buttons follow the new _isCoyActive value.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each call releases the previous token, so a quicker vessel change cancels the earlier
        /// load. A blank id or a cancelled call returns null.
        /// </summary>
        private async Task<AccountingCompanyDetail?> GetAccountingCompanyById(string? coyId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AccountingCompanyDetail? accountingCompany = null;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // The busy count is raised only when a call is actually made, so a blank id
                // returns null without touching it.
                AddIsBusy();
                try
                {
                    accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on success, cancellation or any other exception, keeping the busy count
                    // balanced.
                    RemoveIsBusy();
                }
            }
            return accountingCompany;
        }

        private void InitialiseLookups()
        {
            Title = "Roll And Clear Consolidated";

            // The seventh true argument is the only difference from the lookup built in the
            // constructor.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                            new Action<BaseScrollItem<VesselLookupWrapper>>(VesselLookupControl_SelectedItemChanged),
                            false, false, false, true, true);

            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext,
                        new Action<AccountingCompanyPreviewViewModel>(AccountingCompanyLookup_SelectedItemChanged));
            // The vessel rule is added only when VesselLookupControl is set, which the assignment
            // just above ensures.
            AddValidationRules();
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel? accountingCompany)
        {
            SelectedAccountingCompany = accountingCompany != null? accountingCompany : null;
            if (AccountingCompanyLookup != null) 
            {
                // Echoes the chosen item back into the lookup so its SelectedItem matches
                // SelectedAccountingCompany.
                AccountingCompanyLookup.SelectedItem = accountingCompany;
            }
            RaiseCommandChanges();
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper>? selectedVessel)
        {
            SelectedVessel = (selectedVessel != null) ? selectedVessel : null;
            // SelectedVessel is stored first, so the validation rule sees the new vessel before
            // the company is reloaded.
            VesselChanged(selectedVessel);
        }

        /// <summary>
        /// Commits only after validation, a non-blank company id and a Yes on the confirmation
        /// dialog.
        /// </summary>
        private void Commit()
        {
            if (Validate())
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(AccountingCompanyLookup.SelectedItem.AccountingCompanyId))
                {
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Content = string.Format("Are you sure you want to Roll and Clear company {0}?", AccountingCompanyLookup.SelectedItem.AccountingCompanyId),
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (dialogResult) =>
                        {
                            // object.Equals accepts a boxed bool or null, so closing the dialog
                            // any other way does nothing.
                            if (object.Equals(dialogResult, true))
                            {
                                // Reads the lookup's selected company when the dialog closes, not
                                // when it opened; the task is not awaited.
                                Task task = RollAndClear(AccountingCompanyLookup.SelectedItem.AccountingCompanyId, true);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                }
            }
        }

        /// <summary>
        /// Runs the same flow as Commit with isCommit false and no confirmation step.
        /// </summary>
        private async void DryRun()
        {
            if (Validate())
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(AccountingCompanyLookup.SelectedItem.AccountingCompanyId))
                {
                    await RollAndClear(AccountingCompanyLookup.SelectedItem.AccountingCompanyId, false);
                }
            }
        }

        private bool CanCommit()
        {
            return _isCoyActive;
        }

        private bool CanDryRun()
        {
            return _isCoyActive;
        }

        private void AddValidationRules()
        {
            if (VesselLookupControl != null)
            {
                // The rule is keyed on SelectedVessel, although its message refers to the company.
                AddPropertyValidation(() => SelectedVessel, () => SelectedVessel == null ? "Company is missing." : null);
            }
        }

        private async Task RollAndClear(string accountingCompanyId, bool isCommit)
        {
            ReleaseCurrentCancelationToken();
            // Releasing first cancels any company load or earlier request still running on the
            // shared token.
            CancellationToken token = GetCurrentCancellationToken();

            RollAndClearValidationDetails rollAndClearValidation = new RollAndClearValidationDetails();
            AddIsBusy();
            try
            {
                rollAndClearValidation = await VMService.DataService.AccountsServiceCoreAPI.ValidateRollAndClear(accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
                // Nothing is printed and no error is shown when validation is cancelled.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // When validation is cancelled, the method returns above and nothing is printed.
            if (rollAndClearValidation.ErrorMessage != null && rollAndClearValidation.ErrorMessage.Any())
            {
                // Each error is shown as its own alert.
                foreach (string error in rollAndClearValidation.ErrorMessage)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, error);
                }
                // A dry run with exactly one error and IsPrintValid true still prints after
                // showing the error, while a commit with that same error, or any run with two
                // errors, prints nothing.
                if (rollAndClearValidation.ErrorMessage.Count == 1 && !isCommit && rollAndClearValidation.IsPrintValid)
                {
                    await Print(accountingCompanyId, isCommit);
                }
            }
            else
            {
                await Print(accountingCompanyId, isCommit);
            }
        }

        private async Task GetLoggedInUser()
        {
            User? reportedBy = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Replaces any earlier token, so a company load still in flight is cancelled by a
            // refresh.
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The id is kept only when the display name is also present; otherwise _userId keeps
            // its previous value.
            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userId = reportedBy.UserId;
            }
        }


        /// <summary>
        /// Fetches the report definition by the roll-and-clear file key, forces PDF output, fills
        /// the company, commit and user parameters, queues the report and reports the outcome.
        /// </summary>
        private async Task Print(string accountingCompanyId, bool isCommit)
        {
            Contracts.DtoClasses.ReportLight? reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This token replaces the one RollAndClear used, and both calls below share it.
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                reportRequest = await  VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster>(ReportMaster.RollAndClearConsolidatedAmswin), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.PDF;
                foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                {
                    // Matching uses Contains, so every parameter whose name includes the marker
                    // gets the value, and each parameter is checked against all three markers.
                    if (p.ParameterName.Contains("@sCOY_ID"))
                    {
                        p.ValueToSet = new List<object> { accountingCompanyId };
                    }
                    if (p.ParameterName.Contains("@bCommit"))
                    {
                        p.ValueToSet = new List<object> { isCommit };
                    }
                    if (p.ParameterName.Contains("@sUserLogin"))
                    {
                        // An empty string is sent when no user id was loaded.
                        p.ValueToSet = new List<object> { _userId != null ? _userId : "" };
                    }                        
                }
                AddIsBusy();
                try
                {                    
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A blank id means the request failed or was cancelled.
                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // Stored before the message is sent so ReportCreated sees the right mode when
                    // the response arrives.
                    _isCommit = isCommit;
                    // This busy count has no matching removal here; ReportCreated removes one when
                    // the queue response arrives.
                    AddIsBusy();
                    if (isCommit)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Roll and Clear has successfully completed for {0}.", accountingCompanyId));
                    }
                    SendRequestMessenger(ReportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Broadcasts the queued request id on the default messenger, scoped by
        /// NavigationContext.ID, asking for the file to be opened and a message shown once it is
        /// downloaded.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Selected, NavigationContext.ID));
        }

        /// <summary>
        /// Handles every queue response without checking the request id. It releases at most one
        /// busy count and, after a commit, reloads the company.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse? reportGenerationMessage)
        {
            if (IsBusy)
            {
                RemoveIsBusy();
            }
            if (_isCommit)
            {
                // Not awaited; the reload runs on its own.
                Task task = GetSelectedAccountingCompanyDetails();
            }
        }

        /// <summary>
        /// Re-runs VesselChanged for the current vessel, so _isCoyActive reflects the company's
        /// state after the commit, for example disabling both commands if the company is now
        /// inactive.
        /// </summary>
        private async Task GetSelectedAccountingCompanyDetails()
        {
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselChanged(VesselLookupControl.SelectedItem);
                RaiseCommandChanges();
            }
        }
        #endregion

        /// <summary>
        /// Cleans and drops both lookups, clears the selection and commands, then unsubscribes so
        /// the notification service stops calling this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            _selectedVessel = null;
            _dryRunCommand = null;
            _commitCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
