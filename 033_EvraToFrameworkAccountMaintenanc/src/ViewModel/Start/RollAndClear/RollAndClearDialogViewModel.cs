/*
 * Runs a roll-and-clear for one accounting company, picked directly in entity mode or taken from a
 * selected vessel in vessel mode. RefreshAsync reads the mode flag from the navigation parameter,
 * loads the current user id, then builds the lookups and validation rules for that mode. Picking a
 * vessel fetches its company, fills the company lookup and sets the active flag that gates both
 * commands. Dry run and commit (the latter after a Yes) validate on the server, then queue a PDF
 * report with the company id, commit flag and user id and broadcast the request id over the
 * messenger. When the notification service reports a queue response, one busy level is released
 * and, after a commit, the company details are reloaded. The async service calls share one current
 * cancellation token, so each new call releases the one before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Model;
using Microsoft.Practices.ServiceLocation;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.RollAndClear
{
    /// <summary>
    /// The mode is fixed by IsForEntityRollAndClear, which RefreshAsync sets before anything else
    /// is built; title, lookups, validation and both command rules branch on it.
    /// </summary>
    public class RollAndClearDialogViewModel : BaseNavigationViewModel
    {
        #region Bindable Variables
        /// <summary>
        /// Set by GetLoggedInUser only when the current user has a non-blank display name;
        /// otherwise it stays null and null is what the user login report parameter receives.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Holds whether the last queued report was a commit, so ReportCreated knows to reload the
        /// company when the queue response arrives; it stays set until the next successful queue
        /// overwrites it.
        /// </summary>
        private bool _isCommit;
        /// <summary>
        /// Id returned when the report request is queued; a blank value means nothing is sent to
        /// the messenger and an error alert is shown instead.
        /// </summary>
        public string ReportRequestId { get; set; }

        #region Lookup Controls 
        /// <summary>
        /// Built for both modes in InitialiseLookups; in vessel mode its selected item is filled by
        /// VesselChanged from the vessel's company rather than picked by the user.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }

            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        /// <summary>
        /// Created only in vessel mode and stays null in entity mode, which is why
        /// AddValidationRules and GetSelectedAccountingCompanyDetails check it before use.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// Written by the vessel lookup callback and checked as required by the vessel-mode
        /// validation rule.
        /// </summary>
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }

            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        /// <summary>
        /// Written only by the company lookup callback, so VesselChanged does not update it; it is
        /// the required property in entity mode.
        /// </summary>
        private AccountingCompanyPreviewViewModel _selectedAccountingCompany;
        public AccountingCompanyPreviewViewModel SelectedAccountingCompany
        {
            get
            {
                return _selectedAccountingCompany;
            }

            set
            {
                Set(() => SelectedAccountingCompany, ref _selectedAccountingCompany, value);
            }
        }

        private bool _isForEntityRollAndClear;
        public bool IsForEntityRollAndClear
        {
            get
            {
                return _isForEntityRollAndClear;
            }

            set
            {
                Set(() => IsForEntityRollAndClear, ref _isForEntityRollAndClear, value);
            }
        }

        /// <summary>
        /// True only after a vessel's company was loaded and is not inactive; reset to false
        /// whenever the vessel or its company is cleared. It gates CanDryRun and CanCommit in
        /// vessel mode.
        /// </summary>
        private bool _isCoyActive;

        #endregion Lookup Controls
        #endregion Bindable Variables

        #region Commands Initialisation
        private RelayCommand _dryRunCommand;
        private RelayCommand _commitCommand;

        /// <summary>
        /// Commands are created on first read, and RaiseCommandChanges skips any that have not been
        /// created yet.
        /// </summary>
        public RelayCommand DryRunCommand
        {
            get { return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun)); }
        }
        public RelayCommand CommitCommand
        {
            get { return _commitCommand ?? (_commitCommand = new RelayCommand(Commit, CanCommit)); }
        }
        #endregion Commands Initialisation
        
        /// <summary>
        /// At runtime the lookups are not built here but in RefreshAsync; the design-mode branch
        /// only gives the designer something to show. The notification subscription made here is
        /// removed in Cleanup, and until then the service keeps a reference to this instance.
        /// </summary>
        public RollAndClearDialogViewModel() : base()
        {
            if (IsInDesignMode)
            {
                // Forced to false, so the designer always shows the vessel layout.
                IsForEntityRollAndClear = false;
                if (IsForEntityRollAndClear)
                {
                    Title = "Entity - Roll And Clear";
                }
                else
                {
                    Title = "Vessel - Roll And Clear";
                    VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
                }
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        /// <summary>
        /// Accepts the parameter either as a dictionary or as JSON text of one; the key
        /// IsCalledForEntityRollAndClear must be present and hold a bool, or the lookup or cast
        /// throws. With a null parameter nothing is initialised and only the base refresh runs.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> input;
                if (parameter is Dictionary<string, object>)
                {
                    input = parameter as Dictionary<string, object>;
                }
                else
                {
                    input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                }
                // Must be set before InitialiseLookups, which builds lookups and validation rules
                // for this mode only.
                IsForEntityRollAndClear = (bool)input["IsCalledForEntityRollAndClear"];
                // Loaded before the lookups exist, so _userId is in place before any dry run or
                // commit can reach Print.
                await GetLoggedInUser();
                InitialiseLookups();
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Makes bound controls re-query CanDryRun and CanCommit; called after every selection or
        /// company change that can alter _isCoyActive.
        /// </summary>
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

        #region Lookup Selected Item
        /// <summary>
        /// async void, so callers do not wait for it; the RaiseCommandChanges at its end runs only
        /// after the company fetch finishes. Example: a vessel whose company is inactive still
        /// fills the lookup but leaves _isCoyActive false, disabling both commands in vessel mode.
        /// </summary>
        private async void VesselChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null)
            {
                // A blank company id returns null without a service call, which leads to the
                // clearing branch below.
                var accountingCompany = await GetAccountingCompanyById(selectedVessel.Entity.AccountingCompanyId);
                if (accountingCompany != null && AccountingCompanyLookup != null)
                {
                    // The lookup gets a fresh preview carrying only the company id and financial
                    // year dates, not a full item chosen from the lookup list.
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview(), NavigationContext);
                    AccountingCompanyLookup.SelectedItem.AccountingCompanyId = accountingCompany.AccountingCompanyId;
                    AccountingCompanyLookup.SelectedItem.FinancialYearStartDate = accountingCompany.FinancialYearStartDate;
                    AccountingCompanyLookup.SelectedItem.FinancialYearEndDate = accountingCompany.FinancialYearEndDate;
                    _isCoyActive = !accountingCompany.IsInactive;
                }
                else if (AccountingCompanyLookup != null)
                {
                    AccountingCompanyLookup.SelectedItem = null;
                    _isCoyActive = false;
                }
            }
            else
            {
                if (AccountingCompanyLookup != null)
                {
                    AccountingCompanyLookup.SelectedItem = null;
                    _isCoyActive = false;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Releases any earlier call's token before starting; a cancelled call is swallowed and
        /// returns null, the same result as a blank id.
        /// </summary>
        private async Task<AccountingCompanyDetail> GetAccountingCompanyById(string coyId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AccountingCompanyDetail accountingCompany = null;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                // Paired with RemoveIsBusy in finally, so the busy count drops even when the call
                // throws.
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
                    RemoveIsBusy();
                }
            }

            return accountingCompany;
        }

        #endregion Lookup Selected Item

        #region Methods
        /// <summary>
        /// Runs on each non-null refresh and replaces both lookups; validation rules are added
        /// after the lookups exist because AddValidationRules checks them for null.
        /// </summary>
        private void InitialiseLookups()
        {
            if (IsForEntityRollAndClear)
            {
                Title = "Entity - Roll And Clear";
            }
            else
            {
                Title = "Vessel - Roll And Clear";
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true, true);
            }
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            AddValidationRules();
        }

        /// <summary>
        /// Keeps SelectedAccountingCompany, the validated property, and the lookup's SelectedItem
        /// in step, then re-evaluates the commands.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            SelectedAccountingCompany = accountingCompany != null ? accountingCompany : null;
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.SelectedItem = accountingCompany;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Records the vessel for validation first, then VesselChanged loads its company.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            SelectedVessel = selectedVessel != null ? selectedVessel : null;
            VesselChanged(selectedVessel);
        }

        /// <summary>
        /// Runs only when validation passes and a company id is present; the committing roll and
        /// clear starts only on Yes, and the callback reads the lookup's selection at the moment
        /// the dialog closes.
        /// </summary>
        private void Commit()
        {
            if (Validate())
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(AccountingCompanyLookup.SelectedItem.AccountingCompanyId))
                {
                    DialogParameters parameters = new DialogParameters
                    {
                        Content = $"Are you sure you want to Roll and Clear company {AccountingCompanyLookup.SelectedItem.AccountingCompanyId}?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = delegate (bool? value)
                        {
                            // The dialog result is a nullable bool, so a dismissed dialog (null)
                            // is treated the same as No.
                            if (object.Equals(value, true))
                            {
                                var response = RollAndClear(AccountingCompanyLookup.SelectedItem.AccountingCompanyId, true);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(parameters);
                }
            }
        }

        /// <summary>
        /// Both modes need the module security permission, each with its own key; vessel mode also
        /// needs an active company, while entity mode does not check activity.
        /// </summary>
        private bool CanCommit()
        {
            if (IsForEntityRollAndClear)
            {
                return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2D1DDC9-22B5-4B81-B607-CDEF389E1634").Permission;
            }
            return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "5B916ACF-D39B-4BB8-AC82-BD0421FB1DFF").Permission && _isCoyActive;
        }

        /// <summary>
        /// Entity mode always allows a dry run; vessel mode only when the vessel's company is
        /// active.
        /// </summary>
        private bool CanDryRun()
        {
            return IsForEntityRollAndClear ? true : _isCoyActive;
        }

        /// <summary>
        /// Same checks as Commit but with no confirmation, and passes false so the report runs
        /// without committing.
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

        /// <summary>
        /// Adds a single required rule for the current mode; if that mode's lookup is null, no rule
        /// is added and Validate will not block on a missing selection.
        /// </summary>
        private void AddValidationRules()
        {
            if (IsForEntityRollAndClear)
            {
                if (AccountingCompanyLookup != null)
                {
                    AddPropertyValidation(() => SelectedAccountingCompany, () =>
                    {
                        return SelectedAccountingCompany == null ? "Company is missing." : null;
                    });
                }
            }
            else
            {
                if (VesselLookupControl != null)
                {
                    AddPropertyValidation(() => SelectedVessel, () =>
                    {
                        return SelectedVessel == null ? "Company is missing." : null;
                    });
                }
            }
        }

        /// <summary>
        /// Validates on the server first. With no errors it prints; with errors each one is shown,
        /// and a dry run still prints when there is exactly one error and the server marks the
        /// print as valid. Example: a dry run returning one error with IsPrintValid true shows the
        /// alert and queues the report; the same result on commit stops after the alert.
        /// </summary>
        private async Task RollAndClear(string accountingCompanyId, bool isCommit)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // Starts as an empty instance; a cancelled validation call returns before any print.
            RollAndClearValidationDetails rollAndClearValidation = new RollAndClearValidationDetails();

            AddIsBusy();

            try
            {
                rollAndClearValidation = await VMService.DataService.AccountsServiceCoreAPI.ValidateRollAndClear(accountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // ErrorMessage may be null; null and empty both count as no errors and go straight to
            // Print.
            if (rollAndClearValidation.ErrorMessage != null && rollAndClearValidation.ErrorMessage.Any())
            {
                foreach (var error in rollAndClearValidation.ErrorMessage)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, error);
                }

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

        /// <summary>
        /// A cancelled lookup, or a user whose display name is blank, leaves _userId unchanged.
        /// </summary>
        private async Task GetLoggedInUser()
        {
            User reportedBy = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userId = reportedBy.UserId;
            }
        }

        /// <summary>
        /// Loads the report definition for the current mode, fills its parameters and queues it. A
        /// cancelled definition load leaves reportRequest null and ends with the "No details
        /// found." alert.
        /// </summary>
        private async Task Print(string accountingCompanyId, bool isCommit)
        {
            ReportLight reportRequest = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if (IsForEntityRollAndClear)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountMaintenanceEntityRollClear.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountMaintenanceVesselRollClear.GetKeyValue(), token);
                }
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
                // Output is set to PDF whatever format the stored definition holds.
                reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
                // Names are matched with Contains, so every parameter whose name includes a marker
                // receives that value, and parameters matching none keep their stored values.
                foreach (var p in reportRequest.ReportParameters)
                {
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
                        p.ValueToSet = new List<object> { _userId };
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

                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    // Stored before the queue response can arrive, so ReportCreated sees whether
                    // this run committed.
                    _isCommit = isCommit;
                    // Not released in this method: this busy level stays until ReportCreated runs
                    // for the queued request.
                    AddIsBusy();

                    if (isCommit)
                    {
                        // Shown as soon as the report request is queued, before the queue response
                        // comes back.
                        VMService.DialogService.AlertOnUI(MessageType.Success, $"Roll and Clear has successfully completed for {accountingCompanyId}.");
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
        /// Broadcasts a Create message carrying the request id and this navigation context's id on
        /// the default messenger; the request flags ask for the downloaded file to be opened and a
        /// download message shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            Framework.Common.Model.CustomQueueRequest request = new Framework.Common.Model.CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest> entityChangedMessage = new Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest>(request, EvraTo.Framework.Common.Messaging.ChangeTypes.Create, NavigationContext.ID);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(entityChangedMessage);
        }

        /// <summary>
        /// Runs for each queue response raised by the notification service; it releases one busy
        /// level only when busy, matching the level left open in Print.
        /// </summary>
        private void ReportCreated(object sender, Common.Model.CustomQueueResponse reportGenerationMessage)
        {
            if (IsBusy)
                RemoveIsBusy();

            // The returned task is not awaited, so this handler returns before the company reload
            // finishes.
            if (_isCommit)
            {
                var response = GetSelectedAccountingCompanyDetails();
            }
        }

        /// <summary>
        /// Entity mode reloads the company and copies only its financial year dates onto the
        /// lookup's item; vessel mode reruns VesselChanged, which also refreshes _isCoyActive.
        /// </summary>
        private async Task GetSelectedAccountingCompanyDetails()
        {
            if (IsForEntityRollAndClear)
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null)
                {
                    ReleaseCurrentCancelationToken();
                    var tokens = CreateCurrentCancelationToken();
                    AccCompanyDetail accountingCompany = null;
                    AddIsBusy();
                    try
                    {
                        accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyLookup.SelectedItem.AccountingCompanyId, tokens);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    RemoveIsBusy();
                    if (accountingCompany != null && AccountingCompanyLookup != null)
                    {
                        AccountingCompanyLookup.SelectedItem.FinancialYearStartDate = accountingCompany.CoyFinYearStart;
                        AccountingCompanyLookup.SelectedItem.FinancialYearEndDate = accountingCompany.CoyFinYearEnd;
                    }
                    RaiseCommandChanges();
                }
            }
            else
            {
                // Uses the vessel lookup's current selection, so a vessel changed since the commit
                // is the one reloaded.
                if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                {
                    VesselChanged(VesselLookupControl.SelectedItem);
                    // Runs before VesselChanged's fetch completes because that method is async
                    // void; VesselChanged raises the command changes again when it finishes.
                    RaiseCommandChanges();
                }
            }
        }

        #region Cleanup 

        /// <summary>
        /// Cleans up both child lookups, drops the commands so they are rebuilt if read again, and
        /// unsubscribes ReportCreated so the notification service stops calling into this instance.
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
            _selectedAccountingCompany = null;

            _dryRunCommand = null;
            _commitCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        #endregion Cleanup 
        #endregion Methods
    }
}
